/*
 * Event handlers for a printer profile form that move motor tension and temperature tables between
 * editable grids, CSV files, the clipboard and the printer through the shared Comms link. Outgoing
 * tables are flattened into 16-bit values and sent high byte first after a text command. Incoming
 * replies are read with Comms.ReadMessage, stripped of their "COMMAND=" prefix by ZenvotiaMessage,
 * split on commas and loaded back into the grids. Errors and progress are reported through
 * AddDebugMessage rather than thrown. The handlers also switch the scope chart's Y axes between
 * fixed and automatic scaling and dispose the form's components.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Sockets;

namespace TortaVan
{
    public partial class FormProfile : Form
    {

        private void buttonSendTensionTable_Click(object sender, EventArgs e)
        {

            try
            {
                // The buffer holds the motor index followed by the first-column value of each grid
                // row.
                short[] tempTable = new short[50];

                int tempCount = 0;
                string motorIndex = string.Empty;

                // returnTensionDataGrid chooses which tension grid to use and returns its motor
                // index through the ref argument.
                DataGridView dataGrid = returnTensionDataGrid(ref motorIndex);

                // Fewer than 10 grid rows is treated as an incomplete table, so nothing is sent.
                if (dataGrid.Rows.Count < 10)
                {
                    AddDebugMessage($"Error: Missing Tension Table");
                    return;
                }

                // add the motor index
                tempTable[tempCount++] = Convert.ToInt16(motorIndex);

                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    if (row.Cells[0].Value != null)
                    {
                        // A conversion failure in one cell is caught here, so the loop moves on to
                        // the next row instead of aborting the whole send.
                        try
                        {
                            tempTable[tempCount++] = Convert.ToInt16(row.Cells[0].Value.ToString());
                        }
                        catch { }
                    }
                }

                // Each 16-bit value takes two bytes, high byte first; 300 (0x012C) becomes 0x01,
                // 0x2C, and -1 becomes 0xFF, 0xFF.
                byte[] dataBytes = new byte[tempCount * 2];

                for (int index = 0; index < tempCount; index++)
                {
                    dataBytes[(index * 2) + 0] = (byte)((tempTable[index] >> 8) & 0xFF);
                    dataBytes[(index * 2) + 1] = (byte)((tempTable[index]) & 0xFF);
                }

                // The trailing space in the command separates it from the binary payload that
                // follows.
                Comms.WriteMessageWithData("SET_TENSION_TABLE ", dataBytes);
                AddDebugMessage($"Tension Table to the printer");
            }
            catch (Exception err)
            {
                AddDebugMessage(err.Message.ToString());
            }
        }

        private void buttonClipBoardTensionTable_Click(object sender, EventArgs e)
        {
            string tempMotorIndex = string.Empty;

            // Only the grid is needed here, so the motor index returned alongside it is ignored.
            DataGridView dataGrid = returnTensionDataGrid(ref tempMotorIndex);

            Clipboard.SetText(ClipBoardCSV(dataGrid));
        }

        private void buttonReadTensionTable_Click(object sender, EventArgs e)
        {
            string tempMessage = $"READ_TENSION_TABLE";
            string tensionMotorIndex = string.Empty;

            // Starts true so the first reply field is skipped, matching the motor index that the
            // send handler puts ahead of the values.
            bool discardMotoerIndex = true;

            DataGridView dataGrid = returnTensionDataGrid(ref tensionMotorIndex);

            try
            {
                // The motor index of the selected grid is appended so the printer knows which
                // motor's table to return.
                Comms.WriteMessage($"{tempMessage} {tensionMotorIndex}");

                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    string temptemp = ZenvotiaMessage(Comms.MessageString, $"{tempMessage}=");
                    if (temptemp != null)
                    {
                        string[] tempArray = temptemp.Split(',');

                        // At least 9 fields are needed; after the first is dropped, each remaining
                        // field becomes one row in the grid's first column.
                        if (tempArray.Length >= 9)
                        {
                            // The grid is cleared only after the reply passes the length check, so
                            // a short or failed reply leaves the existing table intact.
                            dataGrid.Rows.Clear();
                            AddDebugMessage($"Foil radius data read");

                            foreach (string item in tempArray)
                            {
                                if (discardMotoerIndex)
                                {
                                    discardMotoerIndex = false;
                                    continue;
                                }

                                dataGrid.Rows.Add(item);
                            }
                        }
                        else AddDebugMessage($"Error: Not enough tension data");
                    }
                    else AddDebugMessage($"Error: Foil tension data null or empty");
                }
                else AddDebugMessage($"Error: Foil tension data not read");
            }
            catch (Exception err)
            {
                AddDebugMessage(err.Message.ToString());
            }

        }

        private void buttonDefaultTensionTables_Click(object sender, EventArgs e)
        {
            try
            {
                int length = 24;

                // 24 zero bytes make up twelve 16-bit zero values, sent with the same command as a
                // real tension table.
                byte[] dataBytes = new byte[length];

                for (int index = 0; index < length; index++)
                {
                    dataBytes[index] = 0;
                }

                Comms.WriteMessageWithData("SET_TENSION_TABLE ", dataBytes);
                AddDebugMessage($"Default Table request sent to printer");
            }
            catch (Exception err)
            {
                AddDebugMessage(err.Message.ToString());
            }
        }

        private void buttonLoadTempTable_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select file";
            openFileDialog.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The selected CSV is loaded straight into the temperature grid by ImportFile.
                ImportFile(openFileDialog.FileName, dataGridViewTempTable);
            }
        }

        private void buttonSaveTempTable_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The suggested name embeds the current day, month and four-digit year, for example
            // TempTable_ followed by ddMMyyyy and then _.csv.
            saveFileDialog.FileName = "TempTable_" + System.DateTime.Now.ToString("ddMMyyyy") + "_.csv";
            saveFileDialog.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ExportFile(saveFileDialog.FileName, dataGridViewTempTable);
            }
        }

        private void buttonClearTempTable_Click(object sender, EventArgs e)
        {
            dataGridViewTempTable.Rows.Clear();
        }

        private void buttonReadTempTable_Click(object sender, EventArgs e)
        {
            string tempMessage = $"READ_TEMP_TABLE";

            try
            {
                Comms.WriteMessage($"{tempMessage}");

                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    string temptemp = ZenvotiaMessage(Comms.MessageString, $"{tempMessage}=");
                    if (temptemp != null)
                    {
                        string[] tempArray = temptemp.Split(',');

                        int length = tempArray.Length;
                        // Each grid row takes 12 fields, so a reply shorter than that cannot fill
                        // even one row.
                        if (length >= 12)
                        {
                            dataGridViewTempTable.Rows.Clear();
                            AddDebugMessage($"Temp table data read");

                            // Only whole groups of 12 are loaded; with 30 fields, rows start at 0
                            // and 12, the loop stops at 24 because 24 > 18, and the last 6 fields
                            // are dropped.
                            for (int index = 0; index <= length - 12; index += 12)
                            {
                                string[] line = new string[12];

                                for (int lineIndex = 0; lineIndex < 12; lineIndex++)
                                {
                                    line[lineIndex] = tempArray[index + lineIndex];
                                }

                                dataGridViewTempTable.Rows.Add(line);
                            }
                        }
                        else AddDebugMessage($"Error: Not enough Temp table data");
                    }
                    else AddDebugMessage($"Error: Temp table data null or empty");
                }
                else AddDebugMessage($"Error: Temp table data not read");
            }
            catch (Exception err)
            {
                AddDebugMessage(err.Message.ToString());
            }

        }

        private void buttonSendTempTable_Click(object sender, EventArgs e)
        {
            try
            {
                // Values are collected row by row across every column into one flat sequence.
                short[] tempTable = new short[2048];

                int tempCount = 0;
                bool fin = false;

                // Fewer than 3 grid rows is treated as a missing table, so nothing is sent.
                if (dataGridViewTempTable.Rows.Count < 3)
                {
                    AddDebugMessage($"Error: Missing Temp Table");
                    return;
                }

                foreach (DataGridViewRow row in dataGridViewTempTable.Rows)
                {
                    for (int i = 0; i < dataGridViewTempTable.Columns.Count; i++)
                    {
                        // The first empty cell ends the table: values read before it in the same
                        // row are kept, and no later rows are read.
                        if (row.Cells[i].Value != null)
                        {
                            tempTable[tempCount++] = Convert.ToInt16(row.Cells[i].Value.ToString());
                        }
                        else
                        {
                            fin = true;
                            break;
                        }
                    }

                    // The inner break only leaves the column loop, so this flag is needed to stop
                    // the row loop as well.
                    if (fin)
                        break;
                }

                // Uses the same two-byte, high-byte-first encoding as the tension table, followed
                // by its own command.
                byte[] dataBytes = new byte[tempCount * 2];

                for (int index = 0; index < tempCount; index++)
                {
                    dataBytes[(index * 2) + 0] = (byte)((tempTable[index] >> 8) & 0xFF);
                    dataBytes[(index * 2) + 1] = (byte)((tempTable[index]) & 0xFF);
                }

                Comms.WriteMessageWithData("SEND_TEMP_TABLE ", dataBytes);
                AddDebugMessage($"Temp Table to the printer");
            }
            catch (Exception err)
            {
                AddDebugMessage(err.Message.ToString());
            }
        }

        private void buttonClipboardTempTable_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(ClipBoardCSV(dataGridViewTempTable));
        }

        private void checkBoxFixYAxis_Click(object sender, EventArgs e)
        {
            if (checkBoxFixYAxis.Checked)
            {
                // Each bound is written back with its current value while the box is checked.
                chartScope.ChartAreas[0].AxisY.Minimum = chartScope.ChartAreas[0].AxisY.Minimum;
                chartScope.ChartAreas[0].AxisY.Maximum = chartScope.ChartAreas[0].AxisY.Maximum;
                chartScope.ChartAreas[0].AxisY2.Minimum = chartScope.ChartAreas[0].AxisY2.Minimum;
                chartScope.ChartAreas[0].AxisY2.Maximum = chartScope.ChartAreas[0].AxisY2.Maximum;
            }
            else
            {
                // NaN tells the chart to calculate the axis bounds automatically again for both
                // the primary and secondary Y axes.
                chartScope.ChartAreas[0].AxisY.Minimum = Double.NaN;
                chartScope.ChartAreas[0].AxisY.Maximum = Double.NaN;
                chartScope.ChartAreas[0].AxisY2.Minimum = Double.NaN;
                chartScope.ChartAreas[0].AxisY2.Maximum = Double.NaN;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from a
            // finalizer, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs in every case so the window's own resources are
            // released.
            base.Dispose(disposing);
        }
    }
}
