using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Automated database runs: a label whose database link writes a used marker back
    /// (DATABASE_WRITE_FIELD) is sent once per record by FormRunDatabase, on its own link to the
    /// current printer, each record after the printer's NEXT_RECORD.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Hands a label that asks for an automated run to timerRunDatabase, which opens the run
        /// once the current handler has returned. False, and nothing done, for any other label or
        /// while a run is going on.
        /// </summary>
        public bool StartDatabaseRun(string fileName)
        {
            // The label's header lines are ASCII; Latin-1 keeps every other byte as one char.
            if (FormRunDatabase.DatabaseRunning || !File.Exists(fileName) ||
                !File.ReadAllText(fileName, Encoding.GetEncoding(28591)).Contains("DATABASE_WRITE_FIELD "))
            {
                return false;
            }
            FormRunDatabase.DatabaseFile = fileName;
            timerRunDatabase.Enabled = true;
            return true;
        }

        private void timerAutomate_Tick(object sender, EventArgs e)
        {
            timerRunDatabase.Enabled = false;
            // The run prints on the printer this window is connected to; its counts come from
            // the label's database link as each record is taken.
            FormRunDatabase.DatabaseIPAddress = textBoxCurrentIP.Text;
            FormRunDatabase.DatabasePort = textBoxPort.Text;
            FormRunDatabase.AutoRowCount = FormRunDatabase.AutoRowLeft = 0;
            FormRunDatabase.DatabaseRunning = true;
            using (FormRunDatabase theForm = new FormRunDatabase())
            {
                theForm.ShowDialog(this);
            }
        }
    }
}
