/*
 * Stateless helpers. Several pull text out of byte buffers or strings by finding a marker and
 * reading up to a terminator. Others map colour names and ASCII hex digits to values, start or
 * bring forward other processes through Process and two user32 calls, and probe HKLM for runtime
 * registry keys. No method depends on another or on any shared field, so each can be called on its
 * own.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Text;
using Microsoft.Win32;

namespace TortaVan
{
    public class MiscUtils
    {
        /// <summary>
        /// Show command handed to ShowWindowAsync by FocusProcess.
        /// </summary>
        public const int RestoreSW = 9;

        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(HandleRef handleWnd, int commandShow);
        
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr windowHandle);

        /// <summary>
        /// Finds the first byte equal to searchChar at or after offset, skips it, then reads
        /// UTF-16LE text in 2-byte steps until a 0x00 0x00 pair or the end of the buffer. Bytes
        /// 'X','H',0,'i',0,0,0 with searchChar 'X' give "Hi". A missing marker puts start past the
        /// buffer and gives an empty result.
        /// </summary>
        public static string ZenvotiaUnicodeMessage(char searchChar, byte[] theBuffer, int offset = 0)
        {
            int buffer_length = theBuffer.Length;
            int start;


            for (start = offset; ((start < buffer_length) && (theBuffer[start] != searchChar)); start++)
            {
            }

            start++;
            int end;
            // The zero test only looks at pairs aligned to the byte after the marker, and len
            // stays even, so an odd trailing byte is dropped.
            for (start=end = start; end + 1 < buffer_length && (theBuffer[end] != 0 || theBuffer[end + 1] != 0); end += 2)
            {
            }


            int len = end - start;
            if (len < 2) return string.Empty;

            return Encoding.Unicode.GetString(theBuffer, start, len);
        }

        /// <summary>
        /// Turns the 1-based number after #FIELD_TEXT# into a 0-based index, so "#FIELD_TEXT#3"
        /// gives 2. A missing marker, or a number too big for int, throws.
        /// </summary>
        public static int GetFieldNumber(string theString)
        {
            string pattern = "#FIELD_TEXT#(\\d+)";

            Match m = Regex.Match(theString, pattern);
            int index;
            if (m.Success && int.TryParse(m.Groups[1].Value, out index))
            {
                return index - 1;
            }

            throw new Exception("FIELD_TEXT invalid number : " + theString);
        }
        /// <summary>
        /// Returns the text after the first occurrence of searchString up to the next carriage
        /// return or the end of message: "ID=42" then CR LF, searched for "ID=", gives "42". A
        /// missing searchString gives an empty string.
        /// </summary>
        public static string ZenvotiaMessage(string message, string searchString)
        {
            int theStart = message.IndexOf(searchString);
            
            if (theStart >= 0)
            {
                theStart += searchString.Length;

                //read all the bytes after out string untill
                //newline/return feed  /n  = 0x0a /r = 0x0d
                int end = message.IndexOf("\r", theStart);

                if (end == -1)
                {
                    end = message.Length;
                }
                // theStart already points past the search text, so it is 0 only when searchString
                // is empty, and that case returns empty.
                if (theStart > 0 && end > 0 )
                {
                    return message.Substring(theStart, end - theStart);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Acts only on the first process with that name, restoring its main window and then
        /// bringing it to the foreground; if no process matches, nothing happens.
        /// </summary>
        public static void FocusProcess(string procName)
        {
            Process[] p = Process.GetProcessesByName(procName);
            if (p.Length != 0)
            {
                IntPtr hWnd = IntPtr.Zero;
                hWnd = p[0].MainWindowHandle;
                
                ShowWindowAsync(new HandleRef(null, hWnd), RestoreSW);
                SetForegroundWindow(p[0].MainWindowHandle);
            }
        }

        /// <summary>
        /// Unlike the extractors above, a missing separator returns the whole input; a separator at
        /// the very end returns an empty string.
        /// </summary>
        public static string AfterFirst(string value, string a)
        {
            int posA = value.IndexOf(a);
            if (posA == -1)
            {
                return value;
            }
            int adjustedPosA = posA + a.Length;
            if (adjustedPosA >= value.Length)
            {
                return "";
            }

            return value.Substring(adjustedPosA);
        }

        /// <summary>
        /// Does nothing when the file is absent, so the caller gets no error or feedback.
        /// </summary>
        public static void StartExternalApplication(string fileName, ProcessWindowStyle theStyle)
        {
            if (File.Exists(fileName))
            {

                ProcessStartInfo File_info = new ProcessStartInfo(fileName)
                {
                    WindowStyle = theStyle,
                };
                Process.Start(File_info);
            }

        }
        public static void StartControlPanel()
        {
            // UseShellExecute lets the shell open the .cpl file through its file association,
            // since it is not an executable.
            ProcessStartInfo info = new ProcessStartInfo("ncpa.cpl")
            {
                UseShellExecute = true
            };
            Process.Start(info);
        }

        /// <summary>
        /// Returns the text strictly between the first charFrom and the next charTo after it, so
        /// "a(b)c" with '(' and ')' gives "b". The same character may serve for both, and either
        /// one missing gives empty.
        /// </summary>
        public static string GetStringBetweenCharacters(string input, char charFrom, char charTo)
        {
            int posFrom = input.IndexOf(charFrom);
            if (posFrom != -1) //if found char
            {
                int posTo = input.IndexOf(charTo, posFrom + 1);
                if (posTo != -1) //if found char
                {
                    return input.Substring(posFrom + 1, posTo - posFrom - 1);
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Scans the first theSize bytes, comparing each byte with a pattern character's code, and
        /// returns the index just past the first match: bytes ABCD with pattern BC give 3. A hit
        /// with a non-empty pattern never returns 0, so 0 means not found; an empty pattern always
        /// returns 0.
        /// </summary>
        public static int FindString(byte[] byteArray, int theSize, string pattern)
        {
            for (int x = 0, maxSearch = theSize - pattern.Length; x <= maxSearch; x++)
            {
                int y;
                bool validFound = false;
                for (y = 0; y < pattern.Length; y++)
                {
                    validFound = (byteArray[x + y]) == (pattern[y]);
                    if (!validFound)
                        break;
                }
                if (validFound)
                {
                    return x + pattern.Length;
                }

            }

            return 0;
        }
        /// <summary>
        /// Names match case-sensitively and only in upper case; any other name falls back to black.
        /// HIGHLIGHT and NORMAL take their colours from Defs.
        /// </summary>
        public static Color ReturnColour(string theColour)
        {
            switch (theColour)
            {
                case "BLACK":
                    return Color.Black;
                case "WHITE":
                    return Color.White;
                case "BLUE":
                    return Color.Blue;
                case "RED":
                    return Color.Red;
                case "GREEN":
                    return Color.Green;
                case "YELLOW":
                    return Color.Yellow;
                case "GREY":
                    return Color.Gray;
                case "ORANGE":
                    return Color.Orange;
                case "PURPLE":
                    return Color.Purple;
                case "HIGHLIGHT":
                    return Defs.ButtonHighlightColor;
                case "NORMAL":
                    return Defs.ButtonNormalColor;
            }
            return Color.Black;
        }

        /// <summary>
        /// Turns two ASCII hex digits into a value, high digit first: '3','F' gives 63. Digits must
        /// be 0-9 or uppercase A-F; any other byte goes through the letter arithmetic unchanged.
        /// </summary>
        public static int ConvertToHex(byte b1, byte b2)
        {
            int firstValue = 0;
            int secondValue = 0;

            if (b1 >= 0x30 && b1 <= 0x39)
            {
                firstValue = (b1 - 0x30);
            }
            else
            {
                firstValue = (b1 - 0x41 + 0x0A);
            }
            if (b2 >= 0x30 && b2 <= 0x39)
            {
                secondValue = (b2 - 0x30);
            }
            else
            {
                secondValue = (b2 - 0x41 + 0x0A);
            }
            return (firstValue * 0x10) + (secondValue);
        }

        /// <summary>
        /// Returns true at the first of four HKLM keys that opens, opened read-only: the x86 and
        /// x64 runtime keys under VisualStudio 14.0 VC, in both the normal and the Wow6432Node
        /// views.
        /// </summary>
        public static bool CheckRuntime()
        {

            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x86\", false);
            if (key != null)
            {
                return true;
            }
            key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64\", false);
            if (key != null) 
            {
                return true;
            }
            key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x86\", false);
            if (key != null)
            {
                return true;
            }
            key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x64\", false);
            if (key != null)
            {
                return true;
            }
            return false;
        }
    }
}
