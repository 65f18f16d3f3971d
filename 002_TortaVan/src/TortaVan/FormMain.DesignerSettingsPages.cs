/*
 * Finishes building the main window. The Scan & Print controls are configured first, then a chain
 * of helpers sets up the security, version, management and log settings, the left network column,
 * the header strip, the status triangles, the image lists and the timers. After that the top-level
 * controls are added and the form's own properties are set. Every helper works on control fields
 * of FormMain that must already be constructed, and none of them creates a control; they only set
 * properties, parent controls and wire handlers. The one ComponentResourceManager built in
 * InitializeComponentPart6 is passed to each helper that loads an embedded image. The closing
 * helpers only resume and lay out containers, so they come after everything else.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    public partial class FormMain : Form
    {
        #region Settings Setup
        #region Settings Setup - Scan & Print

        /// <summary>
        /// Continues the form setup that earlier parts begin. radioButtonScanAndPrintLocal must
        /// already exist when this runs, or its first line throws a NullReferenceException. The
        /// order of steps matters. The Initialise* helpers fill in properties first. Then the
        /// top-level controls are added to the form and the form itself is configured. The three
        /// helpers that resume layout run last, so every property is in place before any deferred
        /// layout pass. AutoScaleMode is None and the client area is fixed at 1264 x 753, so every
        /// Location and Size in these helpers is an absolute pixel value that is never rescaled for
        /// DPI.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.radioButtonScanAndPrintLocal.Size = new System.Drawing.Size(86, 20);
            this.radioButtonScanAndPrintLocal.TabIndex = 286;
            this.radioButtonScanAndPrintLocal.TabStop = true;
            this.radioButtonScanAndPrintLocal.Text = "Local files";
            this.radioButtonScanAndPrintLocal.UseVisualStyleBackColor = true;
            this.radioButtonScanAndPrintLocal.Click += new System.EventHandler(this.radioButtonScanAndPrintLocal_Click);
            // 
            // radioButtonScanAndPrintPrinter
            // 
            this.radioButtonScanAndPrintPrinter.AutoSize = true;
            this.radioButtonScanAndPrintPrinter.Location = new System.Drawing.Point(10, 162);
            this.radioButtonScanAndPrintPrinter.Name = "radioButtonScanAndPrintPrinter";
            this.radioButtonScanAndPrintPrinter.Size = new System.Drawing.Size(91, 20);
            this.radioButtonScanAndPrintPrinter.TabIndex = 287;
            this.radioButtonScanAndPrintPrinter.Text = "Printer files";
            this.radioButtonScanAndPrintPrinter.UseVisualStyleBackColor = true;
            this.radioButtonScanAndPrintPrinter.Click += new System.EventHandler(this.radioButtonScanAndPrintLocal_Click);
            // 
            // labelScanAndPrintLabels
            // 
            this.labelScanAndPrintLabels.AutoSize = true;
            this.labelScanAndPrintLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScanAndPrintLabels.Location = new System.Drawing.Point(6, 109);
            this.labelScanAndPrintLabels.Name = "labelScanAndPrintLabels";
            this.labelScanAndPrintLabels.Size = new System.Drawing.Size(65, 24);
            this.labelScanAndPrintLabels.TabIndex = 285;
            this.labelScanAndPrintLabels.Text = "Labels";
            // 
            // checkBoxScanAndPrintMultiple
            // 
            this.checkBoxScanAndPrintMultiple.AutoSize = true;
            this.checkBoxScanAndPrintMultiple.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxScanAndPrintMultiple.Location = new System.Drawing.Point(6, 72);
            this.checkBoxScanAndPrintMultiple.Name = "checkBoxScanAndPrintMultiple";
            this.checkBoxScanAndPrintMultiple.Size = new System.Drawing.Size(121, 20);
            this.checkBoxScanAndPrintMultiple.TabIndex = 284;
            this.checkBoxScanAndPrintMultiple.Text = "Multiple Printers";
            this.checkBoxScanAndPrintMultiple.UseVisualStyleBackColor = true;
            this.checkBoxScanAndPrintMultiple.CheckedChanged += new System.EventHandler(this.checkBoxScanAndPrintMultiple_CheckedChanged);
            // 
            // checkBoxScanAndPrintActive
            // 
            this.checkBoxScanAndPrintActive.AutoSize = true;
            this.checkBoxScanAndPrintActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxScanAndPrintActive.Location = new System.Drawing.Point(6, 46);
            this.checkBoxScanAndPrintActive.Name = "checkBoxScanAndPrintActive";
            this.checkBoxScanAndPrintActive.Size = new System.Drawing.Size(64, 20);
            this.checkBoxScanAndPrintActive.TabIndex = 280;
            this.checkBoxScanAndPrintActive.Text = "Active";
            this.checkBoxScanAndPrintActive.UseVisualStyleBackColor = true;
            this.checkBoxScanAndPrintActive.CheckedChanged += new System.EventHandler(this.checkBoxScanAndPrintActive_CheckedChanged);
            // 
            // labelSettingsScanAndPrint
            // 
            this.labelSettingsScanAndPrint.AutoSize = true;
            this.labelSettingsScanAndPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettingsScanAndPrint.Location = new System.Drawing.Point(6, 13);
            this.labelSettingsScanAndPrint.Name = "labelSettingsScanAndPrint";
            this.labelSettingsScanAndPrint.Size = new System.Drawing.Size(76, 24);
            this.labelSettingsScanAndPrint.TabIndex = 279;
            this.labelSettingsScanAndPrint.Text = "Settings";
            // 
            // touchPanelVisiblePrintersScanAndPrint
            // 
            this.touchPanelVisiblePrintersScanAndPrint.AutoScroll = true;
            this.touchPanelVisiblePrintersScanAndPrint.Location = new System.Drawing.Point(618, 62);
            this.touchPanelVisiblePrintersScanAndPrint.Name = "touchPanelVisiblePrintersScanAndPrint";
            this.touchPanelVisiblePrintersScanAndPrint.Size = new System.Drawing.Size(270, 543);
            this.touchPanelVisiblePrintersScanAndPrint.TabIndex = 278;
            // 
            // touchPanelAvailablePrintersScanAndPrint
            // 
            this.touchPanelAvailablePrintersScanAndPrint.AutoScroll = true;
            this.touchPanelAvailablePrintersScanAndPrint.Location = new System.Drawing.Point(148, 62);
            this.touchPanelAvailablePrintersScanAndPrint.Name = "touchPanelAvailablePrintersScanAndPrint";
            this.touchPanelAvailablePrintersScanAndPrint.Size = new System.Drawing.Size(270, 543);
            this.touchPanelAvailablePrintersScanAndPrint.TabIndex = 277;
            // 
            // buttonWhiteListSelectNoneScanAndPrint
            // 
            this.buttonWhiteListSelectNoneScanAndPrint.BackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWhiteListSelectNoneScanAndPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhiteListSelectNoneScanAndPrint.ForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonWhiteListSelectNoneScanAndPrint.Image")));
            this.buttonWhiteListSelectNoneScanAndPrint.Location = new System.Drawing.Point(461, 333);
            this.buttonWhiteListSelectNoneScanAndPrint.Name = "buttonWhiteListSelectNoneScanAndPrint";
            this.buttonWhiteListSelectNoneScanAndPrint.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonWhiteListSelectNoneScanAndPrint.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonWhiteListSelectNoneScanAndPrint.PressedForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectNoneScanAndPrint.Size = new System.Drawing.Size(MaximumNetworkedPrinters, MaximumNetworkedPrinters);
            this.buttonWhiteListSelectNoneScanAndPrint.TabIndex = 282;
            this.buttonWhiteListSelectNoneScanAndPrint.UseMnemonic = false;
            this.buttonWhiteListSelectNoneScanAndPrint.UseVisualStyleBackColor = false;
            this.buttonWhiteListSelectNoneScanAndPrint.Click += new System.EventHandler(this.buttonWhiteListSelectNoneScanAndPrint_Click);
            // 
            // buttonWhiteListSelectAllScanAndPrint
            // 
            this.buttonWhiteListSelectAllScanAndPrint.BackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWhiteListSelectAllScanAndPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhiteListSelectAllScanAndPrint.ForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonWhiteListSelectAllScanAndPrint.Image")));
            this.buttonWhiteListSelectAllScanAndPrint.Location = new System.Drawing.Point(461, 195);
            this.buttonWhiteListSelectAllScanAndPrint.Name = "buttonWhiteListSelectAllScanAndPrint";
            this.buttonWhiteListSelectAllScanAndPrint.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonWhiteListSelectAllScanAndPrint.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonWhiteListSelectAllScanAndPrint.PressedForeColor = System.Drawing.Color.White;
            this.buttonWhiteListSelectAllScanAndPrint.Size = new System.Drawing.Size(MaximumNetworkedPrinters, MaximumNetworkedPrinters);
            this.buttonWhiteListSelectAllScanAndPrint.TabIndex = 281;
            this.buttonWhiteListSelectAllScanAndPrint.UseMnemonic = false;
            this.buttonWhiteListSelectAllScanAndPrint.UseVisualStyleBackColor = false;
            this.buttonWhiteListSelectAllScanAndPrint.Click += new System.EventHandler(this.buttonWhiteListSelectAllScanAndPrint_Click);

            InitialiseSettingsPageSecurity();
            InitialiseSettingsPageVersion();
            InitialiseSettingsPageManagement();
            InitialiseNetworkComponents();
            InitialiseHeaderComponents();
            InitialiseTriangleStatusComponents(resources);
            InitialiseSpacerImageComponents();
            InitialiseNetworkIconComponents(resources);
            InitialiseGraphicComponents(resources);
            InitialiseDatabaseTimerComponents();
            InitialiseLabelAlignmentComponents();
            InitialiseLogSettingsComponents();
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 753);
            this.Controls.Add(this.buttonNiceLabel);
            this.Controls.Add(this.panelSpacer);
            this.Controls.Add(this.panelTriangles);
            this.Controls.Add(this.panelTopTitle);
            this.Controls.Add(this.touchPanelNetwork);
            this.Controls.Add(this.ButtonAddNetwork);
            this.Controls.Add(this.tabControlFullInterface);
            this.Controls.Add(this.pictureBoxLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zenvotia Control Center";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);

            InitialiseCentreDisplays();
            InitialiseSettingsComponents();
            InitialiseTouchNetworks();
            this.ResumeLayout(false);
        }

        #endregion Settings Setup - Scan & Print
        #region

        /// <summary>
        /// Settings Setup :: Security : this function initialises the settings page
        /// called from InitializeComponentPart6
        /// </summary>
        private void InitialiseSettingsPageSecurity()
        {
            // Each Add appends to tabPage6.Controls, so panelSecurityLevels, added first, is
            // frontmost on this page and buttonSecurityAdministratorPassword, added last, is at
            // the back of the z-order.
            this.tabPage6.Controls.Add(this.panelSecurityLevels);
            // The administrator box is parented to tabPage6 itself, not to panelSecurityLevels, so
            // it stays usable while that panel is disabled.
            this.tabPage6.Controls.Add(this.textBoxSecurityAdministratorPassword);
            this.tabPage6.Controls.Add(this.label6);
            this.tabPage6.Controls.Add(this.label5);
            this.tabPage6.Controls.Add(this.buttonSecurityAdministratorPassword);
            // A TabControl sizes each of its pages to its own display area, so this Location and
            // Size only hold until the page sits inside a tab control and is laid out.
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            // Padding changes the page's display rectangle but does not move the children, because
            // they are placed by absolute Location rather than docking.
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(993, 614);
            this.tabPage6.TabIndex = 5;
            // This Text is the caption drawn on the page's tab.
            this.tabPage6.Text = "Security";
            // With UseVisualStyleBackColor true, the page is painted with the current visual
            // style's background instead of a plain BackColor.
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panelSecurityLevels
            // 
            this.panelSecurityLevels.Controls.Add(this.buttonResetSecurity);
            // Inside the panel the same rule applies: earlier adds are in front. Reset is
            // frontmost and checkBoxSecurityService is at the back, though none of these controls
            // overlap.
            this.panelSecurityLevels.Controls.Add(this.label3);
            this.panelSecurityLevels.Controls.Add(this.buttonSecuritySetPassword);
            this.panelSecurityLevels.Controls.Add(this.label1);
            this.panelSecurityLevels.Controls.Add(this.label2);
            this.panelSecurityLevels.Controls.Add(this.textBoxSecurityPassword);
            this.panelSecurityLevels.Controls.Add(this.comboBoxSecurityLevels);
            this.panelSecurityLevels.Controls.Add(this.checkBoxSecuritySelectLabelOnly);
            this.panelSecurityLevels.Controls.Add(this.checkBoxSecurityCreateAndEdit);
            // The five permission checkboxes are added here in a different order from their
            // on-screen rows. Only Location and TabIndex decide where they appear and how Tab
            // moves between them.
            this.panelSecurityLevels.Controls.Add(this.checkBoxSecuritySettings);
            this.panelSecurityLevels.Controls.Add(this.checkBoxSecurityInfo);
            this.panelSecurityLevels.Controls.Add(this.checkBoxSecurityService);
            // The whole level editor starts disabled, and every control inside it is unusable
            // until other code sets Enabled on this panel.
            this.panelSecurityLevels.Enabled = false;
            // The panel spans y 106 to 375 (106 + 269). The administrator group above it ends at y
            // 100, so the two groups never overlap on the 614-pixel-high page.
            this.panelSecurityLevels.Location = new System.Drawing.Point(0, 106);
            this.panelSecurityLevels.Name = "panelSecurityLevels";
            // The panel is 593 px wide. The Reset and Set buttons inside it, at x 410 plus a width
            // of 140, end at x 550 and stay inside the panel.
            this.panelSecurityLevels.Size = new System.Drawing.Size(593, 269);
            this.panelSecurityLevels.TabIndex = 317;
            // 
            // buttonResetSecurity
            // 
            this.buttonResetSecurity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // The same blue is used for BackColor, BorderColor, the flat border and
            // MouseOverBackColor, so hovering gives no visual change. Only the pressed colours
            // make this button look different when it is used.
            this.buttonResetSecurity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // Color.FromArgb requires each component in 0 to 255 and throws ArgumentException
            // otherwise, so MaximumNetworkedPrinters must stay in that range for this line to
            // succeed.
            this.buttonResetSecurity.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonResetSecurity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // FlatAppearance settings take effect only while FlatStyle is Flat. With any other
            // style, the border and hover colours above are ignored.
            this.buttonResetSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetSecurity.ForeColor = System.Drawing.Color.White;
            // The Reset button sits at the bottom-right of the panel: y 217 plus a height of 40
            // ends at 257, 12 px above the panel's 269-pixel bottom edge.
            this.buttonResetSecurity.Location = new System.Drawing.Point(410, 217);
            this.buttonResetSecurity.Name = "buttonResetSecurity";
            // The pressed back and border colours are fixed literals, unlike the resting colours,
            // which depend on MaximumNetworkedPrinters.
            this.buttonResetSecurity.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonResetSecurity.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonResetSecurity.PressedForeColor = System.Drawing.Color.White;
            // 140 x 40 is the shared size of the Set, Reset, administrator Set and Save buttons on
            // the settings pages.
            this.buttonResetSecurity.Size = new System.Drawing.Size(140, 40);
            this.buttonResetSecurity.TabIndex = 311;
            this.buttonResetSecurity.Text = "Reset Security";
            // With UseMnemonic false, an ampersand in Text is drawn as a character and never turns
            // into an access key.
            this.buttonResetSecurity.UseMnemonic = false;
            this.buttonResetSecurity.UseVisualStyleBackColor = false;
            // The Reset handler runs only on a real click. While panelSecurityLevels is disabled,
            // this button cannot be clicked at all.
            this.buttonResetSecurity.Click += new System.EventHandler(this.buttonResetSecurity_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            // 14.25 pt is the heading size used for all the settings section titles in this method
            // and the Scan & Print page.
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This position is relative to panelSecurityLevels, so on the page the heading appears
            // at x 15, y 116 (106 + 10).
            this.label3.Location = new System.Drawing.Point(15, 10);
            this.label3.Name = "label3";
            // Because AutoSize is on, the label is measured from its text and font at layout, and
            // this stored Size is replaced by that measurement.
            this.label3.Size = new System.Drawing.Size(163, 24);
            this.label3.TabIndex = 310;
            this.label3.Text = "Password Settings";
            // 
            // buttonSecuritySetPassword
            // 
            this.buttonSecuritySetPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // The Set button uses exactly the same colour scheme as Reset, so both buttons in the
            // panel look and react alike.
            this.buttonSecuritySetPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecuritySetPassword.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecuritySetPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecuritySetPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSecuritySetPassword.ForeColor = System.Drawing.Color.White;
            // Set shares x 410 with Reset. Its y range of 49 to 89 brackets the password box at y
            // 67 to 89, so the two line up along their bottom edges.
            this.buttonSecuritySetPassword.Location = new System.Drawing.Point(410, 49);
            this.buttonSecuritySetPassword.Name = "buttonSecuritySetPassword";
            this.buttonSecuritySetPassword.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonSecuritySetPassword.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonSecuritySetPassword.PressedForeColor = System.Drawing.Color.White;
            this.buttonSecuritySetPassword.Size = new System.Drawing.Size(140, 40);
            this.buttonSecuritySetPassword.TabIndex = 303;
            this.buttonSecuritySetPassword.Text = "Set";
            this.buttonSecuritySetPassword.UseMnemonic = false;
            this.buttonSecuritySetPassword.UseVisualStyleBackColor = false;
            // Set is the only control in the panel that reacts to a click while the checkboxes are
            // disabled. Its handler decides what the password box and combo selection mean.
            this.buttonSecuritySetPassword.Click += new System.EventHandler(this.buttonSecuritySetPassword_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // label1 sets a 9.75 pt font explicitly. label2 sets none, so it takes its font from
            // its parent chain through the ambient Font property.
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption at x 35 sits just left of the combo at x 38, and above it: y 42 plus a
            // height of 16 ends at 58, before the combo starts at 64.
            this.label1.Location = new System.Drawing.Point(35, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 298;
            this.label1.Text = "Level";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // The caption sits at x 233, above the password box at x 236. Its y of 40 is 2 px
            // higher than the Level caption.
            this.label2.Location = new System.Drawing.Point(233, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 301;
            this.label2.Text = "Password";
            // 
            // textBoxSecurityPassword
            // 
            this.textBoxSecurityPassword.Location = new System.Drawing.Point(236, 67);
            // The level password box belongs to the panel, so it is disabled together with the
            // panel until Enabled is set on panelSecurityLevels.
            this.textBoxSecurityPassword.Name = "textBoxSecurityPassword";
            // PasswordChar masks only what is drawn. The Text property still holds the typed
            // characters unchanged.
            this.textBoxSecurityPassword.PasswordChar = '*';
            // The box spans x 236 to 388, leaving a 22-pixel gap before the Set button at x 410.
            this.textBoxSecurityPassword.Size = new System.Drawing.Size(152, 22);
            // Tab order inside the panel follows TabIndex, not position: password box 300, combo
            // 302, Set 303, checkboxes 304 to 308, then Reset 311.
            this.textBoxSecurityPassword.TabIndex = 300;
            // 
            // comboBoxSecurityLevels
            // 
            this.comboBoxSecurityLevels.FormattingEnabled = true;
            // Item order fixes the index mapping: "Level 1" is index 0 and "Level 5" is index 4,
            // so SelectedIndex is always one less than the level number. Inserting or reordering
            // items shifts the index that comboBoxSecurityLevels_SelectedIndexChanged receives.
            this.comboBoxSecurityLevels.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5"});
            // The combo spans x 38 to 210, and the password box starts at x 236, so the level and
            // its password read left to right on one row.
            this.comboBoxSecurityLevels.Location = new System.Drawing.Point(38, 64);
            this.comboBoxSecurityLevels.Name = "comboBoxSecurityLevels";
            this.comboBoxSecurityLevels.Size = new System.Drawing.Size(172, 24);
            this.comboBoxSecurityLevels.TabIndex = 302;
            // AddRange does not raise SelectedIndexChanged. At this point no item is selected and
            // SelectedIndex is -1 until the user or code picks one, so the handler must cope with
            // -1 if it is ever raised with no selection.
            this.comboBoxSecurityLevels.SelectedIndexChanged += new System.EventHandler(this.comboBoxSecurityLevels_SelectedIndexChanged);
            // 
            // checkBoxSecuritySelectLabelOnly
            // 
            this.checkBoxSecuritySelectLabelOnly.AutoSize = true;
            // Each permission checkbox is also disabled on its own. Enabling panelSecurityLevels
            // alone still leaves these greyed out, because a child is usable only when both it and
            // its parent are enabled.
            this.checkBoxSecuritySelectLabelOnly.Enabled = false;
            // The permission rows start at y 108, just below the combo, whose bottom edge is at 88
            // (64 + 24).
            this.checkBoxSecuritySelectLabelOnly.Location = new System.Drawing.Point(38, 108);
            this.checkBoxSecuritySelectLabelOnly.Name = "checkBoxSecuritySelectLabelOnly";
            this.checkBoxSecuritySelectLabelOnly.Size = new System.Drawing.Size(126, 20);
            this.checkBoxSecuritySelectLabelOnly.TabIndex = 304;
            // AutoSize sizes each checkbox to its Text, so a longer caption widens the box but
            // never moves the other rows, which have fixed y values.
            this.checkBoxSecuritySelectLabelOnly.Text = "Select label only";
            this.checkBoxSecuritySelectLabelOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecurityCreateAndEdit
            // 
            this.checkBoxSecurityCreateAndEdit.AutoSize = true;
            // Disabled like the other permission boxes. Its Checked state can still be changed
            // from code while it is disabled; only the user is blocked.
            this.checkBoxSecurityCreateAndEdit.Enabled = false;
            this.checkBoxSecurityCreateAndEdit.Location = new System.Drawing.Point(38, 138);
            this.checkBoxSecurityCreateAndEdit.Name = "checkBoxSecurityCreateAndEdit";
            this.checkBoxSecurityCreateAndEdit.Size = new System.Drawing.Size(140, 20);
            this.checkBoxSecurityCreateAndEdit.TabIndex = 305;
            // The Text shows a slash between two actions, but this is a single checkbox with one
            // Checked value.
            this.checkBoxSecurityCreateAndEdit.Text = "Create / Edit labels";
            this.checkBoxSecurityCreateAndEdit.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecuritySettings
            // 
            this.checkBoxSecuritySettings.AutoSize = true;
            // Third row at y 168 (108 + 2 × 30).
            this.checkBoxSecuritySettings.Enabled = false;
            this.checkBoxSecuritySettings.Location = new System.Drawing.Point(38, 168);
            this.checkBoxSecuritySettings.Name = "checkBoxSecuritySettings";
            this.checkBoxSecuritySettings.Size = new System.Drawing.Size(75, 20);
            this.checkBoxSecuritySettings.TabIndex = 306;
            this.checkBoxSecuritySettings.Text = "Settings";
            // Settings is one of five separate checkboxes with no grouping between them, so any
            // combination can be checked at the same time.
            this.checkBoxSecuritySettings.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecurityInfo
            // 
            this.checkBoxSecurityInfo.AutoSize = true;
            // Info is the last row, at y 228 (108 + 4 × 30). Its bottom edge at 248 ends 21 px
            // above the panel's 269-pixel height.
            this.checkBoxSecurityInfo.Enabled = false;
            this.checkBoxSecurityInfo.Location = new System.Drawing.Point(38, 228);
            this.checkBoxSecurityInfo.Name = "checkBoxSecurityInfo";
            this.checkBoxSecurityInfo.Size = new System.Drawing.Size(48, 20);
            this.checkBoxSecurityInfo.TabIndex = 308;
            // The Info row sits 30 px below Service on the left, while Reset on the right starts
            // at y 217, so the two bottom rows share the panel's lower edge.
            this.checkBoxSecurityInfo.Text = "Info";
            this.checkBoxSecurityInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecurityService
            // 
            this.checkBoxSecurityService.AutoSize = true;
            // Disabled like the other four permission boxes, so all five must each be enabled for
            // this row to become usable.
            this.checkBoxSecurityService.Enabled = false;
            // Service sits at y 198 and Info at y 228, so on screen Service comes before Info. The
            // rows step by 30 px from y 108, and TabIndex 307/308 follows this visual order, not
            // the order the controls were added.
            this.checkBoxSecurityService.Location = new System.Drawing.Point(38, 198);
            this.checkBoxSecurityService.Name = "checkBoxSecurityService";
            this.checkBoxSecurityService.Size = new System.Drawing.Size(73, 20);
            // TabIndex 307 puts Service before Info (308) on the Tab key, matching the rows as
            // they appear on screen.
            this.checkBoxSecurityService.TabIndex = 307;
            this.checkBoxSecurityService.Text = "Service";
            this.checkBoxSecurityService.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityAdministratorPassword
            // 
            this.textBoxSecurityAdministratorPassword.Location = new System.Drawing.Point(29, 78);
            // The administrator box belongs directly to tabPage6. It is usable from the start,
            // unlike the level controls inside the disabled panel.
            this.textBoxSecurityAdministratorPassword.Name = "textBoxSecurityAdministratorPassword";
            // Same masking as the level password box. Text returns the typed characters unchanged.
            this.textBoxSecurityAdministratorPassword.PasswordChar = '*';
            // The administrator box spans x 29 to 181, and its Set button starts at x 201, leaving
            // a 20-pixel gap.
            this.textBoxSecurityAdministratorPassword.Size = new System.Drawing.Size(152, 22);
            // The page-level tab order is: heading 313, administrator box 314, caption 315, Set
            // 316, then panelSecurityLevels 317.
            this.textBoxSecurityAdministratorPassword.TabIndex = 314;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // The caption ends at y 67 (51 + 16), above the password box that starts at y 78.
            this.label6.Location = new System.Drawing.Point(26, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 315;
            this.label6.Text = "Password";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            // Same font and the same (6, 13) position as the Settings heading on the Scan & Print
            // page, so the headings line up when switching between settings pages.
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 24);
            this.label5.TabIndex = 313;
            this.label5.Text = "Administrator";
            // 
            // buttonSecurityAdministratorPassword
            // 
            this.buttonSecurityAdministratorPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // The administrator Set button uses the same blue-on-blue scheme as the two buttons
            // inside panelSecurityLevels.
            this.buttonSecurityAdministratorPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecurityAdministratorPassword.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecurityAdministratorPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSecurityAdministratorPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSecurityAdministratorPassword.ForeColor = System.Drawing.Color.White;
            // The button spans y 60 to 100. The password box spans y 78 to 100, so their bottom
            // edges line up.
            this.buttonSecurityAdministratorPassword.Location = new System.Drawing.Point(201, 60);
            this.buttonSecurityAdministratorPassword.Name = "buttonSecurityAdministratorPassword";
            this.buttonSecurityAdministratorPassword.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonSecurityAdministratorPassword.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonSecurityAdministratorPassword.PressedForeColor = System.Drawing.Color.White;
            this.buttonSecurityAdministratorPassword.Size = new System.Drawing.Size(140, 40);
            this.buttonSecurityAdministratorPassword.TabIndex = 316;
            this.buttonSecurityAdministratorPassword.Text = "Set";
            this.buttonSecurityAdministratorPassword.UseMnemonic = false;
            this.buttonSecurityAdministratorPassword.UseVisualStyleBackColor = false;
            // This handler is wired to a control outside panelSecurityLevels, so it can run while
            // the level editor is still disabled.
            this.buttonSecurityAdministratorPassword.Click += new System.EventHandler(this.buttonSecurityAdministratorPassword_Click);
        }

        /// <summary>
        /// Settings Setup :: Version : this function initialises the 
        /// settings page (called from InitializeComponentPart6())
        /// </summary>
        private void InitialiseSettingsPageVersion()
        {
            // AutoSize means the 129-pixel width below is replaced at layout by the measured width
            // of whatever Text holds at that point.
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This label's x of 843 plus its autosized width of 129 ends at 972, inside the
            // 993-pixel width used by the settings pages.
            this.labelVersion.Location = new System.Drawing.Point(843, 662);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(129, 16);
            this.labelVersion.TabIndex = 132;
            // The text set here is what shows until other code assigns Text. A longer string grows
            // the label to the right from x 843.
            this.labelVersion.Text = "Version ------------------";
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // Unlike the Security buttons, Save has a white border around its blue face, matching
            // the style of the left-column add button.
            this.buttonSaveSettings.BorderColor = System.Drawing.Color.White;
            this.buttonSaveSettings.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSaveSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSettings.ForeColor = System.Drawing.Color.White;
            // Save sits near the bottom-left at (3, 643). Its bottom edge at 683 is below the
            // 614-pixel height given to tabPage6, so it cannot belong to that page's visible area.
            this.buttonSaveSettings.Location = new System.Drawing.Point(3, 643);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            // Save shares the same pressed back colour as the Scan & Print whitelist buttons and
            // the add-network button.
            this.buttonSaveSettings.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSaveSettings.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSaveSettings.PressedForeColor = System.Drawing.Color.White;
            this.buttonSaveSettings.Size = new System.Drawing.Size(140, 40);
            this.buttonSaveSettings.TabIndex = 227;
            this.buttonSaveSettings.Text = "Save";
            this.buttonSaveSettings.UseMnemonic = false;
            this.buttonSaveSettings.UseVisualStyleBackColor = false;
            // The Click handler is named buttonSettings_Click, not buttonSaveSettings_Click, so
            // search for that name to find what Save does.
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSettings_Click);
        }


        /// <summary>
        /// Settings Setup :: Management : this function initialises the 
        /// settings page (called from InitializeComponentPart6())
        /// </summary>
        private void InitialiseSettingsPageManagement()
        {
            // 
            // tabPageManagement
            // 
            this.tabPageManagement.Controls.Add(this.touchPanelManagement);
            // The tab control that hosts this page replaces these bounds at layout, so the (4, 4)
            // and 1004 x 696 values describe the designer layout only.
            this.tabPageManagement.Location = new System.Drawing.Point(4, 4);
            this.tabPageManagement.Name = "tabPageManagement";
            this.tabPageManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManagement.Size = new System.Drawing.Size(1004, 696);
            // TabIndex on a TabPage does not change which tab comes first; the order of pages in
            // the TabControl decides that.
            this.tabPageManagement.TabIndex = 5;
            this.tabPageManagement.Text = "Management";
            this.tabPageManagement.UseVisualStyleBackColor = true;
            // 
            // touchPanelManagement
            // 
            this.touchPanelManagement.Location = new System.Drawing.Point(0, 0);
            // The management panel fills the top-left 483 x 595 of the page at (0, 0) and is the
            // page's only child.
            this.touchPanelManagement.Name = "touchPanelManagement";
            this.touchPanelManagement.Size = new System.Drawing.Size(483, 595);
            // No AutoScroll is set on this panel in this method, unlike the network and printer
            // touch panels.
            this.touchPanelManagement.TabIndex = 129;
        }
        #endregion

        /// <summary>
        /// Method to setup the network compontents
        /// This section contains all printer network components setup
        /// </summary>
        private void InitialiseNetworkComponents()
        {
            // 
            // labelPrinter
            // 
            this.labelPrinter.AutoSize = true;
            // This light blue is shared by labelPrinter, labelCurrentPrinter and panelTriangles,
            // which gives the header and the status block one colour.
            this.labelPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            // Arial 14.25 pt, drawn in white on the header blue.
            this.labelPrinter.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrinter.ForeColor = System.Drawing.Color.White;
            // At (4, 38) inside panelTopTitle, the label sits in the lower-left of the 64-pixel
            // header. Because it is added before labelCurrentPrinter, it draws over that
            // full-width label.
            this.labelPrinter.Location = new System.Drawing.Point(4, 38);
            this.labelPrinter.Name = "labelPrinter";
            // With AutoSize on, this zero width is recalculated as soon as the label gets text.
            this.labelPrinter.Size = new System.Drawing.Size(0, 22);
            // Labels cannot take focus, so TabIndex 0 here only orders them among the header's
            // children and has no effect on keyboard focus.
            this.labelPrinter.TabIndex = 0;
            // 
            // touchPanelNetwork
            // 
            // Left column vertically: the logo and button take y 0 to 64, this panel y 64 to 574,
            // ButtonAddNetwork y 574 to 634, and panelTriangles starts at y 636.
            this.touchPanelNetwork.AutoScroll = true;
            // AutoScroll makes the panel show a scrollbar once its children extend past the 252 x
            // 510 area, so any number of network entries stays reachable.
            this.touchPanelNetwork.Location = new System.Drawing.Point(0, 64);
            this.touchPanelNetwork.Name = "touchPanelNetwork";
            // 252 px is the width of the whole left column: the logo, this panel, the add button
            // and panelTriangles all use it.
            this.touchPanelNetwork.Size = new System.Drawing.Size(252, 510);
            this.touchPanelNetwork.TabIndex = 128;
            // 
            // ButtonAddNetwork
            // 
            this.ButtonAddNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            // A white border on a blue face, repeated by FlatAppearance.BorderColor so the
            // flat-style border is white as well.
            this.ButtonAddNetwork.BorderColor = System.Drawing.Color.White;
            this.ButtonAddNetwork.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ButtonAddNetwork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.ButtonAddNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The 36 pt font makes the single "+" character fill most of the 60-pixel-high button.
            this.ButtonAddNetwork.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonAddNetwork.ForeColor = System.Drawing.Color.White;
            // Below touchPanelNetwork, not in it, so no favourite scrolls under it.
            this.ButtonAddNetwork.Location = new System.Drawing.Point(0, 574);
            this.ButtonAddNetwork.Name = "ButtonAddNetwork";
            this.ButtonAddNetwork.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.ButtonAddNetwork.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.ButtonAddNetwork.PressedForeColor = System.Drawing.Color.White;
            // The button's 60-pixel height ends at y 634, leaving a 2-pixel gap before
            // panelTriangles at y 636.
            this.ButtonAddNetwork.Size = new System.Drawing.Size(252, 60);
            this.ButtonAddNetwork.TabIndex = 132;
            this.ButtonAddNetwork.Text = "+";
            this.ButtonAddNetwork.UseMnemonic = false;
            this.ButtonAddNetwork.UseVisualStyleBackColor = false;
            // Clicking "+" runs ButtonAddNetwork_Click. Note the capital B in both the field and
            // the handler names.
            this.ButtonAddNetwork.Click += new System.EventHandler(this.ButtonAddNetwork_Click);
            // 
            // timerNetworkPing
            // 
            this.timerNetworkPing.Interval = 1000;
            // 1000 ms means one Tick per second, but only once the timer is enabled or started.
            // Nothing in this method starts it.
            this.timerNetworkPing.Tick += new System.EventHandler(this.timerNetworkPing_Tick);
        }

        /// <summary>
        /// Method to setup the icons at the top of the network 
        /// </summary>
        private void InitialiseHeaderComponents()
        {
            // The two icon buttons and labelPrinter are added before labelCurrentPrinter, so they
            // are in front of it, even though labelCurrentPrinter covers the whole 1006 x 64
            // header.
            this.panelTopTitle.Controls.Add(this.buttonShowSettings);
            this.panelTopTitle.Controls.Add(this.buttonLock);
            this.panelTopTitle.Controls.Add(this.labelPrinter);
            // Added last, labelCurrentPrinter is at the back of the header, and anything it would
            // draw under the buttons at x 868 to 1002 is hidden by them.
            this.panelTopTitle.Controls.Add(this.labelCurrentPrinter);
            // Horizontal layout: the left column spans x 0 to 252 and panelSpacer covers x 253 to
            // 257. This header starts at 257 and is 1006 wide, so it ends at 1263, the last column
            // of the 1264-pixel client area. Widening any of the three pushes this panel past the
            // form edge.
            this.panelTopTitle.Location = new System.Drawing.Point(257, 0);
            this.panelTopTitle.Name = "panelTopTitle";
            // The header is 64 px high, the same height as the logo and the icon buttons, so the
            // top strip of the window is one 64-pixel row.
            this.panelTopTitle.Size = new System.Drawing.Size(1006, 64);
            this.panelTopTitle.TabIndex = 132;
            // 
            // buttonShowSettings
            // 
            this.buttonShowSettings.ImageDefault = global::TortaVan.Properties.Resources.settings;
            // The button draws ImageDefault normally and ImagePressed while pressed. Both images
            // come from the project resources, not from the resx resource manager used for the
            // other images.
            this.buttonShowSettings.ImagePressed = global::TortaVan.Properties.Resources.settings_pressed;
            // The two 64-pixel icon buttons sit at x 868 and x 938 with a 6-pixel gap. The lock
            // button ends at x 1002, inside the 1006-pixel header.
            this.buttonShowSettings.Location = new System.Drawing.Point(868, 0);
            this.buttonShowSettings.Name = "buttonShowSettings";
            // 64 x 64 fills the full header height at the top edge (y 0).
            this.buttonShowSettings.Size = new System.Drawing.Size(64, 64);
            this.buttonShowSettings.TabIndex = 101;
            // The settings button only raises buttonShowSettings_Click; switching to the settings
            // pages is left to that handler.
            this.buttonShowSettings.Click += new System.EventHandler(this.buttonShowSettings_Click);
            // 
            // buttonLock
            // 
            this.buttonLock.ImageDefault = global::TortaVan.Properties.Resources.lockred;
            // The default lock image is lockred, and the pressed state uses lock_pressed.
            this.buttonLock.ImagePressed = global::TortaVan.Properties.Resources.lock_pressed;
            this.buttonLock.Location = new System.Drawing.Point(938, 0);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(64, 64);
            // TabIndex comes from MaximumNetworkedPrinters rather than a literal, so changing that
            // constant also changes this button's place in the header's tab order.
            this.buttonLock.TabIndex = MaximumNetworkedPrinters;
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // 
            // labelCurrentPrinter
            // 
            this.labelCurrentPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            // 27.75 pt is the largest font in this method, so the current printer name is the most
            // prominent text on the window.
            this.labelCurrentPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentPrinter.ForeColor = System.Drawing.Color.White;
            this.labelCurrentPrinter.Location = new System.Drawing.Point(0, 0);
            this.labelCurrentPrinter.Name = "labelCurrentPrinter";
            // The label covers the entire header (0, 0, 1006 x 64), so its blue background is what
            // the header shows.
            this.labelCurrentPrinter.Size = new System.Drawing.Size(1006, 64);
            this.labelCurrentPrinter.TabIndex = 0;
            // MiddleCenter places the text around x 503. Text long enough to reach x 868 runs
            // under the icon buttons, which sit in front of it.
            this.labelCurrentPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Method to setup the bottom triangular status icons.
        /// </summary>
        private void InitialiseTriangleStatusComponents(System.ComponentModel.ComponentResourceManager resources)
        {
            // The status block uses the same light blue as the header labels.
            this.panelTriangles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            // Add order sets the z-order: controls added first sit in front. The three count
            // labels are added before the three triangle pictures, so the numbers draw over the
            // images (labels at y 63, pictures spanning y 19 to 99). Adding the pictures first
            // would hide the counts.
            this.panelTriangles.Controls.Add(this.labelErrorPrinters);
            // The labels are added in error, warning, offline order, but their x positions put
            // offline at the left and error at the right.
            this.panelTriangles.Controls.Add(this.labelWarningPrinters);
            this.panelTriangles.Controls.Add(this.labelOffLinePrinters);
            this.panelTriangles.Controls.Add(this.pictureBoxOffline);
            this.panelTriangles.Controls.Add(this.pictureBoxWarning);
            // pictureBoxError is added last, so it is the backmost control in panelTriangles.
            this.panelTriangles.Controls.Add(this.pictureBoxError);
            // The three status columns are 80 px wide at x 5, 86 and 168. Each count label shares
            // its x with the triangle above it, so moving a picture means moving its label too.
            this.panelTriangles.Location = new System.Drawing.Point(0, 636);
            // The panel spans y 636 to 762 and x 0 to 252, directly below the add-network button
            // in the left column.
            this.panelTriangles.Name = "panelTriangles";
            this.panelTriangles.Size = new System.Drawing.Size(252, 126);
            this.panelTriangles.TabIndex = 133;
            // 
            // labelErrorPrinters
            // 
            this.labelErrorPrinters.BackColor = System.Drawing.Color.Transparent;
            // With a Transparent BackColor, WinForms paints the parent panel's colour behind the
            // label, not the triangle image. The 80 x 25 box therefore shows panel blue over part
            // of the picture, with the number on top.
            this.labelErrorPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorPrinters.ForeColor = System.Drawing.Color.White;
            // The error count sits in the right-hand column at x 168, under pictureBoxError.
            this.labelErrorPrinters.Location = new System.Drawing.Point(168, 63);
            this.labelErrorPrinters.Name = "labelErrorPrinters";
            this.labelErrorPrinters.Size = new System.Drawing.Size(80, 25);
            this.labelErrorPrinters.TabIndex = 3;
            // Counts start at "0" until code outside this method writes real values.
            this.labelErrorPrinters.Text = "0";
            // Centring inside an 80-pixel label places the number under the middle of its 80-pixel
            // triangle.
            this.labelErrorPrinters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWarningPrinters
            // 
            this.labelWarningPrinters.BackColor = System.Drawing.Color.Transparent;
            // Same font and transparency as the error count, so all three counts look alike.
            this.labelWarningPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarningPrinters.ForeColor = System.Drawing.Color.White;
            // The warning count is in the middle column at x 86, matching pictureBoxWarning.
            this.labelWarningPrinters.Location = new System.Drawing.Point(86, 63);
            this.labelWarningPrinters.Name = "labelWarningPrinters";
            this.labelWarningPrinters.Size = new System.Drawing.Size(80, 25);
            this.labelWarningPrinters.TabIndex = 2;
            this.labelWarningPrinters.Text = "0";
            this.labelWarningPrinters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOffLinePrinters
            // 
            this.labelOffLinePrinters.BackColor = System.Drawing.Color.Transparent;
            this.labelOffLinePrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffLinePrinters.ForeColor = System.Drawing.Color.White;
            // The offline count is in the left column at x 5, matching pictureBoxOffline.
            this.labelOffLinePrinters.Location = new System.Drawing.Point(5, 63);
            this.labelOffLinePrinters.Name = "labelOffLinePrinters";
            this.labelOffLinePrinters.Size = new System.Drawing.Size(80, 25);
            this.labelOffLinePrinters.TabIndex = 1;
            this.labelOffLinePrinters.Text = "0";
            // All three counts use MiddleCenter alignment, so each number centres under its own
            // triangle no matter how many digits it has.
            this.labelOffLinePrinters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxOffline
            // 
            this.pictureBoxOffline.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOffline.Image")));
            // ResourceManager.GetObject returns null when the key is missing, so a renamed resx
            // entry leaves this picture blank without throwing.
            this.pictureBoxOffline.Location = new System.Drawing.Point(5, 19);
            this.pictureBoxOffline.Name = "pictureBoxOffline";
            // 80 x 80 is the size of each triangle. The columns at x 5, 86 and 168 leave 1- or
            // 2-pixel gaps between them.
            this.pictureBoxOffline.Size = new System.Drawing.Size(80, 80);
            this.pictureBoxOffline.TabIndex = 4;
            // TabStop false keeps the Tab key from stopping on a picture that cannot take input.
            this.pictureBoxOffline.TabStop = false;
            // 
            // pictureBoxWarning
            // 
            this.pictureBoxWarning.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWarning.Image")));
            // Middle column at x 86, spanning x 86 to 166.
            this.pictureBoxWarning.Location = new System.Drawing.Point(86, 19);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new System.Drawing.Size(80, 80);
            this.pictureBoxWarning.TabIndex = 5;
            this.pictureBoxWarning.TabStop = false;
            // 
            // pictureBoxError
            // 
            this.pictureBoxError.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxError.Image")));
            // Right column at x 168. It ends at x 248, 4 px inside the 252-pixel panel width.
            this.pictureBoxError.Location = new System.Drawing.Point(168, 19);
            this.pictureBoxError.Name = "pictureBoxError";
            this.pictureBoxError.Size = new System.Drawing.Size(80, 80);
            this.pictureBoxError.TabIndex = 6;
            // Like the other two triangles, this picture has TabStop off and only shows an image.
            this.pictureBoxError.TabStop = false;
        }

        /// <summary>
        /// Method to create the spacer image section.
        /// </summary>
        private void InitialiseSpacerImageComponents()
        {
            // BackColor gives the strip its orange fill. ForeColor is set to the same orange, but
            // a panel with no text does not draw it.
            this.panelSpacer.BackColor = System.Drawing.Color.Orange;
            this.panelSpacer.ForeColor = System.Drawing.Color.Orange;
            this.panelSpacer.Location = new System.Drawing.Point(253, 0);
            // The spacer is a plain panel with no children and no handlers; it only draws a
            // coloured vertical line.
            this.panelSpacer.Name = "panelSpacer";
            // This strip is 5 px wide at x 253, filling the gap between the left column (ends at
            // 252) and panelTopTitle (starts at 257).
            this.panelSpacer.Size = new System.Drawing.Size(5, 772);
            // Although it has a TabIndex, a panel with no focusable children never takes focus.
            this.panelSpacer.TabIndex = 134;
        }

        /// <summary>
        /// Method to create the icons to fill the network panel
        /// </summary>
        private void InitialiseNetworkIconComponents(System.ComponentModel.ComponentResourceManager resources)
        {
            // 
            // imageListNetwork
            // 
            this.imageListNetwork.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNetwork.ImageStream")));
            // Setting TransparentColor to Color.Transparent means no opaque colour is treated as
            // see-through; any transparency comes from the images' own alpha.
            this.imageListNetwork.TransparentColor = System.Drawing.Color.Transparent;
            // The key names label images already held in the stream by position: index 0 is the
            // folder icon and index 1 is the file icon. The three network image lists keep the
            // same 0 = folder, 1 = file layout, so code that picks images by index works for any
            // of them.
            this.imageListNetwork.Images.SetKeyName(0, "NetworkFolder.png");
            // SetKeyName only names an image that already exists. If the stream held fewer images
            // than the index, this call would throw instead of adding an image.
            this.imageListNetwork.Images.SetKeyName(1, "File.png");
            // 
            // imageListNetworkFont
            // 
            this.imageListNetworkFont.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNetworkFont.ImageStream")));
            this.imageListNetworkFont.TransparentColor = System.Drawing.Color.Transparent;
            // The font list uses the same two indices with names ending in Font.
            this.imageListNetworkFont.Images.SetKeyName(0, "NetworkFolderFont.png");
            this.imageListNetworkFont.Images.SetKeyName(1, "FileFont.png");
            // 
            // imageListNetworkGraphic
            // 
            this.imageListNetworkGraphic.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNetworkGraphic.ImageStream")));
            this.imageListNetworkGraphic.TransparentColor = System.Drawing.Color.Transparent;
            // The graphic list follows the same pattern, with names ending in Graphic.
            this.imageListNetworkGraphic.Images.SetKeyName(0, "NetworkFolderGraphic.png");
            this.imageListNetworkGraphic.Images.SetKeyName(1, "FileGraphic.png");
        }

        /// <summary>
        /// Method to complete the graphics setup for the remainder of the program
        /// </summary>
        private void InitialiseGraphicComponents(System.ComponentModel.ComponentResourceManager resources)
        {
            // 
            // buttonNiceLabel
            // 
            this.buttonNiceLabel.Image = ((System.Drawing.Image)(resources.GetObject("buttonNiceLabel.Image")));
            // This button takes the same 0,0 / 252 x 64 rectangle as pictureBoxLogo.
            // InitializeComponentPart6 adds buttonNiceLabel to the form before pictureBoxLogo, so
            // the button is in front and takes the clicks. Swapping that add order would leave the
            // logo covering the button.
            this.buttonNiceLabel.Location = new System.Drawing.Point(0, 0);
            this.buttonNiceLabel.Name = "buttonNiceLabel";
            this.buttonNiceLabel.Size = new System.Drawing.Size(252, 64);
            // TabIndex 136 is higher than the other left-column controls, so this button comes
            // late in the form's tab order.
            this.buttonNiceLabel.TabIndex = 136;
            this.buttonNiceLabel.UseVisualStyleBackColor = false;
            // Because this button is in front of the logo, every click on the top-left 252 x 64
            // area goes to buttonNiceLabel_Click.
            this.buttonNiceLabel.Click += new System.EventHandler(this.buttonNiceLabel_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            // The logo occupies the same rectangle as the button in front of it, so it shows only
            // where that button does not paint over it.
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(252, 64);
            // StretchImage scales the logo to exactly 252 x 64 without keeping its aspect ratio.
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 130;
            // With TabStop off, the logo is skipped by the Tab key.
            this.pictureBoxLogo.TabStop = false;
        }

        /// <summary>
        /// Method to setup the database timer for running databases
        /// </summary>
        private void InitialiseDatabaseTimerComponents()
        {
            // 
            // timerRunDatabase
            // 
            this.timerRunDatabase.Interval = 1000;
            // The Tick of timerRunDatabase runs timerAutomate_Tick, so search for that name, not
            // one based on the timer's name.
            this.timerRunDatabase.Tick += new System.EventHandler(this.timerAutomate_Tick);
        }

        /// <summary>
        /// Method to setup the component patterns for changing the label lengths and types
        /// </summary>
        private void InitialiseLabelAlignmentComponents()
        {
            // Ticks every 2000 ms once started, so label parameter changes are handled at most
            // once per 2 seconds. The timer is not started here.
            this.timerAlterLabelParameters.Interval = 2000;
            // timerAlterLabelParameters_Tick runs on each 2000 ms tick for as long as the timer
            // stays running.
            this.timerAlterLabelParameters.Tick += new System.EventHandler(this.timerAlterLabelParameters_Tick);
        }


        #region Setup and Components for the Settings Level Log Directory


        /// <summary>
        /// Method to complete setup of the log directories within the settings page
        /// </summary>
        private void InitialiseLogSettingsComponents()
        {
            // The Select button uses the same blue face with a white border as Save and the
            // add-network button.
            this.buttonSelectLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSelectLog.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSelectLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSelectLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectLog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectLog.ForeColor = System.Drawing.Color.White;
            // The log row reads left to right: caption at x 13, text box at 137 to 497, "..." at
            // 503 to 523, then Select at 532 to 642.
            this.buttonSelectLog.Location = new System.Drawing.Point(532, 247);
            this.buttonSelectLog.Name = "buttonSelectLog";
            this.buttonSelectLog.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.buttonSelectLog.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), MaximumNetworkedPrinters, ((int)(((byte)(255)))));
            this.buttonSelectLog.PressedForeColor = System.Drawing.Color.White;
            // At 110 x 28 this button is smaller than the 140 x 40 Save button and matches the
            // "..." button's 28-pixel height.
            this.buttonSelectLog.Size = new System.Drawing.Size(110, 28);
            this.buttonSelectLog.TabIndex = 254;
            this.buttonSelectLog.Text = "Select";
            this.buttonSelectLog.UseMnemonic = false;
            this.buttonSelectLog.UseVisualStyleBackColor = false;
            // Select and "..." are wired to different handlers, buttonSelectLog_Click and
            // buttonOpenLog_Click.
            this.buttonSelectLog.Click += new System.EventHandler(this.buttonSelectLog_Click);
            // 
            // buttonOpenLog
            // 
            this.buttonOpenLog.Location = new System.Drawing.Point(503, 247);
            // The "..." button keeps the standard system look (no FlatStyle or custom colours),
            // unlike its neighbour Select.
            this.buttonOpenLog.Name = "buttonOpenLog";
            this.buttonOpenLog.Size = new System.Drawing.Size(20, 28);
            this.buttonOpenLog.TabIndex = 253;
            // The button is only 20 px wide, just enough for the three dots.
            this.buttonOpenLog.Text = "...";
            this.buttonOpenLog.UseVisualStyleBackColor = true;
            this.buttonOpenLog.Click += new System.EventHandler(this.buttonOpenLog_Click);
            // 
            // labelLogDirectory
            // 
            this.labelLogDirectory.AutoSize = true;
            // The row is centred vertically on y 261: the caption covers 253 to 269, the box 250
            // to 272, and both buttons 247 to 275.
            this.labelLogDirectory.Location = new System.Drawing.Point(13, 253);
            this.labelLogDirectory.Name = "labelLogDirectory";
            this.labelLogDirectory.Size = new System.Drawing.Size(31, 16);
            this.labelLogDirectory.TabIndex = 252;
            // The caption text is short enough that AutoSize keeps it well left of the text box at
            // x 137.
            this.labelLogDirectory.Text = "Log";
            // 
            // textBoxLogDirectory
            // 
            this.textBoxLogDirectory.Location = new System.Drawing.Point(137, 250);
            // The box is 360 px wide, the widest control on the log row, so long directory paths
            // stay mostly visible.
            this.textBoxLogDirectory.Name = "textBoxLogDirectory";
            this.textBoxLogDirectory.Size = new System.Drawing.Size(360, 22);
            this.textBoxLogDirectory.TabIndex = 251;
            // TextChanged fires on every keystroke and also when code assigns Text, including
            // while settings are being loaded.
            this.textBoxLogDirectory.TextChanged += new System.EventHandler(this.textBoxLogDirectory_TextChanged);
        }
        #endregion
        #endregion Settings Setup

        /// <summary>
        /// Method for the central display setup.  This setup allows 
        /// the main pages bo be initiated
        /// </summary>
        private void InitialiseCentreDisplays()
        {
            // ResumeLayout(false) re-enables layout without running it immediately. The deferred
            // layout happens at the form's own layout pass, so these calls must come after all
            // child properties are set, as they do in InitializeComponentPart6.
            this.tabControlFullInterface.ResumeLayout(false);
            // Each ResumeLayout(false) lowers that control's layout-suspend count without running
            // a layout, so the order of these calls does not change the result.
            this.tabPageInterface.ResumeLayout(false);
            this.tabControlCentrePages.ResumeLayout(false);
            this.tabPageLocal.ResumeLayout(false);
            this.tabPageUSB.ResumeLayout(false);
            this.tabPagePreview.ResumeLayout(false);
            this.panelPostview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPostview)).EndInit();
            this.tabPageFonts.ResumeLayout(false);
            this.tabPageLocalFont.ResumeLayout(false);
            this.tabPageUSBFont.ResumeLayout(false);
            this.tabPageLocalGraphic.ResumeLayout(false);
            this.tabPageUSBGraphic.ResumeLayout(false);
            this.tabPageRemoteGraphic.ResumeLayout(false);
            this.tabPageRemoteFont.ResumeLayout(false);
            this.tabPageRemoteLabel.ResumeLayout(false);
            // Touch panels are resumed here as well as tab pages, because each kind of container
            // had its own layout held off while its children were configured.
            this.touchPanelRemoteLabels.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.touchPanelRemoteFonts.ResumeLayout(false);
            this.touchPanelRemoteGraphics.ResumeLayout(false);
            this.touchPanelService2.ResumeLayout(false);
            this.touchPanelSettings.ResumeLayout(false);
            this.touchPanelStatus.ResumeLayout(false);
            this.touchPanelRemoteFileManagement.ResumeLayout(false);
            this.touchPanelFonts.ResumeLayout(false);
            this.touchPanelFile.ResumeLayout(false);
            this.touchPanelFileManagement.ResumeLayout(false);
            this.touchPanelGraphics.ResumeLayout(false);
            this.touchPanelLabels.ResumeLayout(false);
            // None of the containers resumed here is followed by PerformLayout. Their first layout
            // comes from the form's own pass.
            this.touchPanelService.ResumeLayout(false);
        }

        /// <summary>
        /// Method to initialise the settings part of the program
        /// </summary>
        private void InitialiseSettingsComponents()
        {
            // Containers whose children use AutoSize get PerformLayout after ResumeLayout(false),
            // which forces one layout pass so those labels and checkboxes are measured.
            // tabPageManagement gets only ResumeLayout because its one child,
            // touchPanelManagement, has a fixed size.
            this.tabPageSetup.ResumeLayout(false);
            // PerformLayout right after ResumeLayout(false) runs one layout immediately, so
            // AutoSize children of tabPageSetup get measured now instead of later.
            this.tabPageSetup.PerformLayout();
            this.tabControlSettingsPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            // tabPage6 is resumed and laid out before panelSecurityLevels. The panel's own
            // PerformLayout below then sizes its AutoSize labels and checkboxes.
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panelSecurityLevels.ResumeLayout(false);
            // After this call, label1, label2, label3 and the five permission checkboxes inside
            // the panel have their measured sizes.
            this.panelSecurityLevels.PerformLayout();
            // This is the last settings container resumed. The form's own ResumeLayout(false) in
            // InitializeComponentPart6 follows after InitialiseTouchNetworks.
            this.tabPageManagement.ResumeLayout(false);
        }

        /// <summary>
        /// Method to initialise the network panel 
        /// </summary>
        private void InitialiseTouchNetworks()
        {
            // panelTopTitle gets PerformLayout because labelPrinter inside it is AutoSize. The
            // other panels here hold only fixed-size children.
            this.touchPanelNetwork.ResumeLayout(false);
            // The header must be resumed before its PerformLayout, because a layout pass is
            // skipped while a control's layout is still suspended.
            this.panelTopTitle.ResumeLayout(false);
            this.panelTopTitle.PerformLayout();
            // panelTriangles holds only fixed-size labels and pictures, so ResumeLayout(false)
            // with no PerformLayout is enough here.
            this.panelTriangles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOffline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
        }
    }
}
