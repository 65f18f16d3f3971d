using System;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Developer button has been clicked, open the diagnostics window, or bring it to the front
        /// when it is already open
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event params</param>
        private void buttonShowDiagnostics_Click(object sender, EventArgs e)
        {
            if (DiagForm == null)
            {
                DiagForm = new FormDiagnostics();
                DiagForm.FormClosed += new FormClosedEventHandler(DiagForm_FormClosed);
            }
            DiagForm.Show();
            DiagForm.BringToFront();
        }

        /// <summary>
        /// The diagnostics window has closed, so the comms and XML loaders stop writing to it
        /// </summary>
        private void DiagForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DiagForm = null;
        }
    }
}
