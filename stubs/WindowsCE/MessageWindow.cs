// Stand-in for Microsoft.WindowsCE.Forms.Message and Microsoft.WindowsCE.Forms.MessageWindow of the
// .NET Compact Framework: a hidden window whose WndProc runs on the thread that created it, fed by
// MessageBus from any process on this machine.
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;
        public IntPtr Result;
    }

    public class MessageWindow : IDisposable
    {
        IntPtr hwnd;
        UdpClient socket;
        // Messages are handed to this hidden control's thread, the window's own thread.
        Control thread;

        public MessageWindow()
        {
            thread = new Control();
            // Reading the handle creates the hidden window on this thread.
            IntPtr handle = thread.Handle;
            socket = MessageBus.Open(out hwnd);
            Thread receiver = new Thread(Receive);
            receiver.IsBackground = true;
            receiver.Start();
        }

        public IntPtr Hwnd
        {
            get { return hwnd; }
        }

        protected virtual void WndProc(ref Message m)
        {
        }

        public static void PostMessage(ref Message m)
        {
            MessageBus.Post(m.HWnd, m.Msg, m.WParam, m.LParam);
        }

        public void Dispose()
        {
            MessageBus.Close(hwnd);
            socket.Close();
            thread.Dispose();
        }

        void Receive()
        {
            try
            {
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Loopback, 0);
                    byte[] packet = socket.Receive(ref sender);
                    thread.BeginInvoke(new MethodInvoker(delegate { Dispatch(packet, sender); }));
                }
            }
            catch (Exception)
            {
                // The window was disposed.
            }
        }

        void Dispatch(byte[] packet, IPEndPoint sender)
        {
            bool wantsReply;
            string text;
            Message m = MessageBus.Unpack(hwnd, packet, out wantsReply, out text);
            IntPtr copy = IntPtr.Zero;
            if (text != null)
                m.LParam = copy = Marshal.StringToHGlobalUni(text);
            try
            {
                WndProc(ref m);
            }
            finally
            {
                Marshal.FreeHGlobal(copy);
            }
            if (wantsReply && !thread.IsDisposed)
            {
                byte[] reply = BitConverter.GetBytes(m.Result.ToInt64());
                socket.Send(reply, reply.Length, sender);
            }
        }
    }
}
