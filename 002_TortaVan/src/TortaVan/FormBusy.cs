/*
 * Shows a borderless window sized to an image file and centred on the primary screen, closing
 * itself on the 3000 ms timer tick when useTimer is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormBusy : Form
    {
        public FormBusy(string fileName, bool useTimer)
        {
            InitializeComponent();
            timerBusy.Enabled = useTimer;

            // Loading from copied bytes leaves the image file unlocked.
            pictureBoxImage.Image = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName)));
            Height = pictureBoxImage.Image.Height;
            Width = pictureBoxImage.Image.Width;
            Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;
            Top = (Screen.PrimaryScreen.Bounds.Height - Height) / 2;
        }

        private void timerBusy_Tick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
