using System;

namespace TortaVan
{
    /// <summary>
    /// The auto-codes that label texts carry for their variable parts, and the text the designer
    /// shows for them.
    /// </summary>
    public static class Autocode
    {
        /// <summary>
        /// Separates the parts of a variable, counter, date or multi-line text (the Parser's
        /// EscChar).
        /// </summary>
        public const char escapeChar = (char)27;

        /// <summary>
        /// Pad character of variable text (the Parser's VariableChar).
        /// </summary>
        private const char padChar = '\v';

        /// <summary>
        /// Turns a label text into the text shown on screen:
        /// "@MULTI_LINE@" texts give their lines; "@VARIABLE@name" entries give the named
        /// variable's text in the label being designed; "@VARIABLE_TEXT@prompt" + Esc + value gives
        /// the value without its pads; a "@COUNTER@" gives its current value (the part after the
        /// first Esc); "@SHARED_COUNTER@" gives the shared counter's value; "@DATABASE@column"
        /// gives the column name. Any other text is shown as it is.
        /// </summary>
        public static string DisplayText(string text)
        {
            if (String.IsNullOrEmpty(text))
                return string.Empty;

            if (text.StartsWith("@MULTI_LINE@"))
                return text.Substring("@MULTI_LINE@".Length).Replace(escapeChar.ToString(), "\r\n");

            if (text.Contains("@VARIABLE@"))
            {
                string display = string.Empty;
                foreach (string part in text.Split(escapeChar))
                {
                    int pos = part.IndexOf("@VARIABLE@");
                    if (pos >= 0)
                        display += part.Substring(0, pos) + VariableText(part.Substring(pos + "@VARIABLE@".Length));
                    else
                        display += part;
                }
                return display;
            }

            string[] parts = text.Split(escapeChar);
            if (text.Contains("@VARIABLE_TEXT@") && parts.Length > 1)
                return text.Substring(text.IndexOf(escapeChar) + 1).TrimEnd(padChar);
            if (text.Contains("@SHARED_COUNTER@"))
            {
                // The shared counter lives outside the program and may not be readable.
                try
                {
                    return FormMain.Form.GetSharedCounter()[0];
                }
                catch (Exception)
                {
                    return text;
                }
            }
            if (text.Contains("@COUNTER@") && parts.Length > 1)
                return parts[1];
            if (text.Contains("@DATABASE@"))
                return text.Substring(text.LastIndexOf("@") + 1);

            return text;
        }

        /// <summary>
        /// The display text of a variable of the label open in the designer; the name itself when
        /// no label is open.
        /// </summary>
        private static string VariableText(string name)
        {
            if (FormMain.Form == null || FormMain.Form.CurrentFormDesign == null)
                return name;
            return FormMain.Form.CurrentFormDesign.Design1.Label.FindVariableText(name);
        }
    }
}
