namespace ImagePickerDialogPreview.Controls
{
    partial class ImagePickerDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePickerDialog));
            this.fpnlThumbnailContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.timerRepaint = new System.Windows.Forms.Timer(this.components);
            this.btnChoose = new TortaVan.ZenvotiaButton();
            this.customScrollBarVertical = new CustomComboBoxPreview.Custom_Controls.CustomScrollBar();
            this.SuspendLayout();
            // 
            // fpnlThumbnailContainer
            // 
            this.fpnlThumbnailContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpnlThumbnailContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpnlThumbnailContainer.Location = new System.Drawing.Point(5, 5);
            this.fpnlThumbnailContainer.Margin = new System.Windows.Forms.Padding(2);
            this.fpnlThumbnailContainer.Name = "fpnlThumbnailContainer";
            this.fpnlThumbnailContainer.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.fpnlThumbnailContainer.Size = new System.Drawing.Size(940, 600);
            this.fpnlThumbnailContainer.TabIndex = 5;
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoading.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new System.Drawing.Point(5, 5);
            this.lblLoading.MinimumSize = new System.Drawing.Size(940, 600);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(940, 600);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Please wait.\r\nLoading Images...\r\n";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerRepaint
            // 
            this.timerRepaint.Enabled = true;
            this.timerRepaint.Tick += new System.EventHandler(this.timerRepaint_Tick);
            // 
            // btnChoose
            // 
            this.btnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChoose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.btnChoose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.btnChoose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.btnChoose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.btnChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChoose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChoose.ForeColor = System.Drawing.Color.White;
            this.btnChoose.Location = new System.Drawing.Point(972, 267);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.btnChoose.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.btnChoose.PressedForeColor = System.Drawing.Color.White;
            this.btnChoose.Size = new System.Drawing.Size(80, 80);
            this.btnChoose.TabIndex = 7;
            this.btnChoose.Text = "OK";
            this.btnChoose.UseVisualStyleBackColor = false;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // customScrollBarVertical
            // 
            this.customScrollBarVertical.Location = new System.Drawing.Point(910, 5);
            this.customScrollBarVertical.Name = "customScrollBarVertical";
            this.customScrollBarVertical.Size = new System.Drawing.Size(50, 600);
            this.customScrollBarVertical.TabIndex = 6;
            this.customScrollBarVertical.Resize += new System.EventHandler(this.customScrollBarVertical_Resize);
            // 
            // ImagePickerDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 611);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.customScrollBarVertical);
            this.Controls.Add(this.fpnlThumbnailContainer);
            this.Controls.Add(this.lblLoading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(1080, 650);
            this.Name = "ImagePickerDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImagePickerDialog_Load);
            this.Resize += new System.EventHandler(this.ImagePickerDialog_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel fpnlThumbnailContainer;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Timer timerRepaint;
        private CustomComboBoxPreview.Custom_Controls.CustomScrollBar customScrollBarVertical;
        private TortaVan.ZenvotiaButton btnChoose;
    }
}
