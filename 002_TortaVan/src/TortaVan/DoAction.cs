/*
 * Turns command strings from XML-defined screens and popups into actions: settings changes,
 * printer comms, label and database setup, backups and reports. Perform splits a command on '$',
 * stores the command text, data and sending control in three shared fields, then looks up the
 * handler by the text up to and including the second '#'. Every handler takes its input from those
 * fields, not from parameters, so they are only valid while Perform is calling the handler. A
 * segment with no matching handler is sent to the printer link as a raw message. LoadActions must
 * run once before the first Perform, or every command goes to comms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TortaVan
{
    public class DoAction
    {
        /// <summary>
        /// Parameterless signature for every handler, because each one reads its input from
        /// ActionCommand, ActionData and ActionControl.
        /// </summary>
        public delegate void Action();
        /// <summary>
        /// Keys are the exact "#NAME#" prefixes that Perform cuts out of a command; several keys
        /// share one handler, which then tells them apart with StartsWith on ActionCommand.
        /// </summary>
        private Dictionary<string, Action> PerformActionStrategies = new Dictionary<string, Action>();

        /// <summary>
        /// The main form that nearly every handler works through for settings, the comms link,
        /// popups and page refreshes.
        /// </summary>
        public FormMain theMain;

        /// <summary>
        /// Full text of the command segment now being handled, including any text after the
        /// "#NAME#" key, such as a control name or XML file name.
        /// </summary>
        private String ActionCommand = String.Empty;
        private String ActionData = String.Empty;
        /// <summary>
        /// Control that raised the command; handlers use its Text, Tag, Items or Parent, and
        /// refresh its Parent.Controls after changes.
        /// </summary>
        private Control ActionControl;

        public DoAction(FormMain theHost)
        {
            this.theMain = theHost;
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so calling this a second time on
        /// the same instance fails with an ArgumentException.
        /// </summary>
        public void LoadActions()
        {
            //// Add commands to the dictionary. Commands starting with '#' are called from XML

            PerformActionStrategies.Add("#LOAD#", ActionLoadXML);
            PerformActionStrategies.Add("#LABEL#", ActionDownloadLabel);
            PerformActionStrategies.Add("#TIME#", ActionDatePopup);
            PerformActionStrategies.Add("#DATE#", ActionDatePopup);
            PerformActionStrategies.Add("#PC_DATE_TIME#", ActionSendPCDate);
            PerformActionStrategies.Add("#BACKUP#", ActionBackupReport);
            PerformActionStrategies.Add("#REPORT#", ActionBackupReport);
            PerformActionStrategies.Add("#VARIABLE_CREATE_TEXT#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_DATE#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_TIME#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_COUNTER#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_SHIFTCODE#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_ID#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_CREATE_DATABASE#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_TEXT_FIELD#", ActionVariable);
            PerformActionStrategies.Add("#VARIABLE_BARCODE_FIELD#", ActionVariable);
            PerformActionStrategies.Add("#INKPROFILE#", ActionInkProfile);
            PerformActionStrategies.Add("#THERMAL_PRINTS#", ActionThermalUsage);
            PerformActionStrategies.Add("#THERMAL_UNIT_COST#", ActionThermalUsage);
            PerformActionStrategies.Add("#THERMAL_TOTAL_PRINTS#", ActionThermalUsage);
            PerformActionStrategies.Add("#INK_UNIT_COST#", ActionInkUsage);
            PerformActionStrategies.Add("#INK_VOLUME#", ActionInkUsage);
            PerformActionStrategies.Add("#INK_PRINTS#", ActionInkUsage);
            PerformActionStrategies.Add("#INK_TOTAL_USAGE#", ActionInkUsage);
            PerformActionStrategies.Add("#BARCODE_LABELS#", ActionBarcode);
            PerformActionStrategies.Add("#RESET_FOIL#", ActionResetFoil);
            PerformActionStrategies.Add("#DEFAULT_PRINTER#", ActionDefaultPrinter);
            PerformActionStrategies.Add("#WARNING_TIMEOUT#", ActionWarningTimeout);
            PerformActionStrategies.Add("#LANGUAGE#", ActionLanguage);
            PerformActionStrategies.Add("#CALIBRATE#", ActionCalibrate);
            PerformActionStrategies.Add("#LABEL_DELETE#", ActionLabelDelete);
            PerformActionStrategies.Add("#UPGRADE#", ActionUpgrade);
            PerformActionStrategies.Add("#SETTINGS_SCREEN#", ActionSettingsScreen);
            PerformActionStrategies.Add("#LABEL_SIZE#", ActionLabelSize);
            PerformActionStrategies.Add("#VISIBLE#", ActionVisible);
            PerformActionStrategies.Add("#EXIT#", ActionExit);
            PerformActionStrategies.Add("#CLEAR_TEXT#", ActionClearText);
            PerformActionStrategies.Add("#FIELD_NAME#", ActionFieldName);
            PerformActionStrategies.Add("#FIELD_STORE_FONT#", ActionStoreFont);
            PerformActionStrategies.Add("#FIELD_FONT#", ActionFieldFont);
            PerformActionStrategies.Add("#INDEX_SHOW#", ActionIndexShow);
            PerformActionStrategies.Add("#FIELD_TEXT#", ActionFieldText);
            PerformActionStrategies.Add("#CLOSE_MODAL_FORM#", ActionCloseModal);
            PerformActionStrategies.Add("#NETWORK_FAVOURITE_IP#", ActionNetworkCommand);
            PerformActionStrategies.Add("#NETWORK_FAVOURITE_MAC#", ActionNetworkCommand);
            PerformActionStrategies.Add("#NETWORK_FAVOURITE_NAME#", ActionNetworkCommand);
            PerformActionStrategies.Add("#NETWORK_DISCONNECT#", ActionNetworkCommand);
            PerformActionStrategies.Add("#NETWORK_DELETE#", ActionNetworkCommand);
            PerformActionStrategies.Add("#SAVE_LABEL#", ActionStoreLabel);
            PerformActionStrategies.Add("#SET_IP_ADDRESS#", ActionSetIPAddress);
            PerformActionStrategies.Add("#SELECT_EXCEL#", ActionGetExcel);
            PerformActionStrategies.Add("#SELECT_DATABASE#", ActionSelectDatabase);
            PerformActionStrategies.Add("#SELECT_TABLE#", ActionSelectTable);
            PerformActionStrategies.Add("#SELECT_FILTER#", ActionSelectFilter);
            PerformActionStrategies.Add("#SELECT_ALL_FIELDS#", ActionSelectAllFields);
            PerformActionStrategies.Add("#SELECT_NONE_FIELDS#", ActionSelectNoneFields);
            PerformActionStrategies.Add("#ENABLE_FILTER#", ActionEnableFilter);
            PerformActionStrategies.Add("#DATABASE_LOGIN#", ActionDatabaseLogin);
            // The selection-mode combo is wired to ActionAllFields, whose index test sets the
            // all-fields flag.
            PerformActionStrategies.Add("#SELECTION_MODE#", ActionAllFields);
            PerformActionStrategies.Add("#SHARED_COUNTER#", ActionSharedCounter);
            PerformActionStrategies.Add("#VARIABLE_CREATE_SHARED_COUNTER#", ActionVariable);
        }

        #region Database

        /// <summary>
        /// Index 0 of the combo means the flag is true and any other index means false; a sender
        /// that is not a combo box changes nothing.
        /// </summary>
        public void ActionAllFields()
        {
            if (ActionControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox theControl = (ZenvotiaComboBox)ActionControl;
                FormDesign.databaseLink.selectedOrAllFields = theControl.SelectedIndex == 0;
            }
        }

        /// <summary>
        /// The login form is shown modally and disposed by the using block; the page holding the
        /// sender is refreshed whatever the dialog returned.
        /// </summary>
        public void ActionDatabaseLogin()
        {
            using (FormLogin theForm = new FormLogin())
            {
                theForm.ShowDialog();
                theMain.UpdatePage(ActionControl.Parent.Controls);
            }
        }

        /// <summary>
        /// Flips the filter flag on each call, so two presses leave it as it started.
        /// </summary>
        public void ActionEnableFilter()
        {
            if (!FormDesign.databaseLink.filterEnabled)
            {
                FormDesign.databaseLink.filterEnabled = true;
            }
            else
            {
                FormDesign.databaseLink.filterEnabled = false;
            }
        }

        /// <summary>
        /// Empties the selection and then rebuilds the field panel from the empty list, each entry
        /// wired to the delete-field click handler.
        /// </summary>
        public void ActionSelectNoneFields()
        {
            FormDesign.databaseLink.selectedFieldsList.Clear();
            DoUpdate.PopulateFieldListPanel(DoUpdate.buttonPanelDeleteField_Click, 
                                            FormDesign.databaseLink.fieldSelectedListPanel, 
                                            FormDesign.databaseLink.selectedFieldsList);
        }

        /// <summary>
        /// Clearing before AddRange keeps a field from appearing twice when it was already
        /// selected; the panel is then rebuilt from the new list.
        /// </summary>
        public void ActionSelectAllFields()
        {
            FormDesign.databaseLink.selectedFieldsList.Clear();
            FormDesign.databaseLink.selectedFieldsList.AddRange(FormDesign.databaseLink.allFieldsList);
            DoUpdate.PopulateFieldListPanel(DoUpdate.buttonPanelDeleteField_Click, 
                                            FormDesign.databaseLink.fieldSelectedListPanel, 
                                            FormDesign.databaseLink.selectedFieldsList);
        }

        /// <summary>
        /// filterField receives the raw data, the selected index as a string, while filterName
        /// receives the item text at that index; both are set from one selection.
        /// </summary>
        public void ActionSelectFilter()
        {
            FormDesign.databaseLink.filterField = ActionData;
            DoUpdate.PopulateFieldListPanel(DoUpdate.buttonPanelDeleteField_Click, 
                                            FormDesign.databaseLink.fieldSelectedListPanel, 
                                            FormDesign.databaseLink.selectedFieldsList);
            if (ActionControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox theControl = (ZenvotiaComboBox)ActionControl;
                // Example: data "2" stores the third item of the combo as the filter name.
                FormDesign.databaseLink.filterName = theControl.Items[Convert.ToInt16(ActionData)];
            }
        }

        /// <summary>
        /// The table name is the combo item at the selected index, and the page is refreshed so
        /// controls that depend on the table update.
        /// </summary>
        public void ActionSelectTable()
        {
            if (ActionControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox theControl = (ZenvotiaComboBox)ActionControl;
                FormDesign.databaseLink.table = theControl.Items[Convert.ToInt16(ActionData)];
                theMain.UpdatePage(ActionControl.Parent.Controls);
            }
        }

        /// <summary>
        /// The page is refreshed only when getDatabaseLocation returns true; a false return leaves
        /// the screen as it was.
        /// </summary>
        public void ActionSelectDatabase()
        {
            if (FormDesign.databaseLink.getDatabaseLocation())
            {
                theMain.UpdatePage(ActionControl.Parent.Controls);
            }
        }

        /// <summary>
        /// Same pattern as the database location: refresh only when getExcelLocation returns true.
        /// </summary>
        public void ActionGetExcel()
        {
            if (FormDesign.databaseLink.getExcelLocation())
            {
                theMain.UpdatePage(ActionControl.Parent.Controls);
            }
        }
        #endregion Database

        #region Xml

        public void ActionFieldText()
        {
            // The target slot in FormDesign.CreateText comes from MiscUtils.GetFieldNumber applied
            // to the full command text.
            int fieldNumber = MiscUtils.GetFieldNumber(ActionCommand);

            if (ActionControl is ZenvotiaTextBox)
            {
                FormDesign.CreateText[fieldNumber] = ActionData;
                ActionControl.Text = ActionData;
            }
            else if (ActionControl is ZenvotiaComboBox)
            {
                // Spare1 in the combo's TagClass may hold '|'-separated values that run in
                // parallel with the combo items.
                string[] filterValues = ((TagClass)ActionControl.Tag).Spare1.Split('|');

                // With more than one value the selected index picks one: Spare1 "A|B|C" and data
                // "1" store "B". With one value or none, the data itself is stored.
                if (filterValues.Count() > 1)
                {
                    FormDesign.CreateText[fieldNumber] = filterValues[Convert.ToInt16(ActionData)];
                }
                else
                {
                    FormDesign.CreateText[fieldNumber] = ActionData;
                }
            }
            else if (ActionControl is ZenvotiaCheckBox || ActionControl is ZenvotiaUpDown)
            {
                FormDesign.CreateText[fieldNumber] = ActionData;
            }

        }

        /// <summary>
        /// The command is "#INDEX_SHOW#|nameA|nameB|...", and each name after the first '|' is a
        /// control that appears for one combo index.
        /// </summary>
        public void ActionIndexShow()
        {
            if (ActionControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox theControl = (ZenvotiaComboBox)ActionControl;
                string[] showControls = ActionCommand.Split('|');
                // Adding 1 lines the combo index up with the split array, whose element 0 is the
                // command prefix: data "0" shows nameA.
                int selectedIndex = Convert.ToInt16(ActionData) + 1;

                // Example: "#INDEX_SHOW#|p1|p2|p3" with data "1" shows p2 and hides p1 and p3;
                // names not found under the sender's parent are skipped.
                for (int n = 1; n < showControls.Length; n++)
                {
                    Control theName = ControlUtils.RecursiveFind(ActionControl.Parent, showControls[n]);

                    if (theName != null)
                    {
                        if (selectedIndex == n)
                        {
                            theName.Visible = true;
                        }
                        else
                        {
                            theName.Visible = false;
                        }
                    }
                }
            }
        }
        #endregion Xml

        #region Design
        /// <summary>
        /// The default field font is the sender's text, and it is written to Settings.txt at once.
        /// </summary>
        public void ActionFieldFont()
        {
            theMain.TheSettings.DefaultFieldFont = ActionControl.Text;
            theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
        }

        public void ActionStoreFont()
        {
            // Only stored in FormDesign.CreateType; nothing is saved to the settings file here.
            FormDesign.CreateType = ActionControl.Text;
        }

        public void ActionFieldName()
        {
            // Trimming writes back into ActionData, so the trimmed value is what is both checked
            // for duplicates and shown.
            ActionData = ActionData.Trim();
            // A name already used by another variable is rejected with a warning, and CreateName
            // and the control text stay unchanged.
            if (theMain.CurrentFormDesign.VariableNameNotDuplicate(ActionData))
            {
                FormDesign.CreateName = ActionData;
                ActionControl.Text = ActionData;
            }
            else
            {
                theMain.ShowPopupMessage(theMain.LanguageString[53], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion Design

        /// <summary>
        /// The text after "#CLEAR_TEXT#" picks the target; for "#CLEAR_TEXT##FIELD_TEXT#..."
        /// Perform still finds the key "#CLEAR_TEXT#" because it cuts at the second '#'.
        /// </summary>
        public void ActionClearText()
        {
            string controlName = ActionCommand.Substring("#CLEAR_TEXT#".Length);

            if (controlName.StartsWith("#FIELD_TEXT#"))
            {
                // The field number is taken from the whole command, so the "#FIELD_TEXT#" part
                // after the clear key is what GetFieldNumber sees.
                FormDesign.CreateText[MiscUtils.GetFieldNumber(ActionCommand)] = String.Empty;
            }
            else
            {
                // Any other remainder is a control name searched for under the sender's parent; if
                // it is not found, nothing is cleared.
                Control theName = ControlUtils.RecursiveFind(ActionControl.Parent, controlName);

                if (theName != null)
                {
                    theName.Text = string.Empty;
                }
            }
        }

        public void ActionExit()
        {
            // Shutdown is left to the tick of timerShutDown and is not done inside this handler.
            theMain.timerShutDown.Enabled = true;
        }

        /// <summary>
        /// Toggles visibility of the control named after "#VISIBLE#", looked up under the sender's
        /// parent; a name that is not found does nothing.
        /// </summary>
        public void ActionVisible()
        {
            string controlName = ActionCommand.Substring("#VISIBLE#".Length);
            Control theName = ControlUtils.RecursiveFind(ActionControl.Parent, controlName);

            if (theName != null)
            {
                if (theName.Visible)
                {
                    theName.Visible = false;
                }
                else
                {
                    theName.Visible = true;
                }
            }
        }

        public void ActionLabelSize()
        {
            // The requested size comes from the data string, parsed as a 16-bit integer.
            int labelSize = Convert.ToInt16(ActionData);

            if (ActionControl is ZenvotiaUpDown)
            {
                ZenvotiaUpDown theControl = (ZenvotiaUpDown)ActionControl;

                // Out-of-range values are clamped to the up-down's bounds, and the warning shows
                // that bound: with Maximum 100, data "150" saves 100 and shows "100".
                if (labelSize > theControl.Maximum)
                {
                    labelSize = (int)theControl.Maximum;
                    theMain.ShowPopupMessage(theMain.LanguageString[17] + " 15: " + theMain.ErrorStrings[15], theControl.Maximum.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (labelSize < theControl.Minimum)
                {
                    labelSize = (int)theControl.Minimum;
                    theMain.ShowPopupMessage(theMain.LanguageString[17] + " 14: " + theMain.ErrorStrings[14], theControl.Minimum.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The clamped size is saved even when a warning was shown; a sender that is not an
                // up-down saves nothing.
                theMain.TheSettings.LabelDesignSize = labelSize;
                theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
            }
        }

        public void ActionSettingsScreen()
        {
            // Switches between the first two tabs; from any other tab it goes to tab 0.
            if (theMain.tabControlFullInterface.SelectedIndex == 0)
            {
                theMain.tabControlFullInterface.SelectedIndex = 1;
            }
            else
            {
                theMain.tabControlFullInterface.SelectedIndex = 0;
            }
        }

        public void ActionUpgrade()
        {
            // Patterns are tried in order, narrowest first, and the first one that finds any file
            // wins.
            string SearchString = GetCABSearchString();
            string[] files = new string[0];

            try
            {
                files = Directory.GetFiles(theMain.TheSettings.UpgradeDirectory, SearchString);

                // A first pattern from the special inkjet branch of GetCABSearchString that finds
                // nothing is replaced by a second inkjet pattern.
                if (files.Length == 0 && SearchString.Contains("Tsc20"))
                {
                    // Some users may be unaware that they have the other software
                    SearchString = "Zenvotia-TX53-INKJET*.CAB";
                    files = Directory.GetFiles(theMain.TheSettings.UpgradeDirectory, SearchString);
                }
                
                // A thermal pattern that finds nothing is retried with a thermal-prefixed file
                // name for the same module type.
                if (files.Length == 0 && SearchString.Contains("THERMAL"))
                {
                    // Some users may be unaware that they have the other software
                    SearchString = "Thermal-Zenvotia-" + FormMain.TXModuleType + "*.CAB";
                    files = Directory.GetFiles(theMain.TheSettings.UpgradeDirectory, SearchString);
                }
                // The last fallback is any "Zenvotia*.msi" file. Only files[0] is installed, so if
                // several match, which one runs depends on the order the directory returns them
                // in.
                if (files.Length == 0)
                {
                    // Some users may not be aware of these naming conditions so we search the update folder with looser criteria
                    files = Directory.GetFiles(theMain.TheSettings.UpgradeDirectory, "Zenvotia*.msi");
                }
            }
            catch
            {
            }

            if (files.Length != 0)
            {
                if (theMain.ShowPopupMessage(theMain.LanguageString[20], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Settings are written to disk before the file is passed to DoTheUpgrade.
                    theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
                    theMain.DoTheUpgrade(files[0]);
                }
            }
            else
            {
                theMain.ShowPopupMessage(theMain.LanguageString[19], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the upgrade file pattern from the connected head, for example
        /// "Zenvotia-&lt;module&gt;-INKJET*.CAB" or "Zenvotia-&lt;module&gt;-Ti-12*.CAB". With no
        /// module type known it returns an empty string.
        /// </summary>
        public string GetCABSearchString()
        {
            // Starts empty so that a missing module type, or a failure while building, returns an
            // empty pattern.
            string searchString = string.Empty;

            if (string.IsNullOrEmpty(FormMain.TXModuleType))
            {
                // Changed from throw Exception to just return, we may get here if we are restoring a backup and the printer is off
                return searchString;
            }
            else
            {
                try
                {
                    // Deals with TX53 INKJET, which is not Ti12 model and uses a different CAB update file
                    if (FormMain.HeadType == Defs.Inkjet && FormMain.TXModuleType == Defs.TX53 && FormMain.HeadModel != Defs.ModelTi12)
                    {
                        // Possible to have TX53 with QUBE ID8 or QUBE-ID8 hence the "*"
                        return "Tsc20*.CAB";
                    }

                    // The pattern is built from a fixed prefix, the module type and the head
                    // family, then "*.CAB": a thermal head gives "<prefix>-<module>-THERMAL*.CAB".
                    searchString = "Zenvotia-" + FormMain.TXModuleType + "-";

                    // A head type that is neither inkjet nor thermal adds no family part, so the
                    // result is just "<prefix>-<module>-*.CAB".
                    if (FormMain.HeadType == Defs.Inkjet)
                    {
                        if (FormMain.HeadModel == Defs.ModelTi12)
                        {
                            searchString += "Ti-12";
                        }
                        else
                        {
                            searchString += "INKJET";
                        }
                    }
                    else if (FormMain.HeadType == Defs.Thermal)
                    {
                        searchString += "THERMAL";
                    }

                    searchString += "*.CAB";
                }
                catch
                {
                    searchString = string.Empty;
                }
            }

            return searchString;
        }

        public void ActionCalibrate()
        {
        }

        public void ActionLanguage()
        {
            // The starting flag stops this from running while the language list is first filled
            // in, so only a user change saves and restarts.
            if (!theMain.starting)
            {
                // The language is the list entry at the selected index; ShortLanguage is its first
                // four characters.
                theMain.TheSettings.Language = theMain.SupportedLanguages.Items[Convert.ToInt16(ActionData)].ToString();
                theMain.TheSettings.ShortLanguage = theMain.TheSettings.Language.Substring(0, 4);
                // Keyboard language is the name with only its first letter in capitals: "ENGLISH"
                // becomes "English".
                theMain.TheSettings.KeyboardLanguage = (char.ToUpper(theMain.TheSettings.Language[0])).ToString() + theMain.TheSettings.Language.Substring(1).ToLower();
                theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
                // After saving, the shutdown timer is started with languageRestart set.
                theMain.timerShutDown.Enabled = true;
                theMain.languageRestart = true;
            }
        }

        public void ActionLabelDelete()
        {
        }

        public void ActionWarningTimeout()
        {
            // A sender with no Tag casts to null and is skipped, so nothing is saved.
            TagClass temp = ((TagClass)(ActionControl.Tag));

            if (temp != null)
            {
                // The setting is on only when the control text equals the "on" text that
                // XMLParsing.CheckboxOnTypes holds for this control's Type; any other text turns
                // it off.
                if (ActionControl.Text == XMLParsing.CheckboxOnTypes[temp.Type])
                {
                    theMain.TheSettings.WarningTimeout = true;
                }
                else
                {
                    theMain.TheSettings.WarningTimeout = false;
                }

                theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
            }
        }

        public void ActionDefaultPrinter()
        {
            // Runs only after the user answers Yes to the confirmation popup.
            if (theMain.ShowPopupMessage(theMain.LanguageString[71], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (FormBusy busy = new FormBusy(FormMain.AppPath + "BMP\\Busy.png", false))
                {
                    busy.TopMost = true;
                    busy.Show();
                    // The busy form is shown topmost and refreshed so it paints before the
                    // blocking WriteMessage; the using block disposes it once the write returns.
                    busy.Refresh();

                    theMain.Comms.WriteMessage("SET_DEFAULT_PRINTER");
                }
            }
        }

        public void ActionSetIPAddress()
        {
            using (FormBusy busy = new FormBusy(FormMain.AppPath + "BMP\\Busy.png", false))
            {
                // Repainting the main form first clears any closed popup from the screen before
                // the busy form appears.
                theMain.Refresh();
                busy.TopMost = true;
                busy.Show();
                busy.Refresh();

                // The new address is pinged first: if a reply succeeds, the warning is shown and
                // no command is sent.
                if (NetworkUtils.PingTime(ActionData).StartsWith("Success"))
                {
                    theMain.ShowPopupMessage(theMain.LanguageString[72], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // After the printer is told its new address, the PC interface is disabled.
                    theMain.Comms.WriteMessage("SET_IP_ADDRESS " + ActionData);
                    theMain.DisablePCInterface();
                }
            }
        }

        public void ActionResetFoil()
        {
            // The foil reset is sent only after a Yes answer; the printer's reply is not read
            // here.
            if (theMain.ShowPopupMessage(theMain.LanguageString[0], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                theMain.Comms.WriteMessage("RESET_FOIL");
            }
        }

        public void ActionBarcode()
        {
            // Flips the barcode scanner setting and saves it at once.
            if (theMain.TheSettings.UseBarcodeScanner)
            {
                theMain.TheSettings.UseBarcodeScanner = false;
            }
            else
            {
                theMain.TheSettings.UseBarcodeScanner = true;
            }

            theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
        }

        public void ActionStoreLabel()
        {
            // Defaults used when a read fails: the title stays "Label" if the filename read fails,
            // and nothing is saved if the machine ID read fails.
            String PrinterID = String.Empty;
            String labelTitle = "Label";

            // Three requests run in order, machine ID, label filename and label source, each
            // waiting CommsTimeout for its reply, since each reply replaces the last one in the
            // shared Buffer.
            FormMain.Form.Comms.WriteMessage("READ_MACHINE_ID");

            if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
            {
                PrinterID = MiscUtils.ZenvotiaUnicodeMessage('=', FormMain.Form.Comms.Buffer);
                FormMain.Form.Comms.WriteMessage("READ_LABEL_FILENAME");

                if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                {
                    labelTitle = MiscUtils.ZenvotiaUnicodeMessage('=', FormMain.Form.Comms.Buffer);
                }

                FormMain.Form.Comms.WriteMessage("READ_LABEL_SOURCE");

                // An ERROR reply (no label loaded) is shown by DataLayer and holds no label.
                if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout) && !FormMain.Form.Comms.MessageString.StartsWith("ERROR:"))
                {
                    // Name layout: head model, printer ID, "ddMMyyyy-HHmm_" timestamp, title and
                    // the model's label extension; ID and title pass through ToFileNamePart.
                    string labelName = FormMain.HeadModel + "_" + ToFileNamePart(PrinterID) + "_" + DateTime.Now.ToString("ddMMyyyy-HHmm_") + ToFileNamePart(labelTitle) + Defs.LabelExtension(FormMain.HeadModel);
                    int n = 0;

                    //// Locate the character '10' which indicates the start of the actual label
                    while (FormMain.Form.Comms.Buffer[n] != 10)
                    {
                        n++;
                    }

                    n++;
                    // Copying starts after the first line feed and runs to HeaderSize + DataSize:
                    // with HeaderSize 8, DataSize 100 and n 20, 88 bytes from index 20 to 107 are
                    // saved.
                    byte[] tempArray = new byte[FormMain.Form.Comms.DataSize - n + FormMain.Form.Comms.HeaderSize];   //// trim it along the way
                    Array.Copy(FormMain.Form.Comms.Buffer, n, tempArray, 0, tempArray.Length);
                    MoreFile.SaveAllBytes(FormMain.Form.TheSettings.LabelsDirectory + "\\" + labelName, tempArray);
                    theMain.ShowPopupMessage(theMain.LanguageString[58], labelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars lists with '_': "A/B:1"
        /// becomes "A_B_1".
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '_');
            }

            return value;
        }

        public void ActionInkProfile()
        {
            // The ink profile name is the sender's text; the reply is read but not checked.
            FormMain.Form.Comms.WriteMessage("SET_CURRENT_INK " + ActionControl.Text);
            FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout);
        }

        public void ActionThermalUsage()
        {
            // Both print-count keys set NumberOfPrints; in every case the total and units are
            // recomputed, then the page is refreshed.
            if (ActionCommand.StartsWith("#THERMAL_UNIT_COST#"))
            {
                theMain.thermalCalculator.PricePerUnit = Convert.ToDouble(ActionData);
            }
            else if (ActionCommand.StartsWith("#THERMAL_TOTAL_PRINTS#"))
            {
                theMain.thermalCalculator.NumberOfPrints = Convert.ToInt32(ActionData);
            }
            else if (ActionCommand.StartsWith("#THERMAL_PRINTS#"))
            {
                theMain.thermalCalculator.NumberOfPrints = Convert.ToInt32(ActionData);
            }

            theMain.thermalCalculator.UpdateTotalUsage();
            theMain.thermalCalculator.UnitsUsed();
            theMain.UpdatePage(ActionControl.Parent.Controls);
        }

        public void ActionInkUsage()
        {
            // Setting prints recomputes total usage, and setting total usage recomputes prints, so
            // the two stay consistent; cost and volume changes only refresh the page.
            if (ActionCommand.StartsWith("#INK_UNIT_COST#"))
            {
                theMain.inkCalculator.PricePerUnit = Convert.ToDouble(ActionData);
            }
            else if (ActionCommand.StartsWith("#INK_VOLUME#"))
            {
                theMain.inkCalculator.UnitVolume = Convert.ToInt32(ActionData);
            }
            else if (ActionCommand.StartsWith("#INK_PRINTS#"))
            {
                theMain.inkCalculator.NumberOfPrints = Convert.ToInt32(ActionData);
                theMain.inkCalculator.UpdateTotalUsage();
            }
            else if (ActionCommand.StartsWith("#INK_TOTAL_USAGE#"))
            {
                theMain.inkCalculator.TotalUsage = Convert.ToDouble(ActionData);
                theMain.inkCalculator.UpdatePrints();
            }

            theMain.UpdatePage(ActionControl.Parent.Controls);
        }

        public void ActionVariable()
        {
            // Each key calls the matching create-variable click handler on the current design
            // form; the prefixes are distinct, so the order of tests does not change the result.
            if (ActionCommand.StartsWith("#VARIABLE_CREATE_TEXT#"))
            {
                theMain.CurrentFormDesign.VarTextClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_DATE#"))
            {
                theMain.CurrentFormDesign.VarDateClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_TIME#"))
            {
                theMain.CurrentFormDesign.VarTimeClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_COUNTER#"))
            {
                theMain.CurrentFormDesign.VarCounterClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_SHIFTCODE#"))
            {
                theMain.CurrentFormDesign.VarShiftCodeClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_ID#"))
            {
                theMain.CurrentFormDesign.VarIDClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_TEXT_FIELD#"))
            {
                theMain.CurrentFormDesign.VarTextFieldClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_BARCODE_FIELD#"))
            {
                theMain.CurrentFormDesign.VarBarcodeFieldClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_DATABASE#"))
            {
                theMain.CurrentFormDesign.VarDatabaseFieldClick();
            }
            else if (ActionCommand.StartsWith("#VARIABLE_CREATE_SHARED_COUNTER#"))
            {
                theMain.CurrentFormDesign.VarSharedCounterFieldClick();
            }
        }

        public void ActionNetworkCommand()
        {
            // The right-clicked favourite button carries its RemotePrinter in Tag, so edits below
            // change the stored object directly.
            Settings.RemotePrinter temp = (Settings.RemotePrinter)theMain.rightClickedPrinter.Tag;

            if (ActionCommand.StartsWith("#NETWORK_FAVOURITE_IP#"))
            {
                temp.IP = ActionData;
            }
            else if (ActionCommand.StartsWith("#NETWORK_FAVOURITE_MAC#"))
            {
                temp.MAC = ActionData;
            }
            else if (ActionCommand.StartsWith("#NETWORK_FAVOURITE_NAME#"))
            {
                // A rename updates the stored name, the button text, and the current-printer label
                // when this button is the selected favourite.
                temp.Name = ActionData;
                theMain.rightClickedPrinter.Text = ActionData;
                if (theMain.selectedFavouritePrinter == theMain.rightClickedPrinter)
                {
                    theMain.labelCurrentPrinter.Text = ActionData;
                }
            }
            else if (ActionCommand.StartsWith("#NETWORK_DISCONNECT#"))
            {
                theMain.DisablePCInterface();
            }
            else if (ActionCommand.StartsWith("#NETWORK_DELETE#"))
            {
                // The printer is removed from the saved list; the interface is disabled only if
                // the deleted entry was the connected one.
                theMain.TheSettings.RemotePrinters.Remove(temp);

                if (theMain.selectedFavouritePrinter == theMain.rightClickedPrinter)
                {
                    theMain.DisablePCInterface();
                }

                // Buttons below the removed one move up by its height so the list stays without
                // gaps; the "+" button below the panel stays.
                foreach (ZenvotiaButton theControl in theMain.touchPanelNetwork.Controls.OfType<ZenvotiaButton>())
                {
                    if (theControl.Top > theMain.rightClickedPrinter.Top)
                    {
                        theControl.Top -= theMain.rightClickedPrinter.Height;
                    }
                }
                    
                // The button itself is removed last, after the others have moved up using its Top
                // and Height.
                theMain.touchPanelNetwork.Controls.Remove(theMain.rightClickedPrinter);
            }
        }

        public void ActionCloseModal()
        {
            // Every open form whose Modal property is true is closed, not only the one that sent
            // the command.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.Modal)
                {
                    openForm.Close();
                }
            }
        }

        #region Load

        public void ActionLoadXML()
        {
            // The XML file name follows "#LOAD#" in the command. ActionControl changes while the
            // loaded popup runs, so the control that sent this is kept.
            Control sender = ActionControl;
            // The popup runs modally here, and its result is not used.
            theMain.ShowXMLPopup(ActionCommand.Substring("#LOAD#".Length), MessageBoxButtons.OK);

            //// After loading a new XML all must refresh
            if (theMain.tabControlCentrePages.SelectedIndex != 0) // no need if we are on Design page
            {
                // The page shown on the centre tab control is refreshed with the newly loaded
                // content.
                theMain.UpdatePage(theMain.tabControlCentrePages.TabPages[theMain.tabControlCentrePages.SelectedIndex].Controls);
            }
            // A popup that sent this is refreshed too.
            if (sender.FindForm() != theMain)
            {
                theMain.UpdatePage(sender.Parent.Controls);
            }

        }

        public void ActionDownloadLabel()
        {
            // The label named after "#LABEL#" is copied from the application's TestLabels folder
            // into the test labels directory, overwriting any copy there, and that copy is what is
            // downloaded.
            File.Copy(FormMain.AppPath + "TestLabels\\" + ActionCommand.Substring("#LABEL#".Length),
                theMain.TheSettings.TestLabelsDirectory + ActionCommand.Substring("#LABEL#".Length), true);

            if (theMain.DownloadFile(theMain.TheSettings.TestLabelsDirectory + ActionCommand.Substring("#LABEL#".Length), FormMain.Form.Comms))
            {
                // A successful download shows a message chosen by head type: one text for thermal
                // heads and another for all other heads.
                theMain.ShowPopupMessage(FormMain.HeadType == Defs.Thermal ? theMain.LanguageString[44] : theMain.LanguageString[16], string.Empty,
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        public void ActionSendPCDate()
        {
            // The PC clock is sent as two commands, date then time, with two-digit fields and a
            // four-digit year, each field on an indented line.
            string comms = String.Format("SET_DATE\r\n  DAY={0:dd}\r\n  MONTH={0:MM}\r\n  YEAR={0:yyyy}\r\n", DateTime.Now);
            theMain.Comms.WriteMessage(comms);

            comms = String.Format("SET_TIME\r\n  HOUR={0:HH}\r\n  MINUTE={0:mm}\r\n  SECOND={0:ss}\r\n", DateTime.Now);
            theMain.Comms.WriteMessage(comms);
            // The current centre page is refreshed so it shows the new printer time.
            theMain.UpdatePage(theMain.tabControlCentrePages.TabPages[theMain.tabControlCentrePages.SelectedIndex].Controls);
        }

        public void ActionDatePopup()
        {
            using (FormDateTimePopup theForm = new FormDateTimePopup(MessageBoxButtons.OK, theMain, true))
            {
                // The popup's controls come from Date.xml before any values are set on them.
                XMLParsing.LoadXMLFile("Date.xml", theForm.Controls, true);
                // Both reads go in one message, and one reply holding both answers is parsed
                // below.
                FormMain.Form.Comms.WriteMessage("READ_DATE\r\nREAD_TIME\r\n");

                if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                {
                    String dataString = FormMain.Form.Comms.MessageString;
                    // Fields are cut from fixed character positions in the reply, so any change to
                    // the reply layout moves these offsets.
                    int day = Convert.ToInt32(dataString.Substring(10, 2));
                    int month = Convert.ToInt32(dataString.Substring(13, 2));
                    int year = Convert.ToInt32(dataString.Substring(16, 4));
                    int hour = Convert.ToInt32(dataString.Substring(32, 2));
                    int minute = Convert.ToInt32(dataString.Substring(35, 2));
                    int seconds = Convert.ToInt32(dataString.Substring(38, 2));
                    theForm.datePicker1.SelectedDate = new DateTime(year, month, day, hour, minute, seconds);
                    // The time picker takes an "HH:mm" string; seconds are shown in neither
                    // picker.
                    theForm.timePicker1.SelectedTime = hour.ToString("00") + ":" + minute.ToString("00");

                    // Show testDialog as a modal dialog and determine if it DialogResult.OK.
                    if (theForm.ShowDialog() == DialogResult.OK)
                    {
                        dataString = String.Format("SET_DATE\r\n  DAY={0:dd}\r\n  MONTH={0:MM}\r\n  YEAR={0:yyyy}\r\n", theForm.datePicker1.SelectedDate);
                        theMain.Comms.WriteMessage(dataString);

                        // The time is split from the "HH:mm" string at positions 0 and 3, and
                        // seconds are always sent as 0.
                        dataString = String.Format("SET_TIME\r\n  HOUR={0}\r\n  MINUTE={1}\r\n  SECOND={2}\r\n",
                                                   theForm.timePicker1.SelectedTime.Substring(0, 2), theForm.timePicker1.SelectedTime.Substring(3, 2), 0);
                        theMain.Comms.WriteMessage(dataString);
                        theMain.UpdatePage(theMain.tabControlCentrePages.TabPages[theMain.tabControlCentrePages.SelectedIndex].Controls);
                    }
                }
            }
        }

        public void ActionSharedCounter()
        {
            // Robust potential failure around this because of the shared memory
            try
            {
                // The eight strings from GetSharedCounter fill CreateText slots 0 to 7, which the
                // popup's fields then display.
                string[] tempString = theMain.GetSharedCounter();

                for (int n = 0; n < 8; n++)
                {
                    FormDesign.CreateText[n] = tempString[n];
                }

                FormDesign.CreateName = "Shared Counter";

                // The counter is written back only on OK and when slot 0 is not empty; a failure
                // anywhere is swallowed, so nothing is written.
                if (theMain.ShowXMLPopup("CreateSharedCounter.xml", MessageBoxButtons.OKCancel) == DialogResult.OK &&
                    FormDesign.CreateText[0].Length > 0)
                {
                    theMain.SetSharedCounter(FormDesign.CreateText);
                }
            }
            catch (Exception)
            {
            }
        }

        public void ActionBackupReport()
        {
            try
            {
                string saveFolder;

                //// This is an ugly hack but assuming it's a lone selection, Backup
                if (ActionCommand == "#BACKUP#")
                {
                    // "#BACKUP#" saves to the backup directory and any other command to the report
                    // directory.
                    saveFolder = theMain.TheSettings.BackupDirectory;
                }
                else
                {
                    saveFolder = theMain.TheSettings.ReportDirectory;
                }

                // The status timer is paused during the whole operation; the finally block turns
                // it on again, even after an early return.
                theMain.timerStatus.Enabled = false;
                // Character 1 of "#BACKUP#" is 'B' and of "#REPORT#" is 'R', which selects the
                // mode.
                bool isBackup = ActionCommand[1] == 'B';    //// Backup else Report
                bool deleteFile = false;
                string saveName;
                string errorLogName = string.Empty;

                using (FormKeyboard keyboardForm = new FormKeyboard(theMain.TheSettings.KeyboardLanguage, -1, theMain.TheSettings.KeyboardFont, false))
                {
                    // The user's name part is limited to ten characters; Cancel or an empty entry
                    // ends the operation here.
                    keyboardForm.textBoxUserEntry.MaxLength = 10;

                    if (keyboardForm.ShowDialogText(string.Empty) == DialogResult.Cancel || keyboardForm.textBoxUserEntry.Text.Length < 1)
                    {
                        return;
                    }

                    theMain.Refresh();
                    theMain.buttonBackup.Refresh();
                    theMain.buttonReport.Refresh();

                    if (isBackup)
                    {
                        saveName = "ZenvotiaBackup_";
                    }
                    else
                    {
                        saveName = "ZenvotiaReport_";
                        errorLogName = "ZenvotiaErrorLog_";
                    }

                    // Names are prefix, "ddMMyyyy-HHmm_" timestamp and user text; the error log
                    // name has no prefix in backup mode and is not used there.
                    saveName += (DateTime.Now).ToString("ddMMyyyy-HHmm_");

                    errorLogName += (DateTime.Now).ToString("ddMMyyyy-HHmm_");

                    saveName += keyboardForm.textBoxUserEntry.Text;

                    errorLogName += keyboardForm.textBoxUserEntry.Text;
                }

                if (isBackup)
                {
                    // An existing backup folder is replaced only after a Yes answer; if deleting
                    // it fails, deleteFile is set and the error popup shows later.
                    if (System.IO.Directory.Exists(saveFolder + saveName))
                    {
                        if (theMain.ShowPopupMessage(theMain.LanguageString[15], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        theMain.Refresh();

                        if (!MoreFile.DeleteDirectory(saveFolder + saveName))
                        {
                            deleteFile = true;
                        }
                    }
                }
                else
                {
                    // Reports get ".txt" unless the name already ends with it in any case; entry
                    // "shift1" gives "...shift1.txt", and the error log name gets the same suffix.
                    if (!saveName.ToUpper().EndsWith(".TXT"))
                    {
                        saveName += ".txt";
                        errorLogName += ".txt";
                    }

                    if (System.IO.File.Exists(saveFolder + saveName))
                    {
                        if (theMain.ShowPopupMessage(theMain.LanguageString[28], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        theMain.Refresh();

                        if (!MoreFile.Delete(saveFolder + saveName))
                        {
                            deleteFile = true;
                        }
                    }
                }

                // The target folder is checked only after the overwrite handling; a missing folder
                // shows a warning and stops.
                if (!System.IO.Directory.Exists(saveFolder))
                {
                    theMain.ShowPopupMessage(theMain.LanguageString[1], theMain.LanguageString[2], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    theMain.Refresh();
                    return;
                }

                theMain.Show();

                using (FormBusy busy = new FormBusy(FormMain.AppPath + "BMP\\Busy.png", false))
                {
                    busy.TopMost = true;
                    busy.Show();
                    busy.Refresh();

                    if (isBackup)
                    {
                        try
                        {
                            // The labels directory is copied into the new backup folder; any
                            // exception sets deleteFile.
                            MoreFile.Copy(theMain.TheSettings.LabelsDirectory, saveFolder + "\\" + saveName, saveFolder);
                        }
                        catch
                        {
                            deleteFile = true;
                        }
                    }
                    else
                    {
                        try
                        {
                            // A false return from Report.Save sets deleteFile; an existing
                            // ErrorLog.txt is then moved into the report folder under the error
                            // log name.
                            if (!Report.Save(saveFolder + "\\" + saveName, FormMain.Form.Comms))
                            {
                                deleteFile = true;
                            }

                            if (File.Exists(FormMain.AppPath + "\\ErrorLog.txt"))
                            {
                                File.Move(FormMain.AppPath + "\\ErrorLog.txt", saveFolder + "\\" + errorLogName);
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                // deleteFile serves as the failure flag: set by a failed delete, copy or save, it
                // shows the error popup in place of the success message.
                if (deleteFile)
                {
                    theMain.ShowPopupMessage(theMain.LanguageString[12], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //// I don't know why I have to wait here but if I don't the second one doesn't happen and we miss the Report

                System.Threading.Thread.Sleep(1000);

                theMain.ShowPopupMessage(isBackup ? theMain.LanguageString[14] : theMain.LanguageString[26], string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                theMain.timerStatus.Enabled = true;
            }
        }

        /// <summary>
        /// Runs one command string, which may hold several '$'-separated commands, each with the
        /// same data and control.
        /// </summary>
        public void Perform(string outMessage, string data, Control theControl)
        {

            //// If button selected action based on index then data = index.
            if (outMessage.IndexOf('#') == -1 && outMessage.IndexOf('|') > -1)
            {
                string[] outMessages = outMessage.Split('|');

                int index = Int32.Parse(data);

                if (index >= outMessages.Length)
                {
                    outMessage = outMessages[0];
                }
                else
                {
                    outMessage = outMessages[index];
                }
            }

            foreach (string message in outMessage.Split('$'))
            {
                ActionCommand = message;
                // These three fields are rewritten for every segment, so a handler sees only its
                // own segment plus the shared data and control.
                ActionData = data;

                //// Horrible, simplest way to get results from a class
                ActionControl = theControl;

                try
                {
                    // The key runs from the start to the second '#': "#VISIBLE#panel1" gives
                    // "#VISIBLE#". With fewer than two '#', the key is empty and no handler
                    // matches.
                    PerformActionStrategies[message.Substring(0, message.IndexOf('#', message.IndexOf('#') + 1) + 1)]();
                }
                catch
                {
                    // If Perform calls somewhere there is no action in the dictionary but multiple commands were found because of '$' then do straight comms for the rest.
                    // This will break if a command contains more than one '#' symbol, but at this time to allow for any use of '$' then such a bug will not be present.
                    // Only time it should be used should be for comms to the Qube for a button action in a popup menu, buttons which don't close the popup at least.
                    theMain.Comms.WriteMessage(message + " " + data);
                    // Unmatched segments go to the printer as "message data", and the reply is
                    // awaited before the next segment runs.
                    theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout);

                    if (message.StartsWith("SET_ACTIVE_PRINTHEAD"))
                    {
                        // Changing the active print head refreshes the current centre page.
                        theMain.UpdatePage(theMain.tabControlCentrePages.TabPages[theMain.tabControlCentrePages.SelectedIndex].Controls);
                    }

                    if (message.StartsWith("SET_SPEED") || message.StartsWith("SET_PRINT_DELAY"))
                    {
                        //// Send delayed print quality changes when the timer ticks
                        theMain.ResetTimer(theMain.timerAlterLabelParameters);
                    }
                }
            }
        }
    }
}
