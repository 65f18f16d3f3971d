/*
 * Starts the application as a single instance, showing a splash form on its own UI thread while
 * the main form is built on the main thread. If another process with the same name is running, its
 * main window is shown and this instance exits. The main form's Load event closes the splash.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace TortaVan
{
    internal static class Program
    {
        private static Form FormSplash;
        private static Form MainForm;
        private const int SW_SHOWNORMAL = 1;

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [STAThread]
        private static void Main()
        {
            Process current = Process.GetCurrentProcess();
            // Matches on process name only, using ordinal comparison, and skips this process and
            // any process that has already exited.
            Process runningProcess = (from process in Process.GetProcesses()
                                      where process.Id != current.Id && !process.HasExited &&
                                      process.ProcessName.Equals(current.ProcessName, StringComparison.Ordinal)
                                      select process).FirstOrDefault();
            if (runningProcess != null)
            {
                ShowWindow(runningProcess.MainWindowHandle, SW_SHOWNORMAL);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormSplash = new FormSplashStart();
            ManualResetEvent splashHandleReady = new ManualResetEvent(false);
            // Subscribed before the thread starts so the event cannot be missed; Invoke in
            // MainForm_LoadCompleted needs that handle.
            FormSplash.HandleCreated += (s, e) => splashHandleReady.Set();
            Thread masterThread = new Thread(() => Application.Run(FormSplash));
            masterThread.SetApartmentState(ApartmentState.STA);
            masterThread.Start();
            splashHandleReady.WaitOne();

            MainForm = new FormMain();
            MainForm.Load += MainForm_LoadCompleted;
            Application.Run(MainForm);
        }

        static void MainForm_LoadCompleted(object sender, EventArgs e)
        {
            if (FormSplash != null && (!FormSplash.Disposing && !FormSplash.IsDisposed))
            {
                // The splash belongs to the other thread, so Close is run there through Invoke,
                // which ends that thread's message loop.
                FormSplash.Invoke(new Action(() => FormSplash.Close()));
                MainForm.TopMost = false;
            }
        }
    }
}
