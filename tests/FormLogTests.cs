/*
 * Drives the log-file form through its buttons against a shell-script FTP server, which each test
 * launches and which serves a temporary folder holding one FTP tree. The constructor builds that
 * tree and points FormMain's settings at a fresh folder. StartServer has to finish before Open,
 * except in the theory, which leaves it out on purpose. Open builds FormMain, waits out its
 * start-up, then shows FormLog. A WinForms timer closes every modal popup with the current answer
 * and records its type. Dispose undoes all of it: it closes the forms, kills the script, restores
 * the settings path and deletes the tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// FormLog against the FTP stand-in (stubs/ftp/printer-ftp.sh), which each test starts on
    /// port 21, the port that "ftp://" + IP implies, serving a log folder made for it. Other test
    /// runs on this machine may hold 127.0.0.1:21, so the printer's address is a loopback
    /// address of this process's own.
    /// </summary>
    [Collection("FormMain")]
    public class FormLogTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance, so parallel or leftover runs never share the FTP tree, the
        /// downloads or the settings.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "formlog-" + Guid.NewGuid().ToString("N"));
        private readonly string logFolder, localFolder;
        private Process server;
        private FormMain main;
        private FormLog form;
        private readonly List<string> popups = new List<string>();
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };
        private DialogResult answer = DialogResult.OK;
        private readonly string oldSettingPath = FormMain.SettingPath;
        private static readonly string ip = "127.1." + (Process.GetCurrentProcess().Id >> 8 & 255) + "." + (Process.GetCurrentProcess().Id & 255);

        public FormLogTests()
        {
            // The script serves root/ftp, so the form sees these files under SDMemory/LOG on the
            // printer.
            logFolder = Path.Combine(root, "ftp", "SDMemory", "LOG");
            localFolder = Path.Combine(root, "local");
            Directory.CreateDirectory(logFolder);
            Directory.CreateDirectory(localFolder);
            // Points FormMain's settings at the temporary tree, so no test reads or overwrites
            // real settings; the old value is put back in Dispose.
            FormMain.SettingPath = Path.Combine(root, "settings") + Path.DirectorySeparatorChar;
            // The blank line between the two entries is dropped from the shown content, as the
            // second test checks. other.txt does not match the log-file name pattern and must stay
            // out of the list.
            File.WriteAllText(Path.Combine(logFolder, "ZenvotiaLog_2.txt"), "01/02/2024 10:00:00 - SET_RUNNING 1\r\n\r\n01/02/2024 10:05:00 - CLEAR_TOTAL_PRINTS\r\n");
            File.WriteAllText(Path.Combine(logFolder, "ZenvotiaLog_1.txt"), "x\r\n");
            File.WriteAllText(Path.Combine(logFolder, "other.txt"), "x\r\n");
        }

        /// <summary>
        /// The order matters: the script is killed and awaited before the tree is deleted, because
        /// the recursive delete can fail while a live process is still serving files from it.
        /// </summary>
        public void Dispose()
        {
            answering.Dispose();
            form?.Dispose();
            main?.Dispose();
            if (server != null && !server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
            FormMain.SettingPath = oldSettingPath;
            Directory.Delete(root, true);
        }

        /// <summary>
        /// The compiler fills in the path of this source file, which lets the test find the stubs
        /// folder without depending on the working directory.
        /// </summary>
        private static string SourceFile([CallerFilePath] string file = "") => file;

        private void StartServer()
        {
            // Two levels up from tests/FormLogTests.cs is the folder that holds both tests and
            // stubs.
            string dir = Path.GetDirectoryName(Path.GetDirectoryName(SourceFile()));
            // The arguments are the served folder, the port and the bind address. Standard error
            // is redirected so the script's messages do not mix into the test output.
            server = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(dir, "stubs", "ftp", "printer-ftp.sh") + "\" \"" + Path.Combine(root, "ftp") + "\" 21 " + ip) { UseShellExecute = false, RedirectStandardError = true });
            // The empty handler with BeginErrorReadLine keeps draining standard error, so a full
            // pipe can never block the script.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            // Polls until the script accepts a connection. The exception filter retries the first
            // 50 failures with 100 ms sleeps, so after about five seconds the 51st SocketException
            // escapes and fails the test.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient(ip, 21))
                        return;
                }
                catch (SocketException) when (i < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Opens FormLog for the favourite printer at ip (none when null); every popup is
        /// recorded and answered with answer.
        /// </summary>
        private void Open(string ip)
        {
            // Modal popups run their own message loop on this thread, and that loop still fires
            // this timer. Setting DialogResult ends the loop, so a popup never blocks the test.
            answering.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    popups.Add(f.GetType().Name);
                    f.DialogResult = answer;
                }
            };
            answering.Start();
            main = new FormMain();
            // FormMain finishes starting through posted messages, so they have to be pumped here
            // until starting turns false.
            while (main.starting)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Popups from start-up are forgotten, so each test counts only the ones FormLog
            // causes.
            popups.Clear();
            // Files opened in the form are downloaded into localFolder, which the open test
            // checks.
            main.TheSettings.LogDirectory = localFolder;
            // With a null ip no favourite is selected, which is the first case of the theory.
            if (ip != null)
                main.selectedFavouritePrinter = new ZenvotiaButton { Tag = new Settings.RemotePrinter("Line 3", ip, "", true, false) };
            form = new FormLog(main);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Controls[name] searches only the direct children of the form, so this lookup depends on
        /// the list box sitting on the form itself.
        /// </summary>
        private ListBox Files => (ListBox)form.Controls["lbLogFiles"];

        /// <summary>
        /// PerformClick raises the click synchronously; DoEvents then handles anything it posted.
        /// </summary>
        private void Click(string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ListsTheZenvotiaLogFilesOfThePrinter()
        {
            StartServer();
            Open(ip);

            Assert.Equal(new[] { "ZenvotiaLog_1.txt", "ZenvotiaLog_2.txt" }, Files.Items.Cast<string>());
            Assert.Equal("Log files from : Line 3", form.Controls["lblLogFiles"].Text);
            Assert.Empty(popups);
        }

        [Fact]
        public void OpensALogFileAndExplainsTheSelectedLine()
        {
            StartServer();
            Open(ip);

            // Assigning SelectedItem selects the entry with that text, which is the file the open
            // button then fetches.
            Files.SelectedItem = "ZenvotiaLog_2.txt";
            Click("zenvotiaButtonOpen");

            Assert.True(File.Exists(Path.Combine(localFolder, "ZenvotiaLog_2.txt")));
            ListBox lines = (ListBox)form.Controls["lbFileContent"];
            Assert.Equal(new[] { "01/02/2024 10:00:00 - SET_RUNNING 1", "01/02/2024 10:05:00 - CLEAR_TOTAL_PRINTS" }, lines.Items.Cast<string>());
            lines.SelectedIndex = 1;
            lines.SelectedIndex = 0;
            Assert.Contains("RUNNING set - new value = 1", form.Controls["txtDetails"].Text);
            Assert.Equal("File : ZenvotiaLog_2.txt", form.Controls["lblFile"].Text);
        }

        [Fact]
        public void DeletesALogFileOnlyAfterYes()
        {
            StartServer();
            Open(ip);
            Files.SelectedItem = "ZenvotiaLog_1.txt";

            // With No the confirmation leaves the file on the server. Only the second click,
            // answered Yes, deletes it and refreshes the list.
            answer = DialogResult.No;
            Click("zenvotiaButtonDelete");
            Assert.True(File.Exists(Path.Combine(logFolder, "ZenvotiaLog_1.txt")));

            answer = DialogResult.Yes;
            Click("zenvotiaButtonDelete");

            // One confirmation per delete click, so exactly two popups.
            Assert.Equal(2, popups.Count);
            Assert.False(File.Exists(Path.Combine(logFolder, "ZenvotiaLog_1.txt")));
            Assert.Equal(new[] { "ZenvotiaLog_2.txt" }, Files.Items.Cast<string>());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NoPrinterOrNoServerShowsTheErrorAndCloses(bool printer)
        {
            // When printer is true the address is set but StartServer is never called, so no
            // server answers. Either way the form shows one error and closes itself.
            Open(printer ? ip : null);

            Assert.Single(popups);
            Assert.True(form.IsDisposed);
        }
    }
}
