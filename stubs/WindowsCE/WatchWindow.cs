// Stand-in for CommonAPI.WatchWindow: the watchdog's message window. It names the watchdog
// messages and turns the register and unregister messages it receives into the two overrides.
// A client registers by sending msgWatchdogRegister with its window handle in wParam and its
// executable path as text, and unregisters by sending msgWatchdogUnRegister with its handle.
using System;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

namespace CommonAPI
{
    public class WatchWindow : MessageWindow
    {
        public const int WM_APP = 0x8000;
        /// <summary>Posted to HWND_BROADCAST; wParam is the watchdog's window.</summary>
        public const int msgWatchdogBroadcast = WM_APP + 0x101;
        public const int msgWatchdogRegister = WM_APP + 0x102;
        public const int msgWatchdogUnRegister = WM_APP + 0x103;
        /// <summary>Sent to a client's window, which answers by handling it.</summary>
        public const int msgWatchdogPing = WM_APP + 0x104;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == msgWatchdogRegister)
                OnWatchdogRegisterWindow(m.WParam, Marshal.PtrToStringUni(m.LParam));
            else if (m.Msg == msgWatchdogUnRegister)
                OnWatchdogUnRegisterWindow(m.WParam);
            base.WndProc(ref m);
        }

        protected virtual void OnWatchdogRegisterWindow(IntPtr clientHwnd, string appPath)
        {
        }

        protected virtual void OnWatchdogUnRegisterWindow(IntPtr hwnd)
        {
        }
    }
}
