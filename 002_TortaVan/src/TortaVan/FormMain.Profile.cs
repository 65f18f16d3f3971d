using System;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the motor profile tool, keeping one instance in MotorProfileForm. Ctrl+R in the
        /// tool sets it back to null; a tool closed another way is disposed, so a new one is made.
        /// </summary>
        private void buttonShowMotorProfile_Click(object sender, EventArgs e)
        {
            if (MotorProfileForm == null || MotorProfileForm.IsDisposed)
            {
                MotorProfileForm = new FormProfile();
            }
            MotorProfileForm.Show();
            MotorProfileForm.BringToFront();
        }
    }
}
