/*
 * Drives FormMain's set-up screen end to end with each test on a fresh form and its own settings
 * folder. The constructor points SettingPath at a temporary folder and starts a 50 ms timer that
 * answers every modal form once. The timer records message box text, feeds queued strings into
 * keyboard popups and file dialogs, and otherwise closes the form with OK. Tests set controls by
 * name, click them, and check TheSettings, what a PrinterStandIn received, or what comes back
 * after Restart rebuilds FormMain from the same folder. Strings must be queued in `typed` before
 * the click whose dialog uses them, in the order the dialogs appear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Stubs;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The set-up screen of FormMain: what each tab sets, sends or stores, and that it comes back
    /// after a restart. Settings go to a temporary SettingPath; the printer stand-in runs
    /// in-process.
    /// </summary>
    [Collection("FormMain")]
    public class FormMainSetupTests : TestHelpers, IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance, so settings, labels and printer folders never mix
        /// between tests; Dispose deletes it whole.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor overwrites the static path, and put back in Dispose so later
        /// test classes see the old value.
        /// </summary>
        private readonly string oldSettingPath = FormMain.SettingPath;
        /// <summary>
        /// Text of each message box in the order the timer met it; Start clears it, so a test sees
        /// only its own popups.
        /// </summary>
        private readonly List<string> popups = new List<string>();
        /// <summary>
        /// HashSet.Add returns false for a form already seen, so a dialog still closing on a later
        /// tick is not answered twice and takes no second queued string.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>Typed into each keyboard popup, or the file name box of a file dialog, in turn.</summary>
        private readonly Queue<string> typed = new Queue<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and only while a message loop runs: inside a
        /// modal dialog's own loop, or while the test pumps events.
        /// </summary>
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Every PrinterStandIn a test starts, so Dispose can stop them all.
        /// </summary>
        private readonly List<PrinterStandIn> printers = new List<PrinterStandIn>();
        private FormMain main;
        /// <summary>
        /// Drop and Print always dials port 14322, which another test run on this machine may hold
        /// on 127.0.0.1; its printer listens on a loopback address of this process's own.
        /// </summary>
        private static readonly string dropIP = "127.1." + (Process.GetCurrentProcess().Id >> 8 & 255) + "." + (Process.GetCurrentProcess().Id & 255);

        public FormMainSetupTests()
        {
            // Ends with the directory separator, in the same form FormMainFixture gives its
            // SettingDir, and is set before any FormMain is built.
            FormMain.SettingPath = Path.Combine(root, "settings") + Path.DirectorySeparatorChar;
            answering.Tick += (s, e) =>
            {
                // The list is copied first because answering a form closes it, which changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    // A message box's text is read from its private msgbox_text field; forms
                    // without that field add nothing to popups, and a null text is kept as empty
                    // so popups.Last() still works.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        popups.Add((string)text.GetValue(f) ?? string.Empty);
                    }
                    // With an empty queue the keyboard popup is closed with OK and its text left
                    // as it was.
                    if (f is FormKeyboard && typed.Count > 0)
                    {
                        ((FormKeyboard)f).textBoxUserEntry.Text = typed.Dequeue();
                    }
                    // A modal form with an "Open" button is taken to be a file dialog.
                    Button open = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                    if (open != null)
                    {
                        // Mono's file dialog: the names go into its file name box.
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = typed.Dequeue();
                        open.PerformClick();
                        // The dialog closes through its own Open button, so no DialogResult is set
                        // on it.
                        continue;
                    }
                    // Setting DialogResult on a modal form ends its ShowDialog with OK.
                    f.DialogResult = DialogResult.OK;
                }
            };
            // Started before the first FormMain, so popups raised during startup are answered as
            // well.
            answering.Start();
            main = Start();
        }

        /// <summary>
        /// Order matters: the timer goes first so no tick touches a disposed form, and the printers
        /// stop before their folders under root are deleted.
        /// </summary>
        public void Dispose()
        {
            answering.Dispose();
            main.Dispose();
            printers.ForEach(p => p.Stop());
            FormMain.SettingPath = oldSettingPath;
            Directory.Delete(root, true);
        }

        private FormMain Start()
        {
            // Reset so that each new FormMain loads its check box types again instead of skipping
            // them as already loaded.
            XMLParsing.CheckBoxTypeCount = 0;
            FormMain form = new FormMain();
            form.Show();
            // Returns only once FormMain has cleared `starting`.
            Pump(() => !form.starting);
            // Drops startup messages so popup counts and popups.Last() refer only to the test's
            // own actions.
            popups.Clear();
            return form;
        }

        private void Restart()
        {
            // Close comes before Dispose so FormMain's closing handler runs and saves its
            // settings; changes made without a save button therefore still come back.
            main.Close();
            main.Dispose();
            main = Start();
        }

        private T Find<T>(string name) where T : Control => Find<T>(main, name);

        private void Click(string name) => Click(Find<Control>(name));

        private void Check(string name, bool on) => Find<CheckBox>(name).Checked = on;

        private PrinterStandIn Printer(int port, string ip = "127.0.0.1")
        {
            // Each printer gets its own folder under root, named by port, and listens on the given
            // address.
            PrinterStandIn printer = new PrinterStandIn(Path.Combine(root, "printer" + port), port) { Address = IPAddress.Parse(ip) }.Start();
            printers.Add(printer);
            return printer;
        }

        /// <summary>
        /// Asks the system for any free loopback port by binding to 0, then frees it; another
        /// process could still take it before the test binds it.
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
        /// Added both to the settings list and as a network button, since tests click the button
        /// and FormMain saves the list.
        /// </summary>
        private Settings.RemotePrinter Favourite(string name, bool scanAndPrint = true, string ip = "127.0.0.1")
        {
            Settings.RemotePrinter favourite = new Settings.RemotePrinter(name, ip, "", true, scanAndPrint);
            main.TheSettings.RemotePrinters.Add(favourite);
            main.AddNetworkButton(favourite);
            return favourite;
        }

        private string Label(string name, string text)
        {
            // LabelsDirectory may hold backslashes; they are turned into the host's separator
            // before the file is written.
            string file = Path.Combine(main.TheSettings.LabelsDirectory.Replace('\\', Path.DirectorySeparatorChar), name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void DirectoriesTypedInTabletModeAreSavedAndComeBack()
        {
            // The space in the name shows that a path with spaces survives the keyboard popup and
            // the saved file.
            string labels = Path.Combine(root, "my labels");
            Directory.CreateDirectory(labels);
            Check("checkBoxTabletMode", true);
            // Clicking a text box in tablet mode opens a keyboard popup, which takes the next
            // queued string.
            typed.Enqueue(labels);
            Click("textBoxLabelsDirectory");
            typed.Enqueue("14399");
            Click("textBoxUDPPort");
            // The log directory is set directly rather than through a popup; only the next
            // assertion reads TheSettings at once.
            Find<TextBox>("textBoxLogDirectory").Text = root;
            Assert.Equal(labels, main.TheSettings.LabelsDirectory);
            Click("buttonSaveSettings");

            // Disposed without Close, so only what buttonSaveSettings wrote can come back.
            main.Dispose();
            main = Start();
            // One assertion over all three boxes, so a failure shows every value at once.
            Assert.Equal(new[] { labels, root, "14399" }, new[] { "textBoxLabelsDirectory", "textBoxLogDirectory", "textBoxUDPPort" }.Select(n => Find<TextBox>(n).Text));
            Assert.Equal(labels, main.TheSettings.LabelsDirectory);

            // The first click, with the folder present, must raise no message; after the folder is
            // deleted the second click reports it.
            Click("buttonOpenLabels");
            Directory.Delete(labels);
            Click("buttonOpenLabels");
            Assert.StartsWith("Folder not found", popups.Last());
        }

        [Fact]
        public void DeveloperModeShowsItsButtonsAndTheOptionsComeBack()
        {
            main.tabControlFullInterface.SelectedIndex = 1;
            Check("checkBoxDeveloper", true);
            Check("checkBoxNiceLabelInstalled", true);
            // Clicked rather than set, so the box flips from its unchecked start and its click
            // handler runs.
            Click("checkBox2or4Heads");
            Check("checkBoxAutoStart", true);
            // Joins the names of the buttons still hidden; the result is empty on success, and on
            // failure the message names each hidden one.
            Assert.Equal("", string.Join(",", new[] { "buttonShowDiagnostics", "buttonShowMotorProfile", "buttonNiceLabel" }.Where(n => !Find<Control>(n).Visible)));

            // No save button is pressed; the check boxes survive because Restart closes the form.
            Restart();
            Assert.Equal("", string.Join(",", new[] { "checkBoxDeveloper", "checkBoxNiceLabelInstalled", "checkBox2or4Heads", "checkBoxAutoStart" }.Where(n => !Find<CheckBox>(n).Checked)));
            Assert.Equal("", string.Join(",", new[] { "buttonVirtualPrinter", "buttonNiceLabel" }.Where(n => !Find<Control>(n).Visible)));
            Check("checkBoxDeveloper", false);
            // Turning developer mode off hides panel1 at once, with no restart.
            Assert.False(Find<Control>("panel1").Visible);
        }

        [Fact]
        public void ADroppedFileSendsItsLabelAndFieldsToTheNamedPrinter()
        {
            // Port 14322 is fixed by Drop and Print, so only the address is this process's own.
            PrinterStandIn printer = Printer(14322, dropIP);
            Favourite("Line 1", true, dropIP);
            string label = Label("plain.T53C", "LABEL_TITLE Plain\r\n");
            string drop = Path.Combine(root, "drop");
            Directory.CreateDirectory(drop);
            Find<TextBox>("textBoxDropAndPrintDirectory").Text = drop;
            // Clicked so that the separator's handler runs and the drop file's fields split at
            // ';'.
            Click("radioButtonSemicolonSeparator");
            Check("checkBoxDropPrintActive", true);
            ListBox log = Find<ListBox>("listBoxDropPrintLog");

            File.WriteAllText(Path.Combine(drop, "job.dat"), "PRINTER;LABEL;FIELD1;FIELD2\r\nline 1;plain.T53C;Batch 42;ABC\r\n");
            // Waits for the log entry of the last field, which is written after the label and the
            // first field.
            Pump(() => log.Items.Contains("Text field set : 2 ABC"));
            Assert.Equal(File.ReadAllBytes(label), printer.LastLabel);
            Assert.Equal(new[] { "Batch 42", "ABC" }, new[] { printer.TextFields["1"], printer.TextFields["2"] });
            Assert.False(File.Exists(Path.Combine(drop, "job.dat")));
            // The label is announced as "L " and its byte count: "LABEL_TITLE Plain\r\n" is 19
            // bytes, giving "L 19". It is followed by one update per field, in column order.
            Assert.Equal(new[] { "L " + File.ReadAllBytes(label).Length, "UPDATE_TEXT_FIELD 1 | UNICODE_TEXT=Batch 42", "UPDATE_TEXT_FIELD 2 | UNICODE_TEXT=ABC" }, printer.Received);

            // Clearing the log empties the list box at once.
            Click("buttonDropPrintClearLog");
            Assert.Empty(log.Items);
            Restart();
            // Both the active switch and the separator choice come back after Restart.
            Assert.True(Find<CheckBox>("checkBoxDropPrintActive").Checked && Find<RadioButton>("radioButtonSemicolonSeparator").Checked);
            Assert.Equal(drop, main.TheSettings.DropAndPrint);
        }

        [Theory]
        [InlineData("Nobody;plain.T53C", "ERROR: Printer not found : NOBODY")]
        [InlineData("Line 1;..\\..\\secret.T53C", "ERROR: Label outside labels directory : ..\\..\\secret.T53C")]
        public void ADropFileForNoKnownPrinterOrOutsideTheLabelsIsRefused(string values, string error)
        {
            PrinterStandIn printer = Printer(14322, dropIP);
            Favourite("Line 1", true, dropIP);
            string drop = Path.Combine(root, "drop");
            Directory.CreateDirectory(drop);
            Find<TextBox>("textBoxDropAndPrintDirectory").Text = drop;
            Click("radioButtonSemicolonSeparator");
            Check("checkBoxDropPrintActive", true);
            ListBox log = Find<ListBox>("listBoxDropPrintLog");

            File.WriteAllText(Path.Combine(drop, "job.dat"), "PRINTER;LABEL\r\n" + values + "\r\n");
            // Waits both for the error and for the file's removal, so a refused file is consumed
            // as well.
            Pump(() => log.Items.Contains(error));
            Pump(() => !File.Exists(Path.Combine(drop, "job.dat")));
            Assert.Contains(error, log.Items.Cast<string>());
            // No command at all reached the printer for a refused job.
            Assert.Empty(printer.Received);
        }

        [Fact]
        public void AMultiLabelListIsMadeReorderedSavedAndReopened()
        {
            Label("first.T53C", "1");
            Label("second.T53C", "2");
            // An empty list name gives exactly one message and stops there: no file dialog
            // follows, and the list stays empty.
            typed.Enqueue("");
            Click("buttonMultiLabelNewList");
            Assert.Single(popups);
            ListBox list = Find<ListBox>("listBoxMultiLabels");
            Assert.Empty(list.Items);

            typed.Enqueue("Morning");
            // Two quoted names in the file name box pick both labels at once.
            typed.Enqueue("\"first.T53C\" \"second.T53C\"");
            Click("buttonMultiLabelNewList");
            Assert.Equal(2, list.Items.Count);
            list.SelectedIndex = 0;
            // Moves the first entry down, so the order becomes second, first.
            Click("buttonMultiLabelDown");
            // The list is saved before the delete below, so the file keeps both labels.
            Click("buttonMultiLabelSave");
            list.SelectedIndex = 0;
            Click("buttonMultiLabelDelete");
            Assert.Equal(new[] { "first.T53C" }, list.Items.Cast<string>().Select(Path.GetFileName));
            // Raises Enter on tabPage4 through the protected OnEnter method; the list keeps its
            // one item, so entering the tab does not reload it.
            typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>("tabPage4"), new object[] { EventArgs.Empty });
            Assert.Single(list.Items);

            typed.Enqueue("Morning.QDM");
            Click("buttonMultiLabelOpen");
            // Reopening the saved list brings back the saved order, not the list as it stood after
            // the delete.
            Assert.Equal(new[] { "second.T53C", "first.T53C" }, list.Items.Cast<string>().Select(Path.GetFileName));
            Assert.True(File.Exists(Path.Combine(main.TheSettings.MultiLabelsDirectory.Replace('\\', Path.DirectorySeparatorChar), "Morning.QDM")));
        }

        [Fact]
        public void AScannedCodeSendsItsLabelToThePrinterOrToEveryChosenPrinter()
        {
            // The port is chosen free at run time, so this test does not compete for a fixed port.
            int port = FreePort();
            PrinterStandIn printer = Printer(port);
            Find<TextBox>("textBoxPort").Text = port.ToString();
            Label("other.T53C", "other");
            // The scanned code names the label: code ABC123 picks ABC123.T53C, while other.T53C
            // must not be sent.
            string label = Label("ABC123.T53C", "LABEL_TITLE Scan\r\n");
            Check("checkBoxScanAndPrintActive", true);
            Assert.True(Find<Control>("buttonScanABarcode").Visible);
            // Setting Checked does not raise the click handler, so the radio button is set and
            // then clicked.
            Find<RadioButton>("radioButtonScanAndPrintLocal").Checked = true;
            Click("radioButtonScanAndPrintLocal");
            // Clicking the favourite's button makes it the printer a scan is sent to.
            Click(Favourite("Line 1").Button);

            // Typed in lower case, yet it still finds ABC123.T53C.
            typed.Enqueue("abc123");
            Click("buttonScanABarcode");
            Assert.Equal(File.ReadAllBytes(label), printer.LastLabel);

            // A code with no matching label is reported in a message that contains the code.
            typed.Enqueue("NOPE");
            Click("buttonScanABarcode");
            Assert.Contains("NOPE", popups.Last());
            // A label placed only in the printer's own folder, which the local labels directory
            // lacks.
            File.WriteAllText(Path.Combine(printer.Folder, "NANDFlash", "QiCControl", "Labels", "XYZ9.T53C"), "LABEL_TITLE Own\r\n");
            Find<RadioButton>("radioButtonScanAndPrintPrinter").Checked = true;
            Click("radioButtonScanAndPrintPrinter");
            typed.Enqueue("xyz9");
            Click("buttonScanABarcode");
            // In printer mode the printed label is the printer's own XYZ9.T53C.
            Assert.Equal("LABEL_TITLE Own\r\n", Encoding.ASCII.GetString(printer.LastLabel));
            Find<RadioButton>("radioButtonScanAndPrintLocal").Checked = true;
            Click("radioButtonScanAndPrintLocal");

            Favourite("Line 2");
            Favourite("Line 3", false);
            Check("checkBoxScanAndPrintMultiple", true);
            printer.Received.Clear();
            typed.Enqueue("ABC123");
            Click("buttonScanABarcode");
            Assert.Equal(2, printer.Received.Count(r => r.StartsWith("L ")));

            Click("buttonWhiteListSelectNoneScanAndPrint");
            // Select none leaves one button per favourite in the panel, three in all.
            Assert.Equal(3, Find<Panel>("touchPanelAvailablePrintersScanAndPrint").Controls.Count);
            Restart();
            // After the restart no favourite is marked visible for scan and print, so select none
            // changed the saved flags.
            Assert.True(main.TheSettings.RemotePrinters.All(p => !p.ScanAndPrintVisible));
            Assert.True(Find<CheckBox>("checkBoxScanAndPrintMultiple").Checked && Find<RadioButton>("radioButtonScanAndPrintLocal").Checked);
        }

        [Fact]
        public void ALockedScreenOpensToWhatThePasswordsLevelMayUse()
        {
            TextBox administrator = Find<TextBox>("textBoxSecurityAdministratorPassword");
            administrator.Text = "Boss";
            // Setting the administrator password enables the panel of security levels.
            Click("buttonSecurityAdministratorPassword");
            Assert.True(Find<Panel>("panelSecurityLevels").Enabled);
            // Choosing level 1 shows that level's rights: create and edit on, settings off.
            Find<ComboBox>("comboBoxSecurityLevels").SelectedIndex = 1;
            Assert.True(Find<CheckBox>("checkBoxSecurityCreateAndEdit").Checked && !Find<CheckBox>("checkBoxSecuritySettings").Checked);
            Find<TextBox>("textBoxSecurityPassword").Text = "two";
            Click("buttonSecuritySetPassword");
            administrator.Text = "wrong";
            Click("buttonSecurityAdministratorPassword");
            // A wrong administrator password gives the "Wrong password" message.
            Assert.Equal("Wrong password", popups.Last());

            Restart();
            Control settings = Find<Control>("buttonShowSettings"), create = Find<Control>("buttonCreateLabel"), select = Find<Control>("buttonSelectLabel");
            // After the restart the screen starts locked, with all three buttons disabled.
            Assert.False(select.Enabled || create.Enabled || settings.Enabled);
            typed.Enqueue("three");
            Click("buttonLock");
            Assert.Equal("Wrong password", popups.Last());
            // "TWO" opens the level whose password was set as "two", and later "boss" opens the
            // administrator set as "Boss", so passwords match regardless of case.
            typed.Enqueue("TWO");
            Click("buttonLock");
            Assert.True(select.Enabled && create.Enabled);
            Assert.False(settings.Enabled || Find<Control>("touchPanelService").Enabled);
            // Pressing lock while the screen is unlocked locks it again, with no popup.
            Click("buttonLock");
            Assert.False(select.Enabled);
            typed.Enqueue("boss");
            Click("buttonLock");
            // The administrator password opens settings and the status panel too.
            Assert.True(settings.Enabled && Find<Control>("touchPanelStatus").Enabled);

            Click("buttonResetSecurity");
            Restart();
            Assert.True(Find<Control>("buttonShowSettings").Enabled);
            // After the reset, level 1's stored password is the empty string.
            Assert.Equal("", main.TheSettings.SecurityLevels[1]);
        }

        [Fact]
        public void ManagementListsTheControlsCarryingDisableAndHidesTheSwitchedOff()
        {
            string oldXMLPath = XMLParsing.XMLPath;
            // XMLPath is pointed at root only for the load, and the finally block restores it even
            // if loading throws.
            XMLParsing.XMLPath = root + Path.DirectorySeparatorChar;
            try
            {
                // Three labels: DISABLE set to FALSE, DISABLE set to TRUE, and no DISABLE element
                // at all.
                File.WriteAllText(Path.Combine(root, "Page.xml"), "<PAGE>"
                    + "<OBJ><TYPE>LABEL</TYPE><NAME>labelSpeed</NAME><DISABLE>FALSE</DISABLE><ENGL>Speed</ENGL></OBJ>"
                    + "<OBJ><TYPE>LABEL</TYPE><NAME>labelDelay</NAME><DISABLE>TRUE</DISABLE><ENGL>Delay</ENGL></OBJ>"
                    + "<OBJ><TYPE>LABEL</TYPE><NAME>labelPlain</NAME><ENGL>Plain</ENGL></OBJ></PAGE>");
                TabPage page = main.tabControlCentrePages.SelectedTab;
                XMLParsing.LoadXMLFile("Page.xml", page.Controls, true);
                // Lets events posted while the controls were loaded run before the checks.
                Application.DoEvents();
            }
            finally
            {
                XMLParsing.XMLPath = oldXMLPath;
            }

            Panel management = Find<Panel>("touchPanelManagement");
            // Only controls that carry a DISABLE element get a management check box, whose Text is
            // the control's name, in file order.
            Assert.Equal(new[] { "labelSpeed", "labelDelay" }, management.Controls.Cast<Control>().Select(c => c.Text));
            Control speed = Find<Control>("labelSpeed"), delay = Find<Control>("labelDelay");
            // A control loaded with DISABLE TRUE starts hidden.
            Assert.False(delay.Visible);
            ((CheckBox)management.Controls[0]).Checked = false;
            // Unchecking its management box hides the control, and checking one shows it.
            Assert.False(speed.Visible);
            ((CheckBox)management.Controls[1]).Checked = true;
            Assert.True(delay.Visible);
        }
    }
}
