// Stand-in for the Windows CE window manager under Microsoft.WindowsCE.Forms: it keeps the table
// of live message windows and carries window messages between processes on this machine, as UDP
// datagrams on 127.0.0.1 only. A window's handle is the loopback port it listens on. The table is
// one file per window, named by its handle and holding its owner's process and thread id, in a
// folder shared by every process of this user, or in the folder named by WINDOWSCE_WINDOWS, which
// a process and the processes it starts then share alone.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Microsoft.WindowsCE.Forms
{
    internal static class MessageBus
    {
        internal const int HWND_BROADCAST = 0xffff;

        static readonly string tableFolder = Environment.GetEnvironmentVariable("WINDOWSCE_WINDOWS")
            ?? Path.Combine(Path.GetTempPath(), "WindowsCE-windows-" + Environment.UserName);

        /// <summary>
        /// Opens the socket of a new window on the calling thread and enters it in the table.
        /// </summary>
        internal static UdpClient Open(out IntPtr hwnd)
        {
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            hwnd = new IntPtr(((IPEndPoint)socket.Client.LocalEndPoint).Port);
            Directory.CreateDirectory(tableFolder);
            File.WriteAllText(Path.Combine(tableFolder, hwnd.ToString()),
                Process.GetCurrentProcess().Id + " " + Thread.CurrentThread.ManagedThreadId);
            return socket;
        }

        internal static void Close(IntPtr hwnd)
        {
            File.Delete(Path.Combine(tableFolder, hwnd.ToString()));
        }

        /// <summary>
        /// Finds the owner of a window. False when the window is not in the table or its owner
        /// process has ended; such an entry is dropped.
        /// </summary>
        internal static bool Owner(IntPtr hwnd, out int processId, out int threadId)
        {
            processId = threadId = 0;
            string entry = Path.Combine(tableFolder, hwnd.ToString());
            try
            {
                string[] ids = File.ReadAllText(entry).Split(' ');
                processId = int.Parse(ids[0]);
                threadId = int.Parse(ids[1]);
                // Disposed at once: Mono keeps finding a process it holds a handle to after it ends.
                using (Process owner = Process.GetProcessById(processId))
                {
                    if (!owner.HasExited)
                        return true;
                }
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
                return false;
            }
            File.Delete(entry);
            return false;
        }

        internal static IEnumerable<IntPtr> Windows()
        {
            List<IntPtr> windows = new List<IntPtr>();
            int processId, threadId;
            if (Directory.Exists(tableFolder))
            {
                foreach (string entry in Directory.GetFiles(tableFolder))
                {
                    IntPtr hwnd = new IntPtr(int.Parse(Path.GetFileName(entry)));
                    if (Owner(hwnd, out processId, out threadId))
                        windows.Add(hwnd);
                }
            }
            return windows;
        }

        /// <summary>
        /// Queues a message for one window, or for every live window when hwnd is HWND_BROADCAST,
        /// and returns at once.
        /// </summary>
        internal static void Post(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            byte[] packet = Pack(msg, wParam, lParam, false, null);
            int processId, threadId;
            using (UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                foreach (IntPtr target in hwnd.ToInt32() == HWND_BROADCAST ? Windows() : new IntPtr[] { hwnd })
                {
                    if (Owner(target, out processId, out threadId))
                        socket.Send(packet, packet.Length, new IPEndPoint(IPAddress.Loopback, target.ToInt32()));
                }
            }
        }

        /// <summary>
        /// Sends a message and waits up to timeout ms for the window's thread to handle it. False
        /// when the window does not exist or does not answer in time. A text is copied into the
        /// receiver's memory and handed over as lParam, as WM_COPYDATA does.
        /// </summary>
        internal static bool Send(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, string text, int timeout, out IntPtr result)
        {
            result = IntPtr.Zero;
            int processId, threadId;
            if (!Owner(hwnd, out processId, out threadId))
                return false;
            byte[] packet = Pack(msg, wParam, lParam, true, text);
            using (UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Loopback, hwnd.ToInt32());
                socket.Client.ReceiveTimeout = Math.Max(1, timeout);
                socket.Send(packet, packet.Length, remote);
                try
                {
                    result = new IntPtr(BitConverter.ToInt64(socket.Receive(ref remote), 0));
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        static byte[] Pack(int msg, IntPtr wParam, IntPtr lParam, bool wantsReply, string text)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(msg);
            writer.Write(wParam.ToInt64());
            writer.Write(lParam.ToInt64());
            writer.Write(wantsReply);
            writer.Write(text != null);
            writer.Write(text ?? "");
            return stream.ToArray();
        }

        internal static Message Unpack(IntPtr hwnd, byte[] packet, out bool wantsReply, out string text)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(packet));
            Message m = new Message();
            m.HWnd = hwnd;
            m.Msg = reader.ReadInt32();
            m.WParam = new IntPtr(reader.ReadInt64());
            m.LParam = new IntPtr(reader.ReadInt64());
            wantsReply = reader.ReadBoolean();
            bool hasText = reader.ReadBoolean();
            text = reader.ReadString();
            if (!hasText)
                text = null;
            return m;
        }
    }
}
