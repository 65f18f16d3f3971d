/*
 * The constructor builds the controls and then fills the public grid from FormDesign.databaseLink,
 * so that link must hold a table before the form is created. The two buttons only set
 * DialogResult, which closes the form when it is shown with ShowDialog and tells the caller which
 * button was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Record picker for database printing: the table of FormDesign.databaseLink in a grid, one
    /// row chosen, OK or Cancel. The caller loads TablePopup.xml onto it, which gives the buttons
    /// their texts (EXIST ButtonOK, ButtonCancel) and may add a title.
    /// </summary>
    public class FormTable : Form
    {
        public DataGridView dataGridView1;
        private ZenvotiaButton buttonOK;
        private ZenvotiaButton buttonCancel;

        public FormTable()
        {
            InitializeComponent();
            FormDesign.databaseLink.LoadDatabaseIntoDataGridView(dataGridView1);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.buttonOK = new ZenvotiaButton();
            this.buttonCancel = new ZenvotiaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Location = new Point(12, 70);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(760, 420);
            this.dataGridView1.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(360, 510);
            this.buttonOK.Name = "ButtonOK";
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(572, 510);
            this.buttonCancel.Name = "ButtonCancel";
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // FormTable
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 588);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTable";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
