/*
 * Diagnostics window for the print head link. It sends typed commands through FormMain.Form.Comms,
 * runs a raw TCP client against a form simulator, decodes .phd print head image files into a
 * bitmap, and keeps a grid of command traffic that can be saved and reloaded as tab-separated
 * text. The TCP client is asynchronous: receive callbacks run off the UI thread and hand text to
 * the UI through the shared ClientMemoString, ClientTextColor and ClientReceiveBuffer fields plus
 * BeginInvoke. A serial port can be watched for 'A' or 'B' bytes, and each one downloads the label
 * file named in textBoxClientLabel, optionally stepping through every file in its folder. The
 * constructor also fills the encoding and language lists and loads a panel layout from XML chosen
 * by head type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Data;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace TortaVan
{
    /// <summary>
    /// The form displays the diagnostics screen
    /// </summary>
    public partial class FormDiagnostics : Form
    {
        /// <summary>
        /// Counter for timerRepeatCommand_Tick. Its value modulo 3 picks which of the three
        /// simulator messages goes out next, and checkBoxCycleSend_Click sets it back to 0.
        /// </summary>
        public int RepeatCommand;

        /// <summary>
        /// Column positions in dataGridViewFull used by AddRow. They must match the column order
        /// Row, DateTime, SourceIP, Destination, Data declared below.
        /// </summary>
        private const int CellNumber = 0;
        private const int CellDate = 1;
        private const int CellSourceIP = 2;
        private const int CellDestIP = 3;
        private const int CellCommand = 4;

        /// <summary>
        /// Socket for the simulator link. It is null until the first connect and is replaced with a
        /// new socket on every connect.
        /// </summary>
        public Socket ClientTCPIP;
        /// <summary>
        /// Shared receive buffer: OnRecieveClientData fills it on a socket thread and ClientAddText
        /// reads it on the UI thread for the hex dump.
        /// </summary>
        public byte[] ClientReceiveBuffer = new byte[1024];
        /// <summary>
        /// Byte count of the last receive. Nonzero means a hex dump is still pending, which makes
        /// ClientUpdateMemo pause and ClientAddText print the bytes before resetting it to 0.
        /// </summary>
        public int ClientReceiveBufferLength;
        /// <summary>
        /// Text and colour waiting to be shown. ClientUpdateMemo stores them and ClientAddText
        /// reads them later on the UI thread, so it shows whatever the most recent call stored.
        /// </summary>
        public string ClientMemoString;
        /// <summary>
        /// Files in the label folder and the index of the current one, used when cycling files on
        /// serial signals.
        /// </summary>
        private string[] debugFileArray;
        private int debugFilePos;
        /// <summary>
        /// True while the serial port is being watched. It is toggled by
        /// buttonRepeatSendLabel_Click and checked by the DataReceived handler.
        /// </summary>
        private bool watchSerialSendLabel;
        public Color ClientTextColor;

        private int FoilSensorMinimum = -1;
        private int FoilSensorMaximum = -1;
        private string[] FoilsensorData;
        private const int FoilSensorDataStart = 0;

        private System.ComponentModel.IContainer components;
        private TabControl tabControlDiagnostics;
        private TabPage tabPagePCDiagnostics;
        private TabPage tabPageCommunications;
        private TextBox textBoxPHDHeader;
        private CheckBox checkBoxShrink;
        private Panel panelPrintheadData;
        private PictureBox pictureBoxPrintheadData;
        private ZenvotiaButton buttonListFiles;
        private ListBox listBoxPrintheadData;
        private TextBox textBoxPrintheadDataFile;
        private ZenvotiaButton buttonSave;
        private ZenvotiaButton buttonLoad;
        private ZenvotiaButton buttonClearFull;
        private TextBox textBoxSend;
        private DataGridView dataGridViewFull;
        private TabPage tabPageTCPIP;
        private ComboBox comboBoxSerialBaudrate;
        private ComboBox comboBoxSerialBatch;
        private CheckBox checkBoxCycleFiles;
        private Label labelClientActive;
        public TextBox textBoxClientLabel;
        private TextBox textBoxHEX;
        private RichTextBox richtextBoxClientMemo;
        private GroupBox groupBoxSend;
        public TextBox textBoxClientZenvotia3;
        private CheckBox checkBoxCycleSend;
        private Label labelClientHEX;
        private Label labelClientASCII;
        public TextBox textBoxConvertHEX;
        public TextBox textBoxConvertASCII;
        public TextBox textBoxClientHEX1;
        public TextBox textBoxClientZenvotia2;
        public TextBox textBoxClientZenvotia1;
        public TextBox textBoxClientALE;
        public TextBox textBoxClientData1;
        private GroupBox groupBoxClientTCP;
        private Label labelClientPort;
        public TextBox textBoxClientPort;
        private Label labelClientIP;
        public TextBox textBoxClientIP;
        public ZenvotiaButton buttonSend;
        private Timer timerRepeatCommand;
        private SerialPort serialPortDebug;
        private Label labelClientSendCounter;
        private Panel panelPHDControls;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn DateTime;
        private DataGridViewTextBoxColumn SourceIP;
        private DataGridViewTextBoxColumn Destination;
        private DataGridViewTextBoxColumn Data;
        private Panel panelTCPControls;
        private ZenvotiaButton buttonClientDisconnect;
        private ZenvotiaButton buttonClientConnect;
        private ZenvotiaButton buttonClientHEX1;
        private ZenvotiaButton buttonClientZenvotiaSend3;
        private ZenvotiaButton buttonClientZenvotiaSend2;
        private ZenvotiaButton buttonClientZenvotiaSend1;
        private ZenvotiaButton buttonRepeatSendLabel;
        private ZenvotiaButton buttonClientClear;
        private ZenvotiaButton buttonClientSendALE;
        private ZenvotiaButton buttonClientSendASCII;
        private TabPage tabPageXMLIssues;
        public ListBox listBoxXMLIssues;
        public CheckBox checkBoxDisplayXMLIssues;
        private ListBox listBoxRecent;
        public ZenvotiaButton buttonSearchXML;
        private TextBox textBoxXMLSearch;
        private Label labelUnicodePart;
        private Label labelASCIIPart;
        public TextBox textBoxUnicodePart;
        private ZenvotiaButton buttonDiagUnicodeMessage;
        public TextBox textBoxASCIIPart;
        public TextBox textBoxUpdateText2;
        public TextBox textBoxFieldNo2;
        private ZenvotiaButton buttonUpdateText;
        public TextBox textBoxUpdateText1;
        public TextBox textBoxFieldNo1;
        private ZenvotiaPanel PanelCommands;
        public ZenvotiaButton butttonClearXMLList;
        public ZenvotiaButton buttonSaveConerted;
        public ListBox ListBoxOutputEncoding;
        private TextBox textBoxCodePageNumber;
        public ListBox listBoxLanguageShorts;
        public ListBox listBoxLanguageCodePages;
        private TabPage tabPageTest;
        private ZenvotiaPanel panelTest;
        private Label label1;

        /// <summary>
        /// Initalises the form
        /// </summary>
        public FormDiagnostics()
        {
            // The designer controls must exist before the serial port combo and the encoding list
            // below are filled.
            InitializeComponent();

            EnumerateSerialPorts();
            // Items come from ConstructCodePageArray. DisplayMember and ValueMember name the
            // properties each item shows and yields, so SelectedValue gives the code page number.
            ListBoxOutputEncoding.DataSource = ConstructCodePageArray();
            ListBoxOutputEncoding.DisplayMember = "DisplayName";
            ListBoxOutputEncoding.ValueMember = "CodePageNum";
            ListBoxOutputEncoding.SelectedIndex = 39; // Find the string Windows-1252

            // Copy the language short names in their SupportedLanguages order, so index N here
            // lines up with index N in listBoxLanguageCodePages.
            for (int loop = 0; loop < FormMain.Form.SupportedLanguages.Items.Count; loop++)
            {
                listBoxLanguageShorts.Items.Add(FormMain.Form.SupportedLanguages.Items[loop].ToString());
            }
            // Listboxes are passed in by index, so keep them lined up so the index can be used to get the codepage 
            // associated with the language
            listBoxLanguageCodePages.Items.Add("1200"); //  UTF-16 as per Windows
            // Seventeen entries are added in all, each the same code page, so a language at index
            // 17 or higher has no code page entry here.
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");
            listBoxLanguageCodePages.Items.Add("1200");

            // Head type is tested before head model, so a thermal head gets the thermal layout
            // whatever its model. Only the thermal and Ti12 branches push values into the panel
            // with UpdatePage, and only when PC is enabled.
            if (FormMain.HeadType == Defs.Thermal)
            {
                /// Load in the thermal Diagnostics panels
                XMLParsing.LoadXMLFile(@"DiagnosticsThermal.XML", panelTest.Controls, true);
                if (FormMain.Form.PCEnabled)
                {
                    FormMain.Form.UpdatePage(panelTest.Controls);
                }
            }
            else if (FormMain.HeadModel == Defs.ModelTi12)
            {
                /// Load in the TIJ 2.5 Diagnostics panels
                XMLParsing.LoadXMLFile(@"DiagnosticsTij.XML", panelTest.Controls, true);
                if (FormMain.Form.PCEnabled)
                {
                    FormMain.Form.UpdatePage(panelTest.Controls);
                }
            }
            else
            {
                /// Load in the Inkjet Diagnostics panels
                XMLParsing.LoadXMLFile(@"DiagnosticsInkjet.XML", panelTest.Controls, true);
            }
        }

        /// <summary>
        /// Button has been clicked, test for robot commands
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Sends the typed command, then waits up to the comms timeout for a reply before the
            // text is recorded.
            FormMain.Form.Comms.WriteMessage(textBoxSend.Text);
            FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout);

            // Recent commands are kept newest first. A command already in the list is neither
            // added again nor moved to the top.
            if (!listBoxRecent.Items.Contains(textBoxSend.Text))
            {
                listBoxRecent.Items.Insert(0, textBoxSend.Text);
            }
        }

        private void textBoxSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the command, but only when the Send button is enabled. The click handler
            // is passed null event args, which it does not use.
            if (e.KeyChar == '\r' && buttonSend.Enabled)
            {
                buttonSend_Click(sender, null);
            }
        }

        /// <summary>
        /// Button has been clicked, Send message to form simulator
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonClientZenvotiaSend1_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxClientZenvotia1.Text.Length > 0)
                {
                    // The placeholders <CR>, <LF> and <ESC> become the real control characters.
                    // The message is then framed as "^R..." plus a seven-digit zero-padded length,
                    // the payload and "&%". For example "AB<CR>" becomes "AB\r", length 3, sent as
                    // "^R...0000003AB\r&%". The length counts characters after placeholder
                    // replacement. Any exception, such as sending before a connect, is swallowed.
                    string simulatorSend = textBoxClientZenvotia1.Text.Replace("<CR>", "\r").Replace("<LF>", "\n").Replace("<ESC>", string.Format("{0}", (char)0x1b));
                    string sendSim = string.Format("^R...{0:0000000}", simulatorSend.Length) + simulatorSend + "&%";
                    ClientTCPIP.Send(Encoding.ASCII.GetBytes(sendSim));
                    ClientUpdateMemo(sendSim, Color.DarkGreen);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A new directory has been entered, load all the printhead data files
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">The event parameters</param>
        private void textBoxPrintheadDataFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter (13) triggers a reload. The list is cleared first so it shows just
                // the *.phd files of the typed folder, and a bad path leaves it empty because the
                // exception is swallowed.
                if (e.KeyChar == 13)
                {
                    listBoxPrintheadData.Items.Clear();

                    // Get a list of files in the directory
                    string[] temp = Directory.GetFiles(textBoxPrintheadDataFile.Text, "*.phd");

                    // Add them to ListBox
                    listBoxPrintheadData.Items.AddRange(temp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connect to form simulator
        /// </summary>
        private void buttonClientConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // A socket still connected from an earlier connect is shut down in both
                // directions, given a 10 ms pause and closed before a new one is made.
                if (ClientTCPIP != null)
                {
                    if (ClientTCPIP.Connected)
                    {
                        ClientTCPIP.Shutdown(SocketShutdown.Both);
                        System.Threading.Thread.Sleep(10);
                        ClientTCPIP.Close();
                    }
                }

                // Address and port are checked before any socket is created. A bad value throws
                // here and the catch below shows it in a message box.
                if (!IPAddress.TryParse(textBoxClientIP.Text, out IPAddress myIP))
                {
                    throw new Exception("Invalid IP address");
                }

                if (!int.TryParse(textBoxClientPort.Text, out int port))
                    throw new Exception("Invalid port number");

                ClientTCPIP = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IPEndPoint epServer = new IPEndPoint(myIP, port);
                // Connects asynchronously, and OnClientConnect runs on a callback thread when the
                // attempt ends. The send group and Disconnect button are enabled at once, before
                // the outcome is known, so a failure only shows up later in the memo.
                ClientTCPIP.Blocking = false;
                AsyncCallback onconnect = new AsyncCallback(OnClientConnect);
                ClientTCPIP.BeginConnect(epServer, onconnect, ClientTCPIP);
                groupBoxSend.Enabled = true;
                buttonClientConnect.Enabled = false;
                buttonClientDisconnect.Enabled = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Try to connect to the client
        /// </summary>
        /// <param name="asyncResult">result of login</param>
        public void OnClientConnect(IAsyncResult asyncResult)
        {
            // BeginConnect passed the socket as the async state, so this is the socket that made
            // the attempt.
            Socket serverSocket = (Socket)asyncResult.AsyncState;

            try
            {
                // Only a connected socket starts the receive loop; otherwise a failure line is
                // written to the memo.
                if (serverSocket.Connected)
                {
                    try
                    {
                        ClientSetupReceiveCallback(serverSocket);
                        ClientUpdateMemo("Connected..", Color.Red);
                    }
                    catch
                    {
                        ClientUpdateMemo("Setup Receive Callback failed!", Color.Red);
                    }
                }
                else
                {
                    ClientUpdateMemo("Unable to connect", Color.Red);
                }
            }
            catch
            {
                ClientUpdateMemo("Unusual error during Connect!", Color.Red);
            }
        }

        /// <summary>
        /// Update the memo with the data received
        /// </summary>
        /// <param name="theText">Text to display</param>
        /// <param name="theColor">Colour of the text</param>
        public void ClientUpdateMemo(string theText, Color theColor)
        {
            if (ClientReceiveBufferLength != 0)
            {
                // Allow time for display if HEX so that the two can line up
                System.Threading.Thread.Sleep(100);
            }

            // Called on socket callback threads as well as the UI thread. The text and colour are
            // parked in fields and drawn later by ClientAddText through BeginInvoke, which queues
            // the call on the form's UI thread without waiting for it.
            ClientTextColor = theColor;
            ClientMemoString = theText;

            this.BeginInvoke(new EventHandler(ClientAddText));
        }

        /// <summary>
        /// Add the text received in the client memo
        /// </summary>
        /// <param name="s">Data sender</param>
        /// <param name="e">Event params</param>
        public void ClientAddText(object s, EventArgs e)
        {
            try
            {
                AppendText(richtextBoxClientMemo, ClientMemoString, ClientTextColor);

                // Blue marks received data, set by OnRecieveClientData, so only received text gets
                // a hex line. Each byte is written as two upper-case hex digits, for example bytes
                // 0x4F 0x4B give "4F4B".
                if (ClientTextColor == Color.Blue)
                {
                    if (ClientReceiveBufferLength > 0)
                    {
                        short hexValue;

                        for (int loop = 0; loop < ClientReceiveBufferLength; loop++)
                        {
                            hexValue = ClientReceiveBuffer[loop];
                            textBoxHEX.Text += hexValue.ToString("X2");
                        }
                        textBoxHEX.Text += "\r\n";
                        // Resetting the count ends the pending hex dump, so later ClientUpdateMemo
                        // calls no longer pause.
                        ClientReceiveBufferLength = 0;
                    }
                }
            }
            finally
            {
                // Runs after every memo update, so the "Disconnected" message sent after the peer
                // closes also returns the buttons to the not-connected state.
                if (!ClientTCPIP.Connected)
                {
                    groupBoxSend.Enabled = false;
                    buttonClientConnect.Enabled = true;
                    buttonClientDisconnect.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Add the text to the memo
        /// </summary>
        public void AppendText(RichTextBox box, string text, Color color)
        {
            // An empty selection at the end, given the colour, makes the appended text take that
            // colour. CR LF pairs inside the text are removed and one CR LF is added at the end,
            // and the box's own colour is restored afterwards.
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.AppendText(text.Replace("\r\n", String.Empty));
            box.AppendText("\r\n");
            box.SelectionColor = box.ForeColor;
        }

        /// <summary>
        /// Receive the Client's data
        /// </summary>
        /// <param name="sock">Socket for the amended data</param>
        public void ClientSetupReceiveCallback(Socket sock)
        {
            try
            {
                AsyncCallback http_onrecieve = new AsyncCallback(OnRecieveClientData);
                // At most Length - 1 (1023) bytes are read, so OnRecieveClientData always has room
                // to write a zero byte just after the data. OnRecieveClientData calls this again
                // after each read, which forms the receive loop.
                sock.BeginReceive(ClientReceiveBuffer, 0, ClientReceiveBuffer.Length - 1, SocketFlags.None, http_onrecieve, sock);
            }
            catch
            {
                ClientUpdateMemo("Setup receive callback failed!", Color.Red);
            }
        }

        /// <summary>
        /// Read the incoming data
        /// </summary>
        public void OnRecieveClientData(IAsyncResult asyncResult)
        {
            Socket server = (Socket)asyncResult.AsyncState;

            try
            {
                // EndReceive gives the byte count, and a count of zero means the peer closed the
                // connection.
                ClientReceiveBufferLength = server.EndReceive(asyncResult);

                if (ClientReceiveBufferLength > 0)
                {
                    // A zero byte is written after the data. The whole 1024-byte buffer is then
                    // decoded as ASCII and shown in blue, and only then is the next receive
                    // posted.
                    ClientReceiveBuffer[ClientReceiveBufferLength] = 0;
                    ClientUpdateMemo(Encoding.ASCII.GetString(ClientReceiveBuffer), Color.Blue);
                    ClientSetupReceiveCallback(server);
                }
                else
                {
                    ClientUpdateMemo("Disconnected", Color.Red);
                    // On close the socket is shut down and closed and no further receive is
                    // posted, which ends the loop. Exceptions here are swallowed.
                    server.Shutdown(SocketShutdown.Both);
                    server.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button has been clicked, send the data to the simulator
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonClientSend1_Click(object sender, EventArgs e)
        {
            // Sends the text as plain ASCII, with no framing and no placeholder replacement,
            // unlike the Zenvotia buttons.
            if (textBoxClientData1.Text.Length > 0)
            {
                ClientTCPIP.Send(Encoding.ASCII.GetBytes(textBoxClientData1.Text));
                ClientUpdateMemo(textBoxClientData1.Text, Color.DarkGreen);
            }
        }

        /// <summary>
        /// Disconnect from the form simulator
        /// </summary>
        private void buttonClientDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Disconnect(true) leaves the socket reusable. Any error, including having no
                // socket yet, is ignored and the controls are reset anyway, which also stops the
                // repeat timer.
                ClientTCPIP.Disconnect(true);
            }
            catch
            {
            }
            groupBoxSend.Enabled = false;
            buttonClientConnect.Enabled = true;
            buttonClientDisconnect.Enabled = false;
            checkBoxCycleSend.Checked = false;
            timerRepeatCommand.Enabled = false;
        }

        /// <summary>
        /// Cycle send the three buttons
        /// </summary>
        private void timerRepeatCommand_Tick(object sender, EventArgs e)
        {
            // Round robin over the three simulator messages: ticks with RepeatCommand 0, 1, 2, 3
            // send messages 1, 2, 3, 1. An empty box still uses up its tick, so nothing goes out
            // on that tick.
            if (RepeatCommand % 3 == 0)
            {
                if (textBoxClientZenvotia1.Text.Length > 0)
                {
                    buttonClientZenvotiaSend1_Click(sender, e);
                }
            }
            else if (RepeatCommand % 3 == 1)
            {
                if (textBoxClientZenvotia2.Text.Length > 0)
                {
                    buttonClientZenvotiaSend2_Click(sender, e);
                }
            }
            else
            {
                if (textBoxClientZenvotia3.Text.Length > 0)
                {
                    buttonClientZenvotiaSend3_Click(sender, e);
                }
            }
            // Incremented on every tick, whether or not anything was sent.
            RepeatCommand++;
        }

        /// <summary>
        /// Clear simulator data in memo and HEX box
        /// </summary>
        private void buttonClientClear_Click(object sender, EventArgs e)
        {
            // Clears both received-text views; the traffic grid is not touched.
            richtextBoxClientMemo.Text = String.Empty;
            textBoxHEX.Text = String.Empty;
        }

        /// <summary>
        /// Button has been clicked, send the data to the simulator
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonClientSend2_Click(object sender, EventArgs e)
        {
            // Works like buttonClientSend1_Click but for the ALE box: plain ASCII with no framing.
            if (textBoxClientALE.Text.Length > 0)
            {
                ClientTCPIP.Send(Encoding.ASCII.GetBytes(textBoxClientALE.Text));
                ClientUpdateMemo(textBoxClientALE.Text, Color.DarkGreen);
            }
        }

        /// <summary>
        /// Button has been clicked, send data to the printhead
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonUpdateText_Click(object sender, EventArgs e)
        {
            // The field number is embedded in an ASCII header ending in "UNICODE_TEXT=", and the
            // text box content is passed separately as the Unicode part, with the extra true
            // argument given to WriteUnicodeMessage.
            FormMain.Form.Comms.WriteUnicodeMessage("UPDATE_TEXT_FIELD " + textBoxFieldNo1.Text + "\r\nUNICODE_TEXT=", textBoxUpdateText1.Text, true);
        }

        /// <summary>
        /// Convert a HEX string and then send
        /// </summary>
        private void ConvertAndSendHex(string theString)
        {
            // Each pair of characters becomes one byte, for example "41420D" gives 0x41 0x42 0x0D.
            // Output is capped at 1024 bytes, that is 2048 input characters.
            byte[] hexBytes = new byte[1024];
            int hexIndex = 0;

            try
            {
                // With an odd length, reading loop + 1 past the end throws on the last lone
                // character. Any exception ends the conversion, and the bytes built so far are
                // still sent below.
                for (int loop = 0; loop < theString.Length; loop += 2)
                {
                    hexBytes[hexIndex++] = (byte)MiscUtils.ConvertToHex((byte)theString[loop], (byte)theString[loop + 1]);
                }
            }
            catch
            {
                // Ignore all conversion errors
            }
            // Only the first hexIndex bytes are sent, so unused buffer space never goes out. The
            // memo shows the hex text, not the bytes.
            ClientTCPIP.Send(hexBytes, hexIndex, SocketFlags.None);
            ClientUpdateMemo(theString, Color.DarkGreen);
        }

        /// <summary>
        /// Convert the HEX into ASCII and send
        /// </summary>
        private void buttonClientHEX1_Click(object sender, EventArgs e)
        {
            if (textBoxClientHEX1.Text.Length > 0)
            {
                // Upper-cased first, so lower-case hex digits reach MiscUtils.ConvertToHex as
                // upper case.
                ConvertAndSendHex(textBoxClientHEX1.Text.ToUpper());
            }
        }

        /// <summary>
        /// Convert the generic ASCII into HEX
        /// </summary>
        private void textBoxConvertASCII_TextChanged(object sender, EventArgs e)
        {
            // Rebuilt from scratch on every change. Each character's UTF-16 value is written with
            // at least two hex digits, so "OK" gives "4F4B", but a character above 0xFF, such as
            // the euro sign 0x20AC, gives four digits.
            var theString = textBoxConvertASCII.Text;
            textBoxConvertHEX.Text = String.Empty;

            short hexValue;

            for (int loop = 0; loop < theString.Length; loop++)
            {
                hexValue = (short)theString[loop];
                textBoxConvertHEX.Text += hexValue.ToString("X2");
            }
        }

        /// <summary>
        /// Fills the batch port combo with the machine's serial port names and selects the first.
        /// With no ports, setting SelectedIndex to 0 throws and the exception is swallowed, leaving
        /// the combo empty.
        /// </summary>
        private void EnumerateSerialPorts()
        {
            try
            {
                comboBoxSerialBatch.Items.Clear();
                string[] serialPortArray = SerialPort.GetPortNames();

                if (serialPortArray.Length >= 0)
                {
                    foreach (string serialPort in serialPortArray)
                    {
                        comboBoxSerialBatch.Items.Add(serialPort);
                    }
                }
                comboBoxSerialBatch.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serial Port opened by the Automation app. Now receiving comms
        /// </summary>
        private void serialPortDebug_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a serial port worker thread, not the UI thread. When not watching, the bytes
            // are not read and stay in the port's input buffer.
            int bytes = serialPortDebug.BytesToRead;
            byte[] buffer = new byte[bytes];

            // Only interestedin an Automation timing signal
            if (watchSerialSendLabel)
            {
                serialPortDebug.Read(buffer, 0, bytes);

                for (int loop = 0; loop < bytes; loop++)
                {
                    // Each 'A' or 'B' byte queues its own send on the UI thread, so a read holding
                    // "AB" sends twice. All other bytes are dropped.
                    if (buffer[loop] == 'A' || buffer[loop] == 'B')
                    {
                        this.BeginInvoke(new EventHandler(SerialReceivedSendLabel));
                    }
                }
            }
        }

        /// <summary>
        /// Interrupt received, move onto the next file and send it
        /// </summary>
        public void SerialReceivedSendLabel(object s, EventArgs e)
        {
            // Advances to the next file before sending and wraps to 0 at the end: with 3 files at
            // position 2, ++ gives 3, which wraps to 0. The position starts at 0 and is
            // incremented first, so the first signal sends the second file. If no file list was
            // loaded the exception is swallowed and the label path is kept.
            if (checkBoxCycleFiles.Checked)
            {
                try
                {
                    if (++debugFilePos >= debugFileArray.Length)
                    {
                        debugFilePos = 0;
                    }
                    textBoxClientLabel.Text = debugFileArray[debugFilePos];
                }
                catch
                {
                }
            }

            string theLabel = textBoxClientLabel.Text;

            // Only an existing file is sent; otherwise nothing changes, not even the status label.
            // Refresh paints "File found" before DownloadFile runs on this UI thread.
            if (File.Exists(theLabel))
            {
                labelClientActive.Text = "File found";
                labelClientActive.Refresh();
                FormMain.Form.DownloadFile(theLabel, FormMain.Form.Comms);
                labelClientActive.Text = "File sent";
                // The counter exists only as label text: it is parsed, incremented and written
                // back, and it starts at "0" when watching begins.
                labelClientSendCounter.Text = Convert.ToString(Convert.ToInt32(labelClientSendCounter.Text) + 1);
            }
        }

        /// <summary>
        /// Cycle files Checkbox toggled
        /// </summary>
        private void checkBoxCycleFiles_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxCycleFiles.Checked)
                {
                    // Takes every file in the folder of the current label path, not only label
                    // files, and restarts at position 0. A bad or empty path is swallowed and
                    // leaves the old list in place.
                    debugFileArray = Directory.GetFiles(Path.GetDirectoryName(textBoxClientLabel.Text));
                    debugFilePos = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggle the repeat button
        /// </summary>
        private void buttonRepeatSendLabel_Click(object sender, EventArgs e)
        {
            try
            { 
                // Toggles watching. Stopping clears the flag and closes the port. Starting reloads
                // the file list through checkBoxCycleFiles_CheckedChanged, resets the counter and
                // sets the flag, then opens the port with the chosen name and baud rate. Any
                // failure is swallowed.
                if (watchSerialSendLabel)
                {
                    watchSerialSendLabel = false;
                    labelClientActive.Text = "Inactive";
                    serialPortDebug.Close();
                }
                else
                {
                    checkBoxCycleFiles_CheckedChanged(null, null);
                    labelClientSendCounter.Text = "0";
                    watchSerialSendLabel = true;
                    labelClientActive.Text = "Active";
                    serialPortDebug.PortName = comboBoxSerialBatch.Text;
                    serialPortDebug.BaudRate = Convert.ToInt32(comboBoxSerialBaudrate.Text);
                    serialPortDebug.Open();
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Button has been clicked, Send message to form simulator
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonClientZenvotiaSend2_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxClientZenvotia2.Text.Length > 0)
                {
                    // Uses the same framing as buttonClientZenvotiaSend1_Click, for the second
                    // message box.
                    string simulatorSend = textBoxClientZenvotia2.Text.Replace("<CR>", "\r").Replace("<LF>", "\n").Replace("<ESC>", string.Format("{0}", (char)0x1b));
                    string sendSim = string.Format("^R...{0:0000000}", simulatorSend.Length) + simulatorSend + "&%";
                    ClientTCPIP.Send(Encoding.ASCII.GetBytes(sendSim));
                    ClientUpdateMemo(sendSim, Color.DarkGreen);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button has been clicked, Send message to form simulator
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonClientZenvotiaSend3_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxClientZenvotia3.Text.Length > 0)
                {
                    // Uses the same framing as buttonClientZenvotiaSend1_Click, for the third
                    // message box.
                    string simulatorSend = textBoxClientZenvotia3.Text.Replace("<CR>", "\r").Replace("<LF>", "\n").Replace("<ESC>", string.Format("{0}", (char)0x1b));
                    string sendSim = string.Format("^R...{0:0000000}", simulatorSend.Length) + simulatorSend + "&%";
                    ClientTCPIP.Send(Encoding.ASCII.GetBytes(sendSim));
                    ClientUpdateMemo(sendSim, Color.DarkGreen);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Press event on a listbox. Load the image and get the header details
        /// </summary>
        private void listBoxPrintheadData_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { 
                // Opens the selected path. With no selection or an unreadable file the exception
                // is swallowed and the previous image stays shown.
                using (FileStream fs = File.Open(listBoxPrintheadData.SelectedItem.ToString(), FileMode.Open))
                {
                    // Extract the header information
                    byte[] buffer = new System.IO.BinaryReader(fs).ReadBytes(10);

                    // Extract the compressed bitmap data
                    byte[] buffer2 = new System.IO.BinaryReader(fs).ReadBytes((int)fs.Length - 10);

                    // Uncompress the data into the bitmap
                    byte[] buffer3 = new byte[5000000];
                    // The file starts with a 10-byte header. Byte 0 is shown as the ID and bit
                    // 0x80 of byte 1 as the RLE flag. Bytes 2 to 9 hold width, height, x and y as
                    // big-endian 16-bit values, so bytes 0x01 0x40 give 320.
                    int width = (buffer[2] << 8) + buffer[3];
                    int height = (buffer[4] << 8) + buffer[5];
                    int x = (buffer[6] << 8) + buffer[7];
                    int y = (buffer[8] << 8) + buffer[9];

                    textBoxPHDHeader.Text = string.Format("ID{0,10}\r\nRLE{1,10}\r\nW{2,10}\r\nH{3,10}\r\nX{4,10}\r\nY{5,10}\r\n", buffer[0].ToString(), ((buffer[1] & 0x80) != 0) ? "TRUE" : "FALSE", width.ToString(), height.ToString(), x.ToString(), y.ToString());

                    // LossLess.RLE_Uncompress writes into the fixed 5,000,000-byte buffer3, which
                    // the loop below reads as one byte per 8 vertical pixels.
                    LossLess.RLE_Uncompress(buffer2, buffer3, buffer2.Length);

                    // Now convert the uncompressed data into a bitmap
                    byte check;
                    // The bitmap is height pixels wide and width pixels tall, so each column of
                    // the data becomes one bitmap row. Each pixel takes 4 bytes, hence the shift
                    // by 2.
                    var bitmap = new Bitmap(height, width, PixelFormat.Format32bppRgb);

                    byte[] pixels = new byte[(height * width) << 2];

                    // Create an array with all white pixels
                    for (int loop = 0; loop < pixels.Length; loop++)
                    {
                        // Every byte starts at 255 (white), including the fourth byte of each
                        // pixel, which the loop below never clears.
                        pixels[loop] = 255;
                    }

                    // Now check each bit in the buffer, and clear the appropriate pixel
                    int buffer3Pos = 0;
                    int xPos;
                    // For data column x, xPos is the first pixel of bitmap row x, and each data
                    // byte covers 8 consecutive pixels starting at y. The most significant bit is
                    // the first pixel: 0x80 clears offset + 0 and 0x01 clears offset + 28, that is
                    // pixel y + 7. A set bit turns its pixel black.
                    for (x = 0; x < width; x++)
                    {
                        xPos = x * height;
                        for (y = 0; y < height; y += 8)
                        {
                            check = buffer3[buffer3Pos++];
                            int offset = (xPos + y) << 2;

                            // Each pixel is 32bits, but only the first 24 are relavent
                            for (int count = 0; count < 3; count++)
                            {
                                // count 0 to 2 clears the three colour bytes of the pixel and
                                // leaves the fourth byte alone.
                                if ((check & 0x01) == 0x01)
                                    pixels[count + offset + 28] = 0;

                                if ((check & 0x02) == 0x02)
                                    pixels[count + offset + 24] = 0;

                                if ((check & 0x04) == 0x04)
                                    pixels[count + offset + 20] = 0;

                                if ((check & 0x08) == 0x08)
                                    pixels[count + offset + 16] = 0;

                                if ((check & 0x10) == 0x10)
                                    pixels[count + offset + 12] = 0;

                                if ((check & 0x20) == 0x20)
                                    pixels[count + offset + 8] = 0;

                                if ((check & 0x40) == 0x40)
                                    pixels[count + offset + 4] = 0;

                                if ((check & 0x80) == 0x80)
                                    pixels[count + offset] = 0;
                            }
                        }
                    }

                    // The pixel array is copied straight over the locked bits. This matches
                    // because, with 32-bit pixels, each row's stride is exactly 4 times the bitmap
                    // width.
                    var data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    System.Runtime.InteropServices.Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
                    bitmap.UnlockBits(data);

                    // The old image is disposed only after the picture box holds the new one.
                    var old = pictureBoxPrintheadData.Image;
                    pictureBoxPrintheadData.Image = bitmap;

                    if (checkBoxShrink.Checked)
                    {
                        // Shrink scales the box so the bitmap fits the panel height less 10
                        // pixels: a 600-pixel-high bitmap in a 310-pixel panel gives ratio 2 and a
                        // box at half size. Otherwise the box takes the bitmap's own size.
                        double rectRatio = (double)bitmap.Height / (panelPrintheadData.Height - 10);

                        pictureBoxPrintheadData.SizeMode = PictureBoxSizeMode.StretchImage;
                        pictureBoxPrintheadData.Width = (int)(bitmap.Width / rectRatio);
                        pictureBoxPrintheadData.Height = (int)(bitmap.Height / rectRatio);
                    }
                    else
                    {
                        pictureBoxPrintheadData.SizeMode = PictureBoxSizeMode.Normal;
                        pictureBoxPrintheadData.Width = bitmap.Width;
                        pictureBoxPrintheadData.Height = bitmap.Height;
                    }

                    if (old != null)
                    {
                        old.Dispose();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checkbox toggled. Enable or disable the timer
        /// </summary>
        /// <param name="sender">holds the object sender</param>
        /// <param name="e">holds the click event</param>
        private void checkBoxCycleSend_Click(object sender, EventArgs e)
        {
            // Starts or stops the cycle, and each start begins again with message 1.
            timerRepeatCommand.Enabled = checkBoxCycleSend.Checked;
            RepeatCommand = 0;
        }

        /// <summary>
        /// Lets the user pick a folder, starting from the main form's labels directory, then lists
        /// its *.phd files the same way the Enter key in textBoxPrintheadDataFile does.
        /// </summary>
        private void buttonListFiles_Click(object sender, EventArgs e)
        {
            textBoxPrintheadDataFile.Text = MoreFile.SelectUserFolder(FormMain.Form.labelLabelsDirectory.Text, FormMain.Form.textBoxLabelsDirectory.Text);
            listBoxPrintheadData.Items.Clear();

            // Get a list of files in the directory
            string[] temp = Directory.GetFiles(textBoxPrintheadDataFile.Text, "*.phd");

            // Add them to ListBox
            listBoxPrintheadData.Items.AddRange(temp);
        }

        /// <summary>
        /// Adds one traffic row. The number cell gets RowCount - 1 read after the add, and the time
        /// uses "hh", a 12-hour clock without AM or PM.
        /// </summary>
        public void AddRow(string source, string destination, string command)
        {
            int n = dataGridViewFull.Rows.Add();
            dataGridViewFull.Rows[n].Cells[CellNumber].Value = (dataGridViewFull.RowCount - 1);
            dataGridViewFull.Rows[n].Cells[CellNumber].Style.BackColor = Color.WhiteSmoke;
            dataGridViewFull.Rows[n].Cells[CellDate].Style.BackColor = Color.LightGoldenrodYellow;
            dataGridViewFull.Rows[n].Cells[CellDate].Value = System.DateTime.Now.ToString("hh:mm:ss.ff dd/MM/yyyy");
            dataGridViewFull.Rows[n].Cells[CellSourceIP].Value = source;
            dataGridViewFull.Rows[n].Cells[CellDestIP].Value = destination;

            // Auto layout depending on the orientation
            if (FormMain.Form.textBoxPC.Text == source)
            {
                dataGridViewFull.Rows[n].Cells[CellSourceIP].Style.BackColor = Color.AliceBlue;
                dataGridViewFull.Rows[n].Cells[CellDestIP].Style.BackColor = Color.MistyRose;
            }
            else
            {
                dataGridViewFull.Rows[n].Cells[CellSourceIP].Style.BackColor = Color.MistyRose;
                dataGridViewFull.Rows[n].Cells[CellDestIP].Style.BackColor = Color.AliceBlue;
            }
            dataGridViewFull.Rows[n].Cells[CellCommand].Style.BackColor = Color.Ivory;

            // The command is shown up to 512 characters and stops at the first control character
            // other than CR or LF, so "PRINT" followed by an ESC shows as "PRINT". The cell holds
            // the StringBuilder itself, which the grid and ExportFile show through ToString.
            var theDisplay = new StringBuilder(string.Empty, 1);
            var len = command.Length < 512 ? command.Length : 512;
            for (int loop = 0; loop < len; loop++)
            {
                var theChar = (int)command[loop];
                if (theChar < 0x20 && theChar != '\r' && theChar != '\n')
                    break;
                theDisplay.Append(command[loop]);
            }
            dataGridViewFull.Rows[n].Cells[CellCommand].Value = theDisplay;
        }

        /// <summary>
        /// Button has been clicked, send the ASCII part followed by the Unicode part to the printer
        /// </summary>
        private void buttonDiagUnicodeMessage_Click(object sender, EventArgs e)
        {
            // The ASCII and Unicode parts go to WriteUnicodeMessage as two separate strings, in
            // that order.
            FormMain.Form.Comms.WriteUnicodeMessage(textBoxASCIIPart.Text, textBoxUnicodePart.Text);
        }

        /// <summary>
        /// List every layout file line holding the search text
        /// </summary>
        private void buttonSearchXML_Click(object sender, EventArgs e)
        {
            // Results are added to listBoxXMLIssues, which butttonClearXMLList empties.
            XMLParsing.SearchXML(textBoxXMLSearch.Text, listBoxXMLIssues);
        }

        private void butttonClearXMLList_Click(object sender, EventArgs e)
        {
            listBoxXMLIssues.Items.Clear();
        }

        private void buttonClearFull_Click(object sender, EventArgs e)
        {
            dataGridViewFull.Rows.Clear();
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            LoadTable(dataGridViewFull);
        }

        /// <summary>
        /// Asks for a file, starting in the application folder, and replaces the grid's rows with
        /// its contents; cancelling leaves the grid as it is. The files are tab-separated, as
        /// ExportFile writes them, although the filter offers .csv.
        /// </summary>
        public void LoadTable(DataGridView theGrid)
        {
            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Title = "Select file";
            sfd.InitialDirectory = FormMain.AppPath;
            sfd.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ImportFile(sfd.FileName, theGrid, false);
            }
            return;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveTable(dataGridViewFull);
        }

        /// <summary>
        /// Asks for a target file, suggesting Commands01.csv in the application folder, and writes
        /// the grid with ExportFile; cancelling writes nothing.
        /// </summary>
        public void SaveTable(DataGridView theGrid)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.InitialDirectory = FormMain.AppPath;
            sfd.FileName = "Commands01.csv";
            sfd.Filter = "Comma separated values (*.csv)|*.csv|All files (*.*)|*.*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ExportFile(sfd.FileName, theGrid);
            }
            return;
        }

        /// <summary>
        /// Reads a file written by ExportFile back into the grid: the first line holds the column
        /// headers and is skipped, each later line is one row of tab-separated cells. A line with
        /// fewer fields leaves the last cells empty, and fields beyond the grid's columns, such as
        /// the empty one after ExportFile's trailing tab, are dropped.
        /// </summary>
        /// <param name="loadFilename">The file to read</param>
        /// <param name="theGrid">The grid to fill</param>
        /// <param name="append">False clears the grid first, true adds the rows after those shown</param>
        private void ImportFile(string loadFilename, DataGridView theGrid, bool append)
        {
            if (!append)
            {
                theGrid.Rows.Clear();
            }

            using (StreamReader s = new StreamReader(loadFilename))
            {
                // The header line names the columns, which the grid already has
                string line = s.ReadLine();

                while ((line = s.ReadLine()) != null)
                {
                    // Blank lines are skipped, so they never add empty rows.
                    if (line.Length == 0)
                    {
                        continue;
                    }

                    // A tab inside a saved cell value splits it here into two cells.
                    string[] fields = line.Split('\t');
                    int n = theGrid.Rows.Add();

                    for (int loop = 0; loop < theGrid.Columns.Count && loop < fields.Length; loop++)
                    {
                        theGrid.Rows[n].Cells[loop].Value = fields[loop];
                    }
                }
            }
        }

        // Separator character processing
        private void ExportFile(string saveFilename, DataGridView theGrid)
        {
            // StreamWriter overwrites any existing file. Header names go tab-separated on the
            // first line, which ImportFile skips.
            using (StreamWriter s = new StreamWriter(saveFilename))
            {
                // For each column, print out the header
                for (int loop = 0; loop < theGrid.Columns.Count; loop++)
                {
                    s.Write(theGrid.Columns[loop].HeaderText);
                    if (loop != theGrid.Columns.Count)
                        s.Write("\t");
                }
                s.Write(s.NewLine);

                // Now write absolute data
                foreach (DataGridViewRow row in theGrid.Rows)
                {
                    // Display each row
                    for (int loop = 0; loop < theGrid.Columns.Count; loop++)
                    {
                        string temp;

                        if (row.Cells[loop].Value != null)
                        {
                            temp = row.Cells[loop].Value.ToString();
                        }
                        else
                        {
                            temp = String.Empty;
                        }

                        // Line breaks in a cell become spaces so each row stays on one line, which
                        // ImportFile needs because it reads one row per line. Tabs in a value are
                        // kept as they are.
                        temp = temp.Replace('\r', ' ');
                        temp = temp.Replace('\n', ' ');
                        s.Write(temp);

                        if (loop != theGrid.Columns.Count)
                            s.Write("\t");
                    }
                    s.Write(s.NewLine);
                }

                // Flushes before the using block disposes the writer.
                s.Flush();
            }
        }
    }
}
