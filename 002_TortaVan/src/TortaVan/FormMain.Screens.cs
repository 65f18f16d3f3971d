using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The screens built from XML: the layout file of each centre page, the Status column's
    /// actions, and the shared handlers of the XML controls, which act through DoAction.Perform
    /// with the WRITE key of the control's TagClass.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// EXIST entries giving the Status column's buttons their actions.
        /// </summary>
        private const string StatusPanelFile = "Status.xml";

        /// <summary>
        /// Layout file of each centre page that is built from XML, by the page's name.
        /// </summary>
        private static readonly Dictionary<string, string> ScreenFiles = new Dictionary<string, string>
        {
            { "tabPageSystem", "System.xml" }, { "tabPagePrinter", "Printer.xml" }, { "tabPageSignal", "Signal.xml" },
            { "tabPageNetwork", "Network.xml" }, { "tabPageLabel", "Label.xml" }, { "tabPagePrint", "Print.xml" },
            { "tabPageTestLabels", "TestLabels.xml" }, { "tabPageDiagnostics", "Diagnostics.xml" }, { "tabPageTest", "Test.xml" },
            { "tabPageResetFoil", "ResetFoil.xml" }, { "tabPageCalibration", "Calibration.xml" }
        };

        /// <summary>
        /// The head each built page was made for; a page is built again when another head is
        /// connected, since the layouts keep or drop objects by head.
        /// </summary>
        private readonly Dictionary<TabPage, string> builtScreens = new Dictionary<TabPage, string>();

        /// <summary>
        /// The combo box the operator pressed and its selection then; only a new selection of
        /// that combo box is written, not one shown from a printer reply.
        /// </summary>
        private Control pressedComboBox;
        private int pressedComboIndex;

        /// <summary>
        /// Start-up part of the screens: the Status column's buttons get their actions, and each
        /// centre page is built from its layout file when it is first shown.
        /// </summary>
        private void LoadScreens()
        {
            XMLParsing.LoadXMLFile(StatusPanelFile, touchPanelStatus.Controls, true);
            tabControlCentrePages.Selecting += tabControlCentrePages_Selecting;
        }

        private void tabControlCentrePages_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                LoadScreen(e.TabPage);
            }
        }

        /// <summary>
        /// Builds a centre page from its layout file for the connected head, unless it is built
        /// for that head already.
        /// </summary>
        public void LoadScreen(TabPage page)
        {
            string fileName;
            string head = HeadType + "|" + HeadSubType + "|" + HeadModel + "|" + HeadVariant + "|" + ExpertMode;
            string builtFor;
            if (!ScreenFiles.TryGetValue(page.Name, out fileName) || (builtScreens.TryGetValue(page, out builtFor) && builtFor == head))
            {
                return;
            }
            while (page.Controls.Count > 0)
            {
                page.Controls[0].Dispose();
            }
            XMLParsing.LoadXMLFile(fileName, page.Controls, true);
            builtScreens[page] = head;
        }

        /// <summary>
        /// A control marked LOCK in its layout does nothing while the screen is locked.
        /// </summary>
        private static TagClass ActiveTag(object sender)
        {
            TagClass theTag = ((Control)sender).Tag as TagClass;
            if (theTag == null || (theTag.Lock && SecurityActive))
            {
                return null;
            }
            return theTag;
        }

        public void dynButton_Click(object sender, EventArgs e)
        {
            TagClass theTag = ActiveTag(sender);
            if (theTag == null)
            {
                return;
            }
            newButton = (Control)sender;
            TheActions.Perform(theTag.Write, string.Empty, (Control)sender);
        }

        /// <summary>
        /// The box turns over, shows the on or off text of its type, and writes 1 or 0.
        /// </summary>
        public void dynCheckBox_Click(object sender, EventArgs e)
        {
            ZenvotiaCheckBox theCheckBox = (ZenvotiaCheckBox)sender;
            TagClass theTag = ActiveTag(sender);
            if (theTag == null)
            {
                return;
            }
            theCheckBox.ToCheck = !theCheckBox.ToCheck;
            theCheckBox.Text = theCheckBox.ToCheck ? XMLParsing.CheckboxOnTypes[theTag.Type] : XMLParsing.CheckboxOffTypes[theTag.Type];
            TheActions.Perform(theTag.Write, theCheckBox.ToCheck ? "1" : "0", theCheckBox);
        }

        /// <summary>
        /// Writes the operator's new choice: a #TOKEN# action gets the item index, a printer
        /// command the index plus the tag's offset (the inverse of DoUpdate's read).
        /// </summary>
        public void dynComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZenvotiaComboBox theCombo = (ZenvotiaComboBox)sender;
            if (sender != pressedComboBox || theCombo.SelectedIndex == pressedComboIndex || theCombo.SelectedIndex < 0)
            {
                return;
            }
            pressedComboBox = null;
            TagClass theTag = ActiveTag(sender);
            if (theTag == null)
            {
                return;
            }
            int value = theCombo.SelectedIndex + (theTag.Write.StartsWith("#") ? 0 : theTag.Type);
            TheActions.Perform(theTag.Write, value.ToString(), theCombo);
        }

        public void dynComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            ZenvotiaComboBox theCombo = (ZenvotiaComboBox)sender;
            pressedComboBox = theCombo;
            // The item shown, not SelectedIndex: a list refilled by DoUpdate keeps its old index.
            pressedComboIndex = theCombo.Items.IndexOf(theCombo.Text);
            theCombo.SelectButtonBackColor = System.Drawing.Color.PowderBlue;
        }

        public void dynComboBox_MouseUp(object sender, MouseEventArgs e)
        {
            ((ZenvotiaComboBox)sender).SelectButtonBackColor = Defs.ButtonNormalColor;
        }

        /// <summary>
        /// A picture with a WRITE key steps to its next image and writes that image's index.
        /// </summary>
        public void dynImage_Click(object sender, EventArgs e)
        {
            TagClass theTag = ActiveTag(sender);
            if (theTag == null)
            {
                return;
            }
            int count = theTag.Spare1.Split('|').Length;
            TheActions.Perform(theTag.Write, ((theTag.Memory + 1) % count).ToString(), (Control)sender);
            UpdatePage(((Control)sender).Parent.Controls);
        }

        /// <summary>
        /// Text boxes and up-downs: the value is typed on the keyboard of the KEY_TYPE (text,
        /// whole number, decimal or IP address). A number past MIN or MAX is held at that limit
        /// with a warning, as DoAction does for the label size.
        /// </summary>
        public void dynTextBox_Click(object sender, EventArgs e)
        {
            Control theControl = (Control)sender;
            ZenvotiaUpDown theUpDown = sender as ZenvotiaUpDown;
            TagClass theTag = ActiveTag(sender);
            if (theTag == null)
            {
                return;
            }
            string entry;
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, theTag.Type, TheSettings.KeyboardFont, false))
            {
                if (theTag.Chars > 0)
                {
                    keyboard.textBoxUserEntry.MaxLength = theTag.Chars;
                }
                if (keyboard.ShowDialogText(theUpDown != null ? theUpDown.Value.ToString() : theControl.Text) != DialogResult.OK)
                {
                    return;
                }
                entry = keyboard.textBoxUserEntry.Text;
            }

            decimal value;
            bool isNumber = decimal.TryParse(entry, out value);
            if (theUpDown != null && !isNumber)
            {
                return;
            }
            if ((theTag.Type == (int)Defs.KeyType.Integer || theTag.Type == (int)Defs.KeyType.Float) && isNumber)
            {
                decimal minimum = theUpDown != null ? theUpDown.Minimum : theTag.Min;
                decimal maximum = theUpDown != null ? theUpDown.Maximum : theTag.Max;
                if (maximum >= 0 && value > maximum)
                {
                    entry = maximum.ToString();
                    ShowPopupMessage(LanguageString[17] + " 15: " + ErrorStrings[15], entry, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (minimum >= 0 && value < minimum)
                {
                    entry = minimum.ToString();
                    ShowPopupMessage(LanguageString[17] + " 14: " + ErrorStrings[14], entry, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // A printer value is shown at once; a #TOKEN# action shows its own result.
            if (!theTag.Write.StartsWith("#"))
            {
                if (theUpDown != null)
                {
                    theUpDown.Value = Convert.ToDecimal(entry);
                }
                else
                {
                    theControl.Text = entry;
                }
            }
            TheActions.Perform(theTag.Write, entry, theControl);
        }

        /// <summary>
        /// Plus or minus has stepped the value (held within its limits): it is written.
        /// </summary>
        public void dynUpDownIncrement_MouseUp(object sender, MouseEventArgs e)
        {
            ZenvotiaUpDown theUpDown = (ZenvotiaUpDown)sender;
            TagClass theTag = ActiveTag(sender);
            if (theTag != null && theTag.Write.Length > 0)
            {
                TheActions.Perform(theTag.Write, theUpDown.Value.ToString(), theUpDown);
            }
        }

        /// <summary>
        /// A click on a #PREVIEW picture reads it again.
        /// </summary>
        public void UpdateImagePanel(object sender, EventArgs e)
        {
            Control theImage = (Control)sender;
            TheUpdates.PerformByString(((TagClass)theImage.Tag).Read, theImage, string.Empty);
        }

        /// <summary>
        /// Two seconds after the last speed or print delay change the page is read again, so it
        /// shows what the printer took.
        /// </summary>
        private void timerAlterLabelParameters_Tick(object sender, EventArgs e)
        {
            timerAlterLabelParameters.Enabled = false;
            if (PCEnabled && tabControlCentrePages.SelectedTab != null)
            {
                UpdatePage(tabControlCentrePages.SelectedTab.Controls);
            }
        }
    }
}
