namespace TortaVan
{
    partial class FormLog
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
            this.lbLogFiles = new System.Windows.Forms.ListBox();
            this.lblLogFiles = new System.Windows.Forms.Label();
            this.zenvotiaButtonOpen = new ZenvotiaButton();
            this.zenvotiaButtonDelete = new ZenvotiaButton();
            this.lbFileContent = new System.Windows.Forms.ListBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbLogFiles
            // 
            this.lbLogFiles.FormattingEnabled = true;
            this.lbLogFiles.ItemHeight = 16;
            this.lbLogFiles.Location = new System.Drawing.Point(29, 29);
            this.lbLogFiles.Margin = new System.Windows.Forms.Padding(20, 20, 4, 4);
            this.lbLogFiles.Name = "lbLogFiles";
            this.lbLogFiles.ScrollAlwaysVisible = true;
            this.lbLogFiles.Size = new System.Drawing.Size(934, 180);
            this.lbLogFiles.Sorted = true;
            this.lbLogFiles.TabIndex = 2;
            this.lbLogFiles.DoubleClick += new System.EventHandler(this.lbLogFiles_DoubleClick);
            // 
            // lblLogFiles
            // 
            this.lblLogFiles.AutoSize = true;
            this.lblLogFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogFiles.Location = new System.Drawing.Point(26, 9);
            this.lblLogFiles.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogFiles.Name = "lblLogFiles";
            this.lblLogFiles.Size = new System.Drawing.Size(113, 16);
            this.lblLogFiles.TabIndex = 3;
            this.lblLogFiles.Text = "Log files from : ";
            // 
            // zenvotiaButtonOpen
            // 
            this.zenvotiaButtonOpen.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonOpen.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonOpen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zenvotiaButtonOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zenvotiaButtonOpen.ForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonOpen.Location = new System.Drawing.Point(1013, 29);
            this.zenvotiaButtonOpen.Name = "zenvotiaButtonOpen";
            this.zenvotiaButtonOpen.PressedBackColor = System.Drawing.Color.FromArgb(2, 95, 132);
            this.zenvotiaButtonOpen.PressedBorderColor = System.Drawing.Color.FromArgb(1, 50, 61);
            this.zenvotiaButtonOpen.PressedForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonOpen.Size = new System.Drawing.Size(200, 58);
            this.zenvotiaButtonOpen.TabIndex = 4;
            this.zenvotiaButtonOpen.Text = "Open selected file";
            this.zenvotiaButtonOpen.UseMnemonic = false;
            this.zenvotiaButtonOpen.UseVisualStyleBackColor = false;
            this.zenvotiaButtonOpen.Click += new System.EventHandler(this.zenvotiaButtonOpen_Click);
            // 
            // zenvotiaButtonDelete
            // 
            this.zenvotiaButtonDelete.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonDelete.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            this.zenvotiaButtonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zenvotiaButtonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zenvotiaButtonDelete.ForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonDelete.Location = new System.Drawing.Point(1013, 93);
            this.zenvotiaButtonDelete.Name = "zenvotiaButtonDelete";
            this.zenvotiaButtonDelete.PressedBackColor = System.Drawing.Color.FromArgb(2, 95, 132);
            this.zenvotiaButtonDelete.PressedBorderColor = System.Drawing.Color.FromArgb(1, 50, 61);
            this.zenvotiaButtonDelete.PressedForeColor = System.Drawing.Color.White;
            this.zenvotiaButtonDelete.Size = new System.Drawing.Size(200, 58);
            this.zenvotiaButtonDelete.TabIndex = 5;
            this.zenvotiaButtonDelete.Text = "Delete selected file";
            this.zenvotiaButtonDelete.UseMnemonic = false;
            this.zenvotiaButtonDelete.UseVisualStyleBackColor = false;
            this.zenvotiaButtonDelete.Click += new System.EventHandler(this.zenvotiaButtonDelete_Click);
            // 
            // lbFileContent
            // 
            this.lbFileContent.FormattingEnabled = true;
            this.lbFileContent.ItemHeight = 16;
            this.lbFileContent.Location = new System.Drawing.Point(29, 255);
            this.lbFileContent.Name = "lbFileContent";
            this.lbFileContent.ScrollAlwaysVisible = true;
            this.lbFileContent.Size = new System.Drawing.Size(934, 324);
            this.lbFileContent.TabIndex = 7;
            this.lbFileContent.SelectedIndexChanged += new System.EventHandler(this.lbFileContent_SelectedIndexChanged);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile.Location = new System.Drawing.Point(26, 236);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(46, 16);
            this.lblFile.TabIndex = 8;
            this.lblFile.Text = "File : ";
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(29, 625);
            this.txtDetails.Margin = new System.Windows.Forms.Padding(20, 3, 3, 20);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetails.Size = new System.Drawing.Size(934, 94);
            this.txtDetails.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 607);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Details";
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 749);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lbFileContent);
            this.Controls.Add(this.zenvotiaButtonDelete);
            this.Controls.Add(this.zenvotiaButtonOpen);
            this.Controls.Add(this.lblLogFiles);
            this.Controls.Add(this.lbLogFiles);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log files";
            this.Load += new System.EventHandler(this.FormLog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox lbLogFiles;
        private System.Windows.Forms.Label lblLogFiles;
        private ZenvotiaButton zenvotiaButtonOpen;
        private ZenvotiaButton zenvotiaButtonDelete;
        private System.Windows.Forms.ListBox lbFileContent;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtDetails;
        private System.Windows.Forms.Label label1;
    }
}
