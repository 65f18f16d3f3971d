/*
 * Tests FormMain's printer link and favourites list against a PrinterStandIn and one hand-made
 * socket server. Each test starts with a fresh settings folder and a free port that FormMain's
 * port box is set to. A WinForms timer answers every modal popup once, recording its type and
 * prompt. It also types queued strings into keyboards and lets a test inspect a popup through
 * onPopup before closing it with OK. Start builds and shows a FormMain and waits for it to finish
 * starting; a test can call it again to check what survives a restart. AddFavourite and Connect go
 * through the same settings list and buttons as the user interface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Stubs;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The printer link and the favourites list of FormMain against the printer stand-in, which
    /// each test starts in-process on a free loopback port; the favourites point at 127.0.0.1.
    /// </summary>
    [Collection("FormMain")]
    public class FormMainLinkTests : TestHelpers, IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the settings and printer folders of concurrent tests
        /// apart; the whole tree is deleted in Dispose.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "link-" + Guid.NewGuid().ToString("N"));
        private readonly string oldSettingPath = FormMain.SettingPath;
        private readonly PrinterStandIn printer;
        private readonly int port;
        private FormMain main;
        private readonly List<string> popups = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>Typed into each keyboard popup in turn.</summary>
        private readonly Queue<string> typed = new Queue<string>();
        /// <summary>Called with each popup before it is closed with OK.</summary>
        private Action<Form> onPopup = f => { };
        /// <summary>
        /// Runs on the UI thread, and popups' modal loops still fire it, so they get answered while
        /// the code that opened them waits.
        /// </summary>
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };

        public FormMainLinkTests()
        {
            FormMain.SettingPath = Path.Combine(root, "settings") + Path.DirectorySeparatorChar;
            port = FreePort();
            printer = new PrinterStandIn(Path.Combine(root, "printer"), port).Start();
            answering.Tick += (s, e) =>
            {
                // answered.Add returns false for a form already seen, so each popup is recorded
                // and answered once even if it stays open across ticks.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Keyboards are recorded by their prompt, message boxes by msgbox_text,
                    // anything else by its title; for example a keyboard prompting Batch gives
                    // "FormKeyboard: Batch".
                    popups.Add(f.GetType().Name + ": " + (f is FormKeyboard ? ((FormKeyboard)f).labelUserPrompt.Text : text != null ? text.GetValue(f) : f.Text));
                    // With the queue empty a keyboard is closed with OK and nothing typed, which
                    // is how the test with no IP leaves the IP empty.
                    if (f is FormKeyboard && typed.Count > 0)
                        TypeOnKeyboard((FormKeyboard)f, typed.Dequeue());
                    onPopup(f);
                    f.DialogResult = DialogResult.OK;
                }
            };
            // Started before the first FormMain, so popups during its start-up get closed too;
            // Start then clears them.
            answering.Start();
            main = Start();
        }

        public void Dispose()
        {
            answering.Dispose();
            main.Dispose();
            printer.Stop();
            FormMain.SettingPath = oldSettingPath;
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Binds port 0 so the system picks a free port, then releases it for the printer to bind.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        /// <summary>
        /// Shown and pumped until starting turns false, so the form is ready for clicks. The port
        /// box is set afterwards so connections reach this test's printer, and popups are cleared
        /// so only those the test causes count.
        /// </summary>
        private FormMain Start()
        {
            // The program loads its check box types once a run; each FormMain here is a new start.
            XMLParsing.CheckBoxTypeCount = 0;
            FormMain form = new FormMain();
            form.Show();
            Pump(() => !form.starting);
            form.textBoxPort.Text = port.ToString();
            popups.Clear();
            return form;
        }

        private T Find<T>(string name) where T : Control => Find<T>(main, name);

        private void Click(string name) => Click(Find<Control>(name));

        /// <summary>
        /// Runs a private timer handler at once with a null sender, instead of waiting for its
        /// interval.
        /// </summary>
        private void Tick(string timerHandler) =>
            typeof(FormMain).GetMethod(timerHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Sorted by Top, so the list follows the on-screen order of the network panel.
        /// </summary>
        private List<ZenvotiaButton> NetworkButtons => main.touchPanelNetwork.Controls.OfType<ZenvotiaButton>().OrderBy(b => b.Top).ToList();

        /// <summary>
        /// The favourite goes into the settings list and gets its button, so the settings and the
        /// panel agree as after an add from the screen.
        /// </summary>
        private ZenvotiaButton AddFavourite(string name, string ip)
        {
            Settings.RemotePrinter favourite = new Settings.RemotePrinter(name, ip, "", true, true);
            main.TheSettings.RemotePrinters.Add(favourite);
            return main.AddNetworkButton(favourite);
        }

        private ZenvotiaButton Connect(string ip = "127.0.0.1")
        {
            ZenvotiaButton button = AddFavourite("Line 1", ip);
            Click(button);
            return button;
        }

        [Fact]
        public void FavouritesAreAddedEditedDeletedAndComeBackOnNextStart()
        {
            Find<TextBox>("textBoxNewName").Text = "Line 1";
            Find<TextBox>("textBoxNewIP").Text = "127.0.0.1";
            Click("buttonAdd");
            typed.Enqueue("Line 2");
            typed.Enqueue("127.0.0.2");
            // This add prompts twice, once for the name and once for the IP, and the two queued
            // strings answer those keyboards in turn.
            Click("ButtonAddNetwork");
            Assert.Equal(new[] { "Line 1", "Line 2" }, NetworkButtons.Select(b => b.Text));
            Assert.Equal("127.0.0.2", main.TheSettings.RemotePrinters[1].IP);
            // An empty IP answer adds nothing, so the count stays at two.
            typed.Enqueue("No IP");
            typed.Enqueue("");
            Click("ButtonAddNetwork");
            Assert.Equal(2, main.TheSettings.RemotePrinters.Count);

            // The right-click popup shows the favourite; its fields and buttons act through these actions.
            string shown = null;
            Control nameBox = null;
            // Runs for every popup from now on; the right-click popup supplies its IP text and its
            // name box.
            onPopup = f => { shown = f.Controls["textBoxFavouriteIP"]?.Text; nameBox = f.Controls["textBoxFavouriteName"]; };
            // A right release on the second button opens its favourite popup.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(NetworkButtons[1], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
            Pump(() => shown != null);
            Assert.Equal("127.0.0.2", shown);
            typed.Enqueue("Line 2b");
            main.dynTextBox_Click(nameBox, EventArgs.Empty);
            // The popup's IP and MAC fields act through these named actions, which change the
            // favourite directly.
            main.TheActions.Perform("#NETWORK_FAVOURITE_IP#", "127.0.0.3", null);
            main.TheActions.Perform("#NETWORK_FAVOURITE_MAC#", "00-11-22-33-44-55", null);
            // Delete acts on the right-clicked button, here the first favourite.
            main.rightClickedPrinter = NetworkButtons[0];
            main.TheActions.Perform("#NETWORK_DELETE#", "", null);
            // After the delete the remaining button moves up to the top, and the add button moves
            // up with it.
            Assert.Equal(0, NetworkButtons.Single().Top);
            Assert.Equal(574, Find<Control>("ButtonAddNetwork").Top);

            // The new FormMain loads the settings the first one saved, so the edited name, IP and
            // MAC must come back.
            main.Close();
            main.Dispose();
            main = Start();
            Settings.RemotePrinter back = main.TheSettings.RemotePrinters.Single();
            Assert.Equal(new[] { "Line 2b", "127.0.0.3", "00-11-22-33-44-55" }, new[] { back.Name, back.IP, back.MAC });
            Assert.Equal("Line 2b", NetworkButtons.Single().Text);
        }

        [Fact]
        public void AddingStopsAtMaximumNetworkedPrinters()
        {
            // Fills the list to the limit through the settings, without popups, so the single
            // popup afterwards comes from buttonAdd.
            for (int i = 0; i < FormMain.MaximumNetworkedPrinters; i++)
                AddFavourite("P" + i, "127.0.0.1");
            Click("buttonAdd");
            Assert.Equal(FormMain.MaximumNetworkedPrinters, main.TheSettings.RemotePrinters.Count);
            // Every favourite can be scrolled into sight and tapped.
            Assert.All(NetworkButtons, b => { main.touchPanelNetwork.ScrollControlIntoView(b); Point mid = new Point(b.Width / 2, b.Top + b.Height / 2); Assert.True(main.touchPanelNetwork.ClientRectangle.Contains(mid) && main.touchPanelNetwork.GetChildAtPoint(mid) == b, b.Text); });
            Assert.Contains("15", Assert.Single(popups));
        }

        [Fact]
        public void TappingAPrinterConnectsAndDisconnectDropsIt()
        {
            // Connecting reads the head values from the printer; the three asserted values are the
            // printer's replies.
            ZenvotiaButton button = Connect();
            Assert.True(main.PCEnabled);
            Assert.Equal("Line 1", main.labelCurrentPrinter.Text);
            Assert.True(main.tabControlCentrePages.Enabled);
            Assert.Equal(new[] { "T53C", "THERMAL", "TX53" }, new[] { FormMain.HeadModel, FormMain.HeadType, FormMain.TXModuleType });
            Assert.Contains("READ_HEAD_MODEL", printer.Received);

            Click("buttonDisconnect");
            Assert.False(main.PCEnabled);
            Assert.Equal("", main.labelCurrentPrinter.Text);
            Assert.False(main.tabControlCentrePages.Enabled);

            // Reconnects through the same button, then checks that a forced disconnect also clears
            // the selected favourite, with no popup either way.
            Click(button);
            Click("buttonForceDisconnection");
            Assert.False(main.PCEnabled);
            Assert.Null(main.selectedFavouritePrinter);
            Assert.Empty(popups);
        }

        [Fact]
        public void APrinterThatDoesNotAnswerGivesTheTCPErrorPopup()
        {
            // With the printer stopped nothing listens on the port, so the connect fails.
            printer.Stop();
            Connect();
            Assert.Contains("TCP/IP Communications Error", Assert.Single(popups));
            Assert.False(main.PCEnabled);
            Assert.Null(main.selectedFavouritePrinter);
            Assert.Equal("", main.labelCurrentPrinter.Text);
        }

        [Theory]
        [InlineData("ERROR:(13) Unknown command", true)]
        [InlineData("ERROR:(47) Busy", false)]
        public void AnErrorReplyPopsUpButThe47ReplyIsSilent(string reply, bool popup)
        {
            // A printer that answers every frame with the one reply.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            // The socket server thread answers on this port; the port box is pointed at it before
            // Connect.
            listener.Start();
            main.textBoxPort.Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            // Every read, whatever it holds, gets the same one frame back, so each command
            // FormMain sends gets this reply.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    while (stream.Read(buffer, 0, buffer.Length) > 0)
                    {
                        // Length as eight digits, then the reply, then two NUL bytes; for
                        // "ERROR:(47) Busy", 15 characters long, the frame is
                        // "^R.300000015ERROR:(47) Busy" plus the two NULs.
                        byte[] frame = Encoding.ASCII.GetBytes(string.Format("^R.3{0:00000000}{1}\0\0", reply.Length, reply));
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }) { IsBackground = true }.Start();

            Connect();
            // Waits for a first popup, with 1000 as the limit for the silent case.
            Pump(() => popups.Count > 0, 1000);
            listener.Stop();
            Assert.True(main.PCEnabled);
            // The link stays up in both cases. Popup texts containing "Unknown command" are
            // reduced to that phrase, so only the 13 reply yields a popup and the 47 reply yields
            // none.
            Assert.Equal(popup ? new[] { "Unknown command" } : new string[0], popups.Select(p => p.Contains("Unknown command") ? "Unknown command" : p));
        }

        [Fact]
        public void StatusTimerRefreshesThePageAndPingTimerCountsThePrinters()
        {
            ZenvotiaButton connected = Connect();
            ZenvotiaButton unset = AddFavourite("Line 0", "0.0.0.0");
            // SPEED feeds the text box tagged READ_SPEED on the current page. The error slot's
            // reply makes the connected printer count as one in error.
            printer.Values["SPEED"] = "42";
            printer.Values["ERROR_SLOT"] = "ERROR:(5) Ribbon out";
            ZenvotiaTextBox speed = new ZenvotiaTextBox { Tag = new TagClass("READ_SPEED", "", 0) };
            main.tabControlCentrePages.SelectedTab.Controls.Add(speed);

            Tick("timerStatus_Tick");
            Assert.Equal("42", speed.Text);
            Label offline = Find<Label>("labelOffLinePrinters"), error = Find<Label>("labelErrorPrinters");
            // Cleared so the wait below ends only when the ping tick has written fresh counts,
            // which may come later than the call.
            offline.Text = "";
            Tick("timerNetworkPing_Tick");
            Pump(() => offline.Text != "");
            // Offline, warning and error counts: the unset favourite counts as offline, the
            // connected one as in error.
            Assert.Equal(new[] { "1", "0", "1" }, new[] { offline.Text, Find<Label>("labelWarningPrinters").Text, error.Text });
            Assert.Equal(Color.Gray, unset.BackColor);
            Assert.Equal(Color.FromArgb(0x80, 177, 255), connected.BackColor);
        }

        [Fact]
        public void WhitelistChoosesThePrintersTheListShows()
        {
            foreach (string name in new[] { "A", "B", "C" })
                AddFavourite(name, "127.0.0.1");
            // Select none puts all three favourites in the available panel; tapping one moves it
            // to the visible panel.
            Click("buttonWhiteListSelectNone");
            Panel available = Find<Panel>("touchPanelAvailablePrinters"), visible = Find<Panel>("touchPanelVisiblePrinters");
            Assert.Equal(3, available.Controls.Count);
            Click(available.Controls.Cast<Control>().Single(b => b.Text == "B"));
            Assert.Equal("B", visible.Controls.Cast<Control>().Single().Text);

            // With the whitelist active only the visible printers stay in the network list; select
            // all brings back every printer and empties the available panel.
            Find<CheckBox>("checkBoxWhiteListActive").Checked = true;
            Assert.Equal(new[] { "B" }, NetworkButtons.Select(b => b.Text));
            Click("buttonWhiteListSelectAll");
            Assert.Equal(new[] { "A", "B", "C" }, NetworkButtons.Select(b => b.Text));
            Assert.Empty(available.Controls);
        }

        [Fact]
        public void SettingsTabPingsChecksAndShowsThePCAddress()
        {
            // Each result line is compared only up to its first comma: the ping line carries the
            // address, the check line address and port.
            Find<TextBox>("textBoxNewIP").Text = "127.0.0.1";
            Click("buttonPing");
            Click("buttonCheck");
            Assert.Equal(new[] { "Success 127.0.0.1 ", "Success 127.0.0.1:" + port }, Find<TextBox>("textBoxPing").Lines.Take(2).Select(l => l.Split(',')[0]));

            // Choosing another type first ensures that setting Ethernet is a change, which fills
            // the PC address boxes.
            ComboBox type = Find<ComboBox>("comboBoxInterfaceType");
            type.SelectedItem = "Wireless80211";
            type.SelectedItem = "Ethernet";
            // An empty PC address means no Ethernet interface with a gateway was found, and a
            // popup about the subnet mask must have been shown instead.
            string pc = Find<TextBox>("textBoxPC").Text;
            if (pc.Length == 0)
            {
                // This machine has no Ethernet interface with a gateway.
                Assert.Contains("subnetmask", popups.Last());
                return;
            }
            byte[] host = IPAddress.Parse(pc).GetAddressBytes(), mask = IPAddress.Parse(Find<TextBox>("textBoxPCSubnet").Text).GetAddressBytes();
            Assert.Equal(new IPAddress(host.Select((b, i) => (byte)(b | ~mask[i])).ToArray()).ToString(), Find<TextBox>("textBoxPCBroadcast").Text);
            Assert.Equal("Ethernet", main.TheSettings.InterfaceType);
        }

        [Fact]
        public void VirtualPrinterActsAsThatPrinter()
        {
            // The virtual printer sets the head fields as a real connection would and enables the
            // pages, with no link to a printer.
            ComboBox model = Find<ComboBox>("comboBoxVirtualPrinter");
            model.SelectedItem = "T107";
            Click("buttonVirtualPrinter");
            Assert.Equal(new[] { "T107I", "THERMAL", "INTERMITTENT" }, new[] { FormMain.HeadModel, FormMain.HeadType, FormMain.HeadSubType });
            Assert.True(main.tabControlCentrePages.Enabled);
            model.SelectedItem = "X72";
            Click("buttonVirtualPrinter");
            Assert.Equal(new[] { "X72", "INKJET" }, new[] { FormMain.HeadModel, FormMain.HeadType });
            Assert.Equal("X72", main.labelCurrentPrinter.Text);
        }

        [Fact]
        public void DownloadFileSendsTheLabelWholeAndAsksForItsVariablesFirst()
        {
            Connect();
            string label = Path.Combine(root, "plain.T53C");
            // A mix of ASCII, UTF-16, CR LF, bytes above 0x7F and a NUL; the label must reach the
            // printer and its Scratchpad byte for byte, with no text conversion.
            byte[] bytes = Encoding.ASCII.GetBytes("LABEL_TITLE ").Concat(Encoding.Unicode.GetBytes("Plain")).Concat(new byte[] { 13, 10, 0x80, 0xFF, 0, 13, 10 }).ToArray();
            File.WriteAllBytes(label, bytes);
            // The Scratchpad folder must hold exactly one file, this label.
            Assert.True(main.DownloadFile(label, main.Comms));
            Assert.Equal(bytes, printer.LastLabel);
            Assert.Equal(bytes, File.ReadAllBytes(Directory.GetFiles(Path.Combine(root, "printer", "Scratchpad")).Single()));

            string variable = Path.Combine(root, "batch.T53C");
            // Written as ISO-8859-1 (code page 28591) so each character is one byte. The text
            // after the escape is the field's placeholder, and Batch is the prompt the keyboard
            // shows.
            File.WriteAllText(variable, "FIELD 1\r\nDRAW_TEXT\r\n  TEXT=@VARIABLE_TEXT@Batch\u001bABCD\r\n", Encoding.GetEncoding(28591));
            typed.Enqueue("XY");
            Assert.True(main.DownloadFile(variable, main.Comms));
            Assert.Equal("FormKeyboard: Batch", Assert.Single(popups));
            // The typed XY is followed by two \v where ABCD stood, so the field keeps its four
            // characters.
            Assert.Contains("TEXT=@VARIABLE_TEXT@Batch\u001bXY\v\v\r\n", Encoding.GetEncoding(28591).GetString(printer.LastLabel));
        }
    }
}
