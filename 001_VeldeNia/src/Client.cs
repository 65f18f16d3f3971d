/*
 * Holds one watched client's window handle, process ID, executable path and count of consecutive
 * missed pings.
 */
using System;

namespace VeldeNia
{
    class Client
    {
        public IntPtr Hwnd;
        public int PID;
        public string Path;
        public int DeadCount;

        /// <summary>
        /// Shows only the executable's file name, which is how the client appears in the log box.
        /// </summary>
        public override string ToString()
        {
            return System.IO.Path.GetFileNameWithoutExtension(Path);
        }
    }
}
