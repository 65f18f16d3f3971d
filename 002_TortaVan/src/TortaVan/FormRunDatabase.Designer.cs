namespace TortaVan
{
    partial class FormRunDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRunDatabase));
            this.timerStartThread = new System.Windows.Forms.Timer(this.components);
            this.panelLarger = new System.Windows.Forms.Panel();
            this.labelAuto = new System.Windows.Forms.Label();
            this.buttonClose = new ZenvotiaButton();
            this.panelLarger.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerStartThread
            // 
            this.timerStartThread.Interval = 1000;
            this.timerStartThread.Tick += new System.EventHandler(this.timerStartThread_Tick);
            // 
            // panelLarger
            // 
            this.panelLarger.BackColor = System.Drawing.Color.White;
            this.panelLarger.Controls.Add(this.labelAuto);
            this.panelLarger.Controls.Add(this.buttonClose);
            this.panelLarger.ForeColor = System.Drawing.Color.FromArgb(128, 177, 255);
            this.panelLarger.Location = new System.Drawing.Point(0, 0);
            this.panelLarger.Name = "panelLarger";
            this.panelLarger.Size = new System.Drawing.Size(860, 100);
            this.panelLarger.TabIndex = 127;
            // 
            // labelAuto
            // 
            this.labelAuto.BackColor = System.Drawing.Color.White;
            this.labelAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAuto.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelAuto.Location = new System.Drawing.Point(15, 15);
            this.labelAuto.Name = "labelAuto";
            this.labelAuto.Size = new System.Drawing.Size(720, 70);
            this.labelAuto.TabIndex = 2;
            this.labelAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonClose.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(763, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.PressedBackColor = System.Drawing.Color.FromArgb(2, 95, 132);
            this.buttonClose.PressedBorderColor = System.Drawing.Color.FromArgb(1, 50, 61);
            this.buttonClose.PressedForeColor = System.Drawing.Color.White;
            this.buttonClose.Size = new System.Drawing.Size(90, 80);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Stop";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormRunDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 101);
            this.ControlBox = false;
            this.Controls.Add(this.panelLarger);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutomation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automation";
            this.panelLarger.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerStartThread;
        private System.Windows.Forms.Panel panelLarger;
        private ZenvotiaButton buttonClose;
        private System.Windows.Forms.Label labelAuto;
    }
}
