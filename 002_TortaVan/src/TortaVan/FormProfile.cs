/*
 * Holds the state and the control fields of the FormProfile window. That state is an empty list of
 * Block objects, a public DataLayer reference, string buffers and arrays for scope and foil-sensor
 * text, a MotorSettings reference, and a field for each control on the form. Apart from the
 * constant, only BlockList and ScopeBuffer get starting values. Every other reference field,
 * including every control, is null until it is assigned, so any code that reads one must run after
 * that assignment. Two string arrays are static and so are shared by all FormProfile instances,
 * while the rest belong to a single window. Controls declared public can be read and changed by
 * any class that holds a FormProfile reference.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TortaVan
{
	public partial class FormProfile : Form
	{
		/// <summary>
		/// Starts as an empty list rather than null, so blocks can be added or the list enumerated
		/// before any block exists. The field is not readonly, so it can be replaced by a new list,
		/// and code still holding the old reference would then see the old contents.
		/// </summary>
		private List<Block> BlockList = new List<Block>();

		/// <summary>
		/// A public field with no initializer, so it is null until a DataLayer is assigned. Any
		/// class that holds this form can read or replace it, so code that uses it has to allow for
		/// a null value or a different object than the one it saw before.
		/// </summary>
		public DataLayer Comms;
		/// <summary>
		/// Starts as an empty string rather than null, so concatenation and Length checks work on
		/// it at once. Strings are immutable, so each change builds a new string and stores that
		/// new reference here.
		/// </summary>
		private String ScopeBuffer = "";
        /// <summary>
        /// Static, so one reference is shared by every FormProfile instance and lasts for the whole
        /// process rather than for one window. It is null until first assigned, and if two forms
        /// are open, a write from either one replaces what the other stored.
        /// </summary>
        private static String[] scopeOldData;
		/// <summary>
		/// Follows the same rules as scopeOldData: it is static, null at the start, and a single
		/// copy is shared by all FormProfile instances.
		/// </summary>
		private static String[] currentPrevious;
		
		/// <summary>
		/// Has no initializer, so it is null until a MotorSettings object is assigned, and any
		/// member access on it before then throws NullReferenceException.
		/// </summary>
		private MotorSettings motorSettings;
		/// <summary>
		/// Null until assigned, and no length is fixed here. An index at or past its Length throws
		/// IndexOutOfRangeException, so reads by position have to respect the Length of whatever
		/// array is stored.
		/// </summary>
		private String[] FoilsensorData;
		/// <summary>
		/// A separate field of the same type as FoilsensorData, so it keeps its own reference when
		/// FoilsensorData is given a new array. Assigning one field to the other copies only the
		/// reference, after which both name the same array and a change through either is seen by
		/// both.
		/// </summary>
		private String[] OldFoilsensorData;
		/// <summary>
		/// Unlike ScopeBuffer it has no initializer, so it starts as null, and calls such as Split
		/// or reading Length on it throw until it is set.
		/// </summary>
		private String FoilData;
		/// <summary>
		/// A const, so the value 0 is built into every place that reads it and cannot be changed at
		/// run time. Used as an array index, 0 selects the first element.
		/// </summary>
		private const int FoilSensorDataStart = 0;
		
        #region Windows Form Designer generated code

		/// <summary>
		/// This is the older ContextMenu class, a different type from ContextMenuStrip. It attaches
		/// through a control's ContextMenu property, not its ContextMenuStrip property, and the two
		/// cannot be swapped without changing the type.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu;
		
		/// <summary>
		/// In Windows Forms, components added to an IContainer are disposed when that container is
		/// disposed, which lets non-control components be released together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// None of the fields below is created by its declaration. The order in which they are
		/// declared also does not set parent containers, layout or tab order; those come from
		/// property assignments and Controls.Add calls on the controls.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// A TabControl shows one TabPage at a time. The eight tabPage fields declared below are
		/// only TabPage references, and which pages sit in which tab control is decided where they
		/// are added, not by their numbering.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.Panel panelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBoxBlockType;
		/// <summary>
		/// With AutoCheck on, Windows Forms makes radio buttons that share the same parent
		/// container exclude each other. Which of these buttons exclude each other therefore
		/// depends on the parent each one is added to, not on the group box their names suggest.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonType2;
		private System.Windows.Forms.RadioButton radioButtonType1;
		private System.Windows.Forms.GroupBox groupBoxMotors;
		private System.Windows.Forms.RadioButton radioButtonFoil1;
		private System.Windows.Forms.RadioButton radioButtonHead;
		private System.Windows.Forms.RadioButton radioButtonCarriage;
		private System.Windows.Forms.GroupBox groupBoxDirection;
		private System.Windows.Forms.RadioButton radioButtonReverse;
		private System.Windows.Forms.RadioButton radioButtonForward;
		private System.Windows.Forms.Panel panelStartSpeed;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxStartSpeed;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel panelEndSpeed;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxEndSpeed;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel panelAcceleration;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxAcceleration;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panelDistance;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxDistance;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelTorque;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxTorque;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panelDuration;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox textBoxDuration;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel panelVoltage;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxVoltage;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel panelParamA;
		private System.Windows.Forms.TextBox textBoxParamA;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel panelParamB;
		private System.Windows.Forms.TextBox textBoxParamB;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel panelParamC;
		private System.Windows.Forms.TextBox textBoxParamC;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel panelParamD;
		private System.Windows.Forms.TextBox textBoxParamD;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panelParamE;
		private System.Windows.Forms.TextBox textBoxParamE;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel panelParamF;
		private System.Windows.Forms.TextBox textBoxParamF;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Panel panelCurrent;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxCurrent;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel panelKIP;
		private System.Windows.Forms.TextBox textBoxKIP;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel panelKII;
		private System.Windows.Forms.TextBox textBoxKII;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panelKID;
		private System.Windows.Forms.TextBox textBoxKID;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel panelTopButtons;
		/// <summary>
		/// These button fields are not System.Windows.Forms.Button but the PressedButton type from
		/// another namespace. Button behaviour assumed by new code, such as Click or DialogResult
		/// handling, should be checked against that type.
		/// </summary>
		private EvraVex.PressedButton.PressedButton buttonSaveProfile;
		private EvraVex.PressedButton.PressedButton buttonLoadProfile;
		private EvraVex.PressedButton.PressedButton buttonClearProfile;
		private EvraVex.PressedButton.PressedButton buttonSendProfile;
		private EvraVex.PressedButton.PressedButton buttonAddBlock;
		private System.Windows.Forms.TabPage tabPage2;
		private EvraVex.PressedButton.PressedButton buttonChartScope;
		private EvraVex.PressedButton.PressedButton buttonClearScope;
		private EvraVex.PressedButton.PressedButton buttonReadFoilScope;
		private EvraVex.PressedButton.PressedButton buttonSaveScopeData;
		private EvraVex.PressedButton.PressedButton buttonLoadScopeData;
		private EvraVex.PressedButton.PressedButton buttonDisconnect;
		private EvraVex.PressedButton.PressedButton buttonConnections;
		private EvraVex.PressedButton.PressedButton buttonCopyScope;
		private EvraVex.PressedButton.PressedButton buttonResetZoom;
		private EvraVex.PressedButton.PressedButton buttonRunProfile;
		private System.Windows.Forms.Panel panelScopeButtons;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox textBoxScopeTitle;
		/// <summary>
		/// A Chart from System.Windows.Forms.DataVisualization.Charting. Its plotted data and axes
		/// are reached through its Series and ChartAreas collections, and an index or name lookup
		/// in either fails if that series or area has not been added.
		/// </summary>
		private System.Windows.Forms.DataVisualization.Charting.Chart chartScope;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label labelPort;
		/// <summary>
		/// Public, unlike most controls here, so other classes can read or set it directly. Its
		/// Text is a string, so a caller that needs a number has to parse it and handle empty or
		/// non-numeric text.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Also public. A TextBox does no format checking of its own, so whatever text is here
		/// reaches a caller as typed.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxCurrentIP;
		private System.Windows.Forms.Label labelTestConnection;
		private EvraVex.PressedButton.PressedButton buttonClearLog;
		private EvraVex.PressedButton.PressedButton buttonSaveSettings;
		private EvraVex.PressedButton.PressedButton buttonOpenSettingsFile;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// Most chart display controls from here on are public, so other classes can read their
		/// Text or Checked values as settings. TextBox values arrive as strings and must be parsed
		/// before being used as widths or intervals, while CheckBox.Checked is already a bool.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxColumnDisplay2;
		public System.Windows.Forms.CheckBox checkBoxDisplayLine2;
		public System.Windows.Forms.TextBox textBoxColumnDisplay1;
		public System.Windows.Forms.CheckBox checkBoxDisplayLine1;
		public System.Windows.Forms.CheckBox checkBoxSecondaryAxis;
		public System.Windows.Forms.CheckBox checkBoxPrimaryAxis;
		private EvraVex.PressedButton.PressedButton buttonScopeData;
		private System.Windows.Forms.Label label43;
		public System.Windows.Forms.CheckBox checkBoxLine2Area;
		public System.Windows.Forms.CheckBox checkBoxLine1Area;
		public System.Windows.Forms.TextBox textBoxLine2Width;
		public System.Windows.Forms.TextBox textBoxLine1Width;
		private System.Windows.Forms.Label label44;
		public System.Windows.Forms.TextBox textBoxTickRate;
		public System.Windows.Forms.CheckBox checkBoxPrimaryAxis2;
		public System.Windows.Forms.CheckBox checkBoxPrimaryAxis1;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBoxColumnNames;
		public System.Windows.Forms.CheckBox checkBoxDrawPrevious;
		public System.Windows.Forms.CheckBox checkBoxFreezeUpdates;
		public System.Windows.Forms.CheckBox checkBoxDontClear;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.RadioButton radioButtonType3;
		/// <summary>
		/// Nine OperationMode radio button fields exist, declared out of numeric order. To find the
		/// checked one, code has to test each field's Checked property, since the fields cannot be
		/// indexed by their number.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxOperationModes;
		private System.Windows.Forms.RadioButton radioButtonOperationMode3;
		private System.Windows.Forms.RadioButton radioButtonOperationMode2;
		private System.Windows.Forms.RadioButton radioButtonOperationMode1;
		private System.Windows.Forms.RadioButton radioButtonOperationMode4;
		private System.Windows.Forms.Panel panelKSI;
		private System.Windows.Forms.TextBox textBoxKSI;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel panelKSD;
		private System.Windows.Forms.TextBox textBoxKSD;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Panel panelKSP;
		private System.Windows.Forms.TextBox textBoxKSP;
		private System.Windows.Forms.Label label49;
		private EvraVex.PressedButton.PressedButton buttonDeleteBlock;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		/// <summary>
		/// Public ComboBoxes whose SelectedItem is null and SelectedIndex is -1 when nothing is
		/// chosen, so code reading a colour from them has to handle the no-selection case.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBoxMinorGridColour;
		public System.Windows.Forms.ComboBox comboBoxMajorGridColour;
		private System.Windows.Forms.Label label53;
		public System.Windows.Forms.TextBox textBoxXAxisMinorGridInverval;
		private System.Windows.Forms.Label label52;
		public System.Windows.Forms.TextBox textBoxXAxisTextInterval;
		private System.Windows.Forms.Label label54;
		public System.Windows.Forms.TextBox textBoxXAxisMajorGridInverval;
		public System.Windows.Forms.ComboBox comboBoxChartAreaColour;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		/// <summary>
		/// Three more public TextBoxes whose string values need parsing before numeric use, like
		/// the other public settings boxes.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxScopeMode;
		public System.Windows.Forms.TextBox textBoxScopeTriggerDelay;
		public System.Windows.Forms.TextBox textBoxScopeSampleRate;
		private EvraVex.PressedButton.PressedButton buttonScopeParameters;
		private System.Windows.Forms.RadioButton radioButtonType4;
		private System.Windows.Forms.RadioButton radioButtonOperationMode6;
		private System.Windows.Forms.RadioButton radioButtonOperationMode5;
		private System.Windows.Forms.RadioButton radioButtonFoil2;
		private System.Windows.Forms.GroupBox groupBoxSynchIn;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox textBoxSynchInID;
		private System.Windows.Forms.RadioButton radioButtonSynchInNone;
		private System.Windows.Forms.RadioButton radioButtonSynchInEnd;
		private System.Windows.Forms.RadioButton radioButtonSynchInStart;
		private System.Windows.Forms.GroupBox groupBoxSynchOut;
		private EvraVex.PressedButton.PressedButton buttonDuplicate;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox textBoxSynchOutValue;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RadioButton radioButtonSynchOutNone;
		private System.Windows.Forms.TextBox textBoxSynchOutID;
		private System.Windows.Forms.RadioButton radioButtonSynchOutLessDist;
		private System.Windows.Forms.RadioButton radioButtonSynchOutGreaterDist;
		private System.Windows.Forms.RadioButton radioButtonSynchOutLessSpeed;
		private System.Windows.Forms.RadioButton radioButtonSynchOutGreaterSpeed;
		private System.Windows.Forms.RadioButton radioButtonSynchOutEnd;
		private System.Windows.Forms.RadioButton radioButtonSynchOutStart;
		private System.Windows.Forms.Panel panelKDP;
		private System.Windows.Forms.TextBox textBoxKDP;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Panel panelKDI;
		private System.Windows.Forms.TextBox textBoxKDI;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Panel panelKDD;
		private System.Windows.Forms.TextBox textBoxKDD;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.RadioButton radioButtonRelativeDistance;
		private System.Windows.Forms.RadioButton radioButtonAbsoluteDistance;
		private System.Windows.Forms.RadioButton radioButtonOperationMode7;
		public System.Windows.Forms.TextBox textBoxCArray;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.RadioButton radioButtonOperationMode9;
		private System.Windows.Forms.RadioButton radioButtonOperationMode8;
		/// <summary>
		/// MaxLength only limits what a user types, not text set from code, so a TextBox written by
		/// code can grow without bound. Repeated Text += copies the whole string each time, while
		/// AppendText adds to the end without rebuilding it.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxLog;
		private EvraVex.PressedButton.PressedButton buttonCopyArray;
		private System.Windows.Forms.TabPage tabPage4;
		private EvraVex.PressedButton.PressedButton buttonAdjustFoilSensorUp;
		private EvraVex.PressedButton.PressedButton buttonAdjustFoilSensorDown;
		private System.Windows.Forms.Panel panel1;
		private EvraVex.PressedButton.PressedButton buttonReadFoilDistance;
		private EvraVex.PressedButton.PressedButton buttonSendFoilSensorData;
		private EvraVex.PressedButton.PressedButton buttonReadFoilSensorData;
		private System.Windows.Forms.Label labelFoilDistance;
		private EvraVex.PressedButton.PressedButton buttonFoilResetZoom;
		private EvraVex.PressedButton.PressedButton buttonFoilChartToPNG;
		private EvraVex.PressedButton.PressedButton buttonStoreFoilAdjustment;
		/// <summary>
		/// A Chart separate from chartScope, with its own Series and ChartAreas. Clearing or
		/// styling one chart does not affect the other.
		/// </summary>
		private System.Windows.Forms.DataVisualization.Charting.Chart chartFoilSensor;
		private EvraVex.PressedButton.PressedButton buttonFoilSensorRefData;
		private EvraVex.PressedButton.PressedButton buttonRefDistance;
		private EvraVex.PressedButton.PressedButton buttonReadCarriageScope;
		private System.Windows.Forms.Label labelMaximumFoil;
		private System.Windows.Forms.Label labelMinimumFoil;
		private System.Windows.Forms.Panel panelForce;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox textBoxTension;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Panel panelLinearDistance;
		private System.Windows.Forms.RadioButton radioButtonRelLinearDistance;
		private System.Windows.Forms.RadioButton radioButtonAbsLinearDistance;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.TextBox textBoxLinearDistance;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.RadioButton radioButtonZoom;
		private System.Windows.Forms.RadioButton radioButtonSelect;
		private EvraVex.PressedButton.PressedButton buttonClipBoardFoilData;
		public System.Windows.Forms.TextBox textBoxReferenceDistance;
		private EvraVex.PressedButton.PressedButton buttonRequestPrint;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton radioButtonFoilSensor2;
		private System.Windows.Forms.RadioButton radioButtonFoilSensor1;
		private System.Windows.Forms.Label label73;
		private EvraVex.PressedButton.PressedButton buttonReadHeadScope;
		private EvraVex.PressedButton.PressedButton buttonProfileToHead;
		private System.Windows.Forms.Label labelFoilRadius;
		private EvraVex.PressedButton.PressedButton buttonProfileToFoil;
		/// <summary>
		/// CheckedItems holds only the checked entries. Unless CheckOnClick is true, a user needs
		/// two clicks to toggle an item, one to select it and one to change its check state.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBoxScopeColumns;
		private System.Windows.Forms.Label label72;
		private EvraVex.PressedButton.PressedButton buttonReadFoilRadius;
		private EvraVex.PressedButton.PressedButton buttonClipBoardFoilRadius;
		private EvraVex.PressedButton.PressedButton buttonFoilRadiusChartsToPNG;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.ListBox listBoxRadiusValues1;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Two more independent Chart fields, each paired by name with a ListBox. Any link between
		/// a chart and a list exists only in code that fills both.
		/// </summary>
		private System.Windows.Forms.DataVisualization.Charting.Chart chartFoilRadius1;
		private System.Windows.Forms.ListBox listBoxRadiusValues2;
		private System.Windows.Forms.DataVisualization.Charting.Chart chartFoilRadius2;
		/// <summary>
		/// Five ProfileSlot radio button fields follow in reverse numeric order. Reading the chosen
		/// slot means testing each one's Checked property and mapping that field to its number
		/// explicitly.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxProfileSlot;
		private System.Windows.Forms.RadioButton radioButtonProfileSlot5;
		private System.Windows.Forms.RadioButton radioButtonProfileSlot4;
		private System.Windows.Forms.RadioButton radioButtonProfileSlot3;
		private System.Windows.Forms.RadioButton radioButtonProfileSlot2;
		private System.Windows.Forms.RadioButton radioButtonProfileSlot1;
		private EvraVex.PressedButton.PressedButton buttonHeadProfile;
		private System.Windows.Forms.CheckBox checkBoxOldSensor;
		private EvraVex.PressedButton.PressedButton buttonFoilProfile;
		private System.Windows.Forms.Panel panelConvertSpeed;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.TextBox textBoxCarriageSpeed;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Panel panelConvertDistance;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.TextBox textBoxCarriageDistance;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Panel panelConvertEndSpeed;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox textBoxCarriageEndSpeed;
		private System.Windows.Forms.Label label79;
		private EvraVex.PressedButton.PressedButton buttonClipboardPICTable;
		private System.Windows.Forms.TabPage tabPage6;
		/// <summary>
		/// With the default AllowUserToAddRows of true, Rows.Count includes the blank new-row
		/// placeholder, and that row's cells have null values. Cell values are typed as object, so
		/// reading them needs a null check and a conversion.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridViewContTable;
		private System.Windows.Forms.DataGridViewTextBoxColumn Row;
		/// <summary>
		/// Inside this class the simple name DateTime refers to this column field, so code here
		/// that needs the system type must write System.DateTime.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn DateTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Source;
		private System.Windows.Forms.DataGridViewTextBoxColumn SourceIP;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label81;
		public System.Windows.Forms.TextBox textBoxYAxisMajorGridInverval1;
		private System.Windows.Forms.Label label82;
		public System.Windows.Forms.TextBox textBoxYAxisMinorGridInverval1;
		private System.Windows.Forms.Label label83;
		public System.Windows.Forms.TextBox textBoxYAxisTextInterval1;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label87;
		public System.Windows.Forms.TextBox textBoxYAxisMajorGridInverval2;
		public System.Windows.Forms.TextBox textBoxYAxisMinorGridInverval2;
		public System.Windows.Forms.TextBox textBoxYAxisTextInterval2;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.RadioButton radioButtonUseSysPID;
		private System.Windows.Forms.RadioButton radioButtonAsProfile;
		private System.Windows.Forms.GroupBox groupBoxDistanceType;
		private System.Windows.Forms.RadioButton radioButtonDistanceType;
		private System.Windows.Forms.RadioButton radioButtonLinearDistanceType;
		public System.Windows.Forms.CheckBox checkBoxFixYAxis;
		private EvraVex.PressedButton.PressedButton buttonMoveDown;
		private EvraVex.PressedButton.PressedButton buttonMoveUp;
		private EvraVex.PressedButton.PressedButton buttonSendTable;
		private EvraVex.PressedButton.PressedButton buttonSavePICTable;
		private EvraVex.PressedButton.PressedButton buttonLoadPICTable;
		private EvraVex.PressedButton.PressedButton buttonClearPICTable;
		private System.Windows.Forms.TabPage tabPage7;
		/// <summary>
		/// Twelve dataGridViewTensionTable fields, twelve radioButtonTension fields and twelve
		/// numbered column fields are declared from here, out of numeric order. Fields cannot be
		/// indexed by number, so choosing a table or button from a number needs an explicit
		/// mapping, such as an array of the twelve references.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridViewTensionTable1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label labelTensionTable;
		private System.Windows.Forms.RadioButton radioButtonTension4;
		private EvraVex.PressedButton.PressedButton buttonReadTensionTable;
		private System.Windows.Forms.RadioButton radioButtonTension3;
		private EvraVex.PressedButton.PressedButton buttonClearTensionTable;
		private System.Windows.Forms.RadioButton radioButtonTension2;
		private EvraVex.PressedButton.PressedButton buttonClipBoardTensionTable;
		private System.Windows.Forms.RadioButton radioButtonTension1;
		private EvraVex.PressedButton.PressedButton buttonSendTensionTable;
		private EvraVex.PressedButton.PressedButton buttonSaveTensionTable;
		private EvraVex.PressedButton.PressedButton buttonLoadTensionTable;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private EvraVex.PressedButton.PressedButton buttonDefaultTensionTables;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable6;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.RadioButton radioButtonTension6;
		private System.Windows.Forms.RadioButton radioButtonTension5;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.RadioButton radioButtonTension7;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable8;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.RadioButton radioButtonTension8;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable9;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private System.Windows.Forms.RadioButton radioButtonTension9;
		private EvraVex.PressedButton.PressedButton buttonReadTable;
		private System.Windows.Forms.RadioButton radioButtonTension12;
		private System.Windows.Forms.RadioButton radioButtonTension11;
		private System.Windows.Forms.RadioButton radioButtonTension10;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable12;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable11;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private System.Windows.Forms.DataGridView dataGridViewTensionTable10;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private System.Windows.Forms.TabPage tabPage8;
		/// <summary>
		/// Twelve DataGridViewTextBoxColumn fields are declared right after this grid. The same
		/// placeholder-row and null-cell rules as the other DataGridView fields apply when reading
		/// it.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridViewTempTable;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.Panel panel6;
		private EvraVex.PressedButton.PressedButton buttonReadTempTable;
		private EvraVex.PressedButton.PressedButton buttonClearTempTable;
		private EvraVex.PressedButton.PressedButton buttonClipboardTempTable;
		private EvraVex.PressedButton.PressedButton buttonSendTempTable;
		private EvraVex.PressedButton.PressedButton buttonSaveTempTable;
		/// <summary>
		/// None of these buttons is wired to a handler by its declaration, so a Click handler runs
		/// only once it has been subscribed to that button's event.
		/// </summary>
		private EvraVex.PressedButton.PressedButton buttonLoadTempTable;
        #endregion
	}
}
