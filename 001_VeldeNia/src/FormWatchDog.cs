/*
 * Runs the watchdog window: it broadcasts an announcement every 2 seconds, records the clients
 * that register in reply, and pings each one every 5 seconds. A client that fails a ping is
 * checked by process ID. If its process is gone, or it has missed more than ten pings in a row, it
 * is killed if still running and started again from its path. All events are appended as text to
 * one multiline box. An unregister request from a known client closes the whole application.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using CommonAPI;

namespace VeldeNia
{
    public class FormWatchDog : Form
    {
        Watchdog wd;
        List<Client> registeredClients;

        private System.ComponentModel.IContainer components = null;
        private TextBox textBoxClients;
        private Timer timerBroadcast;
        private Timer timerPing;

        public FormWatchDog()
        {
            InitializeComponent();
            // Shared by the register, unregister and ping handlers, all of which run on the form's
            // thread.
            registeredClients = new List<Client>();

            wd = new Watchdog();
            wd.ClientRegisterRequest += new EventHandler<WatchdogRegisterEventArgs>(wd_ClientRegisterRequest);
            wd.ClientUnRegisterRequest += new EventHandler<WatchdogRegisterEventArgs>(wd_ClientUnRegisterRequest);
        }

        void wd_ClientRegisterRequest(object sender, WatchdogRegisterEventArgs e)
        {
            registeredClients.Add(e.Client);
            textBoxClients.Text += "NEW_CLIENT: " + e.Client.ToString() + "\r\n";
        }

        void wd_ClientUnRegisterRequest(object sender, WatchdogRegisterEventArgs e)
        {
            // The ping timer is paused so that no ping pass runs while the list is being changed.
            timerPing.Enabled = false;
            int index = -1;
            for (int iLoop = 0; iLoop < registeredClients.Count; iLoop++)
            {
                // Clients are matched by window handle alone, because the unregister event
                // supplies only that field.
                if (registeredClients[iLoop].Hwnd == e.Client.Hwnd)
                {
                    index = iLoop;
                    break;
                }
            }
            if (index > -1)
            {
                textBoxClients.Text = textBoxClients.Text + "CLIENT_REMOVED: " + index  + "\r\n";
                registeredClients.RemoveAt(index);
                // Any known client unregistering ends the watchdog itself, not just that client's
                // monitoring.
                Application.Exit();
            }
            timerPing.Enabled = true;
        }

        private void timerBroadcast_Tick(object sender, EventArgs e)
        {
            wd.SendBroadcast();
        }

        private void timerPing_Tick(object sender, EventArgs e)
        {
            // The outer catch logs any unexpected failure, so the timer keeps ticking on later
            // intervals.
            try
            {
                // Removal is deferred to a second loop because the list cannot change while
                // foreach walks it.
                System.Collections.Generic.List<Client> clientsToKill = new System.Collections.Generic.List<Client>();
                foreach (Client client in registeredClients)
                { 
                    // Each ping can block this thread for up to PING_TIMEOUT (5000 ms), so one
                    // tick with several silent clients can last longer than the timer interval.
                    if (!wd.Ping(client))
                    {
                        try
                        {
                            //check to see if the PID is still alive
                            Process.GetProcessById(client.PID);
                        }
                        catch (ArgumentException)
                        {
                            textBoxClients.Text += "CLIENT_DEAD: " + client.ToString() + "\r\n";
                            clientsToKill.Add(client);
                        }

                        // The postfix increment compares the old count. Ten misses leave DeadCount
                        // at 10, so the 11th consecutive miss passes the test. Misses 1 to 10 log
                        // the new count, shown as 1 through 10.
                        if (client.DeadCount++ >= 10)
                        {
                            textBoxClients.Text += "CLIENT_PRESUMED_DEAD: " + client.ToString() + "\r\n";
                            clientsToKill.Add(client);
                        }
                        else
                            textBoxClients.Text += "CLIENT_NO_RESPONSE: " + client.DeadCount.ToString() + " " + client.ToString() + "\r\n";
                    }
                    else
                        client.DeadCount = 0;
                }

                foreach (Client client in clientsToKill)
                {
                    // After this the restarted process is not in the list. It comes back only
                    // through a new register event.
                    registeredClients.Remove(client);
                    try
                    {
                        //kill the PID
                        Process process = Process.GetProcessById(client.PID);
                        process.Kill();
                    }
                    catch (ArgumentException)
                    {
                        //do nothing
                    }

                    //restart the client
                    try
                    {
                        // An empty argument string starts the executable with no command-line
                        // arguments.
                        Process.Start(client.Path, "");
                    }
                    catch (Exception ex)
                    {
                        textBoxClients.Text += "ERROR_RESTART: " + ex.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                textBoxClients.Text += "ERROR_PING: " + ex.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxClients = new TextBox();
            this.timerBroadcast = new Timer();
            this.timerPing = new Timer();
            this.SuspendLayout();
            // 
            // textBoxClients
            // 
            this.textBoxClients.Location = new System.Drawing.Point(3, 3);
            this.textBoxClients.Multiline = true;
            this.textBoxClients.Name = "textBoxClients";
            this.textBoxClients.Size = new System.Drawing.Size(595, 272);
            this.textBoxClients.TabIndex = 0;
            // 
            // timerBroadcast
            // 
            this.timerBroadcast.Enabled = true;
            this.timerBroadcast.Interval = 2000;
            this.timerBroadcast.Tick += new EventHandler(this.timerBroadcast_Tick);
            // 
            // timerPing
            // 
            this.timerPing.Enabled = true;
            this.timerPing.Interval = 5000;
            this.timerPing.Tick += new EventHandler(this.timerPing_Tick);
            // 
            // FormWatchDog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(598, 275);
            this.Controls.Add(this.textBoxClients);
            this.Location = new System.Drawing.Point(100, 700);
            this.Name = "FormWatchDog";
            this.Text = "WatchDog v1.31";
            this.ResumeLayout(false);
        }

    }
}
