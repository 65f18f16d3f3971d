namespace TortaVan
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.labelUpgradesDirectory.Text = "Upgrades";
            
            this.buttonAdd.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonAdd.BorderColor = System.Drawing.Color.White;
            this.buttonAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdd.ForeColor = System.Drawing.Color.White;
            this.buttonAdd.Location = new System.Drawing.Point(543, 360);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonAdd.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonAdd.PressedForeColor = System.Drawing.Color.White;
            this.buttonAdd.Size = new System.Drawing.Size(130, 40);
            this.buttonAdd.TabIndex = 234;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseMnemonic = false;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // textBoxPing
            // 
            this.textBoxPing.BackColor = System.Drawing.Color.LightGray;
            this.textBoxPing.Location = new System.Drawing.Point(16, 350);
            this.textBoxPing.Multiline = true;
            this.textBoxPing.Name = "textBoxPing";
            this.textBoxPing.ReadOnly = true;
            this.textBoxPing.Size = new System.Drawing.Size(384, 73);
            this.textBoxPing.TabIndex = 155;
            // 
            // buttonConnections
            // 
            this.buttonConnections.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonConnections.BorderColor = System.Drawing.Color.White;
            this.buttonConnections.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonConnections.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonConnections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnections.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnections.ForeColor = System.Drawing.Color.White;
            this.buttonConnections.Location = new System.Drawing.Point(543, 314);
            this.buttonConnections.Name = "buttonConnections";
            this.buttonConnections.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonConnections.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonConnections.PressedForeColor = System.Drawing.Color.White;
            this.buttonConnections.Size = new System.Drawing.Size(130, 40);
            this.buttonConnections.TabIndex = 233;
            this.buttonConnections.Text = "Connections";
            this.buttonConnections.UseMnemonic = false;
            this.buttonConnections.UseVisualStyleBackColor = false;
            this.buttonConnections.Click += new System.EventHandler(this.buttonConnections_Click);
            // 
            // textBoxReportDirectory
            // 
            this.textBoxReportDirectory.Location = new System.Drawing.Point(137, 155);
            this.textBoxReportDirectory.Name = "textBoxReportDirectory";
            this.textBoxReportDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxReportDirectory.TabIndex = 156;
            this.textBoxReportDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxReportDirectory.TextChanged += new System.EventHandler(this.textBoxReportDirectory_TextChanged);
            // 
            // buttonCheck
            // 
            this.buttonCheck.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonCheck.BorderColor = System.Drawing.Color.White;
            this.buttonCheck.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCheck.ForeColor = System.Drawing.Color.White;
            this.buttonCheck.Location = new System.Drawing.Point(407, 360);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonCheck.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonCheck.PressedForeColor = System.Drawing.Color.White;
            this.buttonCheck.Size = new System.Drawing.Size(130, 40);
            this.buttonCheck.TabIndex = 232;
            this.buttonCheck.Text = "Check";
            this.buttonCheck.UseMnemonic = false;
            this.buttonCheck.UseVisualStyleBackColor = false;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // labelReportsDirectory
            // 
            this.labelReportsDirectory.AutoSize = true;
            this.labelReportsDirectory.Location = new System.Drawing.Point(13, 158);
            this.labelReportsDirectory.Name = "labelReportsDirectory";
            this.labelReportsDirectory.Size = new System.Drawing.Size(56, 16);
            this.labelReportsDirectory.TabIndex = 157;
            this.labelReportsDirectory.Text = "Reports";
            // 
            // buttonPing
            // 
            this.buttonPing.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonPing.BorderColor = System.Drawing.Color.White;
            this.buttonPing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPing.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPing.ForeColor = System.Drawing.Color.White;
            this.buttonPing.Location = new System.Drawing.Point(407, 314);
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPing.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonPing.PressedForeColor = System.Drawing.Color.White;
            this.buttonPing.Size = new System.Drawing.Size(130, 40);
            this.buttonPing.TabIndex = 231;
            this.buttonPing.Text = "Ping";
            this.buttonPing.UseMnemonic = false;
            this.buttonPing.UseVisualStyleBackColor = false;
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // labelNote1
            // 
            this.labelNote1.AutoSize = true;
            this.labelNote1.Location = new System.Drawing.Point(503, 499);
            this.labelNote1.Name = "labelNote1";
            this.labelNote1.Size = new System.Drawing.Size(467, 16);
            this.labelNote1.TabIndex = 159;
            this.labelNote1.Text = "Note: CTRL/SHIFT keys can be used to multi-select files for copying to printer.\r\n";
            // 
            // buttonShowDiagnostics
            // 
            this.buttonShowDiagnostics.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonShowDiagnostics.BorderColor = System.Drawing.Color.White;
            this.buttonShowDiagnostics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonShowDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonShowDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowDiagnostics.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowDiagnostics.ForeColor = System.Drawing.Color.White;
            this.buttonShowDiagnostics.Location = new System.Drawing.Point(172, 556);
            this.buttonShowDiagnostics.Name = "buttonShowDiagnostics";
            this.buttonShowDiagnostics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonShowDiagnostics.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonShowDiagnostics.PressedForeColor = System.Drawing.Color.White;
            this.buttonShowDiagnostics.Size = new System.Drawing.Size(140, 40);
            this.buttonShowDiagnostics.TabIndex = 230;
            this.buttonShowDiagnostics.Text = "Diagnostics";
            this.buttonShowDiagnostics.UseMnemonic = false;
            this.buttonShowDiagnostics.UseVisualStyleBackColor = false;
            this.buttonShowDiagnostics.Visible = false;
            this.buttonShowDiagnostics.Click += new System.EventHandler(this.buttonShowDiagnostics_Click);
            // 
            // labelCurrentConnection
            // 
            this.labelCurrentConnection.AutoSize = true;
            this.labelCurrentConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentConnection.Location = new System.Drawing.Point(669, 3);
            this.labelCurrentConnection.Name = "labelCurrentConnection";
            this.labelCurrentConnection.Size = new System.Drawing.Size(174, 24);
            this.labelCurrentConnection.TabIndex = 161;
            this.labelCurrentConnection.Text = "Current Connection";
            // 
            // buttonLaunchTestharness
            // 
            this.buttonLaunchTestharness.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonLaunchTestharness.BorderColor = System.Drawing.Color.White;
            this.buttonLaunchTestharness.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonLaunchTestharness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonLaunchTestharness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLaunchTestharness.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLaunchTestharness.ForeColor = System.Drawing.Color.White;
            this.buttonLaunchTestharness.Location = new System.Drawing.Point(356, 465);
            this.buttonLaunchTestharness.Name = "buttonLaunchTestharness";
            this.buttonLaunchTestharness.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonLaunchTestharness.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonLaunchTestharness.PressedForeColor = System.Drawing.Color.White;
            this.buttonLaunchTestharness.Size = new System.Drawing.Size(140, 40);
            this.buttonLaunchTestharness.TabIndex = 229;
            this.buttonLaunchTestharness.Text = "Launch";
            this.buttonLaunchTestharness.UseMnemonic = false;
            this.buttonLaunchTestharness.UseVisualStyleBackColor = false;
            this.buttonLaunchTestharness.Click += new System.EventHandler(this.buttonLaunchTestharness_Click);
            // 
            // labelTestConnection
            // 
            this.labelTestConnection.AutoSize = true;
            this.labelTestConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTestConnection.Location = new System.Drawing.Point(3, 290);
            this.labelTestConnection.Name = "labelTestConnection";
            this.labelTestConnection.Size = new System.Drawing.Size(234, 24);
            this.labelTestConnection.TabIndex = 162;
            this.labelTestConnection.Text = "Test and Add Connections";
            // 
            // buttonOpenSetupDir
            // 
            this.buttonOpenSetupDir.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonOpenSetupDir.BorderColor = System.Drawing.Color.White;
            this.buttonOpenSetupDir.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonOpenSetupDir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonOpenSetupDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenSetupDir.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenSetupDir.ForeColor = System.Drawing.Color.White;
            this.buttonOpenSetupDir.Location = new System.Drawing.Point(679, 360);
            this.buttonOpenSetupDir.Name = "buttonOpenSetupDir";
            this.buttonOpenSetupDir.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonOpenSetupDir.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonOpenSetupDir.PressedForeColor = System.Drawing.Color.White;
            this.buttonOpenSetupDir.Size = new System.Drawing.Size(130, 40);
            this.buttonOpenSetupDir.TabIndex = 228;
            this.buttonOpenSetupDir.Text = "Setup Dir";
            this.buttonOpenSetupDir.UseMnemonic = false;
            this.buttonOpenSetupDir.UseVisualStyleBackColor = false;
            this.buttonOpenSetupDir.Click += new System.EventHandler(this.buttonOpenSetupDir_Click);
            // 
            // labelDeveloper
            // 
            this.labelDeveloper.AutoSize = true;
            this.labelDeveloper.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeveloper.Location = new System.Drawing.Point(3, 438);
            this.labelDeveloper.Name = "labelDeveloper";
            this.labelDeveloper.Size = new System.Drawing.Size(97, 24);
            this.labelDeveloper.TabIndex = 163;
            this.labelDeveloper.Text = "Developer";
            // 
            // checkBoxNiceLabelInstalled
            // 
            this.checkBoxNiceLabelInstalled.AutoSize = true;
            this.checkBoxNiceLabelInstalled.Location = new System.Drawing.Point(460, 532);
            this.checkBoxNiceLabelInstalled.Name = "checkBoxNiceLabelInstalled";
            this.checkBoxNiceLabelInstalled.Size = new System.Drawing.Size(145, 20);
            this.checkBoxNiceLabelInstalled.TabIndex = 224;
            this.checkBoxNiceLabelInstalled.Text = "Nice Label Installed";
            this.checkBoxNiceLabelInstalled.UseVisualStyleBackColor = true;
            this.checkBoxNiceLabelInstalled.CheckedChanged += new System.EventHandler(this.checkBoxNiceLabelInstalled_CheckedChanged);
            // 
            // labelOS
            // 
            this.labelOS.AutoSize = true;
            this.labelOS.Location = new System.Drawing.Point(14, 505);
            this.labelOS.Name = "labelOS";
            this.labelOS.Size = new System.Drawing.Size(76, 16);
            this.labelOS.TabIndex = 172;
            this.labelOS.Text = "OS Version";
            // 
            // comboBoxInterfaceType
            // 
            this.comboBoxInterfaceType.AutoCompleteCustomSource.AddRange(new string[] {
            "Wireless80211",
            "Ethernet"});
            this.comboBoxInterfaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterfaceType.FormattingEnabled = true;
            this.comboBoxInterfaceType.Items.AddRange(new object[] {
            "Ethernet",
            "Wireless80211"});
            this.comboBoxInterfaceType.Location = new System.Drawing.Point(804, 224);
            this.comboBoxInterfaceType.Name = "comboBoxInterfaceType";
            this.comboBoxInterfaceType.Size = new System.Drawing.Size(110, 24);
            this.comboBoxInterfaceType.TabIndex = 222;
            this.comboBoxInterfaceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxInterfaceType_SelectedIndexChanged);
            // 
            // labelNote2
            // 
            this.labelNote2.AutoSize = true;
            this.labelNote2.Location = new System.Drawing.Point(503, 476);
            this.labelNote2.Name = "labelNote2";
            this.labelNote2.Size = new System.Drawing.Size(343, 16);
            this.labelNote2.TabIndex = 173;
            this.labelNote2.Text = "Note: Preview image can be clicked to copy to clipboard";
            // 
            // labelInterfaceType
            // 
            this.labelInterfaceType.AutoSize = true;
            this.labelInterfaceType.Location = new System.Drawing.Point(663, 227);
            this.labelInterfaceType.Name = "labelInterfaceType";
            this.labelInterfaceType.Size = new System.Drawing.Size(105, 16);
            this.labelInterfaceType.TabIndex = 221;
            this.labelInterfaceType.Text = "PC Lan Interface";
            // 
            // textBoxBackupDirectory
            // 
            this.textBoxBackupDirectory.Location = new System.Drawing.Point(137, 186);
            this.textBoxBackupDirectory.Name = "textBoxBackupDirectory";
            this.textBoxBackupDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxBackupDirectory.TabIndex = 174;
            this.textBoxBackupDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxBackupDirectory.TextChanged += new System.EventHandler(this.textBoxBackupDirectory_TextChanged);
            // 
            // labelUDPBroadcast
            // 
            this.labelUDPBroadcast.AutoSize = true;
            this.labelUDPBroadcast.Location = new System.Drawing.Point(663, 200);
            this.labelUDPBroadcast.Name = "labelUDPBroadcast";
            this.labelUDPBroadcast.Size = new System.Drawing.Size(129, 16);
            this.labelUDPBroadcast.TabIndex = 220;
            this.labelUDPBroadcast.Text = "UDP Broadcast Port";
            // 
            // labelBackupDirectory
            // 
            this.labelBackupDirectory.AutoSize = true;
            this.labelBackupDirectory.Location = new System.Drawing.Point(13, 189);
            this.labelBackupDirectory.Name = "labelBackupDirectory";
            this.labelBackupDirectory.Size = new System.Drawing.Size(61, 16);
            this.labelBackupDirectory.TabIndex = 175;
            this.labelBackupDirectory.Text = "Backups";
            // 
            // textBoxUDPPort
            // 
            this.textBoxUDPPort.BackColor = System.Drawing.Color.White;
            this.textBoxUDPPort.Location = new System.Drawing.Point(804, 197);
            this.textBoxUDPPort.Name = "textBoxUDPPort";
            this.textBoxUDPPort.Size = new System.Drawing.Size(110, 22);
            this.textBoxUDPPort.TabIndex = 219;
            this.textBoxUDPPort.Text = "14300";
            this.textBoxUDPPort.Click += new System.EventHandler(this.textBoxSettings_Click);
            // 
            // checkBox2or4Heads
            // 
            this.checkBox2or4Heads.AutoSize = true;
            this.checkBox2or4Heads.Location = new System.Drawing.Point(172, 532);
            this.checkBox2or4Heads.Name = "checkBox2or4Heads";
            this.checkBox2or4Heads.Size = new System.Drawing.Size(256, 20);
            this.checkBox2or4Heads.TabIndex = 177;
            this.checkBox2or4Heads.Text = "Use 4 head interface (Requires restart)";
            this.checkBox2or4Heads.UseVisualStyleBackColor = true;
            this.checkBox2or4Heads.Visible = false;
            this.checkBox2or4Heads.CheckStateChanged += new System.EventHandler(this.checkBox2or4Heads_CheckStateChanged);
            // 
            // labelPCBroadcast
            // 
            this.labelPCBroadcast.AutoSize = true;
            this.labelPCBroadcast.Location = new System.Drawing.Point(663, 173);
            this.labelPCBroadcast.Name = "labelPCBroadcast";
            this.labelPCBroadcast.Size = new System.Drawing.Size(91, 16);
            this.labelPCBroadcast.TabIndex = 218;
            this.labelPCBroadcast.Text = "PC Broadcast";
            // 
            // textBoxNewName
            // 
            this.textBoxNewName.BackColor = System.Drawing.Color.White;
            this.textBoxNewName.Location = new System.Drawing.Point(305, 321);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new System.Drawing.Size(90, 22);
            this.textBoxNewName.TabIndex = 147;
            this.textBoxNewName.Text = "Local";
            this.textBoxNewName.Click += new System.EventHandler(this.textBoxSettings_Click);
            // 
            // textBoxPCBroadcast
            // 
            this.textBoxPCBroadcast.BackColor = System.Drawing.Color.LightGray;
            this.textBoxPCBroadcast.Location = new System.Drawing.Point(804, 170);
            this.textBoxPCBroadcast.Name = "textBoxPCBroadcast";
            this.textBoxPCBroadcast.ReadOnly = true;
            this.textBoxPCBroadcast.Size = new System.Drawing.Size(110, 22);
            this.textBoxPCBroadcast.TabIndex = 217;
            // 
            // labelNewName
            // 
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new System.Drawing.Point(215, 325);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(75, 16);
            this.labelNewName.TabIndex = 179;
            this.labelNewName.Text = "New Name";
            // 
            // labelPCSubnet
            // 
            this.labelPCSubnet.AutoSize = true;
            this.labelPCSubnet.Location = new System.Drawing.Point(663, 146);
            this.labelPCSubnet.Name = "labelPCSubnet";
            this.labelPCSubnet.Size = new System.Drawing.Size(71, 16);
            this.labelPCSubnet.TabIndex = 216;
            this.labelPCSubnet.Text = "PC Subnet";
            // 
            // textBoxCurrentIP
            // 
            this.textBoxCurrentIP.BackColor = System.Drawing.Color.LightGray;
            this.textBoxCurrentIP.Location = new System.Drawing.Point(803, 35);
            this.textBoxCurrentIP.Name = "textBoxCurrentIP";
            this.textBoxCurrentIP.ReadOnly = true;
            this.textBoxCurrentIP.Size = new System.Drawing.Size(110, 22);
            this.textBoxCurrentIP.TabIndex = 181;
            this.textBoxCurrentIP.Text = "127.0.0.1";
            // 
            // textBoxPCSubnet
            // 
            this.textBoxPCSubnet.BackColor = System.Drawing.Color.LightGray;
            this.textBoxPCSubnet.Location = new System.Drawing.Point(804, 143);
            this.textBoxPCSubnet.Name = "textBoxPCSubnet";
            this.textBoxPCSubnet.ReadOnly = true;
            this.textBoxPCSubnet.Size = new System.Drawing.Size(110, 22);
            this.textBoxPCSubnet.TabIndex = 215;
            // 
            // labelCurrentIP
            // 
            this.labelCurrentIP.AutoSize = true;
            this.labelCurrentIP.Location = new System.Drawing.Point(662, 38);
            this.labelCurrentIP.Name = "labelCurrentIP";
            this.labelCurrentIP.Size = new System.Drawing.Size(74, 16);
            this.labelCurrentIP.TabIndex = 182;
            this.labelCurrentIP.Text = "IP Address";
            // 
            // checkBoxDeveloper
            // 
            this.checkBoxDeveloper.AutoSize = true;
            this.checkBoxDeveloper.Location = new System.Drawing.Point(172, 443);
            this.checkBoxDeveloper.Name = "checkBoxDeveloper";
            this.checkBoxDeveloper.Size = new System.Drawing.Size(129, 20);
            this.checkBoxDeveloper.TabIndex = 198;
            this.checkBoxDeveloper.Text = "Developer Mode";
            this.checkBoxDeveloper.UseVisualStyleBackColor = true;
            this.checkBoxDeveloper.CheckedChanged += new System.EventHandler(this.checkBoxDeveloper_CheckedChanged);
            this.checkBoxDeveloper.Click += new System.EventHandler(this.checkBoxDeveloper_Click);
            // 
            // textBoxCurrentName
            // 
            this.textBoxCurrentName.BackColor = System.Drawing.Color.LightGray;
            this.textBoxCurrentName.Location = new System.Drawing.Point(803, 62);
            this.textBoxCurrentName.Name = "textBoxCurrentName";
            this.textBoxCurrentName.ReadOnly = true;
            this.textBoxCurrentName.Size = new System.Drawing.Size(110, 22);
            this.textBoxCurrentName.TabIndex = 183;
            this.textBoxCurrentName.Text = "Local";
            // 
            // buttonOpenUSB
            // 
            this.buttonOpenUSB.Location = new System.Drawing.Point(503, 215);
            this.buttonOpenUSB.Name = "buttonOpenUSB";
            this.buttonOpenUSB.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenUSB.TabIndex = 197;
            this.buttonOpenUSB.Text = "...";
            this.buttonOpenUSB.UseVisualStyleBackColor = true;
            this.buttonOpenUSB.Click += new System.EventHandler(this.buttonOpenUSB_Click);
            // 
            // labelCurrentName
            // 
            this.labelCurrentName.AutoSize = true;
            this.labelCurrentName.Location = new System.Drawing.Point(662, 65);
            this.labelCurrentName.Name = "labelCurrentName";
            this.labelCurrentName.Size = new System.Drawing.Size(45, 16);
            this.labelCurrentName.TabIndex = 184;
            this.labelCurrentName.Text = "Name";
            // 
            // labelUSBDirectory
            // 
            this.labelUSBDirectory.AutoSize = true;
            this.labelUSBDirectory.Location = new System.Drawing.Point(13, 221);
            this.labelUSBDirectory.Name = "labelUSBDirectory";
            this.labelUSBDirectory.Size = new System.Drawing.Size(36, 16);
            this.labelUSBDirectory.TabIndex = 195;
            this.labelUSBDirectory.Text = "USB";
            // 
            // labelNote3
            // 
            this.labelNote3.AutoSize = true;
            this.labelNote3.Location = new System.Drawing.Point(503, 455);
            this.labelNote3.Name = "labelNote3";
            this.labelNote3.Size = new System.Drawing.Size(330, 16);
            this.labelNote3.TabIndex = 186;
            this.labelNote3.Text = "Note: Right click buttons to remove network addresses";
            // 
            // textBoxUSBDirectory
            // 
            this.textBoxUSBDirectory.Location = new System.Drawing.Point(137, 218);
            this.textBoxUSBDirectory.Name = "textBoxUSBDirectory";
            this.textBoxUSBDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxUSBDirectory.TabIndex = 194;
            this.textBoxUSBDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxUSBDirectory.TextChanged += new System.EventHandler(this.textBoxUSBDirectory_TextChanged);
            // 
            // buttonOpenLabels
            // 
            this.buttonOpenLabels.Location = new System.Drawing.Point(503, 28);
            this.buttonOpenLabels.Name = "buttonOpenLabels";
            this.buttonOpenLabels.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenLabels.TabIndex = 187;
            this.buttonOpenLabels.Text = "...";
            this.buttonOpenLabels.UseVisualStyleBackColor = true;
            this.buttonOpenLabels.Click += new System.EventHandler(this.buttonOpenLabels_Click);
            // 
            // checkBoxTabletMode
            // 
            this.checkBoxTabletMode.AutoSize = true;
            this.checkBoxTabletMode.Location = new System.Drawing.Point(630, 532);
            this.checkBoxTabletMode.Name = "checkBoxTabletMode";
            this.checkBoxTabletMode.Size = new System.Drawing.Size(104, 20);
            this.checkBoxTabletMode.TabIndex = 193;
            this.checkBoxTabletMode.Text = "Tablet Mode";
            this.checkBoxTabletMode.UseVisualStyleBackColor = true;
            this.checkBoxTabletMode.CheckedChanged += new System.EventHandler(this.checkBoxTabletMode_CheckedChanged);
            // 
            // buttonOpenFonts
            // 
            this.buttonOpenFonts.Location = new System.Drawing.Point(503, 59);
            this.buttonOpenFonts.Name = "buttonOpenFonts";
            this.buttonOpenFonts.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenFonts.TabIndex = 188;
            this.buttonOpenFonts.Text = "...";
            this.buttonOpenFonts.UseVisualStyleBackColor = true;
            this.buttonOpenFonts.Click += new System.EventHandler(this.buttonOpenFonts_Click);
            // 
            // buttonOpenBackups
            // 
            this.buttonOpenBackups.Location = new System.Drawing.Point(503, 183);
            this.buttonOpenBackups.Name = "buttonOpenBackups";
            this.buttonOpenBackups.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenBackups.TabIndex = 192;
            this.buttonOpenBackups.Text = "...";
            this.buttonOpenBackups.UseVisualStyleBackColor = true;
            this.buttonOpenBackups.Click += new System.EventHandler(this.buttonOpenBackups_Click);
            // 
            // buttonOpenGraphics
            // 
            this.buttonOpenGraphics.Location = new System.Drawing.Point(503, 90);
            this.buttonOpenGraphics.Name = "buttonOpenGraphics";
            this.buttonOpenGraphics.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenGraphics.TabIndex = 189;
            this.buttonOpenGraphics.Text = "...";
            this.buttonOpenGraphics.UseVisualStyleBackColor = true;
            this.buttonOpenGraphics.Click += new System.EventHandler(this.buttonOpenGraphics_Click);
            // 
            // buttonOpenReports
            // 
            this.buttonOpenReports.Location = new System.Drawing.Point(503, 152);
            this.buttonOpenReports.Name = "buttonOpenReports";
            this.buttonOpenReports.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenReports.TabIndex = 190;
            this.buttonOpenReports.Text = "...";
            this.buttonOpenReports.UseVisualStyleBackColor = true;
            this.buttonOpenReports.Click += new System.EventHandler(this.buttonOpenReports_Click);
            // 
            // buttonOpenUpgrades
            // 
            this.buttonOpenUpgrades.Location = new System.Drawing.Point(503, 121);
            this.buttonOpenUpgrades.Name = "buttonOpenUpgrades";
            this.buttonOpenUpgrades.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenUpgrades.TabIndex = 191;
            this.buttonOpenUpgrades.Text = "...";
            this.buttonOpenUpgrades.UseVisualStyleBackColor = true;
            this.buttonOpenUpgrades.Click += new System.EventHandler(this.buttonOpenUpgrades_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonDropPrintClearLog);
            this.tabPage2.Controls.Add(this.buttonSelectDropAndPrint);
            this.tabPage2.Controls.Add(this.checkBoxDropPrintActive);
            this.tabPage2.Controls.Add(this.labelDropPrintFilter);
            this.tabPage2.Controls.Add(this.labelDragLog);
            this.tabPage2.Controls.Add(this.labelDropPrintSeparator);
            this.tabPage2.Controls.Add(this.labelDragSettings);
            this.tabPage2.Controls.Add(this.textBoxDropAndPrintDirectory);
            this.tabPage2.Controls.Add(this.listBoxDropPrintLog);
            this.tabPage2.Controls.Add(this.textBoxDropPrintFilter);
            this.tabPage2.Controls.Add(this.labelDropAndPrintDirectory);
            this.tabPage2.Controls.Add(this.radioButtonTabSeparator);
            this.tabPage2.Controls.Add(this.buttonOpenDropAndPrint);
            this.tabPage2.Controls.Add(this.radioButtonSemicolonSeparator);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(993, 614);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Drop and Print";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonDropPrintClearLog
            // 
            this.buttonDropPrintClearLog.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonDropPrintClearLog.BorderColor = System.Drawing.Color.White;
            this.buttonDropPrintClearLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDropPrintClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonDropPrintClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDropPrintClearLog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDropPrintClearLog.ForeColor = System.Drawing.Color.White;
            this.buttonDropPrintClearLog.Location = new System.Drawing.Point(847, 151);
            this.buttonDropPrintClearLog.Name = "buttonDropPrintClearLog";
            this.buttonDropPrintClearLog.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDropPrintClearLog.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonDropPrintClearLog.PressedForeColor = System.Drawing.Color.White;
            this.buttonDropPrintClearLog.Size = new System.Drawing.Size(140, 40);
            this.buttonDropPrintClearLog.TabIndex = 274;
            this.buttonDropPrintClearLog.Text = "Clear Log";
            this.buttonDropPrintClearLog.UseMnemonic = false;
            this.buttonDropPrintClearLog.UseVisualStyleBackColor = false;
            this.buttonDropPrintClearLog.Click += new System.EventHandler(this.buttonDropPrintClearLog_Click);
            // 
            // buttonSelectDropAndPrint
            // 
            this.buttonSelectDropAndPrint.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectDropAndPrint.BorderColor = System.Drawing.Color.White;
            this.buttonSelectDropAndPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectDropAndPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectDropAndPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDropAndPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectDropAndPrint.ForeColor = System.Drawing.Color.White;
            this.buttonSelectDropAndPrint.Location = new System.Drawing.Point(526, 69);
            this.buttonSelectDropAndPrint.Name = "buttonSelectDropAndPrint";
            this.buttonSelectDropAndPrint.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectDropAndPrint.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectDropAndPrint.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectDropAndPrint.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectDropAndPrint.TabIndex = 273;
            this.buttonSelectDropAndPrint.Text = "Select";
            this.buttonSelectDropAndPrint.UseMnemonic = false;
            this.buttonSelectDropAndPrint.UseVisualStyleBackColor = false;
            this.buttonSelectDropAndPrint.Click += new System.EventHandler(this.buttonSelectDropAndPrint_Click);
            // 
            // checkBoxDropPrintActive
            // 
            this.checkBoxDropPrintActive.AutoSize = true;
            this.checkBoxDropPrintActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDropPrintActive.Location = new System.Drawing.Point(6, 46);
            this.checkBoxDropPrintActive.Name = "checkBoxDropPrintActive";
            this.checkBoxDropPrintActive.Size = new System.Drawing.Size(64, 20);
            this.checkBoxDropPrintActive.TabIndex = 272;
            this.checkBoxDropPrintActive.Text = "Active";
            this.checkBoxDropPrintActive.UseVisualStyleBackColor = true;
            this.checkBoxDropPrintActive.CheckedChanged += new System.EventHandler(this.checkBoxDropPrintActive_Click);
            // 
            // labelDropPrintFilter
            // 
            this.labelDropPrintFilter.AutoSize = true;
            this.labelDropPrintFilter.Location = new System.Drawing.Point(10, 137);
            this.labelDropPrintFilter.Name = "labelDropPrintFilter";
            this.labelDropPrintFilter.Size = new System.Drawing.Size(57, 16);
            this.labelDropPrintFilter.TabIndex = 250;
            this.labelDropPrintFilter.Text = "File filter";
            // 
            // labelDragLog
            // 
            this.labelDragLog.AutoSize = true;
            this.labelDragLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragLog.Location = new System.Drawing.Point(6, 165);
            this.labelDragLog.Name = "labelDragLog";
            this.labelDragLog.Size = new System.Drawing.Size(42, 24);
            this.labelDragLog.TabIndex = 251;
            this.labelDragLog.Text = "Log";
            // 
            // labelDropPrintSeparator
            // 
            this.labelDropPrintSeparator.AutoSize = true;
            this.labelDropPrintSeparator.Location = new System.Drawing.Point(9, 109);
            this.labelDropPrintSeparator.Name = "labelDropPrintSeparator";
            this.labelDropPrintSeparator.Size = new System.Drawing.Size(68, 16);
            this.labelDropPrintSeparator.TabIndex = 246;
            this.labelDropPrintSeparator.Text = "Separator";
            // 
            // labelDragSettings
            // 
            this.labelDragSettings.AutoSize = true;
            this.labelDragSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragSettings.Location = new System.Drawing.Point(6, 13);
            this.labelDragSettings.Name = "labelDragSettings";
            this.labelDragSettings.Size = new System.Drawing.Size(76, 24);
            this.labelDragSettings.TabIndex = 250;
            this.labelDragSettings.Text = "Settings";
            // 
            // textBoxDropAndPrintDirectory
            // 
            this.textBoxDropAndPrintDirectory.Location = new System.Drawing.Point(134, 75);
            this.textBoxDropAndPrintDirectory.Name = "textBoxDropAndPrintDirectory";
            this.textBoxDropAndPrintDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxDropAndPrintDirectory.TabIndex = 243;
            this.textBoxDropAndPrintDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxDropAndPrintDirectory.TextChanged += new System.EventHandler(this.textBoxDropAndPrintDirectory_TextChanged);
            // 
            // listBoxDropPrintLog
            // 
            this.listBoxDropPrintLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxDropPrintLog.FormattingEnabled = true;
            this.listBoxDropPrintLog.ItemHeight = 16;
            this.listBoxDropPrintLog.Location = new System.Drawing.Point(5, 202);
            this.listBoxDropPrintLog.Name = "listBoxDropPrintLog";
            this.listBoxDropPrintLog.ScrollAlwaysVisible = true;
            this.listBoxDropPrintLog.Size = new System.Drawing.Size(983, 340);
            this.listBoxDropPrintLog.TabIndex = 234;
            // 
            // textBoxDropPrintFilter
            // 
            this.textBoxDropPrintFilter.Location = new System.Drawing.Point(134, 134);
            this.textBoxDropPrintFilter.Name = "textBoxDropPrintFilter";
            this.textBoxDropPrintFilter.Size = new System.Drawing.Size(79, 22);
            this.textBoxDropPrintFilter.TabIndex = 249;
            this.textBoxDropPrintFilter.Text = "*.dat";
            this.textBoxDropPrintFilter.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxDropPrintFilter.TextChanged += new System.EventHandler(this.textBoxDropPrintFilter_TextChanged);
            // 
            // labelDropAndPrintDirectory
            // 
            this.labelDropAndPrintDirectory.AutoSize = true;
            this.labelDropAndPrintDirectory.Location = new System.Drawing.Point(10, 78);
            this.labelDropAndPrintDirectory.Name = "labelDropAndPrintDirectory";
            this.labelDropAndPrintDirectory.Size = new System.Drawing.Size(93, 16);
            this.labelDropAndPrintDirectory.TabIndex = 244;
            this.labelDropAndPrintDirectory.Text = "Drop and Print";
            // 
            // radioButtonTabSeparator
            // 
            this.radioButtonTabSeparator.AutoSize = true;
            this.radioButtonTabSeparator.Checked = true;
            this.radioButtonTabSeparator.Location = new System.Drawing.Point(134, 107);
            this.radioButtonTabSeparator.Name = "radioButtonTabSeparator";
            this.radioButtonTabSeparator.Size = new System.Drawing.Size(51, 20);
            this.radioButtonTabSeparator.TabIndex = 247;
            this.radioButtonTabSeparator.TabStop = true;
            this.radioButtonTabSeparator.Text = "Tab";
            this.radioButtonTabSeparator.UseVisualStyleBackColor = true;
            this.radioButtonTabSeparator.Click += new System.EventHandler(this.radioButtonTabSeparator_Click);
            // 
            // buttonOpenDropAndPrint
            // 
            this.buttonOpenDropAndPrint.Location = new System.Drawing.Point(500, 72);
            this.buttonOpenDropAndPrint.Name = "buttonOpenDropAndPrint";
            this.buttonOpenDropAndPrint.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenDropAndPrint.TabIndex = 245;
            this.buttonOpenDropAndPrint.Text = "...";
            this.buttonOpenDropAndPrint.UseVisualStyleBackColor = true;
            this.buttonOpenDropAndPrint.Click += new System.EventHandler(this.buttonOpenDropAndPrint_Click);
            // 
            // radioButtonSemicolonSeparator
            // 
            this.radioButtonSemicolonSeparator.AutoSize = true;
            this.radioButtonSemicolonSeparator.Location = new System.Drawing.Point(191, 107);
            this.radioButtonSemicolonSeparator.Name = "radioButtonSemicolonSeparator";
            this.radioButtonSemicolonSeparator.Size = new System.Drawing.Size(104, 20);
            this.radioButtonSemicolonSeparator.TabIndex = 248;
            this.radioButtonSemicolonSeparator.Text = "Semicolon (;)";
            this.radioButtonSemicolonSeparator.UseVisualStyleBackColor = true;
            this.radioButtonSemicolonSeparator.Click += new System.EventHandler(this.radioButtonSemicolonSeparator_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buttonWhiteListSelectNone);
            this.tabPage3.Controls.Add(this.buttonWhiteListSelectAll);
            this.tabPage3.Controls.Add(this.checkBoxWhiteListActive);
            this.tabPage3.Controls.Add(this.labelWhitelistSettings);
            this.tabPage3.Controls.Add(this.touchPanelVisiblePrinters);
            this.tabPage3.Controls.Add(this.touchPanelAvailablePrinters);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(993, 614);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Whitelist";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // buttonWhiteListSelectNone
            // 
            this.buttonWhiteListSelectNone.BackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWhiteListSelectNone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhiteListSelectNone.ForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.Image = ((System.Drawing.Image)(resources.GetObject("buttonWhiteListSelectNone.Image")));
            this.buttonWhiteListSelectNone.Location = new System.Drawing.Point(461, 333);
            this.buttonWhiteListSelectNone.Name = "buttonWhiteListSelectNone";
            this.buttonWhiteListSelectNone.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonWhiteListSelectNone.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonWhiteListSelectNone.PressedForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNone.Size = new System.Drawing.Size(TortaVan.FormMain.MaximumNetworkedPrinters, TortaVan.FormMain.MaximumNetworkedPrinters);
            this.buttonWhiteListSelectNone.TabIndex = 276;
            this.buttonWhiteListSelectNone.UseMnemonic = false;
            this.buttonWhiteListSelectNone.UseVisualStyleBackColor = false;
            this.buttonWhiteListSelectNone.Click += new System.EventHandler(this.buttonWhiteListSelectNone_Click);
            // 
            // buttonWhiteListSelectAll
            // 
            this.buttonWhiteListSelectAll.BackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWhiteListSelectAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhiteListSelectAll.ForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonWhiteListSelectAll.Image")));
            this.buttonWhiteListSelectAll.Location = new System.Drawing.Point(461, 195);
            this.buttonWhiteListSelectAll.Name = "buttonWhiteListSelectAll";
            this.buttonWhiteListSelectAll.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonWhiteListSelectAll.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonWhiteListSelectAll.PressedForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAll.Size = new System.Drawing.Size(TortaVan.FormMain.MaximumNetworkedPrinters, TortaVan.FormMain.MaximumNetworkedPrinters);
            this.buttonWhiteListSelectAll.TabIndex = 275;
            this.buttonWhiteListSelectAll.UseMnemonic = false;
            this.buttonWhiteListSelectAll.UseVisualStyleBackColor = false;
            this.buttonWhiteListSelectAll.Click += new System.EventHandler(this.buttonWhiteListSelectAll_Click);
            // 
            // checkBoxWhiteListActive
            // 
            this.checkBoxWhiteListActive.AutoSize = true;
            this.checkBoxWhiteListActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxWhiteListActive.Location = new System.Drawing.Point(6, 46);
            this.checkBoxWhiteListActive.Name = "checkBoxWhiteListActive";
            this.checkBoxWhiteListActive.Size = new System.Drawing.Size(64, 20);
            this.checkBoxWhiteListActive.TabIndex = 274;
            this.checkBoxWhiteListActive.Text = "Active";
            this.checkBoxWhiteListActive.UseVisualStyleBackColor = true;
            this.checkBoxWhiteListActive.CheckedChanged += new System.EventHandler(this.checkBoxWhiteListActive_CheckedChanged);
            // 
            // labelWhitelistSettings
            // 
            this.labelWhitelistSettings.AutoSize = true;
            this.labelWhitelistSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWhitelistSettings.Location = new System.Drawing.Point(6, 13);
            this.labelWhitelistSettings.Name = "labelWhitelistSettings";
            this.labelWhitelistSettings.Size = new System.Drawing.Size(76, 24);
            this.labelWhitelistSettings.TabIndex = 273;
            this.labelWhitelistSettings.Text = "Settings";
            // 
            // touchPanelVisiblePrinters
            // 
            this.touchPanelVisiblePrinters.AutoScroll = true;
            this.touchPanelVisiblePrinters.Location = new System.Drawing.Point(618, 62);
            this.touchPanelVisiblePrinters.Name = "touchPanelVisiblePrinters";
            this.touchPanelVisiblePrinters.Size = new System.Drawing.Size(270, 543);
            this.touchPanelVisiblePrinters.TabIndex = 130;
            // 
            // touchPanelAvailablePrinters
            // 
            this.touchPanelAvailablePrinters.AutoScroll = true;
            this.touchPanelAvailablePrinters.Location = new System.Drawing.Point(148, 62);
            this.touchPanelAvailablePrinters.Name = "touchPanelAvailablePrinters";
            this.touchPanelAvailablePrinters.Size = new System.Drawing.Size(270, 543);
            this.touchPanelAvailablePrinters.TabIndex = 129;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.buttonMultiLabelSave);
            this.tabPage4.Controls.Add(this.buttonMultiLabelDelete);
            this.tabPage4.Controls.Add(this.buttonMultiLabelDown);
            this.tabPage4.Controls.Add(this.buttonMultiLabelUp);
            this.tabPage4.Controls.Add(this.buttonMultiLabelOpen);
            this.tabPage4.Controls.Add(this.buttonMultiLabelNewList);
            this.tabPage4.Controls.Add(this.buttonSelectMultiLabelDirectory);
            this.tabPage4.Controls.Add(this.buttonMultiLabelOpenFolders);
            this.tabPage4.Controls.Add(this.textBoxFolderListDirectory);
            this.tabPage4.Controls.Add(this.labelMultipleLabelLists);
            this.tabPage4.Controls.Add(this.labelSelectedLabels);
            this.tabPage4.Controls.Add(this.listBoxMultiLabels);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(993, 614);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Multiple Labels";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // buttonMultiLabelSave
            // 
            this.buttonMultiLabelSave.BackColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelSave.BackgroundImage")));
            this.buttonMultiLabelSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelSave.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelSave.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.Location = new System.Drawing.Point(275, 7);
            this.buttonMultiLabelSave.Name = "buttonMultiLabelSave";
            this.buttonMultiLabelSave.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelSave.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelSave.TabIndex = 305;
            this.buttonMultiLabelSave.Tag = "11";
            this.buttonMultiLabelSave.UseMnemonic = false;
            this.buttonMultiLabelSave.UseVisualStyleBackColor = false;
            this.buttonMultiLabelSave.Click += new System.EventHandler(this.buttonMultiLabelSave_Click);
            // 
            // buttonMultiLabelDelete
            // 
            this.buttonMultiLabelDelete.BackColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelDelete.BackgroundImage")));
            this.buttonMultiLabelDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelDelete.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelDelete.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.Location = new System.Drawing.Point(222, 7);
            this.buttonMultiLabelDelete.Name = "buttonMultiLabelDelete";
            this.buttonMultiLabelDelete.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelDelete.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelDelete.TabIndex = 304;
            this.buttonMultiLabelDelete.Tag = "11";
            this.buttonMultiLabelDelete.UseMnemonic = false;
            this.buttonMultiLabelDelete.UseVisualStyleBackColor = false;
            this.buttonMultiLabelDelete.Click += new System.EventHandler(this.buttonMultiLabelDelete_Click);
            // 
            // buttonMultiLabelDown
            // 
            this.buttonMultiLabelDown.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonMultiLabelDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelDown.BackgroundImage")));
            this.buttonMultiLabelDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelDown.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonMultiLabelDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelDown.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.Location = new System.Drawing.Point(169, 7);
            this.buttonMultiLabelDown.Name = "buttonMultiLabelDown";
            this.buttonMultiLabelDown.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelDown.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelDown.TabIndex = 303;
            this.buttonMultiLabelDown.Tag = "11";
            this.buttonMultiLabelDown.UseMnemonic = false;
            this.buttonMultiLabelDown.UseVisualStyleBackColor = false;
            this.buttonMultiLabelDown.Click += new System.EventHandler(this.buttonMultiLabelDown_Click);
            // 
            // buttonMultiLabelUp
            // 
            this.buttonMultiLabelUp.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonMultiLabelUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelUp.BackgroundImage")));
            this.buttonMultiLabelUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelUp.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonMultiLabelUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelUp.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.Location = new System.Drawing.Point(116, 7);
            this.buttonMultiLabelUp.Name = "buttonMultiLabelUp";
            this.buttonMultiLabelUp.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelUp.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelUp.TabIndex = 302;
            this.buttonMultiLabelUp.Tag = "11";
            this.buttonMultiLabelUp.UseMnemonic = false;
            this.buttonMultiLabelUp.UseVisualStyleBackColor = false;
            this.buttonMultiLabelUp.Click += new System.EventHandler(this.buttonMultiLabelUp_Click);
            // 
            // buttonMultiLabelOpen
            // 
            this.buttonMultiLabelOpen.BackColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelOpen.BackgroundImage")));
            this.buttonMultiLabelOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelOpen.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelOpen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelOpen.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.Location = new System.Drawing.Point(63, 7);
            this.buttonMultiLabelOpen.Name = "buttonMultiLabelOpen";
            this.buttonMultiLabelOpen.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelOpen.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelOpen.TabIndex = 301;
            this.buttonMultiLabelOpen.Tag = "11";
            this.buttonMultiLabelOpen.UseMnemonic = false;
            this.buttonMultiLabelOpen.UseVisualStyleBackColor = false;
            this.buttonMultiLabelOpen.Click += new System.EventHandler(this.buttonMultiLabelOpen_Click);
            // 
            // buttonMultiLabelNewList
            // 
            this.buttonMultiLabelNewList.BackColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMultiLabelNewList.BackgroundImage")));
            this.buttonMultiLabelNewList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMultiLabelNewList.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMultiLabelNewList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelNewList.ForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.Location = new System.Drawing.Point(10, 7);
            this.buttonMultiLabelNewList.Name = "buttonMultiLabelNewList";
            this.buttonMultiLabelNewList.PressedBackColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.PressedBorderColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.PressedForeColor = System.Drawing.Color.White;
            this.buttonMultiLabelNewList.Size = new System.Drawing.Size(44, 44);
            this.buttonMultiLabelNewList.TabIndex = 300;
            this.buttonMultiLabelNewList.Tag = "11";
            this.buttonMultiLabelNewList.UseMnemonic = false;
            this.buttonMultiLabelNewList.UseVisualStyleBackColor = false;
            this.buttonMultiLabelNewList.Click += new System.EventHandler(this.buttonMultiLabelNewList_Click);
            // 
            // buttonSelectMultiLabelDirectory
            // 
            this.buttonSelectMultiLabelDirectory.BackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectMultiLabelDirectory.BorderColor = System.Drawing.Color.White;
            this.buttonSelectMultiLabelDirectory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectMultiLabelDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectMultiLabelDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectMultiLabelDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectMultiLabelDirectory.ForeColor = System.Drawing.Color.White;
            this.buttonSelectMultiLabelDirectory.Location = new System.Drawing.Point(535, 62);
            this.buttonSelectMultiLabelDirectory.Name = "buttonSelectMultiLabelDirectory";
            this.buttonSelectMultiLabelDirectory.PressedBackColor = System.Drawing.Color.PowderBlue;
            this.buttonSelectMultiLabelDirectory.PressedBorderColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), 
                TortaVan.FormMain.MaximumNetworkedPrinters, 
                ((int)(((byte)(255)))));
            this.buttonSelectMultiLabelDirectory.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectMultiLabelDirectory.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectMultiLabelDirectory.TabIndex = 299;
            this.buttonSelectMultiLabelDirectory.Tag = "11";
            this.buttonSelectMultiLabelDirectory.Text = "Select";
            this.buttonSelectMultiLabelDirectory.UseMnemonic = false;
            this.buttonSelectMultiLabelDirectory.UseVisualStyleBackColor = false;
            this.buttonSelectMultiLabelDirectory.Click += new System.EventHandler(this.buttonSelectMultiLabelDirectory_Click);
            // 
            // buttonMultiLabelOpenFolders
            // 
            this.buttonMultiLabelOpenFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMultiLabelOpenFolders.Location = new System.Drawing.Point(506, 62);
            this.buttonMultiLabelOpenFolders.Name = "buttonMultiLabelOpenFolders";
            this.buttonMultiLabelOpenFolders.Size = new System.Drawing.Size(20, 28);
            this.buttonMultiLabelOpenFolders.TabIndex = 298;
            this.buttonMultiLabelOpenFolders.Text = ".";
            this.buttonMultiLabelOpenFolders.UseVisualStyleBackColor = true;
            this.buttonMultiLabelOpenFolders.Click += new System.EventHandler(this.buttonMultiLabelOpenFolders_Click);
            // 
            // textBoxFolderListDirectory
            // 
            this.textBoxFolderListDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFolderListDirectory.Location = new System.Drawing.Point(140, 64);
            this.textBoxFolderListDirectory.Name = "textBoxFolderListDirectory";
            this.textBoxFolderListDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxFolderListDirectory.TabIndex = 297;
            this.textBoxFolderListDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxFolderListDirectory.TextChanged += new System.EventHandler(this.textBoxFolderListDirectory_TextChanged);
            // 
            // labelMultipleLabelLists
            // 
            this.labelMultipleLabelLists.AutoSize = true;
            this.labelMultipleLabelLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMultipleLabelLists.Location = new System.Drawing.Point(15, 67);
            this.labelMultipleLabelLists.Name = "labelMultipleLabelLists";
            this.labelMultipleLabelLists.Size = new System.Drawing.Size(113, 16);
            this.labelMultipleLabelLists.TabIndex = 296;
            this.labelMultipleLabelLists.Text = "Multiple label lists";
            // 
            // labelSelectedLabels
            // 
            this.labelSelectedLabels.AutoSize = true;
            this.labelSelectedLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedLabels.Location = new System.Drawing.Point(6, 101);
            this.labelSelectedLabels.Name = "labelSelectedLabels";
            this.labelSelectedLabels.Size = new System.Drawing.Size(102, 16);
            this.labelSelectedLabels.TabIndex = 295;
            this.labelSelectedLabels.Text = "Selected labels";
            // 
            // listBoxMultiLabels
            // 
            this.listBoxMultiLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxMultiLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxMultiLabels.FormattingEnabled = true;
            this.listBoxMultiLabels.ItemHeight = 16;
            this.listBoxMultiLabels.Location = new System.Drawing.Point(6, 122);
            this.listBoxMultiLabels.Name = "listBoxMultiLabels";
            this.listBoxMultiLabels.Size = new System.Drawing.Size(981, 132);
            this.listBoxMultiLabels.TabIndex = 294;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.radioButtonScanAndPrintLocal);
            this.tabPage5.Controls.Add(this.radioButtonScanAndPrintPrinter);
            this.tabPage5.Controls.Add(this.labelScanAndPrintLabels);
            this.tabPage5.Controls.Add(this.checkBoxScanAndPrintMultiple);
            this.tabPage5.Controls.Add(this.checkBoxScanAndPrintActive);
            this.tabPage5.Controls.Add(this.labelSettingsScanAndPrint);
            this.tabPage5.Controls.Add(this.touchPanelVisiblePrintersScanAndPrint);
            this.tabPage5.Controls.Add(this.touchPanelAvailablePrintersScanAndPrint);
            this.tabPage5.Controls.Add(this.buttonWhiteListSelectNoneScanAndPrint);
            this.tabPage5.Controls.Add(this.buttonWhiteListSelectAllScanAndPrint);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(993, 614);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Scan and Print";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // radioButtonScanAndPrintLocal
            // 
            this.radioButtonScanAndPrintLocal.AutoSize = true;
            this.radioButtonScanAndPrintLocal.Checked = true;
            this.radioButtonScanAndPrintLocal.Location = new System.Drawing.Point(10, 136);
            this.radioButtonScanAndPrintLocal.Name = "radioButtonScanAndPrintLocal";
        }
    }
}
