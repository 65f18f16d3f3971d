using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Handlers whose jobs belong to later issues, grouped by issue so each group can move to its
    /// own file. Their bodies are empty until then.
    /// </summary>
    public partial class FormMain
    {
        // Issue 7: XML screens

        public void dynButton_Click(object sender, EventArgs e)
        {
        }

        public void dynCheckBox_Click(object sender, EventArgs e)
        {
        }

        public void dynComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void dynComboBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public void dynComboBox_MouseUp(object sender, MouseEventArgs e)
        {
        }

        public void dynImage_Click(object sender, EventArgs e)
        {
        }

        public void dynTextBox_Click(object sender, EventArgs e)
        {
        }

        public void dynUpDownIncrement_MouseUp(object sender, MouseEventArgs e)
        {
        }

        public void UpdateImagePanel(object sender, EventArgs e)
        {
        }

        private void timerAlterLabelParameters_Tick(object sender, EventArgs e)
        {
        }
    }
}
