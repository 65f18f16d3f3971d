/*
 * Builds and removes Windows Forms controls from XML layout files, and loads text tables and
 * checkbox type lists. LoadXMLFile streams a file with XmlTextReader and gathers each child
 * element's text into local fields until an OBJ end tag. It then applies the HEAD filter to the
 * object and creates, updates or removes the matching control on the given page. Vertical
 * placement can be relative: decodeSlot resolves SLOT values, and the per-file slot list feeds
 * DetermineYPos. CHECKBOX subtypes are matched against the tables that LoadCheckBoxXMLFile fills,
 * which LoadBaseXMLFiles loads first, and SearchXML runs a separate text search over the same
 * folder.
 */
using System.Xml;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using CustomComboBoxPreview;
using CustomComboBoxPreview.Custom_Controls;
using System.IO;

namespace TortaVan
{
    /// <summary>
    /// All members are static, so the tables, counters and paths below are shared by every load in
    /// the process.
    /// </summary>
    public class XMLParsing
    {
        /// <summary>
        /// TYPE names as written in the XML; each position must match the Type enum below, because
        /// an object is identified by comparing its TYPE text with objectNames[(int)Type.X]. EXIST
        /// changes an existing control, and STRING, ERROR and TOOLTIPS fill text tables instead of
        /// creating controls.
        /// </summary>
        private static string[] objectNames = { "BUTTON", "CHECKBOX", "COMBOBOX", "IMAGE", "LABEL", "TEXTBOX", "UPDOWN", "PROGRESSBAR", "EXIST", "STRING", "ERROR", "PANEL", "TOOLTIPS" };

        /// <summary>
        /// Index of each object name in objectNames, in the same order.
        /// </summary>
        private enum Type { XMLButton, XMLCheckbox, XMLCombobox, XMLImage, XMLLabel, XMLTextbox, XMLUpDown, XMLProgressBar, XMLExist, XMLString, XMLError, XMLPanel, XMLToolTips }

        /// <summary>
        /// Capacity of the three parallel checkbox tables; LoadCheckBoxXMLFile shows a message when
        /// its count reaches this value.
        /// </summary>
        public const int CheckBoxNumber = 20;
        /// <summary>
        /// Checkbox type names read from NAME in the checkbox file; a CHECKBOX object's SUBTYPE is
        /// looked up here, and the index found becomes its tag Type.
        /// </summary>
        public static string[] CheckboxTypes = new string[XMLParsing.CheckBoxNumber];
        /// <summary>
        /// On text for each checkbox type in the current short language, at the same index as
        /// CheckboxTypes.
        /// </summary>
        public static string[] CheckboxOnTypes = new string[XMLParsing.CheckBoxNumber];
        /// <summary>
        /// Off text for each checkbox type, parallel to CheckboxTypes and CheckboxOnTypes.
        /// </summary>
        public static string[] CheckboxOffTypes = new string[XMLParsing.CheckBoxNumber];
        /// <summary>
        /// Marks a numeric field as not given: W, H, SIZE and SLOT start at this value, and each is
        /// applied only when it differs, so a given value of -1 behaves like an absent one.
        /// </summary>
        private const int BadValue = -1;
        /// <summary>
        /// Folder prefix for LoadXMLFile and SearchXML; LoadXMLFile joins it to the file name by
        /// plain concatenation, so it needs its trailing separator.
        /// </summary>
        public static string XMLPath;
        /// <summary>
        /// Full path of the latest file passed to LoadXMLFile. It is set before the file is opened,
        /// so it still names that file if reading then throws.
        /// </summary>
        public static string LastXMLFile;
        /// <summary>
        /// Number of checkbox types stored so far; this class only increments it, so each call to
        /// LoadCheckBoxXMLFile appends after the earlier entries.
        /// </summary>
        public static int CheckBoxTypeCount;
        /// <summary>
        /// Slot number most recently resolved by decodeSlot, used by NEXT and SAME. It is static
        /// and LoadXMLFile does not clear it, so the first NEXT in a file continues from the last
        /// slot of the previous load.
        /// </summary>
        private static int lastRefSlot = 0;

        /// <summary>
        /// Immutable pair of a slot number and the height reserved for it, held in the per-file
        /// list that DetermineYPos sums.
        /// </summary>
        private struct SlotPositions
        {
            public SlotPositions(int theNumber, int theHeight)
            {
                Number = theNumber;
                Height = theHeight;
            }

            public int Number { get; }
            public int Height { get; }

            /// <summary>
            /// Formats as (number, height); slot 2 with height 40 gives "(2, 40)".
            /// </summary>
            public override string ToString()
            {
                return String.Format("({0}, {1})", Number, Height);
            }
        }

        /// <summary>
        /// File names of the ink profiles last reported over FormMain.Form.Comms, sorted; replaced
        /// by a new list each time an #INKPROFILE# combo box is built and the reply is non-empty.
        /// </summary>
        public static List<string> InkProfiles;

        /// <summary>
        /// Maps object names to their resolved slot numbers so that a later SLOT can name an
        /// earlier object; recreated at the start of each LoadXMLFile.
        /// </summary>
        private static Dictionary<string, int> slotTable;

        /// <summary>
        /// Turns a slot-relative Y into an absolute top by adding the heights of every registered
        /// slot numbered below FieldSlot to YPos. With slots (1,60) and (2,40), an object in slot 3
        /// with Y 10 gets 60+40+10 = 110, and one in slot 2 gets 70. The caller registers the
        /// object's own slot first, but it is not counted because the test is strictly less than.
        /// </summary>
        private static int DetermineYPos(int FieldSlot, int YPos, List<SlotPositions> ObjectSlots)
        {
            // An object with no SLOT keeps its Y unchanged.
            if (FieldSlot == -1)
                return (YPos);

            int sum = 0;
            // Every registered slot below FieldSlot counts, whatever order the slots were added
            // in.
            foreach (SlotPositions S in ObjectSlots)
            {
                if (S.Number < FieldSlot)
                    sum = sum + S.Height;
            }
            return (sum + YPos);
        }

        /// <summary>
        /// Registers a slot's height once. If the number is already in the list the call does
        /// nothing, so the first object seen in a slot fixes that slot's height and later heights
        /// for it are ignored.
        /// </summary>
        private static void AddSlot(int FieldSlot, List<SlotPositions> ObjectSlots, int SlotHeight)
        {
            foreach (SlotPositions S in ObjectSlots)
                if (S.Number == FieldSlot)
                    return;

            ObjectSlots.Add(new SlotPositions(FieldSlot, SlotHeight));
        }

        /// <summary>
        /// Resolves the text of a SLOT element to a number and records it. The text is first looked
        /// up as the name of an earlier object. Failing that, NEXT (one past the last resolved
        /// slot) and SAME (the last resolved slot) are tried case-insensitively, and otherwise the
        /// text is parsed as an integer. After slot 4, NEXT gives 5, and a following SAME gives 5
        /// again.
        /// </summary>
        private static int decodeSlot(string fld, string name)
        {
            int val = 0;

            // The name lookup comes first, so an object named NEXT or SAME would shadow those
            // keywords.
            if (slotTable.ContainsKey(fld))
                val = slotTable[fld];
            else if (fld.ToUpper() == "NEXT")
                val = lastRefSlot + 1;
            else if (fld.ToUpper() == "SAME")
                val = lastRefSlot;
            else
                Int32.TryParse(fld, out val);

            // Whatever its source, the result becomes the reference for the next NEXT or SAME.
            // Text that is neither a known name nor a number yields 0, because TryParse sets its
            // output to 0 on failure.
            lastRefSlot = val;
            // Stored under the object's current NAME, so NAME must come before SLOT within an OBJ
            // for later objects to refer to it. The indexer overwrites an earlier entry with the
            // same name.
            slotTable[name] = val;
            return val;
        }

        /// <summary>
        /// Reads one layout file and handles each OBJ in turn: it adds controls to thePage when
        /// addRemove is true, or removes the same-named controls when it is false, so one file can
        /// build and later tear down a screen. Field values are collected into the locals below as
        /// elements are read, then acted on and reset at each OBJ end tag. addRemove also gates
        /// side effects such as DISABLE management buttons, slot registration and the STRING, ERROR
        /// and TOOLTIPS tables.
        /// </summary>
        public static void LoadXMLFile(string filename, Control.ControlCollection thePage, bool addRemove)
        {
            // Per-object fields filled from child elements; those reset after each OBJ end tag
            // return to these starting values.
            string align = string.Empty;
            string color = string.Empty;
            string units = string.Empty;
            string parent = string.Empty;
            string theType = string.Empty;
            string subType = string.Empty;
            string theText = string.Empty;
            string theName = string.Empty;
            string attribute = string.Empty;
            string theLink = string.Empty;
            string theRead = string.Empty;
            string theWrite = string.Empty;
            string theImages = string.Empty;
            string theHead = string.Empty;
            int start = 0;
            int theValue = 0;
            int theX = 0;
            int theY = 0;
            // W, H and SIZE start as BadValue, so a control keeps its own default size, or the
            // central font size, when the element is absent.
            int theW = BadValue;
            int theH = BadValue;
            int theSize = BadValue;
            int theChars = 0;
            // BadValue here means the object uses its raw Y with no slot offset.
            int slot = BadValue;
            int theKeyboardType = 0;
            decimal theIncrement = 0;
            // -1 is the value when MIN or MAX is absent; text boxes, up-down controls and progress
            // bars receive it as it is.
            decimal maximum = -1, minimum = -1;
            // wince starts true, and a WINCE element clears it, which makes the HEAD filter reject
            // the object.
            bool lockState = false, scrollBars = false, wince = true, cancel = true;
            bool useUnicode = false;
            // Name of the most recent element start; each Text node is interpreted by this value.
            string element = " ";
            // Last panel created with SCROLLBARS and its scroll bar, kept so that the bar can be
            // bound to the panel after the whole file is read.
            ZenvotiaPanel scrollBarAssociatedPanel = null;
            ZenvotiaScrollBar scrollBarPanel = null;
            // Slots registered for this file only. DetermineYPos reads the list while objects are
            // still being added, so only slots of earlier objects in the file, plus the current
            // one, affect a position.
            List<SlotPositions> ObjectSlots = new List<SlotPositions>();

            ObjectSlots.Clear();
            // Names and slot numbers from a previous file are dropped, so SLOT references resolve
            // only to objects of this file.
            slotTable = new Dictionary<string, int>();
            slotTable.Clear();

            filename = XMLPath + filename;
            LastXMLFile = filename;
            // Load messages go to the diagnostics list only when that form exists and its XML
            // issues box is checked; every report below uses the same guard.
            if ((FormMain.Form.DiagForm) != null)
                if (FormMain.Form.DiagForm.checkBoxDisplayXMLIssues.Checked)
                    FormMain.Form.DiagForm.listBoxXMLIssues.Items.Add("Loading XML file: " + filename);
            // XmlTextReader reads the file as a forward-only stream, so each object's fields are
            // assembled in document order and acted on at its end tag. The using block closes the
            // file even if a conversion below throws.
            using (XmlTextReader reader = new XmlTextReader(filename))
            {
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        // At each element start, only its name and first attribute are taken. An
                        // attribute value of UNICODE marks text as Unicode; any other non-empty
                        // value is kept in attribute and used later as the slot height. A later
                        // element with an attribute replaces an earlier one within the same OBJ.
                        case XmlNodeType.Element:
                            element = reader.Name;
                            // If the element has no attribute, the reader stays on the element,
                            // whose Value is empty, so the check below skips it.
                            reader.MoveToNextAttribute();
                            if (reader.Value != string.Empty)
                            {
                                if (reader.Value == "UNICODE")
                                    useUnicode = true;
                                else
                                    attribute = reader.Value;
                            }
                            break;
                        // Text belongs to the most recent element start. Text inside an element
                        // named exactly like the current short language code becomes the displayed
                        // text, so one file can carry every language and only the current one is
                        // kept.
                        case XmlNodeType.Text:
                            if (element == FormMain.Form.TheSettings.ShortLanguage)
                                theText = reader.Value;
                            else
                            {
                                // Any other element name is a field of the current object. Numeric
                                // fields use Convert, so non-numeric text throws out of the load.
                                switch (element)
                                {
                                    // WIN32 and PLUS_MINUS are accepted and ignored here, so they
                                    // are not reported as unknown fields.
                                    case "WIN32":
                                        break;
                                    case "PLUS_MINUS":
                                        break;
                                    case "ALIGN":
                                        align = reader.Value;
                                        break;
                                    case "TYPE":
                                        theType = reader.Value;
                                        break;
                                    case "NAME":
                                        theName = reader.Value;
                                        break;
                                    case "DISABLE":
                                        // Passed to the form together with the name read so far,
                                        // so NAME must come before DISABLE; this happens only when
                                        // building, not when removing.
                                        if (addRemove == true)
                                            FormMain.Form.AddManagementButton(theName, reader.Value);
                                        break;
                                    case "SUBTYPE":
                                        subType = reader.Value;
                                        break;
                                    case "X":
                                        // X and Y are 0 when absent, and Y is later offset by any
                                        // slot.
                                        theX = Convert.ToInt32(reader.Value);
                                        break;
                                    case "Y":
                                        theY = Convert.ToInt32(reader.Value);
                                        break;
                                    case "W":
                                        theW = Convert.ToInt32(reader.Value);
                                        break;
                                    case "H":
                                        theH = Convert.ToInt32(reader.Value);
                                        break;
                                    case "COLOR":
                                        color = reader.Value;
                                        break;
                                    case "LINK":
                                        theLink = reader.Value;
                                        break;
                                    case "SIZE":
                                        theSize = Convert.ToInt32(reader.Value);
                                        break;
                                    case "READ":
                                        theRead = reader.Value;
                                        break;
                                    case "WRITE":
                                        theWrite = reader.Value;
                                        break;
                                    case "IMAGES":
                                        theImages = reader.Value;
                                        break;
                                    case "HEAD":
                                        theHead = reader.Value;
                                        break;
                                    case "CHARS":
                                        theChars = Convert.ToInt32(reader.Value);
                                        break;
                                    case "INCREMENT":
                                        // INCREMENT, MAX and MIN are read as decimals for the
                                        // up-down control; other controls cast MIN and MAX to int.
                                        theIncrement = Convert.ToDecimal(reader.Value);
                                        break;
                                    case "MAX":
                                        maximum = Convert.ToDecimal(reader.Value);
                                        break;
                                    case "MIN":
                                        minimum = Convert.ToDecimal(reader.Value);
                                        break;
                                    case "UNITS":
                                        units = reader.Value;
                                        break;
                                    case "START_INDEX":
                                        // START_INDEX selects the initial combo item and image,
                                        // and is also stored as the combo tag Type.
                                        start = Convert.ToInt32(reader.Value);
                                        break;
                                    case "VALUE":
                                        theValue = Convert.ToInt32(reader.Value);
                                        break;
                                    // ALTERNATIVE fills the same field as IMAGES, so whichever
                                    // comes later in the OBJ is used.
                                    case "ALTERNATIVE":
                                        theImages = reader.Value;
                                        break;
                                    // LOCK, CANCEL, WINCE and SCROLLBARS are flags set by the
                                    // presence of text; an empty element produces no Text node and
                                    // so does not set them.
                                    case "LOCK":
                                        lockState = true;
                                        break;
                                    case "CANCEL":
                                        cancel = false;
                                        break;
                                    case "SLOT":
                                        // Resolved at once rather than at the end tag, using
                                        // whatever NAME has been read so far.
                                        slot = decodeSlot(reader.Value, theName);
                                        break;
                                    case "KEY_TYPE":
                                        // Unknown key type text becomes -1, as ConvertKeyText
                                        // shows.
                                        theKeyboardType = ConvertKeyText(reader.Value);
                                        break;
                                    case "PARENT":
                                        parent = reader.Value;
                                        break;
                                    case "WINCE":
                                        wince = false;
                                        break;
                                    case "SCROLLBARS":
                                        scrollBars = true;
                                        break;
                                    // Elements named like a supported language other than the
                                    // current one are expected and skipped quietly. The test
                                    // compares the element name with the first four characters of
                                    // each entry in the form's language list. Anything else is
                                    // reported as an unknown field when diagnostics are shown.
                                    default:
                                        if ((FormMain.Form.DiagForm) != null)
                                        {
                                            if (FormMain.Form.DiagForm.checkBoxDisplayXMLIssues.Checked)
                                            {
                                                bool found = false;
                                                for (int i = 0; i < FormMain.Form.SupportedLanguages.Items.Count; i++)
                                                {
                                                    if (FormMain.Form.SupportedLanguages.Items[i].ToString().Substring(0, 4) == element)
                                                    {
                                                        found = true;
                                                        break;
                                                    }
                                                }
                                                if (!found)
                                                    FormMain.Form.DiagForm.listBoxXMLIssues.Items.Add("File: " + filename + " Error Unknown field, Type " + theType + ", Name " + theName + ", Text " + theText + ", Field " + element);
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // Only the OBJ end tag triggers work, since all fields of one object
                            // have been collected by then.
                            if (reader.Name == "OBJ")
                            {
                                // HEAD is a '$'-separated list checked in order, and the first
                                // entry that matches decides. An empty entry matches any head, and
                                // a leading '!' turns a match into rejection. A leading '#' is
                                // stripped only in expert mode; otherwise it stays, and the entry
                                // matches only a head value that begins with '#'. For HEAD "!A$"
                                // with head type A, the first entry matches and the object is
                                // dropped; for any other head, the empty second entry matches and
                                // it is kept.
                                string[] wince_filter = theHead.Split('$');
                                bool keep_node = false;
                                foreach (String s in wince_filter)
                                {
                                    bool keepTest = true;
                                    String entry = s;
                                    if (entry != "" && entry[0] == '#' && FormMain.ExpertMode)
                                        entry = entry.Substring(1);
                                    if (entry != "" && entry[0] == '!')
                                    {
                                        keepTest = false;
                                        entry = entry.Substring(1);
                                    }

                                    // Entries are compared with the head type, subtype, model and
                                    // variant. A missing HEAD splits into one empty entry and is
                                    // kept, but when WINCE was given nothing matches and keep_node
                                    // stays false.
                                    if ((String.IsNullOrEmpty(entry) || entry == FormMain.HeadType || entry == FormMain.HeadSubType || entry == FormMain.HeadModel || entry == FormMain.HeadVariant) && wince == true)
                                    {
                                        keep_node = keepTest;
                                        break;
                                    }
                                }

                                // A rejected object is neither added nor removed, but its fields
                                // are still reset below.
                                if (keep_node)
                                {

                                    // Slot heights are registered only while building. The OBJ's
                                    // attribute value, if numeric, is the slot height, and
                                    // otherwise 60 is used; a non-numeric attribute is ignored by
                                    // the empty catch.
                                    if (addRemove && slot != BadValue)
                                    {
                                        int theSlotHeight = 60;
                                        if (attribute.Length > 0)
                                            try
                                            {
                                                theSlotHeight = Convert.ToInt32(attribute);
                                            }
                                            catch { }
                                        AddSlot(slot, ObjectSlots, theSlotHeight);
                                    }

                                    // TYPE text is compared with the objectNames entry at each
                                    // enum index; an object with no TYPE, or one not listed,
                                    // reaches the final else.
                                    if (theType == objectNames[(int)(Type.XMLButton)])
                                    {
                                        // In add mode a new control is built. Otherwise the
                                        // control with this NAME under PARENT is removed, so the
                                        // file that tears down a screen must carry the same names
                                        // and parents as the one that built it.
                                        if (addRemove)
                                        {
                                            ZenvotiaButton theButton = new ZenvotiaButton();
                                            theButton.Name = theName;
                                            theButton.Text = theText;
                                            theButton.Left = theX;
                                            // Top is computed after the slot was added above, so
                                            // the heights of lower-numbered slots shift this
                                            // control down.
                                            theButton.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            if (theW > BadValue)
                                                theButton.Width = theW;
                                            if (theH > BadValue)
                                                theButton.Height = theH;
                                            // -1 (BadValue) means no SIZE was given, so the
                                            // central font size applies.
                                            if (theSize == -1)
                                                theSize = FormMain.Form.TheSettings.CentralFontSize;
                                            theButton.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                            // Only buttons with a WRITE get a click handler and a
                                            // tag, and Spare1 carries the COLOR text.
                                            if (theWrite.Length > 0)
                                            {
                                                theButton.Click += new EventHandler(FormMain.Form.dynButton_Click);
                                                TagClass buttonTag = new TagClass(theRead, theWrite, theChars);
                                                buttonTag.Spare1 = color;
                                                theButton.Tag = buttonTag;
                                            }
                                            ControlUtils.AddParent(thePage, theButton, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLCheckbox)])
                                    {
                                        if (addRemove)
                                        {
                                            ZenvotiaCheckBox theCheckBox = new ZenvotiaCheckBox();
                                            theCheckBox.Name = theName;
                                            theCheckBox.Left = theX;
                                            theCheckBox.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            if (theW > BadValue)
                                                theCheckBox.Width = theW;
                                            if (theH > BadValue)
                                                theCheckBox.Height = theH;
                                            if (theSize == -1)
                                                theSize = FormMain.Form.TheSettings.CentralFontSize;
                                            theCheckBox.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                            // A click handler is attached only with WRITE, but a
                                            // tag is created with either READ or WRITE, so a
                                            // read-only checkbox still carries its read key.
                                            if (theWrite.Length > 0)
                                                theCheckBox.Click += new EventHandler(FormMain.Form.dynCheckBox_Click);
                                            if (theWrite.Length > 0 || theRead.Length > 0)
                                            {
                                                TagClass cbTag2 = new TagClass(theRead, theWrite, theChars);
                                                // SUBTYPE is matched against the types loaded by
                                                // LoadCheckBoxXMLFile, and the first equal index
                                                // becomes Type; with no match, Type keeps whatever
                                                // TagClass sets.
                                                for (int i = 0; i < CheckboxTypes.Length; i++)
                                                {
                                                    if (CheckboxTypes[i] == subType)
                                                    {
                                                        cbTag2.Type = i;
                                                        break;
                                                    }
                                                }
                                                // LOCK is recorded only on this tag, so it has no
                                                // effect on a checkbox that has neither READ nor
                                                // WRITE.
                                                cbTag2.Lock = lockState;
                                                theCheckBox.Tag = cbTag2;
                                            }
                                            ControlUtils.AddParent(thePage, theCheckBox, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLCombobox)])
                                    {
                                        if (addRemove)
                                        {
                                            ZenvotiaComboBox theCombo = new ZenvotiaComboBox();
                                            theCombo.Name = theName;
                                            theCombo.Left = theX;
                                            theCombo.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            // Combo boxes take W but not H.
                                            if (theW > BadValue)
                                                theCombo.Width = theW;
                                            if (theSize == -1)
                                                theSize = FormMain.Form.TheSettings.CentralFontSize;
                                            theCombo.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                            theCombo.CancelButtonVisible = true;
                                            // READ selects where the items come from: #INKPROFILE#
                                            // asks over Comms, #SYSTEM_FONTS# lists font families,
                                            // and anything else splits the object's text.
                                            if (theRead == "#INKPROFILE#")
                                            {
                                                try
                                                {
                                                    // Request and reply run in sequence on the shared
                                                    // Comms object. The reply after READ_INK_PROFILES=
                                                    // is a comma list; spaces are removed, only the
                                                    // file-name part of each entry is kept, and the
                                                    // names are sorted into the items. If no reply
                                                    // arrives in time, the string stays empty and the
                                                    // combo gets no items.
                                                    FormMain.Form.Comms.WriteMessage("READ_INK_PROFILES");
                                                    string inkProfileString = string.Empty;
                                                    if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                                                        inkProfileString = MiscUtils.ZenvotiaMessage(FormMain.Form.Comms.MessageString, "READ_INK_PROFILES=");
                                                    if (inkProfileString != string.Empty)
                                                    {
                                                        inkProfileString = inkProfileString.Replace(" ", string.Empty);
                                                        String[] theValues = inkProfileString.Split(',');
                                                        InkProfiles = new List<String>();
                                                        foreach (String s in theValues)
                                                            InkProfiles.Add(System.IO.Path.GetFileName(s));
                                                        InkProfiles.Sort();
                                                        for (int i = 0; i < InkProfiles.Count; i++)
                                                            theCombo.Items.Add(InkProfiles[i]);

                                                        // A second request fetches the current profile for
                                                        // the displayed text, which is Default on timeout.
                                                        // Any exception in this exchange is swallowed,
                                                        // leaving whatever was filled so far.
                                                        FormMain.Form.Comms.WriteMessage("READ_CURRENT_INK");
                                                        if (!FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                                                            theCombo.Text = "Default";
                                                        else
                                                        {
                                                            theCombo.Text = MiscUtils.ZenvotiaMessage(FormMain.Form.Comms.MessageString, "READ_CURRENT_INK=");
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            else if (theRead == "#SYSTEM_FONTS#")
                                            {
                                                // The chosen font is shared through
                                                // FormDesign.CreateType: the first such combo stores
                                                // the default field font there, and later ones show
                                                // the stored value.
                                                theCombo.DisplayFontFamilies = true;
                                                if (String.IsNullOrEmpty(FormDesign.CreateType))
                                                    FormDesign.CreateType = theCombo.Text = FormMain.Form.TheSettings.DefaultFieldFont;
                                                else
                                                    theCombo.Text = FormDesign.CreateType;
                                            }
                                            else
                                            {
                                                // Items are the '|'-separated parts of the language
                                                // text, and START_INDEX selects the initial one; for
                                                // text "a|b|c" with START_INDEX 1, b is selected.
                                                string[] theValues = theText.Split('|');
                                                foreach (string s in theValues)
                                                    theCombo.Items.Add(s);
                                                theCombo.SelectedIndex = start;
                                                // With IMAGES, the design text for the field named
                                                // by WRITE is seeded. The marker $NONE$ becomes
                                                // empty, and an empty entry takes the image at
                                                // START_INDEX, so IMAGES "p|q" with START_INDEX 1
                                                // stores "q". A value already present is left alone.
                                                if (theImages.Length > 0)
                                                {
                                                    int fieldNumber = MiscUtils.GetFieldNumber(theWrite);
                                                    if (FormDesign.CreateText[fieldNumber] == "$NONE$")
                                                        FormDesign.CreateText[fieldNumber] = String.Empty;
                                                    else if (String.IsNullOrEmpty(FormDesign.CreateText[fieldNumber]))
                                                    {
                                                        string[] files = theImages.Split('|');
                                                        FormDesign.CreateText[fieldNumber] = files[start];
                                                    }
                                                }
                                            }
                                            // Selection changes are wired only with WRITE, while
                                            // the mouse handlers are attached to every combo.
                                            if (theWrite.Length > 0)
                                                theCombo.SelectedIndexChanged += new System.EventHandler(FormMain.Form.dynComboBox_SelectedIndexChanged);
                                            theCombo.MouseDown += new MouseEventHandler(FormMain.Form.dynComboBox_MouseDown);
                                            theCombo.MouseUp += new MouseEventHandler(FormMain.Form.dynComboBox_MouseUp);
                                            if (theWrite.Length > 0 || theRead.Length > 0)
                                            {
                                                // Type holds START_INDEX, Spare1 the '|' image list
                                                // and Spare2 the '|' item text.
                                                TagClass cbTag = new TagClass(theRead, theWrite, theChars);
                                                cbTag.Type = start;
                                                cbTag.Spare1 = theImages;
                                                cbTag.Spare2 = theText;
                                                theCombo.Tag = cbTag;
                                            }
                                            ControlUtils.AddParent(thePage, theCombo, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLImage)])
                                    {
                                        if (addRemove)
                                        {
                                            PictureBox theImage = new PictureBox();
                                            theImage.Name = theName;
                                            // The first '|' entry of IMAGES is loaded from the BMP
                                            // folder under the application path, and the box is
                                            // then sized to that bitmap; W and H are used only
                                            // when there is no image.
                                            if (theImages.Length > 0)
                                            {
                                                string[] files = theImages.Split('|');
                                                theImage.Image = new Bitmap(FormMain.AppPath + @"BMP\" + files[0]);
                                            }
                                            theImage.SizeMode = PictureBoxSizeMode.Normal;
                                            theImage.Left = theX;
                                            theImage.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            if (theImages.Length > 0)
                                            {
                                                theImage.Width = theImage.Image.Width;
                                                theImage.Height = theImage.Image.Height;
                                            }
                                            else
                                            {
                                                theImage.Width = theW;
                                                theImage.Height = theH;
                                            }
                                            if (theWrite.Length > 0)
                                                theImage.Click += new EventHandler(FormMain.Form.dynImage_Click);
                                            // Unlike other controls, an image always gets a tag,
                                            // even without READ or WRITE; Memory starts at
                                            // BadValue.
                                            TagClass imageTag = new TagClass(theRead, theWrite, theChars);
                                            imageTag.Spare1 = theImages;
                                            imageTag.Memory = BadValue;
                                            theImage.Tag = imageTag;
                                            // READ beginning with #PREVIEW adds a second click
                                            // handler that updates the image panel, alongside any
                                            // WRITE handler.
                                            if (theRead.StartsWith("#PREVIEW"))
                                                theImage.Click += new EventHandler(FormMain.Form.UpdateImagePanel);

                                            ControlUtils.AddParent(thePage, theImage, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLLabel)])
                                    {
                                        if (addRemove)
                                        {
                                            Label theLabel = new Label();
                                            theLabel.Name = theName;
                                            theLabel.Left = theX;
                                            theLabel.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            // Labels default to 300 by 30 when W or H is absent.
                                            if (theH > BadValue)
                                                theLabel.Height = theH;
                                            else
                                                theLabel.Height = 30;
                                            if (theW > BadValue)
                                                theLabel.Width = theW;
                                            else
                                                theLabel.Width = 300;
                                            // LINK registers the label's text in the form's error
                                            // dictionary under that key. An existing key is kept,
                                            // so the first text loaded for a key wins.
                                            if (!string.IsNullOrEmpty(theLink))
                                            {
                                                if (!FormMain.Form.ErrorDictionary.ContainsKey(theLink))
                                                    FormMain.Form.ErrorDictionary.Add(theLink, theText);
                                            }
                                            // The label is remembered as the variable preview
                                            // target; a #VARIABLE_DESTINATION# panel built after
                                            // it writes the preview text here.
                                            if (theRead == "#VARIABLE_PREVIEW#")
                                            {
                                                FormMain.Form.VariablePreviewDestination = theLabel;
                                            }
                                            // COLOR sets the text colour of a label, whereas EXIST
                                            // uses it as the background.
                                            if (!string.IsNullOrEmpty(color))
                                                theLabel.ForeColor = MiscUtils.ReturnColour(color);
                                            if (theSize == BadValue)
                                                theSize = FormMain.Form.TheSettings.CentralFontSize;
                                            theLabel.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                            // A label with READ shows "-" until its value is
                                            // filled, except #SHOW_WARNING# labels, which show
                                            // their text at once; UNITS and the Unicode flag go on
                                            // its tag.
                                            if (theRead.Length > 0)
                                            {
                                                TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                tagData.Spare1 = units;
                                                theLabel.Tag = tagData;
                                                if (theRead.StartsWith("#SHOW_WARNING#"))
                                                    theLabel.Text = theText;
                                                else
                                                    theLabel.Text = "-";
                                                if (useUnicode)
                                                    tagData.Unicode = true;
                                            }
                                            else
                                                theLabel.Text = theText;

                                            ControlUtils.AddParent(thePage, theLabel, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLTextbox)])
                                    {
                                        if (addRemove)
                                        {
                                            ZenvotiaTextBox theTextbox = new ZenvotiaTextBox();
                                            theTextbox.Name = theName;
                                            theTextbox.Text = string.Empty;
                                            theTextbox.Left = theX;
                                            theTextbox.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            if (theSize == -1)
                                                theSize = FormMain.Form.TheSettings.CentralFontSize;
                                            theTextbox.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                            if (theW > BadValue)
                                                theTextbox.Width = theW;
                                            if (theH > BadValue)
                                                theTextbox.Height = theH;
                                            // ALIGN accepts LEFT or RIGHT, and any other value
                                            // leaves the default alignment.
                                            if (align == "LEFT")
                                                theTextbox.TextAlign = ContentAlignment.MiddleLeft;
                                            else if (align == "RIGHT")
                                                theTextbox.TextAlign = ContentAlignment.MiddleRight;
                                            if (theWrite.Length > 0)
                                                theTextbox.Click += new EventHandler(FormMain.Form.dynTextBox_Click);
                                            // The tag keeps the KEY_TYPE code and MIN and MAX cast
                                            // to int; without MIN or MAX, both stay -1.
                                            if (theWrite.Length > 0 || theRead.Length > 0)
                                            {
                                                TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                theTextbox.Tag = tagData;
                                                tagData.Type = theKeyboardType;
                                                tagData.Min = (int)minimum;
                                                tagData.Max = (int)maximum;
                                                if (useUnicode)
                                                    tagData.Unicode = true;
                                            }


                                            ControlUtils.AddParent(thePage, theTextbox, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLUpDown)])
                                    {
                                        if (addRemove)
                                        {
                                            // The up-down uses the text box click handler, and its
                                            // plus and minus buttons share one increment handler.
                                            ZenvotiaUpDown theUpDown = new ZenvotiaUpDown();
                                            theUpDown.Name = theName;
                                            theUpDown.Text = string.Empty;
                                            theUpDown.Left = theX;
                                            theUpDown.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            if (theW > BadValue)
                                                theUpDown.Width = theW;
                                            if (theWrite.Length > 0)
                                                theUpDown.Click += new EventHandler(FormMain.Form.dynTextBox_Click);
                                            // Units, increment and limits are applied only when
                                            // READ or WRITE is present, so a plain up-down keeps
                                            // the control's own values.
                                            if (theWrite.Length > 0 || theRead.Length > 0)
                                            {
                                                TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                theUpDown.Tag = tagData;
                                                tagData.Type = theKeyboardType;
                                                theUpDown.MinusButtonMouseUp += new MouseEventHandler(FormMain.Form.dynUpDownIncrement_MouseUp);
                                                theUpDown.PlusButtonMouseUp += new MouseEventHandler(FormMain.Form.dynUpDownIncrement_MouseUp);
                                                theUpDown.Units = units;
                                                theUpDown.Increment = theIncrement;
                                                theUpDown.Minimum = minimum;
                                                theUpDown.Maximum = maximum;
                                            }

                                            ControlUtils.AddParent(thePage, theUpDown, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLProgressBar)])
                                    {
                                        if (addRemove)
                                        {
                                            ZenvotiaProgressBar theBar = new ZenvotiaProgressBar();
                                            theBar.Name = theName;
                                            theBar.Text = string.Empty;
                                            theBar.Left = theX;
                                            theBar.Top = DetermineYPos(slot, theY, ObjectSlots);
                                            // The progress bar ignores SIZE and always uses the
                                            // central font.
                                            theBar.Font = new Font(FormMain.Form.TheSettings.CentralFont, FormMain.Form.TheSettings.CentralFontSize, FontStyle.Regular);
                                            if (theW > BadValue)
                                                theBar.Width = theW;
                                            if (theH > BadValue)
                                                theBar.Height = theH;
                                            // MIN and MAX are cast to int, and VALUE is applied
                                            // after them; without MIN or MAX, both are -1.
                                            theBar.Minimum = (int)minimum;
                                            theBar.Maximum = (int)maximum;
                                            theBar.Value = theValue;
                                            if (theRead.Length > 0)
                                            {
                                                TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                theBar.Tag = tagData;
                                            }

                                            ControlUtils.AddParent(thePage, theBar, parent);
                                        }
                                        else
                                            ControlUtils.RemoveObject(thePage, theName, parent);
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLExist)])
                                    {
                                        // EXIST changes a control already on the page instead of
                                        // creating one, and does nothing in remove mode. Only the
                                        // page's direct children are searched, by case-insensitive
                                        // name, and the first match is changed.
                                        if (addRemove)
                                        {
                                            bool found = false;
                                            foreach (Control C in thePage)
                                            {
                                                if (C.Name.ToLower().Equals(theName.ToLower()))
                                                {
                                                    found = true;
                                                    if (!String.IsNullOrEmpty(theText))
                                                    {
                                                        // #BLANK# clears the text, because empty text here
                                                        // means leave it unchanged.
                                                        if (theText == "#BLANK#")
                                                            C.Text = string.Empty;
                                                        else
                                                            C.Text = theText;
                                                    }
                                                    // Font choice for buttons: SIZE gives the central
                                                    // font at that size; with neither SIZE nor W, the
                                                    // top font is used; with W but no SIZE, the central
                                                    // font at its default size.
                                                    if (C is ZenvotiaButton)
                                                    {
                                                        if (theSize != -1)
                                                            C.Font = new Font(FormMain.Form.TheSettings.CentralFont, theSize, FontStyle.Regular);
                                                        else if (theW == -1)
                                                            C.Font = new Font(FormMain.Form.TheSettings.TopFont, FormMain.Form.TheSettings.TopFontSize, FontStyle.Regular);
                                                        else
                                                            C.Font = new Font(FormMain.Form.TheSettings.CentralFont, FormMain.Form.TheSettings.CentralFontSize, FontStyle.Regular);
                                                    }
                                                    if (theW > BadValue)
                                                        C.Width = theW;
                                                    if (theH > BadValue)
                                                        C.Height = theH;
                                                    // X and Y are applied only when positive, so 0, the
                                                    // value when absent, leaves the position alone; Y
                                                    // still goes through the slot offset.
                                                    if (theX > 0)
                                                        C.Left = theX;
                                                    if (theY > 0)
                                                        C.Top = DetermineYPos(slot, theY, ObjectSlots);
                                                    // COLOR becomes the background here, and red and
                                                    // green buttons also get a lighter pressed colour.
                                                    if (!string.IsNullOrEmpty(color))
                                                    {
                                                        C.BackColor = MiscUtils.ReturnColour(color);
                                                        if (C is ZenvotiaButton)
                                                        {
                                                            ZenvotiaButton B = C as ZenvotiaButton;
                                                            if (C.BackColor == Color.Red)
                                                                B.PressedBackColor = Color.FromArgb(255, 128, 128);
                                                            if (C.BackColor == Color.Green)
                                                                B.PressedBackColor = Color.FromArgb(128, 255, 128);
                                                        }
                                                    }
                                                    // The handler is removed before it is added, so
                                                    // repeated EXIST objects for one control do not
                                                    // attach it twice.
                                                    if (theWrite.Length > 0)
                                                    {
                                                        C.Click -= new System.EventHandler(FormMain.Form.dynButton_Click);
                                                        C.Click += new EventHandler(FormMain.Form.dynButton_Click);
                                                    }
                                                    // The old tag is replaced by one built from this
                                                    // object's READ and WRITE. Only Max is carried over,
                                                    // either from an old TagClass or by converting a
                                                    // plain old tag to a 16-bit number, where a null tag
                                                    // gives 0.
                                                    TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                    if (C.Tag is TagClass)
                                                        tagData.Max = ((TagClass)C.Tag).Max;
                                                    else
                                                        tagData.Max = Convert.ToInt16(C.Tag);
                                                    if (C.Tag != null)
                                                        C.Tag = null;
                                                    C.Tag = tagData;
                                                    tagData.Lock = lockState;
                                                    break;
                                                }
                                            }
                                            // A name with no matching control is reported when
                                            // diagnostics are shown, and nothing is created.
                                            if (!found)
                                            {
                                                if ((FormMain.Form.DiagForm) != null)
                                                    if (FormMain.Form.DiagForm.checkBoxDisplayXMLIssues.Checked)
                                                        FormMain.Form.DiagForm.listBoxXMLIssues.Items.Add("File: " + filename + " Error Existing field not found, Name " + theName);
                                            }
                                        }
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLString)])
                                    {
                                        // NAME is an index into the form's language string table,
                                        // converted with Convert.ToInt16, and the current-language
                                        // text is stored at that index.
                                        if (addRemove)
                                            FormMain.Form.LanguageString[Convert.ToInt16(theName)] = theText;
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLError)])
                                    {
                                        // Same pattern as STRING, for the error string table.
                                        if (addRemove)
                                            FormMain.Form.ErrorStrings[Convert.ToInt16(theName)] = theText;
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLPanel)])
                                    {
                                        // Panels use X, Y, W and H as given, with no defaults, and
                                        // are added straight to the page without using PARENT.
                                        if (addRemove)
                                        {
                                            ZenvotiaPanel thePanel = new ZenvotiaPanel();
                                            thePanel.Name = theName;
                                            thePanel.Left = theX;
                                            // Top is taken directly from Y, even when SLOT was
                                            // given.
                                            thePanel.Top = theY;
                                            thePanel.Width = theW;
                                            thePanel.Height = theH;
                                            thePanel.BackColor = Color.White;
                                            thePanel.AutoScroll = true;
                                            // READ picks the panel's role. #VARIABLE_DESTINATION#
                                            // rebuilds the selected variable list from design text
                                            // 0, split on Autocode.escapeChar. For each non-empty
                                            // piece, the text after E@ names a variable shape, and
                                            // the shapes found are listed with delete handlers
                                            // before the preview label is refreshed. The panel and
                                            // an empty list are set even when the design text is
                                            // empty, but then nothing is populated.
                                            if (theRead == "#VARIABLE_DESTINATION#")
                                            {
                                                FormMain.Form.VariablePanelDestination = thePanel;
                                                FormMain.Form.SelectedVariables = new List<LabelShape>();
                                                if (FormDesign.CreateText[0] != String.Empty)
                                                {
                                                    String[] TL = FormDesign.CreateText[0].Split(Autocode.escapeChar);
                                                    foreach (String S in TL)
                                                    {
                                                        if (S.Length > 0)
                                                        {
                                                            LabelShape LS = FormMain.Form.CurrentFormDesign.Design1.Label.FindVariableShape(S.Substring(S.IndexOf("E@") + 2));
                                                            if (LS != null)
                                                                FormMain.Form.SelectedVariables.Add(LS);
                                                        }
                                                    }
                                                    FormMain.Form.PopulateVariablePanel(new EventHandler(FormMain.Form.buttonPanelDeleteVariable_Click), FormMain.Form.VariablePanelDestination, FormMain.Form.SelectedVariables);
                                                    if (FormMain.Form.VariablePreviewDestination != null)
                                                        FormMain.Form.VariablePreviewDestination.Text = Autocode.DisplayText(FormMain.Form.CurrentFormDesign.GenerateVariableAutocodes());
                                                }
                                            }
                                            else if (theRead == "#VARIABLE_LIST_EDIT#")
                                            {
                                                // Each list role makes this panel the variable
                                                // source, filled with every label field.
                                                // #VARIABLE_LIST_EDIT#, #VARIABLE_LIST_REMOVE# and
                                                // #VARIABLE_LIST_ADD# pass edit, remove or add
                                                // handlers, and #VARIABLE_LIST# passes none.
                                                FormMain.Form.VariablePanelSource = thePanel;
                                                FormMain.Form.PopulateVariablePanel(new EventHandler(FormMain.Form.buttonPanelEditVariable_Click), FormMain.Form.VariablePanelSource, FormMain.Form.CurrentFormDesign.Design1.Label.Fields);
                                            }
                                            else if (theRead == "#VARIABLE_LIST_REMOVE#")
                                            {
                                                FormMain.Form.VariablePanelSource = thePanel;
                                                FormMain.Form.PopulateVariablePanel(new EventHandler(FormMain.Form.buttonPanelRemoveVariable_Click), FormMain.Form.VariablePanelSource, FormMain.Form.CurrentFormDesign.Design1.Label.Fields);
                                            }
                                            else if (theRead == "#VARIABLE_LIST_ADD#")
                                            {
                                                FormMain.Form.VariablePanelSource = thePanel;
                                                FormMain.Form.PopulateVariablePanel(new EventHandler(FormMain.Form.buttonPanelAddVariable_Click), FormMain.Form.VariablePanelSource, FormMain.Form.CurrentFormDesign.Design1.Label.Fields);
                                            }
                                            else if (theRead == "#VARIABLE_LIST#")
                                            {
                                                FormMain.Form.VariablePanelSource = thePanel;
                                                FormMain.Form.PopulateVariablePanel(null, FormMain.Form.VariablePanelSource, FormMain.Form.CurrentFormDesign.Design1.Label.Fields);
                                            }
                                            else if (theRead.Length > 0)
                                            {
                                                // Any other READ only tags the panel.
                                                TagClass tagData = new TagClass(theRead, theWrite, theChars);
                                                thePanel.Tag = tagData;
                                            }

                                            // Field list panels are also handed to
                                            // FormDesign.databaseLink, in addition to any role
                                            // above.
                                            if (theRead == "#FIELD_LIST#")
                                                FormDesign.databaseLink.fieldListPanel = thePanel;
                                            else if (theRead == "#SELECTED_FIELD_LIST#")
                                                FormDesign.databaseLink.fieldSelectedListPanel = thePanel;

                                            // SCROLLBARS adds a 30-pixel vertical bar to the page,
                                            // before the panel, and stores it as the panel's tag,
                                            // replacing any tag set above. The bar is bound to the
                                            // panel only after the whole file is read, and only
                                            // for the last such panel in the file.
                                            if (scrollBars == true)
                                            {
                                                ZenvotiaScrollBar theScrollBar = new ZenvotiaScrollBar();
                                                theScrollBar.Orientation = ScrollBarOrientation.Vertical;
                                                theScrollBar.Width = 30;
                                                thePanel.Tag = theScrollBar;
                                                scrollBarAssociatedPanel = thePanel;
                                                scrollBarPanel = theScrollBar;
                                                thePage.Add(theScrollBar);
                                            }

                                            thePage.Add(thePanel);
                                        }
                                        else
                                        {
                                            // Removing a panel searches the whole control tree for
                                            // it, clears its children and removes its scroll bar
                                            // from the page through the tag; the panel itself is
                                            // then removed by key from the page's direct children.
                                            foreach (Control C in thePage.Find(theName, true))
                                            {
                                                if (C is ZenvotiaPanel)
                                                {
                                                    if (C.Name == theName)
                                                    {
                                                        ZenvotiaPanel theControl = (ZenvotiaPanel)C;
                                                        theControl.Controls.Clear();
                                                        if (theControl.Tag is ZenvotiaScrollBar)
                                                            thePage.Remove((ZenvotiaScrollBar)theControl.Tag);
                                                        break;
                                                    }
                                                }
                                            }
                                            thePage.RemoveByKey(theName);
                                        }
                                    }
                                    else if (theType == objectNames[(int)(Type.XMLToolTips)])
                                    {
                                        if (addRemove)
                                            FormMain.Form.ToolTipStrings[Convert.ToInt16(theName)] = theText;
                                    }

                                    else
                                    {
                                        // A kept object with an unknown or missing TYPE is shown
                                        // in a modal message box, and loading goes on after it is
                                        // closed.
                                        MessageBox.Show("Unknown Object \r\n Type " + theType + "\r\n Name " + theName + "\r\n Text " + theText);
                                    }
                                }
                                // Fields return to their starting values here, whether or not the
                                // object was kept; useUnicode and cancel are not in this list and
                                // keep their values for later objects.
                                align = string.Empty;
                                color = string.Empty;
                                units = string.Empty;
                                parent = string.Empty;
                                theType = string.Empty;
                                subType = string.Empty;
                                theText = string.Empty;
                                theName = string.Empty;
                                attribute = string.Empty;
                                theLink = string.Empty;
                                theRead = string.Empty;
                                theWrite = string.Empty;
                                theImages = string.Empty;
                                theHead = string.Empty;
                                start = 0;
                                theValue = 0;
                                theX = 0;
                                theY = 0;
                                theW = BadValue;
                                theH = BadValue;
                                theSize = BadValue;
                                theChars = 0;
                                slot = BadValue;
                                theKeyboardType = 0;
                                theIncrement = 0;
                                maximum = minimum = -1;
                                wince = true;
                                scrollBars = lockState = false;
                            }
                            break;
                    }
                }
            }
            // Binds the last remembered scroll bar to its panel once all controls of the file
            // exist.
            if (scrollBarPanel != null)
                if (scrollBarAssociatedPanel != null)
                    scrollBarPanel.SetParentPanelScrollProperties(scrollBarAssociatedPanel);
        }

        /// <summary>
        /// Maps KEY_TYPE text to a Defs.KeyType code. Matching is exact and case-sensitive, and
        /// anything else, including empty text, gives -1.
        /// </summary>
        public static int ConvertKeyText(string theText)
        {
            if (theText == "INTEGER")
                return ((int)Defs.KeyType.Integer);
            if (theText == "FLOAT")
                return ((int)Defs.KeyType.Float);
            if (theText == "IP_ADDRESS")
                return ((int)Defs.KeyType.IPAddress);
            return (-1);
        }

        /// <summary>
        /// Reads checkbox type definitions from a full path, without prepending XMLPath, into the
        /// three parallel tables at CheckBoxTypeCount. Each OBJ supplies a NAME plus on and off
        /// texts: the language element after ON_TEXT fills the on text, and the one after OFF_TEXT
        /// fills the off text.
        /// </summary>
        public static void LoadCheckBoxXMLFile(string filename)
        {
            string theType = string.Empty, onType = string.Empty, offType = string.Empty;
            string element = string.Empty;
            string name = string.Empty;
            bool onText = false;
            if ((FormMain.Form.DiagForm) != null)
                if (FormMain.Form.DiagForm.checkBoxDisplayXMLIssues.Checked)
                    FormMain.Form.DiagForm.listBoxXMLIssues.Items.Add("Loading checkbox XML file: " + filename);
            using (XmlTextReader reader = new XmlTextReader(filename))
            {
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            element = reader.Name;
                            // Attributes are skipped in this file.
                            while (reader.MoveToNextAttribute())
                                ;
                            // ON_TEXT and OFF_TEXT only switch which text the following language
                            // element fills, and the flag goes back to off at each OBJ end.
                            if (element == "ON_TEXT")
                                onText = true;
                            else if (element == "OFF_TEXT")
                                onText = false;
                            break;
                        case XmlNodeType.Text:
                            // Only the current short language is kept; other language codes are
                            // skipped quietly, and any other element is reported when diagnostics
                            // are shown.
                            if (element == "NAME")
                                name = reader.Value;
                            else if (element == FormMain.Form.TheSettings.ShortLanguage)
                            {
                                if (onText)
                                    onType = reader.Value;
                                else
                                    offType = reader.Value;
                            }
                            else
                            {
                                if (FormMain.Form.DiagForm != null)
                                    if (FormMain.Form.DiagForm.checkBoxDisplayXMLIssues.Checked)
                                    {
                                        bool found = false;
                                        for (int i = 0; i < FormMain.Form.SupportedLanguages.Items.Count; i++)
                                        {
                                            if (FormMain.Form.SupportedLanguages.Items[i].ToString().Substring(0, 4) == element)
                                            {
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (!found && FormMain.Form.DiagForm != null)
                                            FormMain.Form.DiagForm.listBoxXMLIssues.Items.Add("File: " + filename + " Error Unknown field, Name " + name + ", Combo ON " + onType + ", Combo OFF " + offType);
                                    }
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // At the end of each OBJ, the collected name and texts are stored at
                            // the current index and the count advances; a message box appears
                            // whenever the count has reached CheckBoxNumber.
                            if (reader.Name == "OBJ")
                            {
                                CheckboxTypes[CheckBoxTypeCount] = name;
                                CheckboxOnTypes[CheckBoxTypeCount] = onType;
                                CheckboxOffTypes[CheckBoxTypeCount] = offType;
                                CheckBoxTypeCount++;
                                if (CheckBoxTypeCount >= CheckBoxNumber)
                                    MessageBox.Show("File " + filename + " too many checkbox types. Max is " + Convert.ToString(CheckBoxNumber));
                                // Cleared so that a missing field in the next OBJ stores empty
                                // text rather than this object's value.
                                offType = onType = name = string.Empty;
                                onText = false;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Lists every line that contains the search text, compared case-insensitively, in the
        /// *.xml files directly inside XMLPath, with 1-based line numbers. Empty search text lists
        /// only the start and end markers.
        /// </summary>
        public static void SearchXML(string searchText, ListBox theList)
        {
            theList.Items.Clear();
            theList.Items.Add("Starting Search..");
            searchText = searchText.ToLower();
            if (!string.IsNullOrEmpty(searchText))
            {
                string[] files = Directory.GetFiles(XMLPath, "*.xml");
                foreach (string filename in files)
                {
                    // Each file is read whole into memory, and its lines are counted from 1.
                    string[] listing = File.ReadAllLines(filename);
                    int lineCount = 0;
                    foreach (string line in listing)
                    {
                        lineCount++;
                        if (line.ToLower().Contains(searchText))
                            theList.Items.Add("File > " + filename + " > Line " + lineCount.ToString() + " > " + line);
                    }
                }
            }
            theList.Items.Add("Completed Search");
        }

        /// <summary>
        /// Loads the shared tables. Checkbox types come first, so CHECKBOX subtypes can be matched
        /// in any later layout file, followed by the message, error and tooltip files. No page is
        /// passed; the object types that need none are STRING, ERROR and TOOLTIPS, which fill the
        /// form's indexed text tables.
        /// </summary>
        public static void LoadBaseXMLFiles()
        {
            LoadCheckBoxXMLFile(XMLPath + "ComboBox.xml");
            LoadXMLFile("Messages.xml", null, true);
            LoadXMLFile("Error.xml", null, true);
            LoadXMLFile("ToolTips.xml", null, true);
        }
    }
}
