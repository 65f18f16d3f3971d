/*
 * Loads and saves printer test scripts as XML lists of Command elements, moves them into and out
 * of a DataGridView, and runs them against the device through the shared FormMain.Form.Comms
 * channel. RunAllTests walks the grid rows and skips each row whose printer type does not match
 * FormMain.HeadType. For the rest it reads the current setting with a READ_ command, sends probe
 * values, records a verdict string per probe, and writes the old setting back. RunCommand and
 * RunCommandString produce the verdicts, which drive SetCellColor and the notes written by
 * AppendNote. Every grid method indexes cells by column name, so the grid must have those named
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TortaVan
{
    /// <summary>
    /// Plain holder for a read command, a set command and a value, all filled by the constructor.
    /// </summary>
    public class Command
    {
        public string Read { get; set; }
        public string Set { get; set; }
        public string Value { get; set; }

        public Command(string read, string set, string value)
        {
            this.Read = read;
            this.Set = set;
            this.Value = value;
        }
    }

    /// <summary>
    /// One script entry as stored in XML. RunAllTests and RunCommand act on the response types
    /// "string", "int" and "float". Min and Max are the accepted limits, and Value is the test
    /// input for string entries.
    /// </summary>
    public class SimpleScriptCommand
    {
        public string Command { get; set; }
        public string ResponseType { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Entries without a printer type default to "ALL", which ShouldProcessCommand runs on
        /// every head type.
        /// </summary>
        public string PrinterType { get; set; } = "ALL"; // ALL | THERMAL | INKJET
    }

    public static class SimpleScriptManager
    {
        /// <summary>
        /// Reads every Command element at any depth, because it uses Descendants, and keeps
        /// document order. A missing or unparsable min or max becomes 0, a missing value becomes
        /// empty and a missing printerType becomes "ALL", while a missing name or type stays null.
        /// The invariant culture means "2.5" is read as 2.5 whatever the machine's locale.
        /// </summary>
        public static List<SimpleScriptCommand> LoadScript(string xmlFile)
        {
            var commands = new List<SimpleScriptCommand>();

            if (!File.Exists(xmlFile))
            {
                throw new FileNotFoundException("XML file not found", xmlFile);
            }

            var doc = XDocument.Load(xmlFile);

            foreach (var node in doc.Descendants("Command"))
            {
                var cmd = new SimpleScriptCommand
                {
                    Command = (string)node.Attribute("name"),
                    ResponseType = (string)node.Attribute("type"),
                    Min = double.TryParse((string)node.Attribute("min"), NumberStyles.Float, CultureInfo.InvariantCulture, out var mi) ? mi : 0,
                    Max = double.TryParse((string)node.Attribute("max"), NumberStyles.Float, CultureInfo.InvariantCulture, out var ma) ? ma : 0,
                    Value = (string)node.Attribute("value") ?? string.Empty,
                    PrinterType = ((string)node.Attribute("printerType") ?? "ALL").ToUpperInvariant()
                };
                commands.Add(cmd);
            }

            return commands;
        }

        /// <summary>
        /// Writes a Script root with one Command element per entry and overwrites the target file.
        /// Min and Max are written even when zero. Value is written only when non-blank, which
        /// matches the empty default LoadScript applies.
        /// </summary>
        public static void SaveScript(string xmlFile, IEnumerable<SimpleScriptCommand> commands)
        {
            var root = new XElement("Script");

            foreach (var cmd in commands)
            {
                var node = new XElement("Command");
                // SetAttributeValue with a null value adds no attribute, so a null name or type is
                // left out and loads back as null.
                node.SetAttributeValue("name", cmd.Command);
                node.SetAttributeValue("type", cmd.ResponseType);

                // NaN is the only limit that is skipped. Because LoadScript turns a missing min
                // into 0, a NaN limit that is saved and reloaded comes back as 0.
                if (!double.IsNaN(cmd.Min))
                    node.SetAttributeValue("min", cmd.Min);
                if (!double.IsNaN(cmd.Max))
                    node.SetAttributeValue("max", cmd.Max);
                if (!string.IsNullOrWhiteSpace(cmd.Value))
                    node.SetAttributeValue("value", cmd.Value);

                node.SetAttributeValue("printerType", cmd.PrinterType ?? "ALL");
                root.Add(node);
            }

            root.Save(xmlFile);
        }

        /// <summary>
        /// Adds one line to the row's ColumnNotes cell. If the cell is empty or blank the line
        /// replaces it, otherwise the line is joined after a newline, so a row gathers one line per
        /// reported probe.
        /// </summary>
        private static void AppendNote(DataGridViewRow row, string line)
        {
            string existing = Convert.ToString(row.Cells["ColumnNotes"].Value) ?? string.Empty;
            row.Cells["ColumnNotes"].Value = string.IsNullOrWhiteSpace(existing) ? line : existing + Environment.NewLine + line;
        }

        /// <summary>
        /// Colours a cell by verdict: both passes (OK and ExpectedError) are green, wrong error
        /// behaviour is orange-red, an unknown command is pink, an out-of-range readback is coral,
        /// no response is light gray and an exception is gray. Any other text, including "N/A",
        /// empty or null, falls to white.
        /// </summary>
        public static void SetCellColor(DataGridViewCell cell, string result)
        {
            switch (result)
            {
                case "OK":
                case "ExpectedError":
                    cell.Style.BackColor = System.Drawing.Color.LightGreen;
                    break;
                case "MissingError":
                case "InvalidError":
                    cell.Style.BackColor = System.Drawing.Color.OrangeRed;
                    break;
                case "UnknownCmd":
                    cell.Style.BackColor = System.Drawing.Color.LightPink;
                    break;
                case "BelowMin":
                case "AboveMax":
                    cell.Style.BackColor = System.Drawing.Color.LightCoral;
                    break;
                case "NoResponse":
                    cell.Style.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "Exception":
                    cell.Style.BackColor = System.Drawing.Color.Gray;
                    break;
                default:
                    cell.Style.BackColor = System.Drawing.Color.White;
                    break;
            }
        }

        /// <summary>
        /// Blank text or "ALL" always runs, ignoring case and surrounding spaces. "THERMAL" and
        /// "INKJET" run only when FormMain.HeadType equals the matching Defs value. Any other text
        /// returns false, so a typo such as "THERMALL" leaves the row marked Not tested.
        /// </summary>
        public static bool ShouldProcessCommand(string printerType)
        {
            if (string.IsNullOrWhiteSpace(printerType))
                return true;
            printerType = printerType.Trim().ToUpperInvariant();
            if (printerType == "ALL")
                return true;
            if (printerType == "THERMAL" && FormMain.HeadType == Defs.Thermal)
                return true;
            if (printerType == "INKJET" && FormMain.HeadType == Defs.Inkjet)
                return true;
            return false;
        }

        /// <summary>
        /// Captures a setting before probing so RunAllTests can restore it afterwards. Empty is
        /// returned for a command that does not start with "READ_" (case-sensitive), a timeout, a
        /// reply starting with ERROR in any case, or any exception. Callers treat empty as nothing
        /// to restore.
        /// </summary>
        public static string TryReadCommandValue(string readCmd)
        {
            if (string.IsNullOrWhiteSpace(readCmd) || !readCmd.StartsWith("READ_"))
                return string.Empty;

            try
            {
                FormMain.Form.Comms.WriteMessage(readCmd);
                if (!FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                    return string.Empty;

                // The reply is trimmed, so a whitespace-only reply also comes back empty.
                string response = FormMain.Form.Comms.MessageString.Trim();
                if (response.StartsWith("ERROR", StringComparison.OrdinalIgnoreCase))
                    return string.Empty;

                return response;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the grid untouched. Rows are cleared only after LoadScript
        /// returns, so a failed load keeps the old rows. Values are added by position, which fills
        /// the grid's first six columns in the order command, type, min, max, value, printer type.
        /// </summary>
        public static void LoadToGrid(DataGridView grid)
        {
            var dlg = new OpenFileDialog
            {
                Filter = "XML Files|*.xml"
            };

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            var commands = LoadScript(dlg.FileName);
            grid.Rows.Clear();

            foreach (var cmd in commands)
            {
                grid.Rows.Add(
                    cmd.Command,
                    cmd.ResponseType,
                    cmd.Min,
                    cmd.Max,
                    cmd.Value,
                    cmd.PrinterType);
            }
        }

        /// <summary>
        /// Saves every real row and skips the new-row placeholder at the bottom of an editable
        /// grid.
        /// </summary>
        public static void SaveFromGrid(DataGridView grid)
        {
            var dlg = new SaveFileDialog
            {
                Filter = "XML Files|*.xml"
            };

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            var commands = new List<SimpleScriptCommand>();

            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow)
                {
                    double minVal, maxVal;
                    // These parses use the current culture, and an empty or non-numeric cell
                    // leaves the limit at 0.
                    double.TryParse(Convert.ToString(row.Cells["ColumnMin"].Value), out minVal);
                    double.TryParse(Convert.ToString(row.Cells["ColumnMax"].Value), out maxVal);

                    commands.Add(new SimpleScriptCommand
                    {
                        Command = Convert.ToString(row.Cells["ColumnCommand"].Value),
                        ResponseType = Convert.ToString(row.Cells["ColumnResponseType"].Value),
                        Min = minVal,
                        Max = maxVal,
                        Value = Convert.ToString(row.Cells["ColumnValue"]?.Value) ?? string.Empty,
                        PrinterType = Convert.ToString(row.Cells["ColumnPrinterType"]?.Value)?.ToUpperInvariant() ?? "ALL"
                    });
                }
            }

            SaveScript(dlg.FileName, commands);
        }

        /// <summary>
        /// Runs on the calling thread. It pauses with Thread.Sleep between probes and calls
        /// Application.DoEvents after each tested row, so the grid repaints and a cancel request
        /// can arrive. ErrorFlag stays true for the whole run and is set back to false in the
        /// finally block, even when an exception escapes. The first pass clears old results and the
        /// second pass tests.
        /// </summary>
        public static void RunAllTests(DataGridView grid, System.Threading.CancellationTokenSource cancel)
        {
            try
            {
                FormMain.Form.Comms.ErrorFlag = true;

                // Reset cell backgrounds and verdict columns.
                foreach (DataGridViewRow r in grid.Rows)
                {
                    if (!r.IsNewRow)
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        // Only these result columns are cleared. Command, type, limit, value and
                        // printer-type cells keep their contents.
                        string[] resultCols = new[] { "ColumnBelowMin", "ColumnAboveMax", "ColumnValid", "ColumnActualValue", "ColumnNotes" };
                        foreach (var col in resultCols)
                        {
                            r.Cells[col].Style.BackColor = System.Drawing.Color.White;
                            r.Cells[col].Value = string.Empty;
                        }
                    }
                }

                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Pause in milliseconds after each probe.
                    var interval = 50;
                    if (!row.IsNewRow)
                    {
                        string cmd = Convert.ToString(row.Cells["ColumnCommand"].Value);
                        string type = Convert.ToString(row.Cells["ColumnResponseType"].Value);
                        string printerType = Convert.ToString(row.Cells["ColumnPrinterType"]?.Value)?.ToUpperInvariant() ?? "ALL";
                        double.TryParse(Convert.ToString(row.Cells["ColumnMin"].Value), out double minVal);
                        double.TryParse(Convert.ToString(row.Cells["ColumnMax"].Value), out double maxVal);

                        if (!ShouldProcessCommand(printerType))
                        {
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                            row.Cells["ColumnNotes"].Value = "Not tested";
                            continue;
                        }

                        // The read command is derived from the set command, so "SET_SPEED" becomes
                        // "READ_SPEED". A command without SET_ gives a string without the READ_
                        // prefix, TryReadCommandValue returns empty, and no restore happens.
                        string readCmd = cmd.Replace("SET_", "READ_");
                        string initialValue = TryReadCommandValue(readCmd);

                        // String rows skip the range probes and send only the row's Value, once,
                        // expecting success.
                        if (type == "string")
                        {
                            string testValue = Convert.ToString(row.Cells["ColumnValue"]?.Value) ?? string.Empty;

                            foreach (var col in new[] { "ColumnBelowMin", "ColumnAboveMax" })
                            {
                                row.Cells[col].Value = "N/A";
                                row.Cells[col].Style.BackColor = System.Drawing.Color.LightGray;
                            }

                            string result = RunCommandString(cmd, testValue, false, row);
                            row.Cells["ColumnValid"].Value = result;
                            SetCellColor(row.Cells["ColumnValid"], result);
                            System.Threading.Thread.Sleep(interval);

                            // Writes back the value read before probing. The device's reply is
                            // read but not checked.
                            if (!string.IsNullOrWhiteSpace(initialValue))
                            {
                                FormMain.Form.Comms.WriteMessage(cmd + "=" + initialValue);
                                FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout);
                            }

                            // Cancellation is checked only after a row finishes, so a row that has
                            // started always completes all its probes and the restore.
                            Application.DoEvents();
                            if (cancel.IsCancellationRequested) break;
                            continue;
                        }

                        // The below-range probe is one under the limit: with min=0 it sends -1 and
                        // expects the device to reject it.
                        double tooLow = minVal - 1;
                        string outLow = RunCommand(cmd, tooLow, type, true, row);
                        row.Cells["ColumnBelowMin"].Value = outLow;
                        SetCellColor(row.Cells["ColumnBelowMin"], outLow);
                        System.Threading.Thread.Sleep(interval);

                        // The above-range probe is one over the limit: with max=100 it sends 101
                        // and expects a rejection.
                        double tooHigh = maxVal + 1;
                        string outHigh = RunCommand(cmd, tooHigh, type, true, row);
                        row.Cells["ColumnAboveMax"].Value = outHigh;
                        SetCellColor(row.Cells["ColumnAboveMax"], outHigh);
                        System.Threading.Thread.Sleep(interval);

                        // The valid probe is the midpoint of the limits. For min=0 and max=100 it
                        // sends 50. For an int command the midpoint is rounded down, so min=0 and
                        // max=5 sends 2.
                        double valid = (minVal + maxVal) / 2.0;
                        if (type == "int")
                            valid = Math.Floor(valid);
                        string outValid = RunCommand(cmd, valid, type, false, row);
                        row.Cells["ColumnValid"].Value = outValid;
                        SetCellColor(row.Cells["ColumnValid"], outValid);
                        System.Threading.Thread.Sleep(interval);

                        // Restores the setting captured before the three probes, so probing leaves
                        // the device as it was whenever the read succeeded.
                        if (!string.IsNullOrWhiteSpace(initialValue))
                        {
                            FormMain.Form.Comms.WriteMessage(cmd + "=" + initialValue);
                            FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout);
                        }

                        Application.DoEvents();
                        if (cancel.IsCancellationRequested) break;
                    }
                }
            }
            finally
            {
                FormMain.Form.Comms.ErrorFlag = false;
            }
        }

        /// <summary>
        /// Classifies one string send in this order: no reply gives NoResponse; a reply containing
        /// "ERROR:(13)" gives UnknownCmd; a reply starting with ERROR gives ExpectedError or
        /// InvalidError; any other reply gives MissingError when an error was expected, otherwise
        /// OK. Notes are written only when no error was expected, except for MissingError.
        /// </summary>
        public static string RunCommandString(string cmd, string value, bool expectError, DataGridViewRow row)
        {
            try
            {
                FormMain.Form.Comms.WriteMessage(cmd + "=" + value);
                if (!FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                {
                    if (!expectError)
                        AppendNote(row, "SEND " + cmd + "=" + value + " | RECV <no response> -> NoResponse");
                    return "NoResponse";
                }

                string response = FormMain.Form.Comms.MessageString.Trim();
                // This check comes before the general ERROR prefix check, so that reply is classed
                // UnknownCmd even when an error was expected.
                if (response.Contains("ERROR:(13)"))
                {
                    if (!expectError)
                        AppendNote(row, "SEND " + cmd + "=" + value + " | RECV " + response + " -> UnknownCmd");
                    return "UnknownCmd";
                }
                if (response.StartsWith("ERROR", StringComparison.OrdinalIgnoreCase))
                {
                    if (!expectError)
                        AppendNote(row, "SEND " + cmd + "=" + value + " | RECV " + response + " -> InvalidError");
                    return expectError ? "ExpectedError" : "InvalidError";
                }
                if (expectError)
                {
                    AppendNote(row, "SEND " + cmd + "=" + value + " | RECV " + response + " -> MissingError");
                    return "MissingError";
                }
                // Only a successful reply is shown as the actual value, and it is stored as
                // trimmed text.
                row.Cells["ColumnActualValue"].Value = response;
                return "OK";
            }
            catch
            {
                if (!expectError)
                    AppendNote(row, "SEND " + cmd + "=" + value + " | EXC -> Exception");
                return "Exception";
            }
        }

        /// <summary>
        /// Sends the number in invariant culture, so 2.5 goes out as "=2.5" on any locale. The
        /// classification matches RunCommandString with two differences. Silence or an exception
        /// while an error is expected counts as MissingError, because no rejection was seen. A
        /// successful numeric reply is also range-checked.
        /// </summary>
        public static string RunCommand(string cmd, double testValue, string type, bool expectError, DataGridViewRow row)
        {
            try
            {
                FormMain.Form.Comms.WriteMessage(cmd + "=" + testValue.ToString(CultureInfo.InvariantCulture));

                if (!FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                {
                    if (expectError)
                        AppendNote(row, $"SEND {cmd}={testValue} | RECV <no response> -> MissingError");
                    else
                        AppendNote(row, $"SEND {cmd}={testValue} | RECV <no response> -> NoResponse");
                    // A timeout is never treated as a rejection: an expected-error probe that gets
                    // no reply fails as MissingError.
                    return expectError ? "MissingError" : "NoResponse";
                }

                string response = FormMain.Form.Comms.MessageString.Trim();

                if (response.Contains("ERROR:(13)"))
                {
                    if (!expectError)
                        AppendNote(row, $"SEND {cmd}={testValue} | RECV {response} -> UnknownCmd");
                    return "UnknownCmd";
                }

                if (response.StartsWith("ERROR", StringComparison.OrdinalIgnoreCase))
                {
                    if (expectError)
                        return "ExpectedError";
                    AppendNote(row, $"SEND {cmd}={testValue} | RECV {response} -> InvalidError");
                    return "InvalidError";
                }

                if (expectError)
                {
                    AppendNote(row, $"SEND {cmd}={testValue} | RECV {response} -> MissingError");
                    return "MissingError";
                }

                // For int and float rows the reply is parsed and checked against the row's limits,
                // read again from the cells. With min=0 and max=100, a reply of 150 gives AboveMax
                // and a reply of 40 gives OK with 40 shown.
                if (type == "int" || type == "float")
                {
                    if (double.TryParse(response, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    {
                        double.TryParse(Convert.ToString(row.Cells["ColumnMin"].Value), out double minVal);
                        double.TryParse(Convert.ToString(row.Cells["ColumnMax"].Value), out double maxVal);

                        if (value < minVal)
                        {
                            AppendNote(row, $"SEND {cmd}={testValue} | RECV {value} -> BelowMin");
                            return "BelowMin";
                        }
                        if (value > maxVal)
                        {
                            AppendNote(row, $"SEND {cmd}={testValue} | RECV {value} -> AboveMax");
                            return "AboveMax";
                        }
                        row.Cells["ColumnActualValue"].Value = value;
                        return "OK";
                    }
                }

                // A reply that does not parse as a number, or a row of any other type, is accepted
                // as OK without filling ColumnActualValue.
                return "OK";
            }
            catch
            {
                // An exception during an expected-error probe is logged and reported as
                // MissingError rather than Exception.
                if (!expectError)
                    AppendNote(row, $"SEND {cmd}={testValue} | EXC -> Exception");
                else
                    AppendNote(row, $"SEND {cmd}={testValue} | EXC -> MissingError");
                return expectError ? "MissingError" : "Exception";
            }
        }
    }
}
