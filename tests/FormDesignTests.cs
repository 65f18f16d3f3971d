/*
 * Drives the label designer of one FormMain through xUnit tests, running every step on the
 * fixture's thread through fixture.Run. The constructor points the labels folder at a fresh
 * temporary folder and sets the head model to X54, and Dispose puts both back. Answering runs an
 * action while a 50 ms WinForms timer deals with each modal form once: keyboard forms get the next
 * queued text, message boxes are counted, and other popups are filled by a callback. Create and
 * EditRow build on Answering to press designer buttons and field-tree rows, and Reload reads a
 * saved label back so the tests can check what was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Stubs;
using System.Windows.Forms;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The label designer: labels made and saved through FormDesign's buttons and XML
    /// popups, edited through FormLabelTree, and the checks on names and font sizes.
    /// </summary>
    [Collection("FormMain")]
    public class FormDesignTests : TestHelpers, IDisposable
    {
        /// <summary>
        /// A new Guid in "N" form gives each test instance its own folder, and Dispose deletes it
        /// recursively.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "designer-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly FormMainFixture fixture = new FormMainFixture();
        /// <summary>
        /// Holds the head model from before the constructor ran; Dispose restores it.
        /// </summary>
        private readonly string headModel;
        private readonly string labelsDirectory;
        /// <summary>
        /// Incremented by Answering for each message box it closes. xUnit builds a new instance for
        /// each test, so the count starts at zero in every test.
        /// </summary>
        private int messageBoxes;
        /// <summary>The questions the keyboard popups asked.</summary>
        private readonly List<string> prompts = new List<string>();

        private FormMain main
        {
            get { return fixture.Main; }
        }

        /// <summary>
        /// The test's FormMain designs X54 labels into a folder of this test.
        /// </summary>
        public FormDesignTests()
        {
            Directory.CreateDirectory(root);
            headModel = FormMain.HeadModel;
            FormMain.HeadModel = "X54";
            labelsDirectory = main.TheSettings.LabelsDirectory;
            fixture.Run(() =>
            {
                // Other test classes start FormMains of their own; the program has one.
                FormMain.Form = main;
                // DataLayer keeps the form of the last one made.
                new DataLayer(main, false);
                main.TheSettings.LabelsDirectory = root;
                // Reload builds its LabelDesign with the same design size of 100.
                main.TheSettings.LabelDesignSize = 100;
            });
        }

        public void Dispose()
        {
            // Closes any designer the test left open before the labels folder is restored. Only
            // after that are the temporary folder and the fixture torn down.
            fixture.Run(() =>
            {
                if (main.CurrentFormDesign != null)
                    main.CurrentFormDesign.Close();
                main.TheSettings.LabelsDirectory = labelsDirectory;
            });
            FormMain.HeadModel = headModel;
            // Recursive, so saved labels and the printer folder go with it.
            Directory.Delete(root, true);
            fixture.Dispose();
        }

        /// <summary>
        /// Reads a private instance field of FormMain by name. GetField returns null for an unknown
        /// name, which then fails with a NullReferenceException.
        /// </summary>
        private T Field<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }

        /// <summary>
        /// Calls an event handler by its method name, passing target as the sender and
        /// EventArgs.Empty as the arguments.
        /// </summary>
        private static void Call(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, new object[] { target, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action while a timer answers each modal window: the keyboard gets text, the
        /// popups are filled by answer, message boxes are counted and closed.
        /// </summary>
        private void Answering(Action<Form> answer, Action action, params string[] typed)
        {
            // Each keyboard form that appears takes the next text in order. If more keyboards open
            // than texts were given, Dequeue throws.
            Queue<string> texts = new Queue<string>(typed);
            // Add returns false for a form already seen, so a form still closing is not answered
            // again on a later tick.
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because setting DialogResult closes the form
                    // and changes Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                    {
                        if (form is FormKeyboard)
                        {
                            // Records the keyboard's question so that tests can check which values
                            // were asked for and in what order.
                            prompts.Add(((FormKeyboard)form).labelUserPrompt.Text);
                            TypeOnKeyboard((FormKeyboard)form, texts.Dequeue());
                        }
                        else if (form.GetType().Name == "MessageBoxForm")
                            messageBoxes++;
                        else if (answer != null)
                        {
                            // Filled outside the tick, as filling may open a message box that
                            // needs the timer again.
                            form.BeginInvoke(new Action(() =>
                            {
                                answer(form);
                                form.DialogResult = DialogResult.OK;
                            }));
                            // Skips the line below, so this popup's DialogResult is set only after
                            // answer has filled it.
                            continue;
                        }
                        form.DialogResult = DialogResult.OK;
                    }
                };
                // A WinForms timer ticks only while this thread pumps messages. The modal loop of
                // a dialog opened by action does that pumping, and the using statement disposes
                // the timer once action returns.
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Presses a button of the designer's top row and fills its popup as its controls would:
        /// each value goes through DoAction under the control's WRITE key; a "+name" value picks
        /// that variable from the popup's list of variables.
        /// </summary>
        private void Create(string button, params string[] writeAndValue)
        {
            // Values come in pairs. For example, ("#FIELD_NAME#", "Count") finds the control whose
            // TagClass.Write is "#FIELD_NAME#" and performs that action with "Count", while ("+",
            // "Lot") clicks the Lot entry in panelDesignVariables.
            Answering(popup =>
            {
                List<Control> controls = All(popup).ToList();
                for (int i = 0; i < writeAndValue.Length; i += 2)
                {
                    if (writeAndValue[i] == "+")
                    {
                        // First throws when the popup lists no variable with that text, which
                        // fails the test.
                        Control variable = controls.First(c => c.Parent.Name == "panelDesignVariables" && c.Text == writeAndValue[i + 1]);
                        main.buttonPanelAddVariable_Click(variable, EventArgs.Empty);
                        continue;
                    }
                    Control control = controls.First(c => c.Tag is TagClass && ((TagClass)c.Tag).Write == writeAndValue[i]);
                    main.TheActions.Perform(writeAndValue[i], writeAndValue[i + 1], control);
                }
            }, () => ((Button)All(main.CurrentFormDesign).First(c => c.Name == "buttonDesign" + button)).PerformClick());
        }

        /// <summary>
        /// Double-clicks the row of field index in the field tree, answering the keyboard.
        /// </summary>
        private void EditRow(int index, string row, string keyboardText)
        {
            // Top-level nodes carry the field index in Tag, and their children's text begins with
            // the row name and a colon. For example, EditRow(0, "Size", "40") selects field 0's
            // "Size:" row, double-clicks it and types 40.
            FormLabelTree tree = main.CurrentFormDesign.LabelTree;
            TreeNode node = tree.treeViewLabelItems.Nodes.Cast<TreeNode>().First(n => (int)n.Tag == index)
                .Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(row + ":"));
            tree.treeViewLabelItems.SelectedNode = node;
            Answering(null, () => Call(tree, "treeViewLabelItems_DoubleClick"), keyboardText);
        }

        private LabelDesign Reload(string fileName)
        {
            // Loads into a separate LabelDesign with the same head model and size 100, and asserts
            // that LoadLabel succeeded.
            LabelDesign label = new LabelDesign(FormMain.HeadModel, main.CurrentFormDesign, 100);
            Assert.True(label.LoadLabel(fileName));
            return label;
        }

        /// <summary>
        /// Builds one field of each designer kind, saves the label as Job1 through the keyboard,
        /// and reads the file back from the labels folder.
        /// </summary>
        [Fact]
        public void CreateLabel_TextAndEveryVariable_SavedIntoLabelsFolder()
        {
            fixture.Run(() =>
            {
                Call(main, "buttonCreateLabel_Click");
                Create("Text", "#FIELD_TEXT#1", "Hello");
                Create("Textvariable", "#FIELD_NAME#", "Lot", "#FIELD_TEXT#1", "Lot number", "#FIELD_TEXT#2", "A1", "#FIELD_TEXT#3", "6");
                Create("Date", "#FIELD_NAME#", "Best", "#FIELD_TEXT#2", "30", "#FIELD_TEXT#3", "Days to best before");
                // The name is typed on the keyboard of the popup's name box.
                Answering(popup => main.dynTextBox_Click(popup.Controls.Find("textBoxDesign80", true).Single(), EventArgs.Empty),
                    () => ((Button)All(main.CurrentFormDesign).First(c => c.Name == "buttonDesignTime")).PerformClick(), "Clock");
                Create("Counter", "#FIELD_NAME#", "Count", "#FIELD_TEXT#1", "5", "#FIELD_TEXT#2", "100", "#FIELD_TEXT#5", "Next number");
                Create("Shiftcode", "#FIELD_NAME#", "Shift");
                Create("ID", "#FIELD_NAME#", "Machine");
                Create("Sharedcounter", "#FIELD_NAME#", "Shared");
                Create("Textfield", "+", "Lot", "+", "Count");
                Create("Barcodefield", "#FIELD_TEXT#2", "5", "+", "Lot");
                Answering(null, () => ((Button)All(main.CurrentFormDesign).First(c => c.Name == "buttonDesignSave")).PerformClick(), "Job1");

                LabelDesign label = Reload(Path.Combine(root, "Job1.X54"));
                // Variable fields come back in the order they were created. Text, Textfield and
                // Barcodefield are not variables.
                Assert.Equal(new[] { "Lot", "Best", "Clock", "Count", "Shift", "Machine", "Shared" }, label.Fields.Where(f => f.Variable).Select(f => f.Name));
                Assert.Equal("@VARIABLE_TEXT@Lot number\u001bA1\v\v\v\v", label.FindVariableShape("Lot").Text);
                Assert.Equal("@DATE_TIME@dd/MM/yy@ADVANCE_DAYS_USER@0030\u001b@ADVANCE_PROMPT@Days to best before\u001b", label.FindVariableShape("Best").Text);
                Assert.Equal("@COUNTER@\u001b0000005\u001b100\u001b1\u001b1\u001b5\u001bNext number", label.FindVariableShape("Count").Text);
                LabelShape[] drawn = label.Fields.Where(f => !f.Variable).ToArray();
                // The drawn fields, in creation order, are the plain text, the text field joining
                // Lot and Count, and the barcode field of Lot.
                Assert.Equal(new[] { "Hello", "@VARIABLE@Lot\u001b@VARIABLE@Count\u001b", "@VARIABLE@Lot\u001b" }, drawn.Select(f => f.Text));
                Assert.True(drawn[0].UncompressedData.Length > 0 && drawn[0].RW > 0);
                Assert.True(drawn[1].Internal);
                Assert.Equal("QRCODE", drawn[2].BarType);
            });
        }

        /// <summary>
        /// Saves a label and closes it, then reopens it through the Explorer with its Root pointed
        /// at the temporary folder and edits every row of the field tree.
        /// </summary>
        [Fact]
        public void EditLabel_FromExplorer_TreeChangesAndUndoKeptAfterSave()
        {
            fixture.Run(() =>
            {
                Call(main, "buttonCreateLabel_Click");
                Create("Text", "#FIELD_TEXT#1", "Hello");
                Assert.True(main.CurrentFormDesign.SaveLabel("Job2"));
                main.CurrentFormDesign.Close();

                // The operator picks the label in the Explorer's list of the labels folder.
                ZenvotiaFile explorer = Field<ZenvotiaFile>("localLabel");
                string explorerRoot = explorer.Root;
                explorer.Root = root;
                explorer.PopulateTreeView(root);
                explorer.TheFile = "Job2.X54";
                main.EditSelectedLabel();
                int before = main.CurrentFormDesign.Design1.Label.Fields[0].RW;
                EditRow(0, "Text", "World");
                EditRow(0, "Size", "40");
                EditRow(0, "X", "12.5");
                EditRow(0, "Y", "3");
                EditRow(0, "Bold", null);
                EditRow(0, "Italic", null);
                EditRow(0, "Underline", null);
                EditRow(0, "Angle", null);
                Assert.Equal(90, main.CurrentFormDesign.Design1.Label.Fields[0].Rotation);
                Assert.True(main.CurrentFormDesign.Design1.Undo());
                // Saved and opened again under a comma-decimal culture, with a description.
                main.CurrentFormDesign.Design1.Label.LabelDescription = "Cut=5";
                System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // The de-DE culture writes decimals with a comma. The save and reopen below must
                // still return X as 12.5, and the finally block restores the culture even when a
                // step throws.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try
                {
                    Call(main.CurrentFormDesign, "buttonSave_Click");
                    // No texts are queued here, so any message box shown while the label reopens
                    // is simply closed.
                    Answering(null, main.EditSelectedLabel);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                LabelDesign label = main.CurrentFormDesign.Design1.Label;
                LabelShape text = label.Fields.Single();
                Assert.Equal(new object[] { "World", 40L, 12.5, 3.0, true, true, true, 0L, "Cut=5", LabelDesign.X54DPM },
                    new object[] { text.Text, text.FontSize, text.GetX(), text.GetY(), text.Bold, text.Italic, text.Underline, text.Rotation, label.LabelDescription, label.GetLabelDPM() });
                Assert.NotEqual(before, text.RW);
                // A label whose description was saved as plain text cannot be read, and OpenLabel says so.
                File.WriteAllText(Path.Combine(root, "Plain.X54"), "LABEL_DESCRIPTION Cut\r\n");
                // The file holds a plain-text description line, and OpenLabel is expected to
                // return false for it.
                Assert.False(main.CurrentFormDesign.OpenLabel(Path.Combine(root, "Plain.X54")));
                explorer.Root = explorerRoot;
            });
        }

        [Fact]
        public void SavedLabel_SentThroughDownloadFile_AsksForItsVariablesAndArrivesWhole()
        {
            fixture.Run(() =>
            {
                Call(main, "buttonCreateLabel_Click");
                Create("Text", "#FIELD_TEXT#1", "Hello");
                Create("Textvariable", "#FIELD_NAME#", "Lot", "#FIELD_TEXT#1", "Lot number", "#FIELD_TEXT#2", "A1", "#FIELD_TEXT#3", "6");
                Create("Counter", "#FIELD_NAME#", "Count", "#FIELD_TEXT#1", "5", "#FIELD_TEXT#2", "100", "#FIELD_TEXT#5", "Next number");
                Create("Textfield", "+", "Lot", "+", "Count");
                Assert.True(main.CurrentFormDesign.SaveLabel("Job3"));
                string fileName = main.CurrentFormDesign.LabelPath;

                // Binding port 0 lets the system pick a free port. The listener is then stopped so
                // that PrinterStandIn can listen on that port.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                PrinterStandIn printer = new PrinterStandIn(Path.Combine(root, "printer"), port).Start();
                string usedPort = main.textBoxPort.Text;
                try
                {
                    // The printer's port goes into textBoxPort before the connect handler runs.
                    // The finally block restores the old value.
                    main.textBoxPort.Text = port.ToString();
                    ZenvotiaButton standIn = new ZenvotiaButton { Tag = new Settings.RemotePrinter("Stand-in", "127.0.0.1", "", true, true) };
                    typeof(FormMain).GetMethod("networkButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { standIn, EventArgs.Empty });
                    bool sent = false;
                    // The first keyboard answers Lot with B22 and the second answers Count with
                    // 42, as the prompt checks below confirm.
                    Answering(null, () => sent = main.DownloadFile(fileName, main.Comms), "B22", "42");

                    Assert.True(sent);
                    Assert.Equal("Lot number", prompts[0]);
                    Assert.StartsWith("Next number", prompts[1]);
                    // The answers are written into the label, and the printer gets the file whole.
                    Assert.Equal(File.ReadAllBytes(fileName), printer.LastLabel);
                    // Code page 28591 is ISO-8859-1, which maps each byte to one character. This
                    // lets Contains search for the UTF-16 bytes of the expected text.
                    string received = Encoding.GetEncoding(28591).GetString(printer.LastLabel);
                    Assert.Contains(Encoding.GetEncoding(28591).GetString(Encoding.Unicode.GetBytes("Lot number\u001bB22\v\v\v")), received);
                    // The typed 42 replaces the counter's start of 5 and is written as 0000042.
                    Assert.Contains(Encoding.GetEncoding(28591).GetString(Encoding.Unicode.GetBytes("@COUNTER@\u001b0000042\u001b100")), received);
                }
                finally
                {
                    // Disconnects and restores the port even when an assertion fails, then stops
                    // the printer.
                    Call(main, "buttonDisconnect_Click");
                    main.textBoxPort.Text = usedPort;
                    printer.Stop();
                }
            });
        }

        [Fact]
        public void DuplicateVariableName_Refused()
        {
            fixture.Run(() =>
            {
                Call(main, "buttonCreateLabel_Click");
                Create("Textvariable", "#FIELD_NAME#", "Lot", "#FIELD_TEXT#2", "A1");
                // The name " Lot " only adds spaces to an existing name. It is expected to be
                // refused with a message box, leaving only the first field.
                Create("Counter", "#FIELD_NAME#", " Lot ");

                Assert.Equal("@VARIABLE_TEXT@\u001bA1", main.CurrentFormDesign.Design1.Label.Fields.Single().Text);
                Assert.True(messageBoxes > 0);
            });
        }

        [Fact]
        public void FontSizeOutsideLabelLimits_Kept()
        {
            fixture.Run(() =>
            {
                Call(main, "buttonCreateLabel_Click");
                Create("Text", "#FIELD_TEXT#1", "Hello");
                // After 231 is typed, the field's FontSize is expected to be 30, not 231.
                EditRow(0, "Size", "231");

                Assert.Equal(30, main.CurrentFormDesign.Design1.Label.Fields[0].FontSize);
            });
        }
    }
}
