/*
 * Shows a full-screen, borderless, topmost page where an administrator password unlocks controls
 * for giving each of five security levels its own password. Until the administrator button accepts
 * a password, the level combo box, the level Set Password button, Reset Security and the privilege
 * labels stay disabled and grey, as the designer code leaves them. Every handler writes its change
 * into FormMain.Form.TheSettings and then saves to FormMain.SettingPath plus Settings.txt.
 * Choosing a level recolours five labels to show what that level grants.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TortaVan
{
    public class FormPassword : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenvotiaButton buttonResetSecurity;
        private System.Windows.Forms.Label labelSecurityPasswordSetting;
        private ZenvotiaButton buttonSecuritySetPassword;
        private System.Windows.Forms.Label labelSecurityLevel;
        private ZenvotiaComboBox comboBoxSecurityLevels;
        private System.Windows.Forms.Label labelSecurityAdministrator;
        private ZenvotiaButton buttonSecurityAdministratorPassword;
        private System.Windows.Forms.Label labelSecurityInfo;
        private System.Windows.Forms.Label labelSecurityService;
        private System.Windows.Forms.Label labelSecuritySettings;
        private System.Windows.Forms.Label labelSecurityCreateAndEdit;
        private System.Windows.Forms.Label labelSecuritySelectLabelOnly;
        private System.Windows.Forms.Timer timerRepaint;
        private ZenvotiaButton buttonOK;

        /// <summary>
        /// Disposes the component container only on an explicit Dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        //Form overrides dispose to clean up the component list.

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.labelSecurityInfo = new System.Windows.Forms.Label();
            this.labelSecurityService = new System.Windows.Forms.Label();
            this.labelSecuritySettings = new System.Windows.Forms.Label();
            this.labelSecurityCreateAndEdit = new System.Windows.Forms.Label();
            this.labelSecuritySelectLabelOnly = new System.Windows.Forms.Label();
            this.labelSecurityPasswordSetting = new System.Windows.Forms.Label();
            this.labelSecurityLevel = new System.Windows.Forms.Label();
            this.labelSecurityAdministrator = new System.Windows.Forms.Label();
            this.timerRepaint = new System.Windows.Forms.Timer();
            this.buttonSecurityAdministratorPassword = new ZenvotiaButton();
            this.buttonResetSecurity = new ZenvotiaButton();
            this.comboBoxSecurityLevels = new ZenvotiaComboBox();
            this.buttonSecuritySetPassword = new ZenvotiaButton();

            ((System.ComponentModel.ISupportInitialize)(this.buttonSecurityAdministratorPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonResetSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSecuritySetPassword)).BeginInit();
            this.SuspendLayout();

            // labelSecurityInfo
            // 
            this.labelSecurityInfo.Enabled = false;
            this.labelSecurityInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecurityInfo.Location = new System.Drawing.Point(49, 410);
            this.labelSecurityInfo.Name = "labelSecurityInfo";
            this.labelSecurityInfo.Size = new System.Drawing.Size(200, 20);
            this.labelSecurityInfo.Text = "Info";
            // 
            // labelSecurityService
            // 
            this.labelSecurityService.Enabled = false;
            this.labelSecurityService.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecurityService.Location = new System.Drawing.Point(49, 380);
            this.labelSecurityService.Name = "labelSecurityService";
            this.labelSecurityService.Size = new System.Drawing.Size(200, 20);
            this.labelSecurityService.Text = "Service";
            // 
            // labelSecuritySettings
            // 
            this.labelSecuritySettings.Enabled = false;
            this.labelSecuritySettings.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecuritySettings.Location = new System.Drawing.Point(49, 350);
            this.labelSecuritySettings.Name = "labelSecuritySettings";
            this.labelSecuritySettings.Size = new System.Drawing.Size(200, 20);
            this.labelSecuritySettings.Text = "Settings";
            // 
            // labelSecurityCreateAndEdit
            // 
            this.labelSecurityCreateAndEdit.Enabled = false;
            this.labelSecurityCreateAndEdit.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecurityCreateAndEdit.Location = new System.Drawing.Point(49, 320);
            this.labelSecurityCreateAndEdit.Name = "labelSecurityCreateAndEdit";
            this.labelSecurityCreateAndEdit.Size = new System.Drawing.Size(200, 20);
            this.labelSecurityCreateAndEdit.Text = "Create / Edit labels";
            // 
            // labelSecuritySelectLabelOnly
            // 
            this.labelSecuritySelectLabelOnly.Enabled = false;
            this.labelSecuritySelectLabelOnly.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecuritySelectLabelOnly.Location = new System.Drawing.Point(49, 290);
            this.labelSecuritySelectLabelOnly.Name = "labelSecuritySelectLabelOnly";
            this.labelSecuritySelectLabelOnly.Size = new System.Drawing.Size(200, 20);
            this.labelSecuritySelectLabelOnly.Text = "Select label only";
            // 
            // labelSecurityPasswordSetting
            // 
            this.labelSecurityPasswordSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular);
            this.labelSecurityPasswordSetting.Location = new System.Drawing.Point(29, 157);
            this.labelSecurityPasswordSetting.Name = "labelSecurityPasswordSetting";
            this.labelSecurityPasswordSetting.Size = new System.Drawing.Size(163, 24);
            this.labelSecurityPasswordSetting.Text = "Password Settings";
            // 
            // labelSecurityLevel
            // 
            this.labelSecurityLevel.Enabled = false;
            this.labelSecurityLevel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.labelSecurityLevel.Location = new System.Drawing.Point(49, 189);
            this.labelSecurityLevel.Name = "labelSecurityLevel";
            this.labelSecurityLevel.Size = new System.Drawing.Size(175, 19);
            this.labelSecurityLevel.Text = "Level";
            // 
            // labelSecurityAdministrator
            // 
            this.labelSecurityAdministrator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular);
            this.labelSecurityAdministrator.Location = new System.Drawing.Point(29, 46);
            this.labelSecurityAdministrator.Name = "labelSecurityAdministrator";
            this.labelSecurityAdministrator.Size = new System.Drawing.Size(140, 24);
            this.labelSecurityAdministrator.Text = "Administrator";
            // 
            // timerRepaint
            // 
            this.timerRepaint.Enabled = true;
            // 
            // buttonSecurityAdministratorPassword
            // 
            this.buttonSecurityAdministratorPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSecurityAdministratorPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSecurityAdministratorPassword.BorderStyle = Resco.Controls.RescoBorderStyle.FlatRaised;
            this.buttonSecurityAdministratorPassword.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.buttonSecurityAdministratorPassword.ForeColor = System.Drawing.Color.White;
            this.buttonSecurityAdministratorPassword.Location = new System.Drawing.Point(49, 73);
            this.buttonSecurityAdministratorPassword.Name = "buttonSecurityAdministratorPassword";
            this.buttonSecurityAdministratorPassword.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonSecurityAdministratorPassword.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonSecurityAdministratorPassword.PressedForeColor = System.Drawing.Color.White;
            this.buttonSecurityAdministratorPassword.Size = new System.Drawing.Size(200, 60);
            this.buttonSecurityAdministratorPassword.TabIndex = 320;
            this.buttonSecurityAdministratorPassword.Text = "Set Password";
            this.buttonSecurityAdministratorPassword.Click += new System.EventHandler(this.buttonSecurityAdministratorPassword_Click);
            // 
            // buttonResetSecurity
            // 
            this.buttonResetSecurity.BackColor = System.Drawing.Color.DarkGray;
            this.buttonResetSecurity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonResetSecurity.BorderStyle = Resco.Controls.RescoBorderStyle.FlatRaised;
            this.buttonResetSecurity.Enabled = false;
            this.buttonResetSecurity.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.buttonResetSecurity.ForeColor = System.Drawing.Color.White;
            this.buttonResetSecurity.Location = new System.Drawing.Point(450, 440);
            this.buttonResetSecurity.Name = "buttonResetSecurity";
            this.buttonResetSecurity.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonResetSecurity.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonResetSecurity.PressedForeColor = System.Drawing.Color.White;
            this.buttonResetSecurity.Size = new System.Drawing.Size(200, 60);
            this.buttonResetSecurity.TabIndex = 311;
            this.buttonResetSecurity.Text = "Reset Security";
            this.buttonResetSecurity.Click += new System.EventHandler(this.buttonResetSecurity_Click);
            // 
            // comboBoxSecurityLevels
            // 
            this.comboBoxSecurityLevels.ArrowBoxWidth = 0;
            this.comboBoxSecurityLevels.BackColor = System.Drawing.Color.DarkGray;
            this.comboBoxSecurityLevels.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.comboBoxSecurityLevels.BorderStyle = Resco.Controls.RescoBorderStyle.FlatRaised;
            this.comboBoxSecurityLevels.Enabled = false;
            this.comboBoxSecurityLevels.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.comboBoxSecurityLevels.FontDropDownList = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.comboBoxSecurityLevels.FullScreenList = true;
            this.comboBoxSecurityLevels.Items.Add("Level 1");
            this.comboBoxSecurityLevels.Items.Add("Level 2");
            this.comboBoxSecurityLevels.Items.Add("Level 3");
            this.comboBoxSecurityLevels.Items.Add("Level 4");
            this.comboBoxSecurityLevels.Items.Add("Level 5");
            this.comboBoxSecurityLevels.ListGridLines = true;
            this.comboBoxSecurityLevels.Location = new System.Drawing.Point(49, 211);
            this.comboBoxSecurityLevels.Name = "comboBoxSecurityLevels";
            this.comboBoxSecurityLevels.ScrollbarWidth = 50;
            this.comboBoxSecurityLevels.Size = new System.Drawing.Size(200, 60);
            this.comboBoxSecurityLevels.TabIndex = 302;
            this.comboBoxSecurityLevels.SelectedIndexChanged += new System.EventHandler(this.comboBoxSecurityLevels_SelectedIndexChanged);
            // 
            // buttonSecuritySetPassword
            // 
            this.buttonSecuritySetPassword.BackColor = System.Drawing.Color.DarkGray;
            this.buttonSecuritySetPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSecuritySetPassword.BorderStyle = Resco.Controls.RescoBorderStyle.FlatRaised;
            this.buttonSecuritySetPassword.Enabled = false;
            this.buttonSecuritySetPassword.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.buttonSecuritySetPassword.ForeColor = System.Drawing.Color.White;
            this.buttonSecuritySetPassword.Location = new System.Drawing.Point(347, 211);
            this.buttonSecuritySetPassword.Name = "buttonSecuritySetPassword";
            this.buttonSecuritySetPassword.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonSecuritySetPassword.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonSecuritySetPassword.PressedForeColor = System.Drawing.Color.White;
            this.buttonSecuritySetPassword.Size = new System.Drawing.Size(200, 60);
            this.buttonSecuritySetPassword.TabIndex = 303;
            this.buttonSecuritySetPassword.Text = "Set Password";
            this.buttonSecuritySetPassword.Click += new System.EventHandler(this.buttonSecuritySetPassword_Click);
            // 
            // FormPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.labelSecurityInfo);
            this.Controls.Add(this.labelSecurityService);
            this.Controls.Add(this.labelSecuritySettings);
            this.Controls.Add(this.labelSecurityCreateAndEdit);
            this.Controls.Add(this.labelSecurityAdministrator);
            this.Controls.Add(this.labelSecuritySelectLabelOnly);
            this.Controls.Add(this.buttonSecurityAdministratorPassword);
            this.Controls.Add(this.buttonResetSecurity);
            this.Controls.Add(this.labelSecurityPasswordSetting);
            this.Controls.Add(this.comboBoxSecurityLevels);
            this.Controls.Add(this.buttonSecuritySetPassword);
            this.Controls.Add(this.labelSecurityLevel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPassword";
            this.Text = "FormPassword";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPassword_Paint);

            ((System.ComponentModel.ISupportInitialize)(this.buttonSecurityAdministratorPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonResetSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSecuritySetPassword)).EndInit();
            this.ResumeLayout(false);
        }

        public FormPassword()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The OK button is built here rather than in InitializeComponent, so the designer
            // layout does not place it; its click closes a modal showing with DialogResult.OK.
            buttonOK = new ZenvotiaButton();
            this.buttonOK.Name = "buttonOK";
            this.Controls.Add(this.buttonOK);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Clicked);

            // Setting index 0 raises SelectedIndexChanged, so the labels get their red and green
            // colours before the form shows, and the level Set Password handler always has a valid
            // index to write.
            comboBoxSecurityLevels.SelectedIndex = 0;

            // Keeps the form's current offset as a margin on both sides; with Left at 0 on an
            // 800-pixel-wide screen the form is 800 wide.
            this.Width = Screen.PrimaryScreen.Bounds.Width - (Left * 2);
            this.Height = Screen.PrimaryScreen.Bounds.Height - (Top * 2);
        }

        /// <summary>
        /// Repaints once, then turns the timer off so this runs a single time, and raises the form
        /// above other windows; any exception is swallowed.
        /// </summary>
        private void timerRepaint_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Refresh();
                timerRepaint.Enabled = false;
                this.BringToFront();
            }
            catch
            {
            }
        }

        private void buttonOK_Clicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The 4-pixel pen is centred on the rectangle edge, so starting at 2 the stroke covers
        /// pixels 0 to 4; for an 800-wide form the rectangle is 793 wide and ends at 795, so the
        /// right stroke spans 793 to 797.
        /// </summary>
        private void FormPassword_Paint(object sender, PaintEventArgs e)
        {
            // Almost every Dialog box has a 4-pixel wide blue rectangle around the outer edge of the dialog box
            this.BackColor = Color.White;
            using (Pen p = new Pen(Color.Blue, 4))
            {
                e.Graphics.DrawRectangle(p, 2, 2, this.Width - 7, this.Height - 7);
            }
        }

        private void buttonSecurityAdministratorPassword_Click(object sender, EventArgs e)
        {
            string s;

            s = FormMain.Form.EnterPassword(47);
            // An empty entry means nothing was typed, and the click then does nothing.
            if (s.Length > 0)
            {
                // With no administrator password stored yet, the first entry becomes it and is
                // saved at once, so the comparison below then succeeds.
                if (FormMain.Form.TheSettings.SecurityAdministrator == String.Empty)
                {
                    FormMain.Form.TheSettings.SecurityAdministrator = s;
                    FormMain.Form.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
                }
                // Both sides are upper-cased, so the match ignores case; the fixed service string
                // is also accepted and is never stored.
                if ((FormMain.Form.TheSettings.SecurityAdministrator.ToUpper() == s.ToUpper()) || (s == "SERVICE_PASSWORD_PLACEHOLDER"))
                {
                    // Service password is always accepted
                    comboBoxSecurityLevels.Enabled = true;

                    buttonSecuritySetPassword.Enabled=true;
                    buttonSecuritySetPassword.BackColor = FormMain.ButtonNormalColor;

                    buttonResetSecurity.Enabled=true;
                    buttonResetSecurity.BackColor = FormMain.ButtonNormalColor;

                    comboBoxSecurityLevels.BackColor = FormMain.ButtonNormalColor;

                    labelSecurityLevel.Enabled=true;
                    labelSecuritySelectLabelOnly.Enabled=true;
                    labelSecurityCreateAndEdit.Enabled=true;
                    labelSecuritySettings.Enabled=true;
                    labelSecurityService.Enabled=true;
                    labelSecurityInfo.Enabled=true;

                    return;
                }
                // Reached only when the entry matches neither the stored administrator password
                // nor the service string.
                FormMain.Form.ShowPopupMessage(FormMain.Form.ErrorStrings[24], String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);  // Wrong password
            }
        }

        private void buttonSecuritySetPassword_Click(object sender, EventArgs e)
        {
            string s;

            s = FormMain.Form.EnterPassword(47);
            if (s.Length > 0)
            {
                // Stores the password for the chosen level, index 0 to 4 for Level 1 to Level 5;
                // an empty entry leaves the stored password unchanged.
                FormMain.Form.TheSettings.SecurityLevels[comboBoxSecurityLevels.SelectedIndex] = s;
                FormMain.Form.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
            }
        }

        private void buttonResetSecurity_Click(object sender, EventArgs e)
        {
            // Clears the administrator and every level password, returns the controls to their
            // locked grey starting state, and saves last, so the next administrator entry sets a
            // new password.
            FormMain.iSecurityLevel = 5;
            FormMain.Form.TheSettings.SecurityAdministrator = String.Empty;
            for (int i = 0; i < FormMain.Form.TheSettings.SecurityLevels.Length; i++)
            {
                FormMain.Form.TheSettings.SecurityLevels[i] = String.Empty;
            }

            comboBoxSecurityLevels.Enabled = false;

            buttonSecuritySetPassword.Enabled = false;
            buttonSecuritySetPassword.BackColor = Color.DarkGray;

            buttonResetSecurity.Enabled = false;
            buttonResetSecurity.BackColor = Color.DarkGray;

            comboBoxSecurityLevels.BackColor = Color.DarkGray;

            labelSecurityLevel.Enabled = false;
            labelSecuritySelectLabelOnly.Enabled = false;
            labelSecurityCreateAndEdit.Enabled = false;
            labelSecuritySettings.Enabled = false;
            labelSecurityService.Enabled = false;
            labelSecurityInfo.Enabled = false;

            FormMain.Form.TheSettings.SaveSettings(FormMain.SettingPath + "Settings.txt", false);
        }

        /// <summary>
        /// Every label starts red and each threshold turns one more green, so index k grants the
        /// first k+1 labels; for Level 3, index 2, Select label only, Create / Edit labels and
        /// Settings turn green while Service and Info stay red.
        /// </summary>
        private void comboBoxSecurityLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelSecuritySelectLabelOnly.ForeColor = Color.Red;
            labelSecurityCreateAndEdit.ForeColor = Color.Red;
            labelSecuritySettings.ForeColor = Color.Red;
            labelSecurityService.ForeColor = Color.Red;
            labelSecurityInfo.ForeColor = Color.Red;

            if (comboBoxSecurityLevels.SelectedIndex >= 0)
                labelSecuritySelectLabelOnly.ForeColor = Color.Green;
            if (comboBoxSecurityLevels.SelectedIndex >= 1)
                labelSecurityCreateAndEdit.ForeColor = Color.Green;
            if (comboBoxSecurityLevels.SelectedIndex >= 2)
                labelSecuritySettings.ForeColor = Color.Green;
            if (comboBoxSecurityLevels.SelectedIndex >= 3)
                labelSecurityService.ForeColor = Color.Green;
            if (comboBoxSecurityLevels.SelectedIndex >= 4)
                labelSecurityInfo.ForeColor = Color.Green;
        }
    }
}
