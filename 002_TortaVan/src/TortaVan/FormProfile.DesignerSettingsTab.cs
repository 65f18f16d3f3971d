using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Designer class of the form.
    /// </summary>
    public partial class FormProfile : Form
    {
        /// <summary>
        /// Initializes the components (controls) of the form (part 5).
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfile));
            this.buttonClipBoardTensionTable.Size = new System.Drawing.Size(96, 32);
            this.buttonClipBoardTensionTable.TabIndex = 177;
            this.buttonClipBoardTensionTable.Text = "Clipboard Table";
            this.buttonClipBoardTensionTable.UseMnemonic = false;
            this.buttonClipBoardTensionTable.UseVisualStyleBackColor = false;
            this.buttonClipBoardTensionTable.Click += new System.EventHandler(this.buttonClipBoardTensionTable_Click);

            this.radioButtonTension1.AutoSize = true;
            this.radioButtonTension1.Checked = true;
            this.radioButtonTension1.Location= new System.Drawing.Point(485, 10);
            this.radioButtonTension1.Name= "radioButtonTension1";
            this.radioButtonTension1.Size= new System.Drawing.Size(31, 17);
            this.radioButtonTension1.TabIndex= 108;
            this.radioButtonTension1.TabStop= true;
            this.radioButtonTension1.Text= "1";
            this.radioButtonTension1.UseVisualStyleBackColor= true;
            // 
            // buttonSendTensionTable
            // 
            this.buttonSendTensionTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSendTensionTable.BorderColor = System.Drawing.Color.White;
            this.buttonSendTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSendTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSendTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSendTensionTable.ForeColor = System.Drawing.Color.White;
            this.buttonSendTensionTable.Location = new System.Drawing.Point(1272, 2);
            this.buttonSendTensionTable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSendTensionTable.Name = "buttonSendTensionTable";
            this.buttonSendTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSendTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSendTensionTable.PressedForeColor = System.Drawing.Color.Black;
            this.buttonSendTensionTable.Size = new System.Drawing.Size(90, 32);
            this.buttonSendTensionTable.TabIndex = 176;
            this.buttonSendTensionTable.Text = "Send Column";
            this.buttonSendTensionTable.UseMnemonic = false;
            this.buttonSendTensionTable.UseVisualStyleBackColor = false;
            this.buttonSendTensionTable.Click += new System.EventHandler(this.buttonSendTensionTable_Click);
            // 
            // buttonSaveTensionTable
            // 
            this.buttonSaveTensionTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveTensionTable.BorderColor = System.Drawing.Color.White;
            this.buttonSaveTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSaveTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveTensionTable.ForeColor = System.Drawing.Color.White;
            this.buttonSaveTensionTable.Location = new System.Drawing.Point(102 , 2);
            this.buttonSaveTensionTable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveTensionTable.Name = "buttonSaveTensionTable";
            this.buttonSaveTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSaveTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveTensionTable.PressedForeColor = System.Drawing.Color.Black;
            this.buttonSaveTensionTable.Size = new System.Drawing.Size(90, 32);
            this.buttonSaveTensionTable.TabIndex = 175;
            this.buttonSaveTensionTable.Text = "Save Table";
            this.buttonSaveTensionTable.UseMnemonic = false;
            this.buttonSaveTensionTable.UseVisualStyleBackColor = false;
            this.buttonSaveTensionTable.Click += new System.EventHandler(this.buttonSaveTensionTable_Click);
            // 
            // buttonLoadTensionTable
            // 
            this.buttonLoadTensionTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonLoadTensionTable.BorderColor = System.Drawing.Color.White;
            this.buttonLoadTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonLoadTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonLoadTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoadTensionTable.ForeColor = System.Drawing.Color.White;
            this.buttonLoadTensionTable.Location = new System.Drawing.Point(4, 2);
            this.buttonLoadTensionTable.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLoadTensionTable.Name = "buttonLoadTensionTable";
            this.buttonLoadTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonLoadTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonLoadTensionTable.PressedForeColor = System.Drawing.Color.Black;
            this.buttonLoadTensionTable.Size = new System.Drawing.Size(90, 32);
            this.buttonLoadTensionTable.TabIndex = 99;
            this.buttonLoadTensionTable.Text = "Load Table";
            this.buttonLoadTensionTable.UseMnemonic = false;
            this.buttonLoadTensionTable.UseVisualStyleBackColor = false;
            this.buttonLoadTensionTable.Click += new System.EventHandler(this.buttonLoadTensionTable_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Silver;
            this.tabPage3.Controls.Add(this.textBoxLog);
            this.tabPage3.Controls.Add(this.checkBoxFixYAxis);
            this.tabPage3.Controls.Add(this.label87);
            this.tabPage3.Controls.Add(this.textBoxYAxisMajorGridInverval2);
            this.tabPage3.Controls.Add(this.textBoxYAxisMinorGridInverval2);
            this.tabPage3.Controls.Add(this.textBoxYAxisTextInterval2);
            this.tabPage3.Controls.Add(this.label86);
            this.tabPage3.Controls.Add(this.label85);
            this.tabPage3.Controls.Add(this.label84);
            this.tabPage3.Controls.Add(this.label81);
            this.tabPage3.Controls.Add(this.textBoxYAxisMajorGridInverval1);
            this.tabPage3.Controls.Add(this.label82);
            this.tabPage3.Controls.Add(this.textBoxYAxisMinorGridInverval1);
            this.tabPage3.Controls.Add(this.label83);
            this.tabPage3.Controls.Add(this.textBoxYAxisTextInterval1);
            this.tabPage3.Controls.Add(this.label72);
            this.tabPage3.Controls.Add(this.checkedListBoxScopeColumns);
            this.tabPage3.Controls.Add(this.label58);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.label60);
            this.tabPage3.Controls.Add(this.textBoxScopeMode);
            this.tabPage3.Controls.Add(this.textBoxScopeTriggerDelay);
            this.tabPage3.Controls.Add(this.textBoxScopeSampleRate);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.comboBoxChartAreaColour);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.textBoxXAxisMajorGridInverval);
            this.tabPage3.Controls.Add(this.label53);
            this.tabPage3.Controls.Add(this.textBoxXAxisMinorGridInverval);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.textBoxXAxisTextInterval);
            this.tabPage3.Controls.Add(this.comboBoxMajorGridColour);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.comboBoxMinorGridColour);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.checkBoxDontClear);
            this.tabPage3.Controls.Add(this.checkBoxFreezeUpdates);
            this.tabPage3.Controls.Add(this.checkBoxDrawPrevious);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.textBoxColumnNames);
            this.tabPage3.Controls.Add(this.checkBoxPrimaryAxis2);
            this.tabPage3.Controls.Add(this.checkBoxPrimaryAxis1);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.textBoxTickRate);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.checkBoxLine2Area);
            this.tabPage3.Controls.Add(this.checkBoxLine1Area);
            this.tabPage3.Controls.Add(this.textBoxLine2Width);
            this.tabPage3.Controls.Add(this.textBoxLine1Width);
            this.tabPage3.Controls.Add(this.checkBoxSecondaryAxis);
            this.tabPage3.Controls.Add(this.checkBoxPrimaryAxis);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.textBoxColumnDisplay2);
            this.tabPage3.Controls.Add(this.checkBoxDisplayLine2);
            this.tabPage3.Controls.Add(this.textBoxColumnDisplay1);
            this.tabPage3.Controls.Add(this.checkBoxDisplayLine1);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.labelTestConnection);
            this.tabPage3.Controls.Add(this.labelPort);
            this.tabPage3.Controls.Add(this.textBoxPort);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.textBoxCurrentIP);
            this.tabPage3.Controls.Add(this.buttonScopeParameters);
            this.tabPage3.Controls.Add(this.buttonConnections);
            this.tabPage3.Controls.Add(this.buttonOpenSettingsFile);
            this.tabPage3.Controls.Add(this.buttonSaveSettings);
            this.tabPage3.Controls.Add(this.buttonClearLog);
            this.tabPage3.Controls.Add(this.buttonDisconnect);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1917, 1366);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Settings";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Location = new System.Drawing.Point(818, 37);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.Size = new System.Drawing.Size(742, 932);
            this.textBoxLog.TabIndex = 262;
            // 
            // checkBoxFixYAxis
            // 
            this.checkBoxFixYAxis.AutoSize = true;
            this.checkBoxFixYAxis.Location = new System.Drawing.Point(333, 293);
            this.checkBoxFixYAxis.Name = "checkBoxFixYAxis";
            this.checkBoxFixYAxis.Size = new System.Drawing.Size(104, 17);
            this.checkBoxFixYAxis.TabIndex = 261;
            this.checkBoxFixYAxis.Text = "Fix current YAxis";
            this.checkBoxFixYAxis.UseVisualStyleBackColor = true;
            this.checkBoxFixYAxis.Click += new System.EventHandler(this.checkBoxFixYAxis_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(502, 393);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(58, 13);
            this.label87.TabIndex = 259;
            this.label87.Text = "Secondary";
            // 
            // textBoxYAxisMajorGridInverval2
            // 
            this.textBoxYAxisMajorGridInverval2.Location = new System.Drawing.Point(502, 465);
            this.textBoxYAxisMajorGridInverval2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisMajorGridInverval2.Name = "textBoxYAxisMajorGridInverval2";
            this.textBoxYAxisMajorGridInverval2.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisMajorGridInverval2.TabIndex = 258;
            this.textBoxYAxisMajorGridInverval2.Text = "10";
            this.textBoxYAxisMajorGridInverval2.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // textBoxYAxisMinorGridInverval2
            // 
            this.textBoxYAxisMinorGridInverval2.Location = new System.Drawing.Point(502, 437);
            this.textBoxYAxisMinorGridInverval2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisMinorGridInverval2.Name = "textBoxYAxisMinorGridInverval2";
            this.textBoxYAxisMinorGridInverval2.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisMinorGridInverval2.TabIndex = 257;
            this.textBoxYAxisMinorGridInverval2.Text = "5";
            this.textBoxYAxisMinorGridInverval2.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // textBoxYAxisTextInterval2
            // 
            this.textBoxYAxisTextInterval2.Location = new System.Drawing.Point(502, 409);
            this.textBoxYAxisTextInterval2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisTextInterval2.Name = "textBoxYAxisTextInterval2";
            this.textBoxYAxisTextInterval2.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisTextInterval2.TabIndex = 256;
            this.textBoxYAxisTextInterval2.Text = "20";
            this.textBoxYAxisTextInterval2.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(431, 393);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 13);
            this.label86.TabIndex = 255;
            this.label86.Text = "Primary";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(27, 390);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(61, 16);
            this.label85.TabIndex = 254;
            this.label85.Text = "Colours";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(223, 390);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(67, 16);
            this.label84.TabIndex = 253;
            this.label84.Text = "Intervals";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(363, 468);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(65, 13);
            this.label81.TabIndex = 252;
            this.label81.Text = "Y Major Grid";
            // 
            // textBoxYAxisMajorGridInverval1
            // 
            this.textBoxYAxisMajorGridInverval1.Location = new System.Drawing.Point(431, 465);
            this.textBoxYAxisMajorGridInverval1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisMajorGridInverval1.Name = "textBoxYAxisMajorGridInverval1";
            this.textBoxYAxisMajorGridInverval1.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisMajorGridInverval1.TabIndex = 251;
            this.textBoxYAxisMajorGridInverval1.Text = "10";
            this.textBoxYAxisMajorGridInverval1.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(363, 440);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(65, 13);
            this.label82.TabIndex = 250;
            this.label82.Text = "Y Minor Grid";
            // 
            // textBoxYAxisMinorGridInverval1
            // 
            this.textBoxYAxisMinorGridInverval1.Location = new System.Drawing.Point(431, 437);
            this.textBoxYAxisMinorGridInverval1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisMinorGridInverval1.Name = "textBoxYAxisMinorGridInverval1";
            this.textBoxYAxisMinorGridInverval1.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisMinorGridInverval1.TabIndex = 249;
            this.textBoxYAxisMinorGridInverval1.Text = "5";
            this.textBoxYAxisMinorGridInverval1.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(363, 412);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(60, 13);
            this.label83.TabIndex = 248;
            this.label83.Text = "Y Axis Text";
            // 
            // textBoxYAxisTextInterval1
            // 
            this.textBoxYAxisTextInterval1.Location = new System.Drawing.Point(431, 409);
            this.textBoxYAxisTextInterval1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxYAxisTextInterval1.Name = "textBoxYAxisTextInterval1";
            this.textBoxYAxisTextInterval1.Size = new System.Drawing.Size(60, 19);
            this.textBoxYAxisTextInterval1.TabIndex = 247;
            this.textBoxYAxisTextInterval1.Text = "20";
            this.textBoxYAxisTextInterval1.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(625, 93);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(164, 24);
            this.label72.TabIndex = 242;
            this.label72.Text = "Scope parameters";
            // 
            // checkedListBoxScopeColumns
            // 
            this.checkedListBoxScopeColumns.FormattingEnabled = true;
            this.checkedListBoxScopeColumns.Location = new System.Drawing.Point(633, 265);
            this.checkedListBoxScopeColumns.Name = "checkedListBoxScopeColumns";
            this.checkedListBoxScopeColumns.Size = new System.Drawing.Size(166, 368);
            this.checkedListBoxScopeColumns.TabIndex = 241;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(630, 238);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(67, 13);
            this.label58.TabIndex = 238;
            this.label58.Text = "Scope mode";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(630, 210);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(98, 13);
            this.label59.TabIndex = 237;
            this.label59.Text = "Scope trigger delay";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(630, 182);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(95, 13);
            this.label60.TabIndex = 236;
            this.label60.Text = "Scope sample rate";
            // 
            // textBoxScopeMode
            // 
            this.textBoxScopeMode.Location = new System.Drawing.Point(739, 235);
            this.textBoxScopeMode.Name = "textBoxScopeMode";
            this.textBoxScopeMode.Size = new System.Drawing.Size(60, 19);
            this.textBoxScopeMode.TabIndex = 235;
            this.textBoxScopeMode.Text = "1";
            // 
            // textBoxScopeTriggerDelay
            // 
            this.textBoxScopeTriggerDelay.Location = new System.Drawing.Point(739, 207);
            this.textBoxScopeTriggerDelay.Name = "textBoxScopeTriggerDelay";
            this.textBoxScopeTriggerDelay.Size = new System.Drawing.Size(60, 19);
            this.textBoxScopeTriggerDelay.TabIndex = 234;
            this.textBoxScopeTriggerDelay.Text = "0";
            // 
            // textBoxScopeSampleRate
            // 
            this.textBoxScopeSampleRate.Location = new System.Drawing.Point(739, 179);
            this.textBoxScopeSampleRate.Name = "textBoxScopeSampleRate";
            this.textBoxScopeSampleRate.Size = new System.Drawing.Size(60, 19);
            this.textBoxScopeSampleRate.TabIndex = 233;
            this.textBoxScopeSampleRate.Text = "200";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(22, 361);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(203, 24);
            this.label57.TabIndex = 232;
            this.label57.Text = "Scope Grid and Colour";
            // 
            // comboBoxChartAreaColour
            // 
            this.comboBoxChartAreaColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChartAreaColour.FormattingEnabled = true;
            this.comboBoxChartAreaColour.Location = new System.Drawing.Point(89, 464);
            this.comboBoxChartAreaColour.Name = "comboBoxChartAreaColour";
            this.comboBoxChartAreaColour.Size = new System.Drawing.Size(121, 21);
            this.comboBoxChartAreaColour.TabIndex = 230;
            this.comboBoxChartAreaColour.SelectedValueChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(27, 467);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(57, 13);
            this.label55.TabIndex = 229;
            this.label55.Text = "Chart Area";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(223, 468);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 13);
            this.label54.TabIndex = 228;
            this.label54.Text = "X Major Grid";
            // 
            // textBoxXAxisMajorGridInverval
            // 
            this.textBoxXAxisMajorGridInverval.Location = new System.Drawing.Point(295, 465);
            this.textBoxXAxisMajorGridInverval.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXAxisMajorGridInverval.Name = "textBoxXAxisMajorGridInverval";
            this.textBoxXAxisMajorGridInverval.Size = new System.Drawing.Size(60, 19);
            this.textBoxXAxisMajorGridInverval.TabIndex = 227;
            this.textBoxXAxisMajorGridInverval.Text = "20";
            this.textBoxXAxisMajorGridInverval.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(223, 440);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 13);
            this.label53.TabIndex = 226;
            this.label53.Text = "X Minor Grid";
            // 
            // textBoxXAxisMinorGridInverval
            // 
            this.textBoxXAxisMinorGridInverval.Location = new System.Drawing.Point(295, 437);
            this.textBoxXAxisMinorGridInverval.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXAxisMinorGridInverval.Name = "textBoxXAxisMinorGridInverval";
            this.textBoxXAxisMinorGridInverval.Size = new System.Drawing.Size(60, 19);
            this.textBoxXAxisMinorGridInverval.TabIndex = 225;
            this.textBoxXAxisMinorGridInverval.Text = "10";
            this.textBoxXAxisMinorGridInverval.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(223, 412);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 13);
            this.label52.TabIndex = 224;
            this.label52.Text = "X Axis Text";
            // 
            // textBoxXAxisTextInterval
            // 
            this.textBoxXAxisTextInterval.Location = new System.Drawing.Point(295, 409);
            this.textBoxXAxisTextInterval.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxXAxisTextInterval.Name = "textBoxXAxisTextInterval";
            this.textBoxXAxisTextInterval.Size = new System.Drawing.Size(60, 19);
            this.textBoxXAxisTextInterval.TabIndex = 223;
            this.textBoxXAxisTextInterval.Text = "20";
            this.textBoxXAxisTextInterval.TextChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // comboBoxMajorGridColour
            // 
            this.comboBoxMajorGridColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMajorGridColour.FormattingEnabled = true;
            this.comboBoxMajorGridColour.Location = new System.Drawing.Point(89, 437);
            this.comboBoxMajorGridColour.Name = "comboBoxMajorGridColour";
            this.comboBoxMajorGridColour.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMajorGridColour.TabIndex = 222;
            this.comboBoxMajorGridColour.SelectedValueChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(27, 440);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 221;
            this.label51.Text = "Major grid";
            // 
            // comboBoxMinorGridColour
            // 
            this.comboBoxMinorGridColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinorGridColour.FormattingEnabled = true;
            this.comboBoxMinorGridColour.Location = new System.Drawing.Point(89, 410);
            this.comboBoxMinorGridColour.Name = "comboBoxMinorGridColour";
            this.comboBoxMinorGridColour.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMinorGridColour.TabIndex = 220;
            this.comboBoxMinorGridColour.SelectedValueChanged += new System.EventHandler(this.comboBoxMinorGridColour_SelectedValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(27, 413);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 13);
            this.label50.TabIndex = 219;
            this.label50.Text = "Minor grid";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(8, 927);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(276, 18);
            this.label39.TabIndex = 207;
            this.label39.Text = "Double click to copy a graph to clipboard";
            // 
            // checkBoxDontClear
            // 
            this.checkBoxDontClear.AutoSize = true;
            this.checkBoxDontClear.Location = new System.Drawing.Point(333, 265);
            this.checkBoxDontClear.Name = "checkBoxDontClear";
            this.checkBoxDontClear.Size = new System.Drawing.Size(104, 17);
            this.checkBoxDontClear.TabIndex = 206;
            this.checkBoxDontClear.Text = "Don't clear lines ";
            this.checkBoxDontClear.UseVisualStyleBackColor = true;
            // 
            // checkBoxFreezeUpdates
            // 
            this.checkBoxFreezeUpdates.AutoSize = true;
            this.checkBoxFreezeUpdates.Location = new System.Drawing.Point(333, 237);
            this.checkBoxFreezeUpdates.Name = "checkBoxFreezeUpdates";
            this.checkBoxFreezeUpdates.Size = new System.Drawing.Size(133, 17);
            this.checkBoxFreezeUpdates.TabIndex = 205;
            this.checkBoxFreezeUpdates.Text = "Pause saving previous";
            this.checkBoxFreezeUpdates.UseVisualStyleBackColor = true;
            this.checkBoxFreezeUpdates.CheckedChanged += new System.EventHandler(this.checkBoxFreezeUpdates_CheckedChanged);
            // 
            // checkBoxDrawPrevious
            // 
            this.checkBoxDrawPrevious.AutoSize = true;
            this.checkBoxDrawPrevious.Checked = true;
            this.checkBoxDrawPrevious.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDrawPrevious.Location = new System.Drawing.Point(30, 293);
            this.checkBoxDrawPrevious.Name = "checkBoxDrawPrevious";
            this.checkBoxDrawPrevious.Size = new System.Drawing.Size(127, 17);
            this.checkBoxDrawPrevious.TabIndex = 204;
            this.checkBoxDrawPrevious.Text = "Display previous lines";
            this.checkBoxDrawPrevious.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(492, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 203;
            this.label32.Text = "Current data columns";
            // 
            // textBoxColumnNames
            // 
            this.textBoxColumnNames.Location = new System.Drawing.Point(495, 117);
            this.textBoxColumnNames.Multiline = true;
            this.textBoxColumnNames.Name = "textBoxColumnNames";
            this.textBoxColumnNames.Size = new System.Drawing.Size(115, 270);
            this.textBoxColumnNames.TabIndex = 202;
            // 
            // checkBoxPrimaryAxis2
            // 
            this.checkBoxPrimaryAxis2.AutoSize = true;
            this.checkBoxPrimaryAxis2.Location = new System.Drawing.Point(375, 153);
            this.checkBoxPrimaryAxis2.Name = "checkBoxPrimaryAxis2";
            this.checkBoxPrimaryAxis2.Size = new System.Drawing.Size(114, 17);
            this.checkBoxPrimaryAxis2.TabIndex = 198;
            this.checkBoxPrimaryAxis2.Text = "Use Primary Y Axis";
            this.checkBoxPrimaryAxis2.UseVisualStyleBackColor = true;
            this.checkBoxPrimaryAxis2.Click += new System.EventHandler(this.checkBoxPrimaryAxis2_Click);
            // 
            // checkBoxPrimaryAxis1
            // 
            this.checkBoxPrimaryAxis1.AutoSize = true;
            this.checkBoxPrimaryAxis1.Checked = true;
            this.checkBoxPrimaryAxis1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrimaryAxis1.Location = new System.Drawing.Point(375, 125);
            this.checkBoxPrimaryAxis1.Name = "checkBoxPrimaryAxis1";
            this.checkBoxPrimaryAxis1.Size = new System.Drawing.Size(114, 17);
            this.checkBoxPrimaryAxis1.TabIndex = 197;
            this.checkBoxPrimaryAxis1.Text = "Use Primary Y Axis";
            this.checkBoxPrimaryAxis1.UseVisualStyleBackColor = true;
            this.checkBoxPrimaryAxis1.Click += new System.EventHandler(this.checkBoxPrimaryAxis1_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(217, 238);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(93, 13);
            this.label44.TabIndex = 196;
            this.label44.Text = "X Axis tick rate uS";
            // 
            // textBoxTickRate
            // 
            this.textBoxTickRate.BackColor = System.Drawing.Color.LightGray;
            this.textBoxTickRate.Location = new System.Drawing.Point(213, 254);
            this.textBoxTickRate.Name = "textBoxTickRate";
            this.textBoxTickRate.ReadOnly = true;
            this.textBoxTickRate.Size = new System.Drawing.Size(60, 19);
            this.textBoxTickRate.TabIndex = 195;
            this.textBoxTickRate.Text = "200";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(210, 99);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 192;
            this.label43.Text = "Width";
            // 
            // checkBoxLine2Area
            // 
            this.checkBoxLine2Area.AutoSize = true;
            this.checkBoxLine2Area.Location = new System.Drawing.Point(286, 153);
            this.checkBoxLine2Area.Name = "checkBoxLine2Area";
            this.checkBoxLine2Area.Size = new System.Drawing.Size(83, 17);
            this.checkBoxLine2Area.TabIndex = 189;
            this.checkBoxLine2Area.Text = "Area or Line";
            this.checkBoxLine2Area.UseVisualStyleBackColor = true;
            this.checkBoxLine2Area.Click += new System.EventHandler(this.checkBoxLine2Area_Click);
            // 
            // checkBoxLine1Area
            // 
            this.checkBoxLine1Area.AutoSize = true;
            this.checkBoxLine1Area.Location = new System.Drawing.Point(286, 125);
            this.checkBoxLine1Area.Name = "checkBoxLine1Area";
            this.checkBoxLine1Area.Size = new System.Drawing.Size(83, 17);
            this.checkBoxLine1Area.TabIndex = 188;
            this.checkBoxLine1Area.Text = "Area or Line";
            this.checkBoxLine1Area.UseVisualStyleBackColor = true;
            this.checkBoxLine1Area.Click += new System.EventHandler(this.checkBoxLine1Area_Click);
            // 
            // textBoxLine2Width
            // 
            this.textBoxLine2Width.Location = new System.Drawing.Point(213, 151);
            this.textBoxLine2Width.Name = "textBoxLine2Width";
            this.textBoxLine2Width.Size = new System.Drawing.Size(60, 19);
            this.textBoxLine2Width.TabIndex = 186;
            this.textBoxLine2Width.Text = "2";
            this.textBoxLine2Width.TextChanged += new System.EventHandler(this.textBoxLine2Width_TextChanged);
            // 
            // textBoxLine1Width
            // 
            this.textBoxLine1Width.Location = new System.Drawing.Point(213, 123);
            this.textBoxLine1Width.Name = "textBoxLine1Width";
            this.textBoxLine1Width.Size = new System.Drawing.Size(60, 19);
            this.textBoxLine1Width.TabIndex = 184;
            this.textBoxLine1Width.Text = "2";
            this.textBoxLine1Width.TextChanged += new System.EventHandler(this.textBoxLine1Width_TextChanged);
            // 
            // checkBoxSecondaryAxis
            // 
            this.checkBoxSecondaryAxis.AutoSize = true;
            this.checkBoxSecondaryAxis.Checked = true;
            this.checkBoxSecondaryAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSecondaryAxis.Enabled = false;
            this.checkBoxSecondaryAxis.Location = new System.Drawing.Point(30, 265);
            this.checkBoxSecondaryAxis.Name = "checkBoxSecondaryAxis";
            this.checkBoxSecondaryAxis.Size = new System.Drawing.Size(146, 17);
            this.checkBoxSecondaryAxis.TabIndex = 178;
            this.checkBoxSecondaryAxis.Text = "Display Secondary Y Axis";
            this.checkBoxSecondaryAxis.UseVisualStyleBackColor = true;
            this.checkBoxSecondaryAxis.CheckedChanged += new System.EventHandler(this.checkBoxSecondaryAxis_CheckedChanged);
            // 
            // checkBoxPrimaryAxis
            // 
            this.checkBoxPrimaryAxis.AutoSize = true;
            this.checkBoxPrimaryAxis.Checked = true;
            this.checkBoxPrimaryAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrimaryAxis.Enabled = false;
            this.checkBoxPrimaryAxis.Location = new System.Drawing.Point(30, 237);
            this.checkBoxPrimaryAxis.Name = "checkBoxPrimaryAxis";
            this.checkBoxPrimaryAxis.Size = new System.Drawing.Size(129, 17);
            this.checkBoxPrimaryAxis.TabIndex = 177;
            this.checkBoxPrimaryAxis.Text = "Display Primary Y Axis";
            this.checkBoxPrimaryAxis.UseVisualStyleBackColor = true;
            this.checkBoxPrimaryAxis.CheckedChanged += new System.EventHandler(this.checkBoxPrimaryAxis_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(22, 664);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(57, 24);
            this.label38.TabIndex = 176;
            this.label38.Text = "Other";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(817, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(116, 24);
            this.label37.TabIndex = 175;
            this.label37.Text = "Log Window";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(133, 99);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 13);
            this.label36.TabIndex = 173;
            this.label36.Text = "Column drawn";
            // 
            // textBoxColumnDisplay2
            // 
            this.textBoxColumnDisplay2.Location = new System.Drawing.Point(136, 151);
            this.textBoxColumnDisplay2.Name = "textBoxColumnDisplay2";
            this.textBoxColumnDisplay2.Size = new System.Drawing.Size(60, 19);
            this.textBoxColumnDisplay2.TabIndex = 168;
            this.textBoxColumnDisplay2.Text = "2";
            // 
            // checkBoxDisplayLine2
            // 
            this.checkBoxDisplayLine2.AutoSize = true;
            this.checkBoxDisplayLine2.Checked = true;
            this.checkBoxDisplayLine2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisplayLine2.Location = new System.Drawing.Point(30, 153);
            this.checkBoxDisplayLine2.Name = "checkBoxDisplayLine2";
            this.checkBoxDisplayLine2.Size = new System.Drawing.Size(88, 17);
            this.checkBoxDisplayLine2.TabIndex = 167;
            this.checkBoxDisplayLine2.Text = "Display line 2";
            this.checkBoxDisplayLine2.UseVisualStyleBackColor = true;
            this.checkBoxDisplayLine2.CheckedChanged += new System.EventHandler(this.checkBoxDisplayLine2_CheckedChanged);
            // 
            // textBoxColumnDisplay1
            // 
            this.textBoxColumnDisplay1.Location = new System.Drawing.Point(136, 123);
            this.textBoxColumnDisplay1.Name = "textBoxColumnDisplay1";
            this.textBoxColumnDisplay1.Size = new System.Drawing.Size(60, 19);
            this.textBoxColumnDisplay1.TabIndex = 166;
            this.textBoxColumnDisplay1.Text = "1";
            // 
            // checkBoxDisplayLine1
            // 
            this.checkBoxDisplayLine1.AutoSize = true;
            this.checkBoxDisplayLine1.Checked = true;
            this.checkBoxDisplayLine1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisplayLine1.Location = new System.Drawing.Point(30, 125);
            this.checkBoxDisplayLine1.Name = "checkBoxDisplayLine1";
            this.checkBoxDisplayLine1.Size = new System.Drawing.Size(88, 17);
            this.checkBoxDisplayLine1.TabIndex = 165;
            this.checkBoxDisplayLine1.Text = "Display line 1";
            this.checkBoxDisplayLine1.UseVisualStyleBackColor = true;
            this.checkBoxDisplayLine1.CheckedChanged += new System.EventHandler(this.checkBoxDisplayLine1_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(22, 93);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 24);
            this.label35.TabIndex = 164;
            this.label35.Text = "Scope";
            // 
            // labelTestConnection
            // 
            this.labelTestConnection.AutoSize = true;
            this.labelTestConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTestConnection.Location = new System.Drawing.Point(22, 9);
            this.labelTestConnection.Name = "labelTestConnection";
            this.labelTestConnection.Size = new System.Drawing.Size(107, 24);
            this.labelTestConnection.TabIndex = 163;
            this.labelTestConnection.Text = "Connection";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(27, 67);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(26, 13);
            this.labelPort.TabIndex = 148;
            this.labelPort.Text = "Port";
            // 
            // textBoxPort
            // 
            this.textBoxPort.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPort.Location = new System.Drawing.Point(134, 65);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(110, 19);
            this.textBoxPort.TabIndex = 147;
            this.textBoxPort.Text = "14322";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 40);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 146;
            this.label10.Text = "Destination IP";
            // 
            // textBoxCurrentIP
            // 
            this.textBoxCurrentIP.Location = new System.Drawing.Point(134, 37);
            this.textBoxCurrentIP.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCurrentIP.Name = "textBoxCurrentIP";
            this.textBoxCurrentIP.Size = new System.Drawing.Size(110, 19);
            this.textBoxCurrentIP.TabIndex = 145;
            this.textBoxCurrentIP.Text = "192.168.0.100";
            // 
            // buttonScopeParameters
            // 
            this.buttonScopeParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonScopeParameters.BorderColor = System.Drawing.Color.White;
            this.buttonScopeParameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonScopeParameters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonScopeParameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonScopeParameters.ForeColor = System.Drawing.Color.White;
            this.buttonScopeParameters.Location = new System.Drawing.Point(629, 121);
            this.buttonScopeParameters.Margin = new System.Windows.Forms.Padding(4);
            this.buttonScopeParameters.Name = "buttonScopeParameters";
            this.buttonScopeParameters.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonScopeParameters.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonScopeParameters.PressedForeColor = System.Drawing.Color.Black;
            this.buttonScopeParameters.Size = new System.Drawing.Size(160, 47);
            this.buttonScopeParameters.TabIndex = 239;
            this.buttonScopeParameters.Text = "Send Parameters";
            this.buttonScopeParameters.UseMnemonic = false;
            this.buttonScopeParameters.UseVisualStyleBackColor = false;
            this.buttonScopeParameters.Click += new System.EventHandler(this.buttonScopeParameters_Click);
            // 
            // buttonConnections
            // 
            this.buttonConnections.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonConnections.BorderColor = System.Drawing.Color.White;
            this.buttonConnections.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonConnections.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonConnections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnections.ForeColor = System.Drawing.Color.White;
            this.buttonConnections.Location = new System.Drawing.Point(427, 37);
            this.buttonConnections.Margin = new System.Windows.Forms.Padding(4);
            this.buttonConnections.Name = "buttonConnections";
            this.buttonConnections.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonConnections.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonConnections.PressedForeColor = System.Drawing.Color.Black;
            this.buttonConnections.Size = new System.Drawing.Size(160, 47);
            this.buttonConnections.TabIndex = 149;
            this.buttonConnections.Text = "Control Panel Connections";
            this.buttonConnections.UseMnemonic = false;
            this.buttonConnections.UseVisualStyleBackColor = false;
            this.buttonConnections.Click += new System.EventHandler(this.buttonConnections_Click);
            // 
            // buttonOpenSettingsFile
            // 
            this.buttonOpenSettingsFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonOpenSettingsFile.BorderColor = System.Drawing.Color.White;
            this.buttonOpenSettingsFile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonOpenSettingsFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonOpenSettingsFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenSettingsFile.ForeColor = System.Drawing.Color.White;
            this.buttonOpenSettingsFile.Location = new System.Drawing.Point(194, 692);
            this.buttonOpenSettingsFile.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpenSettingsFile.Name = "buttonOpenSettingsFile";
            this.buttonOpenSettingsFile.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonOpenSettingsFile.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonOpenSettingsFile.PressedForeColor = System.Drawing.Color.Black;
            this.buttonOpenSettingsFile.Size = new System.Drawing.Size(160, 47);
            this.buttonOpenSettingsFile.TabIndex = 149;
            this.buttonOpenSettingsFile.Text = "Open Settings File";
            this.buttonOpenSettingsFile.UseMnemonic = false;
            this.buttonOpenSettingsFile.UseVisualStyleBackColor = false;
            this.buttonOpenSettingsFile.Click += new System.EventHandler(this.buttonOpenSettingsFile_Click);
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveSettings.BorderColor = System.Drawing.Color.White;
            this.buttonSaveSettings.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSaveSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveSettings.ForeColor = System.Drawing.Color.White;
            this.buttonSaveSettings.Location = new System.Drawing.Point(26, 692);
            this.buttonSaveSettings.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSaveSettings.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonSaveSettings.PressedForeColor = System.Drawing.Color.Black;
            this.buttonSaveSettings.Size = new System.Drawing.Size(160, 47);
            this.buttonSaveSettings.TabIndex = 149;
            this.buttonSaveSettings.Text = "Save Settings";
            this.buttonSaveSettings.UseMnemonic = false;
            this.buttonSaveSettings.UseVisualStyleBackColor = false;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonClearLog.BorderColor = System.Drawing.Color.White;
            this.buttonClearLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearLog.ForeColor = System.Drawing.Color.White;
            this.buttonClearLog.Location = new System.Drawing.Point(362, 692);
            this.buttonClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonClearLog.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonClearLog.PressedForeColor = System.Drawing.Color.Black;
            this.buttonClearLog.Size = new System.Drawing.Size(160, 47);
            this.buttonClearLog.TabIndex = 149;
            this.buttonClearLog.Text = "Clear Log";
            this.buttonClearLog.UseMnemonic = false;
            this.buttonClearLog.UseVisualStyleBackColor = false;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.BorderColor = System.Drawing.Color.White;
            this.buttonDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDisconnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisconnect.ForeColor = System.Drawing.Color.White;
            this.buttonDisconnect.Location = new System.Drawing.Point(259, 36);
            this.buttonDisconnect.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDisconnect.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.PressedForeColor = System.Drawing.Color.Black;
            this.buttonDisconnect.Size = new System.Drawing.Size(160, 47);
            this.buttonDisconnect.TabIndex = 149;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseMnemonic = false;
            this.buttonDisconnect.UseVisualStyleBackColor = false;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // FormProfile
            // 

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1566, 1055);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zenvotia Motor Profile";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProfile_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            this.groupBoxProfileSlot.ResumeLayout(false);
            this.groupBoxProfileSlot.PerformLayout();
            this.groupBoxBlockType.ResumeLayout(false);
            this.groupBoxBlockType.PerformLayout();
            this.groupBoxOperationModes.ResumeLayout(false);
            this.groupBoxOperationModes.PerformLayout();
            this.groupBoxMotors.ResumeLayout(false);
            this.groupBoxMotors.PerformLayout();
            this.groupBoxSynchIn.ResumeLayout(false);
            this.groupBoxSynchIn.PerformLayout();
            this.groupBoxSynchOut.ResumeLayout(false);
            this.groupBoxSynchOut.PerformLayout();
            this.groupBoxDirection.ResumeLayout(false);
            this.groupBoxDirection.PerformLayout();
            this.groupBoxDistanceType.ResumeLayout(false);
            this.groupBoxDistanceType.PerformLayout();
            this.panelKSP.ResumeLayout(false);
            this.panelKSP.PerformLayout();
            this.panelKSI.ResumeLayout(false);
            this.panelKSI.PerformLayout();
            this.panelKSD.ResumeLayout(false);
            this.panelKSD.PerformLayout();
            this.panelKIP.ResumeLayout(false);
            this.panelKIP.PerformLayout();
            this.panelKII.ResumeLayout(false);
            this.panelKII.PerformLayout();
            this.panelKID.ResumeLayout(false);
            this.panelKID.PerformLayout();
            this.panelParamA.ResumeLayout(false);
            this.panelParamA.PerformLayout();
            this.panelParamB.ResumeLayout(false);
            this.panelParamB.PerformLayout();
            this.panelParamC.ResumeLayout(false);
            this.panelParamC.PerformLayout();
            this.panelParamD.ResumeLayout(false);
            this.panelParamD.PerformLayout();
            this.panelParamE.ResumeLayout(false);
            this.panelParamE.PerformLayout();
            this.panelParamF.ResumeLayout(false);
            this.panelParamF.PerformLayout();
            this.panelKDP.ResumeLayout(false);
            this.panelKDP.PerformLayout();
            this.panelKDI.ResumeLayout(false);
            this.panelKDI.PerformLayout();
            this.panelKDD.ResumeLayout(false);
            this.panelKDD.PerformLayout();
            this.panelCurrent.ResumeLayout(false);
            this.panelCurrent.PerformLayout();
            this.panelVoltage.ResumeLayout(false);
            this.panelVoltage.PerformLayout();
            this.panelDuration.ResumeLayout(false);
            this.panelDuration.PerformLayout();
            this.panelTorque.ResumeLayout(false);
            this.panelTorque.PerformLayout();
            this.panelDistance.ResumeLayout(false);
            this.panelDistance.PerformLayout();
            this.panelAcceleration.ResumeLayout(false);
            this.panelAcceleration.PerformLayout();
            this.panelEndSpeed.ResumeLayout(false);
            this.panelEndSpeed.PerformLayout();
            this.panelStartSpeed.ResumeLayout(false);
            this.panelStartSpeed.PerformLayout();
            this.panelForce.ResumeLayout(false);
            this.panelForce.PerformLayout();
            this.panelLinearDistance.ResumeLayout(false);
            this.panelLinearDistance.PerformLayout();
            this.panelConvertSpeed.ResumeLayout(false);
            this.panelConvertSpeed.PerformLayout();
            this.panelConvertDistance.ResumeLayout(false);
            this.panelConvertDistance.PerformLayout();
            this.panelConvertEndSpeed.ResumeLayout(false);
            this.panelConvertEndSpeed.PerformLayout();
            this.panelTopButtons.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelScopeButtons.ResumeLayout(false);
            this.panelScopeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScope)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartFoilSensor)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartFoilRadius2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartFoilRadius1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContTable)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTempTable)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTensionTable1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
