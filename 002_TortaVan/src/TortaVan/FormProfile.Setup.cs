/*
 * Sets up the profile form and its editing handlers. The constructor configures the scope chart's
 * zooming, colours and grid, and fills the colour pickers and the list of recordable scope
 * columns. It also loads motor settings, attaches tooltips, hangs one shared copy/paste menu on
 * two grids, and reloads the last saved block profile from XML in the executable's folder. The
 * Comms object is taken from the main form and given a larger read buffer here. A right-click on
 * either grid opens the shared menu, and its handler routes to copy, paste or select-all for
 * whichever grid opened it. The add-block handler turns the editor controls into a Block, either
 * replacing the block with the same name or appending a new one. Both it and the clear handler
 * then redraw through VisualiseBlocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Data;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace TortaVan
{
   public partial class FormProfile : Form
    {
        /// <summary>
        /// Folder of the entry assembly with a trailing backslash, so a file name can be appended
        /// directly; the constructor reads LastProfile.xml from here.
        /// </summary>
        public string appPath= Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location)+"\\";
        int DataHeader = 2;    // number of words in scope data structure
        int FoilSensorMinimum = -1;
        int FoilSensorMaximum = -1;
        ScopeEvent DataEvent = new ScopeEvent(string.Empty, 0, 0);

        //---------------------------------------------------------------------
        public FormProfile()
        {
            // InitializeComponent has to run first, because every control touched below, from
            // chartScope to the tooltip targets, is created by it.
            InitializeComponent();
            // The MotorSettings object is created with this form and must exist before
            // LoadSettings is called on it further down.
            motorSettings = new MotorSettings(this);

            Comms = FormMain.Form.Comms;
            // The buffer is replaced on the Comms object shared with the main form. Worked size:
            // 125000 reads times 3 words is 375000 words, and at two bytes per word that gives
            // 750000 bytes.
            Comms.Buffer = new byte[750000]; // set buffer size for reading - 125000 data reads * 3 words per read
            // BlockList starts as an empty list, so it is not null even when LastProfile.xml is
            // absent or fails to load below.
            BlockList = new List<Block>();

            // apply scope title
            textBoxScopeTitle_TextChanged(null, null);

            // enable cursors / user control for zooming (on x and y)
            chartScope.ChartAreas[0].CursorX.IsUserEnabled = true;
            // With Interval 0 the cursor and the dragged selection are not snapped to any step, so
            // a range on X can start and end at any value.
            chartScope.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chartScope.ChartAreas[0].CursorX.Interval=0;

            // Zoomable lets a drag selection zoom the X view, the scroll bar shows all its
            // buttons, and SmallScrollMinSize 0 puts no lower bound on the small scroll step.
            chartScope.ChartAreas[0].AxisX.ScaleView.Zoomable=true;
            chartScope.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
            chartScope.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 0;

            // Y gets the same cursor, selection and zoom set-up as X, so a dragged rectangle can
            // zoom both axes.
            chartScope.ChartAreas[0].CursorY.IsUserEnabled = true;
            chartScope.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
            chartScope.ChartAreas[0].CursorY.Interval = 0;

            chartScope.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            chartScope.ChartAreas[0].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
            chartScope.ChartAreas[0].AxisY.ScaleView.SmallScrollMinSize = 0;

            // Series are looked up by name, so the chart must already hold series Line1 to Line8;
            // a missing name throws here and stops the constructor.
            chartScope.Series["Line1"].Color = Color.RoyalBlue;
            chartScope.Series["Line2"].Color = Color.Red;
            chartScope.Series["Line3"].Color = Color.Green;
            chartScope.Series["Line4"].Color = Color.Orange;
            chartScope.Series["Line5"].Color = Color.SteelBlue;
            chartScope.Series["Line6"].Color = Color.Crimson;
            chartScope.Series["Line7"].Color = Color.LawnGreen;
            chartScope.Series["Line8"].Color = Color.SandyBrown;

            // X starts at 0 with a label and major grid line every 20 and minor lines every 10.
            // For example, an axis running to 100 gets labels 0, 20, 40, 60, 80, 100, with minor
            // lines between them at 10, 30, 50, 70, 90.
            chartScope.ChartAreas[0].AxisX.Minimum = 0;
            chartScope.ChartAreas[0].AxisX.Interval = 20;
            chartScope.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
            chartScope.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Gray;
            chartScope.ChartAreas[0].AxisX.MinorGrid.Interval = 10;
            chartScope.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chartScope.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.DimGray;
            chartScope.ChartAreas[0].AxisX.MajorGrid.Interval = 20;
            // ElementPosition values are percentages of the chart control: the plot area starts 1%
            // from the left and 7% from the top, and spans 98% of the width and 85% of the height.
            chartScope.ChartAreas[0].Position = new ElementPosition(1, 7, 98, 85);

            // Custom number formats: "#" shows whole numbers and "#.#" at most one decimal place,
            // so 12.34 shows as 12.3; under both, a value of zero prints as an empty label.
            chartScope.ChartAreas[0].AxisX.LabelStyle.Format = "#";
            chartScope.ChartAreas[0].AxisY.LabelStyle.Format = "#.#";

            // Every KnownColor name goes into all three colour combo boxes in the same order, so a
            // given index means the same colour in each of them.
            foreach (string sColour in Enum.GetNames(typeof(KnownColor)))
            {
                comboBoxMinorGridColour.Items.Add(sColour);
                comboBoxMajorGridColour.Items.Add(sColour);
                comboBoxChartAreaColour.Items.Add(sColour);
            }

            // setup the scope data selection checkboxes
            checkedListBoxScopeColumns.Items.Clear();
            // The position of each item is fixed by the order of these calls, and its text comes
            // from GetColumnName; reordering the calls changes which scope column sits at each
            // checked index.
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.TARGET_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ACTUAL_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.START_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.END_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ACCELERATION));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.TARGET_DISTANCE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ACTUAL_DISTANCE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.DURATION));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.TORQUE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.CURRENT_SENSE_ANALOGUE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.VOLTAGE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.LINEAR_DISTANCE));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.LINEAR_DISTANCE_PART));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ADDITIONAL_SENSOR_DATA));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ACTUAL_DISTANCE_PART));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.ADDITIONAL_SENSOR_DATA2));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.LINEAR_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.LINEAR_ACCELERATION));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.LINEAR_DISTANCE_COMBINED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.BLANKER));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.FOIL_ANGLE_SPEED));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.FOIL_ANGLE_ACCEL));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.FOIL_ANGLE_DIST));
            checkedListBoxScopeColumns.Items.Add(GetColumnName((int)SCOPE_DATA.FOIL_DIAMETER));

            // load the motor settings file
            motorSettings.LoadSettings(FormMain.SettingPath, "MotorSettings.txt");

            // setup tooltips
            ToolTip tt = new ToolTip();
            // One ToolTip instance serves every control below. Delays are in milliseconds: a hint
            // appears after 2 s of hovering and stays 5 s, and moving to another control reshows
            // after 0.5 s.
            tt.UseAnimation = true;
            tt.ToolTipIcon = ToolTipIcon.Info;
            tt.ToolTipTitle = "Hint";
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 2000;
            tt.ReshowDelay = 500;

            tt.SetToolTip(buttonReadFoilSensorData, "Read the selected foil sensors data and show it on a graph");
            tt.SetToolTip(buttonReadFoilDistance, "Read the foil distance measurement e.g READ_FOIL_DISTANCE");
            tt.SetToolTip(buttonAdjustFoilSensorDown, "Adjust the foil sensor calibration value down e.g SET_FOIL_SENSOR_ADJUSTMENT -0.1");
            tt.SetToolTip(buttonAdjustFoilSensorUp, "Adjust the foil sensor calibration value down e.g SET_FOIL_SENSOR_ADJUSTMENT 0.1");
            tt.SetToolTip(buttonStoreFoilAdjustment, "Tell the foil motor to store the adjustment value e.g STORE_FOIL_SENSOR_ADJUSTMENT");
            tt.SetToolTip(buttonClipBoardFoilData, "Save the latest foil sensor data to clipboard in CSV format");
            tt.SetToolTip(radioButtonFoilSensor1, "Select to user foil sensor 1 for readings");
            tt.SetToolTip(radioButtonFoilSensor2, "Select to user foil sensor 2 for readings");
            tt.SetToolTip(buttonRefDistance, "Set the foil reference distance and foil radius");
            tt.SetToolTip(textBoxReferenceDistance, "Enter the foil reference distance here in mm");
            tt.SetToolTip(buttonFoilResetZoom, "Use to reset the zoom on the chart. Zoom by clicking and dragging a rectangle on the chart");
            tt.SetToolTip(buttonFoilChartToPNG, "Save the current foil chart as an image file to the exe directory");
            tt.SetToolTip(radioButtonZoom, "Indicates chart interface zooming is enabled");
            tt.SetToolTip(radioButtonSelect, "Indicates chart interface selection is enabled");

            tt.SetToolTip(buttonRequestPrint, "Print the label using the loaded profile");

            tt.SetToolTip(buttonLoadScopeData, "Load a previously saved scope buffer from a text file and display it");
            tt.SetToolTip(buttonSaveScopeData, "Save the current scope buffer to a text file");
            tt.SetToolTip(buttonReadFoilScope, "Read the foil scope data from the printhead and display it in the chart e.g READ_SCOPE_DATA 1");
            tt.SetToolTip(buttonReadCarriageScope, "Read the carriage scope data from the printhead and display it in the chart e.g READ_SCOPE_DATA 0");
            tt.SetToolTip(buttonClearScope, "Clear the scope graph");
            tt.SetToolTip(buttonScopeData, "Send a command to clear the scope data e.g CLEAR_SCOPE_DATA");
            tt.SetToolTip(buttonChartScope, "Save the current foil chart as an image file to the exe directory");
            tt.SetToolTip(buttonCopyScope, "Save the latest scope data to clipboard in CSV format");
            tt.SetToolTip(textBoxScopeTitle, "Enter the title to appear on the graph");
            tt.SetToolTip(buttonResetZoom, "Use to reset the zoom on the chart. Zoom by clicking and dragging a rectangle on the chart");

            tt.SetToolTip(buttonLoadProfile, "Load a saved XML profile file");
            tt.SetToolTip(buttonSaveProfile, "Save the current profile to an XML file");
            tt.SetToolTip(buttonClearProfile, "Clear the currently loaded profile");
            tt.SetToolTip(buttonAddBlock, "Add a new block the list. A name and block type must be chosen.");
            tt.SetToolTip(buttonSendProfile, "Send the block profile to the printer e.g SET_DIAG_PROFILE");
            tt.SetToolTip(buttonRunProfile, "Run the profile on the printer e.g TEST_DIAG_PROFILE");
            tt.SetToolTip(label5, "Enter the name of the block. Each block must have a unique name");
            // The block-type radio buttons decide Block.Type in buttonAddBlock_Click, and one of
            // them must be checked before a block can be saved.
            tt.SetToolTip(radioButtonType1, "Block termination 1 - Duration determines end of block");
            tt.SetToolTip(radioButtonType2, "Block termination 2 - Distance determines end of block");
            tt.SetToolTip(radioButtonType3, "Block termination 3 - Speed determines end of block");
            tt.SetToolTip(radioButtonType4, "Block type 4 - Description");
            // The slot chosen with these buttons is what buttonAddBlock_Click stores as
            // Block.SlotNumber.
            tt.SetToolTip(radioButtonProfileSlot1, "Slot position 1 replaces these profiles - For carriage cpu - printing, for foil cpu - print index, for head cpu - head down");
            tt.SetToolTip(radioButtonProfileSlot2, "Slot position 2 replaces these profiles - For carriage cpu - park / magazine out, for foil cpu - magazine out, for head cpu - head up");
            tt.SetToolTip(radioButtonProfileSlot3, "Slot position 3 replaces these profiles - For carriage cpu - standby / magazine in, for foil cpu - magazine in, for head cpu - head park");
            tt.SetToolTip(radioButtonProfileSlot4, "Slot position 4 replaces these profiles - For carriage cpu - Unused, for foil cpu - Unused, for head cpu - set height");
            tt.SetToolTip(radioButtonProfileSlot5, "Slot position 5 replaces these profiles - Unused");
            // radioButtonOperationMode1 to 9 are mapped one-to-one to OpMode.Mode1 to Mode9 in
            // buttonAddBlock_Click.
            tt.SetToolTip(radioButtonOperationMode1, "Op mode 1 - Rotor-Angle Feedback Current PID Mode (Torque mode)");
            tt.SetToolTip(radioButtonOperationMode2, "Op mode 2 - Rotor-angle Feedback Voltage Mode");
            tt.SetToolTip(radioButtonOperationMode3, "Op mode 3 - Open Loop Voltage-Speed mode");
            tt.SetToolTip(radioButtonOperationMode4, "Op mode 4 - Speed PID ( + Current PID)");
            tt.SetToolTip(radioButtonOperationMode5, "Op mode 5 - Ramp + Speed PID + Current PID ");
            tt.SetToolTip(radioButtonOperationMode6, "Op mode 6 - Distance PID ( + speed PID + current PID)");
            tt.SetToolTip(radioButtonOperationMode7, "Op mode 7 - Position Hold");
            tt.SetToolTip(radioButtonOperationMode8, "Op mode 8 - Tension Mode / Force Mode (Foil)");
            tt.SetToolTip(radioButtonOperationMode9, "Op mode 9 - Linear Distance PID Mode (Foil)");

            tt.SetToolTip(buttonDeleteBlock, "Delete the selected block");
            tt.SetToolTip(buttonMoveUp, "Change the block position in the list. Move it up");
            tt.SetToolTip(buttonMoveDown, "Change the block position in the list. Move it down");
            tt.SetToolTip(buttonDuplicate, "Create a copy of the current block");

            tt.SetToolTip(buttonCopyArray, "Copy the C style array to the clipboard. Used for copying a profile into the source code");
            tt.SetToolTip(radioButtonCarriage, "Use the carriage motor with this block");
            tt.SetToolTip(radioButtonHead, "Use the head motor with this block");
            tt.SetToolTip(radioButtonFoil1, "Use the foil motor 1 with this block");
            tt.SetToolTip(radioButtonFoil2, "Use the foil motor 2 with this block");
            tt.SetToolTip(radioButtonForward, "Set the direction of the motor to forward");
            tt.SetToolTip(radioButtonReverse, "Set the direction of the motor to reverse");
            tt.SetToolTip(label10, "The IP address of the printer to connect to");
            tt.SetToolTip(labelPort, "The port to connect to on the printer");
            tt.SetToolTip(buttonDisconnect, "Disconnect the current TCP connection");
            tt.SetToolTip(buttonConnections, "Dtart the control panel network connections applet");
            tt.SetToolTip(buttonScopeParameters, "Send the scope parameter variables to the printhead e.g SET_SCOPE_SAMPLE_RATE, SET_SCOPE_TRIGGER_DELAY and SET_SCOPE_MODE");
            tt.SetToolTip(buttonSaveSettings, "Click to save the settings on this page");
            tt.SetToolTip(buttonOpenSettingsFile, "Open the settings file into notepad");
            tt.SetToolTip(buttonClearLog, "Clear the log file");
            tt.SetToolTip(textBoxColumnNames, "Displays the names of the columns contained in the currently drawn scope data");
            tt.SetToolTip(checkedListBoxScopeColumns, "Here the User can select the columns that the printhead records in the scope data");

            //---------
            contextMenu = new ContextMenu();

            // One menu serves both grids. All three items share ContextMenuItem_Click, which tells
            // them apart by their text and finds the grid through SourceControl.
            contextMenu.MenuItems.Add("Copy", new EventHandler(ContextMenuItem_Click));
            contextMenu.MenuItems.Add("Paste", new EventHandler(ContextMenuItem_Click));
            contextMenu.MenuItems.Add("Select all", new EventHandler(ContextMenuItem_Click));
            // dataGridView_MouseDown shows the grid's own ContextMenu, so it relies on the menu
            // being assigned to each grid here.
            dataGridViewContTable.ContextMenu = contextMenu;
            dataGridViewTempTable.ContextMenu = contextMenu;

            //------------- load the last profile
            try
            {
                // If the file is missing the load is skipped without a message, and BlockList
                // stays the empty list created above.
                string filename = appPath + "LastProfile.xml";
                if (File.Exists(filename))
                {
                    using (StreamReader reader = new StreamReader(filename))
                    {
                        // The root name "Profile" must match the file's root element; otherwise
                        // Deserialize throws and the catch below logs the message. Each list entry
                        // is read back as a Block.
                        XmlSerializer ProfileSerializer = new XmlSerializer(typeof(List<Block>), new XmlRootAttribute("Profile"));
                        BlockList = (List<Block>)ProfileSerializer.Deserialize(reader);

                        // VisualiseBlocks redraws from BlockList, so it is called only after the
                        // loaded list has been assigned.
                        VisualiseBlocks();

                        AddDebugMessage("Profile loaded " + filename);
                    }
                }
            }
            catch (Exception ex)
            {
                // A read or parse error is written to the debug log instead of stopping form
                // creation; if Deserialize threw, BlockList is still the empty list from above.
                AddDebugMessage(ex.Message.ToString());
            }
        }
        //--------------------------------------------------
        private void ContextMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on, which lets one shared menu act
            // on either grid; the cast assumes the menu is attached only to DataGridViews.
            DataGridView dataGridView = (DataGridView)contextMenu.SourceControl;
            // The item text is upper-cased before matching, so "Select all" reaches the "SELECT
            // ALL" case; text with no matching case does nothing.
            switch ((sender as MenuItem).Text.ToUpper())
            {
                case "COPY":
                    CopyData(dataGridView);
                    break;
                case "PASTE":
                    PastData(dataGridView);
                    break;
                case "SELECT ALL":
                    SelectAllData(dataGridView);
                    break;
            }
        }
        //--------------------------------------------------
        private void CopyData(DataGridView dataGridView)
        {
            // Copy runs only when at least one cell is selected; GetClipboardContent builds the
            // clipboard data from the selected cells.
            if (dataGridView.GetCellCount(DataGridViewElementStates.Selected) > 0)
            {
                try
                {
                    // An ExternalException from the clipboard, for example when another process
                    // holds it open, is swallowed, so the copy does nothing without telling the
                    // user.
                    Clipboard.SetDataObject(dataGridView.GetClipboardContent());
                }
                catch (System.Runtime.InteropServices.ExternalException)
                { }
            }
        }
        //--------------------------------------------------
        private void PastData(DataGridView dataGridView)
        {
            // Paste starts at the current cell and fills rightwards and downwards, one clipboard
            // line per row and one tab-separated field per column.
            DataObject d = (DataObject)Clipboard.GetDataObject();
            if (d.GetDataPresent(DataFormats.Text))
            {
                // This warning message isn't for system's conformance. it's for controlling of the pasting process
                if (dataGridView.CurrentCell == null)
                {
                    MessageBox.Show("Please select a cell where to start pasting");
                    return;
                }
                int r = dataGridView.CurrentCell.RowIndex;
                int c = dataGridView.CurrentCell.ColumnIndex;
                int cStart = c;
                // Trailing CR and LF characters are trimmed first so a final line break adds no
                // empty row, then the text is split on "\r\n". Example: "1\t2\r\n3\t4\r\n" becomes
                // the two lines "1\t2" and "3\t4". Text separated only by "\n" stays one line.
                string[] lines = Regex.Split(d.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                if (lines == null || lines.Length == 0)
                {
                    return;
                }

                // The fit check looks at the first line only. Its field count must not exceed the
                // columns from the current one to the end, and the line count must not exceed the
                // rows from the current one down. Example: 5 columns with current column 3 leaves
                // 2, so a 3-field line is rejected.
                if (Regex.Split(lines[0], "\t").Length > dataGridView.Columns.Count - c || dataGridView.Rows.Count - r < lines.Length)
                {
                    MessageBox.Show("Clipboard data does not fit the selected cells or datagridview");
                    return;
                }
                foreach (string ln in lines)
                {
                    if (r >= dataGridView.Rows.Count)
                    {
                        break;
                    }
                    // Each clipboard line restarts at the column where pasting began, keeping the
                    // pasted block rectangular.
                    c = cStart;
                    try
                    {
                        string[] sCells = Regex.Split(ln, "\t");
                        foreach (string cell in sCells)
                        {
                            // Only the first line was checked for width, so a later, longer line
                            // is cut at the last column here rather than rejected.
                            if (c >= dataGridView.Columns.Count)
                            {
                                break;
                            }

                            if (cell != null)
                            {
                                // Text is converted to the cell's ValueType with
                                // Convert.ChangeType, so "12" becomes the integer 12 in an Int32
                                // column.
                                dataGridView[c, r].Value = Convert.ChangeType(cell, dataGridView[c, r].ValueType);
                            }
                            c++;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // A failed conversion jumps to the catch above and drops the rest of that
                    // line; r still advances, so the next clipboard line goes to the next row.
                    r++;
                }
            }
        }
        //--------------------------------------------------
        private void SelectAllData(DataGridView dataGridView)
        {
            // Selects every cell the grid's selection mode allows, ready for Copy.
            dataGridView.SelectAll();
        }
        //--------------------------------------------------
        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; it is shown at the click point in the grid's
            // own coordinates, using the ContextMenu assigned in the constructor.
            if (e.Button == MouseButtons.Right)
            {
                // Get the DataGridView object of the mouse
                DataGridView dataGridView = sender as DataGridView;

                // Get the reference of ContextMenu of the control and show
                dataGridView.ContextMenu.Show(dataGridView, new Point(e.X, e.Y));
            }
        }
        //------------------------------------------------------------------
        private void buttonAddBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means no block with this name exists yet; a non-negative value is the index
                // to overwrite at the end.
                int nReplaceIndex = -1;

                // Names identify blocks, so an empty name is refused before anything is read or
                // changed.
                if (textBoxName.Text == string.Empty)
                {
                    AddDebugMessage("Error: Name cannot be empty");
                    return;
                }

                // check if block name exists    
                Block b = null;
                // When the name matches, b is the very object held in BlockList, so each
                // assignment below changes the stored block directly; storing it back at the end
                // puts the same object in place.
                int nIndex = FindNamedBlock(textBoxName.Text);
                if (nIndex >= 0)
                {
                    nReplaceIndex = nIndex;
                    b = BlockList[nIndex];
                }

                // With no match, a fresh Block starts from its default values, and those defaults
                // remain for any option group with nothing checked.
                if (b == null)
                {
                    b = new Block();
                }

                //-------- first check if required data exists 
                if (radioButtonType1.Checked || radioButtonType2.Checked || radioButtonType3.Checked || radioButtonType4.Checked)
                {
                    // save name
                    b.Name = textBoxName.Text;

                    // save profile slot
                    if (radioButtonProfileSlot1.Checked)
                    {
                        // If no slot button is checked, SlotNumber keeps its previous value (the
                        // edited block's old slot or a new block's default); the operation-mode
                        // and drive groups below follow the same rule.
                        b.SlotNumber = ProfileSlot.Slot1;
                    }
                    else if (radioButtonProfileSlot2.Checked)
                    {
                        b.SlotNumber = ProfileSlot.Slot2;
                    }
                    else if (radioButtonProfileSlot3.Checked)
                    {
                        b.SlotNumber = ProfileSlot.Slot3;
                    }
                    else if (radioButtonProfileSlot4.Checked)
                    {
                        b.SlotNumber = ProfileSlot.Slot4;
                    }
                    else if (radioButtonProfileSlot5.Checked)
                    {
                        b.SlotNumber = ProfileSlot.Slot5;
                    }

                    // save block type
                    if (radioButtonType1.Checked)
                    {
                        // The enclosing check guarantees that one of these four type branches is
                        // taken.
                        b.Type = BlockType.Type1;
                    }
                    else if (radioButtonType2.Checked)
                    {
                        b.Type = BlockType.Type2;
                    }
                    else if (radioButtonType3.Checked)
                    {
                        b.Type = BlockType.Type3;
                    }
                    else if (radioButtonType4.Checked)
                    {
                        b.Type = BlockType.Type4;
                    }

                    // save operation mode
                    if (radioButtonOperationMode1.Checked)
                    {
                        // The mode is stored as an int, so the Block holds the number behind the
                        // OpMode value rather than the enum.
                        b.OperationalMode = (int)OpMode.Mode1;
                    }
                    else if (radioButtonOperationMode2.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode2;
                    }
                    else if (radioButtonOperationMode3.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode3;
                    }
                    else if (radioButtonOperationMode4.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode4;
                    }
                    else if (radioButtonOperationMode5.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode5;
                    }
                    else if (radioButtonOperationMode6.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode6;
                    }
                    else if (radioButtonOperationMode7.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode7;
                    }
                    else if (radioButtonOperationMode8.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode8;
                    }
                    else if (radioButtonOperationMode9.Checked)
                    {
                        b.OperationalMode = (int)OpMode.Mode9;
                    }

                    // save drive choice
                    if (radioButtonCarriage.Checked)
                    {
                        b.Drive = Motor.Carriage;
                    }
                    else if (radioButtonFoil1.Checked)
                    {
                        b.Drive = Motor.Foil1;
                    }
                    else if (radioButtonFoil2.Checked)
                    {
                        b.Drive = Motor.Foil2;
                    }
                    else if (radioButtonHead.Checked)
                    {
                        b.Drive = Motor.Head;
                    }

                    // save direction choice
                    if (radioButtonForward.Checked)
                    {
                        // Direction has no unset case: anything other than Forward is saved as
                        // Reverse.
                        b.Direction = Direction.Forward;
                    }
                    else
                    {
                        b.Direction = Direction.Reverse;
                    }

                    // Each numeric box is parsed as a 16-bit signed value. An empty or non-numeric
                    // box throws FormatException, and a value outside -32768 to 32767 throws
                    // OverflowException. Either one lands in the catch at the end, which skips the
                    // add or replace; fields assigned before the failing one are already set on b.
                    b.StartSpeed = Convert.ToInt16(textBoxStartSpeed.Text);
                    b.EndSpeed = Convert.ToInt16(textBoxEndSpeed.Text);
                    b.Acceleration = Convert.ToInt16(textBoxAcceleration.Text);
                    b.Distance = Convert.ToInt16(textBoxDistance.Text);

                    // save distance type
                    if (radioButtonAbsoluteDistance.Checked)
                        b.DistanceType = 0; // absolute
                    else
                        b.DistanceType = 1; // relative

                    // Both distance kinds use the same coding: 0 for absolute and 1 for relative,
                    // decided for LinearDistance by radioButtonAbsLinearDistance.
                    b.LinearDistance = Convert.ToInt16(textBoxLinearDistance.Text);

                    if (radioButtonAbsLinearDistance.Checked)
                        b.LinearDistanceType = 0; // absolute
                    else
                        b.LinearDistanceType = 1; // relative

                    b.Torque = Convert.ToInt16(textBoxTorque.Text);
                    b.Duration = Convert.ToInt16(textBoxDuration.Text);
                    b.Voltage = Convert.ToInt16(textBoxVoltage.Text);
                    b.ParamA = Convert.ToInt16(textBoxParamA.Text);
                    b.ParamB = Convert.ToInt16(textBoxParamB.Text);
                    b.ParamC = Convert.ToInt16(textBoxParamC.Text);
                    b.ParamD = Convert.ToInt16(textBoxParamD.Text);
                    b.ParamE = Convert.ToInt16(textBoxParamE.Text);
                    b.ParamF = Convert.ToInt16(textBoxParamF.Text);
                    b.Current = Convert.ToInt16(textBoxCurrent.Text);
                    b.K_ID = Convert.ToInt16(textBoxKID.Text);
                    b.K_II = Convert.ToInt16(textBoxKII.Text);
                    b.K_IP = Convert.ToInt16(textBoxKIP.Text);
                    b.K_SD = Convert.ToInt16(textBoxKSD.Text);
                    b.K_SI = Convert.ToInt16(textBoxKSI.Text);
                    b.K_SP = Convert.ToInt16(textBoxKSP.Text);
                    // K_SP_2ndParam is not read from a text box: it is 1 when radioButtonUseSysPID
                    // is checked, else 0.
                    b.K_SP_2ndParam = radioButtonUseSysPID.Checked ? 1 : 0;
                    b.K_DD = Convert.ToInt16(textBoxKDD.Text);
                    b.K_DI = Convert.ToInt16(textBoxKDI.Text);
                    b.K_DP = Convert.ToInt16(textBoxKDP.Text);
                    b.Tension = Convert.ToInt16(textBoxTension.Text);

                    // save distance choice
                    if (radioButtonLinearDistanceType.Checked)
                    {
                        // Only the linear-distance button decides here: checked gives 1 (linear),
                        // anything else gives 0 (angular).
                        b.DistanceChoice = 1;   // linear distance
                    }
                    else
                    {
                        b.DistanceChoice = 0;   // angular distance
                    }

                    if (!radioButtonSynchOutNone.Checked)
                    {
                        // An active synch-out needs both an ID and a value. The chosen SCOPE_DATA
                        // status constant becomes the type, and if none of the six condition
                        // buttons is checked, the previous SynchOutType stays.
                        b.SynchOutID = Convert.ToInt16(textBoxSynchOutID.Text);
                        b.SynchOutValue = Convert.ToInt16(textBoxSynchOutValue.Text);
                        if (radioButtonSynchOutStart.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_START_BIT;
                        }
                        else if (radioButtonSynchOutEnd.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_END_BIT;
                        }
                        else if (radioButtonSynchOutGreaterSpeed.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_SYNCH_OUTSPEED;
                        }
                        else if (radioButtonSynchOutLessSpeed.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_SYNCH_OUTSTOP;
                        }
                        else if (radioButtonSynchOutGreaterDist.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_SYNCH_OUTDISTASSIGNED;
                        }
                        else if (radioButtonSynchOutLessDist.Checked)
                        {
                            b.SynchOutType = (int)SCOPE_DATA.STATUS_SYNCH_OUTDISTNOTASSIGNED;
                        }
                    }
                    else
                    {
                        // disable synchronisation
                        b.SynchOutType = 0;
                        // Turning synch-out off zeroes the type and ID, and SynchOutValue keeps
                        // whatever it held.
                        b.SynchOutID = 0;
                    }

                    if (!radioButtonSynchInNone.Checked)
                    {
                        // Synch-in takes only an ID and a start or end condition, with no value.
                        // With neither condition checked, the previous SynchInType stays.
                        b.SynchInID = Convert.ToInt16(textBoxSynchInID.Text);
                        if (radioButtonSynchInStart.Checked)
                        {
                            b.SynchInType = (int)SCOPE_DATA.STATUS_SYNCH_INSTART;
                        }
                        else if (radioButtonSynchInEnd.Checked)
                        {
                            b.SynchInType = (int)SCOPE_DATA.STATUS_SYNCH_INEND;
                        }
                    }
                    else
                    {
                        // disable synchronisation
                        b.SynchInType = 0;
                        b.SynchInID = 0;
                    }
                }
                else
                {
                    // With no block type checked, nothing has been written to b, so the list stays
                    // exactly as it was.
                    AddDebugMessage("Error: Select a block type");
                    return;
                }

                if (nReplaceIndex >= 0)
                {
                    // Replacing at the same index keeps the block's place in the list order.
                    BlockList[nReplaceIndex] = b;
                    AddDebugMessage("Block updated " + textBoxName.Text);
                }
                else
                {
                    // New names are appended, so they come last in the list.
                    BlockList.Add(b);
                    AddDebugMessage("Block added " + textBoxName.Text);
                }

                // Redraw from BlockList so the display shows the added or updated block.
                VisualiseBlocks();
            }
            catch (Exception ex)
            {
                // Parse and conversion errors from any field end up here and go to the debug log
                // instead of a dialog.
                AddDebugMessage(ex.Message.ToString());
            }
        }
        //--------------------------------------------------------------------
        private void buttonClearProfile_Click(object sender, EventArgs e)
        {
            // Clear empties the existing list object rather than creating a new one, so anything
            // holding BlockList sees the empty list, which VisualiseBlocks then draws.
            BlockList.Clear();
            VisualiseBlocks();
            AddDebugMessage("Profile cleared");
        }
        //-------------------------------------------------------------------
    }
}
