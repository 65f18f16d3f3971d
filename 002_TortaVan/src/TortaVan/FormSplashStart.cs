/*
 * Builds a borderless, always-on-top 500x250 splash window, centred on screen and hidden from the
 * taskbar, showing a title and a version label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Splash shown on its own thread while FormMain is built; Program closes it once FormMain
    /// has loaded.
    /// </summary>
    public class FormSplashStart : Form
    {
        private Label labelTitle;
        private Label labelLoading;

        public FormSplashStart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both labels span the full 500-pixel width, so their centred text stays centred in the
        /// window.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(0, 60);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(500, 60);
            this.labelTitle.Text = "Zenvotia Control Center";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLoading
            // 
            this.labelLoading.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoading.ForeColor = System.Drawing.Color.White;
            this.labelLoading.Location = new System.Drawing.Point(0, 150);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(500, 30);
            this.labelLoading.Text = "v2.0-30112023";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSplashStart
            // 
            this.BackColor = Defs.ButtonNormalColor;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplashStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
