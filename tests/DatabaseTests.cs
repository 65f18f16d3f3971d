using System;
using System.Collections.Generic;
using System.Data.Odbc;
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
    /// Database printing through the running FormMain, DoAction and the Parser, on SQLite data
    /// files made here through the ODBC driver standing in for Access (stubs/odbc), with the
    /// printer stand-in on a free loopback port. Modal dialogs are answered in turn by a timer.
    /// </summary>
    [Collection("FormMain")]
    public class DatabaseTests : TestHelpers, IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The trailing slash lets every file path be built by plain concatenation with root.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "database-" + Guid.NewGuid().ToString("N")) + "/";
        private readonly FormMainFixture fixture = new FormMainFixture();
        private readonly PrinterStandIn printer;
        private readonly FormMain main;
        private readonly string data;

        public DatabaseTests()
        {
            main = fixture.Main;
            Directory.CreateDirectory(root);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            printer = new PrinterStandIn(root + "printer", port).Start();
            SetLink("127.0.0.1", port.ToString(), true);
            data = MakeData("Parts.accdb", "A1", "A2", "A3");
        }

        public void Dispose()
        {
            main.Comms.CloseTCPPort();
            printer.Stop();
            Directory.Delete(root, true);
            fixture.Dispose();
        }

        private void SetLink(string ip, string port, bool enabled)
        {
            // The open port is closed first, so a connection made afterwards uses the new address
            // and port.
            main.Comms.CloseTCPPort();
            main.textBoxCurrentIP.Text = ip;
            main.textBoxPort.Text = port;
            main.PCEnabled = enabled;
        }

        private static void Invoke(object target, string method)
        {
            // Calls an event handler of the (sender, EventArgs) form by name, public or not, with
            // a null sender.
            target.GetType().GetMethod(method, Any).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// A table Parts (Id, Serial, Name, Used) with one row per serial, Used left empty.
        /// </summary>
        private string MakeData(string name, params string[] serials)
        {
            string path = root + name;
            using (OdbcConnection conn = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb, *.accdb)};Database=" + path))
            {
                conn.Open();
                // Id as INTEGER PRIMARY KEY is filled in on insert, and Used is never set, so it
                // stays empty until a run writes it.
                new OdbcCommand("CREATE TABLE Parts (Id INTEGER PRIMARY KEY, Serial TEXT, Name TEXT, Used TEXT)", conn).ExecuteNonQuery();
                foreach (string serial in serials)
                {
                    // ODBC parameters are positional, so the order of AddWithValue calls matches
                    // the two ? markers and the names are not used.
                    OdbcCommand insert = new OdbcCommand("INSERT INTO Parts (Serial, Name) VALUES (?, ?)", conn);
                    insert.Parameters.AddWithValue("@serial", serial);
                    insert.Parameters.AddWithValue("@name", "Part " + serial);
                    insert.ExecuteNonQuery();
                }
            }
            return path;
        }

        private List<string> Column(string path, string column)
        {
            List<string> values = new List<string>();
            using (OdbcConnection conn = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb, *.accdb)};Database=" + path))
            {
                conn.Open();
                // ORDER BY Id returns rows in insertion order, so results line up with the serials
                // given to MakeData; Convert.ToString turns DBNull into an empty string.
                using (OdbcDataReader reader = new OdbcCommand("SELECT " + column + " FROM Parts ORDER BY Id", conn).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader.GetValue(0)));
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// A label printing Serial and Name of one record of the data file's Parts table, with
        /// the database link's header lines as LabelDesign writes them (values in UTF-16).
        /// </summary>
        private string MakeLabel(string name, string dataFile, params string[] link)
        {
            MemoryStream label = new MemoryStream();
            // Only ASCII text is passed here, so text.Length equals the byte count written.
            void Ascii(string text) => label.Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
            void Line(string tag, string value)
            {
                // A tag ending in "=" takes its value directly; any other tag gets one space.
                // Example: "DATABASE_TABLE" writes "  DATABASE_TABLE " then "Parts" as 10 UTF-16
                // bytes, then CRLF.
                Ascii("  " + tag + (tag.EndsWith("=") ? string.Empty : " "));
                // GetBytes writes no byte-order mark, so the value is bare UTF-16 between ASCII
                // tag and line end.
                byte[] bytes = Encoding.Unicode.GetBytes(value);
                label.Write(bytes, 0, bytes.Length);
                Ascii("\r\n");
            }
            Ascii("LABEL_WIDTH 500\r\nDATABASE\r\n");
            Line("DATABASE_PATH", dataFile);
            Line("DATABASE_TABLE", "Parts");
            Line("DATABASE_FIELDS", "Serial,Name,");
            foreach (string entry in link)
            {
                // An entry splits at spaces and only the first two pieces are used, so a value
                // must hold no space; "DATABASE_WRITE_FIELD 3,Used" gives tag DATABASE_WRITE_FIELD
                // and value "3,Used".
                Line(entry.Split(' ')[0], entry.Split(' ')[1]);
            }
            for (int i = 0; i < 2; i++)
            {
                Ascii("FIELD " + i + "\r\nDRAW_TEXT\r\n");
                // Field 0 prints the Serial column and field 1 the Name column.
                Line("UNICODE_TEXT=", "@DATABASE@" + (i == 0 ? "Serial" : "Name"));
            }
            File.WriteAllBytes(root + name, label.ToArray());
            return root + name;
        }

        private static bool Holds(byte[] label, string text)
        {
            // Code page 28591 maps each byte to one char and back, so byte sequences compare as
            // strings: "A2" is sought as the four bytes 41 00 32 00 anywhere in the label; a null
            // label gives false.
            Encoding bytes = Encoding.GetEncoding(28591);
            return label != null && bytes.GetString(label).Contains(bytes.GetString(Encoding.Unicode.GetBytes(text)));
        }

        /// <summary>
        /// Runs the action while a timer answers the modal dialogs it opens, one step per dialog
        /// in order; a step returns false to leave a dialog that is not its own.
        /// </summary>
        private void Answering(Action action, params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
            DateTime giveUp = DateTime.Now.AddSeconds(30);
            // A Windows Forms timer ticks on the UI thread, which keeps pumping while action sits
            // in ShowDialog, so steps run inside the open dialog's message loop.
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last modal, visible form in OpenForms is taken as the dialog currently on
                // top.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // After 30 seconds any dialog is closed unanswered so the test cannot hang; the
                // leftover steps then fail the assertion below.
                if (dialog != null && DateTime.Now > giveUp)
                {
                    dialog.Close();
                }
                else if (dialog != null && queue.Count > 0 && queue.Peek()(dialog))
                {
                    queue.Dequeue();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            // Every step must have answered a dialog; an unused one means an expected dialog never
            // opened.
            Assert.Empty(queue);
        }

        private Func<Form, bool> OpenFile(string path)
        {
            return dialog =>
            {
                // The file name is typed into the topmost box whose type is exactly ComboBox, so
                // derived combo boxes in the dialog are skipped.
                All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return true;
            };
        }

        private static Func<Form, bool> Close<T>(Action<T> fill = null) where T : Form
        {
            return dialog =>
            {
                // A dialog of another type is left alone, so the step waits for its own.
                if (!(dialog is T))
                {
                    return false;
                }
                fill?.Invoke((T)dialog);
                // The program's OK button is clicked when present so its own handler stores the
                // entries; otherwise setting DialogResult closes the modal form.
                Button ok = All(dialog).OfType<Button>().FirstOrDefault(b => b.Name.Equals("buttonOK", StringComparison.OrdinalIgnoreCase));
                if (ok != null)
                {
                    ok.PerformClick();
                }
                else
                {
                    dialog.DialogResult = DialogResult.OK;
                }
                return true;
            };
        }

        /// <summary>
        /// Closes a message box; the program's own dialogs under it are shown to meanwhile.
        /// </summary>
        private static Func<Form, bool> Popup(Action<Form> meanwhile = null)
        {
            return dialog =>
            {
                // Forms whose type is in the TortaVan namespace are the program's own; anything
                // else is taken as the message box to close.
                if (dialog.GetType().Namespace == "TortaVan")
                {
                    meanwhile?.Invoke(dialog);
                    // Returning false keeps this step queued, so meanwhile runs on every tick
                    // while the program's dialog is on top.
                    return false;
                }
                dialog.Close();
                return true;
            };
        }

        private void Perform(string command, string data, Control control)
        {
            main.TheActions.Perform(command, data, control);
        }

        [Fact]
        public void ChoicesOnTheDatabasePageAreStoredWithTheLabel()
        {
            // Created first, since the steps below read FormDesign.databaseLink and the variable
            // popup works on this designer.
            FormDesign design = new FormDesign();
            // The page opens from the designer's database-variable popup, and the choices are made on it.
            Panel variable = new Panel();
            XMLParsing.LoadXMLFile("DesignDatabase.xml", variable.Controls, true);
            Form page = null;
            Exception failed = null;
            Control Find(string name) => All(page).First(c => c.Name == name);
            // The choices open dialogs of their own, so they run once this step has returned.
            Answering(() => main.dynButton_Click(All(variable).First(c => (c.Tag as TagClass)?.Write == "#LOAD#Database.xml"), EventArgs.Empty), dialog =>
            {
                page = dialog;
                // The posted call runs after this tick handler returns; exceptions thrown in it
                // would not reach the test, so they are kept in failed and checked after Answering
                // returns.
                dialog.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        Answering(() => Perform("#SELECT_DATABASE#", "0", Find("buttonSelectAccess")), OpenFile(data));
                        Assert.Equal("Parts.accdb", Find("labelDatabaseName").Text);
                        ZenvotiaComboBox tables = (ZenvotiaComboBox)Find("comboBoxTable");
                        Assert.Equal(new[] { "Parts" }, tables.Items.Cast<string>());
                        // The operator picks the first table of the refilled list.
                        tables.GetType().GetMethod("OnMouseDown", Any).Invoke(tables, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        tables.SelectedIndex = 0;
                        // The field list shows all four columns of Parts: Id, Serial, Name and
                        // Used.
                        Assert.Equal(4, Find("panelFieldList").Controls.Count);

                        Perform("#SELECT_ALL_FIELDS#", "0", Find("buttonAllFields"));
                        Assert.Equal(new[] { "Id", "Serial", "Name", "Used" }, FormDesign.databaseLink.selectedFieldsList);
                        Perform("#SELECT_NONE_FIELDS#", "0", Find("buttonNoFields"));
                        Assert.Empty(Find("panelSelectedFieldList").Controls);
                        foreach (string field in new[] { "Serial", "Name" })
                        {
                            Control button = Find("panelFieldList").Controls.Cast<Control>().First(b => b.Text == field);
                            // Releasing the mouse on a field button selects it, so clicking Serial
                            // then Name fixes their order in the selected list.
                            button.GetType().GetMethod("OnMouseUp", Any).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                        }
                        // Filter field "1" is Serial, the second column after Id; the labels below
                        // use the same index.
                        Perform("#SELECT_FILTER#", "1", Find("comboBoxFilter"));
                        Perform("#ENABLE_FILTER#", "0", Find("checkBoxEnableFilter"));
                        ((ZenvotiaComboBox)Find("comboBoxSelectionMode")).SelectedIndex = 0;
                        Perform("#SELECTION_MODE#", "0", Find("comboBoxSelectionMode"));
                        Answering(() => Perform("#DATABASE_LOGIN#", "0", Find("buttonDatabaseLogin")),
                            Close<FormLogin>(f => { f.textBoxUserName.Text = "operator"; f.textBoxPassword.Text = "secret"; }));
                    }
                    catch (Exception e)
                    {
                        failed = e;
                    }
                    // The page is closed whether or not the choices failed, so the outer Answering
                    // can return.
                    Close<Form>()(dialog);
                }));
                return true;
            });
            Assert.True(failed == null, failed?.ToString());

            // Back on the variable popup the column list holds the chosen fields; the operator picks one.
            ZenvotiaComboBox columns = (ZenvotiaComboBox)All(variable).First(c => c.Name == "comboBoxDesignColumn");
            Assert.Equal(new[] { "Serial", "Name" }, columns.Items.Cast<string>());
            columns.GetType().GetMethod("OnMouseDown", Any).Invoke(columns, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            // Index 1 picks Name, so the shape named "Part" must print @DATABASE@Name.
            columns.SelectedIndex = 1;
            FormDesign.CreateName = "Part";
            design.VarDatabaseFieldClick();
            Assert.Equal("@DATABASE@Name", design.Design1.Label.FindVariableShape("Part").Text);

            Assert.True(design.Design1.Label.SaveLabel(root + "Db.T53C", "Db.T53C", true));
            // A fresh FormDesign resets the shared databaseLink, which the assertion checks, so
            // the values compared after loading can only have come from the saved label.
            new FormDesign();
            Assert.Equal(string.Empty, FormDesign.databaseLink.table);
            Assert.True(new FormDesign().Design1.Label.LoadLabel(root + "Db.T53C"));
            DatabaseConnection link = FormDesign.databaseLink;
            Assert.Equal(new object[] { data, "Parts", "1", true, true, "operator", "secret" },
                new object[] { link.location, link.table, link.filterField, link.filterEnabled, link.selectedOrAllFields, link.username, link.password });
            Assert.Equal(new[] { "Serial", "Name" }, link.selectedFieldsList);
        }
        [Fact]
        public void SendingALabelFillsItsDatabaseFieldsFromTheRecordTheOperatorPicks()
        {
            bool sent = false;
            // With the Serial filter enabled, sending asks for a value on FormKeyboard; entering
            // A2 must print that record's serial and name.
            string filtered = MakeLabel("Filter.T53C", data, "DATABASE_FILTER 1", "DATABASE_FILTER_ENABLED TRUE");
            Answering(() => sent = main.DownloadFile(filtered, main.Comms), Close<FormKeyboard>(k => k.textBoxUserEntry.Text = "A2"));
            Assert.True(sent);
            Assert.True(Holds(printer.LastLabel, "A2") && Holds(printer.LastLabel, "Part A2"));

            // Without the filter every record is offered in FormTable.
            string picked = MakeLabel("Pick.T53C", data, "DATABASE_FILTER 1", "DATABASE_FILTER_ENABLED FALSE");
            Answering(() => sent = main.DownloadFile(picked, main.Comms),
                Close<FormTable>(t => { Assert.Equal(3, t.dataGridView1.Rows.Count); t.dataGridView1.ClearSelection(); t.dataGridView1.Rows[2].Selected = true; }));
            Assert.True(sent);
            Assert.True(Holds(printer.LastLabel, "Part A3"));

            // A value no record holds is refused with a message, and nothing goes out.
            printer.LastLabel = null;
            // B9 matches no serial, so a message follows the keyboard; the send must then fail
            // with nothing printed.
            Answering(() => sent = main.DownloadFile(filtered, main.Comms), Close<FormKeyboard>(k => k.textBoxUserEntry.Text = "B9"), Popup());
            Assert.False(sent);
            Assert.Null(printer.LastLabel);

            // So is a label whose data file has gone; the driver does not make an empty one.
            string gone = MakeLabel("Gone.T53C", root + "Gone.accdb", "DATABASE_FILTER 1", "DATABASE_FILTER_ENABLED TRUE");
            // A missing data file brings one message before the keyboard and two after it, and the
            // send fails without creating the file.
            Answering(() => sent = main.DownloadFile(gone, main.Comms), Popup(), Close<FormKeyboard>(k => k.textBoxUserEntry.Text = "A1"), Popup(), Popup());
            Assert.False(sent || File.Exists(root + "Gone.accdb"));
            Assert.Null(printer.LastLabel);
        }

        [Fact]
        public void AnAutomatedRunSendsEveryRecordInTurnAndStopsOnStop()
        {
            List<string> progress = new List<string>();
            Action<Form> watch = dialog => progress.Add(All(dialog).First(c => c.Name == "labelAuto").Text);
            // The Stop button is only pressed once the run reports completion; until then the step
            // returns false and waits.
            Func<Form, bool> stop = dialog =>
            {
                if (All(dialog).First(c => c.Name == "labelAuto").Text != "Database printing completed")
                {
                    return false;
                }
                All(dialog).OfType<Button>().First(b => b.Text == "Stop").PerformClick();
                return true;
            };
            // Write field 3 is the Used column; each record sent gets "1" written there.
            string label = MakeLabel("Run.T53C", data, "DATABASE_WRITE_FIELD 3,Used");
            // The send hands the label to the run, which the timer opens.
            Answering(() => { Assert.True(main.DownloadFile(label, main.Comms)); Invoke(main, "timerAutomate_Tick"); }, Popup(watch), stop);

            Assert.Equal(new[] { "1", "1", "1" }, Column(data, "Used"));
            Assert.Equal(3, printer.Received.Count(r => r.StartsWith("L ")));
            Assert.True(Holds(printer.LastLabel, "Part A3"));
            Assert.Contains(progress, p => p.StartsWith("Database printing. Current Record : "));
            // Stopping the run must clear the shared running flag.
            Assert.False(FormRunDatabase.DatabaseRunning);

            // A table with no records ends the run at once.
            printer.Received.Clear();
            label = MakeLabel("Empty.T53C", MakeData("Empty.accdb"), "DATABASE_WRITE_FIELD 3,Used");
            // The empty data file has no records, so the run ends without sending any label line.
            Answering(() => { main.DownloadFile(label, main.Comms); Invoke(main, "timerAutomate_Tick"); }, Popup(), stop);
            Assert.DoesNotContain(printer.Received, r => r.StartsWith("L "));
        }
    }
}
