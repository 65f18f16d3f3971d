/*
 * Drives the foil sensor, scope, PIC table and tension table pages of the profile form: most
 * button handlers send text commands through Comms, wait once for a reply, and log any exception
 * with AddDebugMessage. Foil sensor reads fill FoilsensorData, keeping the previous read in
 * OldFoilsensorData. The mouse handlers then mark a range of sample indices in FoilSensorMinimum
 * and FoilSensorMaximum, and buttonSendFoilSensorData_Click sends that range back as big-endian
 * 16-bit values. PIC and tension tables move between DataGridViews, CSV files, the clipboard and
 * the device through the shared ImportFile, ExportFile and ClipBoardCSV helpers.
 * returnTensionDataGrid maps the checked tension radio button to one of twelve grids, so every
 * tension button acts on the grid selected at the moment of the click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Xml.Serialization;
using HitTestResult = System.Windows.Forms.DataVisualization.Charting.HitTestResult;

namespace TortaVan
{
    public partial class FormProfile : Form
    {
        private void buttonScopeParameters_Click(object sender, EventArgs e)
        {
            try
            {
                // A result of 0 stops the handler before anything is sent; any other count is sent
                // as the SET_SCOPE_COLUMNS argument.
                int iColumns = GenerateScopeColumns();
                if (iColumns == 0)
                {
                    AddDebugMessage("Parameters not sent - Please select at least 1 column for the scope to store");
                    return;
                };

                // The three text boxes are inserted exactly as typed, with no number check, so the
                // device receives whatever the user entered. The four commands are joined with
                // CRLF and go out as one message.
                string sCommand =
                 "SET_SCOPE_SAMPLE_RATE " + textBoxScopeSampleRate.Text + "\r\n" +
                 "SET_SCOPE_TRIGGER_DELAY " + textBoxScopeTriggerDelay.Text + "\r\n" +
                 "SET_SCOPE_MODE " + textBoxScopeMode.Text + "\r\n"+
                 "SET_SCOPE_COLUMNS "+iColumns.ToString();
                Comms.WriteMessage(sCommand);
                // The reply is awaited so the exchange completes before another command can be
                // sent, but its content and the bool result are not inspected here.
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonDuplicate_Click(object sender, EventArgs e)
        {
            try
            {
                // A name that matches no block gives a negative index, and the click then does
                // nothing.
                int iFind = FindNamedBlock(textBoxName.Text);
                if (iFind >= 0)
                {
                    // Copy() is used so the duplicate's rename below goes to a separate Block
                    // object, and the source block's Name stays as it is.
                    Block tData = BlockList[iFind].Copy();
                    // Plus signs are appended until the name is unused, so the list never holds
                    // two blocks with the same name. For example, "Ramp" becomes "Ramp+", or
                    // "Ramp++" if "Ramp+" already exists.
                    do
                    {
                        tData.Name += "+";
                    }

                    while (FindNamedBlock(tData.Name) >= 0);

                    BlockList.Add(tData);
                    // VisualiseBlocks is called after the Add so the displayed blocks include the
                    // new copy.
                    VisualiseBlocks();
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void radioButtonType4_Click(object sender, EventArgs e)
        {
            MakeAllParametersInvisible();
            MakeOpModeVariablesVisible();
        }

        private void buttonChartScope_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name includes a timestamp down to the second, so two saves within the
                // same second write to the same file and the second save replaces the first.
                string sFileName = appPath + "ZenvotiaMotor " + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".png";
                chartScope.SaveImage(sFileName, System.Drawing.Imaging.ImageFormat.Png);
                AddDebugMessage("Saved to " + sFileName);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The block list is saved to LastProfile.xml when the form closes. The empty catch
        /// swallows any I/O or serialisation failure, and e.Cancel is never set, so the form still
        /// closes.
        /// </summary>
        private void FormProfile_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // An empty list writes nothing, which leaves any earlier LastProfile.xml
                // untouched.
                if (BlockList.Count > 0)
                {
                    // FileMode.Create truncates an existing file, so each save replaces the whole
                    // previous profile.
                    using (FileStream fs = new FileStream(appPath + "LastProfile.xml", FileMode.Create))
                    {
                        // The root element is named "Profile" instead of the serializer's default
                        // name for a List<Block>. Code that reads this file back must use the same
                        // root attribute.
                        XmlSerializer xs = new XmlSerializer(typeof(List<Block>), new XmlRootAttribute("Profile"));
                        xs.Serialize(fs, BlockList);
                    }
                }
            }
            catch
            {
            }
        }

        private void buttonCopyArray_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so an empty text box is skipped.
            if (textBoxCArray.Text.Length > 0)
            {
                Clipboard.SetText(textBoxCArray.Text);
            }
        }
        /// <summary>
        /// Adds the foil sensor that  the adjustment is for. 
        /// </summary>
        public string AddFoilSensorCommand(string sCommand)
        {
            // Only a checked radioButtonFoilSensor1 selects sensor 1; every other state selects 2.
            // For example, "READ_FOIL_DISTANCE" becomes "SET_USE_FOIL_SENSOR
            // 2\r\nREAD_FOIL_DISTANCE" when sensor 2 is chosen.
            if (radioButtonFoilSensor1.Checked)
            {
                return "SET_USE_FOIL_SENSOR 1\r\n" + sCommand;
            }
            else
            {
                return "SET_USE_FOIL_SENSOR 2\r\n" + sCommand;
            }
        }

        private void buttonReadFoilSensorData_Click(object sender, EventArgs e)
        {
            string strCommand = "";
            // Two buttons share this handler. The sender's Name picks the reference-data command,
            // and any other button reads live data.
            if (((Button)(sender)).Name == "buttonFoilSensorRefData") {
                strCommand = "READ_FOIL_SENSOR_REF_DATA";
            }
            else { strCommand = "READ_FOIL_SENSOR_DATA"; }

            try {
                // The sensor selection line is prepended, so the read applies to whichever sensor
                // radio button is checked.
                Comms.WriteMessage(AddFoilSensorCommand(strCommand));
                if (Comms.ReadMessage(Comms.CommsTimeout)) {
                    // The reply value is taken from after the key formed by the command name plus
                    // "=". FoilData keeps the raw comma-separated text for the clipboard button.
                    FoilData = ZenvotiaMessage(Comms.MessageString,strCommand+"=");
                    if (FoilData != null) {
                        // The previous array is moved to OldFoilsensorData before the new split.
                        // This happens even when the new reply is then rejected as too short, so a
                        // short reply still replaces the stored data.
                        OldFoilsensorData = FoilsensorData;
                        FoilsensorData = FoilData.Split(',');
                        // Fewer than 100 fields is treated as a failed read, and the chart is left
                        // as it was.
                        if (FoilsensorData.Length >= 100) { 
                            AddDebugMessage("Foil sensor data read");
                            chartFoilSensor.Series["Line1"].Points.Clear();
                            chartFoilSensor.Series["Line2"].Points.Clear();
                            chartFoilSensor.Series["Line3"].Points.Clear();
                            chartFoilSensor.ChartAreas[0].AxisX.LabelStyle.Format = "#";
                            chartFoilSensor.ChartAreas[0].AxisY.LabelStyle.Format = "#";
                            chartFoilSensor.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                            chartFoilSensor.ChartAreas[0].CursorX.IsUserEnabled = true;
                            chartFoilSensor.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                            chartFoilSensor.ChartAreas[0].CursorX.Interval = 0;
                            // X zoom follows the Zoom radio button, which radioButtonZoom_Click
                            // also updates later. Y zoom stays off.
                            chartFoilSensor.ChartAreas[0].AxisX.ScaleView.Zoomable = radioButtonZoom.Checked;
                            chartFoilSensor.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.All;
                            chartFoilSensor.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 0;
                            chartFoilSensor.ChartAreas[0].AxisY.ScaleView.ZoomReset();
                            chartFoilSensor.ChartAreas[0].CursorY.IsUserEnabled = true;
                            chartFoilSensor.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                            chartFoilSensor.ChartAreas[0].CursorY.Interval = 0;
                            chartFoilSensor.ChartAreas[0].AxisY.ScaleView.Zoomable = false;
                            chartFoilSensor.ChartAreas[0].AxisY.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.All;
                            chartFoilSensor.ChartAreas[0].AxisY.ScaleView.SmallScrollMinSize = 0;
                            // The Y range is fixed at ±2050 so that consecutive reads plot on the
                            // same scale and can be compared.
                            chartFoilSensor.ChartAreas[0].AxisY.Minimum = -2050;
                            chartFoilSensor.ChartAreas[0].AxisY.Maximum = 2050;
                            // Line2 is hidden and never filled here. Line1 holds the new read and
                            // Line3 the previous one.
                            chartFoilSensor.Series["Line2"].Enabled = false;
                            // Each field's index becomes its X value. The X values therefore match
                            // the indices that the mouse selection and
                            // buttonSendFoilSensorData_Click use into FoilsensorData. A
                            // non-integer field throws, and the points added before it stay on the
                            // chart.
                            for (int i = 0; i < FoilsensorData.Length; i++) {
                                Int16 fDatum = Convert.ToInt16(FoilsensorData[i]);
                                chartFoilSensor.Series["Line1"].Points.AddXY(i,fDatum);
                                
                            }
                            // Line3 was cleared above, so leaving the box unchecked, or having no
                            // earlier read, shows only the current data.
                            if (checkBoxOldSensor.Checked && OldFoilsensorData!=null) {
                                for (int i = 0; i < OldFoilsensorData.Length; i++) {
                                    Int16 fDatum = Convert.ToInt16(OldFoilsensorData[i]);
                                    chartFoilSensor.Series["Line3"].Points.AddXY(i, fDatum);
                                }
                            }
                        }
                        else
                        {
                            AddDebugMessage("Error: Not enough foil sensor data");
                        }
                    }
                    else {
                        AddDebugMessage("Error: Foil sensor data null or empty");
                    }
                }
                else {
                    AddDebugMessage("Error: Foil sensor data not read");
                }
            }
            catch (Exception ex) {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void chartFoilSensor_MouseDown(object sender, MouseEventArgs e)
        {
            // In Select mode a press records the selection start; the drag handler below sets the
            // end.
            if (radioButtonSelect.Checked)
            {
                Point pointAtClick = e.Location;
                //Look for the mouse location in the chart area
                HitTestResult[] results = chartFoilSensor.HitTest(pointAtClick.X, pointAtClick.Y, false, System.Windows.Forms.DataVisualization.Charting.ChartElementType.PlottingArea);


                foreach (HitTestResult result in results)
                {
                    // The click's pixel X is converted to an axis value and truncated to an int
                    // sample index, so a click at 20.7 gives 20.
                    if (result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.PlottingArea)
                    {
                        //Pixel to value conversion
                        FoilSensorMinimum = (int)result.ChartArea.AxisX.PixelPositionToValue(pointAtClick.X);
                        labelMinimumFoil.Text = "Min = " + FoilSensorMinimum.ToString("0");
                    }
                }
            }
        }

        private void chartFoilSensor_MouseMove(object sender, MouseEventArgs e)
        {
            // The end is updated while the left button is held, whatever mode is selected, so a
            // drag in Zoom mode also changes FoilSensorMaximum and its label.
            if (e.Button == MouseButtons.Left)
            {
                Point pointAtClick = e.Location;
                //Look for the mouse location in the chart area
                HitTestResult[] results = chartFoilSensor.HitTest(pointAtClick.X, pointAtClick.Y, false, System.Windows.Forms.DataVisualization.Charting.ChartElementType.PlottingArea);


                foreach (HitTestResult result in results)
                {
                    if (result.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.PlottingArea)
                    {
                        //Pixel to value conversion
                        FoilSensorMaximum = (int)result.ChartArea.AxisX.PixelPositionToValue(pointAtClick.X);
                        labelMaximumFoil.Text = "Max = " + FoilSensorMaximum.ToString("0");
                    }
                }
            }
        }

        private void chartFoilSensor_MouseUp(object sender, MouseEventArgs e)
        {
            if (radioButtonSelect.Checked) {
                // Line1 is reset to blue first, so each new selection replaces the previous
                // highlight instead of adding to it.
                for (int i = 0; i < chartFoilSensor.Series["Line1"].Points.Count; i++){
                    chartFoilSensor.Series["Line1"].Points[i].Color = Color.DodgerBlue;
                }
                // Recolours the points from the clicked X (FoilSensorMinimum) up to the dragged-to
                // X (FoilSensorMaximum), end not included. Both are whole indices into Line1, so a
                // drag from 20 to 35 reddens points 20..34. Dragging right to left leaves the
                // range empty, and values past the last point are skipped.
                for (int i = FoilSensorMinimum; i < FoilSensorMaximum && i < chartFoilSensor.Series["Line1"].Points.Count; i++){
                    chartFoilSensor.Series["Line1"].Points[i].Color = Color.Red;
                }
            }
        }

        private void buttonAdjustFoilSensorDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click moves the selected sensor's adjustment by 0.1. The change is only
                // kept on the device after STORE_FOIL_SENSOR_ADJUSTMENT is sent.
                string sCommand = AddFoilSensorCommand("SET_FOIL_SENSOR_ADJUSTMENT -0.1");
                Comms.WriteMessage(sCommand);
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonAdjustFoilSensorUp_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the counterpart of the Down button, with +0.1 per click for the selected
                // sensor.
                string sCommand = AddFoilSensorCommand("SET_FOIL_SENSOR_ADJUSTMENT 0.1");
                Comms.WriteMessage(sCommand);
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonReadFoilDistance_Click(object sender, EventArgs e)
        {
            Double dDistance,dRadius;
            try
            {
                // Three commands go out in one message, and one reply is then searched for two
                // keys. The TAKE_RADIUS_MEASUREMENT_NOW step has no key read back here.
                string sCommand = AddFoilSensorCommand("READ_FOIL_DISTANCE\r\nTAKE_RADIUS_MEASUREMENT_NOW\r\nGET_LATEST_RADIUS_VALUE");
                Comms.WriteMessage(sCommand);
                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    // Both raw values are in tenths of a millimetre, so a reply of 253 shows as
                    // 25.3 mm.
                    dDistance = Convert.ToDouble(ZenvotiaMessage(Comms.MessageString, "READ_FOIL_DISTANCE="));
                    dDistance = dDistance / 10F;
                    labelFoilDistance.Text = (dDistance).ToString()+" mm";
                    // This conversion uses the same reply string, so it relies on
                    // GET_LATEST_RADIUS_VALUE= appearing in the same message as the distance.
                    dRadius = Convert.ToDouble(ZenvotiaMessage(Comms.MessageString, "GET_LATEST_RADIUS_VALUE="));
                    dRadius = dRadius / 10F;
                    labelFoilRadius.Text = (dRadius).ToString() + " mm";
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonFoilResetZoom_Click(object sender, EventArgs e)
        {
            // Passing 0 to ZoomReset undoes every stored zoom level at once, not just the last
            // one.
            chartFoilSensor.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
        }

        private void radioButtonZoom_Click(object sender, EventArgs e)
        {
            chartFoilSensor.ChartAreas[0].AxisX.ScaleView.Zoomable = radioButtonZoom.Checked;
        }

        private void buttonSendFoilSensorData_Click(object sender, EventArgs e)
        {
            try {
                // Both bounds must be above 0 and at least 10 samples apart, so a selection that
                // starts at index 0 or is reversed is rejected. For example, 20 to 35 passes and
                // yields 15 samples.
                if( (FoilSensorMaximum <= 0) || (FoilSensorMinimum <= 0) || ((FoilSensorMaximum-FoilSensorMinimum)<10)) {
                    AddDebugMessage("Error: Not enough foil sensor data selected");
                    return;
                }
                // The indices refer to the latest FoilsensorData, not Line3, so the data sent is
                // always the most recent read.
                Int16[] i16Data = new Int16[FoilSensorMaximum - FoilSensorMinimum];
                Int16 i, iCount = 0;
                // The loop counter is Int16, so the selected indices must fit in a 16-bit signed
                // value.
                for (i = (Int16)FoilSensorMinimum; i < FoilSensorMaximum; i++)
                {
                    i16Data[iCount++] = (Convert.ToInt16(FoilsensorData[i]));
                }
                // Convert Int16 array to byte array
                byte[] ocBuffer = new byte[iCount * sizeof(Int16)];
                for (i = 0; i < iCount; i++)
                {
                    // Each value is written high byte first. For example, 300 (0x012C) becomes
                    // 0x01, 0x2C, and -2 becomes 0xFF, 0xFE. For 15 samples the buffer holds 30
                    // bytes.
                    ocBuffer[i*2] = (byte)((i16Data[i] >> 8) & 0xFF);
                    ocBuffer[i * 2 + 1] = (byte)(i16Data[i] & 0xFF);
                }
                // The sensor selection goes out as its own message ahead of the data message, and
                // no reply is read for either.
                Comms.WriteMessage(AddFoilSensorCommand(""));
                // Write the message out
                Comms.WriteMessageWithData("SEND_FOIL_SENSOR_REF_DATA ", ocBuffer);

                AddDebugMessage("Selected foil data sent to the printer");
                return;
            }
            catch (Exception ex) {
                AddDebugMessage(ex.Message.ToString());
            }         
        }

        private void buttonFoilChartToPNG_Click(object sender, EventArgs e)
        {
            try
            {
                // Same timestamped PNG naming as the scope chart, so two saves within one second
                // overwrite each other.
                string sFileName = appPath + "ZenvotiaFoilSensor " + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".png";
                chartFoilSensor.SaveImage(sFileName, System.Drawing.Imaging.ImageFormat.Png);
                AddDebugMessage("Saved to " + sFileName);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonStoreFoilAdjustment_Click(object sender, EventArgs e)
        {
            try
            {
                // This makes the adjustment made with the Up and Down buttons persistent on the
                // device for the selected sensor.
                string sCommand = AddFoilSensorCommand("STORE_FOIL_SENSOR_ADJUSTMENT");
                Comms.WriteMessage(sCommand);
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonRefDistance_Click(object sender, EventArgs e)
        {
            try
            {
                // The reference distance text is sent as typed and applied to the selected sensor.
                string sCommand = AddFoilSensorCommand("SET_FOIL_REF_DISTANCE " + textBoxReferenceDistance.Text);
                Comms.WriteMessage(sCommand);
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonClipBoardFoilData_Click(object sender, EventArgs e)
        {
            try
            {
                // FoilData is only set by a foil sensor read. It holds the raw reply text, not the
                // parsed array.
                if (FoilData != null)
                {
                    System.Windows.Forms.Clipboard.SetText(FoilData);
                }
                else
                {
                    AddDebugMessage("Foil data is empty");
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonRequestPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // This command has no sensor prefix; it is sent on its own.
                string sCommand = "REQUEST_PRINT";
                Comms.WriteMessage(sCommand);
                Comms.ReadMessage(Comms.CommsTimeout);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void textBoxCarriageSpeed_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric entry throws inside the try, the empty catch ignores it, and the
                // step-rate box keeps its old value.
                int i = Convert.ToInt32(textBoxCarriageSpeed.Text);
                // The carriage speed is divided by 8.25, and Convert.ToInt32 rounds to the nearest
                // whole number (ties to even). For example, 100 gives 12.12, shown as 12.
                textBoxStartSpeed.Text = Convert.ToInt32(i / 8.25).ToString();
            }
            catch { }
        }

        private void textBoxCarriageDistance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int distance = Convert.ToInt32(textBoxCarriageDistance.Text);
                // The target box follows whichever panel radioButtonLinearDistanceType_Click has
                // made visible.
                if (panelLinearDistance.Visible) {
                    // The distance is divided by 0.00825, so 10 becomes 1212.12, shown as 1212.
                    textBoxLinearDistance.Text = Convert.ToInt32(distance / 0.00825).ToString();
                }
                else {
                    textBoxDistance.Text = Convert.ToInt32(distance / 0.00825).ToString();
                }
            }
            catch { }
        }

        private void textBoxCarriageEndSpeed_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int32 i = Convert.ToInt32(textBoxCarriageEndSpeed.Text);
                // The same 8.25 factor as the start speed, so 200 gives 24.24, shown as 24.
                var dStep = i / 8.25;
                textBoxEndSpeed.Text = Convert.ToInt32(dStep).ToString();
            }
            catch { }
        }

        private void buttonReadFoilRadius_Click(object sender, EventArgs e)
        {
            string strCommand = "";
            // Unlike the other foil reads, this command has no sensor prefix, because one reply
            // carries values for both sensors.
            strCommand = "READ_MAG_IN_RADIUS";
            try
            {
                Comms.WriteMessage(strCommand);
                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    string sData = ZenvotiaMessage(Comms.MessageString, strCommand + "=");
                    if (sData != null)
                    {
                        string[] SensorData = sData.Split(',');
                        // Fewer than 10 fields is reported as an error, and the charts and lists
                        // are left unchanged.
                        if (SensorData.Length >= 10)
                        {
                            AddDebugMessage("Foil radius data read");
                            chartFoilRadius1.Series["Line1"].Points.Clear();
                            chartFoilRadius2.Series["Line1"].Points.Clear();
                            listBoxRadiusValues1.Items.Clear();
                            listBoxRadiusValues2.Items.Clear();
                            for (int i = 0; i < SensorData.Length; i++) {
                                // first half of  values are for foil sensor1, second half for sensor2, just to mimic
                                // the other functions
                                if (i < SensorData.Length / 2) {
                                    listBoxRadiusValues1.Items.Add(SensorData[i]);
                                }
                                else {
                                    listBoxRadiusValues2.Items.Add(SensorData[i]);
                                }
                              
                            }
                            // populate the charts 
                            for (int i = 0; i < listBoxRadiusValues1.Items.Count; i++) {
                                chartFoilRadius1.Series["Line1"].Points.AddXY(i, Convert.ToDouble(listBoxRadiusValues1.Items[i]));
                            }
                            for (int i = 0; i < listBoxRadiusValues2.Items.Count; i++) {
                                chartFoilRadius2.Series["Line1"].Points.AddXY(i, Convert.ToDouble(listBoxRadiusValues2.Items[i]));
                            }
                        }
                        else
                        {
                            AddDebugMessage("Error: Not enough foil radius data");
                        }
                    }
                    else
                    {
                        AddDebugMessage("Error: Foil radius data null or empty");
                    }
                }
                else
                {
                    AddDebugMessage("Error: Foil radius data not read");
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonClipBoardFoilRadius_Click(object sender, EventArgs e)
        {
            try
            {
                // Both lists must have values, because the output always holds the two labelled
                // sections.
                if ((listBoxRadiusValues1.Items.Count>0)&&(listBoxRadiusValues2.Items.Count>0))
                {
                    // The output has the form "Foil1,a,b,Foil2,c,d," on one line. Each value,
                    // including the last, is followed by a comma.
                    string sData = "Foil1,";
                    foreach(var a  in listBoxRadiusValues1.Items) {
                        sData += a.ToString() + ",";
                    }
                    sData += "Foil2,";
                    foreach(var a  in listBoxRadiusValues2.Items) {
                        sData += a.ToString() + ",";
                    }
                    System.Windows.Forms.Clipboard.SetText(sData);
                }
                else
                {
                    AddDebugMessage("Foil radius data is empty");
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonFoilRadiusChartsToPNG_Click(object sender, EventArgs e)
        {
            try
            {
                // DateTime.Now is read separately for each name, so the two timestamps can differ
                // if a second passes between the calls.
                string sFileName = appPath + "ZenvotiaFoilRadius_1 " + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".png";
                string sFileName2 = appPath + "ZenvotiaFoilRadius_2 " + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".png";
                chartFoilRadius1.SaveImage(sFileName, System.Drawing.Imaging.ImageFormat.Png);
                chartFoilRadius2.SaveImage(sFileName2, System.Drawing.Imaging.ImageFormat.Png);
                AddDebugMessage("Saved to " + sFileName);
                AddDebugMessage("Saved to " + sFileName2);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        /// <summary>
        /// This loads a CSV into the given grid and returns false only when an exception occurs.
        /// Rows added before a failure stay in the grid.
        /// </summary>
        private bool ImportFile(string sFileName, DataGridView theGridToPopulate)
        {
            try
            {
                string sLine = String.Empty;
                string[] sRowData;
                // The grid is cleared before the file is checked. A missing file therefore leaves
                // the grid empty, still logs the load message and returns true.
                theGridToPopulate.Rows.Clear();

                if (File.Exists(sFileName))
                {
                    using (StreamReader sr = new StreamReader(sFileName))
                    {
                        //skip header
                        sLine = sr.ReadLine();
                        do
                        {
                            sLine = sr.ReadLine();
                            // Empty lines are skipped, and so is a line whose first two fields are
                            // both empty. A line with no comma has only one field, so reading
                            // sRowData[1] throws and the load ends with false.
                            if (sLine != "")
                            {
                                sRowData = sLine.Split(',');
                                if ((sRowData[0] != "") || (sRowData[1] != ""))
                                {
                                    // Fields past the last column are dropped, as the export ends
                                    // every line with a comma.
                                    Array.Resize(ref sRowData, Math.Min(sRowData.Length, theGridToPopulate.Columns.Count));
                                    //Copy remaining row data into index and PIC value
                                    theGridToPopulate.Rows.Add(sRowData);
                                }
                            }
                        } while (sr.Peek() != -1);
                    }
                }
                AddDebugMessage("Cont Table Loaded " + sFileName);
                return true;
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
                return false;
            }
        }

        private void ExportFile(string saveFilename, DataGridView theGridToPopulate)
        {
            try
            {
                // Encoding.UTF8 writes a byte order mark. StreamReader in ImportFile detects it by
                // default, so the mark does not become part of the first header.
                System.IO.StreamWriter file = new System.IO.StreamWriter(saveFilename, false, System.Text.Encoding.UTF8);
                //write headers
                for (int i = 0; i < theGridToPopulate.Columns.Count; i++)
                {
                    file.Write(theGridToPopulate.Columns[i].HeaderText);
                    // i stays below Columns.Count inside the loop, so this test always passes and
                    // every header and value is followed by a comma.
                    if (i != theGridToPopulate.Columns.Count)
                    {
                        file.Write(",");
                    }
                }
                file.Write(file.NewLine);
                // write row values
                foreach (DataGridViewRow Row in theGridToPopulate.Rows)
                {
                    for (int i = 0; i < theGridToPopulate.Columns.Count; i++)
                    {
                        string sValue;
                        // An empty cell is written as an empty field, so column positions stay
                        // aligned.
                        if (Row.Cells[i].Value != null)
                        {
                            sValue = Row.Cells[i].Value.ToString();
                        }
                        else
                        {
                            sValue = "";
                        }
                        // CR and LF inside a value are turned into spaces so each grid row stays
                        // on one line, which ImportFile depends on when it reads line by line.
                        sValue = sValue.Replace('\r', ' ');
                        sValue = sValue.Replace('\n', ' ');
                        file.Write(sValue);
                        if (i != theGridToPopulate.Columns.Count)
                        {
                            file.Write(",");
                        }
                    }
                    file.Write(file.NewLine);
                }
                file.Flush();
                file.Close();
                AddDebugMessage("Cont Table Saved " + saveFilename);
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonLoadPICTable_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select file";
            openFileDialog1.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImportFile(openFileDialog1.FileName, dataGridViewContTable);       
            }
        }

        private void buttonSavePICTable_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The default name embeds the day-first date, for example ContTable_05032024_.csv; the
            // user can change it in the dialog.
            saveFileDialog1.FileName = "ContTable_" + System.DateTime.Now.ToString("ddMMyyyy")+"_.csv";
            saveFileDialog1.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportFile(saveFileDialog1.FileName, dataGridViewContTable);
            }
        }

        private void buttonClearPICTable_Click(object sender, EventArgs e)
        {
            dataGridViewContTable.Rows.Clear();
        }

        /// <summary>
        /// This builds the same comma-terminated header and rows as ExportFile, but as a string
        /// with CRLF line ends. It returns String.Empty if building the text throws.
        /// </summary>
        public string ClipBoardCSV(DataGridView theGridToPopulate) {
            try {
                string sValue="";
                bool fBreak;
                for (int i = 0; i < theGridToPopulate.Columns.Count; i++) {
                    sValue += theGridToPopulate.Columns[i].HeaderText;
                    if (i != theGridToPopulate.Columns.Count) {
                        sValue += ",";
                    }
                }
                sValue += "\r\n";
                // write row values
                fBreak = false;
                foreach (DataGridViewRow Row in theGridToPopulate.Rows) {
                    for (int i = 0; i < theGridToPopulate.Columns.Count; i++) {
                        string sRow;
                        if (Row.Cells[i].Value != null) {
                            sRow = Row.Cells[i].Value.ToString();
                        }
                        else {
                            // stop if we hit a null value
                            fBreak = true;
                            break;
                        }
                        sRow = sRow.Replace('\r', ' ');
                        sRow = sRow.Replace('\n', ' ');
                        sValue += sRow;
                        if (i != theGridToPopulate.Columns.Count) {
                            sValue += ",";
                        }
                    }
                    if (fBreak) break;
                    sValue += "\r\n";
                }

                return sValue;
            }
            catch (Exception ex) {
                AddDebugMessage(ex.Message.ToString());
            }
            return String.Empty;
        }

        private void buttonClipboardPICTable_Click(object sender, EventArgs e)
        {
            // The grid text goes straight to Clipboard.SetText.
            Clipboard.SetText(ClipBoardCSV(dataGridViewContTable));
        }

        private void buttonReadTable_Click(object sender, EventArgs e)
        {
            string sCommand = "READ_PIC_TABLE";
            try
            {
                Comms.WriteMessage(sCommand);
                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    // The table is read as one flat comma-separated list, six values per row.
                    string sTable = ZenvotiaMessage(Comms.MessageString, sCommand + "=");
                    if (sTable != null)
                    {
                        // convert and add
                        string[] PIC = sTable.Split(',');
                        Int32 iLength = PIC.Length;
                        // With fewer than six fields the grid keeps its current rows; it is only
                        // cleared once a full row is available.
                        if(iLength>=6){
                            dataGridViewContTable.Rows.Clear();
                            AddDebugMessage("Pic table data read");
                            // Only whole groups of six are added. With 18 fields, rows start at
                            // 0, 6 and 12. Fields left over after the last whole group are not
                            // shown.
                            for (int i=0;i<=(iLength-6);i+=6) {
                                // build up the line
                                string[] sLine = new string[6];
                                for (int j = 0; j < 6; j++) {
                                    sLine[j] = PIC[i + j];
                                }
                                dataGridViewContTable.Rows.Add(sLine);
                            }
                        }
                        else
                        {
                            AddDebugMessage("Error: Not enough Pic table data");
                        }
                    }
                    else
                    {
                        AddDebugMessage("Error: Pic table data null or empty");
                    }
                }
                else
                {
                    AddDebugMessage("Error: Pic table data not read");
                }
            }
            catch (Exception ex)
            {
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void buttonSendTable_Click(object sender, EventArgs e)
        {
            try{
                // Fewer than three rows, as counted by the grid, is treated as no table and
                // nothing is sent.
                if (dataGridViewContTable.Rows.Count < 3){
                    AddDebugMessage("Error: Missing Cont Table");
                    return;
                }

                // Room is reserved for 1024 values. A larger table throws on the next write, the
                // exception is logged, and nothing is sent.
                Int16[] i16Data = new Int16[1024];
                int i = 0;
                bool fBreak = false;
                // Cells are read row by row across all columns into one flat list, matching the
                // six-per-row layout buttonReadTable_Click reads back. The first empty cell ends
                // the collection.
                foreach (DataGridViewRow Row in dataGridViewContTable.Rows){
                    for (int j = 0; j < dataGridViewContTable.Columns.Count; j++){
                        // Each cell must parse as a 16-bit signed integer; text outside
                        // -32768..32767 or non-numeric text throws, and nothing is sent.
                        if (Row.Cells[j].Value != null) {
                            // convert values from string to Int16
                            i16Data[i++] = Convert.ToInt16(Row.Cells[j].Value.ToString());
                        }
                        else {
                            fBreak = true;
                            break;
                        }
                    }
                    if (fBreak) break;
                }
                // Convert Int16 array to byte array
                byte[] ocBuffer = new byte[i*sizeof(Int16)];
                // The same high-byte-first packing as the foil reference data is used, two bytes
                // per value, so 10 values make a 20-byte payload sent under SEND_PIC_TABLE.
                for (int j = 0; j < i; j++) {
                    ocBuffer[j*2] = (byte)((i16Data[j] >> 8) & 0xFF);
                    ocBuffer[j * 2 + 1] = (byte)(i16Data[j] & 0xFF);
                }
                // Write the message out
                Comms.WriteMessageWithData("SEND_PIC_TABLE ", ocBuffer);
                
                AddDebugMessage("Cont Table to the printer");
            }
            catch (Exception ex){
                AddDebugMessage(ex.Message.ToString());
            }
        }

        private void radioButtonLinearDistanceType_Click(object sender, EventArgs e)
        {
            // Only one of the two distance panels is visible at a time.
            // textBoxCarriageDistance_TextChanged reads this visibility to choose which box to
            // fill.
            if (radioButtonLinearDistanceType.Checked)
            {
                panelLinearDistance.Visible = true;
                panelDistance.Visible = false;
            }
            else
            {
                panelLinearDistance.Visible = false;
                panelDistance.Visible = true;
            }
        }

        private void buttonLoadTensionTable_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select file";
            openFileDialog1.InitialDirectory = appPath;
            openFileDialog1.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            string sTablenum = String.Empty;
            // The grid is picked from the radio buttons at the moment of the click, before the
            // dialog opens. The table number returned through the ref argument is not used here.
            DataGridView DataGrid = returnTensionDataGrid(ref sTablenum);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImportFile(openFileDialog1.FileName, DataGrid);
            }
        }

        private void buttonSaveTensionTable_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = appPath;
            string sTablenum = String.Empty;
            DataGridView DataGrid = returnTensionDataGrid(ref sTablenum);

            // The table number goes into the suggested name, so table 3 gives, for example,
            // TensionTable_3_05032024_.csv.
            saveFileDialog1.FileName = "TensionTable_" + sTablenum +  System.DateTime.Now.ToString("_ddMMyyyy")+"_.csv";
            saveFileDialog1.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                ExportFile(saveFileDialog1.FileName, DataGrid);
            }
        }

        private void buttonClearTensionTable_Click(object sender, EventArgs e)
        {
            string sTablenum = String.Empty;
            // Only the grid for the currently checked tension radio button is cleared; the other
            // eleven grids keep their rows.
            DataGridView DataGrid = returnTensionDataGrid(ref sTablenum);
            DataGrid.Rows.Clear();
        }
        /// <summary>
        /// Returns the  Tension Datagrid relevant to the selected Tension (1,2,3,etc)
        /// </summary>
        /// <param name="Table">relevant Tension Table number as a string</param>
        /// <returns>Datagrid relevant to Tension Table</returns>
        private DataGridView returnTensionDataGrid(ref string Table)
        {
            // The radio buttons for tables 2 to 12 are tested in order, and the first checked one
            // decides. The number is written into Table as text for use in file names.
            if (radioButtonTension2.Checked)
            {
                Table = "2";
                return dataGridViewTensionTable2;
            }
            else if (radioButtonTension3.Checked)
            {
                Table = "3";
                return dataGridViewTensionTable3;
            }
            else if (radioButtonTension4.Checked)
            {
                Table = "4";
                return dataGridViewTensionTable4;
            }
            else if (radioButtonTension5.Checked)
            {
                Table = "5";
                return dataGridViewTensionTable5;
            }
            else if (radioButtonTension6.Checked)
            {
                Table = "6";
                return dataGridViewTensionTable6;
            }
            else if (radioButtonTension7.Checked)
            {
                Table = "7";
                return dataGridViewTensionTable7;
            }
            else if (radioButtonTension8.Checked)
            {
                Table = "8";
                return dataGridViewTensionTable8;
            }
            else if (radioButtonTension9.Checked)
            {
                Table = "9";
                return dataGridViewTensionTable9;
            }
            else if (radioButtonTension10.Checked)
            {
                Table = "10";
                return dataGridViewTensionTable10;
            }
            else if (radioButtonTension11.Checked)
            {
                Table = "11";
                return dataGridViewTensionTable11;
            }
            else if (radioButtonTension12.Checked)
            {
                Table = "12";
                return dataGridViewTensionTable12;
            }
            else
            {
                // When none of the buttons for 2 to 12 is checked, table 1 is used.
                Table = "1";
                return dataGridViewTensionTable1;
            }
        }
    }
}
