namespace TortaVan
{
    /// <summary>
    /// Tag of a control built or changed from a layout file: the printer read and write keys, the
    /// character count and the extra values each control type keeps for the shared handlers.
    /// </summary>
    public class TagClass
    {
        /// <summary>
        /// READ key: the command or #TOKEN# that refreshes the control.
        /// </summary>
        public string Read;
        /// <summary>
        /// WRITE key: the command or #TOKEN# the control's handler performs.
        /// </summary>
        public string Write;
        public int Chars;
        /// <summary>
        /// Colour of a button, image list of a combo box or picture, units of a label.
        /// </summary>
        public string Spare1 = string.Empty;
        /// <summary>
        /// Raw item text of a combo box.
        /// </summary>
        public string Spare2 = string.Empty;
        /// <summary>
        /// Check box type index, combo box start index, or keyboard type of a text box.
        /// </summary>
        public int Type;
        public bool Lock;
        public int Min;
        public int Max;
        public bool Unicode;
        /// <summary>
        /// Index of the image a picture shows now.
        /// </summary>
        public int Memory;

        public TagClass(string read, string write, int chars)
        {
            Read = read;
            Write = write;
            Chars = chars;
        }
    }
}
