/*
 * Moves profile settings between a text file of KEY=VALUE lines and the controls of the
 * FormProfile given at construction. SaveSettings writes one line per control, upper-casing text
 * and writing booleans as TRUE or FALSE. LoadSettings reads the lines back, splits each at its
 * first '=' and pushes the value into the matching control, so a file written by SaveSettings
 * round-trips. Each key string must be spelled the same in both methods, so a new setting needs a
 * write line and a matching case.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
    public class MotorSettings
    {
        /// <summary>
        /// Cleared by LoadSettings; the REMOTE_IP value from the file goes to textBoxCurrentIP, not
        /// here.
        /// </summary>
        public string RemoteIP;
        /// <summary>
        /// Both methods dereference this for every setting, so it must be a live form before either
        /// is called.
        /// </summary>
        public FormProfile theForm;

        public MotorSettings( FormProfile _theForm)
        {
            theForm = _theForm;
        }

        /// <summary>
        /// A missing file leaves every control as it is. Any exception while reading is caught, for
        /// example a line without '=' or a non-numeric SCOPE_COLUMNS; one message box is shown and
        /// the rest of the file is abandoned. Settings applied from earlier lines stay applied.
        /// </summary>
        public void LoadSettings(string path, string fileName)
        {
            // The two parts are joined directly, so path must end with a directory separator.
            string currentFile = path + fileName;
            RemoteIP = string.Empty;

            if (File.Exists(currentFile))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(currentFile))
                    {
                        string line;
                        string left;
                        string right;
                        int separatePos = 0;
                        // Peek returns -1 at end of stream, so every line is read; blank lines are
                        // skipped before splitting.
                        while (sr.Peek() > -1)
                        {
                            line = sr.ReadLine();
                            if (string.IsNullOrEmpty(line))
                            {
                                continue;
                            }

                            // Splits at the first '=', so a value may itself contain '=';
                            // LINE1_WIDTH=2 gives left LINE1_WIDTH and right 2. With no '='
                            // IndexOf gives -1 and Substring throws, ending the load through the
                            // catch below.
                            separatePos = line.IndexOf("=");
                            left = line.Substring(0, separatePos);
                            right = line.Substring(separatePos + 1, line.Length - separatePos - 1);
                            // Keys are case-sensitive and unlisted keys fall through the switch,
                            // so unknown or misspelled lines change nothing and a file may hold
                            // keys in any order.
                            switch (left)
                            {
                                // Port and IP text go in as written; only SaveSettings upper-cases
                                // them.
                                case "REMOTE_PORT":
                                    theForm.textBoxPort.Text = right;
                                    break;
                                case "REMOTE_IP":
                                    theForm.textBoxCurrentIP.Text = right;
                                    break;
                                case "DISPLAY_LINE1":
                                    // Only the exact string TRUE checks the box, which is what
                                    // SaveSettings writes for a checked box; FALSE, lowercase true
                                    // or anything else unchecks it.
                                    if (right == "TRUE")
                                    {
                                        theForm.checkBoxDisplayLine1.Checked = true;
                                    }
                                    else
                                    {
                                        theForm.checkBoxDisplayLine1.Checked = false;
                                    }
                                    break;
                                case "DISPLAY_LINE2":
                                    // Same rule for the second line's box: exact TRUE checks it,
                                    // any other value unchecks it.
                                    if (right == "TRUE")
                                    {
                                        theForm.checkBoxDisplayLine2.Checked = true;
                                    }
                                    else
                                    {
                                        theForm.checkBoxDisplayLine2.Checked = false;
                                    }
                                    break;

                                case "COLUMN_DISPLAY1":
                                    {
                                        // Upper-cased on load as well as on save, so a hand-edited
                                        // lowercase value shows in upper case.
                                        theForm.textBoxColumnDisplay1.Text = right.ToUpper();
                                    }
                                    break;
                                case "COLUMN_DISPLAY2":
                                    {
                                        // The second column field gets the same treatment,
                                        // independent of the first.
                                        theForm.textBoxColumnDisplay2.Text = right.ToUpper();
                                    }
                                    break;

                                case "DISPLAY_PRIMARY_AXIS":
                                    {
                                        // Both branches are set explicitly, so a value in the file
                                        // always overrides whatever state the box had before
                                        // loading.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxPrimaryAxis.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxPrimaryAxis.Checked = false;
                                        }
                                    }
                                    break;
                                case "DISPLAY_SECONDARY_AXIS":
                                    {
                                        // DISPLAY_SECONDARY_AXIS drives its own box, separate from
                                        // the primary one, under the same TRUE-only rule.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxSecondaryAxis.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxSecondaryAxis.Checked = false;
                                        }
                                    }
                                    break;
                                case "LINE1_WIDTH":
                                    {
                                        // Widths stay text; no numeric check happens here, so a
                                        // non-number loads without error.
                                        theForm.textBoxLine1Width.Text = right.ToUpper();
                                    }
                                    break;
                                case "LINE2_WIDTH":
                                    {
                                        theForm.textBoxLine2Width.Text = right.ToUpper();
                                    }
                                    break;
                                case "LINE1_TYPE":
                                    {
                                        // LINE1_TYPE maps to checkBoxLine1Area, so the key and
                                        // control names differ; keep this case paired with the
                                        // LINE1_TYPE line in SaveSettings.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxLine1Area.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxLine1Area.Checked = false;
                                        }
                                    }
                                    break;

                                case "LINE2_TYPE":
                                    {
                                        // LINE2_TYPE likewise sets checkBoxLine2Area.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxLine2Area.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxLine2Area.Checked = false;
                                        }
                                    }
                                    break;

                                case "LINE1_AXIS_TYPE":
                                    {
                                        // LINE1_AXIS_TYPE sets checkBoxPrimaryAxis1, a different
                                        // control from checkBoxPrimaryAxis used by
                                        // DISPLAY_PRIMARY_AXIS.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxPrimaryAxis1.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxPrimaryAxis1.Checked = false;
                                        }
                                    }
                                    break;

                                case "LINE2_AXIS_TYPE":
                                    {
                                        // LINE2_AXIS_TYPE sets checkBoxPrimaryAxis2, again
                                        // separate from the secondary-axis display box.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxPrimaryAxis2.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxPrimaryAxis2.Checked = false;
                                        }
                                    }
                                    break;
                                case "GHOST_LINE":
                                    {
                                        // GHOST_LINE is stored in checkBoxDrawPrevious; the key
                                        // and control names differ.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxDrawPrevious.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxDrawPrevious.Checked = false;
                                        }
                                    }
                                    break;
                                case "DONT_CLEAR_LINES":
                                    {
                                        // DONT_CLEAR_LINES maps to checkBoxDontClear under the
                                        // same TRUE-only rule.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxDontClear.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxDontClear.Checked = false;
                                        }
                                    }
                                    break;
                                case "FREEZE_UPDATES":
                                    {
                                        // FREEZE_UPDATES maps to checkBoxFreezeUpdates; any value
                                        // other than TRUE unchecks it.
                                        if (right == "TRUE")
                                        {
                                            theForm.checkBoxFreezeUpdates.Checked = true;
                                        }
                                        else
                                        {
                                            theForm.checkBoxFreezeUpdates.Checked = false;
                                        }
                                    }
                                    break;
                                case "XAXIS_MINOR_GRID_COLOUR":
                                    {
                                        // Colour names are upper-cased into the combo text, the
                                        // same form as the names MiscUtils.ReturnColour matches.
                                        theForm.comboBoxMinorGridColour.Text = right.ToUpper();
                                    }
                                    break;
                                case "XAXIS_MAJOR_GRID_COLOUR":
                                    {
                                        theForm.comboBoxMajorGridColour.Text = right.ToUpper();
                                    }
                                    break;
                                case "CHART_AREA_COLOUR":
                                    {
                                        // The chart area colour follows the same upper-casing as
                                        // the two grid colours.
                                        theForm.comboBoxChartAreaColour.Text = right.ToUpper();
                                    }
                                    break;

                                case "XAXIS_MINOR_GRID_INTERVAL":
                                    {
                                        // X-axis grid and label intervals are kept as text; no
                                        // parsing happens on load.
                                        theForm.textBoxXAxisMinorGridInverval.Text = right.ToUpper();
                                    }
                                    break;
                                case "XAXIS_MAJOR_GRID_INTERVAL":
                                    {
                                        theForm.textBoxXAxisMajorGridInverval.Text = right.ToUpper();
                                    }
                                    break;
                                case "XAXIS_MAJOR_TEXT_INTERVAL":
                                    {
                                        theForm.textBoxXAxisTextInterval.Text = right.ToUpper();
                                    }
                                    break;

                                    // Y axis
                                case "YAXIS_MINOR_GRID_INTERVAL_PRIMARY":
                                    {
                                        // Y-axis keys come in PRIMARY and SECONDARY sets, matching
                                        // the control names ending in 1 and 2.
                                        theForm.textBoxYAxisMinorGridInverval1.Text = right.ToUpper();
                                    }
                                    break;
                                case "YAXIS_MAJOR_GRID_INTERVAL_PRIMARY":
                                    {
                                        theForm.textBoxYAxisMajorGridInverval1.Text = right.ToUpper();
                                    }
                                    break;
                                case "YAXIS_MAJOR_TEXT_INTERVAL_PRIMARY":
                                    {
                                        theForm.textBoxYAxisTextInterval1.Text = right.ToUpper();
                                    }
                                    break;

                                case "YAXIS_MINOR_GRID_INTERVAL_SECONDARY":
                                    {
                                        // Secondary-axis intervals load into the controls ending
                                        // in 2, mirroring the primary set above.
                                        theForm.textBoxYAxisMinorGridInverval2.Text = right.ToUpper();
                                    }
                                    break;
                                case "YAXIS_MAJOR_GRID_INTERVAL_SECONDARY":
                                    {
                                        theForm.textBoxYAxisMajorGridInverval2.Text = right.ToUpper();
                                    }
                                    break;
                                case "YAXIS_MAJOR_TEXT_INTERVAL_SECONDARY":
                                    {
                                        theForm.textBoxYAxisTextInterval2.Text = right.ToUpper();
                                    }
                                    break;
                                case "SCOPE_SAMPLE_RATE":
                                    {
                                        // Scope sample rate, trigger delay and mode are stored as
                                        // plain text like the other fields.
                                        theForm.textBoxScopeSampleRate.Text = right.ToUpper();
                                    }
                                    break;
                                case "SCOPE_TRIGGER_DELAY":
                                    {
                                        theForm.textBoxScopeTriggerDelay.Text = right.ToUpper();
                                    }
                                    break;

                                case "SCOPE_MODE":
                                    {
                                        theForm.textBoxScopeMode.Text = right.ToUpper();
                                    }
                                    break;
                                case "SCOPE_COLUMNS":
                                    {
                                        // SCOPE_COLUMNS is the only value parsed on load.
                                        // Convert.ToInt32 throws on empty or non-numeric text,
                                        // which the outer catch turns into the error message; the
                                        // number goes to SetScopeColumns, the counterpart of
                                        // GenerateScopeColumns in SaveSettings.
                                        theForm.SetScopeColumns(Convert.ToInt32(right));
                                    }
                                    break;
                            }
                        }
                    }
                }

                catch
                {
                    // Reached for any failure inside the reader loop; the message does not say
                    // which line failed.
                    MessageBox.Show("Error: Settings file");
                }
            }
        }
        /// <summary>
        /// Writes the file from scratch with one KEY=VALUE line per control. The line order differs
        /// from the case order in LoadSettings, which does not matter because each line is matched
        /// by key.
        /// </summary>
        public void SaveSettings(string path, string fileName)
        {
            // Same direct join as LoadSettings, so path needs its trailing separator.
            string theFile = path + fileName;

            // Deleting first means the writer always starts from an empty file rather than
            // overwriting old content.
            File.Delete(theFile);

            using (StreamWriter sw = new StreamWriter(theFile))
            {
                // IP and port are upper-cased like every text value; LoadSettings puts them back
                // without changing case.
                sw.WriteLine("REMOTE_IP" + "=" + theForm.textBoxCurrentIP.Text.ToUpper());
                sw.WriteLine("REMOTE_PORT" + "=" + theForm.textBoxPort.Text.ToUpper());
                //------GRAPH
                sw.WriteLine("DISPLAY_LINE1" + "=" + theForm.checkBoxDisplayLine1.Checked.ToString().ToUpper());
                // bool.ToString() gives True or False, upper-cased here to TRUE or FALSE, the
                // exact spelling LoadSettings tests for.
                sw.WriteLine("DISPLAY_LINE2" + "=" + theForm.checkBoxDisplayLine2.Checked.ToString().ToUpper());
                sw.WriteLine("COLUMN_DISPLAY1" + "=" + theForm.textBoxColumnDisplay1.Text.ToUpper());
                sw.WriteLine("COLUMN_DISPLAY2" + "=" + theForm.textBoxColumnDisplay2.Text.ToUpper());
                sw.WriteLine("DISPLAY_PRIMARY_AXIS" + "=" + theForm.checkBoxPrimaryAxis.Checked.ToString().ToUpper());
                sw.WriteLine("DISPLAY_SECONDARY_AXIS" + "=" + theForm.checkBoxSecondaryAxis.Checked.ToString().ToUpper());
                sw.WriteLine("LINE1_WIDTH" + "=" + theForm.textBoxLine1Width.Text.ToUpper());
                sw.WriteLine("LINE2_WIDTH" + "=" + theForm.textBoxLine2Width.Text.ToUpper());
                // LINE1_TYPE and LINE2_TYPE carry the two area check boxes.
                sw.WriteLine("LINE1_TYPE" + "=" + theForm.checkBoxLine1Area.Checked.ToString().ToUpper());
                sw.WriteLine("LINE2_TYPE" + "=" + theForm.checkBoxLine2Area.Checked.ToString().ToUpper());

                // The per-line axis boxes are saved under the AXIS_TYPE keys, separate from the
                // axis display boxes above.
                sw.WriteLine("LINE1_AXIS_TYPE" + "=" + theForm.checkBoxPrimaryAxis1.Checked.ToString().ToUpper());
                sw.WriteLine("LINE2_AXIS_TYPE" + "=" + theForm.checkBoxPrimaryAxis2.Checked.ToString().ToUpper());

                // GHOST_LINE records checkBoxDrawPrevious.
                sw.WriteLine("GHOST_LINE" + "=" + theForm.checkBoxDrawPrevious.Checked.ToString().ToUpper());

                sw.WriteLine("DONT_CLEAR_LINES" + "=" + theForm.checkBoxDontClear.Checked.ToString().ToUpper());
                sw.WriteLine("FREEZE_UPDATES" + "=" + theForm.checkBoxFreezeUpdates.Checked.ToString().ToUpper());

                // Colour combo text is written upper-cased.
                sw.WriteLine("CHART_AREA_COLOUR" + "=" + theForm.comboBoxChartAreaColour.Text.ToUpper());
                sw.WriteLine("XAXIS_MINOR_GRID_COLOUR" + "=" + theForm.comboBoxMinorGridColour.Text.ToUpper());
                sw.WriteLine("XAXIS_MAJOR_GRID_COLOUR" + "=" + theForm.comboBoxMajorGridColour.Text.ToUpper());

                // X-axis interval text is written as entered, upper-cased.
                sw.WriteLine("XAXIS_MINOR_GRID_INTERVAL" + "=" + theForm.textBoxXAxisMinorGridInverval.Text.ToUpper());
                sw.WriteLine("XAXIS_MAJOR_GRID_INTERVAL" + "=" + theForm.textBoxXAxisMajorGridInverval.Text.ToUpper());
                sw.WriteLine("XAXIS_MAJOR_TEXT_INTERVAL" + "=" + theForm.textBoxXAxisTextInterval.Text.ToUpper());

                // Y axis
                sw.WriteLine("YAXIS_MINOR_GRID_INTERVAL_PRIMARY" + "=" + theForm.textBoxYAxisMinorGridInverval1.Text.ToUpper());
                sw.WriteLine("YAXIS_MAJOR_GRID_INTERVAL_PRIMARY" + "=" + theForm.textBoxYAxisMajorGridInverval1.Text.ToUpper());
                sw.WriteLine("YAXIS_MAJOR_TEXT_INTERVAL_PRIMARY" + "=" + theForm.textBoxYAxisTextInterval1.Text.ToUpper());
                sw.WriteLine("YAXIS_MINOR_GRID_INTERVAL_SECONDARY" + "=" + theForm.textBoxYAxisMinorGridInverval2.Text.ToUpper());
                sw.WriteLine("YAXIS_MAJOR_GRID_INTERVAL_SECONDARY" + "=" + theForm.textBoxYAxisMajorGridInverval2.Text.ToUpper());
                sw.WriteLine("YAXIS_MAJOR_TEXT_INTERVAL_SECONDARY" + "=" + theForm.textBoxYAxisTextInterval2.Text.ToUpper());

                // Scope fields are text; only the columns value below is read back as a number.
                sw.WriteLine("SCOPE_SAMPLE_RATE" + "=" + theForm.textBoxScopeSampleRate.Text.ToUpper());
                sw.WriteLine("SCOPE_TRIGGER_DELAY" + "=" + theForm.textBoxScopeTriggerDelay.Text.ToUpper());
                sw.WriteLine("SCOPE_MODE" + "=" + theForm.textBoxScopeMode.Text.ToUpper());
                // Written with ToString and no upper-casing. LoadSettings reads it back through
                // Convert.ToInt32, so GenerateScopeColumns must produce something whose text is an
                // integer.
                sw.WriteLine("SCOPE_COLUMNS" + "=" + theForm.GenerateScopeColumns().ToString());
            }
        }        

        
    }
}
