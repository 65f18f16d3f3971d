/*
 * Holds static state shared by the main form: path prefixes, empty head-description strings, mode
 * flags, and native, path-kind and UDP callback types.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Running assembly's folder plus a trailing backslash, so file names can be appended
        /// directly.
        /// </summary>
        public static string AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";
        /// <summary>
        /// Machine-wide common application data folder rather than a per-user one; also
        /// backslash-terminated.
        /// </summary>
        public static string SettingPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Kortho Control Center\";
        public static string HeadType = string.Empty;
        public static string HeadSubType = string.Empty;
        public static string HeadModel = string.Empty;
        public static string HeadNumber = string.Empty;
        public static string HeadVariant = string.Empty;
        public static string Handed = string.Empty;
        public static string TXModuleType = string.Empty;
        public static bool SecurityActive = false;
        public static bool ExpertMode = false;

        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public uint dwTime;
            /// <summary>
            /// Marshalled struct size, computed once, for filling cbSize.
            /// </summary>
            public static readonly int SizeOf = Marshal.SizeOf(typeof(LASTINPUTINFO));
        }

        public enum DetectedType
        {
            /// <summary>
            /// Zero, so a default value reads as nothing detected.
            /// </summary>
            None = 0,
            IsFile = 1,
            IsDirectory = 2,
        }

        /// <summary>
        /// Gets the sender endpoint and the raw datagram bytes.
        /// </summary>
        public delegate void UDPEventHandler(IPEndPoint Source, byte[] theMessage);
    }
}
