/*
 * Builds hidden 166x582 menu panels, stacking 165x95 buttons at 95-pixel steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        private void InitializeComponentPart2() {
            // 
            // buttonBlankRemoteFonts1
            // 
            this.buttonBlankRemoteFonts1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts1.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankRemoteFonts1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankRemoteFonts1.ForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts1.Location = new System.Drawing.Point(0, 382);
            this.buttonBlankRemoteFonts1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankRemoteFonts1.Name = "buttonBlankRemoteFonts1";
            this.buttonBlankRemoteFonts1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankRemoteFonts1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts1.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts1.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankRemoteFonts1.TabIndex = 113;
            this.buttonBlankRemoteFonts1.Tag = "0";
            this.buttonBlankRemoteFonts1.UseMnemonic = false;
            this.buttonBlankRemoteFonts1.UseVisualStyleBackColor = false;
            // 
            // buttonBlankRemoteFonts2
            // 
            this.buttonBlankRemoteFonts2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts2.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankRemoteFonts2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankRemoteFonts2.ForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts2.Location = new System.Drawing.Point(0, 287);
            this.buttonBlankRemoteFonts2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankRemoteFonts2.Name = "buttonBlankRemoteFonts2";
            this.buttonBlankRemoteFonts2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankRemoteFonts2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteFonts2.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteFonts2.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankRemoteFonts2.TabIndex = 110;
            this.buttonBlankRemoteFonts2.Tag = "21";
            this.buttonBlankRemoteFonts2.UseMnemonic = false;
            this.buttonBlankRemoteFonts2.UseVisualStyleBackColor = false;
            // 
            // buttonRemoteDeleteFonts
            // 
            this.buttonRemoteDeleteFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteFonts.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteDeleteFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteDeleteFonts.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteFonts.Location = new System.Drawing.Point(0, 192);
            this.buttonRemoteDeleteFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteDeleteFonts.Name = "buttonRemoteDeleteFonts";
            this.buttonRemoteDeleteFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteDeleteFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteDeleteFonts.TabIndex = 109;
            this.buttonRemoteDeleteFonts.Tag = "21";
            this.buttonRemoteDeleteFonts.Text = "Delete Fonts";
            this.buttonRemoteDeleteFonts.UseMnemonic = false;
            this.buttonRemoteDeleteFonts.UseVisualStyleBackColor = false;
            this.buttonRemoteDeleteFonts.Click += new System.EventHandler(this.buttonRemoteAddFonts_Click);
            // 
            // buttonRemoteAddFonts
            // 
            this.buttonRemoteAddFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddFonts.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteAddFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteAddFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteAddFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteAddFonts.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteAddFonts.Location = new System.Drawing.Point(0, 97);
            this.buttonRemoteAddFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteAddFonts.Name = "buttonRemoteAddFonts";
            this.buttonRemoteAddFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteAddFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteAddFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteAddFonts.TabIndex = 108;
            this.buttonRemoteAddFonts.Tag = "15";
            this.buttonRemoteAddFonts.Text = "Add Fonts";
            this.buttonRemoteAddFonts.UseMnemonic = false;
            this.buttonRemoteAddFonts.UseVisualStyleBackColor = false;
            this.buttonRemoteAddFonts.Click += new System.EventHandler(this.buttonRemoteAddFonts_Click);
            // 
            // buttonRemoteListFonts
            // 
            this.buttonRemoteListFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListFonts.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteListFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteListFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteListFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteListFonts.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteListFonts.Location = new System.Drawing.Point(0, 2);
            this.buttonRemoteListFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteListFonts.Name = "buttonRemoteListFonts";
            this.buttonRemoteListFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteListFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteListFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteListFonts.TabIndex = 107;
            this.buttonRemoteListFonts.Tag = "21";
            this.buttonRemoteListFonts.Text = "List Fonts";
            this.buttonRemoteListFonts.UseMnemonic = false;
            this.buttonRemoteListFonts.UseVisualStyleBackColor = false;
            this.buttonRemoteListFonts.Click += new System.EventHandler(this.buttonRemoteAddFonts_Click);
            // 
            // buttonRemoteFontCancel
            // 
            this.buttonRemoteFontCancel.BackColor = System.Drawing.Color.Red;
            this.buttonRemoteFontCancel.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFontCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFontCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonRemoteFontCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteFontCancel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteFontCancel.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteFontCancel.Location = new System.Drawing.Point(0, 477);
            this.buttonRemoteFontCancel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteFontCancel.Name = "buttonRemoteFontCancel";
            this.buttonRemoteFontCancel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonRemoteFontCancel.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonRemoteFontCancel.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteFontCancel.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteFontCancel.TabIndex = 115;
            this.buttonRemoteFontCancel.Tag = "9";
            this.buttonRemoteFontCancel.Text = "Cancel";
            this.buttonRemoteFontCancel.UseMnemonic = false;
            this.buttonRemoteFontCancel.UseVisualStyleBackColor = false;
            this.buttonRemoteFontCancel.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // touchPanelRemoteGraphics
            // 
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteGraphicCancel);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteGraphicsDelete);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteCopyGraphics);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonBlankRemoteGraphics2);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteDeleteGraphics);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteAddGraphics);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonRemoteListGraphics);
            this.touchPanelRemoteGraphics.Controls.Add(this.buttonBlankRemoteGraphics1);
            this.touchPanelRemoteGraphics.Location = new System.Drawing.Point(120, -3);
            this.touchPanelRemoteGraphics.Name = "touchPanelRemoteGraphics";
            this.touchPanelRemoteGraphics.Size = new System.Drawing.Size(166, 582);
            this.touchPanelRemoteGraphics.TabIndex = 125;
            this.touchPanelRemoteGraphics.Visible = false;
            // 
            // buttonRemoteGraphicCancel
            // 
            this.buttonRemoteGraphicCancel.BackColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicCancel.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteGraphicCancel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteGraphicCancel.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicCancel.Location = new System.Drawing.Point(0, 477);
            this.buttonRemoteGraphicCancel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteGraphicCancel.Name = "buttonRemoteGraphicCancel";
            this.buttonRemoteGraphicCancel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonRemoteGraphicCancel.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicCancel.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicCancel.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteGraphicCancel.TabIndex = 115;
            this.buttonRemoteGraphicCancel.Tag = "9";
            this.buttonRemoteGraphicCancel.Text = "Cancel";
            this.buttonRemoteGraphicCancel.UseMnemonic = false;
            this.buttonRemoteGraphicCancel.UseVisualStyleBackColor = false;
            this.buttonRemoteGraphicCancel.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonRemoteGraphicsDelete
            // 
            this.buttonRemoteGraphicsDelete.BackColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicsDelete.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicsDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicsDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicsDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteGraphicsDelete.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteGraphicsDelete.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicsDelete.Location = new System.Drawing.Point(0, 382);
            this.buttonRemoteGraphicsDelete.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteGraphicsDelete.Name = "buttonRemoteGraphicsDelete";
            this.buttonRemoteGraphicsDelete.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonRemoteGraphicsDelete.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonRemoteGraphicsDelete.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphicsDelete.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteGraphicsDelete.TabIndex = 114;
            this.buttonRemoteGraphicsDelete.Tag = "7";
            this.buttonRemoteGraphicsDelete.Text = "Delete";
            this.buttonRemoteGraphicsDelete.UseMnemonic = false;
            this.buttonRemoteGraphicsDelete.UseVisualStyleBackColor = false;
            this.buttonRemoteGraphicsDelete.Visible = false;
            this.buttonRemoteGraphicsDelete.Click += new System.EventHandler(this.buttonDeleteGraphic_Click);
            // 
            // buttonRemoteCopyGraphics
            // 
            this.buttonRemoteCopyGraphics.BackColor = System.Drawing.Color.LawnGreen;
            this.buttonRemoteCopyGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteCopyGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteCopyGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LawnGreen;
            this.buttonRemoteCopyGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteCopyGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteCopyGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteCopyGraphics.Location = new System.Drawing.Point(0, 382);
            this.buttonRemoteCopyGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteCopyGraphics.Name = "buttonRemoteCopyGraphics";
            this.buttonRemoteCopyGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.buttonRemoteCopyGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(252)))), ((int)(((byte)(0)))));
            this.buttonRemoteCopyGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteCopyGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteCopyGraphics.TabIndex = 113;
            this.buttonRemoteCopyGraphics.Tag = "4";
            this.buttonRemoteCopyGraphics.Text = "Copy";
            this.buttonRemoteCopyGraphics.UseMnemonic = false;
            this.buttonRemoteCopyGraphics.UseVisualStyleBackColor = false;
            this.buttonRemoteCopyGraphics.Visible = false;
            this.buttonRemoteCopyGraphics.Click += new System.EventHandler(this.buttonRemoteCopyGraphics_Click);
            // 
            // buttonBlankRemoteGraphics2
            // 
            this.buttonBlankRemoteGraphics2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics2.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankRemoteGraphics2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankRemoteGraphics2.ForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics2.Location = new System.Drawing.Point(0, 287);
            this.buttonBlankRemoteGraphics2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankRemoteGraphics2.Name = "buttonBlankRemoteGraphics2";
            this.buttonBlankRemoteGraphics2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankRemoteGraphics2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics2.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics2.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankRemoteGraphics2.TabIndex = 111;
            this.buttonBlankRemoteGraphics2.Tag = "21";
            this.buttonBlankRemoteGraphics2.UseMnemonic = false;
            this.buttonBlankRemoteGraphics2.UseVisualStyleBackColor = false;
            // 
            // buttonRemoteDeleteGraphics
            // 
            this.buttonRemoteDeleteGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteDeleteGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteDeleteGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteGraphics.Location = new System.Drawing.Point(0, 192);
            this.buttonRemoteDeleteGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteDeleteGraphics.Name = "buttonRemoteDeleteGraphics";
            this.buttonRemoteDeleteGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteDeleteGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteDeleteGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteDeleteGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteDeleteGraphics.TabIndex = 110;
            this.buttonRemoteDeleteGraphics.Tag = "20";
            this.buttonRemoteDeleteGraphics.Text = "Delete Graphics";
            this.buttonRemoteDeleteGraphics.UseMnemonic = false;
            this.buttonRemoteDeleteGraphics.UseVisualStyleBackColor = false;
            this.buttonRemoteDeleteGraphics.Click += new System.EventHandler(this.buttonRemoteAddGraphics_Click);
            // 
            // buttonRemoteAddGraphics
            // 
            this.buttonRemoteAddGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteAddGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteAddGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteAddGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteAddGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteAddGraphics.Location = new System.Drawing.Point(0, 97);
            this.buttonRemoteAddGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteAddGraphics.Name = "buttonRemoteAddGraphics";
            this.buttonRemoteAddGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteAddGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteAddGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteAddGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteAddGraphics.TabIndex = 109;
            this.buttonRemoteAddGraphics.Tag = "17";
            this.buttonRemoteAddGraphics.Text = "Add Graphics";
            this.buttonRemoteAddGraphics.UseMnemonic = false;
            this.buttonRemoteAddGraphics.UseVisualStyleBackColor = false;
            this.buttonRemoteAddGraphics.Click += new System.EventHandler(this.buttonRemoteAddGraphics_Click);
            // 
            // buttonRemoteListGraphics
            // 
            this.buttonRemoteListGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteListGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteListGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteListGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteListGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteListGraphics.Location = new System.Drawing.Point(0, 2);
            this.buttonRemoteListGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteListGraphics.Name = "buttonRemoteListGraphics";
            this.buttonRemoteListGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteListGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteListGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteListGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteListGraphics.TabIndex = 108;
            this.buttonRemoteListGraphics.Tag = "20";
            this.buttonRemoteListGraphics.Text = "List Graphics";
            this.buttonRemoteListGraphics.UseMnemonic = false;
            this.buttonRemoteListGraphics.UseVisualStyleBackColor = false;
            this.buttonRemoteListGraphics.Click += new System.EventHandler(this.buttonRemoteAddGraphics_Click);
            // 
            // buttonBlankRemoteGraphics1
            // 
            this.buttonBlankRemoteGraphics1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics1.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlankRemoteGraphics1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBlankRemoteGraphics1.ForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics1.Location = new System.Drawing.Point(0, 382);
            this.buttonBlankRemoteGraphics1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBlankRemoteGraphics1.Name = "buttonBlankRemoteGraphics1";
            this.buttonBlankRemoteGraphics1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBlankRemoteGraphics1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBlankRemoteGraphics1.PressedForeColor = System.Drawing.Color.White;
            this.buttonBlankRemoteGraphics1.Size = new System.Drawing.Size(165, 95);
            this.buttonBlankRemoteGraphics1.TabIndex = 112;
            this.buttonBlankRemoteGraphics1.Tag = "0";
            this.buttonBlankRemoteGraphics1.UseMnemonic = false;
            this.buttonBlankRemoteGraphics1.UseVisualStyleBackColor = false;
            // 
            // touchPanelService2
            // 
            this.touchPanelService2.Controls.Add(this.buttonCancel2);
            this.touchPanelService2.Controls.Add(this.buttonCalibration);
            this.touchPanelService2.Controls.Add(this.buttonErrorList);
            this.touchPanelService2.Controls.Add(this.buttonSystem2);
            this.touchPanelService2.Controls.Add(this.buttonSoftware);
            this.touchPanelService2.Controls.Add(this.buttonPrinter2);
            this.touchPanelService2.Location = new System.Drawing.Point(120, -3);
            this.touchPanelService2.Name = "touchPanelService2";
            this.touchPanelService2.Size = new System.Drawing.Size(166, 582);
            this.touchPanelService2.TabIndex = 110;
            this.touchPanelService2.Visible = false;
            // 
            // buttonCancel2
            // 
            this.buttonCancel2.BackColor = System.Drawing.Color.Red;
            this.buttonCancel2.BorderColor = System.Drawing.Color.White;
            this.buttonCancel2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonCancel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCancel2.ForeColor = System.Drawing.Color.White;
            this.buttonCancel2.Location = new System.Drawing.Point(0, 477);
            this.buttonCancel2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCancel2.Name = "buttonCancel2";
            this.buttonCancel2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonCancel2.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonCancel2.PressedForeColor = System.Drawing.Color.White;
            this.buttonCancel2.Size = new System.Drawing.Size(165, 95);
            this.buttonCancel2.TabIndex = 113;
            this.buttonCancel2.Tag = "2";
            this.buttonCancel2.Text = "Cancel";
            this.buttonCancel2.UseMnemonic = false;
            this.buttonCancel2.UseVisualStyleBackColor = false;
            this.buttonCancel2.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonCalibration
            // 
            this.buttonCalibration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCalibration.BorderColor = System.Drawing.Color.White;
            this.buttonCalibration.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCalibration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCalibration.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonCalibration.ForeColor = System.Drawing.Color.White;
            this.buttonCalibration.Location = new System.Drawing.Point(0, 382);
            this.buttonCalibration.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonCalibration.Name = "buttonCalibration";
            this.buttonCalibration.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonCalibration.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonCalibration.PressedForeColor = System.Drawing.Color.White;
            this.buttonCalibration.Size = new System.Drawing.Size(165, 95);
            this.buttonCalibration.TabIndex = 112;
            this.buttonCalibration.Tag = "19";
            this.buttonCalibration.Text = "Calibration";
            this.buttonCalibration.UseMnemonic = false;
            this.buttonCalibration.UseVisualStyleBackColor = false;
            this.buttonCalibration.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonErrorList
            // 
            this.buttonErrorList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonErrorList.BorderColor = System.Drawing.Color.White;
            this.buttonErrorList.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonErrorList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonErrorList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonErrorList.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonErrorList.ForeColor = System.Drawing.Color.White;
            this.buttonErrorList.Location = new System.Drawing.Point(0, 287);
            this.buttonErrorList.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonErrorList.Name = "buttonErrorList";
            this.buttonErrorList.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonErrorList.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonErrorList.PressedForeColor = System.Drawing.Color.White;
            this.buttonErrorList.Size = new System.Drawing.Size(165, 95);
            this.buttonErrorList.TabIndex = 111;
            this.buttonErrorList.Tag = "4";
            this.buttonErrorList.Text = "Errors";
            this.buttonErrorList.UseMnemonic = false;
            this.buttonErrorList.UseVisualStyleBackColor = false;
            this.buttonErrorList.Click += new System.EventHandler(this.buttonErrorList_Click);
            // 
            // buttonSystem2
            // 
            this.buttonSystem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem2.BorderColor = System.Drawing.Color.White;
            this.buttonSystem2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSystem2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSystem2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSystem2.ForeColor = System.Drawing.Color.White;
            this.buttonSystem2.Location = new System.Drawing.Point(0, 192);
            this.buttonSystem2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSystem2.Name = "buttonSystem2";
            this.buttonSystem2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSystem2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem2.PressedForeColor = System.Drawing.Color.White;
            this.buttonSystem2.Size = new System.Drawing.Size(165, 95);
            this.buttonSystem2.TabIndex = 110;
            this.buttonSystem2.Tag = "2";
            this.buttonSystem2.Text = "System";
            this.buttonSystem2.UseMnemonic = false;
            this.buttonSystem2.UseVisualStyleBackColor = false;
            this.buttonSystem2.Click += new System.EventHandler(this.buttonErrorList_Click);
            // 
            // buttonSoftware
            // 
            this.buttonSoftware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSoftware.BorderColor = System.Drawing.Color.White;
            this.buttonSoftware.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSoftware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSoftware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSoftware.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSoftware.ForeColor = System.Drawing.Color.White;
            this.buttonSoftware.Location = new System.Drawing.Point(0, 97);
            this.buttonSoftware.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSoftware.Name = "buttonSoftware";
            this.buttonSoftware.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSoftware.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSoftware.PressedForeColor = System.Drawing.Color.White;
            this.buttonSoftware.Size = new System.Drawing.Size(165, 95);
            this.buttonSoftware.TabIndex = 109;
            this.buttonSoftware.Tag = "3";
            this.buttonSoftware.Text = "Software";
            this.buttonSoftware.UseMnemonic = false;
            this.buttonSoftware.UseVisualStyleBackColor = false;
            this.buttonSoftware.Click += new System.EventHandler(this.buttonErrorList_Click);
            // 
            // buttonPrinter2
            // 
            this.buttonPrinter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter2.BorderColor = System.Drawing.Color.White;
            this.buttonPrinter2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrinter2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrinter2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPrinter2.ForeColor = System.Drawing.Color.White;
            this.buttonPrinter2.Location = new System.Drawing.Point(0, 2);
            this.buttonPrinter2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPrinter2.Name = "buttonPrinter2";
            this.buttonPrinter2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPrinter2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter2.PressedForeColor = System.Drawing.Color.White;
            this.buttonPrinter2.Size = new System.Drawing.Size(165, 95);
            this.buttonPrinter2.TabIndex = 108;
            this.buttonPrinter2.Tag = "1";
            this.buttonPrinter2.Text = "Printer";
            this.buttonPrinter2.UseMnemonic = false;
            this.buttonPrinter2.UseVisualStyleBackColor = false;
            this.buttonPrinter2.Click += new System.EventHandler(this.buttonErrorList_Click);
            // 
            // touchPanelSettings
            // 
            this.touchPanelSettings.Controls.Add(this.buttonPrint);
            this.touchPanelSettings.Controls.Add(this.buttonLabel);
            this.touchPanelSettings.Controls.Add(this.buttonNetwork);
            this.touchPanelSettings.Controls.Add(this.buttonSignal);
            this.touchPanelSettings.Controls.Add(this.buttonPrinter);
            this.touchPanelSettings.Controls.Add(this.buttonSystem);
            this.touchPanelSettings.Location = new System.Drawing.Point(120, -3);
            this.touchPanelSettings.Name = "touchPanelSettings";
            this.touchPanelSettings.Size = new System.Drawing.Size(166, 582);
            this.touchPanelSettings.TabIndex = 106;
            this.touchPanelSettings.Visible = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrint.BorderColor = System.Drawing.Color.White;
            this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPrint.ForeColor = System.Drawing.Color.White;
            this.buttonPrint.Location = new System.Drawing.Point(0, 477);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPrint.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrint.PressedForeColor = System.Drawing.Color.White;
            this.buttonPrint.Size = new System.Drawing.Size(165, 95);
            this.buttonPrint.TabIndex = 113;
            this.buttonPrint.Tag = "9";
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseMnemonic = false;
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonLabel
            // 
            this.buttonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabel.BorderColor = System.Drawing.Color.White;
            this.buttonLabel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonLabel.ForeColor = System.Drawing.Color.White;
            this.buttonLabel.Location = new System.Drawing.Point(0, 382);
            this.buttonLabel.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonLabel.Name = "buttonLabel";
            this.buttonLabel.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonLabel.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonLabel.PressedForeColor = System.Drawing.Color.White;
            this.buttonLabel.Size = new System.Drawing.Size(165, 95);
            this.buttonLabel.TabIndex = 112;
            this.buttonLabel.Tag = "8";
            this.buttonLabel.Text = "Label";
            this.buttonLabel.UseMnemonic = false;
            this.buttonLabel.UseVisualStyleBackColor = false;
            this.buttonLabel.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonNetwork
            // 
            this.buttonNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonNetwork.BorderColor = System.Drawing.Color.White;
            this.buttonNetwork.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNetwork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNetwork.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonNetwork.ForeColor = System.Drawing.Color.White;
            this.buttonNetwork.Location = new System.Drawing.Point(0, 287);
            this.buttonNetwork.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonNetwork.Name = "buttonNetwork";
            this.buttonNetwork.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonNetwork.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonNetwork.PressedForeColor = System.Drawing.Color.White;
            this.buttonNetwork.Size = new System.Drawing.Size(165, 95);
            this.buttonNetwork.TabIndex = 111;
            this.buttonNetwork.Tag = "7";
            this.buttonNetwork.Text = "Network";
            this.buttonNetwork.UseMnemonic = false;
            this.buttonNetwork.UseVisualStyleBackColor = false;
            this.buttonNetwork.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonSignal
            // 
            this.buttonSignal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSignal.BorderColor = System.Drawing.Color.White;
            this.buttonSignal.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSignal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSignal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSignal.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSignal.ForeColor = System.Drawing.Color.White;
            this.buttonSignal.Location = new System.Drawing.Point(0, 192);
            this.buttonSignal.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSignal.Name = "buttonSignal";
            this.buttonSignal.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSignal.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSignal.PressedForeColor = System.Drawing.Color.White;
            this.buttonSignal.Size = new System.Drawing.Size(165, 95);
            this.buttonSignal.TabIndex = 110;
            this.buttonSignal.Tag = "6";
            this.buttonSignal.Text = "Signal";
            this.buttonSignal.UseMnemonic = false;
            this.buttonSignal.UseVisualStyleBackColor = false;
            this.buttonSignal.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonPrinter
            // 
            this.buttonPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter.BorderColor = System.Drawing.Color.White;
            this.buttonPrinter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrinter.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonPrinter.ForeColor = System.Drawing.Color.White;
            this.buttonPrinter.Location = new System.Drawing.Point(0, 97);
            this.buttonPrinter.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonPrinter.Name = "buttonPrinter";
            this.buttonPrinter.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonPrinter.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonPrinter.PressedForeColor = System.Drawing.Color.White;
            this.buttonPrinter.Size = new System.Drawing.Size(165, 95);
            this.buttonPrinter.TabIndex = 109;
            this.buttonPrinter.Tag = "5";
            this.buttonPrinter.Text = "Printer";
            this.buttonPrinter.UseMnemonic = false;
            this.buttonPrinter.UseVisualStyleBackColor = false;
            this.buttonPrinter.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // buttonSystem
            // 
            this.buttonSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem.BorderColor = System.Drawing.Color.White;
            this.buttonSystem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSystem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSystem.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSystem.ForeColor = System.Drawing.Color.White;
            this.buttonSystem.Location = new System.Drawing.Point(0, 2);
            this.buttonSystem.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSystem.Name = "buttonSystem";
            this.buttonSystem.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSystem.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystem.PressedForeColor = System.Drawing.Color.White;
            this.buttonSystem.Size = new System.Drawing.Size(165, 95);
            this.buttonSystem.TabIndex = 108;
            this.buttonSystem.Tag = "4";
            this.buttonSystem.Text = "System";
            this.buttonSystem.UseMnemonic = false;
            this.buttonSystem.UseVisualStyleBackColor = false;
            this.buttonSystem.Click += new System.EventHandler(this.buttonChangePage_Click);
            // 
            // touchPanelStatus
            // 
            this.touchPanelStatus.Controls.Add(this.buttonUpgrade);
            this.touchPanelStatus.Controls.Add(this.buttonReport);
            this.touchPanelStatus.Controls.Add(this.buttonSystemInfo);
            this.touchPanelStatus.Controls.Add(this.buttonBackup);
            this.touchPanelStatus.Controls.Add(this.buttonHealth);
            this.touchPanelStatus.Controls.Add(this.buttonGeneral);
            this.touchPanelStatus.Location = new System.Drawing.Point(120, -3);
            this.touchPanelStatus.Name = "touchPanelStatus";
            this.touchPanelStatus.Size = new System.Drawing.Size(166, 582);
            this.touchPanelStatus.TabIndex = 104;
            this.touchPanelStatus.Visible = false;
            // 
            // buttonUpgrade
            // 
            this.buttonUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonUpgrade.BorderColor = System.Drawing.Color.White;
            this.buttonUpgrade.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonUpgrade.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpgrade.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonUpgrade.ForeColor = System.Drawing.Color.White;
            this.buttonUpgrade.Location = new System.Drawing.Point(0, 477);
            this.buttonUpgrade.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonUpgrade.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonUpgrade.PressedForeColor = System.Drawing.Color.White;
            this.buttonUpgrade.Size = new System.Drawing.Size(165, 95);
            this.buttonUpgrade.TabIndex = 113;
            this.buttonUpgrade.Tag = "4";
            this.buttonUpgrade.Text = "Upgrade";
            this.buttonUpgrade.UseMnemonic = false;
            this.buttonUpgrade.UseVisualStyleBackColor = false;
            // 
            // buttonReport
            // 
            this.buttonReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonReport.BorderColor = System.Drawing.Color.White;
            this.buttonReport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReport.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonReport.ForeColor = System.Drawing.Color.White;
            this.buttonReport.Location = new System.Drawing.Point(0, 382);
            this.buttonReport.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonReport.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonReport.PressedForeColor = System.Drawing.Color.White;
            this.buttonReport.Size = new System.Drawing.Size(165, 95);
            this.buttonReport.TabIndex = 112;
            this.buttonReport.Tag = "5";
            this.buttonReport.Text = "Report";
            this.buttonReport.UseMnemonic = false;
            this.buttonReport.UseVisualStyleBackColor = false;
            // 
            // buttonSystemInfo
            // 
            this.buttonSystemInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystemInfo.BorderColor = System.Drawing.Color.White;
            this.buttonSystemInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSystemInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystemInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSystemInfo.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonSystemInfo.ForeColor = System.Drawing.Color.White;
            this.buttonSystemInfo.Location = new System.Drawing.Point(0, 287);
            this.buttonSystemInfo.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonSystemInfo.Name = "buttonSystemInfo";
            this.buttonSystemInfo.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSystemInfo.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonSystemInfo.PressedForeColor = System.Drawing.Color.White;
            this.buttonSystemInfo.Size = new System.Drawing.Size(165, 95);
            this.buttonSystemInfo.TabIndex = 111;
            this.buttonSystemInfo.Tag = "2";
            this.buttonSystemInfo.Text = "System Info";
            this.buttonSystemInfo.UseMnemonic = false;
            this.buttonSystemInfo.UseVisualStyleBackColor = false;
            // 
            // buttonBackup
            // 
            this.buttonBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBackup.BorderColor = System.Drawing.Color.White;
            this.buttonBackup.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBackup.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonBackup.ForeColor = System.Drawing.Color.White;
            this.buttonBackup.Location = new System.Drawing.Point(0, 192);
            this.buttonBackup.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonBackup.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonBackup.PressedForeColor = System.Drawing.Color.White;
            this.buttonBackup.Size = new System.Drawing.Size(165, 95);
            this.buttonBackup.TabIndex = 110;
            this.buttonBackup.Tag = "20";
            this.buttonBackup.Text = "Backup";
            this.buttonBackup.UseMnemonic = false;
            this.buttonBackup.UseVisualStyleBackColor = false;
            // 
            // buttonHealth
            // 
            this.buttonHealth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonHealth.BorderColor = System.Drawing.Color.White;
            this.buttonHealth.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonHealth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonHealth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHealth.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonHealth.ForeColor = System.Drawing.Color.White;
            this.buttonHealth.Location = new System.Drawing.Point(0, 97);
            this.buttonHealth.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonHealth.Name = "buttonHealth";
            this.buttonHealth.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonHealth.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonHealth.PressedForeColor = System.Drawing.Color.White;
            this.buttonHealth.Size = new System.Drawing.Size(165, 95);
            this.buttonHealth.TabIndex = 109;
            this.buttonHealth.Tag = "3";
            this.buttonHealth.Text = "Health Indicator";
            this.buttonHealth.UseMnemonic = false;
            this.buttonHealth.UseVisualStyleBackColor = false;
            // 
            // buttonGeneral
            // 
            this.buttonGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGeneral.BorderColor = System.Drawing.Color.White;
            this.buttonGeneral.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGeneral.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonGeneral.ForeColor = System.Drawing.Color.White;
            this.buttonGeneral.Location = new System.Drawing.Point(0, 2);
            this.buttonGeneral.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonGeneral.Name = "buttonGeneral";
            this.buttonGeneral.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonGeneral.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonGeneral.PressedForeColor = System.Drawing.Color.White;
            this.buttonGeneral.Size = new System.Drawing.Size(165, 95);
            this.buttonGeneral.TabIndex = 108;
            this.buttonGeneral.Tag = "1";
            this.buttonGeneral.Text = "General";
            this.buttonGeneral.UseMnemonic = false;
            this.buttonGeneral.UseVisualStyleBackColor = false;
            // 
            // touchPanelRemoteFileManagement
            // 
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteCancelFiles);
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteFileManagement2);
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteFileManagement1);
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteGraphics);
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteFonts);
            this.touchPanelRemoteFileManagement.Controls.Add(this.buttonRemoteLabels);
            this.touchPanelRemoteFileManagement.Location = new System.Drawing.Point(120, -3);
            this.touchPanelRemoteFileManagement.Name = "touchPanelRemoteFileManagement";
            this.touchPanelRemoteFileManagement.Size = new System.Drawing.Size(166, 582);
            this.touchPanelRemoteFileManagement.TabIndex = 125;
            this.touchPanelRemoteFileManagement.Visible = false;
            // 
            // buttonRemoteCancelFiles
            // 
            this.buttonRemoteCancelFiles.BackColor = System.Drawing.Color.Red;
            this.buttonRemoteCancelFiles.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteCancelFiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteCancelFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.buttonRemoteCancelFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteCancelFiles.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteCancelFiles.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteCancelFiles.Location = new System.Drawing.Point(0, 477);
            this.buttonRemoteCancelFiles.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteCancelFiles.Name = "buttonRemoteCancelFiles";
            this.buttonRemoteCancelFiles.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonRemoteCancelFiles.PressedBorderColor = System.Drawing.Color.Red;
            this.buttonRemoteCancelFiles.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteCancelFiles.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteCancelFiles.TabIndex = 113;
            this.buttonRemoteCancelFiles.Tag = "0";
            this.buttonRemoteCancelFiles.Text = "Cancel";
            this.buttonRemoteCancelFiles.UseMnemonic = false;
            this.buttonRemoteCancelFiles.UseVisualStyleBackColor = false;
            this.buttonRemoteCancelFiles.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonRemoteFileManagement2
            // 
            this.buttonRemoteFileManagement2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement2.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteFileManagement2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteFileManagement2.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement2.Location = new System.Drawing.Point(0, 382);
            this.buttonRemoteFileManagement2.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteFileManagement2.Name = "buttonRemoteFileManagement2";
            this.buttonRemoteFileManagement2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteFileManagement2.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement2.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement2.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteFileManagement2.TabIndex = 112;
            this.buttonRemoteFileManagement2.Tag = "0";
            this.buttonRemoteFileManagement2.UseMnemonic = false;
            this.buttonRemoteFileManagement2.UseVisualStyleBackColor = false;
            // 
            // buttonRemoteFileManagement1
            // 
            this.buttonRemoteFileManagement1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement1.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteFileManagement1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteFileManagement1.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement1.Location = new System.Drawing.Point(0, 287);
            this.buttonRemoteFileManagement1.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteFileManagement1.Name = "buttonRemoteFileManagement1";
            this.buttonRemoteFileManagement1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteFileManagement1.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFileManagement1.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteFileManagement1.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteFileManagement1.TabIndex = 111;
            this.buttonRemoteFileManagement1.Tag = "0";
            this.buttonRemoteFileManagement1.UseMnemonic = false;
            this.buttonRemoteFileManagement1.UseVisualStyleBackColor = false;
            // 
            // buttonRemoteGraphics
            // 
            this.buttonRemoteGraphics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteGraphics.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteGraphics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteGraphics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteGraphics.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteGraphics.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphics.Location = new System.Drawing.Point(0, 192);
            this.buttonRemoteGraphics.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteGraphics.Name = "buttonRemoteGraphics";
            this.buttonRemoteGraphics.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteGraphics.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteGraphics.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteGraphics.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteGraphics.TabIndex = 110;
            this.buttonRemoteGraphics.Tag = "12";
            this.buttonRemoteGraphics.Text = "Graphics";
            this.buttonRemoteGraphics.UseMnemonic = false;
            this.buttonRemoteGraphics.UseVisualStyleBackColor = false;
            this.buttonRemoteGraphics.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonRemoteFonts
            // 
            this.buttonRemoteFonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFonts.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFonts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteFonts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteFonts.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteFonts.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteFonts.Location = new System.Drawing.Point(0, 97);
            this.buttonRemoteFonts.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteFonts.Name = "buttonRemoteFonts";
            this.buttonRemoteFonts.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteFonts.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteFonts.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteFonts.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteFonts.TabIndex = 109;
            this.buttonRemoteFonts.Tag = "11";
            this.buttonRemoteFonts.Text = "Fonts";
            this.buttonRemoteFonts.UseMnemonic = false;
            this.buttonRemoteFonts.UseVisualStyleBackColor = false;
            this.buttonRemoteFonts.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
            // 
            // buttonRemoteLabels
            // 
            this.buttonRemoteLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteLabels.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteLabels.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoteLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoteLabels.Font = new System.Drawing.Font("Tahoma", 14F);
            this.buttonRemoteLabels.ForeColor = System.Drawing.Color.White;
            this.buttonRemoteLabels.Location = new System.Drawing.Point(0, 2);
            this.buttonRemoteLabels.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.buttonRemoteLabels.Name = "buttonRemoteLabels";
            this.buttonRemoteLabels.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonRemoteLabels.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.buttonRemoteLabels.PressedForeColor = System.Drawing.Color.White;
            this.buttonRemoteLabels.Size = new System.Drawing.Size(165, 95);
            this.buttonRemoteLabels.TabIndex = 108;
            this.buttonRemoteLabels.Tag = "10";
            this.buttonRemoteLabels.Text = "Labels";
            this.buttonRemoteLabels.UseMnemonic = false;
            this.buttonRemoteLabels.UseVisualStyleBackColor = false;
            this.buttonRemoteLabels.Click += new System.EventHandler(this.buttonChangePanelPage_Click);
        }
    }
}
