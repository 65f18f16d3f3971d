/*
 * Sets layout, colours and click handlers for touch buttons, centre tab pages and the settings
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each page button's Tag equals its target centre page's TabIndex, e.g. Reset Foil and 14.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.buttonMoveLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonMoveLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonMoveLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonMoveLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonMoveLabels.TabIndex = 120;
            this.buttonMoveLabels.Tag = "1";
            this.buttonMoveLabels.Text = "Move Labels";
            this.buttonMoveLabels.UseMnemonic = false;
            this.buttonMoveLabels.UseVisualStyleBackColor = false;
            this.buttonMoveLabels.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonDeleteLabels
            // 
            this.buttonDeleteLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDeleteLabels.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDeleteLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDeleteLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDeleteLabels.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteLabels.Location = new System.Drawing.Point(0, 192);
            this.buttonDeleteLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDeleteLabels.Name = "buttonDeleteLabels";
            this.buttonDeleteLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDeleteLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDeleteLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonDeleteLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonDeleteLabels.TabIndex = 119;
            this.buttonDeleteLabels.Tag = "1";
            this.buttonDeleteLabels.Text = "Delete Labels";
            this.buttonDeleteLabels.UseMnemonic = false;
            this.buttonDeleteLabels.UseVisualStyleBackColor = false;
            this.buttonDeleteLabels.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonAddLabels
            // 
            this.buttonAddLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonAddLabels.BorderColor = System.Drawing.Color.White;
            this.buttonAddLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonAddLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonAddLabels.ForeColor = System.Drawing.Color.White;
            this.buttonAddLabels.Location = new System.Drawing.Point(0, 97);
            this.buttonAddLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonAddLabels.Name = "buttonAddLabels";
            this.buttonAddLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonAddLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonAddLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonAddLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonAddLabels.TabIndex = 118;
            this.buttonAddLabels.Tag = "2";
            this.buttonAddLabels.Text = "Add Labels";
            this.buttonAddLabels.UseMnemonic = false;
            this.buttonAddLabels.UseVisualStyleBackColor = false;
            this.buttonAddLabels.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // buttonListLabels
            // 
            this.buttonListLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonListLabels.BorderColor = System.Drawing.Color.White;
            this.buttonListLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonListLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonListLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonListLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonListLabels.ForeColor = System.Drawing.Color.White;
            this.buttonListLabels.Location = new System.Drawing.Point(0, 2);
            this.buttonListLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonListLabels.Name = "buttonListLabels";
            this.buttonListLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonListLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonListLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonListLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonListLabels.TabIndex = 117;
            this.buttonListLabels.Tag = "1";
            this.buttonListLabels.Text = "List Labels";
            this.buttonListLabels.UseMnemonic = false;
            this.buttonListLabels.UseVisualStyleBackColor = false;
            this.buttonListLabels.Click += new System.EventHandler(this.buttonSelectLabel_Click);
            // 
            // touchPanelService
            // 
            this.touchPanelService.Controls.Add(this.buttonResetFoil);
            this.touchPanelService.Controls.Add(this.buttonDiagnostics);
            this.touchPanelService.Controls.Add(this.buttonPrinterDiag);
            this.touchPanelService.Controls.Add(this.buttonTest);
            this.touchPanelService.Controls.Add(this.buttonBlank4);
            this.touchPanelService.Controls.Add(this.buttonTestLabels);
            this.touchPanelService.Location = new System.Drawing.Point(120, -3);
            this.touchPanelService.Name = "touchPanelService";
            this.touchPanelService.Size = new System.Drawing.Size(166, 582);
            this.touchPanelService.TabIndex = 112;
            this.touchPanelService.Visible = false;
            // 
            // buttonResetFoil
            // 
            this.buttonResetFoil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonResetFoil.BorderColor = System.Drawing.Color.White;
            this.buttonResetFoil.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonResetFoil.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonResetFoil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetFoil.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonResetFoil.ForeColor = System.Drawing.Color.White;
            this.buttonResetFoil.Location = new System.Drawing.Point(0, 477);
            this.buttonResetFoil.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonResetFoil.Name = "buttonResetFoil";
            this.buttonResetFoil.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonResetFoil.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonResetFoil.PressedForeColor = System.Drawing.Color.White;
            this.buttonResetFoil.Size = new System.Drawing.Size(165, 95);
            this.buttonResetFoil.TabIndex = 113;
            this.buttonResetFoil.Tag = "14";
            this.buttonResetFoil.Text = "Reset Foil";
            this.buttonResetFoil.UseMnemonic = false;
            this.buttonResetFoil.UseVisualStyleBackColor = false;
            this.buttonResetFoil.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonDiagnostics
            // 
            this.buttonDiagnostics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDiagnostics.BorderColor = System.Drawing.Color.White;
            this.buttonDiagnostics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDiagnostics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonDiagnostics.ForeColor = System.Drawing.Color.White;
            this.buttonDiagnostics.Location = new System.Drawing.Point(0, 382);
            this.buttonDiagnostics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonDiagnostics.Name = "buttonDiagnostics";
            this.buttonDiagnostics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDiagnostics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDiagnostics.PressedForeColor = System.Drawing.Color.White;
            this.buttonDiagnostics.Size = new System.Drawing.Size(165, 95);
            this.buttonDiagnostics.TabIndex = 112;
            this.buttonDiagnostics.Tag = "12";
            this.buttonDiagnostics.Text = "Diagnostics";
            this.buttonDiagnostics.UseMnemonic = false;
            this.buttonDiagnostics.UseVisualStyleBackColor = false;
            this.buttonDiagnostics.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonPrinterDiag
            // 
            this.buttonPrinterDiag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonPrinterDiag.BorderColor = System.Drawing.Color.White;
            this.buttonPrinterDiag.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrinterDiag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonPrinterDiag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrinterDiag.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPrinterDiag.ForeColor = System.Drawing.Color.White;
            this.buttonPrinterDiag.Location = new System.Drawing.Point(0, 287);
            this.buttonPrinterDiag.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPrinterDiag.Name = "buttonPrinterDiag";
            this.buttonPrinterDiag.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPrinterDiag.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonPrinterDiag.PressedForeColor = System.Drawing.Color.White;
            this.buttonPrinterDiag.Size = new System.Drawing.Size(165, 95);
            this.buttonPrinterDiag.TabIndex = 111;
            this.buttonPrinterDiag.Tag = "3";
            this.buttonPrinterDiag.Text = "Printer";
            this.buttonPrinterDiag.UseMnemonic = false;
            this.buttonPrinterDiag.UseVisualStyleBackColor = false;
            this.buttonPrinterDiag.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTest.BorderColor = System.Drawing.Color.White;
            this.buttonTest.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTest.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonTest.ForeColor = System.Drawing.Color.White;
            this.buttonTest.Location = new System.Drawing.Point(0, 192);
            this.buttonTest.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonTest.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTest.PressedForeColor = System.Drawing.Color.White;
            this.buttonTest.Size = new System.Drawing.Size(165, 95);
            this.buttonTest.TabIndex = 110;
            this.buttonTest.Tag = "13";
            this.buttonTest.Text = "Test";
            this.buttonTest.UseMnemonic = false;
            this.buttonTest.UseVisualStyleBackColor = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonBlank4
            // 
            this.buttonBlank4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonBlank4.BorderColor = System.Drawing.Color.White;
            this.buttonBlank4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlank4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonBlank4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlank4.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlank4.ForeColor = System.Drawing.Color.White;
            this.buttonBlank4.Location = new System.Drawing.Point(0, 97);
            this.buttonBlank4.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlank4.Name = "buttonBlank4";
            this.buttonBlank4.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlank4.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonBlank4.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlank4.Size = new System.Drawing.Size(165, 95);
            this.buttonBlank4.TabIndex = 109;
            this.buttonBlank4.Tag = "10";
            this.buttonBlank4.UseMnemonic = false;
            this.buttonBlank4.UseVisualStyleBackColor = false;
            // 
            // buttonTestLabels
            // 
            this.buttonTestLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTestLabels.BorderColor = System.Drawing.Color.White;
            this.buttonTestLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTestLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTestLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonTestLabels.ForeColor = System.Drawing.Color.White;
            this.buttonTestLabels.Location = new System.Drawing.Point(0, 2);
            this.buttonTestLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonTestLabels.Name = "buttonTestLabels";
            this.buttonTestLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonTestLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonTestLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonTestLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonTestLabels.TabIndex = 108;
            this.buttonTestLabels.Tag = "10";
            this.buttonTestLabels.Text = "Test Labels";
            this.buttonTestLabels.UseMnemonic = false;
            this.buttonTestLabels.UseVisualStyleBackColor = false;
            this.buttonTestLabels.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // tabControlCentrePages
            // 
            this.tabControlCentrePages.Controls.Add(this.tabPageSmallStatus);
            this.tabControlCentrePages.Controls.Add(this.tabPageLocal);
            this.tabControlCentrePages.Controls.Add(this.tabPageUSB);
            this.tabControlCentrePages.Controls.Add(this.tabPagePreview);
            this.tabControlCentrePages.Controls.Add(this.tabPageSystem);
            this.tabControlCentrePages.Controls.Add(this.tabPagePrinter);
            this.tabControlCentrePages.Controls.Add(this.tabPageSignal);
            this.tabControlCentrePages.Controls.Add(this.tabPageNetwork);
            this.tabControlCentrePages.Controls.Add(this.tabPageLabel);
            this.tabControlCentrePages.Controls.Add(this.tabPagePrint);
            this.tabControlCentrePages.Controls.Add(this.tabPageTestLabels);
            this.tabControlCentrePages.Controls.Add(this.tabPageFonts);
            this.tabControlCentrePages.Controls.Add(this.tabPageDiagnostics);
            this.tabControlCentrePages.Controls.Add(this.tabPageTest);
            this.tabControlCentrePages.Controls.Add(this.tabPageResetFoil);
            this.tabControlCentrePages.Controls.Add(this.tabPageLocalFont);
            this.tabControlCentrePages.Controls.Add(this.tabPageUSBFont);
            this.tabControlCentrePages.Controls.Add(this.tabPageLocalGraphic);
            this.tabControlCentrePages.Controls.Add(this.tabPageUSBGraphic);
            this.tabControlCentrePages.Controls.Add(this.tabPageCalibration);
            this.tabControlCentrePages.Controls.Add(this.tabPageRemoteGraphic);
            this.tabControlCentrePages.Controls.Add(this.tabPageRemoteFont);
            this.tabControlCentrePages.Controls.Add(this.tabPageRemoteLabel);
            this.tabControlCentrePages.Enabled = false;
            this.tabControlCentrePages.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlCentrePages.Location = new System.Drawing.Point(280, -21);
            this.tabControlCentrePages.Name = "tabControlCentrePages";
            this.tabControlCentrePages.SelectedIndex = 0;
            this.tabControlCentrePages.Size = new System.Drawing.Size(728, 592);
            this.tabControlCentrePages.TabIndex = 0;
            this.tabControlCentrePages.SelectedIndexChanged += new System.EventHandler(this.tabControlCentrePages_SelectedIndexChanged);
            // 
            // tabPageSmallStatus
            // 
            this.tabPageSmallStatus.BackColor = System.Drawing.Color.White;
            this.tabPageSmallStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageSmallStatus.Name = "tabPageSmallStatus";
            this.tabPageSmallStatus.Size = new System.Drawing.Size(720, 566);
            this.tabPageSmallStatus.TabIndex = 0;
            this.tabPageSmallStatus.UseVisualStyleBackColor = true;
            // 
            // tabPageLocal
            // 
            this.tabPageLocal.BackColor = System.Drawing.Color.White;
            this.tabPageLocal.Controls.Add(this.localLabel);
            this.tabPageLocal.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocal.Name = "tabPageLocal";
            this.tabPageLocal.Size = new System.Drawing.Size(720, 566);
            this.tabPageLocal.TabIndex = 1;
            this.tabPageLocal.Text = "Local";
            this.tabPageLocal.UseVisualStyleBackColor = true;
            // 
            // localLabel
            // 
            this.localLabel.BackColor = System.Drawing.SystemColors.Control;
            this.localLabel.Location = new System.Drawing.Point(1, -2);
            this.localLabel.Name = "localLabel";
            this.localLabel.Size = new System.Drawing.Size(722, 570);
            this.localLabel.TabIndex = 1;
            this.localLabel.CustomDoubleClick += new System.EventHandler(this.localLabel_CustomDoubleClick);
            // 
            // tabPageUSB
            // 
            this.tabPageUSB.BackColor = System.Drawing.Color.White;
            this.tabPageUSB.Controls.Add(this.USBFiles);
            this.tabPageUSB.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSB.Name = "tabPageUSB";
            this.tabPageUSB.Size = new System.Drawing.Size(720, 566);
            this.tabPageUSB.TabIndex = 2;
            this.tabPageUSB.Text = "USB";
            this.tabPageUSB.UseVisualStyleBackColor = true;
            // 
            // USBFiles
            // 
            this.USBFiles.Location = new System.Drawing.Point(1, -2);
            this.USBFiles.Name = "USBFiles";
            this.USBFiles.Size = new System.Drawing.Size(722, 570);
            this.USBFiles.TabIndex = 1;
            // 
            // tabPagePreview
            // 
            this.tabPagePreview.BackColor = System.Drawing.Color.White;
            this.tabPagePreview.Controls.Add(this.panelPostview);
            this.tabPagePreview.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreview.Name = "tabPagePreview";
            this.tabPagePreview.Size = new System.Drawing.Size(720, 566);
            this.tabPagePreview.TabIndex = 3;
            this.tabPagePreview.Text = "Preview";
            this.tabPagePreview.UseVisualStyleBackColor = true;
            // 
            // panelPostview
            // 
            this.panelPostview.AutoScroll = true;
            this.panelPostview.BackColor = System.Drawing.Color.White;
            this.panelPostview.Controls.Add(this.pictureBoxPostview);
            this.panelPostview.Location = new System.Drawing.Point(1, -5);
            this.panelPostview.Name = "panelPostview";
            this.panelPostview.Size = new System.Drawing.Size(721, 571);
            this.panelPostview.TabIndex = 0;
            // 
            // pictureBoxPostview
            // 
            this.pictureBoxPostview.Location = new System.Drawing.Point(1, 5);
            this.pictureBoxPostview.Name = "pictureBoxPostview";
            this.pictureBoxPostview.Size = new System.Drawing.Size(721, 565);
            this.pictureBoxPostview.TabIndex = 0;
            this.pictureBoxPostview.TabStop = false;
            this.pictureBoxPostview.Click += new System.EventHandler(this.pictureBoxPostview_Click_1);
            this.pictureBoxPostview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPostview_MouseDown);
            this.pictureBoxPostview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPostview_MouseMove);
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.BackColor = System.Drawing.Color.White;
            this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Size = new System.Drawing.Size(720, 566);
            this.tabPageSystem.TabIndex = 4;
            this.tabPageSystem.Text = "System";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // tabPagePrinter
            // 
            this.tabPagePrinter.BackColor = System.Drawing.Color.White;
            this.tabPagePrinter.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrinter.Name = "tabPagePrinter";
            this.tabPagePrinter.Size = new System.Drawing.Size(720, 566);
            this.tabPagePrinter.TabIndex = 5;
            this.tabPagePrinter.Text = "Printer";
            this.tabPagePrinter.UseVisualStyleBackColor = true;
            // 
            // tabPageSignal
            // 
            this.tabPageSignal.BackColor = System.Drawing.Color.White;
            this.tabPageSignal.Location = new System.Drawing.Point(4, 22);
            this.tabPageSignal.Name = "tabPageSignal";
            this.tabPageSignal.Size = new System.Drawing.Size(720, 566);
            this.tabPageSignal.TabIndex = 6;
            this.tabPageSignal.Text = "Signal";
            this.tabPageSignal.UseVisualStyleBackColor = true;
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.BackColor = System.Drawing.Color.White;
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Size = new System.Drawing.Size(720, 566);
            this.tabPageNetwork.TabIndex = 7;
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // tabPageLabel
            // 
            this.tabPageLabel.BackColor = System.Drawing.Color.White;
            this.tabPageLabel.Location = new System.Drawing.Point(4, 22);
            this.tabPageLabel.Name = "tabPageLabel";
            this.tabPageLabel.Size = new System.Drawing.Size(720, 566);
            this.tabPageLabel.TabIndex = 8;
            this.tabPageLabel.Text = "Label";
            this.tabPageLabel.UseVisualStyleBackColor = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.BackColor = System.Drawing.Color.White;
            this.tabPagePrint.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(720, 566);
            this.tabPagePrint.TabIndex = 9;
            this.tabPagePrint.Text = "Print";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // tabPageTestLabels
            // 
            this.tabPageTestLabels.BackColor = System.Drawing.Color.White;
            this.tabPageTestLabels.Location = new System.Drawing.Point(4, 22);
            this.tabPageTestLabels.Name = "tabPageTestLabels";
            this.tabPageTestLabels.Size = new System.Drawing.Size(720, 566);
            this.tabPageTestLabels.TabIndex = 10;
            this.tabPageTestLabels.Text = "Test Labels";
            this.tabPageTestLabels.UseVisualStyleBackColor = true;
            // 
            // tabPageFonts
            // 
            this.tabPageFonts.BackColor = System.Drawing.Color.White;
            this.tabPageFonts.Controls.Add(this.localFontPreview);
            this.tabPageFonts.Location = new System.Drawing.Point(4, 22);
            this.tabPageFonts.Name = "tabPageFonts";
            this.tabPageFonts.Size = new System.Drawing.Size(720, 566);
            this.tabPageFonts.TabIndex = 11;
            this.tabPageFonts.Text = "Fonts";
            this.tabPageFonts.UseVisualStyleBackColor = true;
            // 
            // localFontPreview
            // 
            this.localFontPreview.BackColor = System.Drawing.SystemColors.Control;
            this.localFontPreview.Location = new System.Drawing.Point(1, -2);
            this.localFontPreview.Name = "localFontPreview";
            this.localFontPreview.Size = new System.Drawing.Size(722, 570);
            this.localFontPreview.TabIndex = 3;
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.BackColor = System.Drawing.Color.White;
            this.tabPageDiagnostics.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            this.tabPageDiagnostics.Size = new System.Drawing.Size(720, 566);
            this.tabPageDiagnostics.TabIndex = 12;
            this.tabPageDiagnostics.Text = "Diagnostics";
            this.tabPageDiagnostics.UseVisualStyleBackColor = true;
            // 
            // tabPageTest
            // 
            this.tabPageTest.BackColor = System.Drawing.Color.White;
            this.tabPageTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Size = new System.Drawing.Size(720, 566);
            this.tabPageTest.TabIndex = 13;
            this.tabPageTest.Text = "Test";
            this.tabPageTest.UseVisualStyleBackColor = true;
            // 
            // tabPageResetFoil
            // 
            this.tabPageResetFoil.BackColor = System.Drawing.Color.White;
            this.tabPageResetFoil.Location = new System.Drawing.Point(4, 22);
            this.tabPageResetFoil.Name = "tabPageResetFoil";
            this.tabPageResetFoil.Size = new System.Drawing.Size(720, 566);
            this.tabPageResetFoil.TabIndex = 14;
            this.tabPageResetFoil.Text = "Reset Foil";
            this.tabPageResetFoil.UseVisualStyleBackColor = true;
            // 
            // tabPageLocalFont
            // 
            this.tabPageLocalFont.Controls.Add(this.localFont);
            this.tabPageLocalFont.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocalFont.Name = "tabPageLocalFont";
            this.tabPageLocalFont.Size = new System.Drawing.Size(720, 566);
            this.tabPageLocalFont.TabIndex = 15;
            this.tabPageLocalFont.Text = "Local Font";
            this.tabPageLocalFont.UseVisualStyleBackColor = true;
            // 
            // localFont
            // 
            this.localFont.BackColor = System.Drawing.SystemColors.Control;
            this.localFont.Location = new System.Drawing.Point(1, -2);
            this.localFont.Name = "localFont";
            this.localFont.Size = new System.Drawing.Size(722, 570);
            this.localFont.TabIndex = 2;
            // 
            // tabPageUSBFont
            // 
            this.tabPageUSBFont.Controls.Add(this.USBFont);
            this.tabPageUSBFont.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSBFont.Name = "tabPageUSBFont";
            this.tabPageUSBFont.Size = new System.Drawing.Size(720, 566);
            this.tabPageUSBFont.TabIndex = 16;
            this.tabPageUSBFont.Text = "USB Font";
            this.tabPageUSBFont.UseVisualStyleBackColor = true;
            // 
            // USBFont
            // 
            this.USBFont.Location = new System.Drawing.Point(1, -2);
            this.USBFont.Name = "USBFont";
            this.USBFont.Size = new System.Drawing.Size(722, 570);
            this.USBFont.TabIndex = 2;
            // 
            // tabPageLocalGraphic
            // 
            this.tabPageLocalGraphic.Controls.Add(this.localGraphic);
            this.tabPageLocalGraphic.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocalGraphic.Name = "tabPageLocalGraphic";
            this.tabPageLocalGraphic.Size = new System.Drawing.Size(720, 566);
            this.tabPageLocalGraphic.TabIndex = 17;
            this.tabPageLocalGraphic.Text = "Local Graphic";
            this.tabPageLocalGraphic.UseVisualStyleBackColor = true;
            // 
            // localGraphic
            // 
            this.localGraphic.BackColor = System.Drawing.SystemColors.Control;
            this.localGraphic.Location = new System.Drawing.Point(1, -2);
            this.localGraphic.Name = "localGraphic";
            this.localGraphic.Size = new System.Drawing.Size(722, 570);
            this.localGraphic.TabIndex = 3;
            // 
            // tabPageUSBGraphic
            // 
            this.tabPageUSBGraphic.Controls.Add(this.USBGraphic);
            this.tabPageUSBGraphic.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSBGraphic.Name = "tabPageUSBGraphic";
            this.tabPageUSBGraphic.Size = new System.Drawing.Size(720, 566);
            this.tabPageUSBGraphic.TabIndex = 18;
            this.tabPageUSBGraphic.Text = "USB Graphic";
            this.tabPageUSBGraphic.UseVisualStyleBackColor = true;
            // 
            // USBGraphic
            // 
            this.USBGraphic.Location = new System.Drawing.Point(1, -2);
            this.USBGraphic.Name = "USBGraphic";
            this.USBGraphic.Size = new System.Drawing.Size(722, 570);
            this.USBGraphic.TabIndex = 3;
            // 
            // tabPageCalibration
            // 
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Size = new System.Drawing.Size(720, 566);
            this.tabPageCalibration.TabIndex = 19;
            this.tabPageCalibration.UseVisualStyleBackColor = true;
            // 
            // tabPageRemoteGraphic
            // 
            this.tabPageRemoteGraphic.Controls.Add(this.remoteGraphic);
            this.tabPageRemoteGraphic.Location = new System.Drawing.Point(4, 22);
            this.tabPageRemoteGraphic.Name = "tabPageRemoteGraphic";
            this.tabPageRemoteGraphic.Size = new System.Drawing.Size(720, 566);
            this.tabPageRemoteGraphic.TabIndex = 20;
            this.tabPageRemoteGraphic.UseVisualStyleBackColor = true;
            // 
            // remoteGraphic
            // 
            this.remoteGraphic.BackColor = System.Drawing.SystemColors.Control;
            this.remoteGraphic.Location = new System.Drawing.Point(1, -2);
            this.remoteGraphic.Name = "remoteGraphic";
            this.remoteGraphic.Size = new System.Drawing.Size(722, 570);
            this.remoteGraphic.TabIndex = 4;
            // 
            // tabPageRemoteFont
            // 
            this.tabPageRemoteFont.Controls.Add(this.remoteFont);
            this.tabPageRemoteFont.Location = new System.Drawing.Point(4, 22);
            this.tabPageRemoteFont.Name = "tabPageRemoteFont";
            this.tabPageRemoteFont.Size = new System.Drawing.Size(720, 566);
            this.tabPageRemoteFont.TabIndex = 21;
            this.tabPageRemoteFont.UseVisualStyleBackColor = true;
            // 
            // remoteFont
            // 
            this.remoteFont.BackColor = System.Drawing.SystemColors.Control;
            this.remoteFont.Location = new System.Drawing.Point(1, -2);
            this.remoteFont.Name = "remoteFont";
            this.remoteFont.Size = new System.Drawing.Size(722, 570);
            this.remoteFont.TabIndex = 5;
            // 
            // tabPageRemoteLabel
            // 
            this.tabPageRemoteLabel.Controls.Add(this.remoteLabel);
            this.tabPageRemoteLabel.Location = new System.Drawing.Point(4, 22);
            this.tabPageRemoteLabel.Name = "tabPageRemoteLabel";
            this.tabPageRemoteLabel.Size = new System.Drawing.Size(720, 566);
            this.tabPageRemoteLabel.TabIndex = 22;
            this.tabPageRemoteLabel.UseVisualStyleBackColor = true;
            // 
            // remoteLabel
            // 
            this.remoteLabel.BackColor = System.Drawing.SystemColors.Control;
            this.remoteLabel.Location = new System.Drawing.Point(1, -2);
            this.remoteLabel.Name = "remoteLabel";
            this.remoteLabel.Size = new System.Drawing.Size(722, 570);
            this.remoteLabel.TabIndex = 7;
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.tabControlSettingsPage);
            this.tabPageSetup.Controls.Add(this.labelVersion);
            this.tabPageSetup.Controls.Add(this.buttonSaveSettings);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 4);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(1004, 696);
            this.tabPageSetup.TabIndex = 2;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // tabControlSettingsPage
            // 
            this.tabControlSettingsPage.Controls.Add(this.tabPage1);
            this.tabControlSettingsPage.Controls.Add(this.tabPage2);
            this.tabControlSettingsPage.Controls.Add(this.tabPage3);
            this.tabControlSettingsPage.Controls.Add(this.tabPage4);
            this.tabControlSettingsPage.Controls.Add(this.tabPage5);
            this.tabControlSettingsPage.Controls.Add(this.tabPage6);
            this.tabControlSettingsPage.Location = new System.Drawing.Point(0, 0);
            this.tabControlSettingsPage.Name = "tabControlSettingsPage";
            this.tabControlSettingsPage.SelectedIndex = 0;
            this.tabControlSettingsPage.Size = new System.Drawing.Size(1001, 640);
            this.tabControlSettingsPage.TabIndex = 251;
            this.tabControlSettingsPage.SelectedIndexChanged += new System.EventHandler(this.tabControlSettingsPage_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonSelectLog);
            this.tabPage1.Controls.Add(this.buttonOpenLog);
            this.tabPage1.Controls.Add(this.labelLogDirectory);
            this.tabPage1.Controls.Add(this.textBoxLogDirectory);
            this.tabPage1.Controls.Add(this.checkBoxAutoStart);
            this.tabPage1.Controls.Add(this.buttonShowMotorProfile);
            this.tabPage1.Controls.Add(this.buttonForceDisconnection);
            this.tabPage1.Controls.Add(this.labelLocalDirectories);
            this.tabPage1.Controls.Add(this.textBoxLabelsDirectory);
            this.tabPage1.Controls.Add(this.labelLabelsDirectory);
            this.tabPage1.Controls.Add(this.textBoxFontsDirectory);
            this.tabPage1.Controls.Add(this.labelFontsDirectory);
            this.tabPage1.Controls.Add(this.textBoxGraphicsDirectory);
            this.tabPage1.Controls.Add(this.labelGraphicsDirectory);
            this.tabPage1.Controls.Add(this.textBoxPort);
            this.tabPage1.Controls.Add(this.labelPort);
            this.tabPage1.Controls.Add(this.buttonSelectUSB);
            this.tabPage1.Controls.Add(this.textBoxPC);
            this.tabPage1.Controls.Add(this.buttonSelectBackups);
            this.tabPage1.Controls.Add(this.labelPCIP);
            this.tabPage1.Controls.Add(this.buttonSelectReports);
            this.tabPage1.Controls.Add(this.textBoxNewIP);
            this.tabPage1.Controls.Add(this.buttonSelectUpgrade);
            this.tabPage1.Controls.Add(this.labelNewIP);
            this.tabPage1.Controls.Add(this.buttonSelectGraphicsDirectory);
            this.tabPage1.Controls.Add(this.textBoxTestharness);
            this.tabPage1.Controls.Add(this.buttonSelectFontsDirectory);
            this.tabPage1.Controls.Add(this.labelTestHarness);
            this.tabPage1.Controls.Add(this.buttonSelectLabelsDirectory);
            this.tabPage1.Controls.Add(this.textBoxUpgradeDirectory);
            this.tabPage1.Controls.Add(this.buttonDisconnect);
            this.tabPage1.Controls.Add(this.labelUpgradesDirectory);
            this.tabPage1.Controls.Add(this.buttonAdd);
            this.tabPage1.Controls.Add(this.textBoxPing);
            this.tabPage1.Controls.Add(this.buttonConnections);
            this.tabPage1.Controls.Add(this.textBoxReportDirectory);
            this.tabPage1.Controls.Add(this.buttonCheck);
            this.tabPage1.Controls.Add(this.labelReportsDirectory);
            this.tabPage1.Controls.Add(this.buttonPing);
            this.tabPage1.Controls.Add(this.labelNote1);
            this.tabPage1.Controls.Add(this.buttonShowDiagnostics);
            this.tabPage1.Controls.Add(this.labelCurrentConnection);
            this.tabPage1.Controls.Add(this.buttonLaunchTestharness);
            this.tabPage1.Controls.Add(this.labelTestConnection);
            this.tabPage1.Controls.Add(this.buttonOpenSetupDir);
            this.tabPage1.Controls.Add(this.labelDeveloper);
            this.tabPage1.Controls.Add(this.checkBoxNiceLabelInstalled);
            this.tabPage1.Controls.Add(this.labelOS);
            this.tabPage1.Controls.Add(this.comboBoxInterfaceType);
            this.tabPage1.Controls.Add(this.labelNote2);
            this.tabPage1.Controls.Add(this.labelInterfaceType);
            this.tabPage1.Controls.Add(this.textBoxBackupDirectory);
            this.tabPage1.Controls.Add(this.labelUDPBroadcast);
            this.tabPage1.Controls.Add(this.labelBackupDirectory);
            this.tabPage1.Controls.Add(this.textBoxUDPPort);
            this.tabPage1.Controls.Add(this.checkBox2or4Heads);
            this.tabPage1.Controls.Add(this.labelPCBroadcast);
            this.tabPage1.Controls.Add(this.textBoxNewName);
            this.tabPage1.Controls.Add(this.textBoxPCBroadcast);
            this.tabPage1.Controls.Add(this.labelNewName);
            this.tabPage1.Controls.Add(this.labelPCSubnet);
            this.tabPage1.Controls.Add(this.textBoxCurrentIP);
            this.tabPage1.Controls.Add(this.textBoxPCSubnet);
            this.tabPage1.Controls.Add(this.labelCurrentIP);
            this.tabPage1.Controls.Add(this.checkBoxDeveloper);
            this.tabPage1.Controls.Add(this.textBoxCurrentName);
            this.tabPage1.Controls.Add(this.buttonOpenUSB);
            this.tabPage1.Controls.Add(this.labelCurrentName);
            this.tabPage1.Controls.Add(this.labelUSBDirectory);
            this.tabPage1.Controls.Add(this.labelNote3);
            this.tabPage1.Controls.Add(this.textBoxUSBDirectory);
            this.tabPage1.Controls.Add(this.buttonOpenLabels);
            this.tabPage1.Controls.Add(this.checkBoxTabletMode);
            this.tabPage1.Controls.Add(this.buttonOpenFonts);
            this.tabPage1.Controls.Add(this.buttonOpenBackups);
            this.tabPage1.Controls.Add(this.buttonOpenGraphics);
            this.tabPage1.Controls.Add(this.buttonOpenReports);
            this.tabPage1.Controls.Add(this.buttonOpenUpgrades);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(993, 611);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoStart
            // 
            this.checkBoxAutoStart.AutoSize = true;
            this.checkBoxAutoStart.Location = new System.Drawing.Point(755, 532);
            this.checkBoxAutoStart.Name = "checkBoxAutoStart";
            this.checkBoxAutoStart.Size = new System.Drawing.Size(166, 20);
            this.checkBoxAutoStart.TabIndex = 246;
            this.checkBoxAutoStart.Text = "Run at Windows startup";
            this.checkBoxAutoStart.UseVisualStyleBackColor = true;
            this.checkBoxAutoStart.CheckedChanged += new System.EventHandler(this.checkBoxAutoStart_CheckedChanged);
            // 
            // buttonShowMotorProfile
            // 
            this.buttonShowMotorProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonShowMotorProfile.BorderColor = System.Drawing.Color.White;
            this.buttonShowMotorProfile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonShowMotorProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonShowMotorProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowMotorProfile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowMotorProfile.ForeColor = System.Drawing.Color.White;
            this.buttonShowMotorProfile.Location = new System.Drawing.Point(16, 556);
            this.buttonShowMotorProfile.Name = "buttonShowMotorProfile";
            this.buttonShowMotorProfile.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonShowMotorProfile.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonShowMotorProfile.PressedForeColor = System.Drawing.Color.White;
            this.buttonShowMotorProfile.Size = new System.Drawing.Size(140, 40);
            this.buttonShowMotorProfile.TabIndex = 244;
            this.buttonShowMotorProfile.Text = "Motor Profile";
            this.buttonShowMotorProfile.UseMnemonic = false;
            this.buttonShowMotorProfile.UseVisualStyleBackColor = false;
            this.buttonShowMotorProfile.Visible = false;
            this.buttonShowMotorProfile.Click += new System.EventHandler(this.buttonShowMotorProfile_Click);
            // 
            // buttonForceDisconnection
            // 
            this.buttonForceDisconnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonForceDisconnection.BorderColor = System.Drawing.Color.White;
            this.buttonForceDisconnection.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonForceDisconnection.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonForceDisconnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForceDisconnection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonForceDisconnection.ForeColor = System.Drawing.Color.White;
            this.buttonForceDisconnection.Location = new System.Drawing.Point(815, 314);
            this.buttonForceDisconnection.Name = "buttonForceDisconnection";
            this.buttonForceDisconnection.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonForceDisconnection.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonForceDisconnection.PressedForeColor = System.Drawing.Color.White;
            this.buttonForceDisconnection.Size = new System.Drawing.Size(130, 40);
            this.buttonForceDisconnection.TabIndex = 243;
            this.buttonForceDisconnection.Text = "Force Disconnect";
            this.buttonForceDisconnection.UseMnemonic = false;
            this.buttonForceDisconnection.UseVisualStyleBackColor = false;
            this.buttonForceDisconnection.Click += new System.EventHandler(this.buttonForceDisconnection_Click);
            // 
            // labelLocalDirectories
            // 
            this.labelLocalDirectories.AutoSize = true;
            this.labelLocalDirectories.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocalDirectories.Location = new System.Drawing.Point(3, 3);
            this.labelLocalDirectories.Name = "labelLocalDirectories";
            this.labelLocalDirectories.Size = new System.Drawing.Size(149, 24);
            this.labelLocalDirectories.TabIndex = 160;
            this.labelLocalDirectories.Text = "Local Directories";
            // 
            // textBoxLabelsDirectory
            // 
            this.textBoxLabelsDirectory.Location = new System.Drawing.Point(137, 31);
            this.textBoxLabelsDirectory.Name = "textBoxLabelsDirectory";
            this.textBoxLabelsDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxLabelsDirectory.TabIndex = 133;
            this.textBoxLabelsDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxLabelsDirectory.TextChanged += new System.EventHandler(this.textBoxLabelsDirectory_TextChanged);
            // 
            // labelLabelsDirectory
            // 
            this.labelLabelsDirectory.AutoSize = true;
            this.labelLabelsDirectory.Location = new System.Drawing.Point(12, 34);
            this.labelLabelsDirectory.Name = "labelLabelsDirectory";
            this.labelLabelsDirectory.Size = new System.Drawing.Size(49, 16);
            this.labelLabelsDirectory.TabIndex = 134;
            this.labelLabelsDirectory.Text = "Labels";
            // 
            // textBoxFontsDirectory
            // 
            this.textBoxFontsDirectory.Location = new System.Drawing.Point(137, 62);
            this.textBoxFontsDirectory.Name = "textBoxFontsDirectory";
            this.textBoxFontsDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxFontsDirectory.TabIndex = 135;
            this.textBoxFontsDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxFontsDirectory.TextChanged += new System.EventHandler(this.textBoxFontsDirectory_TextChanged);
            // 
            // labelFontsDirectory
            // 
            this.labelFontsDirectory.AutoSize = true;
            this.labelFontsDirectory.Location = new System.Drawing.Point(13, 65);
            this.labelFontsDirectory.Name = "labelFontsDirectory";
            this.labelFontsDirectory.Size = new System.Drawing.Size(41, 16);
            this.labelFontsDirectory.TabIndex = 136;
            this.labelFontsDirectory.Text = "Fonts";
            // 
            // textBoxGraphicsDirectory
            // 
            this.textBoxGraphicsDirectory.Location = new System.Drawing.Point(137, 93);
            this.textBoxGraphicsDirectory.Name = "textBoxGraphicsDirectory";
            this.textBoxGraphicsDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxGraphicsDirectory.TabIndex = 137;
            this.textBoxGraphicsDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxGraphicsDirectory.TextChanged += new System.EventHandler(this.textBoxGraphicsDirectory_TextChanged);
            // 
            // labelGraphicsDirectory
            // 
            this.labelGraphicsDirectory.AutoSize = true;
            this.labelGraphicsDirectory.Location = new System.Drawing.Point(13, 96);
            this.labelGraphicsDirectory.Name = "labelGraphicsDirectory";
            this.labelGraphicsDirectory.Size = new System.Drawing.Size(62, 16);
            this.labelGraphicsDirectory.TabIndex = 138;
            this.labelGraphicsDirectory.Text = "Graphics";
            // 
            // textBoxPort
            // 
            this.textBoxPort.BackColor = System.Drawing.Color.LightGray;
            this.textBoxPort.Location = new System.Drawing.Point(804, 89);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.ReadOnly = true;
            this.textBoxPort.Size = new System.Drawing.Size(110, 22);
            this.textBoxPort.TabIndex = 141;
            this.textBoxPort.Text = "14323";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(663, 92);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(32, 16);
            this.labelPort.TabIndex = 142;
            this.labelPort.Text = "Port";
            // 
            // buttonSelectUSB
            // 
            this.buttonSelectUSB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUSB.BorderColor = System.Drawing.Color.White;
            this.buttonSelectUSB.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUSB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectUSB.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectUSB.ForeColor = System.Drawing.Color.White;
            this.buttonSelectUSB.Location = new System.Drawing.Point(532, 215);
            this.buttonSelectUSB.Name = "buttonSelectUSB";
            this.buttonSelectUSB.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectUSB.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUSB.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectUSB.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectUSB.TabIndex = 242;
            this.buttonSelectUSB.Text = "Select";
            this.buttonSelectUSB.UseMnemonic = false;
            this.buttonSelectUSB.UseVisualStyleBackColor = false;
            this.buttonSelectUSB.Click += new System.EventHandler(this.buttonSelectUSB_Click);
            // 
            // textBoxPC
            // 
            this.textBoxPC.BackColor = System.Drawing.Color.LightGray;
            this.textBoxPC.Location = new System.Drawing.Point(804, 116);
            this.textBoxPC.Name = "textBoxPC";
            this.textBoxPC.ReadOnly = true;
            this.textBoxPC.Size = new System.Drawing.Size(110, 22);
            this.textBoxPC.TabIndex = 143;
            // 
            // buttonSelectBackups
            // 
            this.buttonSelectBackups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectBackups.BorderColor = System.Drawing.Color.White;
            this.buttonSelectBackups.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectBackups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectBackups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectBackups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectBackups.ForeColor = System.Drawing.Color.White;
            this.buttonSelectBackups.Location = new System.Drawing.Point(532, 183);
            this.buttonSelectBackups.Name = "buttonSelectBackups";
            this.buttonSelectBackups.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectBackups.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectBackups.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectBackups.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectBackups.TabIndex = 241;
            this.buttonSelectBackups.Text = "Select";
            this.buttonSelectBackups.UseMnemonic = false;
            this.buttonSelectBackups.UseVisualStyleBackColor = false;
            this.buttonSelectBackups.Click += new System.EventHandler(this.buttonSelectBackups_Click);
            // 
            // labelPCIP
            // 
            this.labelPCIP.AutoSize = true;
            this.labelPCIP.Location = new System.Drawing.Point(663, 119);
            this.labelPCIP.Name = "labelPCIP";
            this.labelPCIP.Size = new System.Drawing.Size(41, 16);
            this.labelPCIP.TabIndex = 144;
            this.labelPCIP.Text = "PC IP";
            // 
            // buttonSelectReports
            // 
            this.buttonSelectReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectReports.BorderColor = System.Drawing.Color.White;
            this.buttonSelectReports.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectReports.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectReports.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectReports.ForeColor = System.Drawing.Color.White;
            this.buttonSelectReports.Location = new System.Drawing.Point(532, 152);
            this.buttonSelectReports.Name = "buttonSelectReports";
            this.buttonSelectReports.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectReports.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectReports.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectReports.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectReports.TabIndex = 240;
            this.buttonSelectReports.Text = "Select";
            this.buttonSelectReports.UseMnemonic = false;
            this.buttonSelectReports.UseVisualStyleBackColor = false;
            this.buttonSelectReports.Click += new System.EventHandler(this.buttonSelectReports_Click);
            // 
            // textBoxNewIP
            // 
            this.textBoxNewIP.BackColor = System.Drawing.Color.White;
            this.textBoxNewIP.Location = new System.Drawing.Point(109, 321);
            this.textBoxNewIP.Name = "textBoxNewIP";
            this.textBoxNewIP.Size = new System.Drawing.Size(90, 22);
            this.textBoxNewIP.TabIndex = 146;
            this.textBoxNewIP.Text = "127.0.0.1";
            this.textBoxNewIP.Click += new System.EventHandler(this.textBoxSettings_Click);
            // 
            // buttonSelectUpgrade
            // 
            this.buttonSelectUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUpgrade.BorderColor = System.Drawing.Color.White;
            this.buttonSelectUpgrade.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectUpgrade.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectUpgrade.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectUpgrade.ForeColor = System.Drawing.Color.White;
            this.buttonSelectUpgrade.Location = new System.Drawing.Point(532, 120);
            this.buttonSelectUpgrade.Name = "buttonSelectUpgrade";
            this.buttonSelectUpgrade.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectUpgrade.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectUpgrade.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectUpgrade.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectUpgrade.TabIndex = 239;
            this.buttonSelectUpgrade.Text = "Select";
            this.buttonSelectUpgrade.UseMnemonic = false;
            this.buttonSelectUpgrade.UseVisualStyleBackColor = false;
            this.buttonSelectUpgrade.Click += new System.EventHandler(this.buttonSelectUpgrade_Click);
            // 
            // labelNewIP
            // 
            this.labelNewIP.AutoSize = true;
            this.labelNewIP.Location = new System.Drawing.Point(19, 325);
            this.labelNewIP.Name = "labelNewIP";
            this.labelNewIP.Size = new System.Drawing.Size(50, 16);
            this.labelNewIP.TabIndex = 148;
            this.labelNewIP.Text = "New IP";
            // 
            // buttonSelectGraphicsDirectory
            // 
            this.buttonSelectGraphicsDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectGraphicsDirectory.BorderColor = System.Drawing.Color.White;
            this.buttonSelectGraphicsDirectory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectGraphicsDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectGraphicsDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectGraphicsDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectGraphicsDirectory.ForeColor = System.Drawing.Color.White;
            this.buttonSelectGraphicsDirectory.Location = new System.Drawing.Point(532, 89);
            this.buttonSelectGraphicsDirectory.Name = "buttonSelectGraphicsDirectory";
            this.buttonSelectGraphicsDirectory.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectGraphicsDirectory.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectGraphicsDirectory.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectGraphicsDirectory.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectGraphicsDirectory.TabIndex = 238;
            this.buttonSelectGraphicsDirectory.Text = "Select";
            this.buttonSelectGraphicsDirectory.UseMnemonic = false;
            this.buttonSelectGraphicsDirectory.UseVisualStyleBackColor = false;
            this.buttonSelectGraphicsDirectory.Click += new System.EventHandler(this.buttonSelectGraphicsDirectory_Click);
            // 
            // textBoxTestharness
            // 
            this.textBoxTestharness.Location = new System.Drawing.Point(172, 474);
            this.textBoxTestharness.Name = "textBoxTestharness";
            this.textBoxTestharness.Size = new System.Drawing.Size(176, 22);
            this.textBoxTestharness.TabIndex = 150;
            this.textBoxTestharness.TextChanged += new System.EventHandler(this.textBoxTestharness_TextChanged);
            // 
            // buttonSelectFontsDirectory
            // 
            this.buttonSelectFontsDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectFontsDirectory.BorderColor = System.Drawing.Color.White;
            this.buttonSelectFontsDirectory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectFontsDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectFontsDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectFontsDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectFontsDirectory.ForeColor = System.Drawing.Color.White;
            this.buttonSelectFontsDirectory.Location = new System.Drawing.Point(532, 57);
            this.buttonSelectFontsDirectory.Name = "buttonSelectFontsDirectory";
            this.buttonSelectFontsDirectory.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectFontsDirectory.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectFontsDirectory.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectFontsDirectory.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectFontsDirectory.TabIndex = 237;
            this.buttonSelectFontsDirectory.Text = "Select";
            this.buttonSelectFontsDirectory.UseMnemonic = false;
            this.buttonSelectFontsDirectory.UseVisualStyleBackColor = false;
            this.buttonSelectFontsDirectory.Click += new System.EventHandler(this.buttonSelectFontsDirectory_Click);
            // 
            // labelTestHarness
            // 
            this.labelTestHarness.AutoSize = true;
            this.labelTestHarness.Location = new System.Drawing.Point(14, 477);
            this.labelTestHarness.Name = "labelTestHarness";
            this.labelTestHarness.Size = new System.Drawing.Size(130, 16);
            this.labelTestHarness.TabIndex = 151;
            this.labelTestHarness.Text = "PrintEngine Location";
            // 
            // buttonSelectLabelsDirectory
            // 
            this.buttonSelectLabelsDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectLabelsDirectory.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLabelsDirectory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLabelsDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectLabelsDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectLabelsDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectLabelsDirectory.ForeColor = System.Drawing.Color.White;
            this.buttonSelectLabelsDirectory.Location = new System.Drawing.Point(532, 26);
            this.buttonSelectLabelsDirectory.Name = "buttonSelectLabelsDirectory";
            this.buttonSelectLabelsDirectory.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectLabelsDirectory.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonSelectLabelsDirectory.PressedForeColor = System.Drawing.Color.White;
            this.buttonSelectLabelsDirectory.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectLabelsDirectory.TabIndex = 236;
            this.buttonSelectLabelsDirectory.Text = "Select";
            this.buttonSelectLabelsDirectory.UseMnemonic = false;
            this.buttonSelectLabelsDirectory.UseVisualStyleBackColor = false;
            this.buttonSelectLabelsDirectory.Click += new System.EventHandler(this.buttonSelectLabelsDirectory_Click);
            // 
            // textBoxUpgradeDirectory
            // 
            this.textBoxUpgradeDirectory.Location = new System.Drawing.Point(137, 124);
            this.textBoxUpgradeDirectory.Name = "textBoxUpgradeDirectory";
            this.textBoxUpgradeDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxUpgradeDirectory.TabIndex = 153;
            this.textBoxUpgradeDirectory.Click += new System.EventHandler(this.textBoxSettings_Click);
            this.textBoxUpgradeDirectory.TextChanged += new System.EventHandler(this.textBoxUpgradeDirectory_TextChanged);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.BorderColor = System.Drawing.Color.White;
            this.buttonDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDisconnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDisconnect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDisconnect.ForeColor = System.Drawing.Color.White;
            this.buttonDisconnect.Location = new System.Drawing.Point(679, 314);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonDisconnect.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.buttonDisconnect.PressedForeColor = System.Drawing.Color.White;
            this.buttonDisconnect.Size = new System.Drawing.Size(130, 40);
            this.buttonDisconnect.TabIndex = 235;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseMnemonic = false;
            this.buttonDisconnect.UseVisualStyleBackColor = false;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // labelUpgradesDirectory
            // 
            this.labelUpgradesDirectory.AutoSize = true;
            this.labelUpgradesDirectory.Location = new System.Drawing.Point(13, 127);
            this.labelUpgradesDirectory.Name = "labelUpgradesDirectory";
            this.labelUpgradesDirectory.Size = new System.Drawing.Size(69, 16);
            this.labelUpgradesDirectory.TabIndex = 154;
        }
    }
}
