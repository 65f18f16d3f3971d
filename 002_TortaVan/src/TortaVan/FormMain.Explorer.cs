using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The menu and the Explorer of the main window: touch panels and centre pages, choosing and
    /// sending a label, the postview, and the label, font and graphic files on the PC and on the
    /// printer.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Read key of the postview picture: DoUpdate.UpdatePreview draws printhead 1's last print.
        /// </summary>
        private const string PreviewRead = "#PREVIEW#1";
        private const string DeleteQuestion = "Delete the ticked files?";
        /// <summary>
        /// LanguageString index of "This name is already in use."
        /// </summary>
        private const int NameInUseMessage = 53;
        /// <summary>
        /// Popups of the service information, by the Tag of buttonPrinter2 (1), buttonSystem2 (2),
        /// buttonSoftware (3) and buttonErrorList (4).
        /// </summary>
        private static readonly string[] ServiceInfoFiles = { null, "ServicePrinter.xml", "ServiceSystem.xml", "ServiceSoftware.xml", "ServiceErrors.xml" };

        /// <summary>
        /// Full paths taken by Move, on the PC or on the printer, until Paste.
        /// </summary>
        private List<ZenvotiaFile.PathDir> movedFiles = new List<ZenvotiaFile.PathDir>();

        /// <summary>
        /// The touch panels in the order of their Defs.Panels values.
        /// </summary>
        private Panel[] TouchPanels
        {
            get
            {
                return new Panel[] { touchPanelFile, touchPanelSettings, touchPanelService, touchPanelService2, touchPanelStatus,
                    touchPanelFonts, touchPanelGraphics, touchPanelFileManagement, touchPanelLabels, touchPanelRemoteFileManagement,
                    touchPanelRemoteLabels, touchPanelRemoteFonts, touchPanelRemoteGraphics };
            }
        }

        /// <summary>
        /// The hidden buttons a file mode shows over its panel's own buttons.
        /// </summary>
        private Control[] ContextButtons
        {
            get
            {
                return new Control[] { buttonSelect, buttonCancel, buttonCreateFolder, buttonMove, buttonPaste, buttonDeleteLabel, buttonCopyLabel,
                    buttonDeleteFont, buttonCopyFont, buttonDeleteGraphic, buttonCopyGraphic, buttonRemoteCreateFolder, buttonRemoteLabelsMove,
                    buttonRemoteLabelsPaste, buttonRemoteLabelsDelete, buttonRemoteLabelsCopy, buttonRemoteFontsDelete, buttonRemoteCopyFonts,
                    buttonRemoteGraphicsDelete, buttonRemoteCopyGraphics };
            }
        }

        /// <summary>
        /// A designer Tag is a number; once an XML EXIST entry has touched the button it is a
        /// TagClass holding that number in Max.
        /// </summary>
        private static int TagNumber(object sender)
        {
            object theTag = ((Control)sender).Tag;
            return theTag is TagClass ? ((TagClass)theTag).Max : Convert.ToInt32(theTag);
        }

        /// <summary>
        /// Name after the last backslash (printer paths) or slash.
        /// </summary>
        private static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// The folder a browser lists, as a full path ending with a backslash.
        /// </summary>
        private static string CurrentFolder(ZenvotiaFile browser)
        {
            return MoreFile.RemoveLastDirectory(browser.Root) + browser.TheDir;
        }

        private void ShowPanel(Defs.Panels thePanel)
        {
            Panel[] panels = TouchPanels;
            for (int i = 0; i < panels.Length; i++)
            {
                panels[i].Visible = i == (int)thePanel;
            }
            ShowContextButtons();
            ShowPage((int)Defs.Tabs.Status);
        }

        private void ShowContextButtons(params Control[] shown)
        {
            foreach (Control theButton in ContextButtons)
            {
                theButton.Visible = Array.IndexOf(shown, theButton) >= 0;
            }
        }

        /// <summary>
        /// Selects the centre page whose TabIndex is given; a page already shown is refreshed.
        /// </summary>
        private void ShowPage(int tabIndex)
        {
            foreach (TabPage page in tabControlCentrePages.TabPages)
            {
                if (page.TabIndex == tabIndex)
                {
                    if (tabControlCentrePages.SelectedTab == page)
                    {
                        tabControlCentrePages_SelectedIndexChanged(tabControlCentrePages, EventArgs.Empty);
                    }
                    tabControlCentrePages.SelectedTab = page;
                    return;
                }
            }
        }

        /// <summary>
        /// A file mode: the centre page of the sender's Tag, its browser listed afresh with or
        /// without ticks, and the context buttons of the mode (none for List).
        /// </summary>
        private void ShowFileMode(object sender, bool ticks, params Control[] shown)
        {
            ShowContextButtons(shown);
            ShowPage(TagNumber(sender));
            foreach (Control theControl in tabControlCentrePages.SelectedTab.Controls)
            {
                ZenvotiaFile browser = theControl as ZenvotiaFile;
                if (browser != null)
                {
                    browser.CheckboxesChanged(ticks);
                    RefreshBrowser(browser);
                }
            }
        }

        /// <summary>
        /// Lists the browser's tree again and opens the folder it showed before.
        /// </summary>
        private void RefreshBrowser(ZenvotiaFile browser)
        {
            string folder = browser.TheDir;
            if (browser.Remote)
            {
                browser.PopulateRemoteTreeView(browser.Root);
            }
            else
            {
                browser.PopulateTreeView(browser.Root);
            }
            TreeNode node = browser.DirTree.Nodes.Count > 0 ? browser.GetNodeFromPath(browser.DirTree.Nodes[0], folder) : null;
            if (node != null && node != browser.DirTree.Nodes[0])
            {
                browser.DirTree.SelectedNode = node;
                if (browser.Remote)
                {
                    browser.RequestRemoteFileList(node);
                }
                else
                {
                    browser.PopulateListView(node);
                }
            }
        }

        /// <summary>
        /// A name typed on the keyboard; empty when cancelled.
        /// </summary>
        private string AskName()
        {
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, -1, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogText(string.Empty) == DialogResult.OK)
                {
                    return keyboard.textBoxUserEntry.Text.Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Whether the path is taken already (on the printer: by a name the browser lists); the
        /// operator is told so.
        /// </summary>
        private bool NameInUse(ZenvotiaFile browser, string path)
        {
            string name = FileName(path);
            bool used = !browser.Remote && (File.Exists(path) || Directory.Exists(path));
            if (browser.Remote)
            {
                foreach (ListViewItem item in browser.FileList.Items)
                {
                    used |= string.Equals(item.Text, name, StringComparison.OrdinalIgnoreCase);
                }
            }
            if (used)
            {
                ShowPopupMessage(LanguageString[NameInUseMessage], name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return used;
        }

        /// <summary>
        /// Deletes the ticked files and folders once the operator agrees; on the printer each file
        /// goes with printerCommand.
        /// </summary>
        private void DeleteChecked(ZenvotiaFile browser, string printerCommand)
        {
            if (browser.CreateCheckedFileList() == 0)
            {
                return;
            }
            string names = string.Join("\r\n", browser.CheckedFiles.ConvertAll(item => FileName(item.Path)).ToArray());
            if (ShowPopupMessage(DeleteQuestion, names, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            foreach (ZenvotiaFile.PathDir item in browser.CheckedFiles)
            {
                if (browser.Remote)
                {
                    Comms.WriteUnicodeMessage(item.IsDir ? "DELETE_DIRECTORY=" : printerCommand, item.Path);
                }
                else if (item.IsDir)
                {
                    MoreFile.DeleteDirectory(item.Path);
                }
                else
                {
                    MoreFile.Delete(item.Path);
                }
            }
            RefreshBrowser(browser);
        }

        /// <summary>
        /// Move, first step: takes the ticked files; Paste takes their place.
        /// </summary>
        private void MoveChecked(ZenvotiaFile browser, Control pasteButton)
        {
            if (browser.CreateCheckedFileList() > 0)
            {
                movedFiles = new List<ZenvotiaFile.PathDir>(browser.CheckedFiles);
                ShowContextButtons(pasteButton);
            }
        }

        /// <summary>
        /// Move, second step: the files taken go into the folder the browser shows now.
        /// </summary>
        private void PasteMoved(ZenvotiaFile browser, Control moveButton)
        {
            string folder = CurrentFolder(browser);
            foreach (ZenvotiaFile.PathDir item in movedFiles)
            {
                string target = folder + FileName(item.Path);
                if (NameInUse(browser, target))
                {
                    continue;
                }
                if (browser.Remote)
                {
                    Comms.WriteUnicodeMessage(item.IsDir ? "MOVE_DIRECTORY=" : "MOVE_FILE=", item.Path + "\r\n" + target);
                }
                else if (item.IsDir)
                {
                    Directory.Move(item.Path, target);
                }
                else
                {
                    File.Move(item.Path, target);
                }
            }
            movedFiles.Clear();
            ShowContextButtons(moveButton);
            RefreshBrowser(browser);
        }

        /// <summary>
        /// Copies the ticked files and folders of a USB browser into the root of a PC browser;
        /// NiceLabel print files lose their print control on the way, as MoreFile.CopyAll does.
        /// </summary>
        private void CopyChecked(ZenvotiaFile source, ZenvotiaFile target)
        {
            if (source.CreateCheckedFileList() == 0)
            {
                return;
            }
            foreach (ZenvotiaFile.PathDir item in source.CheckedFiles)
            {
                string name = FileName(item.Path);
                if (NameInUse(target, target.Root + name))
                {
                    continue;
                }
                if (item.IsDir)
                {
                    MoreFile.Copy(item.Path, target.Root + name, string.Empty);
                }
                else if (name.ToUpper().EndsWith(Defs.NICELABELFILE))
                {
                    MoreFile.StripPRNfile(item.Path, target.Root + name);
                }
                else
                {
                    File.Copy(item.Path, target.Root + name);
                }
            }
            RefreshBrowser(target);
        }

        /// <summary>
        /// Sends the ticked files and folders of a PC browser into the printer folder the remote
        /// browser shows, with command (SEND_LABEL, SEND_FONT, SEND_GRAPHIC).
        /// </summary>
        private void SendChecked(ZenvotiaFile source, ZenvotiaFile target, string command)
        {
            if (source.CreateCheckedFileList() == 0)
            {
                return;
            }
            RefreshBrowser(target);
            string folder = CurrentFolder(target);
            foreach (ZenvotiaFile.PathDir item in source.CheckedFiles)
            {
                if (!NameInUse(target, folder + FileName(item.Path)))
                {
                    SendToPrinter(command, item.Path, folder);
                }
            }
            RefreshBrowser(target);
        }

        private void SendToPrinter(string command, string path, string printerFolder)
        {
            string name = FileName(path);
            if (Directory.Exists(path))
            {
                Comms.WriteUnicodeMessage("CREATE_DIRECTORY=", printerFolder + name);
                foreach (string entry in Directory.GetFileSystemEntries(path))
                {
                    SendToPrinter(command, entry, printerFolder + name + "\\");
                }
            }
            else
            {
                Comms.SendFileWithPath(command, printerFolder + name, path);
            }
        }

        /// <summary>
        /// Main menu: Explorer, Settings, Service or Status.
        /// </summary>
        private void toolbarMain_MouseUp(object sender, MouseEventArgs e)
        {
            Defs.Panels[] menu = { Defs.Panels.Explorer, Defs.Panels.Settings, Defs.Panels.Service, Defs.Panels.Status };
            if (toolbarMain.SelectedIndex >= 0)
            {
                ShowPanel(menu[toolbarMain.SelectedIndex]);
            }
        }

        private void buttonChangePanelPage_Click(object sender, EventArgs e)
        {
            ShowPanel((Defs.Panels)TagNumber(sender));
        }

        private void buttonChangePage_Click(object sender, EventArgs e)
        {
            ShowPage(TagNumber(sender));
        }

        private void tabControlCentrePages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!starting && tabControlCentrePages.SelectedTab != null)
            {
                UpdatePage(tabControlCentrePages.SelectedTab.Controls);
            }
        }

        private void buttonShowSettings_Click(object sender, EventArgs e)
        {
            TheActions.ActionSettingsScreen();
        }

        private void buttonErrorList_Click(object sender, EventArgs e)
        {
            ShowXMLPopup(ServiceInfoFiles[TagNumber(sender)], MessageBoxButtons.OK);
        }

        /// <summary>
        /// Explorer and label panels: each button picks the page of its Tag and a mode, shown by
        /// the context buttons: Select (Select, Cancel), Preview, Edit Label, Create Folder, Move,
        /// Delete, Add (from USB) and List (none); on the printer's labels panel Create Folder.
        /// </summary>
        private void buttonSelectLabel_Click(object sender, EventArgs e)
        {
            if (sender == buttonPreview)
            {
                if (!(pictureBoxPostview.Tag is TagClass))
                {
                    pictureBoxPostview.Tag = new TagClass(PreviewRead, string.Empty, 0);
                }
                ShowContextButtons();
                ShowPage(TagNumber(sender));
            }
            else if (sender == buttonEditLabel)
            {
                EditSelectedLabel();
            }
            else if (sender == buttonSelectLabel || sender == buttonSelectBCDDir)
            {
                ShowFileMode(sender, false, buttonSelect, buttonCancel);
            }
            else if (sender == buttonCreateDirectories)
            {
                ShowFileMode(sender, false, buttonCreateFolder);
            }
            else if (sender == buttonMoveLabels)
            {
                ShowFileMode(sender, true, buttonMove);
            }
            else if (sender == buttonDeleteLabels)
            {
                ShowFileMode(sender, true, buttonDeleteLabel);
            }
            else if (sender == buttonAddLabels)
            {
                ShowFileMode(sender, true, buttonCopyLabel);
            }
            else if (sender == buttonRemoteCreateDirectories)
            {
                ShowFileMode(sender, false, buttonRemoteCreateFolder);
            }
            else
            {
                ShowFileMode(sender, false);
            }
        }

        /// <summary>
        /// Sends the label chosen on the page shown (PC or USB) and leaves the Select mode.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            ZenvotiaFile browser = tabControlCentrePages.SelectedTab == tabPageUSB ? USBFiles : localLabel;
            if (string.IsNullOrEmpty(browser.TheFile) || browser.Images == 0)
            {
                return;
            }
            if (DownloadFile(CurrentFolder(browser) + browser.TheFile, Comms))
            {
                buttonCancel_Click(sender, e);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ShowContextButtons();
            ShowPage((int)Defs.Tabs.Status);
        }

        /// <summary>
        /// A folder opens; a label is sent when the Select mode is on.
        /// </summary>
        private void localLabel_CustomDoubleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(localLabel.TheFile))
            {
                return;
            }
            if (localLabel.Images == 0)
            {
                TreeNode node = localLabel.GetNodeFromPath(localLabel.DirTree.Nodes[0], localLabel.TheDir + localLabel.TheFile);
                if (node != null)
                {
                    localLabel.DirTree.SelectedNode = node;
                    localLabel.PopulateListView(node);
                }
            }
            else if (buttonSelect.Visible)
            {
                buttonSelect_Click(sender, e);
            }
        }

        private void pictureBoxPostview_Click_1(object sender, EventArgs e)
        {
            if (pictureBoxPostview.Image != null)
            {
                Clipboard.SetImage(pictureBoxPostview.Image);
            }
        }

        private void pictureBoxPostview_MouseDown(object sender, MouseEventArgs e)
        {
            PreviewUtils.PreviewStart = e.Location;
        }

        /// <summary>
        /// Dragging keeps the point taken at MouseDown under the pointer.
        /// </summary>
        private void pictureBoxPostview_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                panelPostview.AutoScrollPosition = new Point(PreviewUtils.PreviewStart.X - e.X - panelPostview.AutoScrollPosition.X,
                    PreviewUtils.PreviewStart.Y - e.Y - panelPostview.AutoScrollPosition.Y);
            }
        }

        private void buttonCreateLocalFolder_Click(object sender, EventArgs e)
        {
            string name = AskName();
            if (name.Length > 0 && !NameInUse(localLabel, CurrentFolder(localLabel) + name))
            {
                Directory.CreateDirectory(CurrentFolder(localLabel) + name);
                RefreshBrowser(localLabel);
            }
        }

        private void buttonMove_Click(object sender, EventArgs e)
        {
            MoveChecked(localLabel, buttonPaste);
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            PasteMoved(localLabel, buttonMove);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteChecked(localLabel, null);
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            CopyChecked(USBFiles, localLabel);
        }

        private void buttonListFonts_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, false);
        }

        private void buttonDeleteFonts_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, true, buttonDeleteFont);
        }

        private void buttonAddFonts_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, true, buttonCopyFont);
        }

        /// <summary>
        /// Delete on the PC's fonts panel, or on the printer's (buttonRemoteFontsDelete).
        /// </summary>
        private void buttonDeleteFont_Click(object sender, EventArgs e)
        {
            if (sender == buttonRemoteFontsDelete)
            {
                DeleteChecked(remoteFont, "FONT_DELETE=");
            }
            else
            {
                DeleteChecked(localFont, null);
            }
        }

        private void buttonCopyFont_Click(object sender, EventArgs e)
        {
            CopyChecked(USBFont, localFont);
        }

        private void buttonListGraphics_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, false);
        }

        private void buttonDeleteGraphics_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, true, buttonDeleteGraphic);
        }

        private void buttonAddGraphics_Click(object sender, EventArgs e)
        {
            ShowFileMode(sender, true, buttonCopyGraphic);
        }

        /// <summary>
        /// Delete on the PC's graphics panel, or on the printer's (buttonRemoteGraphicsDelete).
        /// </summary>
        private void buttonDeleteGraphic_Click(object sender, EventArgs e)
        {
            if (sender == buttonRemoteGraphicsDelete)
            {
                DeleteChecked(remoteGraphic, "DELETE_FILE=");
            }
            else
            {
                DeleteChecked(localGraphic, null);
            }
        }

        private void buttonCopyGraphic_Click(object sender, EventArgs e)
        {
            CopyChecked(USBGraphic, localGraphic);
        }

        /// <summary>
        /// Printer's labels panel: List, Delete, Move, and Add (ticked on the PC's labels page).
        /// </summary>
        private void buttonRemoteAddLabels_Click(object sender, EventArgs e)
        {
            if (sender == buttonRemoteDeleteLabels)
            {
                ShowFileMode(sender, true, buttonRemoteLabelsDelete);
            }
            else if (sender == buttonRemoteMoveLabels)
            {
                ShowFileMode(sender, true, buttonRemoteLabelsMove);
            }
            else if (sender == buttonRemoteAddLabels)
            {
                ShowFileMode(sender, true, buttonRemoteLabelsCopy);
            }
            else
            {
                ShowFileMode(sender, false);
            }
        }

        private void buttonRemoteCopy_Click(object sender, EventArgs e)
        {
            SendChecked(localLabel, remoteLabel, "SEND_LABEL");
        }

        private void buttonRemoteDelete_Click(object sender, EventArgs e)
        {
            DeleteChecked(remoteLabel, "DELETE_LABEL=");
        }

        private void buttonRemoteMove_Click(object sender, EventArgs e)
        {
            MoveChecked(remoteLabel, buttonRemoteLabelsPaste);
        }

        private void buttonRemotePaste_Click(object sender, EventArgs e)
        {
            PasteMoved(remoteLabel, buttonRemoteLabelsMove);
        }

        private void buttonRemoteCreateFolder_Click(object sender, EventArgs e)
        {
            string name = AskName();
            if (name.Length > 0 && !NameInUse(remoteLabel, CurrentFolder(remoteLabel) + name))
            {
                Comms.WriteUnicodeMessage("CREATE_DIRECTORY=", CurrentFolder(remoteLabel) + name);
                RefreshBrowser(remoteLabel);
            }
        }

        /// <summary>
        /// Printer's fonts panel: List, Delete, and Add (ticked on the PC's fonts page).
        /// </summary>
        private void buttonRemoteAddFonts_Click(object sender, EventArgs e)
        {
            if (sender == buttonRemoteDeleteFonts)
            {
                ShowFileMode(sender, true, buttonRemoteFontsDelete);
            }
            else if (sender == buttonRemoteAddFonts)
            {
                ShowFileMode(sender, true, buttonRemoteCopyFonts);
            }
            else
            {
                ShowFileMode(sender, false);
            }
        }

        private void buttonRemoteCopyFonts_Click(object sender, EventArgs e)
        {
            SendChecked(localFont, remoteFont, "SEND_FONT");
        }

        /// <summary>
        /// Printer's graphics panel: List, Delete, and Add (ticked on the PC's graphics page).
        /// </summary>
        private void buttonRemoteAddGraphics_Click(object sender, EventArgs e)
        {
            if (sender == buttonRemoteDeleteGraphics)
            {
                ShowFileMode(sender, true, buttonRemoteGraphicsDelete);
            }
            else if (sender == buttonRemoteAddGraphics)
            {
                ShowFileMode(sender, true, buttonRemoteCopyGraphics);
            }
            else
            {
                ShowFileMode(sender, false);
            }
        }

        private void buttonRemoteCopyGraphics_Click(object sender, EventArgs e)
        {
            SendChecked(localGraphic, remoteGraphic, "SEND_GRAPHIC");
        }
    }
}
