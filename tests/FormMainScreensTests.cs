/*
 * Drives FormMain's XML-built screens end to end against a local PrinterStandIn listening on a
 * free loopback port, checking both what each screen shows and what reaches the printer. The
 * constructor points FormMain's statics, comms settings and working folders at a fresh per-test
 * directory before any test runs. Show builds and fills a centre page, Act presses a control and
 * answers the modal popups it raises, and Choose and Band imitate the operator on combo boxes and
 * time pickers. Each test then reads results back through Read, the printer's received lines, its
 * last label, or files written under the per-test directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The XML screens on the test's FormMain: the shipped layout files built by XMLParsing, their
    /// controls pressed through the dyn* handlers, each result read back from a printer stand-in of
    /// the test's own.
    /// </summary>
    [Collection("FormMain")]
    public class FormMainScreensTests : TestHelpers, IDisposable
    {
        /// <summary>
        /// Binding flags for reaching private handlers and fields of FormMain and its controls by
        /// reflection.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly FormMainFixture fixture = new FormMainFixture();
        private readonly FormMain main;
        /// <summary>
        /// Per-test root folder; the GUID keeps folders from different test instances apart, and it
        /// ends with a separator so subfolder names can be appended directly.
        /// </summary>
        private readonly string pc;
        /// <summary>
        /// Holds the printer's named values, which tests preset and later read back, plus every
        /// line it received and the last label downloaded to it.
        /// </summary>
        private readonly Stubs.PrinterStandIn printer;

        public FormMainScreensTests()
        {
            main = fixture.Main;
            pc = fixture.SettingDir + "Screens" + Guid.NewGuid().ToString("N") + Path.DirectorySeparatorChar;
            // Binding port 0 makes the system pick an unused loopback port; the listener is
            // stopped at once so the printer can take that port instead.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            printer = new Stubs.PrinterStandIn(pc + "Printer", port).Start();
            // A test class that makes a FormMain of its own leaves these statics on it.
            FormMain.Form = main;
            // DataLayer keeps its own private static reference to the form, so it is reset here
            // along with FormMain.Form.
            typeof(DataLayer).GetField("theForm", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, main);
            fixture.Run(() =>
            {
                // The old connection is closed before the address and port are changed, so the
                // form next connects to this test's printer.
                main.Comms.CloseTCPPort();
                main.textBoxCurrentIP.Text = "127.0.0.1";
                main.textBoxPort.Text = port.ToString();
                main.PCEnabled = true;
                // The head model, head type and TX module type decide the file names tests expect:
                // TestLabel.T53C for the test label and the TX53/THERMAL CAB name in the upgrade
                // check.
                FormMain.HeadModel = "T53C";
                FormMain.HeadType = "THERMAL";
                FormMain.TXModuleType = "TX53";
                foreach (string folder in new[] { "Labels", "Test Labels", "Backups", "Reports", "Upgrades" })
                {
                    Directory.CreateDirectory(pc + folder);
                }
                // LabelsDirectory and UpgradeDirectory get no trailing separator, unlike the other
                // three, so tests that build paths from them add one themselves.
                main.TheSettings.LabelsDirectory = pc + "Labels";
                main.TheSettings.TestLabelsDirectory = pc + "Test Labels" + Path.DirectorySeparatorChar;
                main.TheSettings.BackupDirectory = pc + "Backups" + Path.DirectorySeparatorChar;
                main.TheSettings.ReportDirectory = pc + "Reports" + Path.DirectorySeparatorChar;
                main.TheSettings.UpgradeDirectory = pc + "Upgrades";
            });
        }

        public void Dispose()
        {
            // The PC interface is turned off on the window's thread before the printer stops, and
            // the fixture is disposed last.
            fixture.Run(() => main.DisablePCInterface());
            printer.Stop();
            fixture.Dispose();
        }

        private T Get<T>(string field)
        {
            // Reads a private or public instance field of FormMain by name; a wrong name yields a
            // null FieldInfo and the call throws.
            return (T)typeof(FormMain).GetField(field, Any).GetValue(main);
        }

        /// <summary>
        /// Shows a centre page, as the menu does (it is built when selected), and reads it.
        /// </summary>
        private TabPage Show(string pageName)
        {
            TabPage page = Get<TabPage>(pageName);
            fixture.Run(() =>
            {
                // Resetting the selection first means a page that is already selected is selected
                // again, so the menu's build-on-selection runs; UpdatePage then fills its controls
                // from the printer.
                main.tabControlCentrePages.SelectedIndex = 0;
                main.tabControlCentrePages.SelectedTab = page;
                main.UpdatePage(page.Controls);
            });
            return page;
        }

        /// <summary>
        /// Runs the action and answers each popup it opens, newest first: a string is typed on
        /// the keyboard and OK pressed, a DialogResult closes the popup, an action is run on it.
        /// Returns what each popup showed.
        /// </summary>
        private List<string> Act(Action action, params object[] answers)
        {
            // Each answered popup adds one entry, so shown[1] is the second popup, typically the
            // message that follows the keyboard entry.
            List<string> shown = new List<string>();
            List<Form> closed = new List<Form>();
            Queue<object> left = new Queue<object>(answers);
            // The give-up time is moved forward after every answer, so only a popup that stays
            // unanswered for 20 seconds is cancelled.
            DateTime giveUp = DateTime.Now.AddSeconds(20);
            bool leftOpen = false;
            using (System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The popups run their modal loops on this thread, the window's, which runs this timer.
                answering.Tick += (s, e) =>
                {
                    // A string answer only matches a FormKeyboard, so it waits for the keyboard
                    // even while another modal form is open underneath it.
                    object answer = left.Count > 0 ? left.Peek() : null;
                    // Only the last matching form counts, which is the newest modal popup not yet
                    // closed by this method.
                    Form popup = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Modal && f.Visible && !closed.Contains(f)
                        && (f is FormKeyboard || !(answer is string)));
                    if (popup == null)
                    {
                        return;
                    }
                    if (answer == null)
                    {
                        // With no answers left, an extra popup is cancelled only after the
                        // timeout, and leftOpen makes the test fail.
                        if (DateTime.Now > giveUp)
                        {
                            leftOpen = true;
                            closed.Add(popup);
                            popup.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    left.Dequeue();
                    giveUp = DateTime.Now.AddSeconds(20);
                    // Message boxes keep their text in a msgbox_text field; any other popup is
                    // recorded as its controls' texts joined with "|".
                    FieldInfo text = popup.GetType().GetField("msgbox_text", Any);
                    shown.Add(text != null ? (string)text.GetValue(popup) : string.Join("|", popup.Controls.Cast<Control>().Select(c => c.Text)));
                    if (answer is Action<Form>)
                    {
                        ((Action<Form>)answer)(popup);
                        return;
                    }
                    if (answer is string)
                    {
                        ((FormKeyboard)popup).textBoxUserEntry.Text = (string)answer;
                    }
                    closed.Add(popup);
                    // Any answer that is not a DialogResult, including a typed string, closes the
                    // popup with OK.
                    popup.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.OK;
                };
                answering.Start();
                action();
                // A popup may also come after the action returns, from a message it posted.
                for (DateTime end = DateTime.Now.AddSeconds(15); left.Count > 0 && DateTime.Now < end;)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            Assert.False(leftOpen, "a popup is left open");
            Assert.Empty(left);
            return shown;
        }

        /// <summary>
        /// The operator presses a combo box and picks an item.
        /// </summary>
        private static void Choose(ZenvotiaComboBox combo, int index)
        {
            // The mouse-down comes first so the change counts as the operator's; the printer-page
            // test expects a value that is only shown to write nothing back.
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(combo, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            combo.SelectedIndex = index;
        }

        /// <summary>
        /// The hour and minute rows under the middle of each column's selection band, as the
        /// operator reads them.
        /// </summary>
        private static string Band(Control timePicker)
        {
            return string.Join(":", timePicker.Controls.Cast<EvraVex.DatePicker.UIPicker>().Select(column =>
            {
                Control rows = column.Controls[0];
                // The midpoint of pnlMiddle is moved into the row container's coordinates: with
                // pnlMiddle.Top 40, Height 30 and rows.Top -100, the middle is 40 + 15 + 100 =
                // 155, and the row spanning 155 is taken; Single throws if none or several do.
                int middle = column.pnlMiddle.Top + column.pnlMiddle.Height / 2 - rows.Top;
                return rows.Controls.Cast<Control>().Single(row => row.Top <= middle && middle < row.Bottom).Text;
            }));
        }

        private string Read(string key)
        {
            string value;
            // Returns null when the printer holds no value for the key, which lets a test check
            // that a value was cleared.
            return printer.Values.TryGetValue(key, out value) ? value : null;
        }

        [Fact]
        public void SettingsPagesShowPrinterValuesAndWriteChanges()
        {
            printer.Values["SPEED"] = "12";
            printer.Values["ACTIVE_PRINTHEAD"] = "1";
            TabPage print = Show("tabPagePrint");
            ZenvotiaUpDown speed = Find<ZenvotiaUpDown>(print, "upDownSpeed");
            Assert.Equal(12, speed.Value);
            // The plus button's handler is invoked directly, so one step raises the preset 12 to
            // 13 and the new value is sent.
            fixture.Run(() => typeof(EvraVex.PlusMinus.NumericPlusMinus).GetMethod("buttonPlus_MouseUp", Any).Invoke(speed, new object[] { speed, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
            Assert.Equal("13", Read("SPEED"));

            TabPage signal = Show("tabPageSignal");
            ZenvotiaCheckBox sensor = Find<ZenvotiaCheckBox>(signal, "checkBoxFoilSensor");
            Assert.Equal("On", sensor.Text);
            fixture.Run(() => Click(sensor));
            // One click turns the sensor from On to Off, and the printer then holds 0.
            Assert.Equal(new[] { "Off", "0" }, new[] { sensor.Text, Read("USE_FOIL_SENSOR") });

            // Showing the printer's choice writes nothing back; the operator's choice is written.
            TabPage printerPage = Show("tabPagePrinter");
            ZenvotiaComboBox head = Find<ZenvotiaComboBox>(printerPage, "comboActiveHead");
            Assert.Equal("Head 2", head.Text);
            Assert.DoesNotContain(printer.Received, line => line.StartsWith("SET_ACTIVE_PRINTHEAD"));
            fixture.Run(() => Choose(head, 0));
            Assert.Equal("0", Read("ACTIVE_PRINTHEAD"));

            TabPage label = Show("tabPageLabel");
            // Clicking the quantity box opens the keyboard, and typing 25 there is written to the
            // printer.
            Act(() => Click(Find<ZenvotiaTextBox>(label, "textBoxQuantity")), "25");
            Assert.Equal("25", Read("PRINT_QUANTITY"));
        }

        [Fact]
        public void UpDownEntryPastItsMaximumIsHeldThereWithAWarning()
        {
            TabPage print = Show("tabPagePrint");
            // The keyboard gets 50 and OK; the warning that follows is closed with OK.
            List<string> shown = Act(() => Click(Find<ZenvotiaUpDown>(print, "upDownSpeed")), "50", DialogResult.OK);
            // shown[0] is the keyboard and shown[1] the warning, which names the maximum 30 that
            // the value is held at.
            Assert.Equal("Error 15: Value above the maximum\r\n\r\n30", shown[1]);
            Assert.Equal("30", Read("SPEED"));
        }

        [Fact]
        public void ServicePagesSendTestLabelResetFoilMeasureAndPreview()
        {
            TabPage testLabels = Show("tabPageTestLabels");
            List<string> shown = Act(() => Click(Find<ZenvotiaButton>(testLabels, "buttonTestLabel")), DialogResult.OK);
            Assert.Equal(main.LanguageString[44], shown.Single());
            // The label sent must be the shipped test label file for the T53C head, byte for byte.
            Assert.Equal(File.ReadAllBytes(FormMain.AppPath + "TestLabels/TestLabel.T53C"), printer.LastLabel);

            printer.Values["FOIL_LEFT"] = "100";
            TabPage resetFoil = Show("tabPageResetFoil");
            Assert.Equal("100 m", Find<Label>(resetFoil, "labelFoilLeftValue").Text);
            // The confirmation is answered Yes, after which the printer's foil value is 600.
            Act(() => Click(Find<ZenvotiaButton>(resetFoil, "buttonResetFoil")), DialogResult.Yes);
            Assert.Equal("600", Read("FOIL_LEFT"));

            TabPage calibration = Show("tabPageCalibration");
            fixture.Run(() => Click(Find<ZenvotiaButton>(calibration, "buttonMeasure")));
            Assert.Contains("TAKE_RADIUS_MEASUREMENT_NOW", printer.Received);

            TabPage test = Show("tabPageTest");
            PictureBox preview = Find<PictureBox>(test, "pictureBoxLastPrint");
            Assert.NotNull(preview.Image);
            // Reads are counted before and after the click, so the preview draw has already made
            // earlier reads and one click must add exactly one.
            int reads = printer.Received.Count(line => line == "READ_POSTVIEW_4TO1");
            fixture.Run(() => Click(preview));
            Assert.Equal(reads + 1, printer.Received.Count(line => line == "READ_POSTVIEW_4TO1"));
        }

        [Fact]
        public void StatusColumnShowsGeneralAndBacksUpReportsAndFindsTheUpgrade()
        {
            // The General popup's text must name the head model set in the constructor.
            Assert.Contains("T53C", Act(() => Click(Get<Control>("buttonGeneral")), DialogResult.OK).Single());

            File.WriteAllText(main.TheSettings.LabelsDirectory + "/A.T53C", "label");
            // The keyboard gets the backup name t1 and OK; the second popup is the completion
            // message.
            Assert.Equal("Backup complete.", Act(() => Click(Get<Control>("buttonBackup")), "t1", DialogResult.OK)[1]);
            Assert.True(File.Exists(Directory.GetDirectories(pc + "Backups").Single() + "/A.T53C"));

            Act(() => Click(Get<Control>("buttonReport")), "r1", DialogResult.OK);
            // The report is read as UTF-16, and it must list the printer's answers to its READ_
            // queries.
            string report = File.ReadAllText(Directory.GetFiles(pc + "Reports").Single(), Encoding.Unicode);
            Assert.Contains("READ_HEAD_MODEL=T53C", report);
            Assert.Contains("READ_MACHINE_ID=STANDIN-0001", report);

            // With no CAB in the upgrade folder, the first message is shown; once a CAB named for
            // TX53 and THERMAL exists, a different message is shown, and answering No installs
            // nothing.
            Assert.Equal(main.LanguageString[19], Act(() => Click(Get<Control>("buttonUpgrade")), DialogResult.OK).Single());
            File.WriteAllText(pc + "Upgrades/Zenvotia-TX53-THERMAL-2.1.CAB", string.Empty);
            Assert.Equal(main.LanguageString[20], Act(() => Click(Get<Control>("buttonUpgrade")), DialogResult.No).Single());
        }

        [Fact]
        public void DateAndTimeComeFromThePrinterClockAndAreSet()
        {
            TabPage system = Show("tabPageSystem");
            DateTime shown = DateTime.MinValue;
            List<string> times = new List<string>();
            // The action answer reads the popup before changing it, then closes it with OK itself,
            // since Act leaves action answers open.
            Act(() => Click(Find<ZenvotiaButton>(system, "buttonDate")), (Action<Form>)(popup =>
            {
                FormDateTimePopup dates = (FormDateTimePopup)popup;
                shown = dates.datePicker1.SelectedDate;
                times.AddRange(new[] { dates.timePicker1.SelectedTime, Band(dates.timePicker1) });
                dates.datePicker1.SelectedDate = new DateTime(2030, 5, 6);
                dates.timePicker1.SelectedTime = "07:08";
                times.Add(Band(dates.timePicker1));
                dates.DialogResult = DialogResult.OK;
            }));
            Assert.Equal(DateTime.Today, shown.Date);
            // The hour and minute rows in the selection band are the time that is sent.
            Assert.Equal(new[] { times[0], times[0], "07:08" }, times);
            // The date label uses day/month/year order.
            Assert.Equal("06/05/2030", Find<Label>(system, "labelDateValue").Text);
            Assert.StartsWith("07:08", Find<Label>(system, "labelTimeValue").Text);

            // The PC date button sets the printer clock from the PC, so the label shows today's
            // date.
            fixture.Run(() => Click(Find<ZenvotiaButton>(system, "buttonPCDateTime")));
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), Find<Label>(system, "labelDateValue").Text);
        }

        [Fact]
        public void CostCalculatorsReadThePrinterAndInkProfileIsChosen()
        {
            // The cost screens are loaded into loose panels rather than centre pages, then filled
            // from the printer with UpdatePage.
            Panel thermal = new Panel();
            fixture.Run(() =>
            {
                XMLParsing.LoadXMLFile("ThermalCost.xml", thermal.Controls, true);
                main.UpdatePage(thermal.Controls);
            });
            Assert.Equal("600 m", Find<Label>(thermal, "labelFoilLengthValue").Text);
            Assert.Equal("25 mm", Find<Label>(thermal, "labelLabelHeightValue").Text);
            Act(() => Click(Find<ZenvotiaTextBox>(thermal, "textBoxPrints")), "2000");
            // With 2000 prints typed in, both derived values are checked together, as shown to
            // three decimals.
            Assert.Equal(new[] { "0.083", "2.667" }, new[] { Find<Label>(thermal, "labelUnitsUsedValue").Text, Find<Label>(thermal, "labelTotalCostValue").Text });

            printer.Values["PIXELS_IN_SCRATCHPAD"] = "5000";
            // The profile files are made under the folder the PrinterStandIn was started on, which
            // stands for the printer's own storage.
            Directory.CreateDirectory(pc + "Printer/NANDFlash/QiCControl/InkProfiles");
            File.WriteAllText(pc + "Printer/NANDFlash/QiCControl/InkProfiles/Black.ink", string.Empty);
            File.WriteAllText(pc + "Printer/NANDFlash/QiCControl/InkProfiles/Blue.ink", string.Empty);
            File.WriteAllText(pc + "Printer/NANDFlash/QiCControl/InkProfiles/Red.ink", string.Empty);
            printer.Values["CURRENT_INK"] = "Red.ink";
            Panel ink = new Panel();
            Panel label = new Panel();
            fixture.Run(() =>
            {
                // The X72 virtual printer is selected before InkCost.xml loads, so the ink screens
                // are built for it.
                Get<ComboBox>("comboBoxVirtualPrinter").SelectedItem = "X72";
                Click(Get<Control>("buttonVirtualPrinter"));
                XMLParsing.LoadXMLFile("InkCost.xml", ink.Controls, true);
                main.UpdatePage(ink.Controls);
                XMLParsing.LoadXMLFile("Label.xml", label.Controls, true);
            });
            Assert.Equal("5000", Find<Label>(ink, "labelPixelsValue").Text);
            Act(() => Click(Find<ZenvotiaTextBox>(ink, "textBoxUnitCost")), "300");
            Act(() => Click(Find<ZenvotiaTextBox>(ink, "textBoxVolume")), "500");
            // The typed cost and volume, with the 5000 pixels read from the printer, give the drop
            // size, usage and total cost shown.
            Assert.Equal(new[] { "35 pl", "17.5 ml", "10.5" }, new[] { "labelDropSizeValue", "labelUsageValue", "labelTotalCostValue" }.Select(n => Find<Label>(ink, n).Text));
            ZenvotiaComboBox profiles = Find<ZenvotiaComboBox>(label, "comboInkProfile");
            // The list holds the printer's profiles alone and shows the ink in use.
            Assert.Equal(new[] { "Black.ink", "Blue.ink", "Red.ink" }, profiles.Items);
            Assert.Equal("Red.ink", profiles.Text);
            fixture.Run(() => Choose(profiles, 1));
            Assert.Equal("Blue.ink", Read("CURRENT_INK"));
            // A connected X18's head variant, read with its other head values, gives its drop size; with none it has none.
            printer.Values["HEAD_MODEL"] = "X18";
            printer.Values["HEAD_TYPE"] = "INKJET";
            foreach (string[] variant in new[] { new[] { "XJ128-80", "80 pl" }, new[] { "", "0 pl" } })
            {
                printer.Values["HEAD_VARIANT"] = variant[0];
                Panel x18 = new Panel();
                fixture.Run(() =>
                {
                    // Pressing a network button with a RemotePrinter tag connects to that X18, so
                    // its head values are read before InkCost.xml is loaded.
                    typeof(FormMain).GetMethod("networkButton_Click", Any).Invoke(main, new object[] { new ZenvotiaButton { Tag = new Settings.RemotePrinter("X18", "127.0.0.1", "", true, true) }, EventArgs.Empty });
                    XMLParsing.LoadXMLFile("InkCost.xml", x18.Controls, true);
                    main.UpdatePage(x18.Controls);
                });
                Assert.Equal(variant[1], Find<Label>(x18, "labelDropSizeValue").Text);
            }
        }

        [Fact]
        public void PrinterLabelIsSavedAndPrinterMadeDefaultAndWarningTimeOutSet()
        {
            File.Copy(FormMain.AppPath + "TestLabels/TestLabel.T53C", pc + "TestLabel.T53C");
            // The test label is downloaded first so the printer has a label that Save Label can
            // store.
            Act(() => main.DownloadFile(pc + "TestLabel.T53C", main.Comms));
            TabPage printerPage = Show("tabPagePrinter");
            Act(() => Click(Find<ZenvotiaButton>(printerPage, "buttonSaveLabel")), DialogResult.OK);
            // The saved file in Labels must equal the bytes the printer last received.
            Assert.Equal(printer.LastLabel, File.ReadAllBytes(Directory.GetFiles(pc + "Labels").Single()));

            printer.Values["SPEED"] = "20";
            Act(() => Click(Find<ZenvotiaButton>(printerPage, "buttonDefaultPrinter")), DialogResult.Yes);
            // After Default Printer is confirmed with Yes, the printer holds no SPEED value.
            Assert.Null(Read("SPEED"));

            TabPage system = Show("tabPageSystem");
            fixture.Run(() => Click(Find<ZenvotiaCheckBox>(system, "checkBoxWarningTimeout")));
            Assert.True(main.TheSettings.WarningTimeout);
            // The check box also persists the setting to Settings.txt, and a second click turns it
            // off again.
            Assert.Contains("WARNING_TIMEOUT=TRUE", File.ReadAllText(fixture.SettingDir + "Settings.txt"));
            fixture.Run(() => Click(Find<ZenvotiaCheckBox>(system, "checkBoxWarningTimeout")));
            Assert.False(main.TheSettings.WarningTimeout);
        }

        [Fact]
        public void PrinterErrorReplyIsShownAndNoLabelSaved()
        {
            TabPage printerPage = Show("tabPagePrinter");
            // With no label downloaded, the printer's error reply is shown and Labels stays empty.
            Assert.StartsWith("No label loaded", Act(() => Click(Find<ZenvotiaButton>(printerPage, "buttonSaveLabel")), DialogResult.OK).Single());
            Assert.Empty(Directory.GetFiles(pc + "Labels"));
        }

        [Fact]
        public void IPAddressAnsweringAPingIsNotSet()
        {
            TabPage network = Show("tabPageNetwork");
            // The loopback address answers a ping, so it is refused: shown[1] is that message, no
            // SET_IP_ADDRESS is sent, and the PC interface stays on.
            List<string> shown = Act(() => Click(Find<ZenvotiaTextBox>(network, "textBoxIPAddress")), "127.0.0.1", DialogResult.OK);
            Assert.Equal(main.LanguageString[72], shown[1]);
            Assert.DoesNotContain(printer.Received, line => line.StartsWith("SET_IP_ADDRESS"));
            Assert.True(main.PCEnabled);
        }

        [Fact]
        public void SharedCounterIsSetAndAskedForWhenItsLabelIsSent()
        {
            TabPage label = Show("tabPageLabel");
            // BeginInvoke lets the answer return before the click opens a keyboard over the
            // counter popup, so Act can answer the keyboard on a later tick.
            Action<Form> tapValue = popup => popup.BeginInvoke((Action)(() => Click(Find<ZenvotiaTextBox>(popup, "textBoxValue"))));
            Action<Form> tapPrompt = popup => popup.BeginInvoke((Action)(() => Click(Find<ZenvotiaTextBox>(popup, "textBoxPrompt"))));
            // The answers go in order: value field, 100, prompt field, Batch, then OK on the
            // counter popup itself.
            Act(() => Click(Find<ZenvotiaButton>(label, "buttonSharedCounter")), tapValue, "100", tapPrompt, "Batch", DialogResult.OK);
            string[] counter = main.GetSharedCounter();
            Assert.Equal(new[] { "100", "Batch" }, new[] { counter[0], counter[4] });

            string labelFile = pc + "Counter.T53C";
            // The label mixes ASCII lines with a UTF-16 text value, the shared counter
            // placeholder.
            File.WriteAllBytes(labelFile, Encoding.ASCII.GetBytes("LABEL_WIDTH 500\r\nFIELD 0\r\nDRAW_TEXT\r\n  UNICODE_TEXT=")
                .Concat(Encoding.Unicode.GetBytes("@SHARED_COUNTER@")).Concat(Encoding.ASCII.GetBytes("\r\n  X=5.00\r\n")).ToArray());
            // Sending a label that uses the shared counter asks for its value, answered here with
            // 150.
            Act(() => main.DownloadFile(labelFile, main.Comms), "150");
            Assert.Equal("150", main.GetSharedCounter()[0]);
            // The ASCII prefix is 17 + 9 + 11 + 15 = 52 bytes and the placeholder is 16 UTF-16
            // characters, or 32 bytes, so the placeholder reaches the printer unchanged.
            Assert.Equal("@SHARED_COUNTER@", Encoding.Unicode.GetString(printer.LastLabel, 52, 32));
        }

        [Fact]
        public void LanguageChoiceRestartsWithThatLanguagesTexts()
        {
            TabPage system = Show("tabPageSystem");
            ZenvotiaComboBox language = Find<ZenvotiaComboBox>(system, "comboLanguage");
            Panel german = new Panel();
            bool restart = false;
            fixture.Run(() =>
            {
                Choose(language, 1);
                // The restart flag and shutdown timer are captured and then cleared at once, so
                // the fixture's form is not shut down.
                restart = main.languageRestart && main.timerShutDown.Enabled;
                main.timerShutDown.Enabled = main.languageRestart = false;
                // The pages are loaded after the choice, so their texts come from the chosen
                // language.
                XMLParsing.LoadXMLFile("System.xml", german.Controls, true);
                XMLParsing.LoadXMLFile("Print.xml", german.Controls, true);
                // The language settings are put back and the page shown again; that must not count
                // as a new choice, which the final assert checks on the timer.
                main.TheSettings.Language = "ENGLISH";
                main.TheSettings.ShortLanguage = "ENGL";
                // Showing the language again is no new choice.
                main.UpdatePage(system.Controls);
            });
            Assert.True(restart);
            // The chosen language is saved in Settings.txt before the restart.
            Assert.Contains("LANGUAGE=DEUTSCH", File.ReadAllText(fixture.SettingDir + "Settings.txt"));
            Assert.Equal("Sprache", Find<Label>(german, "labelLanguage").Text);
            Assert.Equal("Druckgeschwindigkeit (m/min)", Find<Label>(german, "labelSpeed").Text);
            Assert.False(main.timerShutDown.Enabled);
        }

        [Fact]
        public void ExitButtonClosesTheProgram()
        {
            TabPage system = Show("tabPageSystem");
            bool closing = false;
            fixture.Run(() =>
            {
                Click(Find<ZenvotiaButton>(system, "buttonExit"));
                // Exit starts the shutdown timer, which is read and then stopped so the shared
                // form stays open.
                closing = main.timerShutDown.Enabled;
                main.timerShutDown.Enabled = false;
            });
            Assert.True(closing);
        }
    }
}
