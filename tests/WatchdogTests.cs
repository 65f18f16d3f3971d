/*
 * xUnit tests that drive FormWatchDog and its Watchdog end to end. Each test starts the form,
 * launches WatchdogClient.exe child processes with a command argument that sets their behaviour,
 * and then checks two things: the lines the form writes to its private textBoxClients box, and the
 * lines each client prints to standard output. Private fields and the ping handler are reached by
 * reflection. PingRound runs one ping round at once instead of waiting for the timer. Dispose
 * stops the timers before it disposes anything, then kills every client it can find.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CommonAPI;
using VeldeNia;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Watchdog", DisableParallelization = true)]
    public class WatchdogCollection
    {
    }

    /// <summary>
    /// The watchdog's jobs, driven through FormWatchDog and its Watchdog with WatchdogClient
    /// processes beside it. Application.Exit closes every form, so these run alone. The window
    /// table is this test process's own, shared only with the clients it starts, so watchdogs and
    /// clients of other runs on this machine neither answer nor register here.
    /// </summary>
    [Collection("Watchdog")]
    public class WatchdogTests : TestHelpers, IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        FormWatchDog form;
        List<Process> clients = new List<Process>();
        Dictionary<Process, List<string>> output = new Dictionary<Process, List<string>>();
        /// <summary>
        /// Static, so every test in this process shares one directory. The GUID makes it unique to
        /// this run.
        /// </summary>
        static readonly string windows = Path.Combine(Path.GetTempPath(), "watchdog-windows-" + Guid.NewGuid().ToString("N"));

        static WatchdogTests()
        {
            // Set in the static constructor so it is in place before the first FormWatchDog
            // exists. It is also set before any client starts, and clients started with
            // UseShellExecute false inherit it.
            Environment.SetEnvironmentVariable("WINDOWSCE_WINDOWS", windows);
        }

        static object Field(FormWatchDog form, string name)
        {
            return typeof(FormWatchDog).GetField(name, Private).GetValue(form);
        }

        static string Log(FormWatchDog form)
        {
            return ((TextBox)Field(form, "textBoxClients")).Text;
        }

        int Count(string line)
        {
            // Regex.Escape makes the line match literally. Matches counts occurrences that do not
            // overlap.
            return Regex.Matches(Log(form), Regex.Escape(line)).Count;
        }

        void PingRound()
        {
            // Calls the tick handler directly with a null sender, so a round happens at once and
            // the timer interval never matters.
            typeof(FormWatchDog).GetMethod("timerPing_Tick", Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        FormWatchDog Start()
        {
            form = new FormWatchDog();
            form.Show();
            return form;
        }

        Process StartClient(string command = "")
        {
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WatchdogClient.exe"), command);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process client = Process.Start(info);
            List<string> lines = new List<string>();
            // The handler runs on a thread-pool thread, hence the lock shared with Said. At end of
            // stream e.Data is null, which is stored but never equals a searched line.
            client.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
            client.BeginOutputReadLine();
            clients.Add(client);
            output[client] = lines;
            return client;
        }

        bool Said(Process client, string line)
        {
            List<string> lines = output[client];
            lock (lines)
                return lines.Contains(line);
        }

        public void Dispose()
        {
            // form stays null only if a test never created one. Timers are disabled first so no
            // tick reaches a disposed Watchdog.
            if (form != null)
            {
                ((System.Windows.Forms.Timer)Field(form, "timerBroadcast")).Enabled = false;
                ((System.Windows.Forms.Timer)Field(form, "timerPing")).Enabled = false;
                ((Watchdog)Field(form, "wd")).Dispose();
                form.Dispose();
            }
            // Restarted clients are known only by the PID they registered with.
            IEnumerable<int> pids = form == null ? new int[0] : ((List<Client>)Field(form, "registeredClients")).Select(c => c.PID);
            // ToList fixes the list before killing. A PID listed twice, or one whose process has
            // already exited, makes GetProcessById or Kill throw, and the catch swallows that.
            foreach (int pid in clients.Select(c => c.Id).Concat(pids).ToList())
            {
                try
                {
                    Process client = Process.GetProcessById(pid);
                    client.Kill();
                    client.WaitForExit(5000);
                }
                catch (Exception)
                {
                }
            }
            try
            {
                // Only IOException is ignored; any other failure to delete propagates out of
                // Dispose.
                Directory.Delete(windows, true);
            }
            catch (IOException)
            {
            }
        }

        [Fact]
        public void Start_ShowsLogBox_AndBroadcastsEvery2s()
        {
            Start();
            Process client = StartClient();

            Assert.Equal("WatchDog v1.31", form.Text);
            Assert.True(((TextBox)Field(form, "textBoxClients")).Multiline);
            // The client prints REGISTERED followed by the watchdog's window handle, which shows
            // the broadcast reached it.
            Assert.True(Pump(() => Said(client, "REGISTERED " + ((Watchdog)Field(form, "wd")).Hwnd)));
            Assert.Equal(2000, ((System.Windows.Forms.Timer)Field(form, "timerBroadcast")).Interval);
        }

        [Fact]
        public void TwoClients_AreListed_AndBothPinged()
        {
            Start();
            Process first = StartClient();
            Process second = StartClient();
            // The trailing CRLF makes the count match whole log lines only.
            Assert.True(Pump(() => Count("NEW_CLIENT: WatchdogClient\r\n") == 2));

            PingRound();

            Assert.True(Pump(() => Said(first, "PING") && Said(second, "PING"), 5000));
            Assert.Equal(0, Count("CLIENT_NO_RESPONSE"));
        }

        [Fact]
        public void SilentClient_IsPresumedDeadAfterEleventhMiss_KilledAndRestarted()
        {
            Start();
            Process client = StartClient("stop");
            Assert.True(Pump(() => Said(client, "STOP")));

            // A "stop" client goes silent after printing STOP. The assertions show the tenth miss
            // is logged as CLIENT_NO_RESPONSE, and on the eleventh the client is declared dead
            // just once.
            for (int round = 1; round <= 11; round++)
                PingRound();

            Assert.Contains("CLIENT_NO_RESPONSE: 10 WatchdogClient\r\nCLIENT_PRESUMED_DEAD: WatchdogClient\r\n", Log(form));
            Assert.Equal(1, Count("CLIENT_PRESUMED_DEAD"));
            Assert.True(client.WaitForExit(5000));
            // Two: the first registration plus the one from the restarted process.
            Assert.True(Pump(() => Count("NEW_CLIENT: WatchdogClient") == 2));
        }

        [Fact]
        public void DeadClient_IsReported_AndRestartedFromItsPath()
        {
            Start();
            Process client = StartClient("exit");
            // The client exits after registering. Both conditions are awaited so the ping round
            // sees an exited process.
            Assert.True(Pump(() => Count("NEW_CLIENT: WatchdogClient") == 1 && client.HasExited));

            PingRound();

            Assert.Contains("CLIENT_DEAD: WatchdogClient\r\n", Log(form));
            Assert.True(Pump(() => Count("NEW_CLIENT: WatchdogClient") == 2));
        }

        [Fact]
        public void UnregisteringClient_IsRemoved_AndWatchdogEnds()
        {
            FormWatchDog watchdog = null;
            // Application.Run gets its own thread so the test can Join it. The join succeeds only
            // if the form ends its message loop after the client unregisters.
            Thread program = new Thread(() => { watchdog = new FormWatchDog(); Application.Run(watchdog); });
            program.Start();
            StartClient("unregister");

            Assert.True(program.Join(30000));
            // Handed to form so Dispose still cleans it up.
            form = watchdog;
            Assert.Contains("NEW_CLIENT: WatchdogClient\r\nCLIENT_REMOVED: 0\r\n", Log(watchdog));
        }

        [Fact]
        public void Ping_NullClient_Throws_AndZeroHandleRegistrationIsIgnored()
        {
            Start();
            Watchdog wd = (Watchdog)Field(form, "wd");
            Assert.Throws<ArgumentNullException>(() => wd.Ping(null));

            IntPtr answered = IntPtr.Zero;
            int result = 0;
            // SendMessageTimeout blocks until the window's thread handles the message, so it is
            // sent from another thread while this one pumps. It passes a zero handle as wParam. A
            // nonzero return means the message was processed within the 5000 ms timeout.
            Thread sender = new Thread(() => answered = NativeAPI.SendMessageTimeout(wd.Hwnd, WatchWindow.msgWatchdogRegister,
                IntPtr.Zero, "/opt/Ghost.exe", 0, 5000, ref result));
            sender.Start();
            Assert.True(Pump(() => !sender.IsAlive));

            Assert.NotEqual(IntPtr.Zero, answered);
            Assert.DoesNotContain("NEW_CLIENT", Log(form));
        }
    }
}
