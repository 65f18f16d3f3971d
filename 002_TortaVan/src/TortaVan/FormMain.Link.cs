using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The printer link and the list of favourite printers: adding, editing and removing
    /// favourites, connecting to one, watching them all, the whitelist, the connection tests of
    /// the Settings tab and the developer's virtual printer.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// XML popup shown on a right-click of a favourite: its name, IP and MAC, Disconnect and
        /// Delete, all through DoAction's #NETWORK_*# actions.
        /// </summary>
        private const string NetworkPopupFile = "NetworkFavourite.xml";
        /// <summary>
        /// The head of the printer, read once the link is open.
        /// </summary>
        private const string ReadHeadCommands = "READ_HEAD_MODEL\r\nREAD_HEAD_TYPE\r\nREAD_HEAD_SUBTYPE\r\nREAD_TX_MODULE\r\nREAD_HEAD_VARIANT\r\n";
        private const string TCPErrorTitle = "TCP/IP Communications Error";

        /// <summary>
        /// A ping round of timerNetworkPing is still out.
        /// </summary>
        private bool networkPingBusy;

        /// <summary>
        /// Start-up part of the link: the whitelist and PC interface settings into their boxes,
        /// then the favourites are watched.
        /// </summary>
        private void ShowLinkSettings()
        {
            checkBoxWhiteListActive.Checked = TheSettings.WhitelistActive;
            comboBoxInterfaceType.SelectedItem = TheSettings.InterfaceType;
            ShowChosenPrinters(false);
            timerNetworkPing.Enabled = true;
        }

        /// <summary>
        /// Click on a favourite printer's button made by AddNetworkButton: its Tag is the
        /// Settings.RemotePrinter. The link to the previous printer is dropped, the new one is
        /// opened by reading its head, and the centre pages come on.
        /// </summary>
        private void networkButton_Click(object sender, EventArgs e)
        {
            ZenvotiaButton theButton = (ZenvotiaButton)sender;
            Settings.RemotePrinter printer = (Settings.RemotePrinter)theButton.Tag;

            DisablePCInterface();
            textBoxCurrentIP.Text = printer.IP;
            textBoxCurrentName.Text = printer.Name;
            selectedFavouritePrinter = theButton;
            PCEnabled = true;

            // A printer that cannot be reached has already been dropped by DataLayer, with its
            // popup; one that takes the connection but never answers is dropped here.
            Comms.WriteMessage(ReadHeadCommands);
            if (!Comms.ReadMessage(Comms.CommsTimeout))
            {
                if (PCEnabled)
                {
                    DisablePCInterface();
                    ShowPopupMessage(TCPErrorTitle, printer.IP + ":" + textBoxPort.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            HeadModel = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_HEAD_MODEL=");
            HeadType = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_HEAD_TYPE=");
            HeadSubType = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_HEAD_SUBTYPE=");
            TXModuleType = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_TX_MODULE=");
            HeadVariant = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_HEAD_VARIANT=");

            theButton.BackColor = Defs.ButtonNetworkSelected;
            labelCurrentPrinter.Text = printer.Name;
            ShowPrinterPages();
            UpdatePage(tabControlCentrePages.TabPages[tabControlCentrePages.SelectedIndex].Controls);
        }

        /// <summary>
        /// The centre pages serve the head now set; local labels are listed again for its model,
        /// and the ink calculator is made anew for its drop size.
        /// </summary>
        private void ShowPrinterPages()
        {
            tabControlCentrePages.Enabled = true;
            inkCalculator = new InkCalc();
            if (!string.IsNullOrEmpty(localLabel.Root))
            {
                localLabel.PopulateTreeView(localLabel.Root);
            }
        }

        /// <summary>
        /// Right-click on a favourite printer's button made by AddNetworkButton: its popup edits
        /// or removes the favourite, and the list is saved.
        /// </summary>
        private void networkButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            rightClickedPrinter = (ZenvotiaButton)sender;
            ShowXMLPopup(NetworkPopupFile, MessageBoxButtons.OK);
            TheSettings.SaveNetworkSettings(SettingPath, NetworkSettingsFile);
            ShowChosenPrinters(false);
        }

        /// <summary>
        /// Polls the connected printer: its error slot gives its status, then the visible page is
        /// read again.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if (starting || !PCEnabled || selectedFavouritePrinter == null)
            {
                return;
            }
            Settings.RemotePrinter printer = (Settings.RemotePrinter)selectedFavouritePrinter.Tag;

            Comms.WriteMessage("READ_ERROR_SLOT");
            if (!Comms.ReadMessage(Comms.CommsTimeout))
            {
                return;
            }
            string slot = MiscUtils.ZenvotiaMessage(Comms.MessageString, "READ_ERROR_SLOT=");
            printer.Status = slot.StartsWith("ERROR") ? 2 : slot.StartsWith("WARNING") ? 1 : 0;

            UpdatePage(tabControlCentrePages.TabPages[tabControlCentrePages.SelectedIndex].Controls);
        }

        /// <summary>
        /// Pings every favourite away from the window's thread; ShowNetworkStatus shows the
        /// answers.
        /// </summary>
        private void timerNetworkPing_Tick(object sender, EventArgs e)
        {
            if (starting || networkPingBusy)
            {
                return;
            }
            networkPingBusy = true;
            List<Settings.RemotePrinter> printers = new List<Settings.RemotePrinter>(TheSettings.RemotePrinters);
            ThreadPool.QueueUserWorkItem(state =>
            {
                foreach (Settings.RemotePrinter printer in printers)
                {
                    try
                    {
                        printer.Response = NetworkUtils.PingTime(printer.IP).StartsWith("Success");
                    }
                    catch (Exception)
                    {
                        // No address, or one that cannot be pinged.
                        printer.Response = false;
                    }
                }
                try
                {
                    BeginInvoke(new MethodInvoker(ShowNetworkStatus));
                }
                catch (InvalidOperationException)
                {
                    // The window has closed.
                }
            });
        }

        /// <summary>
        /// Colours each favourite's button by its last ping and counts the favourites that are
        /// offline, warning or in error.
        /// </summary>
        private void ShowNetworkStatus()
        {
            int offline = 0, warning = 0, error = 0;
            foreach (Settings.RemotePrinter printer in TheSettings.RemotePrinters)
            {
                if (!printer.Response)
                {
                    offline++;
                }
                else if (printer.Status == 1)
                {
                    warning++;
                }
                else if (printer.Status == 2)
                {
                    error++;
                }
                if (printer.Button != null)
                {
                    if (printer.Button == selectedFavouritePrinter)
                    {
                        printer.Button.BackColor = Defs.ButtonNetworkSelected;
                    }
                    else
                    {
                        printer.Button.BackColor = printer.Response ? Defs.ButtonNetworkFound : Defs.ButtonNetworkDisabled;
                    }
                }
            }
            labelOffLinePrinters.Text = offline.ToString();
            labelWarningPrinters.Text = warning.ToString();
            labelErrorPrinters.Text = error.ToString();
            networkPingBusy = false;
        }

        /// <summary>
        /// "+": a new favourite, its name and IP asked for on the keyboard.
        /// </summary>
        private void ButtonAddNetwork_Click(object sender, EventArgs e)
        {
            string name, ip;
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)Defs.KeyType.Text, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(labelNewName.Text, textBoxNewName.Text, 32) != DialogResult.OK)
                {
                    return;
                }
                name = keyboard.textBoxUserEntry.Text;
            }
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)Defs.KeyType.IPAddress, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogVariable(labelNewIP.Text, textBoxNewIP.Text, 15) != DialogResult.OK)
                {
                    return;
                }
                ip = keyboard.textBoxUserEntry.Text;
            }
            AddFavouritePrinter(name, ip);
        }

        /// <summary>
        /// Settings tab "Add": textBoxNewName at textBoxNewIP becomes a favourite.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddFavouritePrinter(textBoxNewName.Text, textBoxNewIP.Text);
        }

        /// <summary>
        /// Adds a favourite with a valid IP, shown in the printer list, up to
        /// MaximumNetworkedPrinters, and saves the list.
        /// </summary>
        private void AddFavouritePrinter(string name, string ip)
        {
            if (!NetworkUtils.CheckIPValid(ip))
            {
                ShowPopupMessage(ErrorStrings[69], ip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (TheSettings.RemotePrinters.Count >= MaximumNetworkedPrinters)
            {
                ShowPopupMessage(LanguageString[17] + " 15: " + ErrorStrings[15], MaximumNetworkedPrinters.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Settings.RemotePrinter printer = new Settings.RemotePrinter(name, ip, string.Empty, true, true);
            TheSettings.RemotePrinters.Add(printer);
            AddNetworkButton(printer);
            TheSettings.SaveNetworkSettings(SettingPath, NetworkSettingsFile);
            ShowChosenPrinters(false);
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            DisablePCInterface();
        }

        /// <summary>
        /// Drops every link of the PC, the drop-and-print one too, and forgets a pending error
        /// popup.
        /// </summary>
        private void buttonForceDisconnection_Click(object sender, EventArgs e)
        {
            Comms.ErrorFlag = false;
            DisablePCInterface();
            DropPrintComms.CloseTCPPort();
        }

        private void checkBoxWhiteListActive_CheckedChanged(object sender, EventArgs e)
        {
            TheSettings.WhitelistActive = checkBoxWhiteListActive.Checked;
            if (!starting)
            {
                ShowNetworkButtons();
            }
        }

        private void buttonWhiteListSelectAll_Click(object sender, EventArgs e)
        {
            ChoosePrinters(false, TheSettings.RemotePrinters, true);
        }

        private void buttonWhiteListSelectNone_Click(object sender, EventArgs e)
        {
            ChoosePrinters(false, TheSettings.RemotePrinters, false);
        }

        /// <summary>
        /// Chooses the printers on the Whitelist tab (the printer list shows them) or, with
        /// scanAndPrint, on the Scan and Print tab (a scan prints on them when multiple printers
        /// are on); saves the favourites and shows the lists again.
        /// </summary>
        private void ChoosePrinters(bool scanAndPrint, IEnumerable<Settings.RemotePrinter> printers, bool chosen)
        {
            foreach (Settings.RemotePrinter printer in printers)
            {
                if (scanAndPrint)
                {
                    printer.ScanAndPrintVisible = chosen;
                }
                else
                {
                    printer.VisiblePrinter = chosen;
                }
            }
            TheSettings.SaveNetworkSettings(SettingPath, NetworkSettingsFile);
            ShowChosenPrinters(scanAndPrint);
            if (!scanAndPrint)
            {
                ShowNetworkButtons();
            }
        }

        /// <summary>
        /// Whitelist tab or, with scanAndPrint, Scan and Print tab: the chosen favourites on the
        /// right, the others on the left. Tapping a printer moves it to the other side.
        /// </summary>
        private void ShowChosenPrinters(bool scanAndPrint)
        {
            Panel chosenPanel = scanAndPrint ? touchPanelVisiblePrintersScanAndPrint : touchPanelVisiblePrinters;
            Panel otherPanel = scanAndPrint ? touchPanelAvailablePrintersScanAndPrint : touchPanelAvailablePrinters;
            chosenPanel.Controls.Clear();
            otherPanel.Controls.Clear();
            foreach (Settings.RemotePrinter printer in TheSettings.RemotePrinters)
            {
                Panel thePanel = (scanAndPrint ? printer.ScanAndPrintVisible : printer.VisiblePrinter) ? chosenPanel : otherPanel;
                ZenvotiaButton theButton = new ZenvotiaButton();
                theButton.Text = printer.Name;
                theButton.Top = thePanel.Controls.Count * theButton.Height;
                theButton.Click += (sender, e) => ChoosePrinters(scanAndPrint, new[] { printer }, !(scanAndPrint ? printer.ScanAndPrintVisible : printer.VisiblePrinter));
                thePanel.Controls.Add(theButton);
            }
        }

        /// <summary>
        /// Builds the printer list again: every favourite, or with the whitelist on only those on
        /// it.
        /// </summary>
        private void ShowNetworkButtons()
        {
            foreach (ZenvotiaButton theButton in touchPanelNetwork.Controls.OfType<ZenvotiaButton>().ToList())
            {
                touchPanelNetwork.Controls.Remove(theButton);
            }
            foreach (Settings.RemotePrinter printer in TheSettings.RemotePrinters)
            {
                bool selected = selectedFavouritePrinter != null && selectedFavouritePrinter.Tag == printer;
                printer.Button = null;
                if (printer.VisiblePrinter || !TheSettings.WhitelistActive)
                {
                    AddNetworkButton(printer);
                    if (selected)
                    {
                        selectedFavouritePrinter = printer.Button;
                        printer.Button.BackColor = Defs.ButtonNetworkSelected;
                    }
                }
            }
        }

        /// <summary>
        /// Pings textBoxNewIP; each result is added to textBoxPing.
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxPing.AppendText(NetworkUtils.PingTime(textBoxNewIP.Text));
            }
            catch (Exception ex)
            {
                textBoxPing.AppendText("Failed " + textBoxNewIP.Text + ", Error: " + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Opens a TCP link to textBoxNewIP on the printer port and closes it again; the link in
        /// use is not touched.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            DataLayer check = new DataLayer(this, false);
            string address = textBoxNewIP.Text + ":" + textBoxPort.Text;
            if (check.OpenTCPPort(textBoxNewIP.Text, textBoxPort.Text))
            {
                textBoxPing.AppendText("Success " + address + "\r\n");
            }
            else
            {
                textBoxPing.AppendText("Failed " + address + "\r\n");
            }
            check.CloseTCPPort();
        }

        /// <summary>
        /// The PC's address, mask and broadcast on the chosen LAN interface.
        /// </summary>
        private void comboBoxInterfaceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TheSettings.InterfaceType = comboBoxInterfaceType.Text;
            try
            {
                IPAddress address = NetworkUtils.LocalIPAddress(TheSettings.InterfaceType);
                IPAddress mask = NetworkUtils.GetSubnetMask(address);
                textBoxPC.Text = address.ToString();
                textBoxPCSubnet.Text = mask.ToString();
                textBoxPCBroadcast.Text = NetworkUtils.GetBroadCastIP(address, mask).ToString();
            }
            catch (Exception ex)
            {
                textBoxPC.Text = textBoxPCSubnet.Text = textBoxPCBroadcast.Text = string.Empty;
                if (!starting)
                {
                    ShowPopupMessage(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The Windows network connections applet.
        /// </summary>
        private void buttonConnections_Click(object sender, EventArgs e)
        {
            try
            {
                MiscUtils.StartControlPanel();
            }
            catch (Exception ex)
            {
                ShowPopupMessage(buttonConnections.Text, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Developer: the pages act as if a printer of the model in comboBoxVirtualPrinter were
        /// connected; a thermal "T53" is the intermittent T53I.
        /// </summary>
        private void buttonVirtualPrinter_Click(object sender, EventArgs e)
        {
            string model = comboBoxVirtualPrinter.Text;
            if (model.Length == 0)
            {
                return;
            }
            string thermal = Defs.ThermalModels.FirstOrDefault(m => m.StartsWith(model, StringComparison.OrdinalIgnoreCase));
            if (thermal != null)
            {
                HeadModel = thermal;
                HeadType = Defs.Thermal;
                HeadSubType = thermal.EndsWith("C") ? Defs.Continuous : Defs.Intermittent;
            }
            else
            {
                HeadModel = model;
                HeadType = Defs.Inkjet;
                HeadSubType = string.Empty;
            }
            labelCurrentPrinter.Text = HeadModel;
            ShowPrinterPages();
        }
    }
}
