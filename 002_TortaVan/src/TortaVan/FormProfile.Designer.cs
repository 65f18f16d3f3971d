using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormProfile : Form
    {
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            label14 = new Label();
            label15 = new Label();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            buttonCopyArray = new EvraVex.PressedButton.PressedButton();
            label65 = new Label();
            textBoxCArray = new TextBox();
            buttonDuplicate = new EvraVex.PressedButton.PressedButton();
            buttonMoveDown = new EvraVex.PressedButton.PressedButton();
            buttonMoveUp = new EvraVex.PressedButton.PressedButton();
            buttonDeleteBlock = new EvraVex.PressedButton.PressedButton();
            flowLayoutPanel2 = new FlowLayoutPanel();
            panelName = new Panel();
            textBoxName = new TextBox();
            label5 = new Label();
            groupBoxProfileSlot = new GroupBox();
            radioButtonProfileSlot5 = new RadioButton();
            radioButtonProfileSlot4 = new RadioButton();
            radioButtonProfileSlot3 = new RadioButton();
            radioButtonProfileSlot2 = new RadioButton();
            radioButtonProfileSlot1 = new RadioButton();
            groupBoxBlockType = new GroupBox();
            radioButtonType4 = new RadioButton();
            radioButtonType3 = new RadioButton();
            radioButtonType2 = new RadioButton();
            radioButtonType1 = new RadioButton();
            groupBoxOperationModes = new GroupBox();
            radioButtonOperationMode9 = new RadioButton();
            radioButtonOperationMode8 = new RadioButton();
            radioButtonOperationMode7 = new RadioButton();
            radioButtonOperationMode6 = new RadioButton();
            radioButtonOperationMode5 = new RadioButton();
            radioButtonOperationMode4 = new RadioButton();
            radioButtonOperationMode3 = new RadioButton();
            radioButtonOperationMode2 = new RadioButton();
            radioButtonOperationMode1 = new RadioButton();
            groupBoxMotors = new GroupBox();
            radioButtonFoil2 = new RadioButton();
            radioButtonFoil1 = new RadioButton();
            radioButtonHead = new RadioButton();
            radioButtonCarriage = new RadioButton();
            groupBoxSynchIn = new GroupBox();
            label61 = new Label();
            textBoxSynchInID = new TextBox();
            radioButtonSynchInNone = new RadioButton();
            radioButtonSynchInEnd = new RadioButton();
            radioButtonSynchInStart = new RadioButton();
            groupBoxSynchOut = new GroupBox();
            label31 = new Label();
            textBoxSynchOutValue = new TextBox();
            label11 = new Label();
            radioButtonSynchOutNone = new RadioButton();
            textBoxSynchOutID = new TextBox();
            radioButtonSynchOutLessDist = new RadioButton();
            radioButtonSynchOutGreaterDist = new RadioButton();
            radioButtonSynchOutLessSpeed = new RadioButton();
            radioButtonSynchOutGreaterSpeed = new RadioButton();
            radioButtonSynchOutEnd = new RadioButton();
            radioButtonSynchOutStart = new RadioButton();
            groupBoxDirection = new GroupBox();
            radioButtonReverse = new RadioButton();
            radioButtonForward = new RadioButton();
            groupBoxDistanceType = new GroupBox();
            radioButtonDistanceType = new RadioButton();
            radioButtonLinearDistanceType = new RadioButton();
            panelKSP = new Panel();
            radioButtonUseSysPID = new RadioButton();
            radioButtonAsProfile = new RadioButton();
            textBoxKSP = new TextBox();
            label49 = new Label();
            panelKSI = new Panel();
            textBoxKSI = new TextBox();
            label34 = new Label();
            panelKSD = new Panel();
            textBoxKSD = new TextBox();
            label48 = new Label();
            panelKIP = new Panel();
            textBoxKIP = new TextBox();
            label28 = new Label();
            panelKII = new Panel();
            textBoxKII = new TextBox();
            label29 = new Label();
            panelKID = new Panel();
            textBoxKID = new TextBox();
            label30 = new Label();
            panelParamA = new Panel();
            textBoxParamA = new TextBox();
            label19 = new Label();
            panelParamB = new Panel();
            textBoxParamB = new TextBox();
            label20 = new Label();
            panelParamC = new Panel();
            textBoxParamC = new TextBox();
            label21 = new Label();
            panelParamD = new Panel();
            textBoxParamD = new TextBox();
            label22 = new Label();
            panelParamE = new Panel();
            textBoxParamE = new TextBox();
            label23 = new Label();
            panelParamF = new Panel();
            textBoxParamF = new TextBox();
            label24 = new Label();
            panelKDP = new Panel();
            textBoxKDP = new TextBox();
            label62 = new Label();
            panelKDI = new Panel();
            textBoxKDI = new TextBox();
            label63 = new Label();
            panelKDD = new Panel();
            textBoxKDD = new TextBox();
            label64 = new Label();
            panelCurrent = new Panel();
            label12 = new Label();
            textBoxCurrent = new TextBox();
            label25 = new Label();
            panelVoltage = new Panel();
            label4 = new Label();
            textBoxVoltage = new TextBox();
            label13 = new Label();
            panelDuration = new Panel();
            label26 = new Label();
            textBoxDuration = new TextBox();
            label27 = new Label();
            panelTorque = new Panel();
            label9 = new Label();
            textBoxTorque = new TextBox();
            label8 = new Label();
            panelDistance = new Panel();
            radioButtonRelativeDistance = new RadioButton();
            radioButtonAbsoluteDistance = new RadioButton();
            label2 = new Label();
            textBoxDistance = new TextBox();
            label3 = new Label();
            panelAcceleration = new Panel();
            label1 = new Label();
            textBoxAcceleration = new TextBox();
            label16 = new Label();
            panelEndSpeed = new Panel();
            label7 = new Label();
            textBoxEndSpeed = new TextBox();
            label18 = new Label();
            panelStartSpeed = new Panel();
            label6 = new Label();
            textBoxStartSpeed = new TextBox();
            label17 = new Label();
            panelForce = new Panel();
            label66 = new Label();
            textBoxTension = new TextBox();
            label67 = new Label();
            panelLinearDistance = new Panel();
            radioButtonRelLinearDistance = new RadioButton();
            radioButtonAbsLinearDistance = new RadioButton();
            label70 = new Label();
            textBoxLinearDistance = new TextBox();
            label71 = new Label();
            panelConvertSpeed = new Panel();
            label74 = new Label();
            textBoxCarriageSpeed = new TextBox();
            label75 = new Label();
            panelConvertDistance = new Panel();
            label76 = new Label();
            textBoxCarriageDistance = new TextBox();
            label77 = new Label();
            panelConvertEndSpeed = new Panel();
            label78 = new Label();
            textBoxCarriageEndSpeed = new TextBox();
            label79 = new Label();
            panelTopButtons = new Panel();
            buttonHeadProfile = new EvraVex.PressedButton.PressedButton();
            buttonFoilProfile = new EvraVex.PressedButton.PressedButton();
            buttonProfileToHead = new EvraVex.PressedButton.PressedButton();
            buttonProfileToFoil = new EvraVex.PressedButton.PressedButton();
            buttonRunProfile = new EvraVex.PressedButton.PressedButton();
            buttonSaveProfile = new EvraVex.PressedButton.PressedButton();
            buttonLoadProfile = new EvraVex.PressedButton.PressedButton();
            buttonClearProfile = new EvraVex.PressedButton.PressedButton();
            buttonSendProfile = new EvraVex.PressedButton.PressedButton();
            buttonAddBlock = new EvraVex.PressedButton.PressedButton();
            tabPage2 = new TabPage();
            panelScopeButtons = new Panel();
            buttonReadHeadScope = new EvraVex.PressedButton.PressedButton();
            buttonRequestPrint = new EvraVex.PressedButton.PressedButton();
            buttonReadCarriageScope = new EvraVex.PressedButton.PressedButton();
            buttonScopeData = new EvraVex.PressedButton.PressedButton();
            buttonResetZoom = new EvraVex.PressedButton.PressedButton();
            buttonCopyScope = new EvraVex.PressedButton.PressedButton();
            label33 = new Label();
            textBoxScopeTitle = new TextBox();
            buttonChartScope = new EvraVex.PressedButton.PressedButton();
            buttonClearScope = new EvraVex.PressedButton.PressedButton();
            buttonReadFoilScope = new EvraVex.PressedButton.PressedButton();
            buttonSaveScopeData = new EvraVex.PressedButton.PressedButton();
            buttonLoadScopeData = new EvraVex.PressedButton.PressedButton();
            chartScope = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tabPage4 = new TabPage();
            panel1 = new Panel();
            checkBoxOldSensor = new CheckBox();
            buttonClipBoardFoilData = new EvraVex.PressedButton.PressedButton();
            label73 = new Label();
            labelFoilRadius = new Label();
            panel2 = new Panel();
            radioButtonFoilSensor2 = new RadioButton();
            radioButtonFoilSensor1 = new RadioButton();
            buttonRefDistance = new EvraVex.PressedButton.PressedButton();
            textBoxReferenceDistance = new TextBox();
            buttonFoilSensorRefData = new EvraVex.PressedButton.PressedButton();
            buttonStoreFoilAdjustment = new EvraVex.PressedButton.PressedButton();
            buttonFoilChartToPNG = new EvraVex.PressedButton.PressedButton();
            radioButtonZoom = new RadioButton();
            radioButtonSelect = new RadioButton();
            buttonFoilResetZoom = new EvraVex.PressedButton.PressedButton();
            labelMaximumFoil = new Label();
            labelMinimumFoil = new Label();
            labelFoilDistance = new Label();
            buttonAdjustFoilSensorUp = new EvraVex.PressedButton.PressedButton();
            buttonAdjustFoilSensorDown = new EvraVex.PressedButton.PressedButton();
            buttonReadFoilDistance = new EvraVex.PressedButton.PressedButton();
            buttonSendFoilSensorData = new EvraVex.PressedButton.PressedButton();
            buttonReadFoilSensorData = new EvraVex.PressedButton.PressedButton();
            chartFoilSensor = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tabPage5 = new TabPage();
            listBoxRadiusValues2 = new ListBox();
            chartFoilRadius2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            listBoxRadiusValues1 = new ListBox();
            panel3 = new Panel();
            buttonFoilRadiusChartsToPNG = new EvraVex.PressedButton.PressedButton();
            buttonClipBoardFoilRadius = new EvraVex.PressedButton.PressedButton();
            buttonReadFoilRadius = new EvraVex.PressedButton.PressedButton();
            chartFoilRadius1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tabPage6 = new TabPage();
            dataGridViewContTable = new DataGridView();
            Row = new DataGridViewTextBoxColumn();
            DateTime = new DataGridViewTextBoxColumn();
            Source = new DataGridViewTextBoxColumn();
            SourceIP = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            panel4 = new Panel();
            buttonReadTable = new EvraVex.PressedButton.PressedButton();
            buttonClearPICTable = new EvraVex.PressedButton.PressedButton();
            buttonClipboardPICTable = new EvraVex.PressedButton.PressedButton();
            buttonSendTable = new EvraVex.PressedButton.PressedButton();
            buttonSavePICTable = new EvraVex.PressedButton.PressedButton();
            buttonLoadPICTable = new EvraVex.PressedButton.PressedButton();
            tabPage8 = new TabPage();
            dataGridViewTempTable = new DataGridView();
            dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            panel6 = new Panel();
            buttonReadTempTable = new EvraVex.PressedButton.PressedButton();
            buttonClearTempTable = new EvraVex.PressedButton.PressedButton();
            buttonClipboardTempTable = new EvraVex.PressedButton.PressedButton();
            buttonSendTempTable = new EvraVex.PressedButton.PressedButton();
            buttonSaveTempTable = new EvraVex.PressedButton.PressedButton();
            buttonLoadTempTable = new EvraVex.PressedButton.PressedButton();
            tabPage7 = new TabPage();
            panel5 = new Panel();
            radioButtonTension12 = new RadioButton();
            radioButtonTension11 = new RadioButton();
            radioButtonTension10 = new RadioButton();
            dataGridViewTensionTable12 = new DataGridView();
            dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            dataGridViewTensionTable11 = new DataGridView();
            dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            dataGridViewTensionTable10 = new DataGridView();
            dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            dataGridViewTensionTable9 = new DataGridView();
            dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            radioButtonTension9 = new RadioButton();
            dataGridViewTensionTable8 = new DataGridView();
            dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            radioButtonTension8 = new RadioButton();
            dataGridViewTensionTable7 = new DataGridView();
            dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            radioButtonTension7 = new RadioButton();
            dataGridViewTensionTable6 = new DataGridView();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            radioButtonTension6 = new RadioButton();
            dataGridViewTensionTable5 = new DataGridView();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            radioButtonTension5 = new RadioButton();
            dataGridViewTensionTable4 = new DataGridView();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            buttonDefaultTensionTables = new EvraVex.PressedButton.PressedButton();
            dataGridViewTensionTable3 = new DataGridView();
            dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            labelTensionTable = new Label();
            dataGridViewTensionTable2 = new DataGridView();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            radioButtonTension4 = new RadioButton();
            dataGridViewTensionTable1 = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            buttonReadTensionTable = new EvraVex.PressedButton.PressedButton();
            radioButtonTension3 = new RadioButton();
            buttonClearTensionTable = new EvraVex.PressedButton.PressedButton();
            radioButtonTension2 = new RadioButton();
            buttonClipBoardTensionTable = new EvraVex.PressedButton.PressedButton();
            radioButtonTension1 = new RadioButton();
            buttonSendTensionTable = new EvraVex.PressedButton.PressedButton();
            buttonSaveTensionTable = new EvraVex.PressedButton.PressedButton();
            buttonLoadTensionTable = new EvraVex.PressedButton.PressedButton();
            tabPage3 = new TabPage();
            textBoxLog = new TextBox();
            checkBoxFixYAxis = new CheckBox();
            label87 = new Label();
            textBoxYAxisMajorGridInverval2 = new TextBox();
            textBoxYAxisMinorGridInverval2 = new TextBox();
            textBoxYAxisTextInterval2 = new TextBox();
            label86 = new Label();
            label85 = new Label();
            label84 = new Label();
            label81 = new Label();
            textBoxYAxisMajorGridInverval1 = new TextBox();
            label82 = new Label();
            textBoxYAxisMinorGridInverval1 = new TextBox();
            label83 = new Label();
            textBoxYAxisTextInterval1 = new TextBox();
            label72 = new Label();
            checkedListBoxScopeColumns = new CheckedListBox();
            label58 = new Label();
            label59 = new Label();
            label60 = new Label();
            textBoxScopeMode = new TextBox();
            textBoxScopeTriggerDelay = new TextBox();
            textBoxScopeSampleRate = new TextBox();
            label57 = new Label();
            comboBoxChartAreaColour = new ComboBox();
            label55 = new Label();
            label54 = new Label();
            textBoxXAxisMajorGridInverval = new TextBox();
            label53 = new Label();
            textBoxXAxisMinorGridInverval = new TextBox();
            label52 = new Label();
            textBoxXAxisTextInterval = new TextBox();
            comboBoxMajorGridColour = new ComboBox();
            label51 = new Label();
            comboBoxMinorGridColour = new ComboBox();
            label50 = new Label();
            label39 = new Label();
            checkBoxDontClear = new CheckBox();
            checkBoxFreezeUpdates = new CheckBox();
            checkBoxDrawPrevious = new CheckBox();
            label32 = new Label();
            textBoxColumnNames = new TextBox();
            checkBoxPrimaryAxis2 = new CheckBox();
            checkBoxPrimaryAxis1 = new CheckBox();
            label44 = new Label();
            textBoxTickRate = new TextBox();
            label43 = new Label();
            checkBoxLine2Area = new CheckBox();
            checkBoxLine1Area = new CheckBox();
            textBoxLine2Width = new TextBox();
            textBoxLine1Width = new TextBox();
            checkBoxSecondaryAxis = new CheckBox();
            checkBoxPrimaryAxis = new CheckBox();
            label38 = new Label();
            label37 = new Label();
            label36 = new Label();
            textBoxColumnDisplay2 = new TextBox();
            checkBoxDisplayLine2 = new CheckBox();
            textBoxColumnDisplay1 = new TextBox();
            checkBoxDisplayLine1 = new CheckBox();
            label35 = new Label();
            labelTestConnection = new Label();
            labelPort = new Label();
            textBoxPort = new TextBox();
            label10 = new Label();
            textBoxCurrentIP = new TextBox();
            buttonScopeParameters = new EvraVex.PressedButton.PressedButton();
            buttonConnections = new EvraVex.PressedButton.PressedButton();
            buttonOpenSettingsFile = new EvraVex.PressedButton.PressedButton();
            buttonSaveSettings = new EvraVex.PressedButton.PressedButton();
            buttonClearLog = new EvraVex.PressedButton.PressedButton();
            buttonDisconnect = new EvraVex.PressedButton.PressedButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            panelName.SuspendLayout();
            groupBoxProfileSlot.SuspendLayout();
            groupBoxBlockType.SuspendLayout();
            groupBoxOperationModes.SuspendLayout();
            groupBoxMotors.SuspendLayout();
            groupBoxSynchIn.SuspendLayout();
            groupBoxSynchOut.SuspendLayout();
            groupBoxDirection.SuspendLayout();
            groupBoxDistanceType.SuspendLayout();
            panelKSP.SuspendLayout();
            panelKSI.SuspendLayout();
            panelKSD.SuspendLayout();
            panelKIP.SuspendLayout();
            panelKII.SuspendLayout();
            panelKID.SuspendLayout();
            panelParamA.SuspendLayout();
            panelParamB.SuspendLayout();
            panelParamC.SuspendLayout();
            panelParamD.SuspendLayout();
            panelParamE.SuspendLayout();
            panelParamF.SuspendLayout();
            panelKDP.SuspendLayout();
            panelKDI.SuspendLayout();
            panelKDD.SuspendLayout();
            panelCurrent.SuspendLayout();
            panelVoltage.SuspendLayout();
            panelDuration.SuspendLayout();
            panelTorque.SuspendLayout();
            panelDistance.SuspendLayout();
            panelAcceleration.SuspendLayout();
            panelEndSpeed.SuspendLayout();
            panelStartSpeed.SuspendLayout();
            panelForce.SuspendLayout();
            panelLinearDistance.SuspendLayout();
            panelConvertSpeed.SuspendLayout();
            panelConvertDistance.SuspendLayout();
            panelConvertEndSpeed.SuspendLayout();
            panelTopButtons.SuspendLayout();
            tabPage2.SuspendLayout();
            panelScopeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartScope).BeginInit();
            tabPage4.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartFoilSensor).BeginInit();
            tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartFoilRadius2).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartFoilRadius1).BeginInit();
            tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewContTable).BeginInit();
            panel4.SuspendLayout();
            tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTempTable).BeginInit();
            panel6.SuspendLayout();
            tabPage7.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewTensionTable1).BeginInit();
            tabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(650, 200);
            flowLayoutPanel1.Margin = new Padding(4);
            flowLayoutPanel1.MinimumSize = new Size(631, 623);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(631, 625);
            flowLayoutPanel1.TabIndex = 38;
            flowLayoutPanel1.WrapContents = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(646, 143);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(53, 13);
            label14.TabIndex = 41;
            label14.Text = "Block List";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(4, 39);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(69, 13);
            label15.TabIndex = 42;
            label15.Text = "Block Details";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1925, 1392);
            tabControl1.TabIndex = 99;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.Silver;
            tabPage1.Controls.Add(buttonCopyArray);
            tabPage1.Controls.Add(label65);
            tabPage1.Controls.Add(textBoxCArray);
            tabPage1.Controls.Add(buttonDuplicate);
            tabPage1.Controls.Add(buttonMoveDown);
            tabPage1.Controls.Add(buttonMoveUp);
            tabPage1.Controls.Add(buttonDeleteBlock);
            tabPage1.Controls.Add(flowLayoutPanel2);
            tabPage1.Controls.Add(panelTopButtons);
            tabPage1.Controls.Add(label15);
            tabPage1.Controls.Add(flowLayoutPanel1);
            tabPage1.Controls.Add(label14);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1917, 1366);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Profile";
            // 
            // buttonCopyArray
            // 
            buttonCopyArray.BackColor = Color.FromArgb(0, 100, 255);
            buttonCopyArray.BorderColor = Color.White;
            buttonCopyArray.FlatAppearance.BorderColor = Color.White;
            buttonCopyArray.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            buttonCopyArray.FlatStyle = FlatStyle.Flat;
            buttonCopyArray.ForeColor = Color.White;
            buttonCopyArray.Location = new Point(1181, 62);
            buttonCopyArray.Margin = new Padding(4);
            buttonCopyArray.Name = "buttonCopyArray";
            buttonCopyArray.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonCopyArray.PressedBorderColor = Color.FromArgb(0, 100, 255);
            buttonCopyArray.PressedForeColor = Color.Black;
            buttonCopyArray.Size = new Size(100, 32);
            buttonCopyArray.TabIndex = 245;
            buttonCopyArray.Text = "ClipBoard";
            buttonCopyArray.UseMnemonic = false;
            buttonCopyArray.UseVisualStyleBackColor = false;
            buttonCopyArray.Click += buttonCopyArray_Click;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(647, 39);
            label65.Margin = new Padding(4, 0, 4, 0);
            label65.Name = "label65";
            label65.Size = new Size(61, 13);
            label65.TabIndex = 244;
            label65.Text = "Block Array";
            // 
            // textBoxCArray
            // 
            textBoxCArray.Location = new Point(650, 58);
            textBoxCArray.Margin = new Padding(4);
            textBoxCArray.Multiline = true;
            textBoxCArray.Name = "textBoxCArray";
            textBoxCArray.Size = new Size(524, 76);
            textBoxCArray.TabIndex = 243;
            // 
            // buttonDuplicate
            // 
            buttonDuplicate.BackColor = Color.FromArgb(0, 100, 255);
            buttonDuplicate.BorderColor = Color.White;
            buttonDuplicate.FlatAppearance.BorderColor = Color.White;
            buttonDuplicate.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            buttonDuplicate.FlatStyle = FlatStyle.Flat;
            buttonDuplicate.ForeColor = Color.White;
            buttonDuplicate.Location = new Point(974, 160);
            buttonDuplicate.Margin = new Padding(4);
            buttonDuplicate.Name = "buttonDuplicate";
            buttonDuplicate.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonDuplicate.PressedBorderColor = Color.FromArgb(0, 100, 255);
            buttonDuplicate.PressedForeColor = Color.Black;
            buttonDuplicate.Size = new Size(100, 32);
            buttonDuplicate.TabIndex = 105;
            buttonDuplicate.Text = "Duplicate";
            buttonDuplicate.UseMnemonic = false;
            buttonDuplicate.UseVisualStyleBackColor = false;
            buttonDuplicate.Click += buttonDuplicate_Click;
            // 
            // buttonMoveDown
            // 
            buttonMoveDown.BackColor = Color.FromArgb(0, 100, 255);
            buttonMoveDown.BorderColor = Color.White;
            buttonMoveDown.FlatAppearance.BorderColor = Color.White;
            buttonMoveDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            buttonMoveDown.FlatStyle = FlatStyle.Flat;
            buttonMoveDown.ForeColor = Color.White;
            buttonMoveDown.Location = new Point(866, 159);
            buttonMoveDown.Margin = new Padding(4);
            buttonMoveDown.Name = "buttonMoveDown";
            buttonMoveDown.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonMoveDown.PressedBorderColor = Color.FromArgb(0, 100, 255);
            buttonMoveDown.PressedForeColor = Color.Black;
            buttonMoveDown.Size = new Size(100, 32);
            buttonMoveDown.TabIndex = 104;
            buttonMoveDown.Text = "Move Down";
            buttonMoveDown.UseMnemonic = false;
            buttonMoveDown.UseVisualStyleBackColor = false;
            buttonMoveDown.Click += buttonMoveDown_Click;
            // 
            // buttonMoveUp
            // 
            buttonMoveUp.BackColor = Color.FromArgb(0, 100, 255);
            buttonMoveUp.BorderColor = Color.White;
            buttonMoveUp.FlatAppearance.BorderColor = Color.White;
            buttonMoveUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            buttonMoveUp.FlatStyle = FlatStyle.Flat;
            buttonMoveUp.ForeColor = Color.White;
            buttonMoveUp.Location = new Point(758, 160);
            buttonMoveUp.Margin = new Padding(4);
            buttonMoveUp.Name = "buttonMoveUp";
            buttonMoveUp.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonMoveUp.PressedBorderColor = Color.FromArgb(0, 100, 255);
            buttonMoveUp.PressedForeColor = Color.Black;
            buttonMoveUp.Size = new Size(100, 32);
            buttonMoveUp.TabIndex = 103;
            buttonMoveUp.Text = "Move Up";
            buttonMoveUp.UseMnemonic = false;
            buttonMoveUp.UseVisualStyleBackColor = false;
            buttonMoveUp.Click += buttonMoveUp_Click;
            // 
            // buttonDeleteBlock
            // 
            buttonDeleteBlock.BackColor = Color.FromArgb(0, 100, 255);
            buttonDeleteBlock.BorderColor = Color.White;
            buttonDeleteBlock.FlatAppearance.BorderColor = Color.White;
            buttonDeleteBlock.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            buttonDeleteBlock.FlatStyle = FlatStyle.Flat;
            buttonDeleteBlock.ForeColor = Color.White;
            buttonDeleteBlock.Location = new Point(650, 160);
            buttonDeleteBlock.Margin = new Padding(4);
            buttonDeleteBlock.Name = "buttonDeleteBlock";
            buttonDeleteBlock.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonDeleteBlock.PressedBorderColor = Color.FromArgb(0, 100, 255);
            buttonDeleteBlock.PressedForeColor = Color.Black;
            buttonDeleteBlock.Size = new Size(100, 32);
            buttonDeleteBlock.TabIndex = 102;
            buttonDeleteBlock.Text = "Delete";
            buttonDeleteBlock.UseMnemonic = false;
            buttonDeleteBlock.UseVisualStyleBackColor = false;
            buttonDeleteBlock.Click += buttonDeleteBlock_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel2.Controls.Add(panelName);
            flowLayoutPanel2.Controls.Add(groupBoxProfileSlot);
            flowLayoutPanel2.Controls.Add(groupBoxBlockType);
            flowLayoutPanel2.Controls.Add(groupBoxOperationModes);
            flowLayoutPanel2.Controls.Add(groupBoxMotors);
            flowLayoutPanel2.Controls.Add(groupBoxSynchIn);
            flowLayoutPanel2.Controls.Add(groupBoxSynchOut);
            flowLayoutPanel2.Controls.Add(groupBoxDirection);
            flowLayoutPanel2.Controls.Add(groupBoxDistanceType);
            flowLayoutPanel2.Controls.Add(panelKSP);
            flowLayoutPanel2.Controls.Add(panelKSI);
            flowLayoutPanel2.Controls.Add(panelKSD);
            flowLayoutPanel2.Controls.Add(panelKIP);
            flowLayoutPanel2.Controls.Add(panelKII);
            flowLayoutPanel2.Controls.Add(panelKID);
            flowLayoutPanel2.Controls.Add(panelParamA);
            flowLayoutPanel2.Controls.Add(panelParamB);
            flowLayoutPanel2.Controls.Add(panelParamC);
            flowLayoutPanel2.Controls.Add(panelParamD);
            flowLayoutPanel2.Controls.Add(panelParamE);
            flowLayoutPanel2.Controls.Add(panelParamF);
            flowLayoutPanel2.Controls.Add(panelKDP);
            flowLayoutPanel2.Controls.Add(panelKDI);
            flowLayoutPanel2.Controls.Add(panelKDD);
            flowLayoutPanel2.Controls.Add(panelCurrent);
            flowLayoutPanel2.Controls.Add(panelVoltage);
            flowLayoutPanel2.Controls.Add(panelDuration);
            flowLayoutPanel2.Controls.Add(panelTorque);
            flowLayoutPanel2.Controls.Add(panelDistance);
            flowLayoutPanel2.Controls.Add(panelAcceleration);
            flowLayoutPanel2.Controls.Add(panelEndSpeed);
            flowLayoutPanel2.Controls.Add(panelStartSpeed);
            flowLayoutPanel2.Controls.Add(panelForce);
            flowLayoutPanel2.Controls.Add(panelLinearDistance);
            flowLayoutPanel2.Controls.Add(panelConvertSpeed);
            flowLayoutPanel2.Controls.Add(panelConvertDistance);
            flowLayoutPanel2.Controls.Add(panelConvertEndSpeed);
            flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel2.Location = new Point(0, 58);
            flowLayoutPanel2.Margin = new Padding(4);
            flowLayoutPanel2.MinimumSize = new Size(639, 657);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(639, 762);
            flowLayoutPanel2.TabIndex = 44;
            // 
            // panelName
            // 
            panelName.Controls.Add(textBoxName);
            panelName.Controls.Add(label5);
            panelName.Location = new Point(4, 4);
            panelName.Margin = new Padding(4);
            panelName.Name = "panelName";
            panelName.Size = new Size(310, 29);
            panelName.TabIndex = 40;
            // 
            // textBoxName
            // 
            textBoxName.Location = new Point(61, 4);
            textBoxName.Margin = new Padding(4);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(238, 19);
            textBoxName.TabIndex = 15;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(13, 7);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(35, 13);
            label5.TabIndex = 14;
            label5.Text = "Name";
            // 
            // groupBoxProfileSlot
            // 
            groupBoxProfileSlot.Controls.Add(radioButtonProfileSlot5);
            groupBoxProfileSlot.Controls.Add(radioButtonProfileSlot4);
            groupBoxProfileSlot.Controls.Add(radioButtonProfileSlot3);
            groupBoxProfileSlot.Controls.Add(radioButtonProfileSlot2);
            groupBoxProfileSlot.Controls.Add(radioButtonProfileSlot1);
            groupBoxProfileSlot.Location = new Point(4, 41);
            groupBoxProfileSlot.Margin = new Padding(4);
            groupBoxProfileSlot.Name = "groupBoxProfileSlot";
            groupBoxProfileSlot.Padding = new Padding(4);
            groupBoxProfileSlot.Size = new Size(310, 40);
            groupBoxProfileSlot.TabIndex = 115;
            groupBoxProfileSlot.TabStop = false;
            groupBoxProfileSlot.Text = "Profile Slot";
            // 
            // radioButtonProfileSlot5
            // 
            radioButtonProfileSlot5.AutoSize = true;
            radioButtonProfileSlot5.Location = new Point(268, 17);
            radioButtonProfileSlot5.Margin = new Padding(4);
            radioButtonProfileSlot5.Name = "radioButtonProfileSlot5";
            radioButtonProfileSlot5.Size = new Size(31, 17);
            radioButtonProfileSlot5.TabIndex = 29;
            radioButtonProfileSlot5.Text = "5";
            radioButtonProfileSlot5.UseVisualStyleBackColor = true;
            // 
            // radioButtonProfileSlot4
            // 
            radioButtonProfileSlot4.AutoSize = true;
            radioButtonProfileSlot4.Location = new Point(203, 17);
            radioButtonProfileSlot4.Margin = new Padding(4);
            radioButtonProfileSlot4.Name = "radioButtonProfileSlot4";
            radioButtonProfileSlot4.Size = new Size(31, 17);
            radioButtonProfileSlot4.TabIndex = 28;
            radioButtonProfileSlot4.Text = "4";
            radioButtonProfileSlot4.UseVisualStyleBackColor = true;
            // 
            // radioButtonProfileSlot3
            // 
            radioButtonProfileSlot3.AutoSize = true;
            radioButtonProfileSlot3.Location = new Point(138, 17);
            radioButtonProfileSlot3.Margin = new Padding(4);
            radioButtonProfileSlot3.Name = "radioButtonProfileSlot3";
            radioButtonProfileSlot3.Size = new Size(31, 17);
            radioButtonProfileSlot3.TabIndex = 27;
            radioButtonProfileSlot3.Text = "3";
            radioButtonProfileSlot3.UseVisualStyleBackColor = true;
            // 
            // radioButtonProfileSlot2
            // 
            radioButtonProfileSlot2.AutoSize = true;
            radioButtonProfileSlot2.Location = new Point(73, 17);
            radioButtonProfileSlot2.Margin = new Padding(4);
            radioButtonProfileSlot2.Name = "radioButtonProfileSlot2";
            radioButtonProfileSlot2.Size = new Size(31, 17);
            radioButtonProfileSlot2.TabIndex = 26;
            radioButtonProfileSlot2.Text = "2";
            radioButtonProfileSlot2.UseVisualStyleBackColor = true;
            // 
            // radioButtonProfileSlot1
            // 
            radioButtonProfileSlot1.AutoSize = true;
            radioButtonProfileSlot1.Checked = true;
            radioButtonProfileSlot1.Location = new Point(8, 17);
            radioButtonProfileSlot1.Margin = new Padding(4);
            radioButtonProfileSlot1.Name = "radioButtonProfileSlot1";
            radioButtonProfileSlot1.Size = new Size(31, 17);
            radioButtonProfileSlot1.TabIndex = 25;
            radioButtonProfileSlot1.TabStop = true;
            radioButtonProfileSlot1.Text = "1";
            radioButtonProfileSlot1.UseVisualStyleBackColor = true;
            // 
            // groupBoxBlockType
            // 
            groupBoxBlockType.Controls.Add(radioButtonType4);
            groupBoxBlockType.Controls.Add(radioButtonType3);
            groupBoxBlockType.Controls.Add(radioButtonType2);
            groupBoxBlockType.Controls.Add(radioButtonType1);
            groupBoxBlockType.Location = new Point(4, 89);
            groupBoxBlockType.Margin = new Padding(4);
            groupBoxBlockType.Name = "groupBoxBlockType";
            groupBoxBlockType.Padding = new Padding(4);
            groupBoxBlockType.Size = new Size(310, 40);
            groupBoxBlockType.TabIndex = 25;
            groupBoxBlockType.TabStop = false;
            groupBoxBlockType.Text = "Block Termination";
            // 
            // radioButtonType4
            // 
            radioButtonType4.AutoSize = true;
            radioButtonType4.Location = new Point(263, 17);
            radioButtonType4.Margin = new Padding(4);
            radioButtonType4.Name = "radioButtonType4";
            radioButtonType4.Size = new Size(31, 17);
            radioButtonType4.TabIndex = 28;
            radioButtonType4.Text = "4";
            radioButtonType4.UseVisualStyleBackColor = true;
            radioButtonType4.Visible = false;
            radioButtonType4.Click += radioButtonType4_Click;
            // 
            // radioButtonType3
            // 
            radioButtonType3.AutoSize = true;
            radioButtonType3.Location = new Point(178, 17);
            radioButtonType3.Margin = new Padding(4);
            radioButtonType3.Name = "radioButtonType3";
            radioButtonType3.Size = new Size(31, 17);
            radioButtonType3.TabIndex = 27;
            radioButtonType3.Text = "3";
            radioButtonType3.UseVisualStyleBackColor = true;
            radioButtonType3.Click += radioButtonType3_Click;
            // 
            // radioButtonType2
            // 
            radioButtonType2.AutoSize = true;
            radioButtonType2.Location = new Point(93, 17);
            radioButtonType2.Margin = new Padding(4);
            radioButtonType2.Name = "radioButtonType2";
            radioButtonType2.Size = new Size(31, 17);
            radioButtonType2.TabIndex = 26;
            radioButtonType2.Text = "2";
            radioButtonType2.UseVisualStyleBackColor = true;
            radioButtonType2.Click += radioButtonType2_Click;
            // 
            // radioButtonType1
            // 
            radioButtonType1.AutoSize = true;
            radioButtonType1.Location = new Point(8, 17);
            radioButtonType1.Margin = new Padding(4);
            radioButtonType1.Name = "radioButtonType1";
            radioButtonType1.Size = new Size(31, 17);
            radioButtonType1.TabIndex = 25;
            radioButtonType1.Text = "1";
            radioButtonType1.UseVisualStyleBackColor = true;
            radioButtonType1.Click += radioButtonType1_Click;
            // 
            // groupBoxOperationModes
            // 
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode9);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode8);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode7);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode6);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode5);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode4);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode3);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode2);
            groupBoxOperationModes.Controls.Add(radioButtonOperationMode1);
            groupBoxOperationModes.Location = new Point(4, 137);
            groupBoxOperationModes.Margin = new Padding(4);
            groupBoxOperationModes.Name = "groupBoxOperationModes";
            groupBoxOperationModes.Padding = new Padding(4);
            groupBoxOperationModes.Size = new Size(310, 40);
            groupBoxOperationModes.TabIndex = 28;
            groupBoxOperationModes.TabStop = false;
            groupBoxOperationModes.Text = "Op Mode";
            // 
            // radioButtonOperationMode9
            // 
            radioButtonOperationMode9.AutoSize = true;
            radioButtonOperationMode9.Location = new Point(269, 17);
            radioButtonOperationMode9.Margin = new Padding(4);
            radioButtonOperationMode9.Name = "radioButtonOperationMode9";
            radioButtonOperationMode9.Size = new Size(31, 17);
            radioButtonOperationMode9.TabIndex = 33;
            radioButtonOperationMode9.Text = "9";
            radioButtonOperationMode9.UseVisualStyleBackColor = true;
            radioButtonOperationMode9.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode8
            // 
            radioButtonOperationMode8.AutoSize = true;
            radioButtonOperationMode8.Location = new Point(236, 17);
            radioButtonOperationMode8.Margin = new Padding(4);
            radioButtonOperationMode8.Name = "radioButtonOperationMode8";
            radioButtonOperationMode8.Size = new Size(31, 17);
            radioButtonOperationMode8.TabIndex = 32;
            radioButtonOperationMode8.Text = "8";
            radioButtonOperationMode8.UseVisualStyleBackColor = true;
            radioButtonOperationMode8.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode7
            // 
            radioButtonOperationMode7.AutoSize = true;
            radioButtonOperationMode7.Location = new Point(203, 17);
            radioButtonOperationMode7.Margin = new Padding(4);
            radioButtonOperationMode7.Name = "radioButtonOperationMode7";
            radioButtonOperationMode7.Size = new Size(31, 17);
            radioButtonOperationMode7.TabIndex = 31;
            radioButtonOperationMode7.Text = "7";
            radioButtonOperationMode7.UseVisualStyleBackColor = true;
            radioButtonOperationMode7.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode6
            // 
            radioButtonOperationMode6.AutoSize = true;
            radioButtonOperationMode6.Location = new Point(170, 17);
            radioButtonOperationMode6.Margin = new Padding(4);
            radioButtonOperationMode6.Name = "radioButtonOperationMode6";
            radioButtonOperationMode6.Size = new Size(31, 17);
            radioButtonOperationMode6.TabIndex = 30;
            radioButtonOperationMode6.Text = "6";
            radioButtonOperationMode6.UseVisualStyleBackColor = true;
            radioButtonOperationMode6.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode5
            // 
            radioButtonOperationMode5.AutoSize = true;
            radioButtonOperationMode5.Location = new Point(137, 17);
            radioButtonOperationMode5.Margin = new Padding(4);
            radioButtonOperationMode5.Name = "radioButtonOperationMode5";
            radioButtonOperationMode5.Size = new Size(31, 17);
            radioButtonOperationMode5.TabIndex = 29;
            radioButtonOperationMode5.Text = "5";
            radioButtonOperationMode5.UseVisualStyleBackColor = true;
            radioButtonOperationMode5.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode4
            // 
            radioButtonOperationMode4.AutoSize = true;
            radioButtonOperationMode4.Location = new Point(104, 17);
            radioButtonOperationMode4.Margin = new Padding(4);
            radioButtonOperationMode4.Name = "radioButtonOperationMode4";
            radioButtonOperationMode4.Size = new Size(31, 17);
            radioButtonOperationMode4.TabIndex = 28;
            radioButtonOperationMode4.Text = "4";
            radioButtonOperationMode4.UseVisualStyleBackColor = true;
            radioButtonOperationMode4.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode3
            // 
            radioButtonOperationMode3.AutoSize = true;
            radioButtonOperationMode3.Location = new Point(71, 17);
            radioButtonOperationMode3.Margin = new Padding(4);
            radioButtonOperationMode3.Name = "radioButtonOperationMode3";
            radioButtonOperationMode3.Size = new Size(31, 17);
            radioButtonOperationMode3.TabIndex = 27;
            radioButtonOperationMode3.Text = "3";
            radioButtonOperationMode3.UseVisualStyleBackColor = true;
            radioButtonOperationMode3.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode2
            // 
            radioButtonOperationMode2.AutoSize = true;
            radioButtonOperationMode2.Location = new Point(38, 17);
            radioButtonOperationMode2.Margin = new Padding(4);
            radioButtonOperationMode2.Name = "radioButtonOperationMode2";
            radioButtonOperationMode2.Size = new Size(31, 17);
            radioButtonOperationMode2.TabIndex = 26;
            radioButtonOperationMode2.Text = "2";
            radioButtonOperationMode2.UseVisualStyleBackColor = true;
            radioButtonOperationMode2.Click += radioButtonOperationMode1_Click;
            // 
            // radioButtonOperationMode1
            // 
            radioButtonOperationMode1.AutoSize = true;
            radioButtonOperationMode1.Checked = true;
            radioButtonOperationMode1.Location = new Point(5, 17);
            radioButtonOperationMode1.Margin = new Padding(4);
            radioButtonOperationMode1.Name = "radioButtonOperationMode1";
            radioButtonOperationMode1.Size = new Size(31, 17);
            radioButtonOperationMode1.TabIndex = 25;
            radioButtonOperationMode1.TabStop = true;
            radioButtonOperationMode1.Text = "1";
            radioButtonOperationMode1.UseVisualStyleBackColor = true;
            radioButtonOperationMode1.Click += radioButtonOperationMode1_Click;
            // 
            // groupBoxMotors
            // 
            groupBoxMotors.Controls.Add(radioButtonFoil2);
            groupBoxMotors.Controls.Add(radioButtonFoil1);
            groupBoxMotors.Controls.Add(radioButtonHead);
            groupBoxMotors.Controls.Add(radioButtonCarriage);
            groupBoxMotors.Location = new Point(4, 185);
            groupBoxMotors.Margin = new Padding(4);
            groupBoxMotors.Name = "groupBoxMotors";
            groupBoxMotors.Padding = new Padding(4);
            groupBoxMotors.Size = new Size(310, 40);
            groupBoxMotors.TabIndex = 26;
            groupBoxMotors.TabStop = false;
            groupBoxMotors.Text = "Motor";
            // 
            // radioButtonFoil2
            // 
            radioButtonFoil2.AutoSize = true;
            radioButtonFoil2.Location = new Point(233, 17);
            radioButtonFoil2.Margin = new Padding(4);
            radioButtonFoil2.Name = "radioButtonFoil2";
            radioButtonFoil2.Size = new Size(47, 17);
            radioButtonFoil2.TabIndex = 28;
            radioButtonFoil2.Text = "Foil2";
            radioButtonFoil2.UseVisualStyleBackColor = true;
            // 
            // radioButtonFoil1
            // 
            radioButtonFoil1.AutoSize = true;
            radioButtonFoil1.Location = new Point(165, 17);
            radioButtonFoil1.Margin = new Padding(4);
            radioButtonFoil1.Name = "radioButtonFoil1";
            radioButtonFoil1.Size = new Size(47, 17);
            radioButtonFoil1.TabIndex = 27;
            radioButtonFoil1.Text = "Foil1";
            radioButtonFoil1.UseVisualStyleBackColor = true;
            // 
            // radioButtonHead
            // 
            radioButtonHead.AutoSize = true;
            radioButtonHead.Location = new Point(93, 17);
            radioButtonHead.Margin = new Padding(4);
            radioButtonHead.Name = "radioButtonHead";
            radioButtonHead.Size = new Size(51, 17);
            radioButtonHead.TabIndex = 26;
            radioButtonHead.Text = "Head";
            radioButtonHead.UseVisualStyleBackColor = true;
            // 
            // radioButtonCarriage
            // 
            radioButtonCarriage.AutoSize = true;
            radioButtonCarriage.Checked = true;
            radioButtonCarriage.Location = new Point(8, 17);
            radioButtonCarriage.Margin = new Padding(4);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
