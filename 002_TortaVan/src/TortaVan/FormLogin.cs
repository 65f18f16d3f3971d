/*
 * Pre-fills both boxes from the shared FormDesign.databaseLink and writes them back only when OK
 * is pressed, so that shared link is both the dialog's input and its output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Asks for the database user name and password (#DATABASE_LOGIN#). OK stores both in
    /// FormDesign.databaseLink, from where a saved label takes them; Cancel leaves the link as it
    /// was.
    /// </summary>
    public class FormLogin : Form
    {
        private Label labelUserName;
        private Label labelPassword;
        public TextBox textBoxUserName;
        public TextBox textBoxPassword;
        private ZenvotiaButton buttonOK;
        private ZenvotiaButton buttonCancel;

        public FormLogin()
        {
            InitializeComponent();
            // Pre-filling means reopening the dialog shows the last accepted values.
            textBoxUserName.Text = FormDesign.databaseLink.username;
            textBoxPassword.Text = FormDesign.databaseLink.password;
        }

        /// <summary>
        /// Every control shares one Font built from FormMain.Form.TheSettings, so FormMain.Form
        /// must be set before this form is constructed.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font(FormMain.Form.TheSettings.CentralFont, FormMain.Form.TheSettings.CentralFontSize, FontStyle.Regular);
            this.labelUserName = new Label();
            this.labelPassword = new Label();
            this.textBoxUserName = new TextBox();
            this.textBoxPassword = new TextBox();
            this.buttonOK = new ZenvotiaButton();
            this.buttonCancel = new ZenvotiaButton();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            this.labelUserName.Font = font;
            this.labelUserName.Location = new Point(12, 20);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(180, 40);
            this.labelUserName.Text = "User name";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Font = font;
            this.textBoxUserName.Location = new Point(200, 20);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new Size(376, 40);
            this.textBoxUserName.TabIndex = 0;
            // 
            // labelPassword
            // 
            this.labelPassword.Font = font;
            this.labelPassword.Location = new Point(12, 90);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(180, 40);
            this.labelPassword.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = font;
            this.textBoxPassword.Location = new Point(200, 90);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(376, 40);
            this.textBoxPassword.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = font;
            this.buttonOK.Location = new Point(164, 170);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = font;
            this.buttonCancel.Location = new Point(376, 170);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.buttonOK;
            this.BackColor = Color.White;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(588, 244);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Database Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            FormDesign.databaseLink.username = textBoxUserName.Text;
            FormDesign.databaseLink.password = textBoxPassword.Text;
            // Under ShowDialog, setting DialogResult closes the form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Text typed into the boxes is discarded.
            DialogResult = DialogResult.Cancel;
        }
    }
}
