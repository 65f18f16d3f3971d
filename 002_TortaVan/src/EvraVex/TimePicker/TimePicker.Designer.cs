using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvraVex.TimePicker
{
    partial class TimePicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTopControl = new System.Windows.Forms.Panel();
            this.btnShowList = new System.Windows.Forms.Button();
            this.lbLabelText = new System.Windows.Forms.Label();
            this.pnlView = new System.Windows.Forms.Panel();
            this.pnlTopControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopControl
            // 
            this.pnlTopControl.Controls.Add(this.btnShowList);
            this.pnlTopControl.Controls.Add(this.lbLabelText);
            this.pnlTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopControl.Location = new System.Drawing.Point(0, 0);
            this.pnlTopControl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTopControl.Name = "pnlTopControl";
            this.pnlTopControl.Size = new System.Drawing.Size(464, 48);
            this.pnlTopControl.TabIndex = 2;
            // 
            // btnShowList
            // 
            this.btnShowList.AutoEllipsis = true;
            this.btnShowList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.btnShowList.CausesValidation = false;
            this.btnShowList.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowList.ForeColor = System.Drawing.Color.White;
            this.btnShowList.Location = new System.Drawing.Point(301, 0);
            this.btnShowList.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new System.Drawing.Size(163, 48);
            this.btnShowList.TabIndex = 1;
            this.btnShowList.Text = "Select";
            this.btnShowList.UseVisualStyleBackColor = false;
            this.btnShowList.Click += new System.EventHandler(this.BtnShowList_Click);
            // 
            // lbLabelText
            // 
            this.lbLabelText.CausesValidation = false;
            this.lbLabelText.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbLabelText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLabelText.Location = new System.Drawing.Point(0, 0);
            this.lbLabelText.Name = "lbLabelText";
            this.lbLabelText.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbLabelText.Size = new System.Drawing.Size(160, 48);
            this.lbLabelText.TabIndex = 0;
            this.lbLabelText.Text = "Time";
            this.lbLabelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlView
            // 
            this.pnlView.BackColor = System.Drawing.Color.Transparent;
            this.pnlView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlView.Location = new System.Drawing.Point(197, 48);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(267, 200);
            this.pnlView.TabIndex = 3;
            this.pnlView.Visible = false;
            // 
            // TimePicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlTopControl);
            this.Name = "TimePicker";
            this.Size = new System.Drawing.Size(464, 248);
            this.pnlTopControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTopControl;
        private System.Windows.Forms.Label lbLabelText;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Button btnShowList;
    }
}
