/*
 * Shows a modal single-field text entry dialog and returns what the user typed, restricting
 * keystrokes according to a key-type code passed to the constructor. The constructor sizes and
 * centres the window from the entry box height and the prompt flag, and fills the language list
 * from FormMain. Callers open it through ShowDialogText or ShowDialogVariable, which preload the
 * text and, in tablet mode, restart the on-screen touch keyboard. KeyPress filters input and sets
 * DialogResult on Enter or Escape, and FormClosing can veto the close for an invalid IP address.
 */
namespace TortaVan
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Media;
    using System.Threading;

    public class FormKeyboard : Form
    {
        /// <summary>
        /// Pen width of the frame drawn in FormPopup_Paint; the rectangle is inset by this amount
        /// so the whole stroke stays inside the client area.
        /// </summary>
        private int border = 4;
        private IContainer components;
        /// <summary>
        /// Static flag, set to true by every constructor call.
        /// </summary>
        public static bool KeyboardActive;
        /// <summary>
        /// Key-type code compared against Defs.KeyType in the KeyPress and FormClosing handlers; it
        /// is captured before the PASSWORD branch resets the parameter.
        /// </summary>
        private int keyboardType;
        private bool multiLine;
        private ZenvotiaButton zenvotiaButtonClose;
        private string theType;
        private System.Windows.Forms.Timer timerUpdate;
        public TextBox textBoxUserEntry;
        private Process oskProcess;
        private ZenvotiaComboBox zenvotiaLanguages;
        private PictureBox pictureBoxIcon;
        public Label labelUserPrompt;

        /// <summary>
        /// Form width is fixed at 900 and height is the entry box height plus 100, centred on the
        /// primary screen. For example, a single-line box of 60 gives a 160-high form, which on a
        /// 1920x1080 screen sits at x=(1920-900)/2=510, y=(1080-160)/2=460, with the box top at
        /// (160-60)/2-30=20.
        /// </summary>
        public FormKeyboard(string type, int allowDecimals, string keyboardFont, bool useMultiLine)
        {
            this.InitializeComponent();
            base.ShowInTaskbar = false;
            this.theType = type;
            KeyboardActive = true;
            this.multiLine = useMultiLine;
            this.keyboardType = allowDecimals;
            // Items are copied by position, so the language list keeps TranslatedLanguages' order.
            foreach (string str in FormMain.Form.TranslatedLanguages.Items)
            {
                zenvotiaLanguages.Items.Add(str);
            }
            // Only the local parameter is cleared here; keyboardType already holds the caller's
            // value, so the key filter is unchanged while the prompt check below sees 0.
            if (type == "PASSWORD")
            {
                allowDecimals = 0;
                this.textBoxUserEntry.PasswordChar = '*';
            }
            zenvotiaLanguages.Font = new Font(FormMain.Form.TheSettings.CentralFont, (float)FormMain.Form.TheSettings.CentralFontSize, FontStyle.Regular);
            zenvotiaLanguages.BackColor = Defs.ButtonNormalColor;
            this.textBoxUserEntry.Font = new Font(keyboardFont, 28f, FontStyle.Regular);
            zenvotiaButtonClose.Visible = multiLine;
            this.textBoxUserEntry.Multiline = multiLine;
            int num = 900;
            if (multiLine && (type != "NUM"))
            {
                this.textBoxUserEntry.Height = 200;
            }
            else
            {
                this.textBoxUserEntry.Height = 60;
            }
            int num2 = this.textBoxUserEntry.Height + 100;
            int num3 = 12;
            int num4 = 30;
            int x = (Screen.PrimaryScreen.Bounds.Width - num) / 2;
            int y = (Screen.PrimaryScreen.Bounds.Height - num2) / 2;
            base.Left = x;
            base.Top = y;
            base.Height = num2;
            base.Width = num;
            this.textBoxUserEntry.Top = ((base.Height - this.textBoxUserEntry.Height) / 2) - num4;
            // A value of -2 shows the icon and prompt row; its bottom edge (10+52=62 from the
            // designer) pushes the entry box down and grows the form by 62, so a 160-high form
            // becomes 222 with the box top at 82.
            if (allowDecimals == -2)
            {
                this.pictureBoxIcon.Visible = this.labelUserPrompt.Visible = true;
                this.textBoxUserEntry.Top += this.pictureBoxIcon.Top + this.pictureBoxIcon.Height;
                base.Height += this.pictureBoxIcon.Top + this.pictureBoxIcon.Height;
            }
            else
            {
                this.pictureBoxIcon.Visible = this.labelUserPrompt.Visible = false;
            }
            this.textBoxUserEntry.Left = num3;
            // With a width of 900 this gives 900-48=852.
            this.textBoxUserEntry.Width = base.Width - (4 * num3);
            if (multiLine && (type != "NUM"))
            {
                // Makes room for the 64-wide OK button: the box shrinks to 788 and the button sits
                // at 12+788+12=812, one margin to its right.
                this.textBoxUserEntry.Width -= this.zenvotiaButtonClose.Width;
                zenvotiaButtonClose.Left = this.textBoxUserEntry.Left + this.textBoxUserEntry.Width + num3;
            }
        }

        private void SetLanguage(string newLanguage)
        {
        }

        public static void SIPAutoDeployOff()
        {
        }

        /// <summary>
        /// Uses the combo's selected position as an index into SupportedLanguages, so that list
        /// must line up with the TranslatedLanguages items loaded in the constructor; the timer
        /// then returns focus to the entry box on its next tick.
        /// </summary>
        private void dynComboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            string lang = FormMain.Form.SupportedLanguages.Items[zenvotiaLanguages.SelectedIndex].ToString();
            SetLanguage(lang);
            timerUpdate.Enabled = true;
        }

        /// <summary>
        /// In tablet mode any running touch keyboard is closed and started again, so it comes up
        /// fresh for this dialog. The method returns the ShowDialog result.
        /// </summary>
        public DialogResult ShowDialogText(string currentValue)
        {
            DialogResult = DialogResult.OK;
            textBoxUserEntry.Text = currentValue;
            textBoxUserEntry.Focus();
            textBoxUserEntry.SelectAll();
            if (FormMain.Form.TheSettings.TabletMode == true)
            {
                Process[] processes;
                if (FormMain.Form.IsTabTipRunning(out processes) == true)
                {
                    FormMain.Form.closeKeyboard();
                }
                FormMain.Form.StartTabTip();
            }
            return ShowDialog();
        }

        public DialogResult ShowDialogVariable(string userPrompt, string currentValue, int maximumLength)
        {
            DialogResult = DialogResult.OK;
            labelUserPrompt.Text = userPrompt;
            // NUL characters are removed before display, and MaxLength then limits further typing
            // to maximumLength characters.
            textBoxUserEntry.Text = currentValue.Replace("\0", string.Empty);
            textBoxUserEntry.MaxLength = maximumLength;
            textBoxUserEntry.Focus();
            textBoxUserEntry.SelectAll();
            if (FormMain.Form.TheSettings.TabletMode == true)
            {
                Process[] processes;
                if (FormMain.Form.IsTabTipRunning(out processes) == true)
                {
                    FormMain.Form.closeKeyboard();
                }
                FormMain.Form.StartTabTip();
            }
            return ShowDialog();
        }

        private void FormPopup_Paint(object sender, PaintEventArgs e)
        {
            BackColor = Color.FromArgb(99, 97, 99);
            using (Pen p = new Pen(Color.Blue, (float)border))
            {
                e.Graphics.DrawRectangle(p, 2, 2, Width - border - 3, Height - border - 3);
            }
        }

        private void textBoxUserEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Integer entry accepts digits and control keys, and '-' only while the box is empty:
            // on "" a '-' is kept, on "5" it is rejected.
            if ((keyboardType == (int)Defs.KeyType.Integer) && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != '-')
                {
                    e.Handled = true;
                }
                else
                {
                    if (textBoxUserEntry.Text.Length != 0)
                    {
                        e.Handled = true;
                    }
                }
            }
            // Float entry also lets '.' through this test; the '.' block below limits it to one.
            if ((keyboardType == (int)Defs.KeyType.Float) && !char.IsDigit(e.KeyChar) && (!char.IsControl(e.KeyChar) && (e.KeyChar != '.')))
            {
                if (e.KeyChar != '-')
                {
                    e.Handled = true;
                }
                else
                {
                    if (textBoxUserEntry.Text.Length != 0)
                    {
                        e.Handled = true;
                    }
                }
            }
            // IP entry allows digits, control keys and dots only, with no minus sign.
            if ((keyboardType == (int)Defs.KeyType.IPAddress) && !char.IsDigit(e.KeyChar) && (!char.IsControl(e.KeyChar) && (e.KeyChar != '.')))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.')
            {
                if (keyboardType == (int)Defs.KeyType.Integer)
                {
                    e.Handled = true;
                }
                if ((keyboardType == (int)Defs.KeyType.Variable) && (theType == "NUM"))
                {
                    e.Handled = true;
                }
                if ((keyboardType == (int)Defs.KeyType.Float) && (textBoxUserEntry.Text.IndexOf('.') >= 0))
                {
                    e.Handled = true;
                }
                if (keyboardType == (int)Defs.KeyType.IPAddress)
                {
                    int num = 0;
                    string text = textBoxUserEntry.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (text[i] == '.')
                        {
                            num++;
                        }
                    }
                    if (num >= 3)
                    {
                        e.Handled = true;
                    }
                }
            }
            // In a single-line box Enter is swallowed and confirms the dialog; a multi-line box
            // keeps Enter as a newline and relies on the OK button instead.
            if (!multiLine && (e.KeyChar == '\r'))
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
            }
            // Escape cancels whatever the mode, and the IP check in FormClosing then lets the
            // dialog close.
            if (e.KeyChar == '\x001b')
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Runs once per enable: it switches itself off first and then restores focus to the entry
        /// box.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            timerUpdate.Enabled = false;
            textBoxUserEntry.Focus();
        }

        private void zenvotiaButtonClose_Click(object sender, EventArgs e)
        {
            timerUpdate.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        private void FormKeyboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty IP entry may close; a non-empty invalid one keeps the dialog open unless
            // the entry is being cancelled.
            if ((keyboardType == (int)Defs.KeyType.IPAddress) && (DialogResult != DialogResult.Cancel) && (textBoxUserEntry.Text.Length > 0) && !NetworkUtils.CheckIPValid(textBoxUserEntry.Text))
            {
                e.Cancel = true;
                FormMain.Form.ShowPopupMessage(FormMain.Form.ErrorStrings[0x45], string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Closing is refused while Alt is the only modifier held down, which blocks Alt+F4.
            if ((ModifierKeys == Keys.Alt) || (ModifierKeys == Keys.F4))
            {
                e.Cancel = true;
            }
            Process[] processes;
            // Runs even when the close was vetoed above, so the touch keyboard is hidden in that
            // case too.
            if ((FormMain.Form.TheSettings.TabletMode == true) && (FormMain.Form.IsTabTipRunning(out processes) == true))
            {
                FormMain.Form.closeKeyboard();
            }
        }

        /// <summary>
        /// Tapping the entry box in tablet mode restarts the touch keyboard so it reappears after
        /// being dismissed.
        /// </summary>
        private void textBoxUserEntry_Click(object sender, EventArgs e)
        {
            if (FormMain.Form.TheSettings.TabletMode == true)
            {
                Process[] processes;
                if (FormMain.Form.IsTabTipRunning(out processes) == true)
                {
                    FormMain.Form.closeKeyboard();
                }
                FormMain.Form.StartTabTip();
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

        /// <summary>
        /// The designer layout is a starting point: the constructor resets the form and entry box
        /// size and position, and the language combo sits at y=-100, outside the visible client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeyboard));
            this.textBoxUserEntry = new System.Windows.Forms.TextBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.labelUserPrompt = new System.Windows.Forms.Label();
            this.zenvotiaButtonClose = new ZenvotiaButton();
            this.zenvotiaLanguages = new ZenvotiaComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxUserEntry
            // 
            this.textBoxUserEntry.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUserEntry.Font = new System.Drawing.Font("Arial", 28F);
            this.textBoxUserEntry.Location = new System.Drawing.Point(12, 66);
            this.textBoxUserEntry.Name = "textBoxUserEntry";
            this.textBoxUserEntry.Size = new System.Drawing.Size(629, 50);
            this.textBoxUserEntry.TabIndex = 2;
            this.textBoxUserEntry.Click += new System.EventHandler(this.textBoxUserEntry_Click);
            this.textBoxUserEntry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserEntry_KeyPress);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 10;
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIcon.Image")));
            this.pictureBoxIcon.Location = new System.Drawing.Point(12, 10);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(52, 52);
            this.pictureBoxIcon.TabIndex = 7;
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelUserPrompt
            // 
            this.labelUserPrompt.BackColor = System.Drawing.Color.White;
            this.labelUserPrompt.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelUserPrompt.Location = new System.Drawing.Point(70, 8);
            this.labelUserPrompt.Name = "labelUserPrompt";
            this.labelUserPrompt.Size = new System.Drawing.Size(571, 54);
            this.labelUserPrompt.TabIndex = 8;
            this.labelUserPrompt.Text = "User Prompt";
            this.labelUserPrompt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // zenvotiaButtonClose
            // 
            this.zenvotiaButtonClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.zenvotiaButtonClose.BorderColor = System.Drawing.Color.White;
            this.zenvotiaButtonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.zenvotiaButtonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.zenvotiaButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zenvotiaButtonClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.zenvotiaButtonClose.ForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonClose.Location = new System.Drawing.Point(661, 64);
            this.zenvotiaButtonClose.Name = "zenvotiaButtonClose";
            this.zenvotiaButtonClose.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.zenvotiaButtonClose.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.zenvotiaButtonClose.PressedForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonClose.Size = new System.Drawing.Size(64, 64);
            this.zenvotiaButtonClose.TabIndex = 4;
            this.zenvotiaButtonClose.Text = "OK";
            this.zenvotiaButtonClose.UseMnemonic = false;
            this.zenvotiaButtonClose.UseVisualStyleBackColor = false;
            this.zenvotiaButtonClose.Click += new System.EventHandler(this.zenvotiaButtonClose_Click);
            // 
            // zenvotiaLanguages
            // 
            this.zenvotiaLanguages.BackColor = System.Drawing.Color.DodgerBlue;
            this.zenvotiaLanguages.CancelButtonBackColor = System.Drawing.Color.Red;
            this.zenvotiaLanguages.CancelButtonForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.DropDownBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.zenvotiaLanguages.DropDownForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.DropDownHoverBackColor = System.Drawing.Color.Orange;
            this.zenvotiaLanguages.DropDownHoverForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.DropDownSelectedBackColor = System.Drawing.Color.OrangeRed;
            this.zenvotiaLanguages.DropDownSelectedForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.zenvotiaLanguages.ForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.ItemHeight = 100;
            this.zenvotiaLanguages.Location = new System.Drawing.Point(405, -100);
            this.zenvotiaLanguages.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.zenvotiaLanguages.Name = "zenvotiaLanguages";
            this.zenvotiaLanguages.ScrollBarWidth = 30;
            this.zenvotiaLanguages.SelectButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.zenvotiaLanguages.SelectButtonForeColor = System.Drawing.Color.White;
            this.zenvotiaLanguages.Size = new System.Drawing.Size(200, 60);
            this.zenvotiaLanguages.TabIndex = 3;
            // 
            // FormKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.labelUserPrompt);
            this.Controls.Add(this.zenvotiaButtonClose);
            this.Controls.Add(this.zenvotiaLanguages);
            this.Controls.Add(this.textBoxUserEntry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKeyboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "     ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKeyboard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
