/*
 * Opens FormMain's motor-profile tool as its developer button does, wired to a PrinterStandIn on a
 * free loopback port, and checks profiles, scope data, foil sensor data, tables and settings
 * through the printer's recorded values. Private fields are reached by reflection through Get, and
 * buttons are clicked through their Click wiring. File dialogs are answered by a timer that types
 * a path into the dialog's file name box. A static constructor makes sure an entry assembly
 * exists, because the tool keeps its files beside it. Each test gets its own folder under the temp
 * path and a fresh form, closed and cleaned up in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Stubs;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// No other test collection runs alongside this one, since its tests share the clipboard and
    /// the files beside the entry assembly.
    /// </summary>
    [CollectionDefinition("FormProfile", DisableParallelization = true)]
    public class FormProfileCollection
    {
    }

    /// <summary>
    /// The motor-profile tool as FormMain opens it, talking through FormMain's link to the printer
    /// stand-in on a free loopback port; file dialogs are answered through their file name box.
    /// </summary>
    [Collection("FormProfile")]
    public class FormProfileTests : TestHelpers, IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Ends with "/" because file names are appended to it directly.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "formprofile-" + Guid.NewGuid().ToString("N")) + "/";
        private readonly string oldSettingPath = FormMain.SettingPath;
        private readonly PrinterStandIn printer;
        private readonly FormMain main;
        private FormProfile form;
        private string lastProfile;

        /// <summary>
        /// FormProfile keeps its files beside the entry assembly, which the test host lacks: an
        /// empty program run once in the test folder stands in for TortaVan.exe.
        /// </summary>
        static FormProfileTests()
        {
            // Only under a host that has no entry assembly: a program whose Main just returns is
            // written to the test folder and executed, which makes it the entry assembly of this
            // domain.
            if (Assembly.GetEntryAssembly() == null)
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                AssemblyBuilder program = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ProfileEntry"), AssemblyBuilderAccess.Save, folder);
                TypeBuilder type = program.DefineDynamicModule("ProfileEntry", "ProfileEntry.exe").DefineType("Program");
                MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
                main.GetILGenerator().Emit(OpCodes.Ret);
                type.CreateType();
                program.SetEntryPoint(main);
                program.Save("ProfileEntry.exe");
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(folder, "ProfileEntry.exe"));
            }
        }

        public FormProfileTests()
        {
            Directory.CreateDirectory(root);
            // Binds port 0 to learn a free port, then frees it for the printer to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            printer = new PrinterStandIn(root + "printer", port).Start();
            FormMain.SettingPath = root;
            // The tool reads its printer address from this file;
            // SettingsAreSavedAndLoadedWithTheChartOptions checks the IP.
            File.WriteAllText(root + "MotorSettings.txt", "REMOTE_IP=127.0.0.1\r\nREMOTE_PORT=" + port + "\r\n");
            main = new FormMain();
            ((Timer)typeof(FormMain).GetField("timerAfterStartup", Any).GetValue(main)).Enabled = false;
            main.PCEnabled = true;
            main.textBoxCurrentIP.Text = "127.0.0.1";
            main.textBoxPort.Text = port.ToString();
            Open();
        }

        /// <summary>
        /// LastProfile.xml lies beside the entry assembly, outside root, so it is deleted by name;
        /// root goes last, after the printer has stopped.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            main.Comms.CloseTCPPort();
            main.Dispose();
            printer.Stop();
            File.Delete(lastProfile);
            FormMain.SettingPath = oldSettingPath;
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Opens the tool the way FormMain's developer button does.
        /// </summary>
        private void Open()
        {
            // The handler is invoked with a null sender.
            typeof(FormMain).GetMethod("buttonShowMotorProfile_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
            Assert.True(main.MotorProfileForm.Visible);
            form = main.MotorProfileForm;
            // The path of the file that carries the block list from one opening of the tool to the
            // next.
            lastProfile = form.appPath + "LastProfile.xml";
        }

        private T Get<T>(string name)
        {
            // Reads a private field by name; T must match the field's type, or the cast throws.
            return (T)typeof(FormProfile).GetField(name, Any).GetValue(form);
        }

        private void Raise(object control, string method, EventArgs e)
        {
            // Calls the protected On… method whose parameter has the exact type of e, raising that
            // event as user input would.
            control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks a button of the tool through the Click wiring its designer code made.
        /// </summary>
        private void Click(string button)
        {
            Click(Get<Control>(button));
        }

        private void Check(string radio)
        {
            // Checked is set first, then OnClick, because the tool's handlers hang on Click.
            Get<RadioButton>(radio).Checked = true;
            Raise(Get<RadioButton>(radio), "OnClick", EventArgs.Empty);
        }

        private void Text(string box, string text)
        {
            Get<Control>(box).Text = text;
        }

        private string Log => Get<TextBox>("textBoxLog").Text;

        /// <summary>
        /// Clicks a button whose handler opens a file dialog, and answers it with the given path.
        /// </summary>
        private void ClickWithFile(string button, string path)
        {
            // Started before the click, because the click blocks inside ShowDialog and only the
            // timer can answer it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped first so the same dialog is not answered again on a later tick.
                    timer.Stop();
                    // The topmost plain ComboBox is the file name box; subclasses are skipped. The
                    // button is "Open" or "Save" depending on the dialog.
                    All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                    All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            Click(button);
            timer.Dispose();
        }

        private void AddBlock(string name, string type, string mode, string motor)
        {
            Text("textBoxName", name);
            Check(type);
            Check(mode);
            Check(motor);
            Click("buttonAddBlock");
        }

        [Fact]
        public void ProfileBlocksAreEditedSavedLoadedAndComeBackOnReopening()
        {
            // Adds Ramp, sets its synch out, then adds Hold; adding Ramp again with a distance of
            // 500 updates the first block.
            AddBlock("Ramp", "radioButtonType2", "radioButtonOperationMode6", "radioButtonCarriage");
            Check("radioButtonSynchOutGreaterSpeed");
            Text("textBoxSynchOutID", "4");
            AddBlock("Hold", "radioButtonType1", "radioButtonOperationMode1", "radioButtonFoil1");
            // A name already in the list updates that block instead of adding a second.
            Text("textBoxDistance", "500");
            AddBlock("Ramp", "radioButtonType2", "radioButtonOperationMode6", "radioButtonCarriage");
            Assert.Contains("Block updated Ramp", Log);
            Click("buttonMoveDown");
            // Duplicate adds a copy named with "+", and deleting by name removes Hold, leaving
            // Ramp and Ramp+.
            Click("buttonDuplicate");
            Text("textBoxName", "Hold");
            Click("buttonDeleteBlock");
            List<Block> blocks = Get<List<Block>>("BlockList");
            Assert.Equal(new[] { "Ramp", "Ramp+" }, blocks.Select(b => b.Name));
            Assert.Equal(500, blocks[0].Distance);

            // Save, clear, then load round-trips the two blocks through a file.
            ClickWithFile("buttonSaveProfile", root + "Saved.xml");
            Click("buttonClearProfile");
            Assert.Empty(Get<List<Block>>("BlockList"));
            ClickWithFile("buttonLoadProfile", root + "Saved.xml");
            Assert.Equal(2, Get<List<Block>>("BlockList").Count);

            form.Close();
            // Reopening brings the block list back, together with each block's synch settings and
            // distance.
            Open();
            // The block list is back; a left click on a block puts its settings back on the form.
            Button first = Get<FlowLayoutPanel>("flowLayoutPanel1").Controls.OfType<Button>().First();
            Assert.StartsWith("(1) Name Ramp, Type 2, Opmode 6, Abs, Carriage, Synch Out", first.Text);
            Text("textBoxName", string.Empty);
            // A left mouse-up on a block's button puts that block's settings back on the form.
            Raise(first, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("Ramp", Get<TextBox>("textBoxName").Text);
            Assert.True(Get<RadioButton>("radioButtonOperationMode6").Checked);
            Assert.True(Get<RadioButton>("radioButtonSynchOutGreaterSpeed").Checked);
            Assert.Equal("500", Get<TextBox>("textBoxDistance").Text);
            AddBlock("Pause", "radioButtonType4", "radioButtonOperationMode1", "radioButtonFoil1");
            Assert.Equal(BlockType.Type4, Get<List<Block>>("BlockList").Last().Type);
        }

        [Fact]
        public void ProfileIsSentAsWordsRunAndCopiedAsCArray()
        {
            Check("radioButtonSynchInStart");
            Text("textBoxSynchInID", "3");
            Text("textBoxDistance", "400");
            AddBlock("Move", "radioButtonType2", "radioButtonOperationMode4", "radioButtonHead");
            // Sends the profile to the printer as a word table, runs it, which the printer
            // receives as TEST_DIAG_PROFILE 2, then copies the words to the clipboard.
            Click("buttonProfileToHead");
            Click("buttonHeadProfile");
            Click("buttonCopyArray");

            short[] words = printer.Tables["DIAG_PROFILE 2"];
            string array = Get<TextBox>("textBoxCArray").Text;
            // The C array is the same words, joined by commas inside braces.
            Assert.Equal("{" + string.Join(",", words) + "}", array);
            // After the first seven words, each setting takes three words: the command, its value,
            // and 0.
            Assert.Equal(new short[]
            {
                2, (short)ProfileCommand.Reset, 1, 0, (short)ProfileCommand.Store, 0, 0,
                (short)ProfileCommand.BlockType, 2, (short)Motor.Head, (short)ProfileCommand.OperationalMode, 4, 0,
                (short)ProfileCommand.SynchInStart, 3, 0, (short)ProfileCommand.Distance, 400, 0,
            }, words.Take(19));
            // The table ends with CompleteBlock and End, each followed by two zeros.
            Assert.Equal(new short[] { (short)ProfileCommand.CompleteBlock, 0, 0, (short)ProfileCommand.End, 0, 0 }, words.Skip(words.Length - 6));
            Assert.Contains("TEST_DIAG_PROFILE 2", printer.Received);
            Assert.Equal(array, Clipboard.GetText());
        }

        [Fact]
        public void ScopeIsReadPlottedSavedLoadedAndExported()
        {
            // Files go to root for this test; the old appPath is restored for the final chart
            // image.
            string appPath = form.appPath;
            form.appPath = root;
            CheckedListBox columns = Get<CheckedListBox>("checkedListBoxScopeColumns");
            columns.SetItemChecked(0, true);
            columns.SetItemChecked(6, true);
            Click("buttonScopeParameters");
            // Columns 0 and 6 are checked, so the value is 2^0 + 2^6 = 1 + 64 = 65.
            Assert.Equal("65", printer.Values["SCOPE_COLUMNS"]);

            Click("buttonReadCarriageScope");
            Chart chart = Get<Chart>("chartScope");
            // Each checked column fills its own series with 100 points.
            Assert.Equal(100, chart.Series["Line1"].Points.Count);
            Assert.Equal(100, chart.Series["Line2"].Points.Count);
            Assert.Equal("Target Speed Units: N/A", chart.Series["Line1"].LegendText);
            // Column 6 of the list appears here as "2 : Actual Distance".
            Assert.Contains("2 : Actual Distance", Get<TextBox>("textBoxColumnNames").Text);

            ClickWithFile("buttonSaveScopeData", root + "scope.txt");
            Click("buttonClearScope");
            Assert.Empty(chart.Series["Line1"].Points);
            ClickWithFile("buttonLoadScopeData", root + "scope.txt");
            Assert.Equal(100, chart.Series["Line1"].Points.Count);

            Click("buttonCopyScope");
            // The copied text is comma-separated, with the time first and then each chosen column.
            Assert.StartsWith("Time,Target Speed,Actual Distance\r\n", Clipboard.GetText());
            Click("buttonChartScope");
            // The chart image is saved in appPath, under a name starting "ZenvotiaMotor ".
            Assert.Single(Directory.GetFiles(root, "ZenvotiaMotor *.png"));

            // From the program's own folder, written the Windows way, the image lands beside it.
            form.appPath = appPath;
            Click("buttonChartScope");
            // The images are deleted before the assertion, so none is left behind even if it
            // fails.
            string[] images = Directory.GetFiles(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "ZenvotiaMotor *.png");
            Array.ForEach(images, File.Delete);
            Assert.Single(images);
        }

        [Fact]
        public void FoilSensorRangeIsSentAsReferenceAndAdjusted()
        {
            // 200 reference values: 0, 10, 20, … 1990.
            printer.Tables["FOIL_SENSOR_REF_DATA 2"] = Enumerable.Range(0, 200).Select(i => (short)(i * 10)).ToArray();
            Check("radioButtonFoilSensor2");
            Click("buttonFoilSensorRefData");
            Chart chart = Get<Chart>("chartFoilSensor");
            Assert.Equal(200, chart.Series["Line1"].Points.Count);

            // Drag over the plotting area from x = 20 to x = 50 of the chart drawn last.
            form.appPath = root;
            Click("buttonFoilChartToPNG");
            Assert.Single(Directory.GetFiles(root, "ZenvotiaFoilSensor *.png"));
            Axis axis = chart.ChartAreas[0].AxisX;
            // left is the axis value at pixel 0 and step the value per pixel; pixel(x) rounds
            // back, so with left 0 and step 0.5, x = 20.2 gives pixel 40.
            double left = axis.PixelPositionToValue(0), step = axis.PixelPositionToValue(1) - left;
            Func<double, int> pixel = x => (int)Math.Round((x - left) / step);
            // Pressing at value 20.2 and releasing at 50.2 marks points 20 to 49, which turn red.
            Raise(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, pixel(20.2), 200, 0));
            Raise(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, pixel(50.2), 200, 0));
            Raise(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, pixel(50.2), 200, 0));
            Assert.Equal(System.Drawing.Color.Red, chart.Series["Line1"].Points[20].Color);
            Click("buttonSendFoilSensorData");
            // Only the marked range is sent: 30 values starting at index 20.
            Assert.Equal(Enumerable.Range(20, 30).Select(i => (short)(i * 10)), printer.Tables["FOIL_SENSOR_REF_DATA 2"]);

            Click("buttonAdjustFoilSensorUp");
            Click("buttonStoreFoilAdjustment");
            printer.Values["FOIL_DISTANCE"] = "125";
            printer.Values["LATEST_RADIUS_VALUE"] = "603";
            Click("buttonReadFoilDistance");
            // One press of adjust up sends an adjustment of 0.1.
            Assert.Contains("SET_FOIL_SENSOR_ADJUSTMENT 0.1", printer.Received);
            Assert.Contains("STORE_FOIL_SENSOR_ADJUSTMENT", printer.Received);
            // The radius value 603 is shown divided by ten, as "60.3 mm".
            Assert.Equal("60.3 mm", Get<System.Windows.Forms.Label>("labelFoilRadius").Text);

            Click("buttonReadFoilRadius");
            // Reading the radius gives five values, both in the list and in the chart.
            Assert.Equal(5, Get<ListBox>("listBoxRadiusValues2").Items.Count);
            Assert.Equal(5, Get<Chart>("chartFoilRadius1").Series["Line1"].Points.Count);
        }

        [Fact]
        public void TablesAreReadSentSavedLoadedClearedAndCopied()
        {
            // 24 values fill rows of six: row 2 holds 13 to 18, so its column 0 is 13 and its
            // column 5 is 18.
            printer.Tables["PIC_TABLE"] = Enumerable.Range(1, 24).Select(i => (short)i).ToArray();
            Click("buttonReadTable");
            DataGridView cont = Get<DataGridView>("dataGridViewContTable");
            // Rows of six, the last one included.
            Assert.Equal("13", cont[0, 2].Value);
            Click("buttonSendTable");
            Assert.Equal(Enumerable.Range(1, 24).Select(i => (short)i), printer.Tables["PIC_TABLE"]);
            ClickWithFile("buttonSavePICTable", root + "cont.csv");
            Click("buttonClearPICTable");
            // One row is left after clearing.
            Assert.Equal(1, cont.Rows.Count);
            ClickWithFile("buttonLoadPICTable", root + "cont.csv");
            Assert.Equal("18", cont[5, 2].Value);
            Click("buttonClipboardPICTable");
            // The copied table has a header row, then each row's values followed by a comma.
            Assert.StartsWith("Row,Date Time,Source,Source IP,Column1,Column2,\r\n1,2,3,4,5,6,\r\n", Clipboard.GetText());

            printer.Tables["TEMP_TABLE"] = Enumerable.Range(1, 48).Select(i => (short)i).ToArray();
            // The temperature table's 48 values are read back and sent unchanged.
            Click("buttonReadTempTable");
            Click("buttonSendTempTable");
            Assert.Equal(Enumerable.Range(1, 48).Select(i => (short)i), printer.Tables["TEMP_TABLE"]);

            printer.Tables["TENSION_TABLE 3"] = Enumerable.Range(1, 12).Select(i => (short)(i * 100)).ToArray();
            Check("radioButtonTension3");
            Click("buttonReadTensionTable");
            // The 12 values of tension table 3 give 13 grid rows.
            Assert.Equal(13, Get<DataGridView>("dataGridViewTensionTable3").Rows.Count);
            // Emptied so that the values found below can only have come from the grid.
            printer.Tables.Clear();
            Click("buttonSendTensionTable");
            Assert.Equal(Enumerable.Range(1, 12).Select(i => (short)(i * 100)), printer.Tables["TENSION_TABLE 3"]);
            // Restoring the defaults removes every tension table the printer held.
            Click("buttonDefaultTensionTables");
            Assert.Empty(printer.Tables.Keys.Where(k => k.StartsWith("TENSION_TABLE")));
        }

        [Fact]
        public void TableFileWithABadRowIsNotSent()
        {
            // The second data row starts with "x", which loads into the grid but cannot be parsed
            // as a number.
            File.WriteAllText(root + "bad.csv", "Row,Date Time,Source,Source IP,Column1,Column2,\r\n1,2,3,4,5,6,\r\nx,8,9,10,11,12,\r\n13,14,15,16,17,18,\r\n");
            ClickWithFile("buttonLoadPICTable", root + "bad.csv");
            Assert.Equal("x", Get<DataGridView>("dataGridViewContTable")[0, 1].Value);
            Click("buttonSendTable");
            // Parsing fails with the standard format exception text, and no SEND_PIC_TABLE command
            // is sent.
            Assert.Contains("Input string was not in a correct format.", Log);
            Assert.DoesNotContain(printer.Received, r => r.StartsWith("SEND_PIC_TABLE"));
            // A file with no row after its header is reported, and leaves the grid empty.
            File.WriteAllText(root + "empty.csv", "Row,Date Time,Source,Source IP,Column1,Column2,\r\n");
            ClickWithFile("buttonLoadPICTable", root + "empty.csv");
            Assert.Equal(1, Get<DataGridView>("dataGridViewContTable").Rows.Count);
            // The loaded message is absent for a file with only a header.
            Assert.DoesNotContain("Cont Table Loaded " + root + "empty.csv", Log);
        }

        [Fact]
        public void SettingsAreSavedAndLoadedWithTheChartOptions()
        {
            // The IP comes from REMOTE_IP in MotorSettings.txt.
            Assert.Equal("127.0.0.1", Get<TextBox>("textBoxCurrentIP").Text);
            Get<CheckBox>("checkBoxDrawPrevious").Checked = false;
            Text("textBoxLine1Width", "4");
            Text("textBoxScopeSampleRate", "50");
            Get<CheckedListBox>("checkedListBoxScopeColumns").SetItemChecked(23, true);
            Click("buttonSaveSettings");
            // Saving applies the line width to the scope chart at once.
            Assert.Equal(4, Get<Chart>("chartScope").Series["Line1"].BorderWidth);

            form.Close();
            // Reopening the tool reads the saved settings back onto the form.
            Open();
            Assert.False(Get<CheckBox>("checkBoxDrawPrevious").Checked);
            Assert.Equal("4", Get<TextBox>("textBoxLine1Width").Text);
            Assert.Equal("50", Get<TextBox>("textBoxScopeSampleRate").Text);
            Assert.True(Get<CheckedListBox>("checkedListBoxScopeColumns").GetItemChecked(23));
            // Item 23 of the scope columns is "Foil Diameter".
            Assert.Equal("Foil Diameter", Get<CheckedListBox>("checkedListBoxScopeColumns").Items[23]);
        }
    }
}
