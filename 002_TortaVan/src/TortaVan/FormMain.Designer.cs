namespace TortaVan
{
    partial class FormMain
    {
        private void InitializeComponentPart3()
        {
            //
            // touchPanelFonts
            //
            this.touchPanelFonts.Controls.Add(this.buttonCancelFonts);
            this.touchPanelFonts.Controls.Add(this.buttonDeleteFont);
            this.touchPanelFonts.Controls.Add(this.buttonCopyFont);
            this.touchPanelFonts.Controls.Add(this.buttonBlankFonts1);
            this.touchPanelFonts.Controls.Add(this.buttonBlankFonts3);
            this.touchPanelFonts.Controls.Add(this.buttonDeleteFonts);
            this.touchPanelFonts.Controls.Add(this.buttonAddFonts);
            this.touchPanelFonts.Controls.Add(this.buttonListFonts);
            this.touchPanelFonts.Location = new System.Drawing.Point(120, -3);
            this.touchPanelFonts.Name = "touchPanelFonts";
            this.touchPanelFonts.Size = new System.Drawing.Size(166, 582);
            this.touchPanelFonts.TabIndex = 123;
            this.touchPanelFonts.Visible = false;
            // 
            // buttonCancelFonts
            // 
            this.buttonCancelFonts.BackColor = System.Drawing.Color.Red;
            this.buttonCancelFonts.BorderColor = System.Drawing.Color.White;
            this.buttonCancelFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancelFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancelFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancelFonts.ForeColor = System.Drawing.Color.White;
            this.buttonCancelFonts.Location = new System.Drawing.Point(0, 477);
            this.buttonCancelFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancelFonts.Name = "buttonCancelFonts";
            this.buttonCancelFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancelFonts.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancelFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancelFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonCancelFonts.TabIndex = 115;
            this.buttonCancelFonts.Tag = "7";
            this.buttonCancelFonts.Text = "Cancel";
            this.buttonCancelFonts.UseMnemonic = false;
            this.buttonCancelFonts.UseVisualStyleBackColor = false;
            this.buttonCancelFonts.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonDeleteFont
            // 
            this.buttonDeleteFont.BackColor = System.Drawing.Color.Red;
            this.buttonDeleteFont.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonDeleteFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteFont.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteFont.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteFont.Location = new System.Drawing.Point(0, 382);
            this.buttonDeleteFont.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteFont.Name = "buttonDeleteFont";
            this.buttonDeleteFont.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonDeleteFont.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonDeleteFont.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteFont.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteFont.TabIndex = 114;
            this.buttonDeleteFont.Tag = "7";
            this.buttonDeleteFont.Text = "Delete";
            this.buttonDeleteFont.UseMnemonic = false;
            this.buttonDeleteFont.UseVisualStyleBackColor = false;
            this.buttonDeleteFont.Visible = false;
            this.buttonDeleteFont.Click += new System.EventHandler(this.buttonDeleteFont_Click);
            // 
            // buttonCopyFont
            // 
            this.buttonCopyFont.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyFont.BorderColor = System.Drawing.Color.White;
            this.buttonCopyFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCopyFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyFont.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCopyFont.ForeColor = System.Drawing.Color.White;
            this.buttonCopyFont.Location = new System.Drawing.Point(0, 382);
            this.buttonCopyFont.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCopyFont.Name = "buttonCopyFont";
            this.buttonCopyFont.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonCopyFont.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonCopyFont.PressedForeColor = System.Drawing.Color.White;
            this.buttonCopyFont.Size = new System.Drawing.Size(165, 95);
            this.buttonCopyFont.TabIndex = 113;
            this.buttonCopyFont.Tag = "4";
            this.buttonCopyFont.Text = "Copy";
            this.buttonCopyFont.UseMnemonic = false;
            this.buttonCopyFont.UseVisualStyleBackColor = false;
            this.buttonCopyFont.Visible = false;
            this.buttonCopyFont.Click += new System.EventHandler(this.buttonCopyFont_Click);
            // 
            // buttonBlankFonts1
            // 
            this.buttonBlankFonts1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts1.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFonts1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFonts1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankFonts1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankFonts1.ForeColor = System.Drawing.Color.White;
            this.buttonBlankFonts1.Location = new System.Drawing.Point(0, 382);
            this.buttonBlankFonts1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankFonts1.Name = "buttonBlankFonts1";
            this.buttonBlankFonts1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankFonts1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts1.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankFonts1.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankFonts1.TabIndex = 112;
            this.buttonBlankFonts1.Tag = "0";
            this.buttonBlankFonts1.UseMnemonic = false;
            this.buttonBlankFonts1.UseVisualStyleBackColor = false;
            // 
            // buttonBlankFonts3
            // 
            this.buttonBlankFonts3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts3.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFonts3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFonts3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankFonts3.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankFonts3.ForeColor = System.Drawing.Color.White;
            this.buttonBlankFonts3.Location = new System.Drawing.Point(0, 287);
            this.buttonBlankFonts3.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankFonts3.Name = "buttonBlankFonts3";
            this.buttonBlankFonts3.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankFonts3.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFonts3.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankFonts3.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankFonts3.TabIndex = 111;
            this.buttonBlankFonts3.Tag = "21";
            this.buttonBlankFonts3.UseMnemonic = false;
            this.buttonBlankFonts3.UseVisualStyleBackColor = false;
            // 
            // buttonDeleteFonts
            // 
            this.buttonDeleteFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteFonts.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteFonts.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteFonts.Location = new System.Drawing.Point(0, 192);
            this.buttonDeleteFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteFonts.Name = "buttonDeleteFonts";
            this.buttonDeleteFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDeleteFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteFonts.TabIndex = 110;
            this.buttonDeleteFonts.Tag = "15";
            this.buttonDeleteFonts.Text = "Delete Fonts";
            this.buttonDeleteFonts.UseMnemonic = false;
            this.buttonDeleteFonts.UseVisualStyleBackColor = false;
            this.buttonDeleteFonts.Click += new System.EventHandler(this.buttonDeleteFonts_Click);
            // 
            // buttonAddFonts
            // 
            this.buttonAddFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddFonts.BorderColor = System.Drawing.Color.White;
            this.buttonAddFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonAddFonts.ForeColor = System.Drawing.Color.White;
            this.buttonAddFonts.Location = new System.Drawing.Point(0, 97);
            this.buttonAddFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonAddFonts.Name = "buttonAddFonts";
            this.buttonAddFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonAddFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonAddFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonAddFonts.TabIndex = 109;
            this.buttonAddFonts.Tag = "16";
            this.buttonAddFonts.Text = "Add Fonts ";
            this.buttonAddFonts.UseMnemonic = false;
            this.buttonAddFonts.UseVisualStyleBackColor = false;
            this.buttonAddFonts.Click += new System.EventHandler(this.buttonAddFonts_Click);
            // 
            // buttonListFonts
            // 
            this.buttonListFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListFonts.BorderColor = System.Drawing.Color.White;
            this.buttonListFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonListFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonListFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonListFonts.ForeColor = System.Drawing.Color.White;
            this.buttonListFonts.Location = new System.Drawing.Point(0, 2);
            this.buttonListFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonListFonts.Name = "buttonListFonts";
            this.buttonListFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonListFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonListFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonListFonts.TabIndex = 108;
            this.buttonListFonts.Tag = "15";
            this.buttonListFonts.Text = "List Fonts";
            this.buttonListFonts.UseMnemonic = false;
            this.buttonListFonts.UseVisualStyleBackColor = false;
            this.buttonListFonts.Click += new System.EventHandler(this.buttonListFonts_Click);
            // 
            // touchPanelFile
            // 
            this.touchPanelFile.Controls.Add(this.buttonCancel);
            this.touchPanelFile.Controls.Add(this.buttonPreview);
            this.touchPanelFile.Controls.Add(this.buttonSelect);
            this.touchPanelFile.Controls.Add(this.buttonCreateLabel);
            this.touchPanelFile.Controls.Add(this.buttonEditLabel);
            this.touchPanelFile.Controls.Add(this.buttonRemoteManagement);
            this.touchPanelFile.Controls.Add(this.buttonFileManagement);
            this.touchPanelFile.Controls.Add(this.buttonSelectBCDDir);
            this.touchPanelFile.Controls.Add(this.buttonSelectLabel);
            this.touchPanelFile.Location = new System.Drawing.Point(120, -3);
            this.touchPanelFile.Name = "touchPanelFile";
            this.touchPanelFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.touchPanelFile.Size = new System.Drawing.Size(166, 582);
            this.touchPanelFile.TabIndex = 108;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Red;
            this.buttonCancel.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(0, 477);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancel.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancel.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancel.Size = new System.Drawing.Size(165, 95);
            this.buttonCancel.TabIndex = 116;
            this.buttonCancel.Tag = "5";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseMnemonic = false;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPreview.BorderColor = System.Drawing.Color.White;
            this.buttonPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreview.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPreview.ForeColor = System.Drawing.Color.White;
            this.buttonPreview.Location = new System.Drawing.Point(0, 477);
            this.buttonPreview.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPreview.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPreview.PressedForeColor = System.Drawing.Color.White;
            this.buttonPreview.Size = new System.Drawing.Size(165, 95);
            this.buttonPreview.TabIndex = 115;
            this.buttonPreview.Tag = "3";
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseMnemonic = false;
            this.buttonPreview.UseVisualStyleBackColor = false;
            this.buttonPreview.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonSelect.BorderColor = System.Drawing.Color.White;
            this.buttonSelect.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelect.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSelect.ForeColor = System.Drawing.Color.White;
            this.buttonSelect.Location = new System.Drawing.Point(0, 382);
            this.buttonSelect.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonSelect.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonSelect.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelect.Size = new System.Drawing.Size(165, 95);
            this.buttonSelect.TabIndex = 114;
            this.buttonSelect.Tag = "9";
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseMnemonic = false;
            this.buttonSelect.UseVisualStyleBackColor = false;
            this.buttonSelect.Visible = false;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCreateLabel
            // 
            this.buttonCreateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateLabel.BorderColor = System.Drawing.Color.White;
            this.buttonCreateLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCreateLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreateLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCreateLabel.ForeColor = System.Drawing.Color.White;
            this.buttonCreateLabel.Location = new System.Drawing.Point(0, 382);
            this.buttonCreateLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCreateLabel.Name = "buttonCreateLabel";
            this.buttonCreateLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonCreateLabel.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonCreateLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonCreateLabel.TabIndex = 113;
            this.buttonCreateLabel.Tag = "1";
            this.buttonCreateLabel.Text = "Create Label";
            this.buttonCreateLabel.UseMnemonic = false;
            this.buttonCreateLabel.UseVisualStyleBackColor = false;
            this.buttonCreateLabel.Click += new System.EventHandler(this.buttonCreateLabel_Click);
            // 
            // buttonEditLabel
            // 
            this.buttonEditLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonEditLabel.BorderColor = System.Drawing.Color.White;
            this.buttonEditLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonEditLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonEditLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonEditLabel.ForeColor = System.Drawing.Color.White;
            this.buttonEditLabel.Location = new System.Drawing.Point(0, 287);
            this.buttonEditLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonEditLabel.Name = "buttonEditLabel";
            this.buttonEditLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonEditLabel.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonEditLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonEditLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonEditLabel.TabIndex = 112;
            this.buttonEditLabel.Tag = "101";
            this.buttonEditLabel.Text = "Edit Label";
            this.buttonEditLabel.UseMnemonic = false;
            this.buttonEditLabel.UseVisualStyleBackColor = false;
            this.buttonEditLabel.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonRemoteManagement
            // 
            this.buttonRemoteManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteManagement.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteManagement.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteManagement.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteManagement.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteManagement.Location = new System.Drawing.Point(0, 192);
            this.buttonRemoteManagement.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteManagement.Name = "buttonRemoteManagement";
            this.buttonRemoteManagement.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteManagement.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteManagement.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteManagement.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteManagement.TabIndex = 111;
            this.buttonRemoteManagement.Tag = "9";
            this.buttonRemoteManagement.Text = "Printer Files";
            this.buttonRemoteManagement.UseMnemonic = false;
            this.buttonRemoteManagement.UseVisualStyleBackColor = false;
            this.buttonRemoteManagement.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonFileManagement
            // 
            this.buttonFileManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFileManagement.BorderColor = System.Drawing.Color.White;
            this.buttonFileManagement.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFileManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFileManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileManagement.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonFileManagement.ForeColor = System.Drawing.Color.White;
            this.buttonFileManagement.Location = new System.Drawing.Point(0, 97);
            this.buttonFileManagement.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonFileManagement.Name = "buttonFileManagement";
            this.buttonFileManagement.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonFileManagement.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFileManagement.PressedForeColor = System.Drawing.Color.White;
            this.buttonFileManagement.Size = new System.Drawing.Size(165, 95);
            this.buttonFileManagement.TabIndex = 110;
            this.buttonFileManagement.Tag = "7";
            this.buttonFileManagement.Text = "Select BCD Dir";
            this.buttonFileManagement.UseMnemonic = false;
            this.buttonFileManagement.UseVisualStyleBackColor = false;
            this.buttonFileManagement.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonSelectBCDDir
            // 
            this.buttonSelectBCDDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectBCDDir.BorderColor = System.Drawing.Color.White;
            this.buttonSelectBCDDir.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectBCDDir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectBCDDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectBCDDir.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSelectBCDDir.ForeColor = System.Drawing.Color.White;
            this.buttonSelectBCDDir.Location = new System.Drawing.Point(0, 2);
            this.buttonSelectBCDDir.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSelectBCDDir.Name = "buttonSelectBCDDir";
            this.buttonSelectBCDDir.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectBCDDir.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectBCDDir.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectBCDDir.Size = new System.Drawing.Size(165, 95);
            this.buttonSelectBCDDir.TabIndex = 109;
            this.buttonSelectBCDDir.Tag = "1";
            this.buttonSelectBCDDir.Text = "Select BCD Dir";
            this.buttonSelectBCDDir.UseMnemonic = false;
            this.buttonSelectBCDDir.UseVisualStyleBackColor = false;
            this.buttonSelectBCDDir.Visible = false;
            this.buttonSelectBCDDir.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonSelectLabel
            // 
            this.buttonSelectLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectLabel.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSelectLabel.ForeColor = System.Drawing.Color.White;
            this.buttonSelectLabel.Location = new System.Drawing.Point(0, 2);
            this.buttonSelectLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSelectLabel.Name = "buttonSelectLabel";
            this.buttonSelectLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectLabel.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSelectLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonSelectLabel.TabIndex = 108;
            this.buttonSelectLabel.Tag = "1";
            this.buttonSelectLabel.Text = "Select Label";
            this.buttonSelectLabel.UseMnemonic = false;
            this.buttonSelectLabel.UseVisualStyleBackColor = false;
            this.buttonSelectLabel.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // touchPanelFileManagement
            // 
            this.touchPanelFileManagement.Controls.Add(this.buttonCancelFiles);
            this.touchPanelFileManagement.Controls.Add(this.buttonBlankFile2);
            this.touchPanelFileManagement.Controls.Add(this.buttonBlankFile1);
            this.touchPanelFileManagement.Controls.Add(this.buttonGraphics);
            this.touchPanelFileManagement.Controls.Add(this.buttonFonts);
            this.touchPanelFileManagement.Controls.Add(this.buttonLabels);
            this.touchPanelFileManagement.Location = new System.Drawing.Point(120, -3);
            this.touchPanelFileManagement.Name = "touchPanelFileManagement";
            this.touchPanelFileManagement.Size = new System.Drawing.Size(166, 582);
            this.touchPanelFileManagement.TabIndex = 124;
            this.touchPanelFileManagement.Visible = false;
            // 
            // buttonCancelFiles
            // 
            this.buttonCancelFiles.BackColor = System.Drawing.Color.Red;
            this.buttonCancelFiles.BorderColor = System.Drawing.Color.White;
            this.buttonCancelFiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancelFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancelFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelFiles.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancelFiles.ForeColor = System.Drawing.Color.White;
            this.buttonCancelFiles.Location = new System.Drawing.Point(0, 477);
            this.buttonCancelFiles.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancelFiles.Name = "buttonCancelFiles";
            this.buttonCancelFiles.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancelFiles.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancelFiles.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancelFiles.Size = new System.Drawing.Size(165, 95);
            this.buttonCancelFiles.TabIndex = 113;
            this.buttonCancelFiles.Tag = "0";
            this.buttonCancelFiles.Text = "Cancel";
            this.buttonCancelFiles.UseMnemonic = false;
            this.buttonCancelFiles.UseVisualStyleBackColor = false;
            this.buttonCancelFiles.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonBlankFile2
            // 
            this.buttonBlankFile2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile2.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFile2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFile2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankFile2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankFile2.ForeColor = System.Drawing.Color.White;
            this.buttonBlankFile2.Location = new System.Drawing.Point(0, 382);
            this.buttonBlankFile2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankFile2.Name = "buttonBlankFile2";
            this.buttonBlankFile2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankFile2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile2.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankFile2.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankFile2.TabIndex = 112;
            this.buttonBlankFile2.Tag = "0";
            this.buttonBlankFile2.UseMnemonic = false;
            this.buttonBlankFile2.UseVisualStyleBackColor = false;
            // 
            // buttonBlankFile1
            // 
            this.buttonBlankFile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile1.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFile1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankFile1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankFile1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankFile1.ForeColor = System.Drawing.Color.White;
            this.buttonBlankFile1.Location = new System.Drawing.Point(0, 287);
            this.buttonBlankFile1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankFile1.Name = "buttonBlankFile1";
            this.buttonBlankFile1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankFile1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankFile1.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankFile1.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankFile1.TabIndex = 111;
            this.buttonBlankFile1.Tag = "0";
            this.buttonBlankFile1.UseMnemonic = false;
            this.buttonBlankFile1.UseVisualStyleBackColor = false;
            // 
            // buttonGraphics
            // 
            this.buttonGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonGraphics.Location = new System.Drawing.Point(0, 192);
            this.buttonGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonGraphics.Name = "buttonGraphics";
            this.buttonGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonGraphics.TabIndex = 110;
            this.buttonGraphics.Tag = "6";
            this.buttonGraphics.Text = "Graphics";
            this.buttonGraphics.UseMnemonic = false;
            this.buttonGraphics.UseVisualStyleBackColor = false;
            this.buttonGraphics.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonFonts
            // 
            this.buttonFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFonts.BorderColor = System.Drawing.Color.White;
            this.buttonFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonFonts.ForeColor = System.Drawing.Color.White;
            this.buttonFonts.Location = new System.Drawing.Point(0, 97);
            this.buttonFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonFonts.Name = "buttonFonts";
            this.buttonFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonFonts.TabIndex = 109;
            this.buttonFonts.Tag = "5";
            this.buttonFonts.Text = "Fonts";
            this.buttonFonts.UseMnemonic = false;
            this.buttonFonts.UseVisualStyleBackColor = false;
            this.buttonFonts.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonLabels
            // 
            this.buttonLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabels.BorderColor = System.Drawing.Color.White;
            this.buttonLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonLabels.ForeColor = System.Drawing.Color.White;
            this.buttonLabels.Location = new System.Drawing.Point(0, 2);
            this.buttonLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonLabels.Name = "buttonLabels";
            this.buttonLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonLabels.TabIndex = 108;
            this.buttonLabels.Tag = "8";
            this.buttonLabels.Text = "Labels";
            this.buttonLabels.UseMnemonic = false;
            this.buttonLabels.UseVisualStyleBackColor = false;
            this.buttonLabels.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // touchPanelGraphics
            // 
            this.touchPanelGraphics.Controls.Add(this.buttonCancelGraphics);
            this.touchPanelGraphics.Controls.Add(this.buttonDeleteGraphic);
            this.touchPanelGraphics.Controls.Add(this.buttonCopyGraphic);
            this.touchPanelGraphics.Controls.Add(this.buttonBlankGraphics1);
            this.touchPanelGraphics.Controls.Add(this.buttonBlankGraphics3);
            this.touchPanelGraphics.Controls.Add(this.buttonDeleteGraphics);
            this.touchPanelGraphics.Controls.Add(this.buttonAddGraphics);
            this.touchPanelGraphics.Controls.Add(this.buttonListGraphics);
            this.touchPanelGraphics.Location = new System.Drawing.Point(120, -3);
            this.touchPanelGraphics.Name = "touchPanelGraphics";
            this.touchPanelGraphics.Size = new System.Drawing.Size(166, 582);
            this.touchPanelGraphics.TabIndex = 124;
            this.touchPanelGraphics.Visible = false;
            // 
            // buttonCancelGraphics
            // 
            this.buttonCancelGraphics.BackColor = System.Drawing.Color.Red;
            this.buttonCancelGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonCancelGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancelGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancelGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancelGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonCancelGraphics.Location = new System.Drawing.Point(0, 477);
            this.buttonCancelGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancelGraphics.Name = "buttonCancelGraphics";
            this.buttonCancelGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancelGraphics.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancelGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancelGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonCancelGraphics.TabIndex = 115;
            this.buttonCancelGraphics.Tag = "7";
            this.buttonCancelGraphics.Text = "Cancel";
            this.buttonCancelGraphics.UseMnemonic = false;
            this.buttonCancelGraphics.UseVisualStyleBackColor = false;
            this.buttonCancelGraphics.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonDeleteGraphic
            // 
            this.buttonDeleteGraphic.BackColor = System.Drawing.Color.Red;
            this.buttonDeleteGraphic.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteGraphic.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteGraphic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonDeleteGraphic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteGraphic.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteGraphic.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteGraphic.Location = new System.Drawing.Point(0, 382);
            this.buttonDeleteGraphic.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteGraphic.Name = "buttonDeleteGraphic";
            this.buttonDeleteGraphic.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonDeleteGraphic.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonDeleteGraphic.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteGraphic.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteGraphic.TabIndex = 114;
            this.buttonDeleteGraphic.Tag = "7";
            this.buttonDeleteGraphic.Text = "Delete";
            this.buttonDeleteGraphic.UseMnemonic = false;
            this.buttonDeleteGraphic.UseVisualStyleBackColor = false;
            this.buttonDeleteGraphic.Visible = false;
            this.buttonDeleteGraphic.Click += new System.EventHandler(this.buttonDeleteGraphic_Click);
            // 
            // buttonCopyGraphic
            // 
            this.buttonCopyGraphic.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyGraphic.BorderColor = System.Drawing.Color.White;
            this.buttonCopyGraphic.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCopyGraphic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyGraphic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyGraphic.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCopyGraphic.ForeColor = System.Drawing.Color.White;
            this.buttonCopyGraphic.Location = new System.Drawing.Point(0, 382);
            this.buttonCopyGraphic.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCopyGraphic.Name = "buttonCopyGraphic";
            this.buttonCopyGraphic.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonCopyGraphic.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonCopyGraphic.PressedForeColor = System.Drawing.Color.White;
            this.buttonCopyGraphic.Size = new System.Drawing.Size(165, 95);
            this.buttonCopyGraphic.TabIndex = 113;
            this.buttonCopyGraphic.Tag = "4";
            this.buttonCopyGraphic.Text = "Copy";
            this.buttonCopyGraphic.UseMnemonic = false;
            this.buttonCopyGraphic.UseVisualStyleBackColor = false;
            this.buttonCopyGraphic.Visible = false;
            this.buttonCopyGraphic.Click += new System.EventHandler(this.buttonCopyGraphic_Click);
            // 
            // buttonBlankGraphics1
            // 
            this.buttonBlankGraphics1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics1.BorderColor = System.Drawing.Color.White;
            this.buttonBlankGraphics1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankGraphics1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankGraphics1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankGraphics1.ForeColor = System.Drawing.Color.White;
            this.buttonBlankGraphics1.Location = new System.Drawing.Point(0, 382);
            this.buttonBlankGraphics1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankGraphics1.Name = "buttonBlankGraphics1";
            this.buttonBlankGraphics1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankGraphics1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics1.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankGraphics1.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankGraphics1.TabIndex = 112;
            this.buttonBlankGraphics1.Tag = "0";
            this.buttonBlankGraphics1.UseMnemonic = false;
            this.buttonBlankGraphics1.UseVisualStyleBackColor = false;
            // 
            // buttonBlankGraphics3
            // 
            this.buttonBlankGraphics3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics3.BorderColor = System.Drawing.Color.White;
            this.buttonBlankGraphics3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankGraphics3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankGraphics3.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankGraphics3.ForeColor = System.Drawing.Color.White;
            this.buttonBlankGraphics3.Location = new System.Drawing.Point(0, 287);
            this.buttonBlankGraphics3.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankGraphics3.Name = "buttonBlankGraphics3";
            this.buttonBlankGraphics3.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankGraphics3.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankGraphics3.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankGraphics3.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankGraphics3.TabIndex = 111;
            this.buttonBlankGraphics3.Tag = "20";
            this.buttonBlankGraphics3.UseMnemonic = false;
            this.buttonBlankGraphics3.UseVisualStyleBackColor = false;
            // 
            // buttonDeleteGraphics
            // 
            this.buttonDeleteGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteGraphics.Location = new System.Drawing.Point(0, 192);
            this.buttonDeleteGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteGraphics.Name = "buttonDeleteGraphics";
            this.buttonDeleteGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDeleteGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonDeleteGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteGraphics.TabIndex = 110;
            this.buttonDeleteGraphics.Tag = "17";
            this.buttonDeleteGraphics.Text = "Delete Graphics";
            this.buttonDeleteGraphics.UseMnemonic = false;
            this.buttonDeleteGraphics.UseVisualStyleBackColor = false;
            this.buttonDeleteGraphics.Click += new System.EventHandler(this.buttonDeleteGraphics_Click);
            // 
            // buttonAddGraphics
            // 
            this.buttonAddGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonAddGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonAddGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonAddGraphics.Location = new System.Drawing.Point(0, 97);
            this.buttonAddGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonAddGraphics.Name = "buttonAddGraphics";
            this.buttonAddGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonAddGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonAddGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonAddGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonAddGraphics.TabIndex = 109;
            this.buttonAddGraphics.Tag = "18";
            this.buttonAddGraphics.Text = "Add Graphics";
            this.buttonAddGraphics.UseMnemonic = false;
            this.buttonAddGraphics.UseVisualStyleBackColor = false;
            this.buttonAddGraphics.Click += new System.EventHandler(this.buttonAddGraphics_Click);
            // 
            // buttonListGraphics
            // 
            this.buttonListGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonListGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonListGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonListGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonListGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonListGraphics.Location = new System.Drawing.Point(0, 2);
            this.buttonListGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonListGraphics.Name = "buttonListGraphics";
            this.buttonListGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonListGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonListGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonListGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonListGraphics.TabIndex = 108;
            this.buttonListGraphics.Tag = "17";
            this.buttonListGraphics.Text = "List Graphics";
            this.buttonListGraphics.UseMnemonic = false;
            this.buttonListGraphics.UseVisualStyleBackColor = false;
            this.buttonListGraphics.Click += new System.EventHandler(this.buttonListGraphics_Click);
            // 
            // touchPanelLabels
            // 
            this.touchPanelLabels.Controls.Add(this.buttonCancelLabels);
            this.touchPanelLabels.Controls.Add(this.buttonCreateFolder);
            this.touchPanelLabels.Controls.Add(this.buttonMove);
            this.touchPanelLabels.Controls.Add(this.buttonCopyLabel);
            this.touchPanelLabels.Controls.Add(this.buttonPaste);
            this.touchPanelLabels.Controls.Add(this.buttonDeleteLabel);
            this.touchPanelLabels.Controls.Add(this.buttonCreateDirectories);
            this.touchPanelLabels.Controls.Add(this.buttonMoveLabels);
            this.touchPanelLabels.Controls.Add(this.buttonDeleteLabels);
            this.touchPanelLabels.Controls.Add(this.buttonAddLabels);
            this.touchPanelLabels.Controls.Add(this.buttonListLabels);
            this.touchPanelLabels.Location = new System.Drawing.Point(120, -3);
            this.touchPanelLabels.Name = "touchPanelLabels";
            this.touchPanelLabels.Size = new System.Drawing.Size(166, 582);
            this.touchPanelLabels.TabIndex = 127;
            this.touchPanelLabels.Visible = false;
            // 
            // buttonCancelLabels
            // 
            this.buttonCancelLabels.BackColor = System.Drawing.Color.Red;
            this.buttonCancelLabels.BorderColor = System.Drawing.Color.White;
            this.buttonCancelLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancelLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancelLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancelLabels.ForeColor = System.Drawing.Color.White;
            this.buttonCancelLabels.Location = new System.Drawing.Point(0, 477);
            this.buttonCancelLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancelLabels.Name = "buttonCancelLabels";
            this.buttonCancelLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancelLabels.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancelLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancelLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonCancelLabels.TabIndex = 127;
            this.buttonCancelLabels.Tag = "7";
            this.buttonCancelLabels.Text = "Cancel";
            this.buttonCancelLabels.UseMnemonic = false;
            this.buttonCancelLabels.UseVisualStyleBackColor = false;
            this.buttonCancelLabels.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonCreateFolder
            // 
            this.buttonCreateFolder.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonCreateFolder.BorderColor = System.Drawing.Color.White;
            this.buttonCreateFolder.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCreateFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonCreateFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreateFolder.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCreateFolder.ForeColor = System.Drawing.Color.White;
            this.buttonCreateFolder.Location = new System.Drawing.Point(0, 382);
            this.buttonCreateFolder.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCreateFolder.Name = "buttonCreateFolder";
            this.buttonCreateFolder.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonCreateFolder.PressedBorderColor = System.Drawing.Color.LawnGreen;
            this.buttonCreateFolder.PressedForeColor = System.Drawing.Color.White;
            this.buttonCreateFolder.Size = new System.Drawing.Size(165, 95);
            this.buttonCreateFolder.TabIndex = 126;
            this.buttonCreateFolder.Tag = "8";
            this.buttonCreateFolder.Text = "Create Folder";
            this.buttonCreateFolder.UseMnemonic = false;
            this.buttonCreateFolder.UseVisualStyleBackColor = false;
            this.buttonCreateFolder.Visible = false;
            this.buttonCreateFolder.Click += new System.EventHandler(this.buttonCreateLocalFolder_Click);
            // 
            // buttonMove
            // 
            this.buttonMove.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonMove.BorderColor = System.Drawing.Color.White;
            this.buttonMove.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMove.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonMove.ForeColor = System.Drawing.Color.White;
            this.buttonMove.Location = new System.Drawing.Point(0, 382);
            this.buttonMove.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonMove.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonMove.PressedForeColor = System.Drawing.Color.White;
            this.buttonMove.Size = new System.Drawing.Size(165, 95);
            this.buttonMove.TabIndex = 125;
            this.buttonMove.Tag = "8";
            this.buttonMove.Text = "Move";
            this.buttonMove.UseMnemonic = false;
            this.buttonMove.UseVisualStyleBackColor = false;
            this.buttonMove.Visible = false;
            this.buttonMove.Click += new System.EventHandler(this.buttonMove_Click);
            // 
            // buttonCopyLabel
            // 
            this.buttonCopyLabel.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyLabel.BorderColor = System.Drawing.Color.White;
            this.buttonCopyLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCopyLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonCopyLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCopyLabel.ForeColor = System.Drawing.Color.White;
            this.buttonCopyLabel.Location = new System.Drawing.Point(0, 382);
            this.buttonCopyLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCopyLabel.Name = "buttonCopyLabel";
            this.buttonCopyLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonCopyLabel.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonCopyLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonCopyLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonCopyLabel.TabIndex = 124;
            this.buttonCopyLabel.Tag = "4";
            this.buttonCopyLabel.Text = "Copy";
            this.buttonCopyLabel.UseMnemonic = false;
            this.buttonCopyLabel.UseVisualStyleBackColor = false;
            this.buttonCopyLabel.Visible = false;
            this.buttonCopyLabel.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonPaste
            // 
            this.buttonPaste.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonPaste.BorderColor = System.Drawing.Color.White;
            this.buttonPaste.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPaste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPaste.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPaste.ForeColor = System.Drawing.Color.White;
            this.buttonPaste.Location = new System.Drawing.Point(0, 382);
            this.buttonPaste.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonPaste.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonPaste.PressedForeColor = System.Drawing.Color.White;
            this.buttonPaste.Size = new System.Drawing.Size(165, 95);
            this.buttonPaste.TabIndex = 123;
            this.buttonPaste.Tag = "8";
            this.buttonPaste.Text = "Paste";
            this.buttonPaste.UseMnemonic = false;
            this.buttonPaste.UseVisualStyleBackColor = false;
            this.buttonPaste.Visible = false;
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // buttonDeleteLabel
            // 
            this.buttonDeleteLabel.BackColor = System.Drawing.Color.Red;
            this.buttonDeleteLabel.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonDeleteLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteLabel.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteLabel.Location = new System.Drawing.Point(0, 382);
            this.buttonDeleteLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteLabel.Name = "buttonDeleteLabel";
            this.buttonDeleteLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonDeleteLabel.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonDeleteLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteLabel.TabIndex = 122;
            this.buttonDeleteLabel.Tag = "7";
            this.buttonDeleteLabel.Text = "Delete";
            this.buttonDeleteLabel.UseMnemonic = false;
            this.buttonDeleteLabel.UseVisualStyleBackColor = false;
            this.buttonDeleteLabel.Visible = false;
            this.buttonDeleteLabel.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCreateDirectories
            // 
            this.buttonCreateDirectories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateDirectories.BorderColor = System.Drawing.Color.White;
            this.buttonCreateDirectories.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCreateDirectories.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateDirectories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreateDirectories.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCreateDirectories.ForeColor = System.Drawing.Color.White;
            this.buttonCreateDirectories.Location = new System.Drawing.Point(0, 382);
            this.buttonCreateDirectories.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCreateDirectories.Name = "buttonCreateDirectories";
            this.buttonCreateDirectories.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonCreateDirectories.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCreateDirectories.PressedForeColor = System.Drawing.Color.White;
            this.buttonCreateDirectories.Size = new System.Drawing.Size(165, 95);
            this.buttonCreateDirectories.TabIndex = 121;
            this.buttonCreateDirectories.Tag = "1";
            this.buttonCreateDirectories.Text = "Create Folder";
            this.buttonCreateDirectories.UseMnemonic = false;
            this.buttonCreateDirectories.UseVisualStyleBackColor = false;
            this.buttonCreateDirectories.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonMoveLabels
            // 
            this.buttonMoveLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonMoveLabels.BorderColor = System.Drawing.Color.White;
            this.buttonMoveLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMoveLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonMoveLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMoveLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonMoveLabels.ForeColor = System.Drawing.Color.White;
            this.buttonMoveLabels.Location = new System.Drawing.Point(0, 287);
            this.buttonMoveLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonMoveLabels.Name = "buttonMoveLabels";
        }
    }
}
