namespace TortaVan
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormDiagnostics : Form
    {
        /// <summary>
        /// Holds a code page number with a short and a long name.
        /// </summary>
        private struct CodePage
        {
            public int iCodePage;
            public string strName;
            public string strDisplayName;

            public CodePage(int i, string n, string d)
            {
                this.iCodePage = i;
                this.strName = n;
                this.strDisplayName = d;
            }

            public int CodePageNum
            {
                get
                {
                    return this.iCodePage;
                }
            }

            /// <summary>
            /// Joins both names, so name "A" and display name "B" read "A - B".
            /// </summary>
            public string DisplayName
            {
                get
                {
                    return (this.strName + " - " + this.strDisplayName);
                }
            }
        }
    }
}
