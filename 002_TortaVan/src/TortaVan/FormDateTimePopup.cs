using EvraVex.DatePicker;
using System;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;


namespace TortaVan
{
    /// <summary>
    /// Public form class allows date and time display popup and user selection 2021-06-16
    /// </summary>
    public partial class FormDateTimePopup : Form
    {
        public FormMain TheForm;
        private ZenvotiaButton buttonJustOK, buttonOK, buttonCancel;


        /// <summary>
        /// Only OK and OKCancel change the button visibility; any other value leaves all three
        /// buttons as created.
        /// </summary>
        public FormDateTimePopup(MessageBoxButtons theButtons, FormMain mainForm, bool dateOrTime)
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            TheForm = mainForm;


            buttonOK = new ZenvotiaButton();
            buttonOK.Name = "ButtonOK";
            this.Controls.Add(buttonOK);
            // Both OK buttons share this handler, so either one returns DialogResult.OK.
            buttonOK.Click += buttonOK_Clicked;

            buttonJustOK = new ZenvotiaButton();
            buttonJustOK.Name = "ButtonJustOK";
            this.Controls.Add(buttonJustOK);
            buttonJustOK.Click += buttonOK_Clicked;

            buttonCancel = new ZenvotiaButton();
            buttonCancel.Name = "ButtonCancel";
            this.Controls.Add(buttonCancel);
            buttonCancel.Click += buttonCancel_Clicked;

            if (theButtons == MessageBoxButtons.OK)
            {
                buttonJustOK.Visible = true;
                buttonOK.Visible = false;
                buttonCancel.Visible = false;
            }
            else if (theButtons == MessageBoxButtons.OKCancel)
            {
                buttonJustOK.Visible = false;
                buttonOK.Visible = true;
                buttonCancel.Visible = true;
            }

            // The form fills an 800 by 600 area minus margins, so width is 800 - 2*8 = 784 and
            // height is 600 - 2*6 = 588.
            this.Left = 8;
            this.Width = 800 - this.Left * 2; //792;
            this.Top = 6;
            this.Height = 600 - this.Top * 2; //588;

            // With both pickers 180 high, spare = (588 - 360) / 7 = 32 after integer division.
            // That puts the pickers at y = 32 and 244 and the button at 456. The date picker's x
            // is (784 - 514) / 2 = 135.
            int spare = (this.Height - datePicker1.Height - timePicker1.Height) / 7;
            datePicker1.Location = new Point((this.Width - datePicker1.Width) / 2, spare);
            timePicker1.Location = new Point((this.Width - timePicker1.Width) / 2, datePicker1.Height + datePicker1.Top + spare);
            buttonSetPCDateAndTime.Location = new Point((this.Width - buttonSetPCDateAndTime.Width) / 2, timePicker1.Height + timePicker1.Top + spare);
        }

        /// <summary>
        /// Called when this form is resized or refreshed 2021-06-16
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event parameters</param>
        private void FormXMLPopup_Paint(object sender, PaintEventArgs e)
        {
            this.BackColor = Color.White;

            using (Pen myPen = new Pen(Color.Blue, 4))
            {
                e.Graphics.DrawRectangle(myPen, 2, 2, this.Width - 5, this.Height - 5);
            }

        }

        /// <summary>
        /// Called when the OK button is pressed 2021-07-26
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event parameters</param>
        private void buttonOK_Clicked(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form. The page timer stops first so UpdatePage
            // no longer runs against it.
            timerPageUpdate.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Called when the Cancel button is pressed 2021-07-26
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event parameters</param>
        private void buttonCancel_Clicked(object sender, EventArgs e)
        {
            timerPageUpdate.Enabled = false;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Initial repaint of the popup form 2021-07-26
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event parameters</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Refresh();
            timerRepaint.Enabled = false;
        }

        /// <summary>
        /// Repaint page triggered by timer 2021-06-19
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event parameters</param>
        private void timerPageUpdate_Tick(object sender, EventArgs e)
        {
            TheForm.UpdatePage(this.Controls);
        }
    }
}
