/*
 * Refreshes form controls from application state, settings and replies from the connected device,
 * through two dispatch tables that LoadUpdates fills. PerformByString splits a '$'-separated
 * command list. Each '#KEY#' piece is looked up in the string table and run against one control,
 * with the command, control and tag passed through shared fields. Every other piece goes to the
 * main form's PrepareCommand, and those results are joined. PerformByType instead picks a handler
 * by the control's runtime type and shows the reply already held in Response, ResponseCommand and
 * ResponseTag, while the static field-list methods build button panels for choosing database
 * fields. LoadUpdates must run once before either dispatch method is used.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TortaVan
{
    public class DoUpdate
    {
        /// <summary>
        /// Parameterless handler type used by both tables. Handlers take no arguments and read the
        /// shared Update* or Response* fields instead, so those fields must be set before a handler
        /// is invoked.
        /// </summary>
        public delegate void Action();

        /// <summary>
        /// Keyed by the command text up to and including its second '#', for example
        /// "#FIELD_TEXT#". Several keys share one handler, which then tells them apart by looking
        /// at the full UpdateCommand.
        /// </summary>
        private Dictionary<string, Action> PerformUpdateByString = new Dictionary<string, Action>();
        public FormMain  theMain;     
        /// <summary>
        /// UpdateControl, UpdateTag and UpdateCommand hold per-command state that PerformByString
        /// writes just before each handler runs.
        /// </summary>
        private Control UpdateControl;
        /// <summary>
        /// Replaced only when the control's Tag is a TagClass. For an untagged control it still
        /// holds the tag of the last tagged control handled.
        /// </summary>
        private TagClass UpdateTag;

        private string UpdateCommand = String.Empty;

        /// <summary>
        /// Inputs for the PerformByType handlers. PerformByType sets ResponseControl and the two
        /// bit fields itself, but Response, ResponseCommand and ResponseTag must already hold the
        /// reply text, command and tag for that control.
        /// </summary>
        public Control ResponseControl;
        public TagClass ResponseTag;
        public string Response = String.Empty;
        public string ResponseCommand = String.Empty;
        /// <summary>
        /// Bit mask that UpdateLabel tests against the numeric reply. Zero or less means the label
        /// is not a bit label.
        /// </summary>
        public int ResponseBitNo;
        /// <summary>
        /// 0 shows the on/off checkbox texts for a bit label, and any other value shows "1" or "0".
        /// </summary>
        public int ResponseBitStyle;

        /// <summary>
        /// Matched on the exact runtime type, so a subclass of a listed control finds no entry.
        /// </summary>
        private Dictionary<Type, Action> PerformUpdateByTypes = new Dictionary<Type, Action>();

        // constructor
        public DoUpdate(FormMain theHost)
        {
            theMain = theHost;
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so a second call throws on the
        /// first key. Until the first call, every lookup in PerformByString and PerformByType fails
        /// and the exception is swallowed.
        /// </summary>
        public void LoadUpdates()
        {
            PerformUpdateByString.Add("#LANGUAGE#", new Action(UpdateLanguage));
            PerformUpdateByString.Add("#WARNING_TIMEOUT#", new Action(UpdateWarningTimeout));
            PerformUpdateByString.Add("#VERSION#", new Action(UpdateVersion));

            PerformUpdateByString.Add("#INK_PIXELS#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_DROP_SIZE#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_UNIT_COST#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_VOLUME#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_PRINTS#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_USAGE#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_TOTAL_COST#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_PRINT_COST#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_UNITS_USED#", new Action(UpdateInk));
            PerformUpdateByString.Add("#INK_TOTAL_USAGE#", new Action(UpdateInk));


            PerformUpdateByString.Add("#THERMAL_TOTAL_COST#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_PRINT_COST#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_UNIT_COST#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_FOIL_LENGTH#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_LABEL_HEIGHT#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_TOTAL_PRINTS#", new Action(UpdateThermal));
            PerformUpdateByString.Add("#THERMAL_UNITS_USED#", new Action(UpdateThermal));

            PerformUpdateByString.Add("#ENABLE_IF_TEXT#", new Action(UpdateEnableIfText));
            PerformUpdateByString.Add("#BARCODE_LABELS#", new Action(UpdateBarcodeLabels));
            PerformUpdateByString.Add("#VISIBLE_IF_TEXT#", new Action(UpdateVisibleIfText));
            PerformUpdateByString.Add("#INDEX_SHOW#", new Action(UpdateIndexShow));

            PerformUpdateByString.Add("#FIELD_NAME#", new Action(UpdateFieldName));
            PerformUpdateByString.Add("#FIELD_TEXT#", new Action(UpdateFieldText));
            PerformUpdateByString.Add("#FIELD_FONT#", new Action(UpdateFieldFont));
            PerformUpdateByString.Add("#PREVIEW#", new Action(UpdatePreview));
            PerformUpdateByString.Add("#LABEL_SIZE#", new Action(UpdateLabelSize));
            PerformUpdateByString.Add("#SHOW_WARNING#", new Action(UpdateShowWarning));

            // These keys are found by the lookup and do nothing, so their pieces are accepted
            // without error.
            PerformUpdateByString.Add("#SYSTEM_FONTS#", new Action(UpdateDoNothing));
            PerformUpdateByString.Add("#VARIABLE_FIELD#", new Action(UpdateDoNothing));
            PerformUpdateByString.Add("#VARIABLE_PREVIEW#", new Action(UpdateDoNothing));
            PerformUpdateByString.Add("#INKPROFILE#", new Action(UpdateDoNothing));

            PerformUpdateByString.Add("#NETWORK_FAVOURITE_IP#", new Action(UpdateNetwork));
            PerformUpdateByString.Add("#NETWORK_FAVOURITE_MAC#", new Action(UpdateNetwork));
            PerformUpdateByString.Add("#NETWORK_FAVOURITE_NAME#", new Action(UpdateNetwork));

            PerformUpdateByString.Add("#FIELD_LIST#", new Action(UpdateReadFieldList));
            PerformUpdateByString.Add("#SELECTED_FIELD_LIST#", new Action(UpdateReadSelectedFieldList));
            PerformUpdateByString.Add("#TABLE_LIST#", new Action(UpdateReadTableList));
            PerformUpdateByString.Add("#DATABASE_NAME#", new Action(UpdateReadDatabaseName));
            PerformUpdateByString.Add("#ENABLE_FILTER#", new Action(UpdateReadFilter));
            PerformUpdateByString.Add("#SELECTION_MODE#", new Action(UpdateAllFields));

            PerformUpdateByTypes.Add(typeof(PictureBox),             new Action(UpdatePictureBox));
            PerformUpdateByTypes.Add(typeof(ZenvotiaProgressBar),      new Action(UpdateProgressBar));           
            PerformUpdateByTypes.Add(typeof(ZenvotiaButton),           new Action(UpdateZenvotiaButton));  
            PerformUpdateByTypes.Add(typeof(ZenvotiaTextBox),          new Action(UpdateZenvotiaTextBox));
            PerformUpdateByTypes.Add(typeof(ZenvotiaCheckBox),         new Action(UpdateZenvotiaCheckBox)); 
            PerformUpdateByTypes.Add(typeof(ZenvotiaUpDown),           new Action(UpdateZenvotiaUpDown)); 
            PerformUpdateByTypes.Add(typeof(ZenvotiaComboBox),         new Action(UpdateZenvotiaComboBox));    
            PerformUpdateByTypes.Add(typeof(Label),                  new Action(UpdateLabel));
        }

        /// <summary>
        /// Target for keys that must be recognised but need no update.
        /// </summary>
        public void UpdateDoNothing()
        {

        }

        /// <summary>
        /// Expects "#SHOW_WARNING#|QUERY|VALUE". It sends QUERY, reads the reply, and returns
        /// quietly when the value after "QUERY=" equals VALUE. Any other outcome shows the
        /// control's text as a warning and resets the new button's colour; this includes a command
        /// without exactly three parts and a failed read.
        /// </summary>
        public void UpdateShowWarning()
        {
            string[] info = UpdateCommand.Split('|');
            if (info.Length == 3)
            {
                theMain.Comms.WriteMessage(info[1]);
                bool ok = theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout);
                if (ok && MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, info[1] + "=") == info[2])
                {
                    return;
                }
            }
            theMain.ShowPopupMessage(UpdateControl.Text, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            theMain.newButton.BackColor = Defs.ButtonNormalColor;
        }

        public void UpdateReadDatabaseName()
        {
            // Shows only the file-name part of the database location: a location ending in
            // "\data\stock.db" gives "stock.db".
            if (UpdateControl is Label)
            {
                ((Label)UpdateControl).Text = System.IO.Path.GetFileName(FormDesign.databaseLink.location);
            }
        }

        public void UpdateAllFields()
        {
            // A true selectedOrAllFields selects index 0, and false selects index 1.
            if (UpdateControl is ZenvotiaComboBox)
            {
                ((ZenvotiaComboBox)UpdateControl).SelectedIndex = (FormDesign.databaseLink.selectedOrAllFields ? 0 : 1);
            }
        }

        public void UpdateReadFilter()
        {
            if (UpdateControl is ZenvotiaCheckBox)
            {
                ZenvotiaCheckBox ck = (ZenvotiaCheckBox)UpdateControl;
                // The caption comes from the on/off tables indexed by the tag's Type, and ToCheck
                // carries the state.
                if (FormDesign.databaseLink.filterEnabled)
                {
                    ck.Text = XMLParsing.CheckboxOnTypes[UpdateTag.Type];
                    ck.ToCheck = true;
                }
                else
                {
                    ck.Text = XMLParsing.CheckboxOffTypes[UpdateTag.Type];
                    ck.ToCheck = false;
                }
            }
        }

        public void UpdateReadFieldList()
        {
            // Does nothing until a table is chosen. The combo path also needs a location longer
            // than three characters before it reads any fields.
            if (FormDesign.databaseLink.table != String.Empty)
            {
                if (UpdateControl is ZenvotiaComboBox)
                {
                    ZenvotiaComboBox lb = (ZenvotiaComboBox)UpdateControl;
                    lb.Items.Clear();
                    if (FormDesign.databaseLink.location.Length > 3)
                    {
                        List<string> fields = FormDesign.databaseLink.getFieldList(FormDesign.databaseLink.table);
                        if (fields.Count > 0)
                        {
                            foreach (string s in fields)
                            {
                                lb.Items.Add(s);
                            }
                            if (FormDesign.databaseLink.filterField.Length > 0)
                            {
                                // filterField holds an item index as text: "2" shows the third
                                // field. Text that is not a number, or an index past the list,
                                // throws and is swallowed by PerformByString.
                                lb.Text = lb.Items[Convert.ToInt16(FormDesign.databaseLink.filterField)];
                            }
                        }
                    }
                }

                // The test is on UpdateControl, but the buttons are put into fieldListPanel, each
                // wired to add its field to the selection.
                if (UpdateControl is Panel && FormDesign.databaseLink.fieldListPanel != null)
                {
                    List<string> fields = FormDesign.databaseLink.getFieldList(FormDesign.databaseLink.table);
                    PopulateFieldListPanel(buttonPanelAddField_Click, FormDesign.databaseLink.fieldListPanel, fields);
                }
            }
        }

        /// <summary>
        /// PopulateFieldListPanel wires this to each field button's MouseUp. It adds the button's
        /// text to selectedFieldsList unless it is already present, then rebuilds the
        /// selected-fields panel with delete buttons. A duplicate leaves both the list and the
        /// panel unchanged, and any exception is swallowed.
        /// </summary>
        public static void buttonPanelAddField_Click(object sender, EventArgs e)
        {
            try
            {
                var button = sender as ZenvotiaButton;
                if (button != null && FormDesign.databaseLink.fieldSelectedListPanel != null && !FormDesign.databaseLink.selectedFieldsList.Contains(button.Text))
                {
                    FormDesign.databaseLink.selectedFieldsList.Add(button.Text);
                    PopulateFieldListPanel(buttonPanelDeleteField_Click, FormDesign.databaseLink.fieldSelectedListPanel, FormDesign.databaseLink.selectedFieldsList);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Removes the clicked field from the selection and rebuilds the selected panel with delete
        /// buttons. Removing a field that is not in the list changes nothing, but the panel is
        /// still rebuilt.
        /// </summary>
        public static void buttonPanelDeleteField_Click(object sender, EventArgs e)
        {
            try
            {
                var button = sender as ZenvotiaButton;
                if (button != null)
                {
                    FormDesign.databaseLink.selectedFieldsList.Remove(button.Text);
                    PopulateFieldListPanel(buttonPanelDeleteField_Click, FormDesign.databaseLink.fieldSelectedListPanel, FormDesign.databaseLink.selectedFieldsList);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the panel's controls with one button per string, stacked from the top at
        /// multiples of the button height: with buttons 30 high, the third sits at Top 60. A null
        /// panel is left alone, and an empty list leaves the panel empty.
        /// </summary>
        public static void PopulateFieldListPanel(EventHandler clickEventHandler, ZenvotiaPanel destinationPanel, List<string> variablesList)
        {
            int cnt = 0;
            if (destinationPanel != null)
            {
                destinationPanel.Controls.Clear();
                foreach (string str in variablesList)
                {
                    bool ok = true;
                    ZenvotiaButton but = new ZenvotiaButton();
                    but.Text = str;
                    but.Name = "buttonFieldList" + cnt;
                    but.Left = 0;
                    // Leaves room for a vertical scroll bar so that it does not cover the buttons
                    // when the list overflows the panel.
                    but.Width = destinationPanel.Width - SystemInformation.VerticalScrollBarWidth;
                    but.Top = cnt * but.Height;
                    but.Enabled = ok;
                    // Tag and Text both carry the field name, and the click handlers read Text.
                    but.Tag = str;
                    if (clickEventHandler != null & ok)
                    {
                        // The EventHandler is wrapped as a MouseEventHandler, which works because
                        // MouseEventArgs derives from EventArgs. The handler therefore runs on
                        // mouse release rather than on Click.
                        but.MouseUp += new MouseEventHandler(clickEventHandler.Invoke);
                    }
                    but.Font = new Font(FormMain.Form.TheSettings.CentralFont, FormMain.Form.TheSettings.CentralFontSize, FontStyle.Regular);
                    destinationPanel.Controls.Add(but);
                    cnt++;
                }
            }
        }

        /// <summary>
        /// The combo path lists the selected fields and highlights the one matching the first
        /// create-text entry; if several match, the last one stays selected. The ZenvotiaPanel path
        /// shows the same list as delete buttons.
        /// </summary>
        public void UpdateReadSelectedFieldList()
        {
            if (UpdateControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox lb = (ZenvotiaComboBox)UpdateControl;
                lb.Items.Clear();
                if (FormDesign.databaseLink.location.Length > 3)
                {
                    foreach (string s in FormDesign.databaseLink.selectedFieldsList)
                    {
                        lb.Items.Add(s);
                    }
                    // update the highlight to reflect the current selection
                    if (FormDesign.CreateText[0] != String.Empty)                        
                    {
                        for (int cnt = 0; cnt < lb.Items.Count; cnt++)
                            if (FormDesign.CreateText[0] == lb.Items[cnt])
                            {
                                lb.SelectedIndex = cnt;
                            }
                    }
                }
            }

            if (UpdateControl is ZenvotiaPanel)
            {
                ZenvotiaPanel destinationPanel = (ZenvotiaPanel)UpdateControl;
                PopulateFieldListPanel(buttonPanelDeleteField_Click, destinationPanel, FormDesign.databaseLink.selectedFieldsList);
            }
        }

        /// <summary>
        /// The list is filled only when the location is longer than three characters, but Text is
        /// set to the current table either way.
        /// </summary>
        public void UpdateReadTableList()
        {
            if (UpdateControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox lb = (ZenvotiaComboBox)UpdateControl;
                lb.Items.Clear();
                if (FormDesign.databaseLink.location.Length > 3)
                {
                    List<string> tables = FormDesign.databaseLink.getTablesList();
                    if (tables.Count > 0)
                    {
                        foreach (string s in tables)
                        {
                            lb.Items.Add(s);
                        }
                    }
                }
                lb.Text = FormDesign.databaseLink.table;
            }
        }

        /// <summary>
        /// Direct cast: a control other than ZenvotiaUpDown throws here, and PerformByString
        /// swallows it.
        /// </summary>
        public void UpdateLabelSize()
        {
            ((ZenvotiaUpDown)UpdateControl).Value = Convert.ToDecimal(theMain.TheSettings.LabelDesignSize);
        }

        /// <summary>
        /// The character just after "#PREVIEW#" picks the printhead to preview: '1' sets head 0 and
        /// anything else sets head 1. A bare "#PREVIEW#" throws on that index; the finally block
        /// still runs, and PerformByString swallows the exception.
        /// </summary>
        public void UpdatePreview()
        {
            // Stamped before the type check, so the time is recorded even when the control is not
            // a PictureBox.
            PreviewUtils.StatusPreview = Environment.TickCount;
            if (UpdateControl is PictureBox)
            {                
                try
                {
                    // ErrorFlag stays raised for the whole exchange and is cleared in the finally
                    // block, even when a step throws.
                    theMain.Comms.ErrorFlag = true;
                    PictureBox pb = (PictureBox)UpdateControl;

                    if (UpdateCommand["#PREVIEW#".Length] == '1')
                    {
                        // One message both reads the current head and switches it. The read part
                        // supplies MessageOriginal, which is used to restore the head at the end.
                        theMain.Comms.WriteMessage("READ_ACTIVE_PRINTHEAD" + "\r\n" + "SET_ACTIVE_PRINTHEAD" + " 0");
                    }
                    else
                    {
                        theMain.Comms.WriteMessage("READ_ACTIVE_PRINTHEAD" + "\r\n" + "SET_ACTIVE_PRINTHEAD" + " 1");
                    }
                    theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout);
                    string MessageOriginal = MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, "READ_ACTIVE_PRINTHEAD" + "=");

                    theMain.Comms.WriteMessage("READ_IS_CONNECTED");
                    // No ReadMessage is needed: WriteMessage waits for the reply and leaves it in
                    // MessageString.
                    string IsConnected = MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, "READ_IS_CONNECTED" + "=");

                    // A preview is fetched only when the reply carries no "ERROR:" and the device
                    // reports itself connected.
                    if (!theMain.Comms.MessageString.Contains("ERROR:") && IsConnected == "1")
                    {
                        // Thermal heads use the 4-to-1 postview drawn at Medium size, and all
                        // other heads use 2-to-1 at Large.
                        if (FormMain.HeadType == Defs.Thermal)
                        {
                            theMain.Comms.WriteMessage("READ_POSTVIEW_4TO1");
                        }
                        else
                        {
                            theMain.Comms.WriteMessage("READ_POSTVIEW_2TO1");
                        }
                        if (theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout))
                        {
                            if (FormMain.HeadType == Defs.Thermal)
                            {
                                PreviewUtils.Draw(pb, theMain.Comms.Buffer, theMain.Comms.HeaderSize, PreviewUtils.View.Medium, true);
                            }
                            else
                            {
                                PreviewUtils.Draw(pb, theMain.Comms.Buffer, theMain.Comms.HeaderSize, PreviewUtils.View.Large, true);
                            }
                        }
                    }

                    // put original printhead back
                    theMain.Comms.WriteMessage("SET_ACTIVE_PRINTHEAD" + " " + MessageOriginal);
                    // Reached whether or not a preview was drawn, so the head switched above is
                    // put back in both cases.
                    theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout);
                }
                finally
                {
                    theMain.Comms.ErrorFlag= false;
                }
            }
        }

     
        public void UpdateFieldName()
        {
            // Trimmed so leading or trailing spaces in the stored name do not show.
            UpdateControl.Text = FormDesign.CreateName.Trim();
        }

        /// <summary>
        /// Works the other way round from most handlers: the control's text becomes the default
        /// field font, and the settings file is saved straight away.
        /// </summary>
        public void UpdateFieldFont()
        {
            theMain.TheSettings.DefaultFieldFont = UpdateControl.Text;
            theMain.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
        }

        public void UpdateFieldText()
        {
            // A combo whose tag has no Spare1 is left untouched, because the later branches are
            // not tried for it.
            if (UpdateControl is ZenvotiaComboBox)
            {
                if (!String.IsNullOrEmpty(UpdateTag.Spare1))
                {
                    // Spare1 lists stored values and Spare2 the display names in the same order.
                    // With Spare1 "L|C|R", Spare2 "Left|Centre|Right" and entry "C", z ends at 1
                    // and the combo shows "Centre". No match leaves z equal to the number of
                    // values, which is reset to 0 once it passes the end of the names.
                    int i = MiscUtils.GetFieldNumber(UpdateCommand);
                    int z = 0;
                    foreach (string y in UpdateTag.Spare1.Split('|'))
                    {
                        if (y == FormDesign.CreateText[i])
                            break;
                        z++;
                    }
                    string[] names = UpdateTag.Spare2.Split('|');
                    if (z >= names.Length) z = 0;
                    ZenvotiaComboBox comboSelection = (ZenvotiaComboBox)UpdateControl;
                    comboSelection.SelectedIndex = z;
                    comboSelection.Text = names[z];
                    return;
                }
            }
            else if (UpdateControl is ZenvotiaCheckBox)
            {
                ZenvotiaCheckBox ckBox = (ZenvotiaCheckBox)UpdateControl;
                // Any non-zero number checks the box. Text that is not a number throws, and
                // PerformByString swallows it.
                int val = Convert.ToInt16((FormDesign.CreateText[MiscUtils.GetFieldNumber(UpdateCommand)]));
                if (val == 0)
                {
                    ckBox.Text = XMLParsing.CheckboxOffTypes[UpdateTag.Type];
                    ckBox.ToCheck = false;
                }
                else
                {
                    ckBox.Text = XMLParsing.CheckboxOnTypes[UpdateTag.Type];
                    ckBox.ToCheck = true;
                }
            }
            else if (UpdateControl is ZenvotiaUpDown)
            {
                ZenvotiaUpDown upDown = (ZenvotiaUpDown)UpdateControl;
                try
                {
                    // The number after "#FIELD_TEXT#" is read as one-based, so "#FIELD_TEXT#2"
                    // reads CreateText[1]. Parse or range errors leave the value unchanged.
                    int st = "#FIELD_TEXT#".Length;
                    upDown.Value = Convert.ToInt16((FormDesign.CreateText[Convert.ToInt16(UpdateCommand.Substring(st)) - 1]));
                }
                catch
                {
                }
            }
            else
            {
                UpdateControl.Text = FormDesign.CreateText[MiscUtils.GetFieldNumber(UpdateCommand)];
            }
        }

        /// <summary>
        /// The rest of the command after the key is one of two things. A field reference shows the
        /// control when that CreateText entry is non-empty. Anything else is a control name,
        /// searched from the parent; the control is shown when that named control has text, and a
        /// name that is not found leaves visibility as it was.
        /// </summary>
        public void UpdateVisibleIfText()
        {
            int st = "#VISIBLE_IF_TEXT#".Length;
            int en = UpdateCommand.Length;
            string com = UpdateCommand.Substring(st, en - st);
            if (com.StartsWith("#FIELD_TEXT#"))
            {
                if (String.IsNullOrEmpty(FormDesign.CreateText[MiscUtils.GetFieldNumber(com)]))
                {
                    UpdateControl.Visible = false;
                }
                else
                {
                    UpdateControl.Visible = true;
                }
            }
            else
            { // search visible if text
                Control control = ControlUtils.RecursiveFind(UpdateControl.Parent, com);
                if (control != null)
                {
                    if (String.IsNullOrEmpty(control.Text))
                    {
                        UpdateControl.Visible = false;
                    }
                    else
                    {
                        UpdateControl.Visible = true;
                    }
                }
            }
        }


        /// <summary>
        /// Expects "#INDEX_SHOW#|A|B|C": part 0 is the key and each later part names a control.
        /// Selected index 0 shows A and hides B and C, while no selection (index -1) hides them
        /// all. Names that are not found are skipped.
        /// </summary>
        public void UpdateIndexShow()
        {
            if (UpdateControl is ZenvotiaComboBox)
            {
                ZenvotiaComboBox combo = (ZenvotiaComboBox)UpdateControl;
                string[] panelNames = UpdateCommand.Split('|');
                int idx = combo.SelectedIndex + 1;
                for (int cnt = 1; cnt < panelNames.Length; cnt++)
                {
                    Control control = ControlUtils.RecursiveFind(UpdateControl.Parent, panelNames[cnt]);
                    if (control != null)
                    {
                        if (idx == cnt)
                        {
                            control.Visible = true;
                        }
                        else
                        {
                            control.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same test as UpdateVisibleIfText but drives a checkbox. Unlike there, a named
        /// control that is not found leaves OK false, so the box is cleared.
        /// </summary>
        public void UpdateEnableIfText()
        {
            int st = "#ENABLE_IF_TEXT#".Length;
            bool OK = false;
            int en = UpdateCommand.Length;
            string com = UpdateCommand.Substring(st, en - st);
            if (com.StartsWith("#FIELD_TEXT#"))
            {
                if (String.IsNullOrEmpty(FormDesign.CreateText[MiscUtils.GetFieldNumber(com)]))
                {
                    OK = false;
                }
                else
                {
                    OK = true;
                }
            }
            else
            { // search enable if text
                Control control = ControlUtils.RecursiveFind(UpdateControl.Parent, com);
                if (control != null)
                {
                    if (String.IsNullOrEmpty(control.Text))
                    {
                        OK = false;
                    }
                    else
                    {
                        OK = true;
                    }
                }
            }
            // Direct cast: a control that is not a checkbox throws here, after the test has
            // already run.
            ZenvotiaCheckBox check = (ZenvotiaCheckBox)UpdateControl;
            if (OK)
            {
                check.ToCheck = true;
                check.Text = XMLParsing.CheckboxOnTypes[UpdateTag.Type];
                return;
            }
            check.ToCheck = false;
            check.Text = XMLParsing.CheckboxOffTypes[UpdateTag.Type];
        }

        /// <summary>
        /// Mirrors the barcode-scanner setting on a checkbox, with captions from the on/off tables
        /// indexed by the tag's Type.
        /// </summary>
        public void UpdateBarcodeLabels()
        {
            ZenvotiaCheckBox check = (ZenvotiaCheckBox)UpdateControl;
            if (theMain.TheSettings.UseBarcodeScanner)
            {
                check.ToCheck = true;
                check.Text = XMLParsing.CheckboxOnTypes[UpdateTag.Type];
                return;
            }
            check.ToCheck = false;
            check.Text = XMLParsing.CheckboxOffTypes[UpdateTag.Type];
        }

        /// <summary>
        /// Relies on the combo listing languages in the same order as SupportedLanguages. The index
        /// found there is applied only if the combo has that many items, and no match leaves the
        /// selection unchanged.
        /// </summary>
        public void UpdateLanguage()
        {
            for (int i = 0; i < theMain.SupportedLanguages.Items.Count; i++)
            {
                if (theMain.TheSettings.Language == theMain.SupportedLanguages.Items[i].ToString())
                {
                    ZenvotiaComboBox comboBox1;
                    comboBox1 = (ZenvotiaComboBox)UpdateControl;
                    if ((i >= 0) && (i < comboBox1.Items.Count))
                    {
                        comboBox1.SelectedIndex = i;
                    }
                    break;
                }
            }
        }

        public void UpdateWarningTimeout()
        {
            // Reads the control's own tag rather than UpdateTag, so an untagged control is left
            // unchanged.
            TagClass tag = UpdateControl.Tag as TagClass;
            if (tag != null)
            {
                if (theMain.TheSettings.WarningTimeout)
                {
                    UpdateControl.Text = XMLParsing.CheckboxOnTypes[tag.Type];
                }
                else
                {
                    UpdateControl.Text = XMLParsing.CheckboxOffTypes[tag.Type];
                }
            }
        }

        /// <summary>
        /// Fixed text, not read from the device.
        /// </summary>
        public void UpdateVersion()
        {
            UpdateControl.Text = "v2.0-30112023";
        }

        /// <summary>
        /// Shows one field of the printer stored in rightClickedPrinter's tag, chosen by which of
        /// the three keys starts the command.
        /// </summary>
        public void UpdateNetwork()
        {
            Settings.RemotePrinter printer = (Settings.RemotePrinter)theMain.rightClickedPrinter.Tag;
            if (UpdateCommand.StartsWith("#NETWORK_FAVOURITE_IP#"))
            {
                UpdateControl.Text = printer.IP;
            }
            else if (UpdateCommand.StartsWith("#NETWORK_FAVOURITE_MAC#"))
            {
                UpdateControl.Text = printer.MAC;
            }
            else if (UpdateCommand.StartsWith("#NETWORK_FAVOURITE_NAME#"))
            {
                UpdateControl.Text = printer.Name;
            }
        }

        /// <summary>
        /// Cost and count figures come from the thermal calculator. Foil length and label height
        /// are first read from the device and stored into the calculator, label height also
        /// recomputes total usage, and both have Spare1 of the control's tag appended as a suffix.
        /// </summary>
        public void UpdateThermal()
        {
            if (UpdateCommand.StartsWith("#THERMAL_"))
            {
                TagClass tag = UpdateControl.Tag as TagClass;
                if (UpdateCommand.StartsWith("#THERMAL_TOTAL_COST#"))
                {
                    // Total cost is rounded to three places, and cost per print below to five.
                    UpdateControl.Text = Math.Round(theMain.thermalCalculator.TotalCost(), 3).ToString();
                }
                else if (UpdateCommand.StartsWith("#THERMAL_UNIT_COST#"))
                {
                    UpdateControl.Text = theMain.thermalCalculator.PricePerUnit.ToString();
                }
                else if (UpdateCommand.StartsWith("#THERMAL_PRINT_COST#"))
                {
                    UpdateControl.Text = Math.Round(theMain.thermalCalculator.CostPerPrint(), 5).ToString();
                }
                else if (UpdateCommand.StartsWith("#THERMAL_FOIL_LENGTH#"))
                {
                    FormMain.Form.Comms.WriteMessage("READ_FOIL_LENGTH");
                    if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                    {
                        theMain.thermalCalculator.FoilLength = Convert.ToInt32(MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, "READ_FOIL_LENGTH" + "="));
                        UpdateControl.Text = theMain.thermalCalculator.FoilLength.ToString() + tag.Spare1.ToString();
                    }
                }
                else if (UpdateCommand.StartsWith("#THERMAL_LABEL_HEIGHT#"))
                {
                    FormMain.Form.Comms.WriteMessage("READ_SCRATCHPAD_LABEL_HEIGHT");
                    if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                    {
                        theMain.thermalCalculator.LabelHeight = Convert.ToInt32(MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, "READ_SCRATCHPAD_LABEL_HEIGHT" + "="));
                        UpdateControl.Text = theMain.thermalCalculator.LabelHeight.ToString() + tag.Spare1.ToString();
                        theMain.thermalCalculator.UpdateTotalUsage();
                    }
                }
                else if (UpdateCommand.StartsWith("#THERMAL_TOTAL_PRINTS#"))
                {
                    UpdateControl.Text = theMain.thermalCalculator.NumberOfPrints.ToString();
                }
                else if (UpdateCommand.StartsWith("#THERMAL_UNITS_USED#"))
                {
                    UpdateControl.Text = Math.Round(theMain.thermalCalculator.TotalUsage, 3).ToString();
                }
            }
        }

        /// <summary>
        /// Only #INK_PIXELS# queries the device: the pixel count is stored in the calculator and
        /// total usage recomputed before it is shown, and any failure there is swallowed. The other
        /// keys format calculator values, with Spare1 appended after a space for drop size and
        /// usage.
        /// </summary>
        public void UpdateInk()
        {
            if (UpdateCommand.StartsWith("#INK_PIXELS#"))
            {
                try // in case of error
                {
                    theMain.Comms.WriteMessage("READ_PIXELS_IN_SCRATCHPAD");
                    if (theMain.Comms.ReadMessage(theMain.Comms.CommsTimeout))
                    {
                        theMain.inkCalculator.PixelCount = Convert.ToInt32(MiscUtils.ZenvotiaMessage(theMain.Comms.MessageString, "READ_PIXELS_IN_SCRATCHPAD" + "="));
                        theMain.inkCalculator.UpdateTotalUsage();
                        UpdateControl.Text = theMain.inkCalculator.PixelCount.ToString();
                    }

                }
                catch
                {
                }
            }
            else if (UpdateCommand.StartsWith("#INK_DROP_SIZE#"))
            {
                UpdateControl.Text = theMain.inkCalculator.DropSizePL.ToString();
                UpdateControl.Text += " " + UpdateTag.Spare1;
            }
            else if (UpdateCommand.StartsWith("#INK_UNIT_COST#"))
            {
                UpdateControl.Text = theMain.inkCalculator.PricePerUnit.ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_VOLUME#"))
            {
                UpdateControl.Text = theMain.inkCalculator.UnitVolume.ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_PRINTS#"))
            {
                UpdateControl.Text =theMain.inkCalculator.NumberOfPrints.ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_USAGE#"))
            {
                UpdateControl.Text = Math.Round(theMain.inkCalculator.TotalUsage, 3).ToString();
                UpdateControl.Text += " " + UpdateTag.Spare1;
            }
            else if (UpdateCommand.StartsWith("#INK_TOTAL_COST#"))
            {
                UpdateControl.Text = Math.Round(theMain.inkCalculator.TotalCost(), 3).ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_PRINT_COST#"))
            {
                // Cost per print is rounded to six places, against three for the totals.
                UpdateControl.Text = Math.Round(theMain.inkCalculator.CostPerPrint(), 6).ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_UNITS_USED#"))
            {
                UpdateControl.Text = Math.Round(theMain.inkCalculator.UnitsUsed(), 3).ToString();
            }
            else if (UpdateCommand.StartsWith("#INK_TOTAL_USAGE#"))
            {
                UpdateControl.Text = Math.Round(theMain.inkCalculator.TotalUsage, 3).ToString();
            }            
        }

        /// <summary>
        /// Each '$' piece runs in turn against the same control. A '#' piece is keyed by its text
        /// up to the second '#', so "#FIELD_TEXT#3" gives "#FIELD_TEXT#" and "#SHOW_WARNING#|A|B"
        /// gives "#SHOW_WARNING#". Any other piece goes to PrepareCommand with existingCommands,
        /// and those outputs are concatenated in order.
        /// </summary>
        public string PerformByString(string outMessage, Control theControl, string existingCommands)
        {
            string[] commands = outMessage.Split('$');
            string result = String.Empty;
            foreach (string s in commands)
            {
                UpdateCommand = s;
                UpdateControl = theControl;
                if (theControl.Tag is TagClass)
                {
                    UpdateTag = (TagClass)theControl.Tag;
                }
                // Each piece's exception is swallowed, so an empty piece (for example after a
                // trailing '$'), an unknown key or a failing handler does not stop the later
                // pieces.
                try
                {
                    if (s[0] == '#')
                    {
                        // A piece with only one '#' makes the inner IndexOf return -1, giving an
                        // empty key. That lookup fails and is swallowed.
                        PerformUpdateByString[UpdateCommand.Substring(0, UpdateCommand.IndexOf('#', UpdateCommand.IndexOf('#') + 1) + 1)]();
                    }
                    else
                    {
                        result += theMain.PrepareCommand(s, existingCommands);
                    }
                }
                catch (Exception)
                {
                }

            }
            return result;
        }

       

        /// <summary>
        /// The bit settings and the control are stored before the lookup. Any failure, including a
        /// type missing from the table or an exception in the handler, is swallowed.
        /// </summary>
        public void PerformByType(Control theControl, int bitno, int bitstyle)
        {
            try
            {
                ResponseBitNo = bitno;
                ResponseBitStyle = bitstyle;
                ResponseControl = theControl;
                PerformUpdateByTypes[theControl.GetType()]();
            }
            catch (Exception)
            {
            }
        }

        #region UpdateByType

        /// <summary>
        /// Spare1 lists bitmap files, Response indexes that list, and Memory keeps the index shown
        /// so a file is loaded only on a change. With Spare1 "off.bmp|on.bmp", Response "1" loads
        /// BMP\on.bmp and sets Memory to 1; a further "1" loads nothing.
        /// </summary>
        public void UpdatePictureBox()
        {      
            PictureBox pb = (PictureBox)ResponseControl;
            if (Response.Length > 0)
            {
                string[] strArr = ResponseTag.Spare1.Split('|');
                int num = Convert.ToInt16(Response);
                if (num != ResponseTag.Memory)
                {
                    ResponseTag.Memory = num;
                    pb.Image = new Bitmap(FormMain.AppPath + "BMP\\" + strArr[ResponseTag.Memory]);
                }
            }
        }

        public void UpdateProgressBar()
        {

            ZenvotiaProgressBar kpb = (ZenvotiaProgressBar)ResponseControl;
            // Parsed as a double and truncated toward zero, so "42.7" gives 42. A value outside
            // Minimum..Maximum is ignored.
            int x = (Int32)Convert.ToDouble(Response);
            if (x >= kpb.Minimum && x <= kpb.Maximum)
            {
                kpb.Value = x;
            }
        }

        public void UpdateZenvotiaButton()
        {
            ZenvotiaButton kb = (ZenvotiaButton)ResponseControl;
            // With Spare1, Response indexes a '|' list of colours, and a bad index or number
            // leaves the colour as it was. Without Spare1, the reply becomes the button text.
            if (ResponseTag.Spare1.Length > 0)
            {
                string[] strArr = ResponseTag.Spare1.Split('|');
                try
                {
                    kb.BackColor = MiscUtils.ReturnColour(strArr[Convert.ToInt32(Response)]);
                }
                catch
                {
                }
            }
            else
            {
                kb.Text = Response;
            }
        }

        public void UpdateZenvotiaTextBox()
        {
            ZenvotiaTextBox kb = (ZenvotiaTextBox)ResponseControl;
            // An empty reply keeps the current text.
            if (Response.Length > 0)
                kb.Text = Response;
        }

        public void UpdateZenvotiaCheckBox()
        {
            ZenvotiaCheckBox kc = (ZenvotiaCheckBox)ResponseControl;
            // Only the first character counts, so "1" or "10" checks the box and "0" clears it. An
            // empty Response throws, and PerformByType swallows it.
            if (Response[0] == '1')
            {
                kc.ToCheck = true;
                kc.Text = XMLParsing.CheckboxOnTypes[ResponseTag.Type];
            }
            else
            {
                kc.ToCheck = false;
                kc.Text = XMLParsing.CheckboxOffTypes[ResponseTag.Type];
            }
        }

        public void UpdateZenvotiaUpDown()
        {
            ZenvotiaUpDown ud = (ZenvotiaUpDown)ResponseControl;
            ud.Value = Convert.ToDecimal(Response);
        }

        public void UpdateZenvotiaComboBox()
        {
            ZenvotiaComboBox cb = (ZenvotiaComboBox)ResponseControl;
            // The tag's Type acts as an offset here: Response "3" with Type 1 selects index 2.
            cb.SelectedIndex = Convert.ToInt32(Response) - ResponseTag.Type;
        }

        /// <summary>
        /// The first matching ResponseCommand prefix wins, and the bit-label and plain-reply
        /// branches run only when none of them match. Spare1 is appended as a suffix after
        /// whichever branch ran.
        /// </summary>
        public void UpdateLabel()
        {
            Label lbl = (Label)ResponseControl;
            if (ResponseCommand.StartsWith("TIME"))
            {
                // Keeps the first five characters, so "12:34:56" shows "12:34". A shorter reply
                // throws.
                lbl.Text = Response.Substring(0, 5);
            }                                  
            else if(ResponseCommand.StartsWith("READ_ERROR_SLOT"))
            {
                string shortMessage = String.Empty;
                string message = String.Empty;
                string code = String.Empty;

                theMain.ConvertErrorMessage(Response, ref code, ref shortMessage, ref message);
                lbl.Text = code + " " + shortMessage + " " + message;
            }
            else if (ResponseCommand.StartsWith("READ_LABEL_FILENAME"))
            {
                // Takes the text after "LABEL_FILENAME=" from the full MessageString rather than
                // from Response.
                lbl.Text = LabelDesign.ConvertAsciiToUnicode(theMain.Comms.MessageString.Substring(theMain.Comms.MessageString.IndexOf("LABEL_FILENAME=") + "LABEL_FILENAME=".Length));
            }
            else if (ResponseCommand.StartsWith("READ_FONT_LIST")) 
            {
                // Parses ResponseCommand itself, not Response, taking each "NAME=" entry through
                // its CRLF and adding "\n". "NAME=A\r\nNAME=B\r\n" gives "A\r\n\nB\r\n\n". An
                // entry with no CRLF after it contributes one character.
                string font = ResponseCommand;
                lbl.Text = String.Empty;
                while (true)
                {
                    int index = font.IndexOf("NAME=");
                    if (index < 0) break;
                    font = font.Substring(index + "NAME=".Length);
                    lbl.Text += font.Substring(0, font.IndexOf("\r\n") + "\r\n".Length) + "\n";
                }
            }

            //convert delay to thermal timings
            else if (ResponseCommand.StartsWith("READ_PRINT_DELAY") && FormMain.HeadSubType == "CONTINUOUS")
            {
                double val;
                if (double.TryParse(Response, out val))
                {
                    // A reply of "125" shows "12.5". Text that is not a number leaves the label
                    // unchanged.
                    lbl.Text = ((double)(val / 10)).ToString();
                }
            }

            else if (ResponseBitNo > 0) // it is a bit label
            {
                // ResponseBitNo is a mask: Response "5" with mask 4 gives 4 and shows on, while
                // the same reply with mask 2 gives 0 and shows off.
                int answer = Convert.ToInt16(Response) & ResponseBitNo;
                if (ResponseBitStyle == 0)
                {
                    if (answer > 0)
                    {
                        // Uses entry 0 of the on/off tables rather than the tag's Type.
                        lbl.Text = XMLParsing.CheckboxOnTypes[0];
                        lbl.ForeColor = Color.Green;
                    }
                    else
                    {
                        lbl.Text = XMLParsing.CheckboxOffTypes[0];
                        lbl.ForeColor = Color.Red;
                    }
                }
                else // numeric
                {
                    if (answer > 0)
                    {
                        lbl.Text = "1";
                        lbl.ForeColor = Color.Green;
                    }
                    else
                    {
                        lbl.Text = "0";
                        lbl.ForeColor = Color.Red;
                    }
                }
            }
            else if (Response.Length > 0)
            {
                lbl.Text = Response;
            }         
            if (!String.IsNullOrEmpty(ResponseTag.Spare1))
            {
                lbl.Text = lbl.Text + " "+ ResponseTag.Spare1;
            }
        }


        #endregion
    }
}
