/*
 * Runs a database print job on a background thread and shows its progress in a status label. The
 * timer tick starts a worker that opens a TCP connection from the static address and port, then
 * repeatedly has FormMain.Form.DownloadFile send the next record from DatabaseFile. After each
 * send it polls Comms until a reply contains NEXT_RECORD, stopping when DownloadFile returns false
 * or Stop sets databaseStop. The port is closed and DatabaseRunning cleared however the worker
 * ends.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormRunDatabase : Form
    {
        public DataLayer Comms;
        Thread databaseThread;
        /// <summary>
        /// Static job settings read by the worker, so they must be set before the first timer tick
        /// starts it.
        /// </summary>
        public static string DatabasePort = string.Empty;
        public static string DatabaseIPAddress = string.Empty;
        public static bool DatabaseRunning = false;
        public static string DatabaseFile = string.Empty;
        /// <summary>
        /// AutoRowCount and AutoRowLeft only feed the progress text here: with 10 and 7 the label
        /// shows 3 / 10.
        /// </summary>
        public static int AutoRowCount = 0;
        public static int AutoRowLeft = 0;

        /// <summary>
        /// Shared by both threads: the Stop button sets it to end the loops, and the worker sets it
        /// when no record remains.
        /// </summary>
        private bool databaseStop;

        public FormRunDatabase()
        {
            InitializeComponent();
            timerStartThread.Enabled = true;
            Comms = new DataLayer(FormMain.Form, false);
            Comms.Buffer = new byte[2000000];
        }

        private void PositiveMessage(string AddMessage)
        {
            labelAuto.Text = AddMessage;
            labelAuto.ForeColor = Color.DarkGreen;
            this.Refresh();
            this.Invalidate();
        }

        private void ErrorMessage(string AddMessage)
        {
            labelAuto.Text = AddMessage;
            labelAuto.ForeColor = Color.Red;
            this.Refresh();
            this.Invalidate();
        }

        void LogMessage(string AddMessage)
        {
            
        }

        private void timerStartThread_Tick(object sender, EventArgs e)
    {
        // Turned off first so the tick fires once and only one worker thread is started.
        timerStartThread.Enabled = false;
        databaseThread = new Thread(SendDatabaseLabels);
        databaseThread.Start();
    }
        private void SendDatabaseLabels()
        {
            try
            {
                int labelCount = 0;
                timerStartThread.Enabled = false;

                if (Comms.OpenTCPPort(DatabaseIPAddress,DatabasePort))
                {
                    // Label updates run on the UI thread through Invoke, because the worker thread
                    // may not touch controls directly.
                    this.Invoke(new Action(() =>
                    {
                       PositiveMessage("Connected to " + DatabaseIPAddress + "  " + DatabasePort);
                    }));

                    if (File.Exists(DatabaseFile))
                    {
                        databaseStop = false;
                        do
                        {
                            // A false result is taken as the end of the records.
                            if (FormMain.Form.DownloadFile(DatabaseFile, Comms))
                            {
                                this.Invoke(new Action(() =>
                                {
                                    PositiveMessage("Database printing. Current Record : " + 
                                        (AutoRowCount - AutoRowLeft).ToString() + " / " + AutoRowCount.ToString());
                                }));

                                labelCount++;
                                do
                                {
                                    Application.DoEvents();
                                    Thread.Sleep(10);
                                    Comms.LookForMessage(300);
                                    if (Comms.MessageString != "" && Comms.MessageString != "OK")
                                    {
                                        LogMessage(Comms.MessageString);
                                    }
                                } while (!Comms.MessageString.Contains("NEXT_RECORD") && !databaseStop);
                                // Cleared so the next record's wait does not end at once on the
                                // old NEXT_RECORD reply.
                                Comms.MessageString = string.Empty;
                            }
                            else
                            {
                                this.Invoke(new Action(() =>
                                {
                                    PositiveMessage("Database printing completed");
                                }));
                                databaseStop = true;
                            }
                        } while (!databaseStop);
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            ErrorMessage("Missing database file " + DatabaseFile);
                        }));
                    }
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        ErrorMessage("Failed to connect on database IP " + DatabaseIPAddress + " port " + DatabasePort);
                    }));
                }
            }
            finally
            {
                // Runs on every exit, including an exception, so the port is released and
                // DatabaseRunning reads false.
                Comms.CloseTCPPort();
                DatabaseRunning = false;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The worker sees the flag at its next loop check; the form then closes with OK after
            // a one-second pause on the UI thread.
            databaseStop = true;
            Thread.Sleep(1000);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
