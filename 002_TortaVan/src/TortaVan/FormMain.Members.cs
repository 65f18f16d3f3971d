using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// What the other classes call on the main window: popups, printer errors, page reads, label
    /// download, the shared counter, the upgrade and the touch keyboard.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Messages.xml entries named by meaning; the value is the LanguageString index.
        /// </summary>
        public enum MESSAGES
        {
            Send_cannot_open_file = 78,
            Value_required = 79
        }

        public MessageBoxIcon ErrorType = MessageBoxIcon.Error;
        public string ErrorResult1 = string.Empty;
        public string ErrorResult2 = string.Empty;
        /// <summary>
        /// A printer error arrived while the back light was off; it is shown when the operator
        /// returns.
        /// </summary>
        public bool ShowPopupOnRestart;
        public bool IsBackLightOff;

        private const string TabTipPath = @"C:\Program Files\Common Files\microsoft shared\ink\TabTip.exe";

        /// <summary>
        /// Modal message over the main window; title is the main line, text the detail. Safe to
        /// call from a worker thread.
        /// </summary>
        public DialogResult ShowPopupMessage(string title, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (InvokeRequired)
            {
                return (DialogResult)Invoke(new Func<DialogResult>(() => ShowPopupMessage(title, text, buttons, icon)));
            }
            string message = string.IsNullOrEmpty(text) ? title : title + "\r\n\r\n" + text;
            return MessageBox.Show(this, message, Text, buttons, icon);
        }

        /// <summary>
        /// Modal popup whose controls come from an XML layout file; its values are read like a
        /// page's and its buttons act through DoAction.
        /// </summary>
        public DialogResult ShowXMLPopup(string xmlFileName, MessageBoxButtons buttons)
        {
            using (System.Windows.Forms.Form popup = new System.Windows.Forms.Form())
            {
                popup.FormBorderStyle = FormBorderStyle.None;
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowInTaskbar = false;
                popup.BackColor = Color.White;
                popup.Size = new Size(784, 588);
                XMLParsing.LoadXMLFile(xmlFileName, popup.Controls, true);

                AddPopupButton(popup, "ButtonOK", "OK", DialogResult.OK);
                if (buttons == MessageBoxButtons.OKCancel)
                {
                    AddPopupButton(popup, "ButtonCancel", "Cancel", DialogResult.Cancel);
                }
                UpdatePage(popup.Controls);
                return popup.ShowDialog(this);
            }
        }

        /// <summary>
        /// Buttons go right to left along the popup's bottom edge.
        /// </summary>
        private void AddPopupButton(System.Windows.Forms.Form popup, string name, string text, DialogResult result)
        {
            ZenvotiaButton theButton = new ZenvotiaButton();
            int count = popup.Controls.Find("ButtonOK", false).Length + popup.Controls.Find("ButtonCancel", false).Length;
            theButton.Name = name;
            theButton.Text = text;
            theButton.DialogResult = result;
            theButton.Left = popup.Width - (count + 1) * (theButton.Width + 12);
            theButton.Top = popup.Height - theButton.Height - 12;
            popup.Controls.Add(theButton);
        }

        /// <summary>
        /// Shows the printer error DataLayer decoded, then lets the next one through.
        /// </summary>
        public void ShowErrorPopup(object sender, EventArgs e)
        {
            ShowPopupMessage(ErrorResult1, ErrorResult2, MessageBoxButtons.OK, ErrorType);
            Comms.ErrorFlag = false;
        }

        /// <summary>
        /// The operator left a required value empty.
        /// </summary>
        public void ShowMissingDelegate(object sender, EventArgs e)
        {
            ShowPopupMessage(LanguageString[(int)MESSAGES.Value_required], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Splits a reply such as "ERROR:(13) Unknown command" into the code ("13"), the short
        /// message (the Error.xml text of that code, or the printer's text) and the printer's
        /// text.
        /// </summary>
        public void ConvertErrorMessage(string reply, ref string code, ref string shortMessage, ref string message)
        {
            string text = reply.Split('\r', '\n')[0];
            int open = text.IndexOf('(');
            int close = open < 0 ? -1 : text.IndexOf(')', open);
            int number;

            code = string.Empty;
            message = text.Substring(text.IndexOf(':') + 1).Trim();
            if (close > open)
            {
                code = text.Substring(open + 1, close - open - 1);
                message = text.Substring(close + 1).Trim();
            }
            shortMessage = message;
            if (int.TryParse(code, out number) && number >= 0 && number < ErrorStrings.Length && !string.IsNullOrEmpty(ErrorStrings[number]))
            {
                shortMessage = ErrorStrings[number];
            }
        }

        /// <summary>
        /// Drops the link to the printer; later sends are skipped until a printer is chosen again.
        /// </summary>
        public void DisablePCInterface()
        {
            PCEnabled = false;
            Comms.CloseTCPPort();
            MethodInvoker showDisconnected = () =>
            {
                labelCurrentPrinter.Text = string.Empty;
                tabControlCentrePages.Enabled = false;
                if (selectedFavouritePrinter != null)
                {
                    selectedFavouritePrinter.BackColor = Defs.ButtonNetworkFound;
                    selectedFavouritePrinter = null;
                }
            };
            if (InvokeRequired)
            {
                BeginInvoke(showDisconnected);
            }
            else
            {
                showDisconnected();
            }
        }

        /// <summary>
        /// Refreshes every control of a page that has a read command: local '#' reads run at
        /// once, printer reads are sent together in one message and each reply line is shown in
        /// its control. A read "READ_X|n|s" shows bit mask n of the reply in style s.
        /// </summary>
        public void UpdatePage(Control.ControlCollection thePage)
        {
            List<Control> readControls = new List<Control>();
            FindReadControls(thePage, readControls);

            string commands = string.Empty;
            foreach (Control theControl in readControls)
            {
                commands += TheUpdates.PerformByString(((TagClass)theControl.Tag).Read, theControl, commands);
            }
            if (commands.Length == 0)
            {
                return;
            }

            Comms.WriteMessage(commands);
            if (!Comms.ReadMessage(Comms.CommsTimeout))
            {
                return;
            }
            string reply = Comms.MessageString;
            foreach (Control theControl in readControls)
            {
                TagClass theTag = (TagClass)theControl.Tag;
                foreach (string part in theTag.Read.Split('$'))
                {
                    string[] fields = part.Split('|');
                    int start = reply.IndexOf(fields[0] + "=");
                    if (part.Length == 0 || part[0] == '#' || start < 0)
                    {
                        continue;
                    }
                    int bitNo = 0, bitStyle = 0;
                    if (fields.Length > 1)
                    {
                        int.TryParse(fields[1], out bitNo);
                    }
                    if (fields.Length > 2)
                    {
                        int.TryParse(fields[2], out bitStyle);
                    }
                    TheUpdates.ResponseCommand = reply.Substring(start);
                    TheUpdates.Response = MiscUtils.ZenvotiaMessage(TheUpdates.ResponseCommand, fields[0] + "=");
                    TheUpdates.ResponseTag = theTag;
                    TheUpdates.PerformByType(theControl, bitNo, bitStyle);
                }
            }
        }

        private static void FindReadControls(Control.ControlCollection theControls, List<Control> readControls)
        {
            foreach (Control theControl in theControls)
            {
                TagClass theTag = theControl.Tag as TagClass;
                if (theTag != null && !string.IsNullOrEmpty(theTag.Read))
                {
                    readControls.Add(theControl);
                }
                FindReadControls(theControl.Controls, readControls);
            }
        }

        /// <summary>
        /// The line a printer read adds to the pending batch, or nothing when the batch already
        /// asks for it.
        /// </summary>
        public string PrepareCommand(string command, string existingCommands)
        {
            string line = command.Split('|')[0] + "\r\n";
            if (("\r\n" + existingCommands).Contains("\r\n" + line))
            {
                return string.Empty;
            }
            return line;
        }

        /// <summary>
        /// Fills the label's variable and database fields (asking the operator where the label
        /// says so) and sends it through comms. False when the label could not be prepared, which
        /// also ends a database run.
        /// </summary>
        public bool DownloadFile(string fileName, DataLayer comms)
        {
            if (StartDatabaseRun(fileName))
            {
                return true;
            }
            Parser theParser = new Parser();
            theParser.PromptUser += Parser_PromptUser;
            if (!theParser.Parse(fileName))
            {
                return false;
            }
            string sendName = theParser.containsDatabaseFields ? fileName + ".txt" : fileName;
            comms.SendFile(sendName, 'L');
            if (theParser.containsDatabaseFields)
            {
                MoreFile.Delete(sendName);
            }
            return true;
        }

        private void Parser_PromptUser(object sender, PromptUserEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Parser.OnPromptUser(Parser_PromptUser), sender, e);
                return;
            }
            using (FormKeyboard keyboard = new FormKeyboard(e.KeyboardType, (int)Defs.KeyType.Variable, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(e.Prompt, e.Value, e.MaxLen) == DialogResult.OK)
                {
                    e.Result = keyboard.textBoxUserEntry.Text;
                }
            }
        }

        /// <summary>
        /// Starts the timer's countdown again.
        /// </summary>
        public void ResetTimer(System.Windows.Forms.Timer theTimer)
        {
            theTimer.Stop();
            theTimer.Start();
        }

        /// <summary>
        /// The counter shared by every label and printer of this PC: [0] value, [3] end value,
        /// [4] prompt, [7] step, kept one entry a line in SharedCounter.txt.
        /// </summary>
        public string[] GetSharedCounter()
        {
            string[] counter = { "0", string.Empty, string.Empty, "9999999", string.Empty, string.Empty, string.Empty, "1" };
            string fileName = SettingPath + SharedCounterFile;
            if (File.Exists(fileName))
            {
                string[] lines = File.ReadAllLines(fileName);
                Array.Copy(lines, counter, Math.Min(lines.Length, counter.Length));
            }
            return counter;
        }

        public void SetSharedCounter(string[] counter)
        {
            File.WriteAllLines(SettingPath + SharedCounterFile, counter);
        }

        /// <summary>
        /// Hands the upgrade file to its installer and closes the program so it can be replaced.
        /// </summary>
        public void DoTheUpgrade(string fileName)
        {
            try
            {
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
                timerShutDown.Enabled = true;
            }
            catch (Exception ex)
            {
                ShowPopupMessage(Path.GetFileName(fileName), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for a password with the prompt LanguageString[promptIndex]; empty when cancelled.
        /// </summary>
        public string EnterPassword(int promptIndex)
        {
            using (FormKeyboard keyboard = new FormKeyboard("PASSWORD", (int)Defs.KeyType.Variable, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(LanguageString[promptIndex], string.Empty, 32) == DialogResult.OK)
                {
                    return keyboard.textBoxUserEntry.Text;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Whether the Windows touch keyboard runs.
        /// </summary>
        public bool IsTabTipRunning(out Process[] processes)
        {
            processes = Process.GetProcessesByName("TabTip");
            return processes.Length > 0;
        }

        public void StartTabTip()
        {
            try
            {
                Process.Start(new ProcessStartInfo(TabTipPath) { UseShellExecute = true });
            }
            catch (Exception)
            {
            }
        }

        public void closeKeyboard()
        {
            Process[] processes;
            if (IsTabTipRunning(out processes))
            {
                foreach (Process tabTip in processes)
                {
                    try
                    {
                        tabTip.Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
