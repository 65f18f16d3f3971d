using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One FormMain for the whole run (FormMain.Form is static), started through its real
    /// constructor on its own UI thread, with its settings folder in a temporary directory.
    /// Test classes that need it join the "FormMain" collection.
    /// </summary>
    public class FormMainFixture : IDisposable
    {
        public readonly string SettingDir = Path.Combine(Path.GetTempPath(), "FormMainTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public FormMain Main;
        private readonly Thread uiThread;

        public FormMainFixture()
        {
            Directory.CreateDirectory(SettingDir);
            File.WriteAllText(SettingDir + "Settings.txt", "LEVEL_00=" + new DatabaseConnection().Encrypt(string.Empty) + "\r\nLABEL_SIZE=7\r\nLABELS_DIRECTORY=" + SettingDir + "\r\n");
            File.WriteAllText(SettingDir + "Network.txt", "NAME=Line 1\r\nIP=127.0.0.1\r\nVISIBLE=TRUE\r\nSCANANDPRINT=TRUE\r\nMAC=00:11:22:33:44:55\r\n");
            FormMain.SettingPath = SettingDir;
            // xunit runs a shadow copy; the data files stay beside the built program.
            FormMain.AppPath = Path.GetDirectoryName(new Uri(typeof(FormMain).Assembly.CodeBase).LocalPath) + "\\";

            ManualResetEventSlim made = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                Main = new FormMain();
                made.Set();
                Application.Run(Main);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            made.Wait();
            for (int wait = 0; wait < 600 && Run(() => Main.starting); wait++)
            {
                Thread.Sleep(50);
            }
        }

        public T Run<T>(Func<T> work)
        {
            while (!Main.IsHandleCreated)
            {
                Thread.Sleep(10);
            }
            return (T)Main.Invoke(work);
        }

        public void Run(Action work)
        {
            Run(() => { work(); return 0; });
        }

        public void Raise(string handler, EventArgs e)
        {
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, e });
        }

        public void Dispose()
        {
            Run(() => Main.Close());
            uiThread.Join(10000);
        }
    }

    [CollectionDefinition("FormMain")]
    public class FormMainCollection : ICollectionFixture<FormMainFixture>
    {
    }

    [Collection("FormMain")]
    public class FormMainTests
    {
        private readonly FormMainFixture fixture;

        public FormMainTests(FormMainFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void StartUpLoadsSettingsFavouritesAndTextsAndClosingSavesThem()
        {
            FormMain main = fixture.Main;
            Assert.False(main.starting);
            Assert.Equal(7, main.TheSettings.LabelDesignSize);
            // LEVEL_00 decrypts to empty only when the database link existed before LoadSettings.
            Assert.Equal(5, main.iSecurityLevel);
            Assert.Equal("No record found.", main.LanguageString[74]);
            Assert.Equal("Value below the minimum", main.ErrorStrings[14]);
            ZenvotiaButton printerButton = fixture.Run(() => (ZenvotiaButton)main.touchPanelNetwork.Controls.Find("buttonNetwork0", false)[0]);
            Assert.Equal("Line 1", printerButton.Text);
            Assert.Equal("127.0.0.1", ((Settings.RemotePrinter)printerButton.Tag).IP);

            fixture.Run(() =>
            {
                main.TheSettings.LabelDesignSize = 9;
                main.TheSettings.RemotePrinters[0].Name = "Line 2";
                fixture.Raise("FormMain_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            });
            Assert.Contains("LABEL_SIZE=9", File.ReadAllLines(fixture.SettingDir + "Settings.txt"));
            Assert.Contains("NAME=Line 2", File.ReadAllLines(fixture.SettingDir + "Network.txt"));
        }

        [Fact]
        public void ConvertErrorMessageSplitsCodeAndTexts()
        {
            string code = null, shortMessage = null, message = null;
            fixture.Main.ConvertErrorMessage("ERROR:(14) Speed too low\r\n", ref code, ref shortMessage, ref message);
            Assert.Equal(new[] { "14", "Value below the minimum", "Speed too low" }, new[] { code, shortMessage, message });

            fixture.Main.ConvertErrorMessage("WARNING:(40) Ribbon low", ref code, ref shortMessage, ref message);
            Assert.Equal(new[] { "40", "Ribbon low", "Ribbon low" }, new[] { code, shortMessage, message });
        }

        [Fact]
        public async Task UpdatePageSendsOneBatchedReadAndShowsEachReply()
        {
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            List<string> received = new List<string>();
            Task answer = Task.Run(() =>
            {
                using (TcpClient client = printer.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] frame = new byte[4096];
                    int length = stream.Read(frame, 0, frame.Length);
                    received.Add(Encoding.ASCII.GetString(frame, 0, length));
                    string reply = "READ_SPEED=12\r\nREAD_PRINT_DELAY=40\r\n";
                    byte[] bytes = Encoding.ASCII.GetBytes(string.Format("^R.3{0:00000000}{1}\0\0", reply.Length, reply));
                    stream.Write(bytes, 0, bytes.Length);
                    Thread.Sleep(500);
                }
            });

            Panel page = new Panel();
            Label speed = new Label { Tag = new TagClass("READ_SPEED", string.Empty, 0) };
            Label speedAgain = new Label { Tag = new TagClass("READ_SPEED", string.Empty, 0) };
            ZenvotiaTextBox delay = new ZenvotiaTextBox { Tag = new TagClass("READ_PRINT_DELAY", string.Empty, 0) };
            Label version = new Label { Tag = new TagClass("#VERSION#", string.Empty, 0) };
            Panel inner = new Panel();
            inner.Controls.Add(delay);
            page.Controls.AddRange(new Control[] { speed, speedAgain, inner, version });

            fixture.Run(() =>
            {
                fixture.Main.textBoxPort.Text = ((IPEndPoint)printer.LocalEndpoint).Port.ToString();
                fixture.Main.textBoxCurrentIP.Text = "127.0.0.1";
                fixture.Main.PCEnabled = true;
                fixture.Main.UpdatePage(page.Controls);
                fixture.Main.DisablePCInterface();
            });
            await Task.WhenAny(answer, Task.Delay(5000));
            printer.Stop();

            Assert.Equal(new[] { "^R.300000030READ_SPEED\r\nREAD_PRINT_DELAY\r\n&%" }, received);
            Assert.Equal(new[] { "12", "12", "40", "v2.0-30112023" }, new[] { speed.Text, speedAgain.Text, delay.Text, version.Text });
        }
    }
}
