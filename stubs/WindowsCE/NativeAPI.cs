// Stand-in for CommonAPI.NativeAPI, the library's coredll.dll imports: the window calls VeldeNia
// and its clients make, served by MessageBus.
using System;
using Microsoft.WindowsCE.Forms;

namespace CommonAPI
{
    public static class NativeAPI
    {
        /// <summary>
        /// Returns the id of the thread that created the window and puts its process id in
        /// lpdwProcessId; returns 0 and leaves lpdwProcessId alone when there is no such window.
        /// </summary>
        public static int GetWindowThreadProcessId(IntPtr hWnd, ref int lpdwProcessId)
        {
            int processId, threadId;
            if (!MessageBus.Owner(hWnd, out processId, out threadId))
                return 0;
            lpdwProcessId = processId;
            return threadId;
        }

        /// <summary>
        /// Sends a message and waits up to uTimeout ms for the window to handle it. Returns zero
        /// when the window does not exist or does not answer in time; else nonzero, with the
        /// window's result in lpdwResult.
        /// </summary>
        public static IntPtr SendMessageTimeout(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam, int fuFlags, int uTimeout, ref int lpdwResult)
        {
            return SendMessageTimeout(hWnd, Msg, wParam, lParam, null, uTimeout, ref lpdwResult);
        }

        /// <summary>
        /// As above, with a text the receiver gets as a pointer to a copy in lParam.
        /// </summary>
        public static IntPtr SendMessageTimeout(IntPtr hWnd, int Msg, IntPtr wParam, string lParam, int fuFlags, int uTimeout, ref int lpdwResult)
        {
            return SendMessageTimeout(hWnd, Msg, wParam, IntPtr.Zero, lParam, uTimeout, ref lpdwResult);
        }

        static IntPtr SendMessageTimeout(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam, string text, int uTimeout, ref int lpdwResult)
        {
            IntPtr result;
            if (!MessageBus.Send(hWnd, Msg, wParam, lParam, text, uTimeout, out result))
                return IntPtr.Zero;
            lpdwResult = result.ToInt32();
            return new IntPtr(1);
        }
    }
}
