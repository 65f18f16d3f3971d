namespace TortaVan
{
    partial class FormDateTimePopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDateTimePopup));
            this.timerRepaint = new System.Windows.Forms.Timer(this.components);
            this.timerPageUpdate = new System.Windows.Forms.Timer(this.components);
            this.timePicker1 = new EvraVex.TimePicker.TimePicker();
            this.datePicker1 = new EvraVex.DatePicker.DatePicker();
            this.buttonSetPCDateAndTime = new ZenvotiaButton();
            this.SuspendLayout();
            // 
            // timerRepaint
            // 
            this.timerRepaint.Enabled = true;
            // 
            // timerPageUpdate
            // 
            this.timerPageUpdate.Interval = 500;
            // 
            // timePicker1
            // 
            this.timePicker1.BackColor = System.Drawing.Color.White;
            this.timePicker1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timePicker1.DateButtonWidth = 250;
            this.timePicker1.DatePanelHeight = 180;
            this.timePicker1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.timePicker1.LabelText = "Time";
            this.timePicker1.Location = new System.Drawing.Point(33, 210);
            this.timePicker1.MinuteInterval = 1;
            this.timePicker1.Name = "timePicker1";
            this.timePicker1.SelectedTime = "06:47 PM";
            this.timePicker1.SelectionBackColor = System.Drawing.Color.FromArgb(6, 10, 151);
            this.timePicker1.Show24HourTime = true;
            this.timePicker1.ShowSelectDateOption = false;
            this.timePicker1.Size = new System.Drawing.Size(513, 180);
            this.timePicker1.SpaceBetweenTime = 2;
            this.timePicker1.TabIndex = 1;
            this.timePicker1.TextHeight = 40;
            this.timePicker1.TimeBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.timePicker1.TimeForeColor = System.Drawing.Color.White;
            // 
            // datePicker1
            // 
            this.datePicker1.BackColor = System.Drawing.Color.White;
            this.datePicker1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datePicker1.DateBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.datePicker1.DateButtonWidth = 200;
            this.datePicker1.DateForeColor = System.Drawing.Color.White;
            this.datePicker1.DatePanelHeight = 180;
            this.datePicker1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.datePicker1.LabelText = "Date";
            this.datePicker1.Location = new System.Drawing.Point(32, 12);
            this.datePicker1.Name = "datePicker1";
            this.datePicker1.SelectedDate = new System.DateTime(2019, 7, 13, 14, 51, 18, 365);
            this.datePicker1.SelectionBackColor = System.Drawing.Color.FromArgb(6, 10, 151);
            this.datePicker1.ShowMonthAsNumber = false;
            this.datePicker1.ShowSelectDateOption = false;
            this.datePicker1.Size = new System.Drawing.Size(514, 180);
            this.datePicker1.SpaceBetweenDate = 2;
            this.datePicker1.TabIndex = 0;
            this.datePicker1.TextHeight = 40;
            // 
            // buttonSetPCDateAndTime
            // 
            this.buttonSetPCDateAndTime.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonSetPCDateAndTime.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonSetPCDateAndTime.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonSetPCDateAndTime.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonSetPCDateAndTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.buttonSetPCDateAndTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetPCDateAndTime.ForeColor = System.Drawing.Color.White;
            this.buttonSetPCDateAndTime.Location = new System.Drawing.Point(187, 396);
            this.buttonSetPCDateAndTime.Name = "buttonSetPCDateAndTime";
            this.buttonSetPCDateAndTime.PressedBackColor = System.Drawing.Color.FromArgb(2, 95, 132);
            this.buttonSetPCDateAndTime.PressedBorderColor = System.Drawing.Color.FromArgb(1, 50, 61);
            this.buttonSetPCDateAndTime.PressedForeColor = System.Drawing.Color.White;
            this.buttonSetPCDateAndTime.Size = new System.Drawing.Size(200, 58);
            this.buttonSetPCDateAndTime.TabIndex = 2;
            this.buttonSetPCDateAndTime.Text = "zenvotiaButton1";
            this.buttonSetPCDateAndTime.UseVisualStyleBackColor = false;
            // 
            // FormDateTimePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 464);
            this.Controls.Add(this.buttonSetPCDateAndTime);
            this.Controls.Add(this.timePicker1);
            this.Controls.Add(this.datePicker1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDateTimePopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerRepaint;
        public System.Windows.Forms.Timer timerPageUpdate;
        public EvraVex.DatePicker.DatePicker datePicker1;
        public EvraVex.TimePicker.TimePicker timePicker1;
        private ZenvotiaButton buttonSetPCDateAndTime;
    }
}
