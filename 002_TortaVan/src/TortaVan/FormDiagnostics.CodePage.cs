/*
 * Builds the fixed list of code pages offered as output encodings. Each entry is a small value
 * type holding a code page number, a short name and a longer description. CodePageNum gives back
 * the number, and DisplayName joins the two names for display. ConstructCodePageArray returns a
 * new list on each call, in the exact order the entries are added, so any caller that picks an
 * entry by index depends on that order.
 */
namespace TortaVan
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormDiagnostics : Form
    {
        /// <summary>
        /// Holds a code page number with a short and a long name.
        /// </summary>
        private struct CodePage
        {
            /// <summary>
            /// Because CodePage is a struct, an entry read out of a List is a copy. Changing this
            /// field on it changes nothing in the list unless the changed value is stored back.
            /// </summary>
            public int iCodePage;
            /// <summary>
            /// Short name, which forms the first half of DisplayName.
            /// </summary>
            public string strName;
            /// <summary>
            /// Longer description, which forms the second half of DisplayName.
            /// </summary>
            public string strDisplayName;

            /// <summary>
            /// Stores the arguments as given, with no checks, so duplicate numbers or empty names
            /// are kept.
            /// </summary>
            public CodePage(int i, string n, string d)
            {
                this.iCodePage = i;
                this.strName = n;
                this.strDisplayName = d;
            }

            /// <summary>
            /// Read-only access to iCodePage. Nothing is looked up or validated against installed
            /// encodings.
            /// </summary>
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
                    // String concatenation treats null as empty, so a null name yields " - B"
                    // rather than throwing.
                    return (this.strName + " - " + this.strDisplayName);
                }
            }
        }

        /// <summary>
        /// Lists the code pages offered as output encodings: the DOS, EBCDIC and Windows code
        /// pages in number order, then Unicode and the ISO pages. Windows-1252 is entry 39, which
        /// the constructor selects.
        /// </summary>
        private List<CodePage> ConstructCodePageArray()
        {
            // A fresh list on every call, so a caller may change its copy without affecting later
            // calls.
            List<CodePage> codePages = new List<CodePage>();

            // Index 0. Each Add appends, so an entry's position is the number of Add calls made
            // before it.
            codePages.Add(new CodePage(37, "IBM037", "IBM EBCDIC (US-Canada)"));
            codePages.Add(new CodePage(437, "IBM437", "OEM United States"));
            codePages.Add(new CodePage(500, "IBM500", "IBM EBCDIC (International)"));
            codePages.Add(new CodePage(708, "ASMO-708", "Arabic (ASMO 708)"));
            codePages.Add(new CodePage(720, "DOS-720", "Arabic (DOS)"));
            codePages.Add(new CodePage(737, "ibm737", "Greek (DOS)"));
            codePages.Add(new CodePage(775, "ibm775", "Baltic (DOS)"));
            codePages.Add(new CodePage(850, "ibm850", "Western European (DOS)"));
            codePages.Add(new CodePage(852, "ibm852", "Central European (DOS)"));
            codePages.Add(new CodePage(855, "IBM855", "OEM Cyrillic"));
            codePages.Add(new CodePage(857, "ibm857", "Turkish (DOS)"));
            codePages.Add(new CodePage(860, "IBM860", "Portuguese (DOS)"));
            codePages.Add(new CodePage(861, "ibm861", "Icelandic (DOS)"));
            codePages.Add(new CodePage(862, "DOS-862", "Hebrew (DOS)"));
            codePages.Add(new CodePage(863, "IBM863", "French Canadian (DOS)"));
            codePages.Add(new CodePage(864, "IBM864", "Arabic (864)"));
            codePages.Add(new CodePage(865, "IBM865", "Nordic (DOS)"));
            codePages.Add(new CodePage(866, "cp866", "Cyrillic (DOS)"));
            codePages.Add(new CodePage(869, "ibm869", "Greek, Modern (DOS)"));
            codePages.Add(new CodePage(870, "IBM870", "IBM EBCDIC (Multilingual Latin-2)"));
            codePages.Add(new CodePage(874, "windows-874", "Thai (Windows)"));
            codePages.Add(new CodePage(875, "cp875", "IBM EBCDIC (Greek Modern)"));
            codePages.Add(new CodePage(932, "shift_jis", "Japanese (Shift-JIS)"));
            codePages.Add(new CodePage(936, "gb2312", "Chinese Simplified (GB2312)"));
            codePages.Add(new CodePage(949, "ks_c_5601-1987", "Korean"));
            codePages.Add(new CodePage(950, "big5", "Chinese Traditional (Big5)"));
            codePages.Add(new CodePage(1026, "IBM1026", "IBM EBCDIC (Turkish Latin-5)"));
            codePages.Add(new CodePage(1140, "IBM01140", "IBM EBCDIC (US-Canada-Euro)"));
            codePages.Add(new CodePage(1141, "IBM01141", "IBM EBCDIC (Germany-Euro)"));
            codePages.Add(new CodePage(1142, "IBM01142", "IBM EBCDIC (Denmark-Norway-Euro)"));
            codePages.Add(new CodePage(1143, "IBM01143", "IBM EBCDIC (Finland-Sweden-Euro)"));
            codePages.Add(new CodePage(1144, "IBM01144", "IBM EBCDIC (Italy-Euro)"));
            codePages.Add(new CodePage(1145, "IBM01145", "IBM EBCDIC (Spain-Euro)"));
            codePages.Add(new CodePage(1146, "IBM01146", "IBM EBCDIC (UK-Euro)"));
            codePages.Add(new CodePage(1147, "IBM01147", "IBM EBCDIC (France-Euro)"));
            codePages.Add(new CodePage(1148, "IBM01148", "IBM EBCDIC (International-Euro)"));
            codePages.Add(new CodePage(1149, "IBM01149", "IBM EBCDIC (Icelandic-Euro)"));
            codePages.Add(new CodePage(1250, "windows-1250", "Central European (Windows)"));
            codePages.Add(new CodePage(1251, "windows-1251", "Cyrillic (Windows)"));
            // Index 39, counting from the first Add. Inserting or removing any entry above this
            // line shifts its index and the index of every later entry.
            codePages.Add(new CodePage(1252, "Windows-1252", "Western European (Windows)"));
            codePages.Add(new CodePage(1253, "windows-1253", "Greek (Windows)"));
            codePages.Add(new CodePage(1254, "windows-1254", "Turkish (Windows)"));
            codePages.Add(new CodePage(1255, "windows-1255", "Hebrew (Windows)"));
            codePages.Add(new CodePage(1256, "windows-1256", "Arabic (Windows)"));
            codePages.Add(new CodePage(1257, "windows-1257", "Baltic (Windows)"));
            codePages.Add(new CodePage(1258, "windows-1258", "Vietnamese (Windows)"));
            // From here the numbers no longer rise: 1200 follows 1258, and 65001 comes before
            // 20127. Nothing sorts the list, so this add order is the order callers see.
            codePages.Add(new CodePage(1200, "utf-16", "Unicode"));
            codePages.Add(new CodePage(65001, "utf-8", "Unicode (UTF-8)"));
            codePages.Add(new CodePage(20127, "us-ascii", "US-ASCII"));
            codePages.Add(new CodePage(28591, "iso-8859-1", "Western European (ISO)"));
            codePages.Add(new CodePage(28592, "iso-8859-2", "Central European (ISO)"));
            codePages.Add(new CodePage(28595, "iso-8859-5", "Cyrillic (ISO)"));
            codePages.Add(new CodePage(28597, "iso-8859-7", "Greek (ISO)"));
            codePages.Add(new CodePage(28605, "iso-8859-15", "Latin 9 (ISO)"));
            // Returns 54 entries, unsorted beyond the order the Add calls produce.
            return codePages;
        }
    }
}
