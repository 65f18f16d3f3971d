using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The set-up screen: local directories and options, Drop and Print, Multiple Labels, Scan and
    /// Print, Security with the lock button, and the Management tab.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// The master password FormPassword always accepts beside the administrator's.
        /// </summary>
        private const string ServicePassword = "SERVICE_PASSWORD_PLACEHOLDER";
        private const int PasswordPrompt = 47;
        private const int WrongPassword = 24;
        private const int FolderNotFound = 1;
        private const int CannotOpenFile = 4;
        private const string NiceLabelProcess = "NiceLabelDesigner";

        /// <summary>
        /// The .QDM list shown in listBoxMultiLabels; empty until one is made or opened.
        /// </summary>
        private string multiLabelFile = string.Empty;

        /// <summary>
        /// Start-up part of the set-up screen: options, Drop and Print, Scan and Print and the
        /// security level, from the loaded settings.
        /// </summary>
        private void ShowSetupSettings()
        {
            checkBoxAutoStart.Checked = TheSettings.AutoStart;
            checkBoxNiceLabelInstalled.Checked = TheSettings.NiceLabel;
            buttonNiceLabel.Visible = TheSettings.NiceLabel;
            checkBox2or4Heads.Checked = TheSettings.FourHeadInterface;
            checkBoxTabletMode.Checked = TheSettings.TabletMode;
            checkBoxDeveloper.Checked = TheSettings.DeveloperMode;
            checkBoxDropPrintActive.Checked = TheSettings.DropAndPrintActive;
            radioButtonTabSeparator.Checked = TheSettings.DropAndPrintSeparator == "TAB";
            radioButtonSemicolonSeparator.Checked = !radioButtonTabSeparator.Checked;
            checkBoxScanAndPrintActive.Checked = TheSettings.ScanAndPrintActive;
            checkBoxScanAndPrintMultiple.Checked = TheSettings.ScanAndPrintSendToMultiplePrinters;
            radioButtonScanAndPrintLocal.Checked = TheSettings.ScanAndPrintUseLocalLabels;
            radioButtonScanAndPrintPrinter.Checked = !TheSettings.ScanAndPrintUseLocalLabels;
            ShowDeveloperButtons();
            ShowChosenPrinters(true);

            // Mono stacks the header's labels over its buttons; raising each button in turn puts
            // them back in front, in the designer's order.
            buttonLock.BringToFront();
            buttonShowSettings.BringToFront();
            comboBoxSecurityLevels.SelectedIndex = 0;
            // Without an administrator there is no security; with one the program starts locked.
            iSecurityLevel = TheSettings.SecurityAdministrator == string.Empty ? 5 : 0;
            ApplySecurityLevel();
        }

        #region Directories

        /// <summary>
        /// In tablet mode a tapped box is filled from the touch keyboard; the new IP is checked
        /// when the keyboard closes.
        /// </summary>
        private void textBoxSettings_Click(object sender, EventArgs e)
        {
            if (!TheSettings.TabletMode)
            {
                return;
            }
            TextBox theBox = (TextBox)sender;
            Defs.KeyType keyType = Defs.KeyType.Text;
            if (theBox == textBoxNewIP)
            {
                keyType = Defs.KeyType.IPAddress;
            }
            else if (theBox == textBoxUDPPort)
            {
                keyType = Defs.KeyType.Integer;
            }
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)keyType, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogText(theBox.Text) == DialogResult.OK)
                {
                    theBox.Text = keyboard.textBoxUserEntry.Text;
                }
            }
        }

        private void textBoxLabelsDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.LabelsDirectory = textBoxLabelsDirectory.Text;
            localLabel.Root = TheSettings.LabelsDirectory;
        }

        private void textBoxFontsDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.FontsDirectory = textBoxFontsDirectory.Text;
            localFont.Root = localFontPreview.Root = TheSettings.FontsDirectory;
        }

        private void textBoxGraphicsDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.GraphicsDirectory = textBoxGraphicsDirectory.Text;
            localGraphic.Root = TheSettings.GraphicsDirectory;
        }

        private void textBoxUSBDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.USBDirectory = textBoxUSBDirectory.Text;
            USBFiles.Root = USBFont.Root = USBGraphic.Root = TheSettings.USBDirectory;
        }

        private void textBoxUpgradeDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.UpgradeDirectory = textBoxUpgradeDirectory.Text;
        }

        private void textBoxReportDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.ReportDirectory = textBoxReportDirectory.Text;
        }

        private void textBoxBackupDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.BackupDirectory = textBoxBackupDirectory.Text;
        }

        private void textBoxLogDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.LogDirectory = textBoxLogDirectory.Text;
        }

        private void textBoxTestharness_TextChanged(object sender, EventArgs e)
        {
            TheSettings.TestharnessDirectory = textBoxTestharness.Text;
        }

        private void buttonSelectLabelsDirectory_Click(object sender, EventArgs e)
        {
            textBoxLabelsDirectory.Text = MoreFile.SelectUserFolder(labelLabelsDirectory.Text, textBoxLabelsDirectory.Text);
        }

        private void buttonSelectFontsDirectory_Click(object sender, EventArgs e)
        {
            textBoxFontsDirectory.Text = MoreFile.SelectUserFolder(labelFontsDirectory.Text, textBoxFontsDirectory.Text);
        }

        private void buttonSelectGraphicsDirectory_Click(object sender, EventArgs e)
        {
            textBoxGraphicsDirectory.Text = MoreFile.SelectUserFolder(labelGraphicsDirectory.Text, textBoxGraphicsDirectory.Text);
        }

        private void buttonSelectUSB_Click(object sender, EventArgs e)
        {
            textBoxUSBDirectory.Text = MoreFile.SelectUserFolder(labelUSBDirectory.Text, textBoxUSBDirectory.Text);
        }

        private void buttonSelectUpgrade_Click(object sender, EventArgs e)
        {
            textBoxUpgradeDirectory.Text = MoreFile.SelectUserFolder(labelUpgradesDirectory.Text, textBoxUpgradeDirectory.Text);
        }

        private void buttonSelectReports_Click(object sender, EventArgs e)
        {
            textBoxReportDirectory.Text = MoreFile.SelectUserFolder(labelReportsDirectory.Text, textBoxReportDirectory.Text);
        }

        private void buttonSelectBackups_Click(object sender, EventArgs e)
        {
            textBoxBackupDirectory.Text = MoreFile.SelectUserFolder(labelBackupDirectory.Text, textBoxBackupDirectory.Text);
        }

        private void buttonSelectLog_Click(object sender, EventArgs e)
        {
            textBoxLogDirectory.Text = MoreFile.SelectUserFolder(labelLogDirectory.Text, textBoxLogDirectory.Text);
        }

        private void buttonOpenLabels_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.LabelsDirectory);
        }

        private void buttonOpenFonts_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.FontsDirectory);
        }

        private void buttonOpenGraphics_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.GraphicsDirectory);
        }

        private void buttonOpenUSB_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.USBDirectory);
        }

        private void buttonOpenUpgrades_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.UpgradeDirectory);
        }

        private void buttonOpenReports_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.ReportDirectory);
        }

        private void buttonOpenBackups_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.BackupDirectory);
        }

        private void buttonOpenLog_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.LogDirectory);
        }

        /// <summary>
        /// The folder of Settings.txt and the other files of this PC.
        /// </summary>
        private void buttonOpenSetupDir_Click(object sender, EventArgs e)
        {
            OpenFolder(SettingPath);
        }

        /// <summary>
        /// Shows a folder in the system's file browser.
        /// </summary>
        private void OpenFolder(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                ShowPopupMessage(LanguageString[FolderNotFound], folder, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Process.Start(new ProcessStartInfo(folder) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                ShowPopupMessage(folder, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save: the boxes without their own handler go into the settings, then the settings and
        /// the favourites are written and the drop folder is watched as set.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            int port;
            if (int.TryParse(textBoxUDPPort.Text, out port))
            {
                TheSettings.RemoteUDPBroadcast = port;
            }
            TheSettings.SaveSettings(SettingPath + "Settings.txt", false);
            TheSettings.SaveNetworkSettings(SettingPath, NetworkSettingsFile);
            RestartFileWatcher();
        }

        #endregion

        #region Options

        private void checkBoxAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.AutoStart = checkBoxAutoStart.Checked;
            if (!starting)
            {
                SetStartupShortcut(TheSettings.AutoStart);
            }
        }

        /// <summary>
        /// A shortcut to this program in the user's Startup folder, made by the Windows Script
        /// Host, starts it with Windows; it is deleted when the option is cleared.
        /// </summary>
        private void SetStartupShortcut(bool autoStart)
        {
            string shortcutFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".lnk");
            try
            {
                if (autoStart)
                {
                    Type shellType = Type.GetTypeFromProgID("WScript.Shell", true);
                    object shell = Activator.CreateInstance(shellType);
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell, new object[] { shortcutFile });
                    shortcut.TargetPath = Application.ExecutablePath;
                    shortcut.Save();
                }
                else if (File.Exists(shortcutFile))
                {
                    File.Delete(shortcutFile);
                }
            }
            catch (Exception ex)
            {
                ShowPopupMessage(checkBoxAutoStart.Text, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBoxNiceLabelInstalled_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.NiceLabel = checkBoxNiceLabelInstalled.Checked;
            buttonNiceLabel.Visible = TheSettings.NiceLabel;
        }

        /// <summary>
        /// The logo button brings the NiceLabel designer to the front, starting it when it does
        /// not run.
        /// </summary>
        private void buttonNiceLabel_Click(object sender, EventArgs e)
        {
            if (!TheSettings.NiceLabel)
            {
                return;
            }
            try
            {
                if (Process.GetProcessesByName(NiceLabelProcess).Length > 0)
                {
                    MiscUtils.FocusProcess(NiceLabelProcess);
                }
                else
                {
                    Process.Start(new ProcessStartInfo(NiceLabelProcess + ".exe") { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                ShowPopupMessage(NiceLabelProcess, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes effect at the next start.
        /// </summary>
        private void checkBox2or4Heads_CheckStateChanged(object sender, EventArgs e)
        {
            TheSettings.FourHeadInterface = checkBox2or4Heads.Checked;
        }

        /// <summary>
        /// In tablet mode the set-up boxes and FormKeyboard use the touch keyboard.
        /// </summary>
        private void checkBoxTabletMode_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.TabletMode = checkBoxTabletMode.Checked;
        }

        private void checkBoxDeveloper_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.DeveloperMode = checkBoxDeveloper.Checked;
            ShowDeveloperButtons();
        }

        /// <summary>
        /// Unless the settings let the diagnostics through (SERVICE_LEVEL), the operator turning
        /// developer mode on gives the administrator's or the service password; a wrong one turns
        /// it off again.
        /// </summary>
        private void checkBoxDeveloper_Click(object sender, EventArgs e)
        {
            if (!checkBoxDeveloper.Checked || TheSettings.ByPassDiagnosticsPassword)
            {
                return;
            }
            string password = EnterPassword(PasswordPrompt);
            if (password.Length == 0 || PasswordLevel(password) < 5)
            {
                checkBoxDeveloper.Checked = false;
                if (password.Length > 0)
                {
                    ShowPopupMessage(ErrorStrings[WrongPassword], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Developer mode shows the diagnostics and motor profile buttons and the virtual printer;
        /// with Scan and Print on, the Scan button takes the virtual printer's place.
        /// </summary>
        private void ShowDeveloperButtons()
        {
            buttonShowDiagnostics.Visible = TheSettings.DeveloperMode;
            buttonShowMotorProfile.Visible = TheSettings.DeveloperMode;
            buttonScanABarcode.Visible = TheSettings.ScanAndPrintActive;
            buttonVirtualPrinter.Visible = comboBoxVirtualPrinter.Visible = TheSettings.DeveloperMode && !TheSettings.ScanAndPrintActive;
            panel1.Visible = TheSettings.DeveloperMode || TheSettings.ScanAndPrintActive;
        }

        /// <summary>
        /// Starts the PrintEngine named in "PrintEngine Location".
        /// </summary>
        private void buttonLaunchTestharness_Click(object sender, EventArgs e)
        {
            if (!File.Exists(TheSettings.TestharnessDirectory))
            {
                ShowPopupMessage(LanguageString[CannotOpenFile], TheSettings.TestharnessDirectory, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                MiscUtils.StartExternalApplication(TheSettings.TestharnessDirectory, ProcessWindowStyle.Normal);
            }
            catch (Exception ex)
            {
                ShowPopupMessage(TheSettings.TestharnessDirectory, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The printer lists of the Whitelist and Scan and Print tabs are built again, so they
        /// show favourites added since.
        /// </summary>
        private void tabControlSettingsPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlSettingsPage.SelectedTab == tabPage3)
            {
                ShowChosenPrinters(false);
            }
            else if (tabControlSettingsPage.SelectedTab == tabPage5)
            {
                ShowChosenPrinters(true);
            }
        }

        #endregion

        #region Drop and Print

        /// <summary>
        /// Wired to CheckedChanged: the drop folder is watched, or no longer.
        /// </summary>
        private void checkBoxDropPrintActive_Click(object sender, EventArgs e)
        {
            TheSettings.DropAndPrintActive = checkBoxDropPrintActive.Checked;
            if (!starting)
            {
                RestartFileWatcher();
            }
        }

        private void textBoxDropAndPrintDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.DropAndPrint = textBoxDropAndPrintDirectory.Text;
        }

        private void textBoxDropPrintFilter_TextChanged(object sender, EventArgs e)
        {
            TheSettings.DropAndPrintFilter = textBoxDropPrintFilter.Text;
        }

        private void radioButtonTabSeparator_Click(object sender, EventArgs e)
        {
            TheSettings.DropAndPrintSeparator = "TAB";
            RestartFileWatcher();
        }

        private void radioButtonSemicolonSeparator_Click(object sender, EventArgs e)
        {
            TheSettings.DropAndPrintSeparator = ";";
            RestartFileWatcher();
        }

        private void buttonDropPrintClearLog_Click(object sender, EventArgs e)
        {
            listBoxDropPrintLog.Items.Clear();
        }

        private void buttonSelectDropAndPrint_Click(object sender, EventArgs e)
        {
            textBoxDropAndPrintDirectory.Text = MoreFile.SelectUserFolder(labelDropAndPrintDirectory.Text, textBoxDropAndPrintDirectory.Text);
            RestartFileWatcher();
        }

        private void buttonOpenDropAndPrint_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.DropAndPrint);
        }

        /// <summary>
        /// The watcher takes the folder, filter and separator as they are set now.
        /// </summary>
        private void RestartFileWatcher()
        {
            fileWatcher.SetupFileEvents(TheSettings.DropAndPrintActive, TheSettings.DropAndPrint, TheSettings.DropAndPrintFilter, TheSettings.DropAndPrintSeparator);
        }

        #endregion

        #region Multiple Labels

        /// <summary>
        /// The folder of the .QDM lists is made ready; the open list is not read again here, as
        /// Mono raises Enter on every focus change inside the page, so its edits stay until Save.
        /// </summary>
        private void tabPage4_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TheSettings.MultiLabelsDirectory))
            {
                Directory.CreateDirectory(TheSettings.MultiLabelsDirectory);
            }
        }

        /// <summary>
        /// A new list: its name, then its labels picked from the labels folder.
        /// </summary>
        private void buttonMultiLabelNewList_Click(object sender, EventArgs e)
        {
            string name;
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)Defs.KeyType.Text, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(labelMultipleLabelLists.Text, string.Empty, 64) != DialogResult.OK)
                {
                    return;
                }
                name = keyboard.textBoxUserEntry.Text.Trim();
            }
            if (name.Length == 0)
            {
                ShowMissingDelegate(this, EventArgs.Empty);
                return;
            }
            if (!name.EndsWith(Defs.MULTILABELFILE, StringComparison.OrdinalIgnoreCase))
            {
                name += Defs.MULTILABELFILE;
            }

            multiLabelFile = Path.Combine(TheSettings.MultiLabelsDirectory, name);
            listBoxMultiLabels.Items.Clear();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = labelSelectedLabels.Text;
                dialog.InitialDirectory = TheSettings.LabelsDirectory;
                dialog.Multiselect = true;
                dialog.Filter = labelSelectedLabels.Text + "|" + string.Join(";", Defs.Ext.Where(x => x != Defs.MULTILABELFILE).Select(x => "*" + x));
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    listBoxMultiLabels.Items.AddRange(dialog.FileNames);
                }
            }
        }

        private void buttonMultiLabelOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = labelMultipleLabelLists.Text;
                dialog.InitialDirectory = TheSettings.MultiLabelsDirectory;
                dialog.Filter = labelMultipleLabelLists.Text + "|*" + Defs.MULTILABELFILE;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    multiLabelFile = dialog.FileName;
                    ShowMultiLabelList(multiLabelFile);
                }
            }
        }

        /// <summary>
        /// A list file holds one label path a line, in printing order.
        /// </summary>
        private void ShowMultiLabelList(string fileName)
        {
            listBoxMultiLabels.Items.Clear();
            listBoxMultiLabels.Items.AddRange(File.ReadAllLines(fileName).Where(x => x.Trim().Length > 0).ToArray());
        }

        private void buttonMultiLabelSave_Click(object sender, EventArgs e)
        {
            if (multiLabelFile.Length == 0)
            {
                return;
            }
            File.WriteAllLines(multiLabelFile, listBoxMultiLabels.Items.Cast<object>().Select(x => x.ToString()).ToArray());
        }

        private void buttonMultiLabelDelete_Click(object sender, EventArgs e)
        {
            int index = listBoxMultiLabels.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            listBoxMultiLabels.Items.RemoveAt(index);
            listBoxMultiLabels.SelectedIndex = Math.Min(index, listBoxMultiLabels.Items.Count - 1);
        }

        private void buttonMultiLabelUp_Click(object sender, EventArgs e)
        {
            MoveMultiLabel(-1);
        }

        private void buttonMultiLabelDown_Click(object sender, EventArgs e)
        {
            MoveMultiLabel(1);
        }

        /// <summary>
        /// The selected label changes place with its neighbour and stays selected.
        /// </summary>
        private void MoveMultiLabel(int step)
        {
            int index = listBoxMultiLabels.SelectedIndex;
            int other = index + step;
            if (index < 0 || other < 0 || other >= listBoxMultiLabels.Items.Count)
            {
                return;
            }
            object item = listBoxMultiLabels.Items[index];
            listBoxMultiLabels.Items.RemoveAt(index);
            listBoxMultiLabels.Items.Insert(other, item);
            listBoxMultiLabels.SelectedIndex = other;
        }

        private void buttonSelectMultiLabelDirectory_Click(object sender, EventArgs e)
        {
            textBoxFolderListDirectory.Text = MoreFile.SelectUserFolder(labelMultipleLabelLists.Text, textBoxFolderListDirectory.Text);
        }

        private void buttonMultiLabelOpenFolders_Click(object sender, EventArgs e)
        {
            OpenFolder(TheSettings.MultiLabelsDirectory);
        }

        private void textBoxFolderListDirectory_TextChanged(object sender, EventArgs e)
        {
            TheSettings.MultiLabelsDirectory = textBoxFolderListDirectory.Text;
        }

        #endregion

        #region Scan and Print

        private void checkBoxScanAndPrintActive_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.ScanAndPrintActive = checkBoxScanAndPrintActive.Checked;
            ShowDeveloperButtons();
        }

        private void checkBoxScanAndPrintMultiple_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.ScanAndPrintSendToMultiplePrinters = checkBoxScanAndPrintMultiple.Checked;
        }

        /// <summary>
        /// Wired to both radio buttons: labels come from this PC's labels folder or from the
        /// printer.
        /// </summary>
        private void radioButtonScanAndPrintLocal_Click(object sender, EventArgs e)
        {
            TheSettings.ScanAndPrintUseLocalLabels = radioButtonScanAndPrintLocal.Checked;
        }

        private void buttonWhiteListSelectAllScanAndPrint_Click(object sender, EventArgs e)
        {
            ChoosePrinters(true, TheSettings.RemotePrinters, true);
        }

        private void buttonWhiteListSelectNoneScanAndPrint_Click(object sender, EventArgs e)
        {
            ChoosePrinters(true, TheSettings.RemotePrinters, false);
        }

        /// <summary>
        /// A scanned code names a label in the labels folder, or with "Printer files" one of the
        /// printer's own label files (the name with or without its extension); the label goes to
        /// the connected printer, or with multiple printers on to every printer chosen on the Scan
        /// and Print tab.
        /// </summary>
        private void buttonScanABarcode_Click(object sender, EventArgs e)
        {
            string code;
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)Defs.KeyType.Text, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(buttonScanABarcode.Text, string.Empty, 64) != DialogResult.OK)
                {
                    return;
                }
                code = keyboard.textBoxUserEntry.Text.Trim();
            }
            if (code.Length == 0)
            {
                return;
            }

            string label = TheSettings.ScanAndPrintUseLocalLabels ? FindScannedLabel(code) : code;
            if (label == null)
            {
                ShowPopupMessage(LanguageString[CannotOpenFile], code, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!TheSettings.ScanAndPrintSendToMultiplePrinters)
            {
                ScanAndPrint(label, Comms);
                return;
            }
            foreach (Settings.RemotePrinter printer in TheSettings.RemotePrinters.Where(x => x.ScanAndPrintVisible))
            {
                DataLayer link = new DataLayer(this, true);
                link.Buffer = new byte[CommsBufferSize];
                if (link.OpenTCPPort(printer.IP, textBoxPort.Text))
                {
                    ScanAndPrint(label, link);
                    link.CloseTCPPort();
                }
                else
                {
                    ShowPopupMessage(TCPErrorTitle, printer.Name + " " + printer.IP + ":" + textBoxPort.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A local label is sent; otherwise the printer is told to load its label file that the
        /// code names, as READ_FILES= lists its labels folder.
        /// </summary>
        private void ScanAndPrint(string label, DataLayer link)
        {
            if (TheSettings.ScanAndPrintUseLocalLabels)
            {
                DownloadFile(label, link);
                return;
            }
            link.WriteUnicodeMessage("READ_FILES=", TheSettings.RemoteLabels);
            string name = !link.ReadMessage(link.CommsTimeout) ? null : MiscUtils.ZenvotiaUnicodeMessage('=', link.Buffer, 0).Split(',')
                .FirstOrDefault(x => string.Equals(x, label, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(x), label, StringComparison.OrdinalIgnoreCase));
            if (name == null)
            {
                ShowPopupMessage(LanguageString[CannotOpenFile], label, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            link.WriteUnicodeMessage("LOAD_LABEL=", TheSettings.RemoteLabels + name);
        }

        private string FindScannedLabel(string code)
        {
            if (!Directory.Exists(TheSettings.LabelsDirectory))
            {
                return null;
            }
            return Directory.GetFiles(TheSettings.LabelsDirectory, "*", SearchOption.AllDirectories)
                .Where(x => Defs.Ext.Contains(Path.GetExtension(x).ToUpper()) && Path.GetExtension(x).ToUpper() != Defs.MULTILABELFILE)
                .FirstOrDefault(x => string.Equals(Path.GetFileName(x), code, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(x), code, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Security

        /// <summary>
        /// The first password given becomes the administrator's; the administrator's (or the
        /// service) password opens the level settings.
        /// </summary>
        private void buttonSecurityAdministratorPassword_Click(object sender, EventArgs e)
        {
            string password = textBoxSecurityAdministratorPassword.Text;
            textBoxSecurityAdministratorPassword.Text = string.Empty;
            if (password.Length == 0)
            {
                return;
            }
            if (TheSettings.SecurityAdministrator == string.Empty)
            {
                TheSettings.SecurityAdministrator = password;
                TheSettings.SaveSettings(SettingPath + "Settings.txt", false);
            }
            if (PasswordLevel(password) == 5)
            {
                panelSecurityLevels.Enabled = true;
                return;
            }
            ShowPopupMessage(ErrorStrings[WrongPassword], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The password of the level chosen in comboBoxSecurityLevels.
        /// </summary>
        private void buttonSecuritySetPassword_Click(object sender, EventArgs e)
        {
            string password = textBoxSecurityPassword.Text;
            textBoxSecurityPassword.Text = string.Empty;
            if (password.Length > 0 && comboBoxSecurityLevels.SelectedIndex >= 0)
            {
                TheSettings.SecurityLevels[comboBoxSecurityLevels.SelectedIndex] = password;
                TheSettings.SaveSettings(SettingPath + "Settings.txt", false);
            }
        }

        /// <summary>
        /// No administrator and no level passwords: everything is open again.
        /// </summary>
        private void buttonResetSecurity_Click(object sender, EventArgs e)
        {
            iSecurityLevel = 5;
            TheSettings.SecurityAdministrator = string.Empty;
            for (int i = 0; i < TheSettings.SecurityLevels.Length; i++)
            {
                TheSettings.SecurityLevels[i] = string.Empty;
            }
            panelSecurityLevels.Enabled = false;
            ApplySecurityLevel();
            TheSettings.SaveSettings(SettingPath + "Settings.txt", false);
        }

        /// <summary>
        /// Ticks what the chosen level may use: Level 1 (index 0) selects labels only, each
        /// higher level adds one right.
        /// </summary>
        private void comboBoxSecurityLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxSecurityLevels.SelectedIndex;
            checkBoxSecuritySelectLabelOnly.Checked = index >= 0;
            checkBoxSecurityCreateAndEdit.Checked = index >= 1;
            checkBoxSecuritySettings.Checked = index >= 2;
            checkBoxSecurityService.Checked = index >= 3;
            checkBoxSecurityInfo.Checked = index >= 4;
        }

        /// <summary>
        /// Unlocked, the lock locks the screen; locked, a password unlocks what its level may use.
        /// Without an administrator there is nothing to lock.
        /// </summary>
        private void buttonLock_Click(object sender, EventArgs e)
        {
            if (TheSettings.SecurityAdministrator == string.Empty)
            {
                return;
            }
            if (iSecurityLevel > 0)
            {
                iSecurityLevel = 0;
                ApplySecurityLevel();
                return;
            }
            string password = EnterPassword(PasswordPrompt);
            if (password.Length == 0)
            {
                return;
            }
            int level = PasswordLevel(password);
            if (level < 0)
            {
                ShowPopupMessage(ErrorStrings[WrongPassword], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iSecurityLevel = level;
            ApplySecurityLevel();
        }

        /// <summary>
        /// 5 for the administrator's or the service password, the level of a level password, -1
        /// for a wrong one. As FormPassword, case is ignored except for the service password.
        /// </summary>
        private int PasswordLevel(string password)
        {
            if ((TheSettings.SecurityAdministrator.Length > 0 && TheSettings.SecurityAdministrator.ToUpper() == password.ToUpper()) || password == ServicePassword)
            {
                return 5;
            }
            for (int level = 5; level >= 1; level--)
            {
                string levelPassword = TheSettings.SecurityLevels[level - 1];
                if (levelPassword.Length > 0 && levelPassword.ToUpper() == password.ToUpper())
                {
                    return level;
                }
            }
            return -1;
        }

        /// <summary>
        /// Enables what iSecurityLevel may use: 1 selecting and scanning labels, 2 creating and editing them, 3
        /// the settings, 4 the service column, 5 the status column. Below 3 the set-up screen
        /// closes.
        /// </summary>
        private void ApplySecurityLevel()
        {
            int level = iSecurityLevel;
            SecurityActive = level < 5;
            buttonSelectLabel.Enabled = buttonScanABarcode.Enabled = level >= 1;
            buttonCreateLabel.Enabled = buttonEditLabel.Enabled = level >= 2;
            buttonFileManagement.Enabled = buttonRemoteManagement.Enabled = level >= 2;
            touchPanelSettings.Enabled = buttonShowSettings.Enabled = level >= 3;
            touchPanelService.Enabled = touchPanelService2.Enabled = level >= 4;
            touchPanelStatus.Enabled = level >= 5;
            if (level < 3)
            {
                tabControlFullInterface.SelectedIndex = 0;
            }
            buttonLock.ImageDefault = SecurityActive ? Properties.Resources.ButtonLocked : Properties.Resources.lockred;
        }

        #endregion

        #region Management

        /// <summary>
        /// Called by XMLParsing once per XML object that carries DISABLE: the Management tab gets
        /// one box per control name, ticked while the control is shown. DISABLE TRUE starts it
        /// hidden.
        /// </summary>
        public void AddManagementButton(string controlName, string disableValue)
        {
            string boxName = "management" + controlName;
            CheckBox theBox = touchPanelManagement.Controls[boxName] as CheckBox;
            if (theBox == null)
            {
                theBox = new CheckBox();
                theBox.Name = boxName;
                theBox.Text = controlName;
                theBox.Tag = controlName;
                theBox.Checked = disableValue.Trim().ToUpper() != "TRUE";
                theBox.Left = 12;
                theBox.Width = touchPanelManagement.Width - 24;
                theBox.Height = 32;
                theBox.Top = touchPanelManagement.Controls.Count * theBox.Height;
                theBox.CheckedChanged += managementBox_CheckedChanged;
                touchPanelManagement.Controls.Add(theBox);
            }
            // The control is made once XMLParsing reaches the end of its object.
            BeginInvoke(new MethodInvoker(() => ShowManagedControl(theBox)));
        }

        private void managementBox_CheckedChanged(object sender, EventArgs e)
        {
            ShowManagedControl((CheckBox)sender);
        }

        private void ShowManagedControl(CheckBox theBox)
        {
            foreach (Control theControl in Controls.Find((string)theBox.Tag, true))
            {
                theControl.Visible = theBox.Checked;
            }
        }

        #endregion
    }
}
