/*
 * Lays out the profile button row, the Scope tab with its eight-series chart, and the Foil Sensor
 * tab's controls and chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Windows.Forms.DataVisualization.Charting;

namespace TortaVan
{
    public partial class FormProfile : Form
    {
        #region Form & Unique Code

        /// <summary>
        /// Buttons that share one click handler differ only by Tag: "0" carriage, "1" foil, "2"
        /// head.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            buttonProfileToHead.Location = new System.Drawing.Point(760, 2);
            buttonProfileToHead.Margin = new System.Windows.Forms.Padding(4);
            buttonProfileToHead.Name = "buttonProfileToHead";
            buttonProfileToHead.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonProfileToHead.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonProfileToHead.PressedForeColor = System.Drawing.Color.Black;
            buttonProfileToHead.Size = new System.Drawing.Size(120, 32);
            buttonProfileToHead.TabIndex = 111;
            buttonProfileToHead.Tag = "2";
            buttonProfileToHead.Text = "Profile to Head";
            buttonProfileToHead.UseMnemonic = false;
            buttonProfileToHead.UseVisualStyleBackColor = false;
            buttonProfileToHead.Click += new System.EventHandler(this.buttonSendProfile_Click);
            // 
            // buttonProfileToFoil
            // 
            buttonProfileToFoil.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonProfileToFoil.BorderColor = System.Drawing.Color.White;
            buttonProfileToFoil.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonProfileToFoil.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonProfileToFoil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonProfileToFoil.ForeColor = System.Drawing.Color.White;
            buttonProfileToFoil.Location = new System.Drawing.Point(634, 2);
            buttonProfileToFoil.Margin = new System.Windows.Forms.Padding(4);
            buttonProfileToFoil.Name = "buttonProfileToFoil";
            buttonProfileToFoil.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonProfileToFoil.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonProfileToFoil.PressedForeColor = System.Drawing.Color.Black;
            buttonProfileToFoil.Size = new System.Drawing.Size(120, 32);
            buttonProfileToFoil.TabIndex = 110;
            buttonProfileToFoil.Tag = "1";
            buttonProfileToFoil.Text = "Profile to Foil";
            buttonProfileToFoil.UseMnemonic = false;
            buttonProfileToFoil.UseVisualStyleBackColor = false;
            buttonProfileToFoil.Click += new System.EventHandler(this.buttonSendProfile_Click);
            // 
            // buttonRunProfile
            // 
            buttonRunProfile.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRunProfile.BorderColor = System.Drawing.Color.White;
            buttonRunProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonRunProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRunProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonRunProfile.ForeColor = System.Drawing.Color.White;
            buttonRunProfile.Location = new System.Drawing.Point(886, 2);
            buttonRunProfile.Margin = new System.Windows.Forms.Padding(4);
            buttonRunProfile.Name = "buttonRunProfile";
            buttonRunProfile.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonRunProfile.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRunProfile.PressedForeColor = System.Drawing.Color.Black;
            buttonRunProfile.Size = new System.Drawing.Size(120, 32);
            buttonRunProfile.TabIndex = 109;
            buttonRunProfile.Tag = "0";
            buttonRunProfile.Text = "Run Carriage Profile";
            buttonRunProfile.UseMnemonic = false;
            buttonRunProfile.UseVisualStyleBackColor = false;
            buttonRunProfile.Click += new System.EventHandler(this.buttonRunProfile_Click);
            // 
            // buttonSaveProfile
            // 
            buttonSaveProfile.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveProfile.BorderColor = System.Drawing.Color.White;
            buttonSaveProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSaveProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSaveProfile.ForeColor = System.Drawing.Color.White;
            buttonSaveProfile.Location = new System.Drawing.Point(130, 2);
            buttonSaveProfile.Margin = new System.Windows.Forms.Padding(4);
            buttonSaveProfile.Name = "buttonSaveProfile";
            buttonSaveProfile.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSaveProfile.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveProfile.PressedForeColor = System.Drawing.Color.Black;
            buttonSaveProfile.Size = new System.Drawing.Size(120, 32);
            buttonSaveProfile.TabIndex = 102;
            buttonSaveProfile.Text = "Save  Profile";
            buttonSaveProfile.UseMnemonic = false;
            buttonSaveProfile.UseVisualStyleBackColor = false;
            buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonLoadProfile
            // 
            buttonLoadProfile.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadProfile.BorderColor = System.Drawing.Color.White;
            buttonLoadProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonLoadProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonLoadProfile.ForeColor = System.Drawing.Color.White;
            buttonLoadProfile.Location = new System.Drawing.Point(4, 2);
            buttonLoadProfile.Margin = new System.Windows.Forms.Padding(4);
            buttonLoadProfile.Name = "buttonLoadProfile";
            buttonLoadProfile.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonLoadProfile.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadProfile.PressedForeColor = System.Drawing.Color.Black;
            buttonLoadProfile.Size = new System.Drawing.Size(120, 32);
            buttonLoadProfile.TabIndex = 101;
            buttonLoadProfile.Text = "Load  Profile";
            buttonLoadProfile.UseMnemonic = false;
            buttonLoadProfile.UseVisualStyleBackColor = false;
            buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
            // 
            // buttonClearProfile
            // 
            buttonClearProfile.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearProfile.BorderColor = System.Drawing.Color.White;
            buttonClearProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClearProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClearProfile.ForeColor = System.Drawing.Color.White;
            buttonClearProfile.Location = new System.Drawing.Point(256, 2);
            buttonClearProfile.Margin = new System.Windows.Forms.Padding(4);
            buttonClearProfile.Name = "buttonClearProfile";
            buttonClearProfile.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClearProfile.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearProfile.PressedForeColor = System.Drawing.Color.Black;
            buttonClearProfile.Size = new System.Drawing.Size(120, 32);
            buttonClearProfile.TabIndex = 100;
            buttonClearProfile.Text = "Clear Profile";
            buttonClearProfile.UseMnemonic = false;
            buttonClearProfile.UseVisualStyleBackColor = false;
            buttonClearProfile.Click += new System.EventHandler(this.buttonClearProfile_Click);
            // 
            // buttonSendProfile
            // 
            buttonSendProfile.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendProfile.BorderColor = System.Drawing.Color.White;
            buttonSendProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSendProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSendProfile.ForeColor = System.Drawing.Color.White;
            buttonSendProfile.Location = new System.Drawing.Point(508, 2);
            buttonSendProfile.Margin = new System.Windows.Forms.Padding(4);
            buttonSendProfile.Name = "buttonSendProfile";
            buttonSendProfile.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSendProfile.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendProfile.PressedForeColor = System.Drawing.Color.Black;
            buttonSendProfile.Size = new System.Drawing.Size(120, 32);
            buttonSendProfile.TabIndex = 98;
            buttonSendProfile.Tag = "0";
            buttonSendProfile.Text = "Profile to Carriage";
            buttonSendProfile.UseMnemonic = false;
            buttonSendProfile.UseVisualStyleBackColor = false;
            buttonSendProfile.Click += new System.EventHandler(this.buttonSendProfile_Click);
            // 
            // buttonAddBlock
            // 
            buttonAddBlock.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAddBlock.BorderColor = System.Drawing.Color.White;
            buttonAddBlock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonAddBlock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAddBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAddBlock.ForeColor = System.Drawing.Color.White;
            buttonAddBlock.Location = new System.Drawing.Point(382, 2);
            buttonAddBlock.Margin = new System.Windows.Forms.Padding(4);
            buttonAddBlock.Name = "buttonAddBlock";
            buttonAddBlock.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonAddBlock.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAddBlock.PressedForeColor = System.Drawing.Color.Black;
            buttonAddBlock.Size = new System.Drawing.Size(120, 32);
            buttonAddBlock.TabIndex = 99;
            buttonAddBlock.Text = "Add/Update block";
            buttonAddBlock.UseMnemonic = false;
            buttonAddBlock.UseVisualStyleBackColor = false;
            buttonAddBlock.Click += new System.EventHandler(this.buttonAddBlock_Click);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.Silver;
            tabPage2.Controls.Add(this.panelScopeButtons);
            tabPage2.Controls.Add(this.chartScope);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1917, 1366);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Scope";
            // 
            // panelScopeButtons
            // 
            panelScopeButtons.Controls.Add(this.buttonReadHeadScope);
            panelScopeButtons.Controls.Add(this.buttonRequestPrint);
            panelScopeButtons.Controls.Add(this.buttonReadCarriageScope);
            panelScopeButtons.Controls.Add(this.buttonScopeData);
            panelScopeButtons.Controls.Add(this.buttonResetZoom);
            panelScopeButtons.Controls.Add(this.buttonCopyScope);
            panelScopeButtons.Controls.Add(this.label33);
            panelScopeButtons.Controls.Add(this.textBoxScopeTitle);
            panelScopeButtons.Controls.Add(this.buttonChartScope);
            panelScopeButtons.Controls.Add(this.buttonClearScope);
            panelScopeButtons.Controls.Add(this.buttonReadFoilScope);
            panelScopeButtons.Controls.Add(this.buttonSaveScopeData);
            panelScopeButtons.Controls.Add(this.buttonLoadScopeData);
            panelScopeButtons.Location = new System.Drawing.Point(0, 0);
            panelScopeButtons.Name = "panelScopeButtons";
            panelScopeButtons.Size = new System.Drawing.Size(1622, 36);
            panelScopeButtons.TabIndex = 100;
            // 
            // buttonReadHeadScope
            // 
            buttonReadHeadScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadHeadScope.BorderColor = System.Drawing.Color.White;
            buttonReadHeadScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadHeadScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadHeadScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadHeadScope.ForeColor = System.Drawing.Color.White;
            buttonReadHeadScope.Location = new System.Drawing.Point(499, 3);
            buttonReadHeadScope.Margin = new System.Windows.Forms.Padding(4);
            buttonReadHeadScope.Name = "buttonReadHeadScope";
            buttonReadHeadScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadHeadScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadHeadScope.PressedForeColor = System.Drawing.Color.Black;
            buttonReadHeadScope.Size = new System.Drawing.Size(95, 32);
            buttonReadHeadScope.TabIndex = 155;
            buttonReadHeadScope.Tag = "2";
            buttonReadHeadScope.Text = "Head Scope";
            buttonReadHeadScope.UseMnemonic = false;
            buttonReadHeadScope.UseVisualStyleBackColor = false;
            buttonReadHeadScope.Click += new System.EventHandler(this.buttonReadScope_Click);
            // 
            // buttonRequestPrint
            // 
            buttonRequestPrint.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRequestPrint.BorderColor = System.Drawing.Color.White;
            buttonRequestPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonRequestPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRequestPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonRequestPrint.ForeColor = System.Drawing.Color.White;
            buttonRequestPrint.Location = new System.Drawing.Point(4, 3);
            buttonRequestPrint.Margin = new System.Windows.Forms.Padding(4);
            buttonRequestPrint.Name = "buttonRequestPrint";
            buttonRequestPrint.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonRequestPrint.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRequestPrint.PressedForeColor = System.Drawing.Color.Black;
            buttonRequestPrint.Size = new System.Drawing.Size(100, 32);
            buttonRequestPrint.TabIndex = 154;
            buttonRequestPrint.Text = "Request Print";
            buttonRequestPrint.UseMnemonic = false;
            buttonRequestPrint.UseVisualStyleBackColor = false;
            buttonRequestPrint.Click += new System.EventHandler(this.buttonRequestPrint_Click);
            // 
            // buttonReadCarriageScope
            // 
            buttonReadCarriageScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadCarriageScope.BorderColor = System.Drawing.Color.White;
            buttonReadCarriageScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadCarriageScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadCarriageScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadCarriageScope.ForeColor = System.Drawing.Color.White;
            buttonReadCarriageScope.Location = new System.Drawing.Point(390, 3);
            buttonReadCarriageScope.Margin = new System.Windows.Forms.Padding(4);
            buttonReadCarriageScope.Name = "buttonReadCarriageScope";
            buttonReadCarriageScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadCarriageScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadCarriageScope.PressedForeColor = System.Drawing.Color.Black;
            buttonReadCarriageScope.Size = new System.Drawing.Size(105, 32);
            buttonReadCarriageScope.TabIndex = 153;
            buttonReadCarriageScope.Tag = "0";
            buttonReadCarriageScope.Text = "Carriage Scope";
            buttonReadCarriageScope.UseMnemonic = false;
            buttonReadCarriageScope.UseVisualStyleBackColor = false;
            buttonReadCarriageScope.Click += new System.EventHandler(this.buttonReadScope_Click);
            // 
            // buttonScopeData
            // 
            buttonScopeData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonScopeData.BorderColor = System.Drawing.Color.White;
            buttonScopeData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonScopeData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonScopeData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonScopeData.ForeColor = System.Drawing.Color.White;
            buttonScopeData.Location = new System.Drawing.Point(697, 3);
            buttonScopeData.Margin = new System.Windows.Forms.Padding(4);
            buttonScopeData.Name = "buttonScopeData";
            buttonScopeData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonScopeData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonScopeData.PressedForeColor = System.Drawing.Color.Black;
            buttonScopeData.Size = new System.Drawing.Size(95, 32);
            buttonScopeData.TabIndex = 152;
            buttonScopeData.Text = "Clear Data";
            buttonScopeData.UseMnemonic = false;
            buttonScopeData.UseVisualStyleBackColor = false;
            buttonScopeData.Click += new System.EventHandler(this.buttonScopeData_Click);
            // 
            // buttonResetZoom
            // 
            buttonResetZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonResetZoom.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonResetZoom.BorderColor = System.Drawing.Color.White;
            buttonResetZoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonResetZoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonResetZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonResetZoom.ForeColor = System.Drawing.Color.White;
            buttonResetZoom.Location = new System.Drawing.Point(1199, 3);
            buttonResetZoom.Margin = new System.Windows.Forms.Padding(4);
            buttonResetZoom.Name = "buttonResetZoom";
            buttonResetZoom.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonResetZoom.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonResetZoom.PressedForeColor = System.Drawing.Color.Black;
            buttonResetZoom.Size = new System.Drawing.Size(120, 32);
            buttonResetZoom.TabIndex = 102;
            buttonResetZoom.Text = "Reset Zoom";
            buttonResetZoom.UseMnemonic = false;
            buttonResetZoom.UseVisualStyleBackColor = false;
            buttonResetZoom.Click += new System.EventHandler(this.buttonResetZoom_Click);
            // 
            // buttonCopyScope
            // 
            buttonCopyScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonCopyScope.BorderColor = System.Drawing.Color.White;
            buttonCopyScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonCopyScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonCopyScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonCopyScope.ForeColor = System.Drawing.Color.White;
            buttonCopyScope.Location = new System.Drawing.Point(900, 3);
            buttonCopyScope.Margin = new System.Windows.Forms.Padding(4);
            buttonCopyScope.Name = "buttonCopyScope";
            buttonCopyScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonCopyScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonCopyScope.PressedForeColor = System.Drawing.Color.Black;
            buttonCopyScope.Size = new System.Drawing.Size(100, 32);
            buttonCopyScope.TabIndex = 150;
            buttonCopyScope.Text = "Clipboard CSV";
            buttonCopyScope.UseMnemonic = false;
            buttonCopyScope.UseVisualStyleBackColor = false;
            buttonCopyScope.Click += new System.EventHandler(this.buttonCopyScope_Click);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(1035, 13);
            label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(27, 13);
            label33.TabIndex = 107;
            label33.Text = "Title";
            // 
            // textBoxScopeTitle
            // 
            textBoxScopeTitle.Location = new System.Drawing.Point(1070, 9);
            textBoxScopeTitle.Margin = new System.Windows.Forms.Padding(4);
            textBoxScopeTitle.Name = "textBoxScopeTitle";
            textBoxScopeTitle.Size = new System.Drawing.Size(118, 19);
            textBoxScopeTitle.TabIndex = 106;
            textBoxScopeTitle.Text = "Zenvotia Motor Chart";
            textBoxScopeTitle.TextChanged += new System.EventHandler(this.textBoxScopeTitle_TextChanged);
            // 
            // buttonChartScope
            // 
            buttonChartScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonChartScope.BorderColor = System.Drawing.Color.White;
            buttonChartScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonChartScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonChartScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonChartScope.ForeColor = System.Drawing.Color.White;
            buttonChartScope.Location = new System.Drawing.Point(796, 3);
            buttonChartScope.Margin = new System.Windows.Forms.Padding(4);
            buttonChartScope.Name = "buttonChartScope";
            buttonChartScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonChartScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonChartScope.PressedForeColor = System.Drawing.Color.Black;
            buttonChartScope.Size = new System.Drawing.Size(100, 32);
            buttonChartScope.TabIndex = 105;
            buttonChartScope.Text = "Chart to PNG";
            buttonChartScope.UseMnemonic = false;
            buttonChartScope.UseVisualStyleBackColor = false;
            buttonChartScope.Click += new System.EventHandler(this.buttonChartScope_Click);
            // 
            // buttonClearScope
            // 
            buttonClearScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearScope.BorderColor = System.Drawing.Color.White;
            buttonClearScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClearScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClearScope.ForeColor = System.Drawing.Color.White;
            buttonClearScope.Location = new System.Drawing.Point(598, 3);
            buttonClearScope.Margin = new System.Windows.Forms.Padding(4);
            buttonClearScope.Name = "buttonClearScope";
            buttonClearScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClearScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearScope.PressedForeColor = System.Drawing.Color.Black;
            buttonClearScope.Size = new System.Drawing.Size(95, 32);
            buttonClearScope.TabIndex = 102;
            buttonClearScope.Text = "Clear Graph";
            buttonClearScope.UseMnemonic = false;
            buttonClearScope.UseVisualStyleBackColor = false;
            buttonClearScope.Click += new System.EventHandler(this.buttonClearScope_Click);
            // 
            // buttonReadFoilScope
            // 
            buttonReadFoilScope.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilScope.BorderColor = System.Drawing.Color.White;
            buttonReadFoilScope.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadFoilScope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilScope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadFoilScope.ForeColor = System.Drawing.Color.White;
            buttonReadFoilScope.Location = new System.Drawing.Point(296, 3);
            buttonReadFoilScope.Margin = new System.Windows.Forms.Padding(4);
            buttonReadFoilScope.Name = "buttonReadFoilScope";
            buttonReadFoilScope.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadFoilScope.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilScope.PressedForeColor = System.Drawing.Color.Black;
            buttonReadFoilScope.Size = new System.Drawing.Size(90, 32);
            buttonReadFoilScope.TabIndex = 101;
            buttonReadFoilScope.Tag = "1";
            buttonReadFoilScope.Text = "Foil Scope";
            buttonReadFoilScope.UseMnemonic = false;
            buttonReadFoilScope.UseVisualStyleBackColor = false;
            buttonReadFoilScope.Click += new System.EventHandler(this.buttonReadScope_Click);
            // 
            // buttonSaveScopeData
            // 
            buttonSaveScopeData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveScopeData.BorderColor = System.Drawing.Color.White;
            buttonSaveScopeData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSaveScopeData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveScopeData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSaveScopeData.ForeColor = System.Drawing.Color.White;
            buttonSaveScopeData.Location = new System.Drawing.Point(202, 3);
            buttonSaveScopeData.Margin = new System.Windows.Forms.Padding(4);
            buttonSaveScopeData.Name = "buttonSaveScopeData";
            buttonSaveScopeData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSaveScopeData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveScopeData.PressedForeColor = System.Drawing.Color.Black;
            buttonSaveScopeData.Size = new System.Drawing.Size(90, 32);
            buttonSaveScopeData.TabIndex = 100;
            buttonSaveScopeData.Text = "Save Scope";
            buttonSaveScopeData.UseMnemonic = false;
            buttonSaveScopeData.UseVisualStyleBackColor = false;
            buttonSaveScopeData.Click += new System.EventHandler(this.buttonSaveScopeData_Click);
            // 
            // buttonLoadScopeData
            // 
            buttonLoadScopeData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadScopeData.BorderColor = System.Drawing.Color.White;
            buttonLoadScopeData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonLoadScopeData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadScopeData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonLoadScopeData.ForeColor = System.Drawing.Color.White;
            buttonLoadScopeData.Location = new System.Drawing.Point(108, 3);
            buttonLoadScopeData.Margin = new System.Windows.Forms.Padding(4);
            buttonLoadScopeData.Name = "buttonLoadScopeData";
            buttonLoadScopeData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonLoadScopeData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadScopeData.PressedForeColor = System.Drawing.Color.Black;
            buttonLoadScopeData.Size = new System.Drawing.Size(90, 32);
            buttonLoadScopeData.TabIndex = 99;
            buttonLoadScopeData.Text = "Load Scope";
            buttonLoadScopeData.UseMnemonic = false;
            buttonLoadScopeData.UseVisualStyleBackColor = false;
            buttonLoadScopeData.Click += new System.EventHandler(this.buttonLoadScopeData_Click);
            // 
            // chartScope
            // 
            chartScope.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartScope.BackColor = System.Drawing.Color.FromArgb(170, 170, 170, 170);
            chartScope.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            chartScope.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.TileFlipXY;
            chartScope.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "Time (ms)";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX2.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.DarkBlue;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DarkRed;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.DarkRed;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(196, 196, 196, 196);
            chartArea1.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.TileFlipX;
            chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            chartArea1.Name = "ChartArea1";
            chartScope.ChartAreas.Add(chartArea1);
            chartScope.DataSource = this.chartScope.Series;
            legend1.BackColor = System.Drawing.Color.Silver;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            chartScope.Legends.Add(legend1);
            chartScope.Location = new System.Drawing.Point(0, 38);
            chartScope.Margin = new System.Windows.Forms.Padding(4);
            chartScope.Name = "chartScope";
            chartScope.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Line1";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Line2";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Line3";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Line4";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Line5";
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Line6";
            series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Line7";
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Line8";
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            chartScope.Series.Add(series1);
            chartScope.Series.Add(series2);
            chartScope.Series.Add(series3);
            chartScope.Series.Add(series4);
            chartScope.Series.Add(series5);
            chartScope.Series.Add(series6);
            chartScope.Series.Add(series7);
            chartScope.Series.Add(series8);
            chartScope.Size = new System.Drawing.Size(1562, 994);
            chartScope.TabIndex = 99;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "TitleMain";
            chartScope.Titles.Add(title1);
            chartScope.DoubleClick += new System.EventHandler(this.chartScope_DoubleClick);
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.Color.Silver;
            tabPage4.Controls.Add(this.panel1);
            tabPage4.Controls.Add(this.chartFoilSensor);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(1917, 1366);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Foil Sensor";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.checkBoxOldSensor);
            panel1.Controls.Add(this.buttonClipBoardFoilData);
            panel1.Controls.Add(this.label73);
            panel1.Controls.Add(this.labelFoilRadius);
            panel1.Controls.Add(this.panel2);
            panel1.Controls.Add(this.buttonRefDistance);
            panel1.Controls.Add(this.textBoxReferenceDistance);
            panel1.Controls.Add(this.buttonFoilSensorRefData);
            panel1.Controls.Add(this.buttonStoreFoilAdjustment);
            panel1.Controls.Add(this.buttonFoilChartToPNG);
            panel1.Controls.Add(this.radioButtonZoom);
            panel1.Controls.Add(this.radioButtonSelect);
            panel1.Controls.Add(this.buttonFoilResetZoom);
            panel1.Controls.Add(this.labelMaximumFoil);
            panel1.Controls.Add(this.labelMinimumFoil);
            panel1.Controls.Add(this.labelFoilDistance);
            panel1.Controls.Add(this.buttonAdjustFoilSensorUp);
            panel1.Controls.Add(this.buttonAdjustFoilSensorDown);
            panel1.Controls.Add(this.buttonReadFoilDistance);
            panel1.Controls.Add(this.buttonSendFoilSensorData);
            panel1.Controls.Add(this.buttonReadFoilSensorData);
            panel1.Location = new System.Drawing.Point(4, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1600, 72);
            panel1.TabIndex = 101;
            // 
            // checkBoxOldSensor
            // 
            checkBoxOldSensor.AutoSize = true;
            checkBoxOldSensor.Location = new System.Drawing.Point(730, 45);
            checkBoxOldSensor.Name = "checkBoxOldSensor";
            checkBoxOldSensor.Size = new System.Drawing.Size(122, 17);
            checkBoxOldSensor.TabIndex = 176;
            checkBoxOldSensor.Text = "Display previous line";
            checkBoxOldSensor.UseVisualStyleBackColor = true;
            // 
            // buttonClipBoardFoilData
            // 
            buttonClipBoardFoilData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilData.BorderColor = System.Drawing.Color.White;
            buttonClipBoardFoilData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClipBoardFoilData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClipBoardFoilData.ForeColor = System.Drawing.Color.White;
            buttonClipBoardFoilData.Location = new System.Drawing.Point(426, 2);
            buttonClipBoardFoilData.Margin = new System.Windows.Forms.Padding(4);
            buttonClipBoardFoilData.Name = "buttonClipBoardFoilData";
            buttonClipBoardFoilData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClipBoardFoilData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilData.PressedForeColor = System.Drawing.Color.Black;
            buttonClipBoardFoilData.Size = new System.Drawing.Size(90, 32);
            buttonClipBoardFoilData.TabIndex = 174;
            buttonClipBoardFoilData.Text = "Clipboard CSV";
            buttonClipBoardFoilData.UseMnemonic = false;
            buttonClipBoardFoilData.UseVisualStyleBackColor = false;
            buttonClipBoardFoilData.Click += new System.EventHandler(this.buttonClipBoardFoilData_Click);
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(676, 47);
            label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(23, 13);
            label73.TabIndex = 173;
            label73.Text = "mm";
            // 
            // labelFoilRadius
            // 
            labelFoilRadius.AutoSize = true;
            labelFoilRadius.Location = new System.Drawing.Point(165, 46);
            labelFoilRadius.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelFoilRadius.Name = "labelFoilRadius";
            labelFoilRadius.Size = new System.Drawing.Size(10, 13);
            labelFoilRadius.TabIndex = 172;
            labelFoilRadius.Text = "-";
            // 
            // panel2
            // 
            panel2.Controls.Add(this.radioButtonFoilSensor2);
            panel2.Controls.Add(this.radioButtonFoilSensor1);
            panel2.Location = new System.Drawing.Point(520, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(206, 31);
            panel2.TabIndex = 171;
            // 
            // radioButtonFoilSensor2
            // 
            radioButtonFoilSensor2.AutoSize = true;
            radioButtonFoilSensor2.Location = new System.Drawing.Point(101, 7);
            radioButtonFoilSensor2.Name = "radioButtonFoilSensor2";
            radioButtonFoilSensor2.Size = new System.Drawing.Size(84, 17);
            radioButtonFoilSensor2.TabIndex = 172;
            radioButtonFoilSensor2.Text = "Foil sensor 2";
            radioButtonFoilSensor2.UseVisualStyleBackColor = true;
            // 
            // radioButtonFoilSensor1
            // 
            radioButtonFoilSensor1.AutoSize = true;
            radioButtonFoilSensor1.Checked = true;
            radioButtonFoilSensor1.Location = new System.Drawing.Point(3, 7);
            radioButtonFoilSensor1.Name = "radioButtonFoilSensor1";
            radioButtonFoilSensor1.Size = new System.Drawing.Size(84, 17);
            radioButtonFoilSensor1.TabIndex = 171;
            radioButtonFoilSensor1.TabStop = true;
            radioButtonFoilSensor1.Text = "Foil sensor 1";
            radioButtonFoilSensor1.UseVisualStyleBackColor = true;
            // 
            // buttonRefDistance
            // 
            buttonRefDistance.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRefDistance.BorderColor = System.Drawing.Color.White;
            buttonRefDistance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonRefDistance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRefDistance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonRefDistance.ForeColor = System.Drawing.Color.White;
            buttonRefDistance.Location = new System.Drawing.Point(524, 36);
            buttonRefDistance.Margin = new System.Windows.Forms.Padding(4);
            buttonRefDistance.Name = "buttonRefDistance";
            buttonRefDistance.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonRefDistance.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonRefDistance.PressedForeColor = System.Drawing.Color.Black;
            buttonRefDistance.Size = new System.Drawing.Size(100, 32);
            buttonRefDistance.TabIndex = 168;
            buttonRefDistance.Text = "Send Ref Radius";
            buttonRefDistance.UseMnemonic = false;
            buttonRefDistance.UseVisualStyleBackColor = false;
            buttonRefDistance.Click += new System.EventHandler(this.buttonRefDistance_Click);
            // 
            // textBoxReferenceDistance
            // 
            textBoxReferenceDistance.Location = new System.Drawing.Point(632, 43);
            textBoxReferenceDistance.Margin = new System.Windows.Forms.Padding(4);
            textBoxReferenceDistance.Name = "textBoxReferenceDistance";
            textBoxReferenceDistance.Size = new System.Drawing.Size(36, 19);
            textBoxReferenceDistance.TabIndex = 167;
            textBoxReferenceDistance.Text = "150";
            // 
            // buttonFoilSensorRefData
            // 
            buttonFoilSensorRefData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilSensorRefData.BorderColor = System.Drawing.Color.White;
            buttonFoilSensorRefData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonFoilSensorRefData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilSensorRefData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonFoilSensorRefData.ForeColor = System.Drawing.Color.White;
            buttonFoilSensorRefData.Location = new System.Drawing.Point(328, 2);
            buttonFoilSensorRefData.Margin = new System.Windows.Forms.Padding(4);
            buttonFoilSensorRefData.Name = "buttonFoilSensorRefData";
            buttonFoilSensorRefData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonFoilSensorRefData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilSensorRefData.PressedForeColor = System.Drawing.Color.Black;
            buttonFoilSensorRefData.Size = new System.Drawing.Size(90, 32);
            buttonFoilSensorRefData.TabIndex = 166;
            buttonFoilSensorRefData.Text = "Read Ref Data";
            buttonFoilSensorRefData.UseMnemonic = false;
            buttonFoilSensorRefData.UseVisualStyleBackColor = false;
            buttonFoilSensorRefData.Click += new System.EventHandler(this.buttonReadFoilSensorData_Click);
            // 
            // buttonStoreFoilAdjustment
            // 
            buttonStoreFoilAdjustment.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonStoreFoilAdjustment.BorderColor = System.Drawing.Color.White;
            buttonStoreFoilAdjustment.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonStoreFoilAdjustment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonStoreFoilAdjustment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonStoreFoilAdjustment.ForeColor = System.Drawing.Color.White;
            buttonStoreFoilAdjustment.Location = new System.Drawing.Point(426, 36);
            buttonStoreFoilAdjustment.Margin = new System.Windows.Forms.Padding(4);
            buttonStoreFoilAdjustment.Name = "buttonStoreFoilAdjustment";
            buttonStoreFoilAdjustment.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonStoreFoilAdjustment.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonStoreFoilAdjustment.PressedForeColor = System.Drawing.Color.Black;
            buttonStoreFoilAdjustment.Size = new System.Drawing.Size(90, 32);
            buttonStoreFoilAdjustment.TabIndex = 165;
            buttonStoreFoilAdjustment.Text = "Store Adjust";
            buttonStoreFoilAdjustment.UseMnemonic = false;
            buttonStoreFoilAdjustment.UseVisualStyleBackColor = false;
            buttonStoreFoilAdjustment.Click += new System.EventHandler(this.buttonStoreFoilAdjustment_Click);
            // 
            // buttonFoilChartToPNG
            // 
            buttonFoilChartToPNG.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilChartToPNG.BorderColor = System.Drawing.Color.White;
            buttonFoilChartToPNG.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonFoilChartToPNG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilChartToPNG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonFoilChartToPNG.ForeColor = System.Drawing.Color.White;
            buttonFoilChartToPNG.Location = new System.Drawing.Point(1072, 2);
            buttonFoilChartToPNG.Margin = new System.Windows.Forms.Padding(4);
            buttonFoilChartToPNG.Name = "buttonFoilChartToPNG";
            buttonFoilChartToPNG.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonFoilChartToPNG.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilChartToPNG.PressedForeColor = System.Drawing.Color.Black;
            buttonFoilChartToPNG.Size = new System.Drawing.Size(90, 32);
            buttonFoilChartToPNG.TabIndex = 164;
            buttonFoilChartToPNG.Text = "Chart to PNG";
            buttonFoilChartToPNG.UseMnemonic = false;
            buttonFoilChartToPNG.UseVisualStyleBackColor = false;
            buttonFoilChartToPNG.Click += new System.EventHandler(this.buttonFoilChartToPNG_Click);
            // 
            // radioButtonZoom
            // 
            radioButtonZoom.AutoSize = true;
            radioButtonZoom.Location = new System.Drawing.Point(1016, 12);
            radioButtonZoom.Name = "radioButtonZoom";
            radioButtonZoom.Size = new System.Drawing.Size(52, 17);
            radioButtonZoom.TabIndex = 163;
            radioButtonZoom.Text = "Zoom";
            radioButtonZoom.UseVisualStyleBackColor = true;
            radioButtonZoom.Click += new System.EventHandler(this.radioButtonZoom_Click);
            // 
            // radioButtonSelect
            // 
            radioButtonSelect.AutoSize = true;
            radioButtonSelect.Checked = true;
            radioButtonSelect.Location = new System.Drawing.Point(955, 12);
            radioButtonSelect.Name = "radioButtonSelect";
            radioButtonSelect.Size = new System.Drawing.Size(55, 17);
            radioButtonSelect.TabIndex = 162;
            radioButtonSelect.TabStop = true;
            radioButtonSelect.Text = "Select";
            radioButtonSelect.UseVisualStyleBackColor = true;
            radioButtonSelect.Click += new System.EventHandler(this.radioButtonZoom_Click);
            // 
            // buttonFoilResetZoom
            // 
            buttonFoilResetZoom.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilResetZoom.BorderColor = System.Drawing.Color.White;
            buttonFoilResetZoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonFoilResetZoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilResetZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonFoilResetZoom.ForeColor = System.Drawing.Color.White;
            buttonFoilResetZoom.Location = new System.Drawing.Point(858, 2);
            buttonFoilResetZoom.Margin = new System.Windows.Forms.Padding(4);
            buttonFoilResetZoom.Name = "buttonFoilResetZoom";
            buttonFoilResetZoom.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonFoilResetZoom.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilResetZoom.PressedForeColor = System.Drawing.Color.Black;
            buttonFoilResetZoom.Size = new System.Drawing.Size(90, 32);
            buttonFoilResetZoom.TabIndex = 156;
            buttonFoilResetZoom.Text = "Reset Zoom";
            buttonFoilResetZoom.UseMnemonic = false;
            buttonFoilResetZoom.UseVisualStyleBackColor = false;
            buttonFoilResetZoom.Click += new System.EventHandler(this.buttonFoilResetZoom_Click);
            // 
            // labelMaximumFoil
            // 
            labelMaximumFoil.AutoSize = true;
            labelMaximumFoil.Location = new System.Drawing.Point(165, 12);
            labelMaximumFoil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelMaximumFoil.Name = "labelMaximumFoil";
            labelMaximumFoil.Size = new System.Drawing.Size(10, 13);
            labelMaximumFoil.TabIndex = 155;
            labelMaximumFoil.Text = "-";
            // 
            // labelMinimumFoil
            // 
            labelMinimumFoil.AutoSize = true;
            labelMinimumFoil.Location = new System.Drawing.Point(102, 12);
            labelMinimumFoil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelMinimumFoil.Name = "labelMinimumFoil";
            labelMinimumFoil.Size = new System.Drawing.Size(10, 13);
            labelMinimumFoil.TabIndex = 154;
            labelMinimumFoil.Text = "-";
            // 
            // labelFoilDistance
            // 
            labelFoilDistance.AutoSize = true;
            labelFoilDistance.Location = new System.Drawing.Point(102, 46);
            labelFoilDistance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelFoilDistance.Name = "labelFoilDistance";
            labelFoilDistance.Size = new System.Drawing.Size(10, 13);
            labelFoilDistance.TabIndex = 153;
            labelFoilDistance.Text = "-";
            // 
            // buttonAdjustFoilSensorUp
            // 
            buttonAdjustFoilSensorUp.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorUp.BorderColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAdjustFoilSensorUp.ForeColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorUp.Location = new System.Drawing.Point(328, 36);
            buttonAdjustFoilSensorUp.Margin = new System.Windows.Forms.Padding(4);
            buttonAdjustFoilSensorUp.Name = "buttonAdjustFoilSensorUp";
            buttonAdjustFoilSensorUp.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonAdjustFoilSensorUp.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorUp.PressedForeColor = System.Drawing.Color.Black;
            buttonAdjustFoilSensorUp.Size = new System.Drawing.Size(90, 32);
            buttonAdjustFoilSensorUp.TabIndex = 152;
            buttonAdjustFoilSensorUp.Text = "Adjust Up";
            buttonAdjustFoilSensorUp.UseMnemonic = false;
            buttonAdjustFoilSensorUp.UseVisualStyleBackColor = false;
            buttonAdjustFoilSensorUp.Click += new System.EventHandler(this.buttonAdjustFoilSensorUp_Click);
            // 
            // buttonAdjustFoilSensorDown
            // 
            buttonAdjustFoilSensorDown.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorDown.BorderColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAdjustFoilSensorDown.ForeColor = System.Drawing.Color.White;
            buttonAdjustFoilSensorDown.Location = new System.Drawing.Point(230, 36);
            buttonAdjustFoilSensorDown.Margin = new System.Windows.Forms.Padding(4);
            buttonAdjustFoilSensorDown.Name = "buttonAdjustFoilSensorDown";
            buttonAdjustFoilSensorDown.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonAdjustFoilSensorDown.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonAdjustFoilSensorDown.PressedForeColor = System.Drawing.Color.Black;
            buttonAdjustFoilSensorDown.Size = new System.Drawing.Size(90, 32);
            buttonAdjustFoilSensorDown.TabIndex = 102;
            buttonAdjustFoilSensorDown.Text = "Adjust Down";
            buttonAdjustFoilSensorDown.UseMnemonic = false;
            buttonAdjustFoilSensorDown.UseVisualStyleBackColor = false;
            buttonAdjustFoilSensorDown.Click += new System.EventHandler(this.buttonAdjustFoilSensorDown_Click);
            // 
            // buttonReadFoilDistance
            // 
            buttonReadFoilDistance.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilDistance.BorderColor = System.Drawing.Color.White;
            buttonReadFoilDistance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadFoilDistance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilDistance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadFoilDistance.ForeColor = System.Drawing.Color.White;
            buttonReadFoilDistance.Location = new System.Drawing.Point(4, 36);
            buttonReadFoilDistance.Margin = new System.Windows.Forms.Padding(4);
            buttonReadFoilDistance.Name = "buttonReadFoilDistance";
            buttonReadFoilDistance.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadFoilDistance.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilDistance.PressedForeColor = System.Drawing.Color.Black;
            buttonReadFoilDistance.Size = new System.Drawing.Size(90, 32);
            buttonReadFoilDistance.TabIndex = 101;
            buttonReadFoilDistance.Text = "Read Distance";
            buttonReadFoilDistance.UseMnemonic = false;
            buttonReadFoilDistance.UseVisualStyleBackColor = false;
            buttonReadFoilDistance.Click += new System.EventHandler(this.buttonReadFoilDistance_Click);
            // 
            // buttonSendFoilSensorData
            // 
            buttonSendFoilSensorData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendFoilSensorData.BorderColor = System.Drawing.Color.White;
            buttonSendFoilSensorData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSendFoilSensorData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendFoilSensorData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSendFoilSensorData.ForeColor = System.Drawing.Color.White;
            buttonSendFoilSensorData.Location = new System.Drawing.Point(230, 2);
            buttonSendFoilSensorData.Margin = new System.Windows.Forms.Padding(4);
            buttonSendFoilSensorData.Name = "buttonSendFoilSensorData";
            buttonSendFoilSensorData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSendFoilSensorData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendFoilSensorData.PressedForeColor = System.Drawing.Color.Black;
            buttonSendFoilSensorData.Size = new System.Drawing.Size(90, 32);
            buttonSendFoilSensorData.TabIndex = 100;
            buttonSendFoilSensorData.Text = "Send Ref Data";
            buttonSendFoilSensorData.UseMnemonic = false;
            buttonSendFoilSensorData.UseVisualStyleBackColor = false;
            buttonSendFoilSensorData.Click += new System.EventHandler(this.buttonSendFoilSensorData_Click);
            // 
            // buttonReadFoilSensorData
            // 
            buttonReadFoilSensorData.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilSensorData.BorderColor = System.Drawing.Color.White;
            buttonReadFoilSensorData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadFoilSensorData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilSensorData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadFoilSensorData.ForeColor = System.Drawing.Color.White;
            buttonReadFoilSensorData.Location = new System.Drawing.Point(4, 2);
            buttonReadFoilSensorData.Margin = new System.Windows.Forms.Padding(4);
            buttonReadFoilSensorData.Name = "buttonReadFoilSensorData";
            buttonReadFoilSensorData.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadFoilSensorData.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilSensorData.PressedForeColor = System.Drawing.Color.Black;
            buttonReadFoilSensorData.Size = new System.Drawing.Size(90, 32);
            buttonReadFoilSensorData.TabIndex = 99;
            buttonReadFoilSensorData.Text = "Read Data";
            buttonReadFoilSensorData.UseMnemonic = false;
            buttonReadFoilSensorData.UseVisualStyleBackColor = false;
            buttonReadFoilSensorData.Click += new System.EventHandler(this.buttonReadFoilSensorData_Click);
            // 
            // chartFoilSensor
            // 
            chartFoilSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartFoilSensor.BackColor = System.Drawing.Color.FromArgb(170, 170, 170, 170);
            chartFoilSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            chartFoilSensor.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.TileFlipX;
            chartFoilSensor.BorderSkin.BackColor = System.Drawing.SystemColors.GrayText;
            chartFoilSensor.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea2.BackColor = System.Drawing.Color.FromArgb(196, 196, 196, 196);
            chartArea2.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.TileFlipX;
            chartArea2.BackSecondaryColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            chartArea2.Name = "ChartArea1";
            chartFoilSensor.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            chartFoilSensor.Legends.Add(legend2);
            chartFoilSensor.Location = new System.Drawing.Point(0, 72);
            chartFoilSensor.Margin = new System.Windows.Forms.Padding(4);
            chartFoilSensor.Name = "chartFoilSensor";
        }


        #endregion

    }
}
