/*
 * Wraps the message window that carries the watchdog protocol. Register and unregister messages
 * become events that carry a Client object, filled from the window handle and, for registration,
 * its process ID. SendBroadcast announces this window, and Ping checks one client with a bounded
 * synchronous message.
 */
using System;
using CommonAPI;

namespace VeldeNia
{
    class Watchdog : WatchWindow
    {
        #region Class

        public const int PING_TIMEOUT = 5000;
        public event EventHandler<WatchdogRegisterEventArgs> ClientRegisterRequest;
        public event EventHandler<WatchdogRegisterEventArgs> ClientUnRegisterRequest;

        #endregion

        #region Methods

        /// <summary>
        /// A zero handle is ignored. Otherwise the process ID is read from the thread that owns the
        /// client window, so the form can later look up or kill that process.
        /// </summary>
        protected override void OnWatchdogRegisterWindow(IntPtr clientHwnd, string appPath)
        {
            if (clientHwnd == IntPtr.Zero) 
                return;

            int processId = 0; 
            NativeAPI.GetWindowThreadProcessId(clientHwnd, ref processId); 
            Client client = new Client();
            client.Hwnd = clientHwnd;
            client.Path = appPath;
            client.PID  = processId;

            // Nothing is raised when no handler is attached, so the registration is simply
            // dropped.
            if (ClientRegisterRequest != null)
            {
                WatchdogRegisterEventArgs e = new WatchdogRegisterEventArgs();
                e.Client = client;
                ClientRegisterRequest(this, e);
            }
        }

        protected override void OnWatchdogUnRegisterWindow(IntPtr hwnd)
        {
            if (hwnd == IntPtr.Zero)
                return;

            // Only Hwnd is filled; PID and Path stay at their defaults.
            Client client = new Client();
            client.Hwnd = hwnd;
            if (ClientUnRegisterRequest != null)
            {
                WatchdogRegisterEventArgs e = new WatchdogRegisterEventArgs();
                e.Client = client;
                ClientUnRegisterRequest(this, e);
            }
        }

        public void SendBroadcast()
        {
            Microsoft.WindowsCE.Forms.Message m;
            m = new Microsoft.WindowsCE.Forms.Message();
            // The message goes to handle 0xffff. WParam carries this window's own handle, and
            // PostMessage returns without waiting for any receiver.
            m.HWnd = new IntPtr(0xffff);

            m.WParam = base.Hwnd;
            m.LParam = IntPtr.Zero;
            m.Msg = msgWatchdogBroadcast;

            Microsoft.WindowsCE.Forms.MessageWindow.PostMessage(ref m);
        }

        public bool Ping(Client client)
        {
            if(client == null)
                throw new ArgumentNullException("client is null");

            int dwResult = 0;
            // SendMessageTimeout waits up to 5000 ms with flag 0. A zero return, from a timeout or
            // a failed send, counts as no answer, and the reply in dwResult is not used.
            IntPtr ptrResult = NativeAPI.SendMessageTimeout(client.Hwnd, msgWatchdogPing, IntPtr.Zero,
                IntPtr.Zero, 0, PING_TIMEOUT, ref dwResult);

            return (ptrResult != IntPtr.Zero);
        }

        #endregion
    }

    class WatchdogRegisterEventArgs : EventArgs
    {
        public Client Client;
    }
}
