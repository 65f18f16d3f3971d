/*
 * Builds the main form's controls, timers and resource image lists, lays out tab pages and
 * touch-panel buttons, and wires their event handlers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using EvraVex.PressedButton;
using EvraVex.ImageButton;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Creates every control and suspends layout before setting properties; the five part
        /// methods called at the end continue the setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager man = new ComponentResourceManager(typeof(FormMain));
            timerStatus = new System.Windows.Forms.Timer(components);
            timerShutDown = new System.Windows.Forms.Timer(components);
            timerAfterStartup = new System.Windows.Forms.Timer(components);
            imageList = new ImageList(components);
            imageListFont = new ImageList(components);
            imageListGfx = new ImageList(components);
            imageListUSB = new ImageList(components);
            imageListUSBFont = new ImageList(components);
            imageListUSBGfx = new ImageList(components);
            tabControlFullInterface = new TabControl();
            tabPageInterface = new TabPage();
            panelLarger = new Panel();
            touchPanelRemoteLabels = new Panel();
            buttonRemoteLabelsCancel = new EvraVex.PressedButton.PressedButton();
            buttonRemoteCreateFolder = new EvraVex.PressedButton.PressedButton();
            buttonRemoteLabelsPaste = new EvraVex.PressedButton.PressedButton();
            buttonRemoteLabelsDelete = new EvraVex.PressedButton.PressedButton();
            buttonRemoteLabelsCopy = new EvraVex.PressedButton.PressedButton();
            buttonRemoteLabelsMove = new EvraVex.PressedButton.PressedButton();
            buttonRemoteCreateDirectories = new EvraVex.PressedButton.PressedButton();
            buttonRemoteMoveLabels = new EvraVex.PressedButton.PressedButton();
            buttonRemoteDeleteLabels = new EvraVex.PressedButton.PressedButton();
            buttonRemoteAddLabels = new EvraVex.PressedButton.PressedButton();
            buttonRemoteListLabels = new EvraVex.PressedButton.PressedButton();
            toolbarMain = new EvraVex.PictureToolbar.PictureToolBar();
            panel1 = new Panel();
            buttonScanABarcode = new EvraVex.PressedButton.PressedButton();
            buttonVirtualPrinter = new EvraVex.PressedButton.PressedButton();
            comboBoxVirtualPrinter = new ComboBox();
            touchPanelRemoteFonts = new Panel();
            buttonRemoteFontsDelete = new EvraVex.PressedButton.PressedButton();
            buttonRemoteCopyFonts = new EvraVex.PressedButton.PressedButton();
            buttonBlankRemoteFonts1 = new EvraVex.PressedButton.PressedButton();
            buttonBlankRemoteFonts2 = new EvraVex.PressedButton.PressedButton();
            buttonRemoteDeleteFonts = new EvraVex.PressedButton.PressedButton();
            buttonRemoteAddFonts = new EvraVex.PressedButton.PressedButton();
            buttonRemoteListFonts = new EvraVex.PressedButton.PressedButton();
            buttonRemoteFontCancel = new EvraVex.PressedButton.PressedButton();
            touchPanelRemoteGraphics = new Panel();
            buttonRemoteGraphicCancel = new EvraVex.PressedButton.PressedButton();
            buttonRemoteGraphicsDelete = new EvraVex.PressedButton.PressedButton();
            buttonRemoteCopyGraphics = new EvraVex.PressedButton.PressedButton();
            buttonBlankRemoteGraphics2 = new EvraVex.PressedButton.PressedButton();
            buttonRemoteDeleteGraphics = new EvraVex.PressedButton.PressedButton();
            buttonRemoteAddGraphics = new EvraVex.PressedButton.PressedButton();
            buttonRemoteListGraphics = new EvraVex.PressedButton.PressedButton();
            buttonBlankRemoteGraphics1 = new EvraVex.PressedButton.PressedButton();
            touchPanelService2 = new Panel();
            buttonCancel2 = new EvraVex.PressedButton.PressedButton();
            buttonCalibration = new EvraVex.PressedButton.PressedButton();
            buttonErrorList = new EvraVex.PressedButton.PressedButton();
            buttonSystem2 = new EvraVex.PressedButton.PressedButton();
            buttonSoftware = new EvraVex.PressedButton.PressedButton();
            buttonPrinter2 = new EvraVex.PressedButton.PressedButton();
            touchPanelSettings = new Panel();
            buttonPrint = new EvraVex.PressedButton.PressedButton();
            buttonLabel = new EvraVex.PressedButton.PressedButton();
            buttonNetwork = new EvraVex.PressedButton.PressedButton();
            buttonSignal = new EvraVex.PressedButton.PressedButton();
            buttonPrinter = new EvraVex.PressedButton.PressedButton();
            buttonSystem = new EvraVex.PressedButton.PressedButton();
            touchPanelStatus = new Panel();
            buttonUpgrade = new EvraVex.PressedButton.PressedButton();
            buttonReport = new EvraVex.PressedButton.PressedButton();
            buttonSystemInfo = new EvraVex.PressedButton.PressedButton();
            buttonBackup = new EvraVex.PressedButton.PressedButton();
            buttonHealth = new EvraVex.PressedButton.PressedButton();
            buttonGeneral = new EvraVex.PressedButton.PressedButton();
            touchPanelRemoteFileManagement = new Panel();
            buttonRemoteCancelFiles = new EvraVex.PressedButton.PressedButton();
            buttonRemoteFileManagement2 = new EvraVex.PressedButton.PressedButton();
            buttonRemoteFileManagement1 = new EvraVex.PressedButton.PressedButton();
            buttonRemoteGraphics = new EvraVex.PressedButton.PressedButton();
            buttonRemoteFonts = new EvraVex.PressedButton.PressedButton();
            buttonRemoteLabels = new EvraVex.PressedButton.PressedButton();
            touchPanelFonts = new Panel();
            buttonCancelFonts = new EvraVex.PressedButton.PressedButton();
            buttonDeleteFont = new EvraVex.PressedButton.PressedButton();
            buttonCopyFont = new EvraVex.PressedButton.PressedButton();
            buttonBlankFonts1 = new EvraVex.PressedButton.PressedButton();
            buttonBlankFonts3 = new EvraVex.PressedButton.PressedButton();
            buttonDeleteFonts = new EvraVex.PressedButton.PressedButton();
            buttonAddFonts = new EvraVex.PressedButton.PressedButton();
            buttonListFonts = new EvraVex.PressedButton.PressedButton();
            touchPanelFile = new Panel();
            buttonCancel = new EvraVex.PressedButton.PressedButton();
            buttonPreview = new EvraVex.PressedButton.PressedButton();
            buttonSelect = new EvraVex.PressedButton.PressedButton();
            buttonCreateLabel = new EvraVex.PressedButton.PressedButton();
            buttonEditLabel = new EvraVex.PressedButton.PressedButton();
            buttonRemoteManagement = new EvraVex.PressedButton.PressedButton();
            buttonFileManagement = new EvraVex.PressedButton.PressedButton();
            buttonSelectBCDDir = new EvraVex.PressedButton.PressedButton();
            buttonSelectLabel = new EvraVex.PressedButton.PressedButton();
            touchPanelFileManagement = new Panel();
            buttonCancelFiles = new EvraVex.PressedButton.PressedButton();
            buttonBlankFile2 = new EvraVex.PressedButton.PressedButton();
            buttonBlankFile1 = new EvraVex.PressedButton.PressedButton();
            buttonGraphics = new EvraVex.PressedButton.PressedButton();
            buttonFonts = new EvraVex.PressedButton.PressedButton();
            buttonLabels = new EvraVex.PressedButton.PressedButton();
            touchPanelGraphics = new Panel();
            buttonCancelGraphics = new EvraVex.PressedButton.PressedButton();
            buttonDeleteGraphic = new EvraVex.PressedButton.PressedButton();
            buttonCopyGraphic = new EvraVex.PressedButton.PressedButton();
            buttonBlankGraphics1 = new EvraVex.PressedButton.PressedButton();
            buttonBlankGraphics3 = new EvraVex.PressedButton.PressedButton();
            buttonDeleteGraphics = new EvraVex.PressedButton.PressedButton();
            buttonAddGraphics = new EvraVex.PressedButton.PressedButton();
            buttonListGraphics = new EvraVex.PressedButton.PressedButton();
            touchPanelLabels = new Panel();
            buttonCancelLabels = new EvraVex.PressedButton.PressedButton();
            buttonCreateFolder = new EvraVex.PressedButton.PressedButton();
            buttonMove = new EvraVex.PressedButton.PressedButton();
            buttonCopyLabel = new EvraVex.PressedButton.PressedButton();
            buttonPaste = new EvraVex.PressedButton.PressedButton();
            buttonDeleteLabel = new EvraVex.PressedButton.PressedButton();
            buttonCreateDirectories = new EvraVex.PressedButton.PressedButton();
            buttonMoveLabels = new EvraVex.PressedButton.PressedButton();
            buttonDeleteLabels = new EvraVex.PressedButton.PressedButton();
            buttonAddLabels = new EvraVex.PressedButton.PressedButton();
            buttonListLabels = new EvraVex.PressedButton.PressedButton();
            touchPanelService = new Panel();
            buttonResetFoil = new EvraVex.PressedButton.PressedButton();
            buttonDiagnostics = new EvraVex.PressedButton.PressedButton();
            buttonPrinterDiag = new EvraVex.PressedButton.PressedButton();
            buttonTest = new EvraVex.PressedButton.PressedButton();
            buttonBlank4 = new EvraVex.PressedButton.PressedButton();
            buttonTestLabels = new EvraVex.PressedButton.PressedButton();
            tabControlCentrePages = new TabControl();
            tabPageSmallStatus = new TabPage();
            tabPageLocal = new TabPage();
            localLabel = new ZenvotiaFile();
            tabPageUSB = new TabPage();
            USBFiles = new ZenvotiaFile();
            tabPagePreview = new TabPage();
            panelPostview = new Panel();
            pictureBoxPostview = new PictureBox();
            tabPageSystem = new TabPage();
            tabPagePrinter = new TabPage();
            tabPageSignal = new TabPage();
            tabPageNetwork = new TabPage();
            tabPageLabel = new TabPage();
            tabPagePrint = new TabPage();
            tabPageTestLabels = new TabPage();
            tabPageFonts = new TabPage();
            localFontPreview = new ZenvotiaFile();
            tabPageDiagnostics = new TabPage();
            tabPageTest = new TabPage();
            tabPageResetFoil = new TabPage();
            tabPageLocalFont = new TabPage();
            localFont = new ZenvotiaFile();
            tabPageUSBFont = new TabPage();
            USBFont = new ZenvotiaFile();
            tabPageLocalGraphic = new TabPage();
            localGraphic = new ZenvotiaFile();
            tabPageUSBGraphic = new TabPage();
            USBGraphic = new ZenvotiaFile();
            tabPageCalibration = new TabPage();
            tabPageRemoteGraphic = new TabPage();
            remoteGraphic = new ZenvotiaFile();
            tabPageRemoteFont = new TabPage();
            remoteFont = new ZenvotiaFile();
            tabPageRemoteLabel = new TabPage();
            remoteLabel = new ZenvotiaFile();
            tabPageSetup = new TabPage();
            tabControlSettingsPage = new TabControl();
            tabPage1 = new TabPage();
            checkBoxAutoStart = new CheckBox();
            buttonShowMotorProfile = new EvraVex.PressedButton.PressedButton();
            buttonForceDisconnection = new EvraVex.PressedButton.PressedButton();
            labelLocalDirectories = new Label();
            textBoxLabelsDirectory = new TextBox();
            labelLabelsDirectory = new Label();
            textBoxFontsDirectory = new TextBox();
            labelFontsDirectory = new Label();
            textBoxGraphicsDirectory = new TextBox();
            labelGraphicsDirectory = new Label();
            textBoxPort = new TextBox();
            labelPort = new Label();
            buttonSelectUSB = new EvraVex.PressedButton.PressedButton();
            textBoxPC = new TextBox();
            buttonSelectBackups = new EvraVex.PressedButton.PressedButton();
            labelPCIP = new Label();
            buttonSelectReports = new EvraVex.PressedButton.PressedButton();
            textBoxNewIP = new TextBox();
            buttonSelectUpgrade = new EvraVex.PressedButton.PressedButton();
            labelNewIP = new Label();
            buttonSelectGraphicsDirectory = new EvraVex.PressedButton.PressedButton();
            textBoxTestharness = new TextBox();
            buttonSelectFontsDirectory = new EvraVex.PressedButton.PressedButton();
            labelTestHarness = new Label();
            buttonSelectLabelsDirectory = new EvraVex.PressedButton.PressedButton();
            textBoxUpgradeDirectory = new TextBox();
            buttonDisconnect = new EvraVex.PressedButton.PressedButton();
            labelUpgradesDirectory = new Label();
            buttonAdd = new EvraVex.PressedButton.PressedButton();
            textBoxPing = new TextBox();
            buttonConnections = new EvraVex.PressedButton.PressedButton();
            textBoxReportDirectory = new TextBox();
            buttonCheck = new EvraVex.PressedButton.PressedButton();
            labelReportsDirectory = new Label();
            buttonPing = new EvraVex.PressedButton.PressedButton();
            labelNote1 = new Label();
            buttonShowDiagnostics = new EvraVex.PressedButton.PressedButton();
            labelCurrentConnection = new Label();
            buttonLaunchTestharness = new EvraVex.PressedButton.PressedButton();
            labelTestConnection = new Label();
            buttonOpenSetupDir = new EvraVex.PressedButton.PressedButton();
            labelDeveloper = new Label();
            checkBoxNiceLabelInstalled = new CheckBox();
            labelOS = new Label();
            comboBoxInterfaceType = new ComboBox();
            labelNote2 = new Label();
            labelInterfaceType = new Label();
            textBoxBackupDirectory = new TextBox();
            labelUDPBroadcast = new Label();
            labelBackupDirectory = new Label();
            textBoxUDPPort = new TextBox();
            checkBox2or4Heads = new CheckBox();
            labelPCBroadcast = new Label();
            textBoxNewName = new TextBox();
            textBoxPCBroadcast = new TextBox();
            labelNewName = new Label();
            labelPCSubnet = new Label();
            textBoxCurrentIP = new TextBox();
            textBoxPCSubnet = new TextBox();
            labelCurrentIP = new Label();
            checkBoxDeveloper = new CheckBox();
            textBoxCurrentName = new TextBox();
            buttonOpenUSB = new Button();
            labelCurrentName = new Label();
            labelUSBDirectory = new Label();
            labelNote3 = new Label();
            textBoxUSBDirectory = new TextBox();
            buttonOpenLabels = new Button();
            checkBoxTabletMode = new CheckBox();
            buttonOpenFonts = new Button();
            buttonOpenBackups = new Button();
            buttonOpenGraphics = new Button();
            buttonOpenReports = new Button();
            buttonOpenUpgrades = new Button();
            tabPage2 = new TabPage();
            buttonDropPrintClearLog = new EvraVex.PressedButton.PressedButton();
            buttonSelectDropAndPrint = new EvraVex.PressedButton.PressedButton();
            checkBoxDropPrintActive = new CheckBox();
            labelDropPrintFilter = new Label();
            labelDragLog = new Label();
            labelDropPrintSeparator = new Label();
            labelDragSettings = new Label();
            textBoxDropAndPrintDirectory = new TextBox();
            listBoxDropPrintLog = new ListBox();
            textBoxDropPrintFilter = new TextBox();
            labelDropAndPrintDirectory = new Label();
            radioButtonTabSeparator = new RadioButton();
            buttonOpenDropAndPrint = new Button();
            radioButtonSemicolonSeparator = new RadioButton();
            tabPage3 = new TabPage();
            buttonWhiteListSelectNone = new EvraVex.PressedButton.PressedButton();
            buttonWhiteListSelectAll = new EvraVex.PressedButton.PressedButton();
            checkBoxWhiteListActive = new CheckBox();
            labelWhitelistSettings = new Label();
            touchPanelVisiblePrinters = new Panel();
            touchPanelAvailablePrinters = new Panel();
            tabPage4 = new TabPage();
            buttonMultiLabelSave = new ZenvotiaButton();
            buttonMultiLabelDelete = new ZenvotiaButton();
            buttonMultiLabelDown = new ZenvotiaButton();
            buttonMultiLabelUp = new ZenvotiaButton();
            buttonMultiLabelOpen = new ZenvotiaButton();
            buttonMultiLabelNewList = new ZenvotiaButton();
            buttonSelectMultiLabelDirectory = new ZenvotiaButton();
            buttonMultiLabelOpenFolders = new Button();
            textBoxFolderListDirectory = new TextBox();
            labelMultipleLabelLists = new Label();
            labelSelectedLabels = new Label();
            listBoxMultiLabels = new ListBox();
            tabPage5 = new TabPage();
            radioButtonScanAndPrintLocal = new RadioButton();
            radioButtonScanAndPrintPrinter = new RadioButton();
            labelScanAndPrintLabels = new Label();
            checkBoxScanAndPrintMultiple = new CheckBox();
            checkBoxScanAndPrintActive = new CheckBox();
            labelSettingsScanAndPrint = new Label();
            touchPanelVisiblePrintersScanAndPrint = new Panel();
            touchPanelAvailablePrintersScanAndPrint = new Panel();
            buttonWhiteListSelectNoneScanAndPrint = new EvraVex.PressedButton.PressedButton();
            buttonWhiteListSelectAllScanAndPrint = new EvraVex.PressedButton.PressedButton();
            tabPage6 = new TabPage();
            panelSecurityLevels = new Panel();
            buttonResetSecurity = new ZenvotiaButton();
            label3 = new Label();
            buttonSecuritySetPassword = new ZenvotiaButton();
            label1 = new Label();
            label2 = new Label();
            textBoxSecurityPassword = new TextBox();
            comboBoxSecurityLevels = new ComboBox();
            checkBoxSecuritySelectLabelOnly = new CheckBox();
            checkBoxSecurityCreateAndEdit = new CheckBox();
            checkBoxSecuritySettings = new CheckBox();
            checkBoxSecurityInfo = new CheckBox();
            checkBoxSecurityService = new CheckBox();
            textBoxSecurityAdministratorPassword = new TextBox();
            label6 = new Label();
            label5 = new Label();
            buttonSecurityAdministratorPassword = new ZenvotiaButton();
            labelVersion = new Label();
            buttonSaveSettings = new EvraVex.PressedButton.PressedButton();
            tabPageManagement = new TabPage();
            touchPanelManagement = new Panel();
            labelPrinter = new Label();
            touchPanelNetwork = new Panel();
            ButtonAddNetwork = new EvraVex.PressedButton.PressedButton();
            timerNetworkPing = new System.Windows.Forms.Timer(components);
            panelTopTitle = new Panel();
            buttonShowSettings = new EvraVex.ImageButton.ImageButton();
            buttonLock = new EvraVex.ImageButton.ImageButton();
            labelCurrentPrinter = new Label();
            panelTriangles = new Panel();
            labelErrorPrinters = new Label();
            labelWarningPrinters = new Label();
            labelOffLinePrinters = new Label();
            pictureBoxOffline = new PictureBox();
            pictureBoxWarning = new PictureBox();
            pictureBoxError = new PictureBox();
            panelSpacer = new Panel();
            imageListNetwork = new ImageList(components);
            imageListNetworkFont = new ImageList(components);
            imageListNetworkGraphic = new ImageList(components);
            buttonNiceLabel = new Button();
            pictureBoxLogo = new PictureBox();
            timerRunDatabase = new System.Windows.Forms.Timer(components);
            timerAlterLabelParameters = new System.Windows.Forms.Timer(components);
            buttonSelectLog = new EvraVex.PressedButton.PressedButton();
            buttonOpenLog = new Button();
            labelLogDirectory = new Label();
            textBoxLogDirectory = new TextBox();
            tabControlFullInterface.SuspendLayout();
            tabPageInterface.SuspendLayout();
            touchPanelRemoteLabels.SuspendLayout();
            panel1.SuspendLayout();
            touchPanelRemoteFonts.SuspendLayout();
            touchPanelRemoteGraphics.SuspendLayout();
            touchPanelService2.SuspendLayout();
            touchPanelSettings.SuspendLayout();
            touchPanelStatus.SuspendLayout();
            touchPanelRemoteFileManagement.SuspendLayout();
            touchPanelFonts.SuspendLayout();
            touchPanelFile.SuspendLayout();
            touchPanelFileManagement.SuspendLayout();
            touchPanelGraphics.SuspendLayout();
            touchPanelLabels.SuspendLayout();
            touchPanelService.SuspendLayout();
            tabControlCentrePages.SuspendLayout();
            tabPageLocal.SuspendLayout();
            tabPageUSB.SuspendLayout();
            tabPagePreview.SuspendLayout();
            panelPostview.SuspendLayout();
            ((ISupportInitialize)pictureBoxPostview).BeginInit();
            tabPageFonts.SuspendLayout();
            tabPageLocalFont.SuspendLayout();
            tabPageUSBFont.SuspendLayout();
            tabPageLocalGraphic.SuspendLayout();
            tabPageUSBGraphic.SuspendLayout();
            tabPageRemoteGraphic.SuspendLayout();
            tabPageRemoteFont.SuspendLayout();
            tabPageRemoteLabel.SuspendLayout();
            tabPageSetup.SuspendLayout();
            tabControlSettingsPage.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            panelSecurityLevels.SuspendLayout();
            tabPageManagement.SuspendLayout();
            touchPanelNetwork.SuspendLayout();
            panelTopTitle.SuspendLayout();
            panelTriangles.SuspendLayout();
            ((ISupportInitialize)pictureBoxOffline).BeginInit();
            ((ISupportInitialize)pictureBoxWarning).BeginInit();
            ((ISupportInitialize)pictureBoxError).BeginInit();
            ((ISupportInitialize)pictureBoxLogo).BeginInit();
            SuspendLayout();
            // 
            // timerStatus
            // 
            timerStatus.Enabled = true;
            timerStatus.Interval = 8000;
            timerStatus.Tick += timerStatus_Tick;
            // 
            // timerShutDown
            // 
            timerShutDown.Interval = 300;
            timerShutDown.Tick += timerShutDown_Tick;
            // 
            // timerAfterStartup
            // 
            timerAfterStartup.Interval = 1;
            timerAfterStartup.Tick += timerAfterStartup_Tick;
            // 
            // imageList
            // 
            imageList.ImageStream = ((ImageListStreamer)(man.GetObject("imageList.ImageStream")));
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, "Folder.png");
            imageList.Images.SetKeyName(1, "File.png");
            // 
            // imageListFont
            // 
            imageListFont.ImageStream = ((ImageListStreamer)(man.GetObject("imageListFont.ImageStream")));
            imageListFont.TransparentColor = Color.Transparent;
            imageListFont.Images.SetKeyName(0, "FolderFont.png");
            imageListFont.Images.SetKeyName(1, "FileFont.png");
            // 
            // imageListGfx
            // 
            imageListGfx.ImageStream = ((ImageListStreamer)(man.GetObject("imageListGfx.ImageStream")));
            imageListGfx.TransparentColor = Color.Transparent;
            imageListGfx.Images.SetKeyName(0, "FolderGraphic.png");
            imageListGfx.Images.SetKeyName(1, "FileGraphic.png");
            // 
            // imageListUSB
            // 
            imageListUSB.ImageStream = ((ImageListStreamer)(man.GetObject("imageListUSB.ImageStream")));
            imageListUSB.TransparentColor = Color.Transparent;
            imageListUSB.Images.SetKeyName(0, "USBFolder.png");
            imageListUSB.Images.SetKeyName(1, "File.png");
            // 
            // imageListUSBFont
            // 
            imageListUSBFont.ImageStream = ((ImageListStreamer)(man.GetObject("imageListUSBFont.ImageStream")));
            imageListUSBFont.TransparentColor = Color.Transparent;
            imageListUSBFont.Images.SetKeyName(0, "USBFolder.png");
            imageListUSBFont.Images.SetKeyName(1, "FileFont.png");
            // 
            // imageListUSBGfx
            // 
            imageListUSBGfx.ImageStream = ((ImageListStreamer)(man.GetObject("imageListUSBGfx.ImageStream")));
            imageListUSBGfx.TransparentColor = Color.Transparent;
            imageListUSBGfx.Images.SetKeyName(0, "USBFolder.png");
            imageListUSBGfx.Images.SetKeyName(1, "FileGraphic.png");
            // 
            // tabControlFullInterface
            // 
            tabControlFullInterface.Alignment = TabAlignment.Right;
            tabControlFullInterface.Controls.Add(tabPageInterface);
            tabControlFullInterface.Controls.Add(tabPageSetup);
            tabControlFullInterface.Controls.Add(tabPageManagement);
            tabControlFullInterface.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tabControlFullInterface.ItemSize = new Size(64, 54);
            tabControlFullInterface.Location = new Point(256, 62);
            tabControlFullInterface.Multiline = true;
            tabControlFullInterface.Name = "tabControlFullInterface";
            tabControlFullInterface.SelectedIndex = 0;
            tabControlFullInterface.Size = new Size(1066, 704);
            tabControlFullInterface.TabIndex = 127;
            // 
            // tabPageInterface
            // 
            tabPageInterface.Controls.Add(panelLarger);
            tabPageInterface.Controls.Add(touchPanelRemoteLabels);
            tabPageInterface.Controls.Add(toolbarMain);
            tabPageInterface.Controls.Add(panel1);
            tabPageInterface.Controls.Add(touchPanelRemoteFonts);
            tabPageInterface.Controls.Add(touchPanelRemoteGraphics);
            tabPageInterface.Controls.Add(touchPanelService2);
            tabPageInterface.Controls.Add(touchPanelSettings);
            tabPageInterface.Controls.Add(touchPanelStatus);
            tabPageInterface.Controls.Add(touchPanelRemoteFileManagement);
            tabPageInterface.Controls.Add(touchPanelFonts);
            tabPageInterface.Controls.Add(touchPanelFile);
            tabPageInterface.Controls.Add(touchPanelFileManagement);
            tabPageInterface.Controls.Add(touchPanelGraphics);
            tabPageInterface.Controls.Add(touchPanelLabels);
            tabPageInterface.Controls.Add(touchPanelService);
            tabPageInterface.Controls.Add(tabControlCentrePages);
            tabPageInterface.Cursor = Cursors.Default;
            tabPageInterface.Location = new Point(4, 4);
            tabPageInterface.Name = "tabPageInterface";
            tabPageInterface.Padding = new Padding(3);
            tabPageInterface.Size = new Size(1004, 696);
            tabPageInterface.TabIndex = 0;
            tabPageInterface.Text = "Interface";
            tabPageInterface.UseVisualStyleBackColor = true;
            // 
            // panelLarger
            // 
            panelLarger.BackColor = Color.FromArgb(128, 177, 255);
            panelLarger.Enabled = false;
            panelLarger.ForeColor = Color.FromArgb(128, 177, 255);
            panelLarger.Location = new Point(0, 570);
            panelLarger.Name = "panelLarger";
            panelLarger.Size = new Size(859, 126);
            panelLarger.TabIndex = 126;
            // 
            // touchPanelRemoteLabels
            // 
            touchPanelRemoteLabels.Controls.Add(buttonRemoteLabelsCancel);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteCreateFolder);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteLabelsPaste);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteLabelsDelete);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteLabelsCopy);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteLabelsMove);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteCreateDirectories);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteMoveLabels);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteDeleteLabels);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteAddLabels);
            touchPanelRemoteLabels.Controls.Add(buttonRemoteListLabels);
            touchPanelRemoteLabels.Location = new Point(120, 0);
            touchPanelRemoteLabels.Name = "touchPanelRemoteLabels";
            touchPanelRemoteLabels.Size = new Size(166, 582);
            touchPanelRemoteLabels.TabIndex = 128;
            touchPanelRemoteLabels.Visible = false;
            // 
            // buttonRemoteLabelsCancel
            // 
            buttonRemoteLabelsCancel.BackColor = Color.Red;
            buttonRemoteLabelsCancel.BorderColor = Color.White;
            buttonRemoteLabelsCancel.FlatAppearance.BorderColor = Color.White;
            buttonRemoteLabelsCancel.FlatAppearance.MouseOverBackColor = Color.Red;
            buttonRemoteLabelsCancel.FlatStyle = FlatStyle.Flat;
            buttonRemoteLabelsCancel.Font = new Font("Tahoma", 14F);
            buttonRemoteLabelsCancel.ForeColor = Color.White;
            buttonRemoteLabelsCancel.Location = new Point(0, 477);
            buttonRemoteLabelsCancel.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteLabelsCancel.Name = "buttonRemoteLabelsCancel";
            buttonRemoteLabelsCancel.PressedBackColor = Color.FromArgb(255, 128, 128);
            buttonRemoteLabelsCancel.PressedBorderColor = Color.Red;
            buttonRemoteLabelsCancel.PressedForeColor = Color.White;
            buttonRemoteLabelsCancel.Size = new Size(165, 95);
            buttonRemoteLabelsCancel.TabIndex = 130;
            buttonRemoteLabelsCancel.Tag = "9";
            buttonRemoteLabelsCancel.Text = "Cancel";
            buttonRemoteLabelsCancel.UseMnemonic = false;
            buttonRemoteLabelsCancel.UseVisualStyleBackColor = false;
            buttonRemoteLabelsCancel.Click += buttonChangePanelPage_Click;
            // 
            // buttonRemoteCreateFolder
            // 
            buttonRemoteCreateFolder.BackColor = Color.LawnGreen;
            buttonRemoteCreateFolder.BorderColor = Color.White;
            buttonRemoteCreateFolder.FlatAppearance.BorderColor = Color.White;
            buttonRemoteCreateFolder.FlatAppearance.MouseOverBackColor = Color.LawnGreen;
            buttonRemoteCreateFolder.FlatStyle = FlatStyle.Flat;
            buttonRemoteCreateFolder.Font = new Font("Tahoma", 14F);
            buttonRemoteCreateFolder.ForeColor = Color.White;
            buttonRemoteCreateFolder.Location = new Point(0, 382);
            buttonRemoteCreateFolder.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteCreateFolder.Name = "buttonRemoteCreateFolder";
            buttonRemoteCreateFolder.PressedBackColor = Color.FromArgb(128, 255, 128);
            buttonRemoteCreateFolder.PressedBorderColor = Color.FromArgb(124, 252, 0);
            buttonRemoteCreateFolder.PressedForeColor = Color.White;
            buttonRemoteCreateFolder.Size = new Size(165, 95);
            buttonRemoteCreateFolder.TabIndex = 129;
            buttonRemoteCreateFolder.Tag = "8";
            buttonRemoteCreateFolder.Text = "Create Folder";
            buttonRemoteCreateFolder.UseMnemonic = false;
            buttonRemoteCreateFolder.UseVisualStyleBackColor = false;
            buttonRemoteCreateFolder.Visible = false;
            buttonRemoteCreateFolder.Click += buttonRemoteCreateFolder_Click;
            // 
            // buttonRemoteLabelsPaste
            // 
            buttonRemoteLabelsPaste.BackColor = Color.LawnGreen;
            buttonRemoteLabelsPaste.BorderColor = Color.White;
            buttonRemoteLabelsPaste.FlatAppearance.BorderColor = Color.White;
            buttonRemoteLabelsPaste.FlatAppearance.MouseOverBackColor = Color.LawnGreen;
            buttonRemoteLabelsPaste.FlatStyle = FlatStyle.Flat;
            buttonRemoteLabelsPaste.Font = new Font("Tahoma", 14F);
            buttonRemoteLabelsPaste.ForeColor = Color.White;
            buttonRemoteLabelsPaste.Location = new Point(0, 382);
            buttonRemoteLabelsPaste.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteLabelsPaste.Name = "buttonRemoteLabelsPaste";
            buttonRemoteLabelsPaste.PressedBackColor = Color.FromArgb(128, 255, 128);
            buttonRemoteLabelsPaste.PressedBorderColor = Color.FromArgb(124, 252, 0);
            buttonRemoteLabelsPaste.PressedForeColor = Color.White;
            buttonRemoteLabelsPaste.Size = new Size(165, 95);
            buttonRemoteLabelsPaste.TabIndex = 126;
            buttonRemoteLabelsPaste.Tag = "8";
            buttonRemoteLabelsPaste.Text = "Paste";
            buttonRemoteLabelsPaste.UseMnemonic = false;
            buttonRemoteLabelsPaste.UseVisualStyleBackColor = false;
            buttonRemoteLabelsPaste.Visible = false;
            buttonRemoteLabelsPaste.Click += buttonRemotePaste_Click;
            // 
            // buttonRemoteLabelsDelete
            // 
            buttonRemoteLabelsDelete.BackColor = Color.Red;
            buttonRemoteLabelsDelete.BorderColor = Color.White;
            buttonRemoteLabelsDelete.FlatAppearance.BorderColor = Color.White;
            buttonRemoteLabelsDelete.FlatAppearance.MouseOverBackColor = Color.Red;
            buttonRemoteLabelsDelete.FlatStyle = FlatStyle.Flat;
            buttonRemoteLabelsDelete.Font = new Font("Tahoma", 14F);
            buttonRemoteLabelsDelete.ForeColor = Color.White;
            buttonRemoteLabelsDelete.Location = new Point(0, 382);
            buttonRemoteLabelsDelete.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteLabelsDelete.Name = "buttonRemoteLabelsDelete";
            buttonRemoteLabelsDelete.PressedBackColor = Color.FromArgb(255, 128, 128);
            buttonRemoteLabelsDelete.PressedBorderColor = Color.Red;
            buttonRemoteLabelsDelete.PressedForeColor = Color.White;
            buttonRemoteLabelsDelete.Size = new Size(165, 95);
            buttonRemoteLabelsDelete.TabIndex = 125;
            buttonRemoteLabelsDelete.Tag = "7";
            buttonRemoteLabelsDelete.Text = "Delete";
            buttonRemoteLabelsDelete.UseMnemonic = false;
            buttonRemoteLabelsDelete.UseVisualStyleBackColor = false;
            buttonRemoteLabelsDelete.Visible = false;
            buttonRemoteLabelsDelete.Click += buttonRemoteDelete_Click;
            // 
            // buttonRemoteLabelsCopy
            // 
            buttonRemoteLabelsCopy.BackColor = Color.LawnGreen;
            buttonRemoteLabelsCopy.BorderColor = Color.White;
            buttonRemoteLabelsCopy.FlatAppearance.BorderColor = Color.White;
            buttonRemoteLabelsCopy.FlatAppearance.MouseOverBackColor = Color.LawnGreen;
            buttonRemoteLabelsCopy.FlatStyle = FlatStyle.Flat;
            buttonRemoteLabelsCopy.Font = new Font("Tahoma", 14F);
            buttonRemoteLabelsCopy.ForeColor = Color.White;
            buttonRemoteLabelsCopy.Location = new Point(0, 382);
            buttonRemoteLabelsCopy.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteLabelsCopy.Name = "buttonRemoteLabelsCopy";
            buttonRemoteLabelsCopy.PressedBackColor = Color.FromArgb(128, 255, 128);
            buttonRemoteLabelsCopy.PressedBorderColor = Color.FromArgb(124, 252, 0);
            buttonRemoteLabelsCopy.PressedForeColor = Color.White;
            buttonRemoteLabelsCopy.Size = new Size(165, 95);
            buttonRemoteLabelsCopy.TabIndex = 124;
            buttonRemoteLabelsCopy.Tag = "7";
            buttonRemoteLabelsCopy.Text = "Copy";
            buttonRemoteLabelsCopy.UseMnemonic = false;
            buttonRemoteLabelsCopy.UseVisualStyleBackColor = false;
            buttonRemoteLabelsCopy.Visible = false;
            buttonRemoteLabelsCopy.Click += buttonRemoteCopy_Click;
            // 
            // buttonRemoteLabelsMove
            // 
            buttonRemoteLabelsMove.BackColor = Color.LawnGreen;
            buttonRemoteLabelsMove.BorderColor = Color.White;
            buttonRemoteLabelsMove.FlatAppearance.BorderColor = Color.White;
            buttonRemoteLabelsMove.FlatAppearance.MouseOverBackColor = Color.LawnGreen;
            buttonRemoteLabelsMove.FlatStyle = FlatStyle.Flat;
            buttonRemoteLabelsMove.Font = new Font("Tahoma", 14F);
            buttonRemoteLabelsMove.ForeColor = Color.White;
            buttonRemoteLabelsMove.Location = new Point(0, 382);
            buttonRemoteLabelsMove.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteLabelsMove.Name = "buttonRemoteLabelsMove";
            buttonRemoteLabelsMove.PressedBackColor = Color.FromArgb(128, 255, 128);
            buttonRemoteLabelsMove.PressedBorderColor = Color.FromArgb(124, 252, 0);
            buttonRemoteLabelsMove.PressedForeColor = Color.White;
            buttonRemoteLabelsMove.Size = new Size(165, 95);
            buttonRemoteLabelsMove.TabIndex = 123;
            buttonRemoteLabelsMove.Tag = "8";
            buttonRemoteLabelsMove.Text = "Move";
            buttonRemoteLabelsMove.UseMnemonic = false;
            buttonRemoteLabelsMove.UseVisualStyleBackColor = false;
            buttonRemoteLabelsMove.Visible = false;
            buttonRemoteLabelsMove.Click += buttonRemoteMove_Click;
            // 
            // buttonRemoteCreateDirectories
            // 
            buttonRemoteCreateDirectories.BackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteCreateDirectories.BorderColor = Color.White;
            buttonRemoteCreateDirectories.FlatAppearance.BorderColor = Color.White;
            buttonRemoteCreateDirectories.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteCreateDirectories.FlatStyle = FlatStyle.Flat;
            buttonRemoteCreateDirectories.Font = new Font("Tahoma", 14F);
            buttonRemoteCreateDirectories.ForeColor = Color.White;
            buttonRemoteCreateDirectories.Location = new Point(0, 382);
            buttonRemoteCreateDirectories.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteCreateDirectories.Name = "buttonRemoteCreateDirectories";
            buttonRemoteCreateDirectories.PressedBackColor = Color.PowderBlue;
            buttonRemoteCreateDirectories.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonRemoteCreateDirectories.PressedForeColor = Color.White;
            buttonRemoteCreateDirectories.Size = new Size(165, 95);
            buttonRemoteCreateDirectories.TabIndex = 122;
            buttonRemoteCreateDirectories.Tag = "22";
            buttonRemoteCreateDirectories.Text = "Create Folder";
            buttonRemoteCreateDirectories.UseMnemonic = false;
            buttonRemoteCreateDirectories.UseVisualStyleBackColor = false;
            buttonRemoteCreateDirectories.Click += buttonSelectLabel_Click;
            // 
            // buttonRemoteMoveLabels
            // 
            buttonRemoteMoveLabels.BackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteMoveLabels.BorderColor = Color.White;
            buttonRemoteMoveLabels.FlatAppearance.BorderColor = Color.White;
            buttonRemoteMoveLabels.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteMoveLabels.FlatStyle = FlatStyle.Flat;
            buttonRemoteMoveLabels.Font = new Font("Tahoma", 14F);
            buttonRemoteMoveLabels.ForeColor = Color.White;
            buttonRemoteMoveLabels.Location = new Point(0, 287);
            buttonRemoteMoveLabels.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteMoveLabels.Name = "buttonRemoteMoveLabels";
            buttonRemoteMoveLabels.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonRemoteMoveLabels.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonRemoteMoveLabels.PressedForeColor = Color.White;
            buttonRemoteMoveLabels.Size = new Size(165, 95);
            buttonRemoteMoveLabels.TabIndex = 121;
            buttonRemoteMoveLabels.Tag = "22";
            buttonRemoteMoveLabels.Text = "Move Labels";
            buttonRemoteMoveLabels.UseMnemonic = false;
            buttonRemoteMoveLabels.UseVisualStyleBackColor = false;
            buttonRemoteMoveLabels.Click += buttonRemoteAddLabels_Click;
            // 
            // buttonRemoteDeleteLabels
            // 
            buttonRemoteDeleteLabels.BackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteDeleteLabels.BorderColor = Color.White;
            buttonRemoteDeleteLabels.FlatAppearance.BorderColor = Color.White;
            buttonRemoteDeleteLabels.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteDeleteLabels.FlatStyle = FlatStyle.Flat;
            buttonRemoteDeleteLabels.Font = new Font("Tahoma", 14F);
            buttonRemoteDeleteLabels.ForeColor = Color.White;
            buttonRemoteDeleteLabels.Location = new Point(0, 192);
            buttonRemoteDeleteLabels.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteDeleteLabels.Name = "buttonRemoteDeleteLabels";
            buttonRemoteDeleteLabels.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonRemoteDeleteLabels.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonRemoteDeleteLabels.PressedForeColor = Color.White;
            buttonRemoteDeleteLabels.Size = new Size(165, 95);
            buttonRemoteDeleteLabels.TabIndex = 120;
            buttonRemoteDeleteLabels.Tag = "22";
            buttonRemoteDeleteLabels.Text = "Delete Labels";
            buttonRemoteDeleteLabels.UseMnemonic = false;
            buttonRemoteDeleteLabels.UseVisualStyleBackColor = false;
            buttonRemoteDeleteLabels.Click += buttonRemoteAddLabels_Click;
            // 
            // buttonRemoteAddLabels
            // 
            buttonRemoteAddLabels.BackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteAddLabels.BorderColor = Color.White;
            buttonRemoteAddLabels.FlatAppearance.BorderColor = Color.White;
            buttonRemoteAddLabels.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteAddLabels.FlatStyle = FlatStyle.Flat;
            buttonRemoteAddLabels.Font = new Font("Tahoma", 14F);
            buttonRemoteAddLabels.ForeColor = Color.White;
            buttonRemoteAddLabels.Location = new Point(0, 97);
            buttonRemoteAddLabels.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteAddLabels.Name = "buttonRemoteAddLabels";
            buttonRemoteAddLabels.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonRemoteAddLabels.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonRemoteAddLabels.PressedForeColor = Color.White;
            buttonRemoteAddLabels.Size = new Size(165, 95);
            buttonRemoteAddLabels.TabIndex = 119;
            buttonRemoteAddLabels.Tag = "1";
            buttonRemoteAddLabels.Text = "Add Labels";
            buttonRemoteAddLabels.UseMnemonic = false;
            buttonRemoteAddLabels.UseVisualStyleBackColor = false;
            buttonRemoteAddLabels.Click += buttonRemoteAddLabels_Click;
            // 
            // buttonRemoteListLabels
            // 
            buttonRemoteListLabels.BackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteListLabels.BorderColor = Color.White;
            buttonRemoteListLabels.FlatAppearance.BorderColor = Color.White;
            buttonRemoteListLabels.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonRemoteListLabels.FlatStyle = FlatStyle.Flat;
            buttonRemoteListLabels.Font = new Font("Tahoma", 14F);
            buttonRemoteListLabels.ForeColor = Color.White;
            buttonRemoteListLabels.Location = new Point(0, 2);
            buttonRemoteListLabels.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteListLabels.Name = "buttonRemoteListLabels";
            buttonRemoteListLabels.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonRemoteListLabels.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonRemoteListLabels.PressedForeColor = Color.Black;
            buttonRemoteListLabels.Size = new Size(165, 95);
            buttonRemoteListLabels.TabIndex = 118;
            buttonRemoteListLabels.Tag = "22";
            buttonRemoteListLabels.Text = "List Labels";
            buttonRemoteListLabels.UseMnemonic = false;
            buttonRemoteListLabels.UseVisualStyleBackColor = false;
            buttonRemoteListLabels.Click += buttonRemoteAddLabels_Click;
            // 
            // toolbarMain
            // 
            toolbarMain.Location = new Point(0, 0);
            toolbarMain.Margin = new Padding(7, 6, 7, 6);
            toolbarMain.Name = "toolbarMain";
            toolbarMain.SelectedIndex = 0;
            toolbarMain.Size = new Size(120, 568);
            toolbarMain.TabIndex = 132;
            toolbarMain.MouseUp += toolbarMain_MouseUp;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(128, 177, 255);
            panel1.Controls.Add(buttonScanABarcode);
            panel1.Controls.Add(buttonVirtualPrinter);
            panel1.Controls.Add(comboBoxVirtualPrinter);
            panel1.Location = new Point(858, 570);
            panel1.Name = "panel1";
            panel1.Size = new Size(146, 126);
            panel1.TabIndex = 131;
            // 
            // buttonScanABarcode
            // 
            buttonScanABarcode.BackColor = Color.FromArgb(0, 153, 255);
            buttonScanABarcode.BorderColor = Color.White;
            buttonScanABarcode.FlatAppearance.BorderColor = Color.White;
            buttonScanABarcode.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonScanABarcode.FlatStyle = FlatStyle.Flat;
            buttonScanABarcode.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            buttonScanABarcode.ForeColor = Color.White;
            buttonScanABarcode.Location = new Point(8, 10);
            buttonScanABarcode.Name = "buttonScanABarcode";
            buttonScanABarcode.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonScanABarcode.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonScanABarcode.PressedForeColor = Color.White;
            buttonScanABarcode.Size = new Size(131, 97);
            buttonScanABarcode.TabIndex = 132;
            buttonScanABarcode.Text = "Scan";
            buttonScanABarcode.UseMnemonic = false;
            buttonScanABarcode.UseVisualStyleBackColor = false;
            buttonScanABarcode.Visible = false;
            buttonScanABarcode.Click += buttonScanABarcode_Click;
            // 
            // buttonVirtualPrinter
            // 
            buttonVirtualPrinter.BackColor = Color.FromArgb(0, 153, 255);
            buttonVirtualPrinter.BorderColor = Color.White;
            buttonVirtualPrinter.FlatAppearance.BorderColor = Color.White;
            buttonVirtualPrinter.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 153, 255);
            buttonVirtualPrinter.FlatStyle = FlatStyle.Flat;
            buttonVirtualPrinter.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            buttonVirtualPrinter.ForeColor = Color.White;
            buttonVirtualPrinter.Location = new Point(11, 14);
            buttonVirtualPrinter.Name = "buttonVirtualPrinter";
            buttonVirtualPrinter.PressedBackColor = Color.FromArgb(176, 224, 230);
            buttonVirtualPrinter.PressedBorderColor = Color.FromArgb(0, 153, 255);
            buttonVirtualPrinter.PressedForeColor = Color.White;
            buttonVirtualPrinter.Size = new Size(121, 56);
            buttonVirtualPrinter.TabIndex = 131;
            buttonVirtualPrinter.Text = "Virtual Printer";
            buttonVirtualPrinter.UseMnemonic = false;
            buttonVirtualPrinter.UseVisualStyleBackColor = false;
            buttonVirtualPrinter.Click += buttonVirtualPrinter_Click;
            // 
            // comboBoxVirtualPrinter
            // 
            comboBoxVirtualPrinter.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxVirtualPrinter.FormattingEnabled = true;
            comboBoxVirtualPrinter.Items.AddRange(new object[] { "X18", "X54", "X72", "Ti-12", "T32", "T53", "T107" });
            comboBoxVirtualPrinter.Location = new Point(11, 76);
            comboBoxVirtualPrinter.Name = "comboBoxVirtualPrinter";
            comboBoxVirtualPrinter.Size = new Size(121, 28);
            comboBoxVirtualPrinter.TabIndex = 130;
            // 
            // touchPanelRemoteFonts
            // 
            touchPanelRemoteFonts.Controls.Add(buttonRemoteFontsDelete);
            touchPanelRemoteFonts.Controls.Add(buttonRemoteCopyFonts);
            touchPanelRemoteFonts.Controls.Add(buttonBlankRemoteFonts1);
            touchPanelRemoteFonts.Controls.Add(buttonBlankRemoteFonts2);
            touchPanelRemoteFonts.Controls.Add(buttonRemoteDeleteFonts);
            touchPanelRemoteFonts.Controls.Add(buttonRemoteAddFonts);
            touchPanelRemoteFonts.Controls.Add(buttonRemoteListFonts);
            touchPanelRemoteFonts.Controls.Add(buttonRemoteFontCancel);
            touchPanelRemoteFonts.Location = new Point(120, -3);
            touchPanelRemoteFonts.Name = "touchPanelRemoteFonts";
            touchPanelRemoteFonts.Size = new Size(166, 582);
            touchPanelRemoteFonts.TabIndex = 124;
            touchPanelRemoteFonts.Visible = false;
            // 
            // buttonRemoteFontsDelete
            // 
            buttonRemoteFontsDelete.BackColor = Color.Red;
            buttonRemoteFontsDelete.BorderColor = Color.White;
            buttonRemoteFontsDelete.FlatAppearance.BorderColor = Color.White;
            buttonRemoteFontsDelete.FlatAppearance.MouseOverBackColor = Color.Red;
            buttonRemoteFontsDelete.FlatStyle = FlatStyle.Flat;
            buttonRemoteFontsDelete.Font = new Font("Tahoma", 14F);
            buttonRemoteFontsDelete.ForeColor = Color.White;
            buttonRemoteFontsDelete.Location = new Point(0, 382);
            buttonRemoteFontsDelete.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteFontsDelete.Name = "buttonRemoteFontsDelete";
            buttonRemoteFontsDelete.PressedBackColor = Color.FromArgb(255, 128, 128);
            buttonRemoteFontsDelete.PressedBorderColor = Color.Red;
            buttonRemoteFontsDelete.PressedForeColor = Color.White;
            buttonRemoteFontsDelete.Size = new Size(165, 95);
            buttonRemoteFontsDelete.TabIndex = 114;
            buttonRemoteFontsDelete.Tag = "7";
            buttonRemoteFontsDelete.Text = "Delete";
            buttonRemoteFontsDelete.UseMnemonic = false;
            buttonRemoteFontsDelete.UseVisualStyleBackColor = false;
            buttonRemoteFontsDelete.Visible = false;
            buttonRemoteFontsDelete.Click += buttonDeleteFont_Click;
            // 
            // buttonRemoteCopyFonts
            // 
            buttonRemoteCopyFonts.BackColor = Color.LawnGreen;
            buttonRemoteCopyFonts.BorderColor = Color.White;
            buttonRemoteCopyFonts.FlatAppearance.BorderColor = Color.White;
            buttonRemoteCopyFonts.FlatAppearance.MouseOverBackColor = Color.LawnGreen;
            buttonRemoteCopyFonts.FlatStyle = FlatStyle.Flat;
            buttonRemoteCopyFonts.Font = new Font("Tahoma", 14F);
            buttonRemoteCopyFonts.ForeColor = Color.White;
            buttonRemoteCopyFonts.Location = new Point(0, 382);
            buttonRemoteCopyFonts.Margin = new Padding(12, 9, 12, 9);
            buttonRemoteCopyFonts.Name = "buttonRemoteCopyFonts";
            buttonRemoteCopyFonts.PressedBackColor = Color.FromArgb(128, 255, 128);
            buttonRemoteCopyFonts.PressedBorderColor = Color.FromArgb(124, 252, 0);
            buttonRemoteCopyFonts.PressedForeColor = Color.White;
            buttonRemoteCopyFonts.Size = new Size(165, 95);
            buttonRemoteCopyFonts.TabIndex = 112;
            buttonRemoteCopyFonts.Tag = "4";
            buttonRemoteCopyFonts.Text = "Copy";
            buttonRemoteCopyFonts.UseMnemonic = false;
            buttonRemoteCopyFonts.UseVisualStyleBackColor = false;
            buttonRemoteCopyFonts.Visible = false;
            buttonRemoteCopyFonts.Click += buttonRemoteCopyFonts_Click;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
