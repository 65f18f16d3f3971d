namespace TortaVan
{
    partial class FormDiagnostics
    {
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
            this.tabControlDiagnostics = new System.Windows.Forms.TabControl();
            this.tabPageCommunications = new System.Windows.Forms.TabPage();
            this.PanelCommands = new ZenvotiaPanel();
            this.textBoxSend = new System.Windows.Forms.TextBox();
            this.buttonSend = new ZenvotiaButton();
            this.listBoxRecent = new System.Windows.Forms.ListBox();
            this.textBoxFieldNo1 = new System.Windows.Forms.TextBox();
            this.textBoxUpdateText1 = new System.Windows.Forms.TextBox();
            this.buttonUpdateText = new ZenvotiaButton();
            this.textBoxFieldNo2 = new System.Windows.Forms.TextBox();
            this.textBoxUpdateText2 = new System.Windows.Forms.TextBox();
            this.labelASCIIPart = new System.Windows.Forms.Label();
            this.textBoxASCIIPart = new System.Windows.Forms.TextBox();
            this.labelUnicodePart = new System.Windows.Forms.Label();
            this.textBoxUnicodePart = new System.Windows.Forms.TextBox();
            this.buttonDiagUnicodeMessage = new ZenvotiaButton();
            this.dataGridViewFull = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SourceIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Destination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClearFull = new ZenvotiaButton();
            this.buttonLoad = new ZenvotiaButton();
            this.buttonSave = new ZenvotiaButton();
            this.tabPageTCPIP = new System.Windows.Forms.TabPage();
            this.panelTCPControls = new System.Windows.Forms.Panel();
            this.groupBoxClientTCP = new System.Windows.Forms.GroupBox();
            this.labelClientIP = new System.Windows.Forms.Label();
            this.textBoxClientIP = new System.Windows.Forms.TextBox();
            this.labelClientPort = new System.Windows.Forms.Label();
            this.textBoxClientPort = new System.Windows.Forms.TextBox();
            this.buttonClientConnect = new ZenvotiaButton();
            this.buttonClientDisconnect = new ZenvotiaButton();
            this.groupBoxSend = new System.Windows.Forms.GroupBox();
            this.textBoxClientData1 = new System.Windows.Forms.TextBox();
            this.buttonClientSendASCII = new ZenvotiaButton();
            this.textBoxClientALE = new System.Windows.Forms.TextBox();
            this.buttonClientSendALE = new ZenvotiaButton();
            this.textBoxClientZenvotia1 = new System.Windows.Forms.TextBox();
            this.buttonClientZenvotiaSend1 = new ZenvotiaButton();
            this.textBoxClientZenvotia2 = new System.Windows.Forms.TextBox();
            this.buttonClientZenvotiaSend2 = new ZenvotiaButton();
            this.textBoxClientZenvotia3 = new System.Windows.Forms.TextBox();
            this.buttonClientZenvotiaSend3 = new ZenvotiaButton();
            this.textBoxClientHEX1 = new System.Windows.Forms.TextBox();
            this.buttonClientHEX1 = new ZenvotiaButton();
            this.checkBoxCycleSend = new System.Windows.Forms.CheckBox();
            this.labelClientASCII = new System.Windows.Forms.Label();
            this.textBoxConvertASCII = new System.Windows.Forms.TextBox();
            this.labelClientHEX = new System.Windows.Forms.Label();
            this.textBoxConvertHEX = new System.Windows.Forms.TextBox();
            this.richtextBoxClientMemo = new System.Windows.Forms.RichTextBox();
            this.textBoxHEX = new System.Windows.Forms.TextBox();
            this.buttonClientClear = new ZenvotiaButton();
            this.comboBoxSerialBatch = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialBaudrate = new System.Windows.Forms.ComboBox();
            this.textBoxClientLabel = new System.Windows.Forms.TextBox();
            this.checkBoxCycleFiles = new System.Windows.Forms.CheckBox();
            this.buttonRepeatSendLabel = new ZenvotiaButton();
            this.labelClientActive = new System.Windows.Forms.Label();
            this.labelClientSendCounter = new System.Windows.Forms.Label();
            this.tabPagePCDiagnostics = new System.Windows.Forms.TabPage();
            this.panelPHDControls = new System.Windows.Forms.Panel();
            this.buttonListFiles = new ZenvotiaButton();
            this.textBoxPrintheadDataFile = new System.Windows.Forms.TextBox();
            this.listBoxPrintheadData = new System.Windows.Forms.ListBox();
            this.textBoxPHDHeader = new System.Windows.Forms.TextBox();
            this.checkBoxShrink = new System.Windows.Forms.CheckBox();
            this.panelPrintheadData = new System.Windows.Forms.Panel();
            this.pictureBoxPrintheadData = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ListBoxOutputEncoding = new System.Windows.Forms.ListBox();
            this.textBoxCodePageNumber = new System.Windows.Forms.TextBox();
            this.listBoxLanguageShorts = new System.Windows.Forms.ListBox();
            this.listBoxLanguageCodePages = new System.Windows.Forms.ListBox();
            this.buttonSaveConerted = new ZenvotiaButton();
            this.tabPageXMLIssues = new System.Windows.Forms.TabPage();
            this.checkBoxDisplayXMLIssues = new System.Windows.Forms.CheckBox();
            this.textBoxXMLSearch = new System.Windows.Forms.TextBox();
            this.buttonSearchXML = new ZenvotiaButton();
            this.butttonClearXMLList = new ZenvotiaButton();
            this.listBoxXMLIssues = new System.Windows.Forms.ListBox();
            this.tabPageTest = new System.Windows.Forms.TabPage();
            this.panelTest = new ZenvotiaPanel();
            this.timerRepeatCommand = new System.Windows.Forms.Timer(this.components);
            this.serialPortDebug = new System.IO.Ports.SerialPort(this.components);
            this.tabControlDiagnostics.SuspendLayout();
            this.tabPageCommunications.SuspendLayout();
            this.PanelCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFull)).BeginInit();
            this.tabPageTCPIP.SuspendLayout();
            this.panelTCPControls.SuspendLayout();
            this.groupBoxClientTCP.SuspendLayout();
            this.groupBoxSend.SuspendLayout();
            this.tabPagePCDiagnostics.SuspendLayout();
            this.panelPHDControls.SuspendLayout();
            this.panelPrintheadData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintheadData)).BeginInit();
            this.tabPageXMLIssues.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDiagnostics
            // 
            this.tabControlDiagnostics.Controls.Add(this.tabPageCommunications);
            this.tabControlDiagnostics.Controls.Add(this.tabPageTCPIP);
            this.tabControlDiagnostics.Controls.Add(this.tabPagePCDiagnostics);
            this.tabControlDiagnostics.Controls.Add(this.tabPageXMLIssues);
            this.tabControlDiagnostics.Controls.Add(this.tabPageTest);
            this.tabControlDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.tabControlDiagnostics.Name = "tabControlDiagnostics";
            this.tabControlDiagnostics.SelectedIndex = 0;
            this.tabControlDiagnostics.Size = new System.Drawing.Size(1024, 700);
            this.tabControlDiagnostics.TabIndex = 0;
            // 
            // tabPageCommunications
            // 
            this.tabPageCommunications.Controls.Add(this.PanelCommands);
            this.tabPageCommunications.Controls.Add(this.dataGridViewFull);
            this.tabPageCommunications.Controls.Add(this.buttonClearFull);
            this.tabPageCommunications.Controls.Add(this.buttonLoad);
            this.tabPageCommunications.Controls.Add(this.buttonSave);
            this.tabPageCommunications.Location = new System.Drawing.Point(4, 25);
            this.tabPageCommunications.Name = "tabPageCommunications";
            this.tabPageCommunications.Size = new System.Drawing.Size(1016, 671);
            this.tabPageCommunications.TabIndex = 0;
            this.tabPageCommunications.Text = "Communications";
            this.tabPageCommunications.UseVisualStyleBackColor = true;
            // 
            // PanelCommands
            // 
            this.PanelCommands.Controls.Add(this.textBoxSend);
            this.PanelCommands.Controls.Add(this.buttonSend);
            this.PanelCommands.Controls.Add(this.listBoxRecent);
            this.PanelCommands.Controls.Add(this.textBoxFieldNo1);
            this.PanelCommands.Controls.Add(this.textBoxUpdateText1);
            this.PanelCommands.Controls.Add(this.buttonUpdateText);
            this.PanelCommands.Controls.Add(this.textBoxFieldNo2);
            this.PanelCommands.Controls.Add(this.textBoxUpdateText2);
            this.PanelCommands.Controls.Add(this.labelASCIIPart);
            this.PanelCommands.Controls.Add(this.textBoxASCIIPart);
            this.PanelCommands.Controls.Add(this.labelUnicodePart);
            this.PanelCommands.Controls.Add(this.textBoxUnicodePart);
            this.PanelCommands.Controls.Add(this.buttonDiagUnicodeMessage);
            this.PanelCommands.Location = new System.Drawing.Point(3, 3);
            this.PanelCommands.Name = "PanelCommands";
            this.PanelCommands.Size = new System.Drawing.Size(1010, 170);
            this.PanelCommands.TabIndex = 0;
            // 
            // textBoxSend
            // 
            this.textBoxSend.Location = new System.Drawing.Point(5, 10);
            this.textBoxSend.Name = "textBoxSend";
            this.textBoxSend.Size = new System.Drawing.Size(500, 22);
            this.textBoxSend.TabIndex = 0;
            this.textBoxSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSend_KeyPress);
            // 
            // buttonSend
            // 
            this.buttonSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSend.Location = new System.Drawing.Point(515, 4);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(130, 34);
            this.buttonSend.TabIndex = 1;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = false;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // listBoxRecent
            // 
            this.listBoxRecent.IntegralHeight = false;
            this.listBoxRecent.Location = new System.Drawing.Point(660, 4);
            this.listBoxRecent.Name = "listBoxRecent";
            this.listBoxRecent.Size = new System.Drawing.Size(345, 160);
            this.listBoxRecent.TabIndex = 12;
            // 
            // textBoxFieldNo1
            // 
            this.textBoxFieldNo1.Location = new System.Drawing.Point(5, 50);
            this.textBoxFieldNo1.Name = "textBoxFieldNo1";
            this.textBoxFieldNo1.Size = new System.Drawing.Size(50, 22);
            this.textBoxFieldNo1.TabIndex = 2;
            this.textBoxFieldNo1.Text = "1";
            // 
            // textBoxUpdateText1
            // 
            this.textBoxUpdateText1.Location = new System.Drawing.Point(65, 50);
            this.textBoxUpdateText1.Name = "textBoxUpdateText1";
            this.textBoxUpdateText1.Size = new System.Drawing.Size(440, 22);
            this.textBoxUpdateText1.TabIndex = 3;
            // 
            // buttonUpdateText
            // 
            this.buttonUpdateText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateText.Location = new System.Drawing.Point(515, 44);
            this.buttonUpdateText.Name = "buttonUpdateText";
            this.buttonUpdateText.Size = new System.Drawing.Size(130, 34);
            this.buttonUpdateText.TabIndex = 4;
            this.buttonUpdateText.Text = "Update text";
            this.buttonUpdateText.UseVisualStyleBackColor = false;
            this.buttonUpdateText.Click += new System.EventHandler(this.buttonUpdateText_Click);
            // 
            // textBoxFieldNo2
            // 
            this.textBoxFieldNo2.Location = new System.Drawing.Point(5, 85);
            this.textBoxFieldNo2.Name = "textBoxFieldNo2";
            this.textBoxFieldNo2.Size = new System.Drawing.Size(50, 22);
            this.textBoxFieldNo2.TabIndex = 5;
            this.textBoxFieldNo2.Text = "2";
            // 
            // textBoxUpdateText2
            // 
            this.textBoxUpdateText2.Location = new System.Drawing.Point(65, 85);
            this.textBoxUpdateText2.Name = "textBoxUpdateText2";
            this.textBoxUpdateText2.Size = new System.Drawing.Size(440, 22);
            this.textBoxUpdateText2.TabIndex = 6;
            // 
            // labelASCIIPart
            // 
            this.labelASCIIPart.Location = new System.Drawing.Point(5, 128);
            this.labelASCIIPart.Name = "labelASCIIPart";
            this.labelASCIIPart.Size = new System.Drawing.Size(45, 20);
            this.labelASCIIPart.TabIndex = 7;
            this.labelASCIIPart.Text = "ASCII";
            // 
            // textBoxASCIIPart
            // 
            this.textBoxASCIIPart.Location = new System.Drawing.Point(55, 125);
            this.textBoxASCIIPart.Name = "textBoxASCIIPart";
            this.textBoxASCIIPart.Size = new System.Drawing.Size(200, 22);
            this.textBoxASCIIPart.TabIndex = 8;
            // 
            // labelUnicodePart
            // 
            this.labelUnicodePart.Location = new System.Drawing.Point(265, 128);
            this.labelUnicodePart.Name = "labelUnicodePart";
            this.labelUnicodePart.Size = new System.Drawing.Size(60, 20);
            this.labelUnicodePart.TabIndex = 9;
            this.labelUnicodePart.Text = "Unicode";
            // 
            // textBoxUnicodePart
            // 
            this.textBoxUnicodePart.Location = new System.Drawing.Point(330, 125);
            this.textBoxUnicodePart.Name = "textBoxUnicodePart";
            this.textBoxUnicodePart.Size = new System.Drawing.Size(175, 22);
            this.textBoxUnicodePart.TabIndex = 10;
            // 
            // buttonDiagUnicodeMessage
            // 
            this.buttonDiagUnicodeMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDiagUnicodeMessage.Location = new System.Drawing.Point(515, 119);
            this.buttonDiagUnicodeMessage.Name = "buttonDiagUnicodeMessage";
            this.buttonDiagUnicodeMessage.Size = new System.Drawing.Size(130, 34);
            this.buttonDiagUnicodeMessage.TabIndex = 11;
            this.buttonDiagUnicodeMessage.Text = "Send Unicode";
            this.buttonDiagUnicodeMessage.UseVisualStyleBackColor = false;
            this.buttonDiagUnicodeMessage.Click += new System.EventHandler(this.buttonDiagUnicodeMessage_Click);
            // 
            // dataGridViewFull
            // 
            this.dataGridViewFull.AllowUserToAddRows = false;
            this.dataGridViewFull.AllowUserToDeleteRows = false;
            this.dataGridViewFull.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFull.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.DateTime,
            this.SourceIP,
            this.Destination,
            this.Data});
            this.dataGridViewFull.Location = new System.Drawing.Point(3, 178);
            this.dataGridViewFull.Name = "dataGridViewFull";
            this.dataGridViewFull.ReadOnly = true;
            this.dataGridViewFull.RowHeadersVisible = false;
            this.dataGridViewFull.Size = new System.Drawing.Size(1010, 440);
            this.dataGridViewFull.TabIndex = 1;
            // 
            // Row
            // 
            this.Row.HeaderText = "No.";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            this.Row.Width = 60;
            // 
            // DateTime
            // 
            this.DateTime.HeaderText = "Time";
            this.DateTime.Name = "DateTime";
            this.DateTime.ReadOnly = true;
            this.DateTime.Width = 170;
            // 
            // SourceIP
            // 
            this.SourceIP.HeaderText = "Source";
            this.SourceIP.Name = "SourceIP";
            this.SourceIP.ReadOnly = true;
            this.SourceIP.Width = 110;
            // 
            // Destination
            // 
            this.Destination.HeaderText = "Destination";
            this.Destination.Name = "Destination";
            this.Destination.ReadOnly = true;
            this.Destination.Width = 110;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            // 
            // buttonClearFull
            // 
            this.buttonClearFull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearFull.Location = new System.Drawing.Point(3, 626);
            this.buttonClearFull.Name = "buttonClearFull";
            this.buttonClearFull.Size = new System.Drawing.Size(130, 38);
            this.buttonClearFull.TabIndex = 2;
            this.buttonClearFull.Text = "Clear";
            this.buttonClearFull.UseVisualStyleBackColor = false;
            this.buttonClearFull.Click += new System.EventHandler(this.buttonClearFull_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoad.Location = new System.Drawing.Point(743, 626);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(130, 38);
            this.buttonLoad.TabIndex = 3;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = false;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Location = new System.Drawing.Point(883, 626);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(130, 38);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabPageTCPIP
            // 
            this.tabPageTCPIP.Controls.Add(this.panelTCPControls);
            this.tabPageTCPIP.Controls.Add(this.richtextBoxClientMemo);
            this.tabPageTCPIP.Controls.Add(this.textBoxHEX);
            this.tabPageTCPIP.Controls.Add(this.buttonClientClear);
            this.tabPageTCPIP.Controls.Add(this.comboBoxSerialBatch);
            this.tabPageTCPIP.Controls.Add(this.comboBoxSerialBaudrate);
            this.tabPageTCPIP.Controls.Add(this.textBoxClientLabel);
            this.tabPageTCPIP.Controls.Add(this.checkBoxCycleFiles);
            this.tabPageTCPIP.Controls.Add(this.buttonRepeatSendLabel);
            this.tabPageTCPIP.Controls.Add(this.labelClientActive);
            this.tabPageTCPIP.Controls.Add(this.labelClientSendCounter);
            this.tabPageTCPIP.Location = new System.Drawing.Point(4, 25);
            this.tabPageTCPIP.Name = "tabPageTCPIP";
            this.tabPageTCPIP.Size = new System.Drawing.Size(1016, 671);
            this.tabPageTCPIP.TabIndex = 1;
            this.tabPageTCPIP.Text = "TCP/IP";
            this.tabPageTCPIP.UseVisualStyleBackColor = true;
            // 
            // panelTCPControls
            // 
            this.panelTCPControls.Controls.Add(this.groupBoxClientTCP);
            this.panelTCPControls.Controls.Add(this.groupBoxSend);
            this.panelTCPControls.Controls.Add(this.labelClientASCII);
            this.panelTCPControls.Controls.Add(this.textBoxConvertASCII);
            this.panelTCPControls.Controls.Add(this.labelClientHEX);
            this.panelTCPControls.Controls.Add(this.textBoxConvertHEX);
            this.panelTCPControls.Location = new System.Drawing.Point(3, 3);
            this.panelTCPControls.Name = "panelTCPControls";
            this.panelTCPControls.Size = new System.Drawing.Size(600, 580);
            this.panelTCPControls.TabIndex = 0;
            // 
            // groupBoxClientTCP
            // 
            this.groupBoxClientTCP.Controls.Add(this.labelClientIP);
            this.groupBoxClientTCP.Controls.Add(this.textBoxClientIP);
            this.groupBoxClientTCP.Controls.Add(this.labelClientPort);
            this.groupBoxClientTCP.Controls.Add(this.textBoxClientPort);
            this.groupBoxClientTCP.Controls.Add(this.buttonClientConnect);
            this.groupBoxClientTCP.Controls.Add(this.buttonClientDisconnect);
            this.groupBoxClientTCP.Location = new System.Drawing.Point(0, 0);
            this.groupBoxClientTCP.Name = "groupBoxClientTCP";
            this.groupBoxClientTCP.Size = new System.Drawing.Size(600, 65);
            this.groupBoxClientTCP.TabIndex = 0;
            this.groupBoxClientTCP.TabStop = false;
            this.groupBoxClientTCP.Text = "Form simulator";
            // 
            // labelClientIP
            // 
            this.labelClientIP.Location = new System.Drawing.Point(8, 28);
            this.labelClientIP.Name = "labelClientIP";
            this.labelClientIP.Size = new System.Drawing.Size(25, 20);
            this.labelClientIP.TabIndex = 0;
            this.labelClientIP.Text = "IP";
            // 
            // textBoxClientIP
            // 
            this.textBoxClientIP.Location = new System.Drawing.Point(35, 25);
            this.textBoxClientIP.Name = "textBoxClientIP";
            this.textBoxClientIP.Size = new System.Drawing.Size(130, 22);
            this.textBoxClientIP.TabIndex = 1;
            this.textBoxClientIP.Text = "127.0.0.1";
            // 
            // labelClientPort
            // 
            this.labelClientPort.Location = new System.Drawing.Point(175, 28);
            this.labelClientPort.Name = "labelClientPort";
            this.labelClientPort.Size = new System.Drawing.Size(35, 20);
            this.labelClientPort.TabIndex = 2;
            this.labelClientPort.Text = "Port";
            // 
            // textBoxClientPort
            // 
            this.textBoxClientPort.Location = new System.Drawing.Point(212, 25);
            this.textBoxClientPort.Name = "textBoxClientPort";
            this.textBoxClientPort.Size = new System.Drawing.Size(65, 22);
            this.textBoxClientPort.TabIndex = 3;
            this.textBoxClientPort.Text = "14323";
            // 
            // buttonClientConnect
            // 
            this.buttonClientConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientConnect.Location = new System.Drawing.Point(300, 19);
            this.buttonClientConnect.Name = "buttonClientConnect";
            this.buttonClientConnect.Size = new System.Drawing.Size(140, 36);
            this.buttonClientConnect.TabIndex = 4;
            this.buttonClientConnect.Text = "Connect";
            this.buttonClientConnect.UseVisualStyleBackColor = false;
            this.buttonClientConnect.Click += new System.EventHandler(this.buttonClientConnect_Click);
            // 
            // buttonClientDisconnect
            // 
            this.buttonClientDisconnect.Enabled = false;
            this.buttonClientDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientDisconnect.Location = new System.Drawing.Point(450, 19);
            this.buttonClientDisconnect.Name = "buttonClientDisconnect";
            this.buttonClientDisconnect.Size = new System.Drawing.Size(140, 36);
            this.buttonClientDisconnect.TabIndex = 5;
            this.buttonClientDisconnect.Text = "Disconnect";
            this.buttonClientDisconnect.UseVisualStyleBackColor = false;
            this.buttonClientDisconnect.Click += new System.EventHandler(this.buttonClientDisconnect_Click);
            // 
            // groupBoxSend
            // 
            this.groupBoxSend.Controls.Add(this.textBoxClientData1);
            this.groupBoxSend.Controls.Add(this.buttonClientSendASCII);
            this.groupBoxSend.Controls.Add(this.textBoxClientALE);
            this.groupBoxSend.Controls.Add(this.buttonClientSendALE);
            this.groupBoxSend.Controls.Add(this.textBoxClientZenvotia1);
            this.groupBoxSend.Controls.Add(this.buttonClientZenvotiaSend1);
            this.groupBoxSend.Controls.Add(this.textBoxClientZenvotia2);
            this.groupBoxSend.Controls.Add(this.buttonClientZenvotiaSend2);
            this.groupBoxSend.Controls.Add(this.textBoxClientZenvotia3);
            this.groupBoxSend.Controls.Add(this.buttonClientZenvotiaSend3);
            this.groupBoxSend.Controls.Add(this.textBoxClientHEX1);
            this.groupBoxSend.Controls.Add(this.buttonClientHEX1);
            this.groupBoxSend.Controls.Add(this.checkBoxCycleSend);
            this.groupBoxSend.Enabled = false;
            this.groupBoxSend.Location = new System.Drawing.Point(0, 70);
            this.groupBoxSend.Name = "groupBoxSend";
            this.groupBoxSend.Size = new System.Drawing.Size(600, 330);
            this.groupBoxSend.TabIndex = 1;
            this.groupBoxSend.TabStop = false;
            this.groupBoxSend.Text = "Send";
            // 
            // textBoxClientData1
            // 
            this.textBoxClientData1.Location = new System.Drawing.Point(8, 28);
            this.textBoxClientData1.Name = "textBoxClientData1";
            this.textBoxClientData1.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientData1.TabIndex = 0;
            // 
            // buttonClientSendASCII
            // 
            this.buttonClientSendASCII.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientSendASCII.Location = new System.Drawing.Point(450, 22);
            this.buttonClientSendASCII.Name = "buttonClientSendASCII";
            this.buttonClientSendASCII.Size = new System.Drawing.Size(140, 34);
            this.buttonClientSendASCII.TabIndex = 1;
            this.buttonClientSendASCII.Text = "Send ASCII";
            this.buttonClientSendASCII.UseVisualStyleBackColor = false;
            this.buttonClientSendASCII.Click += new System.EventHandler(this.buttonClientSend1_Click);
            // 
            // textBoxClientALE
            // 
            this.textBoxClientALE.Location = new System.Drawing.Point(8, 70);
            this.textBoxClientALE.Name = "textBoxClientALE";
            this.textBoxClientALE.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientALE.TabIndex = 2;
            // 
            // buttonClientSendALE
            // 
            this.buttonClientSendALE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientSendALE.Location = new System.Drawing.Point(450, 64);
            this.buttonClientSendALE.Name = "buttonClientSendALE";
            this.buttonClientSendALE.Size = new System.Drawing.Size(140, 34);
            this.buttonClientSendALE.TabIndex = 3;
            this.buttonClientSendALE.Text = "Send ALE";
            this.buttonClientSendALE.UseVisualStyleBackColor = false;
            this.buttonClientSendALE.Click += new System.EventHandler(this.buttonClientSend2_Click);
            // 
            // textBoxClientZenvotia1
            // 
            this.textBoxClientZenvotia1.Location = new System.Drawing.Point(8, 112);
            this.textBoxClientZenvotia1.Name = "textBoxClientZenvotia1";
            this.textBoxClientZenvotia1.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientZenvotia1.TabIndex = 4;
            // 
            // buttonClientZenvotiaSend1
            // 
            this.buttonClientZenvotiaSend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientZenvotiaSend1.Location = new System.Drawing.Point(450, 106);
            this.buttonClientZenvotiaSend1.Name = "buttonClientZenvotiaSend1";
            this.buttonClientZenvotiaSend1.Size = new System.Drawing.Size(140, 34);
            this.buttonClientZenvotiaSend1.TabIndex = 5;
            this.buttonClientZenvotiaSend1.Text = "Send 1";
            this.buttonClientZenvotiaSend1.UseVisualStyleBackColor = false;
            this.buttonClientZenvotiaSend1.Click += new System.EventHandler(this.buttonClientZenvotiaSend1_Click);
            // 
            // textBoxClientZenvotia2
            // 
            this.textBoxClientZenvotia2.Location = new System.Drawing.Point(8, 154);
            this.textBoxClientZenvotia2.Name = "textBoxClientZenvotia2";
            this.textBoxClientZenvotia2.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientZenvotia2.TabIndex = 6;
            // 
            // buttonClientZenvotiaSend2
            // 
            this.buttonClientZenvotiaSend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientZenvotiaSend2.Location = new System.Drawing.Point(450, 148);
            this.buttonClientZenvotiaSend2.Name = "buttonClientZenvotiaSend2";
            this.buttonClientZenvotiaSend2.Size = new System.Drawing.Size(140, 34);
            this.buttonClientZenvotiaSend2.TabIndex = 7;
            this.buttonClientZenvotiaSend2.Text = "Send 2";
            this.buttonClientZenvotiaSend2.UseVisualStyleBackColor = false;
            this.buttonClientZenvotiaSend2.Click += new System.EventHandler(this.buttonClientZenvotiaSend2_Click);
            // 
            // textBoxClientZenvotia3
            // 
            this.textBoxClientZenvotia3.Location = new System.Drawing.Point(8, 196);
            this.textBoxClientZenvotia3.Name = "textBoxClientZenvotia3";
            this.textBoxClientZenvotia3.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientZenvotia3.TabIndex = 8;
            // 
            // buttonClientZenvotiaSend3
            // 
            this.buttonClientZenvotiaSend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientZenvotiaSend3.Location = new System.Drawing.Point(450, 190);
            this.buttonClientZenvotiaSend3.Name = "buttonClientZenvotiaSend3";
            this.buttonClientZenvotiaSend3.Size = new System.Drawing.Size(140, 34);
            this.buttonClientZenvotiaSend3.TabIndex = 9;
            this.buttonClientZenvotiaSend3.Text = "Send 3";
            this.buttonClientZenvotiaSend3.UseVisualStyleBackColor = false;
            this.buttonClientZenvotiaSend3.Click += new System.EventHandler(this.buttonClientZenvotiaSend3_Click);
            // 
            // textBoxClientHEX1
            // 
            this.textBoxClientHEX1.Location = new System.Drawing.Point(8, 238);
            this.textBoxClientHEX1.Name = "textBoxClientHEX1";
            this.textBoxClientHEX1.Size = new System.Drawing.Size(430, 22);
            this.textBoxClientHEX1.TabIndex = 10;
            // 
            // buttonClientHEX1
            // 
            this.buttonClientHEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientHEX1.Location = new System.Drawing.Point(450, 232);
            this.buttonClientHEX1.Name = "buttonClientHEX1";
            this.buttonClientHEX1.Size = new System.Drawing.Size(140, 34);
            this.buttonClientHEX1.TabIndex = 11;
            this.buttonClientHEX1.Text = "Send HEX";
            this.buttonClientHEX1.UseVisualStyleBackColor = false;
            this.buttonClientHEX1.Click += new System.EventHandler(this.buttonClientHEX1_Click);
            // 
            // checkBoxCycleSend
            // 
            this.checkBoxCycleSend.Location = new System.Drawing.Point(8, 280);
            this.checkBoxCycleSend.Name = "checkBoxCycleSend";
            this.checkBoxCycleSend.Size = new System.Drawing.Size(300, 24);
            this.checkBoxCycleSend.TabIndex = 12;
            this.checkBoxCycleSend.Text = "Cycle send 1, 2, 3";
            this.checkBoxCycleSend.Click += new System.EventHandler(this.checkBoxCycleSend_Click);
            // 
            // labelClientASCII
            // 
            this.labelClientASCII.Location = new System.Drawing.Point(0, 418);
            this.labelClientASCII.Name = "labelClientASCII";
            this.labelClientASCII.Size = new System.Drawing.Size(50, 20);
            this.labelClientASCII.TabIndex = 2;
            this.labelClientASCII.Text = "ASCII";
            // 
            // textBoxConvertASCII
            // 
            this.textBoxConvertASCII.Location = new System.Drawing.Point(55, 415);
            this.textBoxConvertASCII.Name = "textBoxConvertASCII";
            this.textBoxConvertASCII.Size = new System.Drawing.Size(540, 22);
            this.textBoxConvertASCII.TabIndex = 3;
            this.textBoxConvertASCII.TextChanged += new System.EventHandler(this.textBoxConvertASCII_TextChanged);
            // 
            // labelClientHEX
            // 
            this.labelClientHEX.Location = new System.Drawing.Point(0, 453);
            this.labelClientHEX.Name = "labelClientHEX";
            this.labelClientHEX.Size = new System.Drawing.Size(50, 20);
            this.labelClientHEX.TabIndex = 4;
            this.labelClientHEX.Text = "HEX";
            // 
            // textBoxConvertHEX
            // 
            this.textBoxConvertHEX.Location = new System.Drawing.Point(55, 450);
            this.textBoxConvertHEX.Multiline = true;
            this.textBoxConvertHEX.Name = "textBoxConvertHEX";
            this.textBoxConvertHEX.ReadOnly = true;
            this.textBoxConvertHEX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxConvertHEX.Size = new System.Drawing.Size(540, 120);
            this.textBoxConvertHEX.TabIndex = 5;
            // 
            // richtextBoxClientMemo
            // 
            this.richtextBoxClientMemo.Location = new System.Drawing.Point(610, 3);
            this.richtextBoxClientMemo.Name = "richtextBoxClientMemo";
            this.richtextBoxClientMemo.ReadOnly = true;
            this.richtextBoxClientMemo.Size = new System.Drawing.Size(403, 360);
            this.richtextBoxClientMemo.TabIndex = 1;
            this.richtextBoxClientMemo.Text = "";
            // 
            // textBoxHEX
            // 
            this.textBoxHEX.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxHEX.Location = new System.Drawing.Point(610, 370);
            this.textBoxHEX.Multiline = true;
            this.textBoxHEX.Name = "textBoxHEX";
            this.textBoxHEX.ReadOnly = true;
            this.textBoxHEX.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxHEX.Size = new System.Drawing.Size(403, 170);
            this.textBoxHEX.TabIndex = 2;
            this.textBoxHEX.WordWrap = false;
            // 
            // buttonClientClear
            // 
            this.buttonClientClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClientClear.Location = new System.Drawing.Point(873, 545);
            this.buttonClientClear.Name = "buttonClientClear";
            this.buttonClientClear.Size = new System.Drawing.Size(140, 34);
            this.buttonClientClear.TabIndex = 3;
            this.buttonClientClear.Text = "Clear";
            this.buttonClientClear.UseVisualStyleBackColor = false;
            this.buttonClientClear.Click += new System.EventHandler(this.buttonClientClear_Click);
            // 
            // comboBoxSerialBatch
            // 
            this.comboBoxSerialBatch.Location = new System.Drawing.Point(3, 629);
            this.comboBoxSerialBatch.Name = "comboBoxSerialBatch";
            this.comboBoxSerialBatch.Size = new System.Drawing.Size(110, 24);
            this.comboBoxSerialBatch.TabIndex = 4;
            // 
            // comboBoxSerialBaudrate
            // 
            this.comboBoxSerialBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxSerialBaudrate.Location = new System.Drawing.Point(118, 629);
            this.comboBoxSerialBaudrate.Name = "comboBoxSerialBaudrate";
            this.comboBoxSerialBaudrate.Size = new System.Drawing.Size(90, 24);
            this.comboBoxSerialBaudrate.TabIndex = 5;
            this.comboBoxSerialBaudrate.Text = "9600";
            // 
            // textBoxClientLabel
            // 
            this.textBoxClientLabel.Location = new System.Drawing.Point(213, 630);
            this.textBoxClientLabel.Name = "textBoxClientLabel";
            this.textBoxClientLabel.Size = new System.Drawing.Size(380, 22);
            this.textBoxClientLabel.TabIndex = 6;
            // 
            // checkBoxCycleFiles
            // 
            this.checkBoxCycleFiles.Location = new System.Drawing.Point(600, 629);
            this.checkBoxCycleFiles.Name = "checkBoxCycleFiles";
            this.checkBoxCycleFiles.Size = new System.Drawing.Size(100, 24);
            this.checkBoxCycleFiles.TabIndex = 7;
            this.checkBoxCycleFiles.Text = "Cycle files";
            this.checkBoxCycleFiles.CheckedChanged += new System.EventHandler(this.checkBoxCycleFiles_CheckedChanged);
            // 
            // buttonRepeatSendLabel
            // 
            this.buttonRepeatSendLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRepeatSendLabel.Location = new System.Drawing.Point(705, 624);
            this.buttonRepeatSendLabel.Name = "buttonRepeatSendLabel";
            this.buttonRepeatSendLabel.Size = new System.Drawing.Size(140, 34);
            this.buttonRepeatSendLabel.TabIndex = 8;
            this.buttonRepeatSendLabel.Text = "Serial send";
            this.buttonRepeatSendLabel.UseVisualStyleBackColor = false;
            this.buttonRepeatSendLabel.Click += new System.EventHandler(this.buttonRepeatSendLabel_Click);
            // 
            // labelClientActive
            // 
            this.labelClientActive.Location = new System.Drawing.Point(850, 632);
            this.labelClientActive.Name = "labelClientActive";
            this.labelClientActive.Size = new System.Drawing.Size(100, 20);
            this.labelClientActive.TabIndex = 9;
            this.labelClientActive.Text = "Inactive";
            // 
            // labelClientSendCounter
            // 
            this.labelClientSendCounter.Location = new System.Drawing.Point(955, 632);
            this.labelClientSendCounter.Name = "labelClientSendCounter";
            this.labelClientSendCounter.Size = new System.Drawing.Size(58, 20);
            this.labelClientSendCounter.TabIndex = 10;
            this.labelClientSendCounter.Text = "0";
            // 
            // tabPagePCDiagnostics
            // 
            this.tabPagePCDiagnostics.Controls.Add(this.panelPHDControls);
            this.tabPagePCDiagnostics.Controls.Add(this.panelPrintheadData);
            this.tabPagePCDiagnostics.Controls.Add(this.label1);
            this.tabPagePCDiagnostics.Controls.Add(this.ListBoxOutputEncoding);
            this.tabPagePCDiagnostics.Controls.Add(this.textBoxCodePageNumber);
            this.tabPagePCDiagnostics.Controls.Add(this.listBoxLanguageShorts);
            this.tabPagePCDiagnostics.Controls.Add(this.listBoxLanguageCodePages);
            this.tabPagePCDiagnostics.Controls.Add(this.buttonSaveConerted);
            this.tabPagePCDiagnostics.Location = new System.Drawing.Point(4, 25);
            this.tabPagePCDiagnostics.Name = "tabPagePCDiagnostics";
            this.tabPagePCDiagnostics.Size = new System.Drawing.Size(1016, 671);
            this.tabPagePCDiagnostics.TabIndex = 2;
            this.tabPagePCDiagnostics.Text = "Printhead data";
            this.tabPagePCDiagnostics.UseVisualStyleBackColor = true;
            // 
            // panelPHDControls
            // 
            this.panelPHDControls.Controls.Add(this.buttonListFiles);
            this.panelPHDControls.Controls.Add(this.textBoxPrintheadDataFile);
            this.panelPHDControls.Controls.Add(this.listBoxPrintheadData);
            this.panelPHDControls.Controls.Add(this.textBoxPHDHeader);
            this.panelPHDControls.Controls.Add(this.checkBoxShrink);
            this.panelPHDControls.Location = new System.Drawing.Point(3, 3);
            this.panelPHDControls.Name = "panelPHDControls";
            this.panelPHDControls.Size = new System.Drawing.Size(280, 665);
            this.panelPHDControls.TabIndex = 0;
            // 
            // buttonListFiles
            // 
            this.buttonListFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonListFiles.Location = new System.Drawing.Point(0, 0);
            this.buttonListFiles.Name = "buttonListFiles";
            this.buttonListFiles.Size = new System.Drawing.Size(280, 36);
            this.buttonListFiles.TabIndex = 0;
            this.buttonListFiles.Text = "Select folder";
            this.buttonListFiles.UseVisualStyleBackColor = false;
            this.buttonListFiles.Click += new System.EventHandler(this.buttonListFiles_Click);
            // 
            // textBoxPrintheadDataFile
            // 
            this.textBoxPrintheadDataFile.Location = new System.Drawing.Point(0, 42);
            this.textBoxPrintheadDataFile.Name = "textBoxPrintheadDataFile";
            this.textBoxPrintheadDataFile.Size = new System.Drawing.Size(280, 22);
            this.textBoxPrintheadDataFile.TabIndex = 1;
            this.textBoxPrintheadDataFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPrintheadDataFile_KeyPress);
            // 
            // listBoxPrintheadData
            // 
            this.listBoxPrintheadData.HorizontalScrollbar = true;
            this.listBoxPrintheadData.IntegralHeight = false;
            this.listBoxPrintheadData.Location = new System.Drawing.Point(0, 70);
            this.listBoxPrintheadData.Name = "listBoxPrintheadData";
            this.listBoxPrintheadData.Size = new System.Drawing.Size(280, 400);
            this.listBoxPrintheadData.TabIndex = 2;
            this.listBoxPrintheadData.SelectedIndexChanged += new System.EventHandler(this.listBoxPrintheadData_SelectedIndexChanged);
            // 
            // textBoxPHDHeader
            // 
            this.textBoxPHDHeader.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPHDHeader.Location = new System.Drawing.Point(0, 476);
            this.textBoxPHDHeader.Multiline = true;
            this.textBoxPHDHeader.Name = "textBoxPHDHeader";
            this.textBoxPHDHeader.ReadOnly = true;
            this.textBoxPHDHeader.Size = new System.Drawing.Size(280, 150);
            this.textBoxPHDHeader.TabIndex = 3;
            // 
            // checkBoxShrink
            // 
            this.checkBoxShrink.Checked = true;
            this.checkBoxShrink.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShrink.Location = new System.Drawing.Point(0, 635);
            this.checkBoxShrink.Name = "checkBoxShrink";
            this.checkBoxShrink.Size = new System.Drawing.Size(280, 24);
            this.checkBoxShrink.TabIndex = 4;
            this.checkBoxShrink.Text = "Shrink to fit";
            // 
            // panelPrintheadData
            // 
            this.panelPrintheadData.AutoScroll = true;
            this.panelPrintheadData.BackColor = System.Drawing.Color.Silver;
            this.panelPrintheadData.Controls.Add(this.pictureBoxPrintheadData);
            this.panelPrintheadData.Location = new System.Drawing.Point(290, 3);
            this.panelPrintheadData.Name = "panelPrintheadData";
            this.panelPrintheadData.Size = new System.Drawing.Size(500, 665);
            this.panelPrintheadData.TabIndex = 1;
            // 
            // pictureBoxPrintheadData
            // 
            this.pictureBoxPrintheadData.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPrintheadData.Name = "pictureBoxPrintheadData";
            this.pictureBoxPrintheadData.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPrintheadData.TabIndex = 0;
            this.pictureBoxPrintheadData.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(797, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Output encoding";
            // 
            // ListBoxOutputEncoding
            // 
            this.ListBoxOutputEncoding.IntegralHeight = false;
            this.ListBoxOutputEncoding.Location = new System.Drawing.Point(797, 26);
            this.ListBoxOutputEncoding.Name = "ListBoxOutputEncoding";
            this.ListBoxOutputEncoding.Size = new System.Drawing.Size(216, 300);
            this.ListBoxOutputEncoding.TabIndex = 3;
            // 
            // textBoxCodePageNumber
            // 
            this.textBoxCodePageNumber.Location = new System.Drawing.Point(797, 332);
            this.textBoxCodePageNumber.Name = "textBoxCodePageNumber";
            this.textBoxCodePageNumber.Size = new System.Drawing.Size(216, 22);
            this.textBoxCodePageNumber.TabIndex = 4;
            // 
            // listBoxLanguageShorts
            // 
            this.listBoxLanguageShorts.IntegralHeight = false;
            this.listBoxLanguageShorts.Location = new System.Drawing.Point(797, 360);
            this.listBoxLanguageShorts.Name = "listBoxLanguageShorts";
            this.listBoxLanguageShorts.Size = new System.Drawing.Size(140, 260);
            this.listBoxLanguageShorts.TabIndex = 5;
            // 
            // listBoxLanguageCodePages
            // 
            this.listBoxLanguageCodePages.IntegralHeight = false;
            this.listBoxLanguageCodePages.Location = new System.Drawing.Point(943, 360);
            this.listBoxLanguageCodePages.Name = "listBoxLanguageCodePages";
            this.listBoxLanguageCodePages.Size = new System.Drawing.Size(70, 260);
            this.listBoxLanguageCodePages.TabIndex = 6;
            // 
            // buttonSaveConerted
            // 
            this.buttonSaveConerted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveConerted.Location = new System.Drawing.Point(797, 628);
            this.buttonSaveConerted.Name = "buttonSaveConerted";
            this.buttonSaveConerted.Size = new System.Drawing.Size(216, 36);
            this.buttonSaveConerted.TabIndex = 7;
            this.buttonSaveConerted.Text = "Save converted";
            this.buttonSaveConerted.UseVisualStyleBackColor = false;
            // 
            // tabPageXMLIssues
            // 
            this.tabPageXMLIssues.Controls.Add(this.checkBoxDisplayXMLIssues);
            this.tabPageXMLIssues.Controls.Add(this.textBoxXMLSearch);
            this.tabPageXMLIssues.Controls.Add(this.buttonSearchXML);
            this.tabPageXMLIssues.Controls.Add(this.butttonClearXMLList);
            this.tabPageXMLIssues.Controls.Add(this.listBoxXMLIssues);
            this.tabPageXMLIssues.Location = new System.Drawing.Point(4, 25);
            this.tabPageXMLIssues.Name = "tabPageXMLIssues";
            this.tabPageXMLIssues.Size = new System.Drawing.Size(1016, 671);
            this.tabPageXMLIssues.TabIndex = 3;
            this.tabPageXMLIssues.Text = "XML issues";
            this.tabPageXMLIssues.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayXMLIssues
            // 
            this.checkBoxDisplayXMLIssues.Location = new System.Drawing.Point(3, 10);
            this.checkBoxDisplayXMLIssues.Name = "checkBoxDisplayXMLIssues";
            this.checkBoxDisplayXMLIssues.Size = new System.Drawing.Size(250, 24);
            this.checkBoxDisplayXMLIssues.TabIndex = 0;
            this.checkBoxDisplayXMLIssues.Text = "Display XML issues";
            // 
            // textBoxXMLSearch
            // 
            this.textBoxXMLSearch.Location = new System.Drawing.Point(290, 10);
            this.textBoxXMLSearch.Name = "textBoxXMLSearch";
            this.textBoxXMLSearch.Size = new System.Drawing.Size(430, 22);
            this.textBoxXMLSearch.TabIndex = 1;
            // 
            // buttonSearchXML
            // 
            this.buttonSearchXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchXML.Location = new System.Drawing.Point(730, 4);
            this.buttonSearchXML.Name = "buttonSearchXML";
            this.buttonSearchXML.Size = new System.Drawing.Size(135, 34);
            this.buttonSearchXML.TabIndex = 2;
            this.buttonSearchXML.Text = "Search";
            this.buttonSearchXML.UseVisualStyleBackColor = false;
            this.buttonSearchXML.Click += new System.EventHandler(this.buttonSearchXML_Click);
            // 
            // butttonClearXMLList
            // 
            this.butttonClearXMLList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butttonClearXMLList.Location = new System.Drawing.Point(878, 4);
            this.butttonClearXMLList.Name = "butttonClearXMLList";
            this.butttonClearXMLList.Size = new System.Drawing.Size(135, 34);
            this.butttonClearXMLList.TabIndex = 3;
            this.butttonClearXMLList.Text = "Clear";
            this.butttonClearXMLList.UseVisualStyleBackColor = false;
            this.butttonClearXMLList.Click += new System.EventHandler(this.butttonClearXMLList_Click);
            // 
            // listBoxXMLIssues
            // 
            this.listBoxXMLIssues.HorizontalScrollbar = true;
            this.listBoxXMLIssues.IntegralHeight = false;
            this.listBoxXMLIssues.Location = new System.Drawing.Point(3, 44);
            this.listBoxXMLIssues.Name = "listBoxXMLIssues";
            this.listBoxXMLIssues.Size = new System.Drawing.Size(1010, 624);
            this.listBoxXMLIssues.TabIndex = 4;
            // 
            // tabPageTest
            // 
            this.tabPageTest.Controls.Add(this.panelTest);
            this.tabPageTest.Location = new System.Drawing.Point(4, 25);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Size = new System.Drawing.Size(1016, 671);
            this.tabPageTest.TabIndex = 4;
            this.tabPageTest.Text = "Test";
            this.tabPageTest.UseVisualStyleBackColor = true;
            // 
            // panelTest
            // 
            this.panelTest.AutoScroll = true;
            this.panelTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTest.Location = new System.Drawing.Point(0, 0);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(1016, 671);
            this.panelTest.TabIndex = 0;
            // 
            // timerRepeatCommand
            // 
            this.timerRepeatCommand.Interval = 1000;
            this.timerRepeatCommand.Tick += new System.EventHandler(this.timerRepeatCommand_Tick);
            // 
            // serialPortDebug
            // 
            this.serialPortDebug.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortDebug_DataReceived);
            // 
            // FormDiagnostics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabControlDiagnostics);
            this.Name = "FormDiagnostics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diagnostics";
            this.tabControlDiagnostics.ResumeLayout(false);
            this.tabPageCommunications.ResumeLayout(false);
            this.PanelCommands.ResumeLayout(false);
            this.PanelCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFull)).EndInit();
            this.tabPageTCPIP.ResumeLayout(false);
            this.tabPageTCPIP.PerformLayout();
            this.panelTCPControls.ResumeLayout(false);
            this.panelTCPControls.PerformLayout();
            this.groupBoxClientTCP.ResumeLayout(false);
            this.groupBoxClientTCP.PerformLayout();
            this.groupBoxSend.ResumeLayout(false);
            this.groupBoxSend.PerformLayout();
            this.tabPagePCDiagnostics.ResumeLayout(false);
            this.tabPagePCDiagnostics.PerformLayout();
            this.panelPHDControls.ResumeLayout(false);
            this.panelPHDControls.PerformLayout();
            this.panelPrintheadData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintheadData)).EndInit();
            this.tabPageXMLIssues.ResumeLayout(false);
            this.tabPageXMLIssues.PerformLayout();
            this.tabPageTest.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
