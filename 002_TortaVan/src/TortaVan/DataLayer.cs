/*
 * Frames outgoing commands, labels and files as a 12-byte ASCII header, a payload and a "&%"
 * trailer, sends them to a printer over TCP, and waits for one framed reply. Each Write and Send
 * method builds one byte array and passes it to PostMessage; the Send methods do so only when the
 * file could be read. PostMessage connects on demand, writes the frame, polls the stream into the
 * shared Buffer, and leaves the decoded reply in MessageString and its length in DataSize.
 * LookForMessage does the same polling without sending anything. Replies starting with WARNING: or
 * ERROR: are passed to the owning form, which either shows a popup or holds it back until
 * ShowPopupOnRestart is handled.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net;

namespace TortaVan
{
    public class DataLayer
    {
        // Forms buffer access
        private static FormMain theForm;

        // Printer Buffer Access
        public int DataSize;
        /// <summary>
        /// Receive area for replies. It is not allocated in this class, so it must be assigned
        /// before PostMessage or LookForMessage is called. Its length caps the largest reply that
        /// is accepted: header plus payload, plus the CRC bytes for PostMessage.
        /// </summary>
        public byte[] Buffer;
        /// <summary>
        /// One-shot flag. When it is set, the next completed reply is not decoded, MessageString
        /// becomes "1", and the flag is cleared again.
        /// </summary>
        public bool Raw;
        /// <summary>
        /// Set once an error popup has been queued. While it is true this class queues no further
        /// popup, and nothing here clears it.
        /// </summary>
        public bool ErrorFlag;

        // TCP Networking
        private TcpClient printerClient;
        /// <summary>
        /// Obtained by OpenTCPPort from printerClient and used both to write the frame and to poll
        /// for the reply.
        /// </summary>
        private NetworkStream printerStream;

        // Style 1 Header
        public int HeaderSize = 12;
        /// <summary>
        /// Produces 12 characters when {0} is a single character: '^', 'R', the type, '3' and an
        /// 8-digit payload length. For example, type '.' with a 6-byte payload gives
        /// "^R.300000006". The length counts neither the header nor the "&amp;%" trailer.
        /// </summary>
        public static string FormattedHeader = "^R{0}3{1:00000000}";

        // Style 2 Header
        public int CommsTimeout = 5000;
        public const int ControlBytes = 4;
        /// <summary>
        /// A reply carries its payload length as 7 ASCII digits at offsets 5 to 11, directly before
        /// the payload, which starts at HeaderSize. The "^RB.." header built in
        /// WriteMessageWithData follows the same layout.
        /// </summary>
        public const int CountSize = 7;
        /// <summary>
        /// A completed reply is accepted only if its first byte is this character.
        /// </summary>
        public const char HeaderStartChar = '^';
        /// <summary>
        /// Bytes that follow the payload in a reply to PostMessage. PostMessage waits for them but
        /// leaves them out of MessageString.
        /// </summary>
        public const int CRCSize = 2;

        // Interface Message Objects
        public string MessageString = string.Empty;
        public string LatestStatusResult = string.Empty;
        public string LatestStatusFilename = string.Empty;

        // Communication flags
        public bool bDropPrint;

        /// <summary>
        /// Create Communications Object
        /// </summary>
        /// <param name="mainForm"></param>
        /// <param name="useDropPrint"></param>
        public DataLayer(FormMain mainForm, Boolean useDropPrint)
        {
            // theForm is static, so all DataLayer instances share one form, and each constructor
            // call replaces it for every instance.
            theForm = mainForm;
            bDropPrint = useDropPrint;
        }

        /// <summary>
        /// Check for message from printer
        /// </summary>
        /// <returns></returns>
        public bool ReadMessage(int timeout)
        {
            // Reads nothing from the network; it reports whether MessageString still holds text
            // from the last exchange. Outside drop-print mode, a disabled PC interface clears that
            // text and gives false.
            if (!bDropPrint)
            {
                if (theForm.PCEnabled == false)
                {
                    MessageString = string.Empty;
                    return false;
                }
                // Logs the held reply with the IP box before the PC box, which is the reverse of
                // the order PostMessage uses when logging outgoing frames.
                if (theForm.DiagForm != null) theForm.DiagForm.AddRow(theForm.textBoxCurrentIP.Text, theForm.textBoxPC.Text, MessageString);
            }

            if (MessageString.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Send a simple ASCII message to the printer
        /// </summary>
        /// <param name="outMessage">Message to send</param>
        public void WriteMessage(string outMessage)
        {
            WriteMessage(outMessage, '.', 0);      // Use original Protocol
        }

        /// <summary>
        /// The frame is the formatted header with the payload byte count, then the raw bytes, then
        /// "&amp;%". For example, 10 bytes give a 24-byte frame.
        /// </summary>
        public void WriteMessageBytes(byte[] outBytes, Char type, uint messageType)
        {
            string header = string.Format(FormattedHeader, type, outBytes.Length);
            MessageString = string.Empty;
            Byte[] headerBytes = System.Text.Encoding.ASCII.GetBytes(header);
            Byte[] totalMsg = new byte[headerBytes.Length + outBytes.Length + 2];
            System.Array.Copy(headerBytes, 0, totalMsg, 0, headerBytes.Length);
            System.Array.Copy(outBytes, 0, totalMsg, headerBytes.Length, outBytes.Length);
            totalMsg[totalMsg.Length-2] = (byte)'&';
            totalMsg[totalMsg.Length-1] = (byte)'%';
            PostMessage(totalMsg);
        }

        /// <summary>
        /// outMessage.Length can serve as the byte count because ASCII encoding yields exactly one
        /// byte per character. For "STATUS" the frame is "^R.300000006STATUS&amp;%".
        /// </summary>
        public void WriteMessage(string outMessage, Char type, uint messageType)
        {
            string header = string.Format(FormattedHeader, type, outMessage.Length);
            MessageString = string.Empty;
            Byte[] headerBytes = System.Text.Encoding.ASCII.GetBytes(header + outMessage + "&%");
            PostMessage(headerBytes);
        }


        /// <summary>
        /// Uses "U" as the header's type character.
        /// </summary>
        public void WriteUnicodeMessage(string outMessage, string unicodePart)
        {
            WriteUnicodeMessage(outMessage, unicodePart, true);
        }

        public void WriteUnicodeMessage(string outMessage, string unicodePart, Boolean unicodeFlag)
        {
            // The count adds two bytes for each UTF-16 code unit of unicodePart. For example,
            // outMessage "AB" with unicodePart "xyz" gives 2 + 6 = 8.
            string header = string.Format(FormattedHeader, unicodeFlag ? "U" : ".", outMessage.Length + (unicodePart.Length*2));

            Byte[] headerBytes = System.Text.Encoding.ASCII.GetBytes(header + outMessage);
            // Encoding.Unicode is little-endian UTF-16, and GetBytes adds no byte-order mark, so
            // these bytes follow the ASCII part directly.
            Byte[] unicodeBytes = System.Text.Encoding.Unicode.GetBytes(unicodePart);
            MessageString = string.Empty;
            Byte[] totalMsg = new byte[headerBytes.Length + unicodeBytes.Length + 2];
            System.Array.Copy(headerBytes, 0, totalMsg, 0, headerBytes.Length);
            System.Array.Copy(unicodeBytes, 0, totalMsg, headerBytes.Length, unicodeBytes.Length);
            totalMsg[totalMsg.Length - 2] = (byte)'&';
            totalMsg[totalMsg.Length - 1] = (byte)'%';
            PostMessage(totalMsg);
        }


        public void SendFileWithPath(string command, string fileName, string fullName)
        {
            // A null result is handled as an unreadable file: a localised message box is shown and
            // nothing is sent.
            byte[] theFile = MoreFile.ReadAllBytes(fullName);
            if (theFile == null)
            {
                MessageBox.Show(theForm.LanguageString[(int)FormMain.MESSAGES.Send_cannot_open_file]);
                return;
            }
            byte[] commandBytes = System.Text.Encoding.ASCII.GetBytes(command + " ");
            byte[] fileNameBytes = System.Text.Encoding.Unicode.GetBytes(fileName);
            // For example, command "SEND" (5 bytes with the space), file name "a.qdl" (10 bytes)
            // and a 100-byte file give 5 + 10 + 4 + 100 = 119.
            int mesgLength = commandBytes.Length + fileNameBytes.Length + 4 + theFile.Length;      // Extra 4 is the unicode CR LF after the file name
            // The 14 extra bytes hold the 12-byte header and the two trailer bytes.
            byte[] totalMsg = new byte[mesgLength + 14];
            byte[] headerBytes = System.Text.Encoding.ASCII.GetBytes(string.Format(FormattedHeader, '.', mesgLength));

            int i;
            for (i = 0; i < headerBytes.Length; i++)
            {
                totalMsg[i] = headerBytes[i];
            }

            int j = i;
            for (i = j; i < j + commandBytes.Length; i++)
            {
                totalMsg[i] = commandBytes[(i - j)];
            }
            j += commandBytes.Length;
            for (i = j; i < j + fileNameBytes.Length; i++)
            {
                totalMsg[i] = fileNameBytes[i - j];
            }
            j += fileNameBytes.Length;
            // CR LF is written as little-endian UTF-16 so that it matches the encoding of the file
            // name before it.
            totalMsg[j++] = 13;
            totalMsg[j++] = 0;
            totalMsg[j++] = 10;
            totalMsg[j++] = 0;
            for (i = j; i < j + theFile.Length; i++)
            {
                totalMsg[i] = theFile[i - j];
            }
            j += theFile.Length;
            // 38 and 37 are the ASCII codes of '&' and '%', the same trailer the other methods
            // append.
            totalMsg[j++] = 38;
            totalMsg[j] = 37;
            PostMessage(totalMsg);
        }

        /// <summary>
        /// Sends the file's bytes unchanged as the payload, with label as the header's type
        /// character.
        /// </summary>
        public void SendFile(string fileName, Char label)
        {
            byte[] theFile = MoreFile.ReadAllBytes(fileName);
            if (theFile == null)
            {
                MessageBox.Show(theForm.LanguageString[(int)FormMain.MESSAGES.Send_cannot_open_file]);
                return;
            }
            int mesgLength = theFile.Length;

            // Adds 12 bytes for the header and 2 for the trailer. The trailer offsets below rely
            // on the header being exactly 12 bytes, which holds because label is a single
            // character.
            byte[] totalMsg = new byte[mesgLength+14];
            byte[] header = System.Text.Encoding.ASCII.GetBytes(string.Format(FormattedHeader, label, mesgLength));
            for (int i = 0; i < header.Length; i++)
            {
                totalMsg[i] = header[i];
            }
            for (int i = 0; i < mesgLength; i++)
            {
                totalMsg[i + header.Length] = theFile[i];
            }
            totalMsg[mesgLength + (header.Length)] = (byte)'&';
            totalMsg[mesgLength + (header.Length)+1] = (byte)'%';

            PostMessage(totalMsg);
        }

        /// <summary>
        /// Replaces printerClient with a new client and waits up to two seconds for the connection.
        /// A timeout, an IP or port that cannot be parsed, or any other exception yields false
        /// instead of throwing.
        /// </summary>
        public bool OpenTCPPort(string theIP, string thePort)
        {
            try
            {
                printerClient = new TcpClient();
                var result = printerClient.BeginConnect(IPAddress.Parse(theIP), Convert.ToInt32(thePort), null, null);
                result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2));
                if (!printerClient.Connected)
                {
                    throw new Exception("Failed to connect.");
                }
                // we have connected
                printerClient.EndConnect(result);
                // The stream is obtained once the async connect has been completed, and it is kept
                // for all later writes and reads.
                printerStream = printerClient.GetStream();
                return true;
            }
            catch
            {
                return false;
            }

        }

        public void CloseTCPPort()
        {
            try
            {
                // Both fields are cleared only when the client is still connected or when closing
                // throws. A client that has already dropped stays assigned; PostMessage later
                // replaces it because it reports not connected.
                if (printerClient != null)
                {
                    if (printerClient.Connected)
                    {
                        if (printerStream != null)
                        {
                            printerStream.Close();
                            printerStream = null;
                        }
                        printerClient.Close();
                        printerClient = null;
                    }
                }
            }
            catch
            {
                printerStream = null;
                printerClient = null;
            }
        }

        public bool LookForMessage(int timeout)
        {
            // Reset so that a caller sees 0 when no reply length was parsed.
            DataSize = 0;

            try
            {
                // Unlike PostMessage, this method does not reconnect. A missing or dropped
                // connection goes to the catch, which shows a popup.
                if (printerClient == null || !printerClient.Connected)
                {
                    throw new Exception("Connection problem");
                }
                MessageString = string.Empty;
                int bytesRead = 0;
                // Polls without blocking. Available data is appended to Buffer in chunks of at
                // most 32768 bytes. Only the idle 20 ms sleeps are subtracted from timeout, so
                // time spent reading does not count; a timeout of 5000 allows 250 idle polls.
                do
                {
                    if (printerStream.DataAvailable)
                    {
                        int space = Buffer.Length - bytesRead;
                        // A full Buffer that still holds no complete reply ends the wait with
                        // false.
                        if (space <= 0)
                            return false;
                        bytesRead += printerStream.Read(Buffer, bytesRead, Math.Min(space, 32768));

                    }
                    else
                    {
                        Thread.Sleep(20);
                        timeout -= 20;
                    }
                    if (bytesRead >= HeaderSize)
                    {
                        try
                        {
                            // If the 7 count digits are not numeric yet, continue jumps to the
                            // loop condition and polling resumes.
                            DataSize = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(Buffer, 5, CountSize));
                        }
                        catch
                        {
                            continue;
                        }
                        // Rejects a zero, negative or oversized count before waiting for that many
                        // bytes.
                        if (DataSize <= 0 || DataSize > Buffer.Length - HeaderSize)
                            return false;

                        // The reply is complete once the 12-byte header and DataSize payload bytes
                        // have arrived. For example, a count of 0000020 needs 32 bytes; any bytes
                        // beyond that are ignored.
                        if (bytesRead >= (HeaderSize + DataSize))
                        {
                            if (Buffer[0] == HeaderStartChar)
                            {
                                break;
                            }
                            return false;
                        }
                    }
                }
                while (timeout > 0);
                // Returns false when the idle time ran out before a complete reply arrived.
                if (timeout <= 0)
                {
                    return false;
                }

                if (!Raw)
                {
                    int errorType = 0;
                    // Only the payload is decoded as ASCII; starting at HeaderSize skips the
                    // header.
                    MessageString = System.Text.Encoding.ASCII.GetString(Buffer, HeaderSize, DataSize);
                    if (!bDropPrint)
                    {
                        // The WARNING: and ERROR: prefixes choose the form's icon. A reply
                        // starting with neither leaves errorType at 0, and no popup logic runs.
                        if (MessageString.StartsWith("WARNING:"))
                        {
                            errorType = 1;
                            theForm.ErrorType = MessageBoxIcon.Warning;
                        }
                        if (MessageString.StartsWith("ERROR:"))
                        {
                            errorType = 2;
                            theForm.ErrorType = MessageBoxIcon.Error;
                        }
                        // Any reply containing "(47)" returns false here, after the icon has
                        // already been set.
                        if (MessageString.Contains("(47)"))
                        {
                            return false;
                        }
                        if (errorType > 0)
                        {
                            // A popup is already pending for when the backlight comes back, so
                            // this error is dropped and false is returned.
                            if ((theForm.ShowPopupOnRestart == true) && (theForm.IsBackLightOff == true))
                            {
                                return false;
                            }

                            string line1 = string.Empty;
                            string line2 = string.Empty;
                            string line3 = string.Empty;

                            // ConvertErrorMessage fills line3, line1 and line2 in that argument
                            // order; only line1 and line2 are passed on to the form.
                            theForm.ConvertErrorMessage(MessageString, ref line3, ref line1, ref line2);

                            theForm.ErrorResult1 = line1;
                            theForm.ErrorResult2 = line2;

                            if (theForm.IsBackLightOff == false)
                            {
                                if (ErrorFlag == false)
                                {
                                    ErrorFlag = true;
                                    // BeginInvoke queues ShowErrorPopup on the thread that owns
                                    // the form and returns without waiting for it.
                                    theForm.BeginInvoke(new EventHandler(theForm.ShowErrorPopup));
                                }
                            }
                            else
                            {
                                // With the backlight off, the popup is deferred by setting
                                // ShowPopupOnRestart.
                                theForm.ShowPopupOnRestart = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageString = "1";
                    Raw = false;
                }
            }
            catch (Exception e)
            {
                // Any exception, including the failed connection check above, is shown as a popup,
                // and the method still ends by returning true.
                theForm.ShowPopupMessage("TCP/IP Communications Error", e.Message ?? "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }

        /// <summary>
        /// Post a message to the printer
        /// </summary>
        /// <param name="theBytes">Message to send</param>
        /// <returns>true if printer connects without issue</returns>
        public bool PostMessage(byte[] theBytes)
        {
            // Outside drop-print mode, a disabled PC interface skips sending and reports true,
            // unless a database run is active.
            if ((bDropPrint == false) && (theForm.PCEnabled == false))
            {
                if (FormRunDatabase.DatabaseRunning == false)
                {
                    return true;
                }
            }

            // Works on a copy, so CommsTimeout (milliseconds, 5000 by default) gives the same
            // budget to every call. The budget is spent 20 ms per idle poll, as in LookForMessage.
            int originaltimeout = CommsTimeout;
            DataSize = 0;

            try
            {

                // Connects on demand using the IP and port text boxes; later calls reuse the
                // connection.
                if (printerClient == null || !printerClient.Connected)
                {
                    if (!OpenTCPPort(theForm.textBoxCurrentIP.Text, theForm.textBoxPort.Text))
                    {
                        throw new Exception("Connection problem");
                    }
                }

                // The whole outgoing frame is decoded as ASCII only so that it can be logged;
                // MessageString is cleared again right after.
                MessageString = System.Text.Encoding.ASCII.GetString(theBytes, 0, theBytes.Length);

                if ((bDropPrint == false) && (theForm.DiagForm != null)) theForm.DiagForm.AddRow(theForm.textBoxPC.Text, theForm.textBoxCurrentIP.Text, MessageString);

                MessageString = string.Empty;
                // The write is followed at once by the reply wait, so each call is one request and
                // response exchange.
                printerStream.Write(theBytes, 0, theBytes.Length);
                int bytesRead = 0;
                do
                {
                    if (printerStream.DataAvailable)
                    {
                        int space = Buffer.Length - bytesRead;
                        if (space <= 0)
                            return false;
                        bytesRead += printerStream.Read(Buffer, bytesRead, Math.Min(space, 32768));

                    }
                    else
                    {
                        Thread.Sleep(20);
                        originaltimeout -= 20;
                    }
                    if (bytesRead >= HeaderSize)
                    {
                        try
                        {
                            DataSize = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(Buffer, 5, CountSize));
                        }
                        catch
                        {
                            continue;
                        }
                        // Here the count must also leave room for the CRCSize bytes that follow
                        // the payload.
                        if (DataSize <= 0 || DataSize > Buffer.Length - HeaderSize - CRCSize)
                            return false;

                        // The reply is complete at 12 + DataSize + 2 bytes; for example, a count
                        // of 20 needs 34 bytes.
                        if (bytesRead >= (HeaderSize + DataSize + CRCSize))
                        {
                            if (Buffer[0] == HeaderStartChar)
                            {
                                break;
                            }
                            return false;
                        }
                    }
                }
                while (originaltimeout > 0);
                if (originaltimeout <= 0)
                {
                    return false;
                }

                if (!Raw)
                {
                    int errorType = 0;
                    // The CRC bytes after the payload are not decoded.
                    MessageString = System.Text.Encoding.ASCII.GetString(Buffer, HeaderSize, DataSize);
                    if (!bDropPrint)
                    {
                        // From here the reply handling matches LookForMessage: the prefixes pick
                        // the icon, "(47)" returns false, and an error either raises one popup or
                        // defers it.
                        if (MessageString.StartsWith("WARNING:"))
                        {
                            errorType = 1;
                            theForm.ErrorType = MessageBoxIcon.Warning;
                        }
                        if (MessageString.StartsWith("ERROR:"))
                        {
                            errorType = 2;
                            theForm.ErrorType = MessageBoxIcon.Error;
                        }
                        if (MessageString.Contains("(47)"))
                        {
                            return false;
                        }
                        if (errorType > 0)
                        {
                            if ((theForm.ShowPopupOnRestart == true) && (theForm.IsBackLightOff == true))
                            {
                                return false;
                            }

                            string line1 = string.Empty;
                            string line2 = string.Empty;
                            string line3 = string.Empty;

                            theForm.ConvertErrorMessage(MessageString, ref line3, ref line1, ref line2);

                            theForm.ErrorResult1 = line1;
                            theForm.ErrorResult2 = line2;

                            if (theForm.IsBackLightOff == false)
                            {
                                if (ErrorFlag == false)
                                {
                                    ErrorFlag = true;
                                    theForm.BeginInvoke(new EventHandler(theForm.ShowErrorPopup));
                                }
                            }
                            else
                            {
                                theForm.ShowPopupOnRestart = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageString = "1";
                    Raw = false;
                }
            }
            catch (Exception e)
            {
                // In drop-print mode the exception is dropped without any message. Otherwise the
                // form's PC interface is disabled and a popup is shown.
                if (bDropPrint == false)
                {
                    theForm.DisablePCInterface();
                    theForm.ShowPopupMessage("TCP/IP Communications Error", e.Message ?? "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // true is returned both for a completed reply and after a caught exception; false
            // comes only from the early exits above.
            return true;
        }


        /// <summary>
        /// Uses the fixed header "^RB.." plus a 7-digit count, 12 bytes in all, so the count sits
        /// at offsets 5 to 11. The count covers the ASCII command and the raw data; for example,
        /// "CMD" with 100 bytes gives "^RB..0000103".
        /// </summary>
        public void WriteMessageWithData(string strcommand, byte[] outBytes)
        {
            Byte[] commandBytes = System.Text.Encoding.ASCII.GetBytes(strcommand);

            string headerStr = string.Format("^RB..{0:0000000}", commandBytes.Length + outBytes.Length);
            Byte[] headerByte = System.Text.Encoding.ASCII.GetBytes(headerStr);
            Byte[] totalMsg = new byte[headerByte.Length + commandBytes.Length + outBytes.Length + 2];
            System.Array.Copy(headerByte, 0, totalMsg, 0, headerByte.Length);
            System.Array.Copy(commandBytes, 0, totalMsg, headerByte.Length, commandBytes.Length);
            System.Array.Copy(outBytes, 0, totalMsg, headerByte.Length + commandBytes.Length, outBytes.Length);
            totalMsg[totalMsg.Length - 2] = (byte)'&';
            totalMsg[totalMsg.Length - 1] = (byte)'%';
            PostMessage(totalMsg);
        }
    }
}
