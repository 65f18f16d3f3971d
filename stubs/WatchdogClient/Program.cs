// Stand-in for the programs the watchdog guards. It answers the first broadcast of each watchdog by
// registering its message window and its own executable path, and answers pings. Usage:
//   WatchdogClient.exe [hang|stop|unregister|exit [seconds]]
// After registering (and the given seconds) it carries out the command: hang blocks its thread so
// pings time out, stop closes its message window so pings fail at once, unregister sends the
// unregister message, exit ends the process without unregistering. Each event is written to stdout.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using CommonAPI;
using Microsoft.WindowsCE.Forms;

namespace WatchdogClient
{
    static class Program
    {
        static void Main(string[] args)
        {
            new ClientWindow(args.Length > 0 ? args[0] : "", args.Length > 1 ? int.Parse(args[1]) : 0);
            Application.Run();
        }
    }

    class ClientWindow : MessageWindow
    {
        const int SEND_TIMEOUT = 30000;
        List<IntPtr> watchdogs = new List<IntPtr>();
        string command;
        int delay;

        public ClientWindow(string command, int delay)
        {
            this.command = command;
            this.delay = delay;
            Console.WriteLine("WINDOW " + Hwnd);
        }

        protected override void WndProc(ref Microsoft.WindowsCE.Forms.Message m)
        {
            if (m.Msg == WatchWindow.msgWatchdogBroadcast && !watchdogs.Contains(m.WParam))
            {
                int result = 0;
                if (NativeAPI.SendMessageTimeout(m.WParam, WatchWindow.msgWatchdogRegister, Hwnd, Application.ExecutablePath, 0, SEND_TIMEOUT, ref result) != IntPtr.Zero)
                {
                    watchdogs.Add(m.WParam);
                    Console.WriteLine("REGISTERED " + m.WParam);
                    if (command != "")
                    {
                        System.Windows.Forms.Timer timerCommand = new System.Windows.Forms.Timer();
                        timerCommand.Interval = Math.Max(1, delay * 1000);
                        timerCommand.Tick += new EventHandler(timerCommand_Tick);
                        timerCommand.Enabled = true;
                    }
                }
            }
            else if (m.Msg == WatchWindow.msgWatchdogPing)
                Console.WriteLine("PING");
            base.WndProc(ref m);
        }

        private void timerCommand_Tick(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Timer)sender).Enabled = false;
            Console.WriteLine(command.ToUpper());
            int result = 0;
            if (command == "hang")
                Thread.Sleep(Timeout.Infinite);
            else if (command == "stop")
                Dispose();
            else if (command == "unregister")
                NativeAPI.SendMessageTimeout(watchdogs[watchdogs.Count - 1], WatchWindow.msgWatchdogUnRegister, Hwnd, IntPtr.Zero, 0, SEND_TIMEOUT, ref result);
            else if (command == "exit")
                Environment.Exit(1);
        }
    }
}
