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
    /// A FormMain started through its real constructor on the test's own thread, with its
    /// settings folder in a temporary directory, and closed again after the test. No form runs a
    /// message loop on a thread of its own: Mono's WinForms shares one X connection between
    /// threads, and a second thread pumping X events takes the events another thread waits for.
    /// </summary>
    public sealed class FormMainFixture : IDisposable
    {
        public readonly string SettingDir = Path.Combine(Path.GetTempPath(), "FormMainTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public readonly FormMain Main;
        private readonly string oldSettingPath = FormMain.SettingPath;

        public FormMainFixture()
        {
            Directory.CreateDirectory(SettingDir);
            File.WriteAllText(SettingDir + "Settings.txt", "LEVEL_00=" + new DatabaseConnection().Encrypt(string.Empty) + "\r\nLABEL_SIZE=7\r\nLABELS_DIRECTORY=" + SettingDir + "\r\n");
            File.WriteAllText(SettingDir + "Network.txt", "NAME=Line 1\r\nIP=127.0.0.1\r\nVISIBLE=TRUE\r\nSCANANDPRINT=TRUE\r\nMAC=00:11:22:33:44:55\r\n");
            FormMain.SettingPath = SettingDir;
            // The program loads its check box types once a run; each FormMain here is a new start.
            XMLParsing.CheckBoxTypeCount = 0;
            Main = new FormMain();
            Main.Show();
            for (int wait = 0; wait < 1000 && Main.starting; wait++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Raise(string handler, EventArgs e)
        {
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, e });
        }

        public void Dispose()
        {
            Main.Dispose();
            FormMain.SettingPath = oldSettingPath;
            Directory.Delete(SettingDir, true);
        }
    }

    /// <summary>
    /// The test classes that start FormMain run one after another.
    /// </summary>
    [CollectionDefinition("FormMain")]
    public class FormMainCollection
    {
    }

    [Collection("FormMain")]
    public class FormMainTests : IDisposable
    {
        private readonly FormMainFixture fixture = new FormMainFixture();

        public void Dispose()
        {
            fixture.Dispose();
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
            ZenvotiaButton printerButton = (ZenvotiaButton)main.touchPanelNetwork.Controls.Find("buttonNetwork0", false)[0];
            Assert.Equal("Line 1", printerButton.Text);
            Assert.Equal("127.0.0.1", ((Settings.RemotePrinter)printerButton.Tag).IP);

            main.TheSettings.LabelDesignSize = 9;
            main.TheSettings.RemotePrinters[0].Name = "Line 2";
            fixture.Raise("FormMain_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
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
        public void UpdatePageSendsOneBatchedReadAndShowsEachReply()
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

            fixture.Main.textBoxPort.Text = ((IPEndPoint)printer.LocalEndpoint).Port.ToString();
            fixture.Main.textBoxCurrentIP.Text = "127.0.0.1";
            fixture.Main.PCEnabled = true;
            fixture.Main.UpdatePage(page.Controls);
            fixture.Main.DisablePCInterface();
            answer.Wait(5000);
            printer.Stop();

            Assert.Equal(new[] { "^R.300000030READ_SPEED\r\nREAD_PRINT_DELAY\r\n&%" }, received);
            Assert.Equal(new[] { "12", "12", "40", "v2.0-30112023" }, new[] { speed.Text, speedAgain.Text, delay.Text, version.Text });
        }
    }
}
