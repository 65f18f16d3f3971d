/*
 * Exercises FormDiagnostics as FormMain opens it from buttonShowDiagnostics, with FormMain pointed
 * at a PrinterStandIn on a free loopback port. The constructor starts the printer, points FormMain
 * at it with the status timer off, and clicks the opener. Every test then drives the window by
 * invoking its controls' protected On* methods through reflection and reads its private fields the
 * same way. Work that touches controls goes through fixture.Run. Until pumps messages, because the
 * window's sockets and timers are serviced on the test's own thread. Dispose closes the window,
 * stops the printer and checks that FormMain has let go of the window.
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
    /// The diagnostics window as FormMain opens it (buttonShowDiagnostics), talking to the printer
    /// stand-in in-process on a free loopback port.
    /// </summary>
    [Collection("FormMain")]
    public class FormDiagnosticsTests : IDisposable
    {
        /// <summary>
        /// Wide enough to reach the designer's private fields and Control's protected On* methods.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly FormMainFixture fixture = new FormMainFixture();
        private readonly PrinterStandIn printer;
        /// <summary>
        /// A new folder per test instance for the printer's files, the exported log and the sample
        /// files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "DiagTests" + Guid.NewGuid().ToString("N"));
        private readonly FormDiagnostics diag;

        public FormDiagnosticsTests()
        {
            Directory.CreateDirectory(dir);
            int port = FreePort();
            printer = new PrinterStandIn(Path.Combine(dir, "printer"), port).Start();
            fixture.Run(() =>
            {
                // Other tests of the collection make FormMains of their own, which take FormMain.Form
                // and the form every DataLayer reports to (a static set by its constructor).
                FormMain.Form = fixture.Main;
                new DataLayer(fixture.Main, false);
                // Chosen so the window opens its thermal pages, whose Test page the first test
                // reads.
                FormMain.HeadType = "THERMAL";
                fixture.Main.textBoxCurrentIP.Text = "127.0.0.1";
                fixture.Main.textBoxPort.Text = port.ToString();
                fixture.Main.PCEnabled = true;
                // FormMain's status poll would add its reads to what the printer receives.
                fixture.Main.timerStatus.Enabled = false;
                Control opener = (Control)typeof(FormMain).GetField("buttonShowDiagnostics", Any).GetValue(fixture.Main);
                // OnClick raises Click directly, whatever the control's type and whether or not it
                // is visible.
                typeof(Control).GetMethod("OnClick", Any).Invoke(opener, new object[] { EventArgs.Empty });
            });
            // Set when the opener runs; read after Run returns, once the window exists.
            diag = fixture.Main.DiagForm;
        }

        public void Dispose()
        {
            // The try keeps fixture.Dispose running even when closing the window or the final
            // assert fails.
            try
            {
                fixture.Run(() =>
                {
                    diag.Close();
                    fixture.Main.DisablePCInterface();
                });
                printer.Stop();
                // HeadType is static, so it is cleared for the next test class.
                FormMain.HeadType = string.Empty;
                // Closing the window is expected to clear FormMain's DiagForm.
                Assert.Null(fixture.Main.DiagForm);
            }
            finally
            {
                fixture.Dispose();
            }
        }

        private static int FreePort()
        {
            // Port 0 asks the OS for an unused port; stopping the probe frees it for the caller to
            // bind or to find unused.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private T Get<T>(string field)
        {
            // A private field of the open window by name; an unknown name makes GetField return
            // null and GetValue throw.
            return (T)typeof(FormDiagnostics).GetField(field, Any).GetValue(diag);
        }

        /// <summary>
        /// Raises a control's event the way a user does, so it reaches whatever handler the
        /// designer wired to it.
        /// </summary>
        private void Raise(string control, string onEvent, EventArgs e)
        {
            // On* methods are protected on Control, so they are invoked by reflection, on the UI
            // thread, and reach every handler wired to that event.
            fixture.Run(() => typeof(Control).GetMethod(onEvent, Any).Invoke(Get<Control>(control), new object[] { e }));
        }

        private void Click(string control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        private void SetText(string field, string text)
        {
            // Setting Text raises TextChanged, so handlers that react to typing, such as the ASCII
            // to hex conversion, run as well.
            fixture.Run(() => Get<Control>(field).Text = text);
        }

        /// <summary>
        /// Waits up to 5 s for done, running the window's messages meanwhile: its thread is this one.
        /// </summary>
        private void Until(Func<bool> done)
        {
            // 100 rounds of 50 ms gives the 5 s limit; on timeout it returns quietly and the
            // following assert reports the failure.
            for (int wait = 0; wait < 100 && !done(); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private List<string> Column(int column)
        {
            // Convert.ToString turns a null cell into an empty string, so a column always has one
            // string per row.
            return fixture.Run(() => Get<DataGridView>("dataGridViewFull").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList());
        }

        [Fact]
        public void RawCommandGetsItsReplyInTheLogAndJoinsTheRecentList()
        {
            // The thermal Test page read its values when the window opened.
            Assert.Equal("600", fixture.Run(() => Get<Panel>("panelTest").Controls["labelDiagFoilLength"].Text));
            // Baselines taken so that only the traffic of this test is counted below.
            int sent = printer.Received.Count;
            int logged = Column(4).Count;
            SetText("textBoxSend", "READ_SPEED");
            // Enter in the send box sends like the button does, which accounts for the first of
            // the three commands.
            Raise("textBoxSend", "OnKeyPress", new KeyPressEventArgs('\r'));
            SetText("textBoxSend", "READ_FOIL_LENGTH");
            Click("buttonSend");
            SetText("textBoxSend", "READ_SPEED");
            Click("buttonSend");

            Assert.Equal(new[] { "READ_SPEED", "READ_FOIL_LENGTH", "READ_SPEED" }, printer.Received.Skip(sent));
            // Each command appears once, in order of its latest use: the repeated READ_SPEED moves
            // behind READ_FOIL_LENGTH.
            Assert.Equal(new[] { "READ_FOIL_LENGTH", "READ_SPEED" }, fixture.Run(() => Get<ListBox>("listBoxRecent").Items.Cast<string>().ToArray()));
            List<string> data = Column(4).Skip(logged).ToList();
            // Two rows per command, the framed command sent and the printer's reply, so three
            // commands log six rows.
            Assert.Equal(6, data.Count);
            Assert.Equal("^R.300000010READ_SPEED&%", data[0]);
            Assert.Equal("READ_SPEED=10", data[1]);
            Assert.Equal("READ_FOIL_LENGTH=600", data[3]);
            // The second logged row is the reply, which shows the printer's address in column 2.
            Assert.Equal("127.0.0.1", Column(2)[logged + 1]);
        }

        [Fact]
        public void CommsLogIsClearedSavedAndLoadedBack()
        {
            fixture.Run(() =>
            {
                // AddRow takes the sender, the receiver and the data; these two rows test line
                // breaks and a control character.
                diag.AddRow("PC", "127.0.0.1", "READ_SPEED\r\nREAD_PRINT_DELAY\r\n");
                diag.AddRow("127.0.0.1", "PC", "READ_SPEED=10\u0001binary tail");
            });
            string file = Path.Combine(dir, "Commands01.csv");
            fixture.Run(() => typeof(FormDiagnostics).GetMethod("ExportFile", Any).Invoke(diag, new object[] { file, Get<DataGridView>("dataGridViewFull") }));
            // All five columns are read before clearing, to compare after the import.
            List<string>[] saved = Enumerable.Range(0, 5).Select(Column).ToArray();

            Click("buttonClearFull");
            Assert.Empty(Column(0));

            fixture.Run(() => typeof(FormDiagnostics).GetMethod("ImportFile", Any).Invoke(diag, new object[] { file, Get<DataGridView>("dataGridViewFull"), false }));
            // Rows are numbered again from 0 after the import.
            Assert.Equal(new[] { "0", "1" }, Column(0));
            Assert.Equal(new[] { "READ_SPEED  READ_PRINT_DELAY  ", "READ_SPEED=10" }, Column(4));
            // The first four columns come back exactly as saved; the data column was checked
            // above.
            Assert.Equal(saved.Take(4), Enumerable.Range(0, 4).Select(Column));
        }

        [Fact]
        public void PrintheadDataFilesAreListedDecodedAndDrawnAndAShortOneIsSkipped()
        {
            // ID 7, RLE flag, 5 columns of 8 dots at X 1, Y 2; then the delimiter 0xFF, two literal
            // columns (top dot, bottom dot) and a run of three 0xFF bytes (delimiter, count 2).
            File.WriteAllBytes(Path.Combine(dir, "good.phd"), new byte[] { 7, 0x80, 0, 5, 0, 8, 0, 1, 0, 2, 0xFF, 0x80, 0x01, 0xFF, 0x02 });
            // Four bytes, too few for a header, so selecting it must leave the header box and the
            // picture empty.
            File.WriteAllBytes(Path.Combine(dir, "short.phd"), new byte[] { 7, 0x80, 0, 5 });
            File.WriteAllText(Path.Combine(dir, "other.txt"), "not listed");
            SetText("textBoxPrintheadDataFile", dir);
            // Enter in the path box lists the folder; other.txt is left out, as the assert below
            // shows.
            Raise("textBoxPrintheadDataFile", "OnKeyPress", new KeyPressEventArgs('\r'));
            ListBox files = Get<ListBox>("listBoxPrintheadData");
            // Names are sorted so the assert does not depend on the listing order.
            string[] listed = fixture.Run(() => files.Items.Cast<string>().Select(Path.GetFileName).OrderBy(n => n).ToArray());
            Assert.Equal(new[] { "good.phd", "short.phd" }, listed);

            fixture.Run(() => files.SelectedIndex = files.Items.Cast<string>().ToList().FindIndex(f => f.EndsWith("short.phd")));
            Assert.Equal(string.Empty, fixture.Run(() => Get<TextBox>("textBoxPHDHeader").Text));
            Assert.Null(fixture.Run(() => Get<PictureBox>("pictureBoxPrintheadData").Image));

            fixture.Run(() => files.SelectedIndex = files.Items.Cast<string>().ToList().FindIndex(f => f.EndsWith("good.phd")));
            string header = fixture.Run(() => Get<TextBox>("textBoxPHDHeader").Text);
            Assert.Equal("ID         7\r\nRLE      TRUE\r\nW         5\r\nH         8\r\nX         1\r\nY         2\r\n", header);
            Bitmap image = fixture.Run(() => new Bitmap(Get<PictureBox>("pictureBoxPrintheadData").Image));
            // Each column of dots is drawn as one row, so 5 columns of 8 dots give an image 8 wide
            // and 5 high.
            Assert.Equal(new Size(8, 5), image.Size);
            Func<int, int, bool> black = (x, y) => image.GetPixel(x, y).R == 0;
            // Row 0, the top-dot column, is black only at x 0, and row 1, the bottom-dot column,
            // only at x 7.
            Assert.True(black(0, 0) && !black(1, 0) && !black(7, 0));
            Assert.True(black(7, 1) && !black(0, 1));
            // The run fills rows 2 to 4 completely.
            Assert.True(Enumerable.Range(0, 8).All(x => black(x, 2) && black(x, 3) && black(x, 4)));
        }

        [Fact]
        public void SimulatorClientSendsEachKindCyclesAndShowsWhatComesBackInHex()
        {
            // This listener plays the remote end that the window's client connects to.
            TcpListener simulator = new TcpListener(IPAddress.Loopback, 0);
            simulator.Start();
            SetText("textBoxClientIP", "127.0.0.1");
            SetText("textBoxClientPort", ((IPEndPoint)simulator.LocalEndpoint).Port.ToString());
            Click("buttonClientConnect");
            using (TcpClient client = simulator.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                // Limits each blocking Read to 5 s, so a missing byte fails the test instead of
                // hanging it.
                stream.ReadTimeout = 5000;
                Func<int, string> read = count =>
                {
                    byte[] bytes = new byte[count];
                    // Read may return fewer bytes than asked, so the loop keeps reading until
                    // count bytes have arrived.
                    for (int got = 0; got < count;)
                    {
                        // The window sends from this thread, so it runs while the bytes are awaited.
                        Until(() => client.Available > 0);
                        got += stream.Read(bytes, got, count - got);
                    }
                    return Encoding.ASCII.GetString(bytes);
                };
                Until(() => Get<RichTextBox>("richtextBoxClientMemo").Text.Contains("Connected.."));
                Assert.True(fixture.Run(() => Get<GroupBox>("groupBoxSend").Enabled));

                SetText("textBoxClientData1", "HELLO");
                SetText("textBoxClientALE", "ALE1");
                // The <CR>, <LF> and <ESC> markers become the control characters that appear
                // inside frames.
                SetText("textBoxClientZenvotia1", "AB<CR>");
                SetText("textBoxClientZenvotia2", "C<LF>");
                SetText("textBoxClientZenvotia3", "<ESC>D");
                SetText("textBoxClientHEX1", "0a1B");
                foreach (string button in new[] { "buttonClientSendASCII", "buttonClientSendALE", "buttonClientZenvotiaSend1", "buttonClientZenvotiaSend2", "buttonClientZenvotiaSend3", "buttonClientHEX1" })
                {
                    Click(button);
                }
                string frames = "^R...0000003AB\r&%^R...0000002C\n&%^R...0000002\u001bD&%";
                // Nine bytes of "HELLOALE1", then the three frames, then the two hex bytes, in the
                // order the buttons were clicked.
                Assert.Equal("HELLOALE1" + frames + "\n\u001b", read(9 + frames.Length + 2));

                // Shortened so the cycle sends its rounds quickly.
                fixture.Run(() => Get<System.Windows.Forms.Timer>("timerRepeatCommand").Interval = 50);
                Click("checkBoxCycleSend");
                // Each cycle resends the three framed commands, so two cycles are read here.
                Assert.Equal(frames + frames, read(frames.Length * 2));
                Click("buttonClientDisconnect");
                Assert.False(fixture.Run(() => Get<System.Windows.Forms.Timer>("timerRepeatCommand").Enabled));
            }

            // A second link, fed by the simulator: the text goes to the memo and the bytes to the hex box.
            Click("buttonClientClear");
            Click("buttonClientConnect");
            using (TcpClient client = simulator.AcceptTcpClient())
            {
                Until(() => Get<RichTextBox>("richtextBoxClientMemo").Text.Contains("Connected.."));
                // The window must receive "OK" followed by CR LF, which is four bytes.
                client.GetStream().Write(Encoding.ASCII.GetBytes("OK\r\n"), 0, 4);
                Until(() => Get<TextBox>("textBoxHEX").Text.Length > 0);
                // Each received byte is shown as two uppercase hex digits, followed by a line
                // break.
                Assert.Equal("4F4B0D0A\r\n", fixture.Run(() => Get<TextBox>("textBoxHEX").Text));
                Assert.Contains("OK", fixture.Run(() => Get<RichTextBox>("richtextBoxClientMemo").Lines));
            }
            simulator.Stop();
        }

        [Fact]
        public void ConnectingWhereNobodyListensSaysSoAndResetsTheButtons()
        {
            // A port found free has nobody listening, so the connect is refused.
            SetText("textBoxClientPort", FreePort().ToString());
            Click("buttonClientConnect");
            Until(() => Get<RichTextBox>("richtextBoxClientMemo").Text.Contains("Unable to connect"));
            Assert.Contains("Unable to connect", fixture.Run(() => Get<RichTextBox>("richtextBoxClientMemo").Text));
            // The button state is checked only after the button is enabled again, since the
            // failure message and the reset are waited for separately.
            Until(() => Get<Button>("buttonClientConnect").Enabled);
            Assert.True(fixture.Run(() => Get<Button>("buttonClientConnect").Enabled && !Get<GroupBox>("groupBoxSend").Enabled && !Get<Button>("buttonClientDisconnect").Enabled));
        }

        [Fact]
        public void AsciiTurnsIntoHexAndUpdateTextReachesThePrinterField()
        {
            // Each character becomes its UTF-16 code in hex: A gives 41, CR gives 0D and the euro
            // sign gives 20AC, so the result is 410D20AC.
            SetText("textBoxConvertASCII", "A\r\u20ac");
            Assert.Equal("410D20AC", fixture.Run(() => Get<TextBox>("textBoxConvertHEX").Text));

            SetText("textBoxFieldNo1", "3");
            SetText("textBoxUpdateText1", "Grüße");
            Click("buttonUpdateText");
            // The umlaut and ß reach the printer's field 3 unchanged.
            Assert.Equal("Grüße", printer.TextFields["3"]);
        }

        [Fact]
        public void XmlIssuesAreListedWhileAPageLoadsWhenTicked()
        {
            string page = "DiagnosticsIssueTest.xml";
            // A page in the shared XML folder holding one object that the loader reports as an
            // issue; finally removes it again.
            File.WriteAllText(XMLParsing.XMLPath + page, "<X><OBJ><TYPE>LABEL</TYPE><NAME>labelT</NAME><COLOUR>RED</COLOUR><ENGL>T</ENGL></OBJ></X>");
            try
            {
                Panel target = new Panel();
                // With the box unticked the load records nothing.
                fixture.Run(() => XMLParsing.LoadXMLFile(page, target.Controls, true));
                Assert.Equal(0, fixture.Run(() => Get<ListBox>("listBoxXMLIssues").Items.Count));

                fixture.Run(() => Get<CheckBox>("checkBoxDisplayXMLIssues").Checked = true);
                fixture.Run(() => XMLParsing.LoadXMLFile(page, target.Controls, true));
                string[] issues = fixture.Run(() => Get<ListBox>("listBoxXMLIssues").Items.Cast<string>().ToArray());
                // One line naming the file being loaded and one for the unknown field.
                Assert.Equal(2, issues.Length);
                Assert.Equal("Loading XML file: " + XMLParsing.XMLPath + page, issues[0]);
                Assert.Contains("Error Unknown field, Type LABEL, Name labelT", issues[1]);

                // The search ignores case: "foil LENGTH" finds "<ENGL>Foil length</ENGL>" in
                // DiagnosticsThermal.xml and reports the file and line.
                SetText("textBoxXMLSearch", "foil LENGTH");
                Click("buttonSearchXML");
                issues = fixture.Run(() => Get<ListBox>("listBoxXMLIssues").Items.Cast<string>().ToArray());
                Assert.Contains(issues, line => line.Contains("DiagnosticsThermal.xml > Line ") && line.EndsWith("<ENGL>Foil length</ENGL>"));

                Click("butttonClearXMLList");
                Assert.Equal(0, fixture.Run(() => Get<ListBox>("listBoxXMLIssues").Items.Count));
            }
            finally
            {
                File.Delete(XMLParsing.XMLPath + page);
            }
        }

        [Fact]
        public void SerialTriggerSendsTheLabelAndCyclesTheFolder()
        {
            // Mono never raises SerialPort.DataReceived, so the trigger is followed from the call
            // that handler queues for each 'A' or 'B' byte.
            string labels = Path.Combine(dir, "labels");
            Directory.CreateDirectory(labels);
            File.WriteAllText(Path.Combine(labels, "a.T53C"), "LABEL_WIDTH 500\r\n");
            File.WriteAllText(Path.Combine(labels, "b.T53C"), "LABEL_WIDTH 600\r\n");
            SetText("textBoxClientLabel", Path.Combine(labels, "a.T53C"));
            fixture.Run(() => Get<CheckBox>("checkBoxCycleFiles").Checked = true);
            // After each trigger the label box moves to the next file of this listing and wraps at
            // the end.
            string[] order = Directory.GetFiles(labels);

            fixture.Run(() => diag.SerialReceivedSendLabel(null, EventArgs.Empty));
            // The first trigger moves from the starting file to order[1] and sends that file, so
            // the move comes before the send.
            Assert.Equal(order[1], fixture.Run(() => diag.textBoxClientLabel.Text));
            Assert.Equal(File.ReadAllBytes(order[1]), printer.LastLabel);
            fixture.Run(() => diag.SerialReceivedSendLabel(null, EventArgs.Empty));
            // The second trigger wraps back to order[0].
            Assert.Equal(File.ReadAllBytes(order[0]), printer.LastLabel);
            // The counter shows the two labels sent.
            Assert.Equal(new[] { "File sent", "2" }, fixture.Run(() => new[] { Get<Label>("labelClientActive").Text, Get<Label>("labelClientSendCounter").Text }));
        }
    }
}
