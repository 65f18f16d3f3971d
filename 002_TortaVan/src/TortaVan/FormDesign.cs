using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The label designer. The statics carry the database link and the values the XML pages
    /// create fields from; they exist from the start, as Settings decrypts the passwords through
    /// databaseLink. The screen: a row of buttons that add fields and variables (each asks for its
    /// values on an XML popup), the label drawn by Design1, and FormLabelTree as the field editor.
    /// </summary>
    public class FormDesign : Form
    {
        public static DatabaseConnection databaseLink = new DatabaseConnection();
        /// <summary>
        /// Values of the "#FIELD_TEXT#n" controls of the XML pages, slot n-1; never null.
        /// </summary>
        public static string[] CreateText = Enumerable.Repeat(string.Empty, 20).ToArray();
        public static string CreateName = string.Empty;
        /// <summary>
        /// Font chosen for the field being created.
        /// </summary>
        public static string CreateType = string.Empty;

        /// <summary>
        /// Size of a new text field, kept within the label's font limits.
        /// </summary>
        private const int NewFontSize = 30;
        /// <summary>
        /// Pad character of a text variable's start value (the Parser's VariableChar).
        /// </summary>
        private const char PadChar = '\v';

        public DesignCanvas Design1;
        public FormLabelTree LabelTree;
        /// <summary>
        /// The file the label was opened from or last saved to; null for a new label.
        /// </summary>
        public string LabelPath;
        private FlowLayoutPanel panelTools;
        private Panel panelLabel;

        public FormDesign()
        {
            Design1 = new DesignCanvas(NewLabel());
            InitializeComponent();
            FillTree();
        }

        /// <summary>
        /// A label for the connected head model; a label size of 0 (not set) leaves the model's
        /// own limit.
        /// </summary>
        private LabelDesign NewLabel()
        {
            int size = FormMain.Form.TheSettings.LabelDesignSize;
            return new LabelDesign(FormMain.HeadModel, this, size > 0 ? size : int.MaxValue);
        }

        private void InitializeComponent()
        {
            panelTools = new FlowLayoutPanel();
            panelLabel = new Panel();
            LabelTree = new FormLabelTree();
            SuspendLayout();

            panelTools.Dock = DockStyle.Top;
            panelTools.Height = 104;
            panelTools.BackColor = Color.White;
            AddToolButton("Text", "DesignText.xml", string.Empty);
            AddToolButton("Text variable", "DesignVariableText.xml", "#VARIABLE_CREATE_TEXT#");
            AddToolButton("Date", "DesignDate.xml", "#VARIABLE_CREATE_DATE#");
            AddToolButton("Time", "DesignTime.xml", "#VARIABLE_CREATE_TIME#");
            AddToolButton("Counter", "DesignCounter.xml", "#VARIABLE_CREATE_COUNTER#");
            AddToolButton("Shift code", "DesignShiftCode.xml", "#VARIABLE_CREATE_SHIFTCODE#");
            AddToolButton("ID", "DesignID.xml", "#VARIABLE_CREATE_ID#");
            AddToolButton("Shared counter", "DesignSharedCounter.xml", "#VARIABLE_CREATE_SHARED_COUNTER#");
            AddToolButton("Database", "DesignDatabase.xml", "#VARIABLE_CREATE_DATABASE#");
            AddToolButton("Text field", "DesignTextField.xml", "#VARIABLE_TEXT_FIELD#");
            AddToolButton("Barcode field", "DesignBarcodeField.xml", "#VARIABLE_BARCODE_FIELD#");
            AddToolButton("Variables", "DesignVariables.xml", null);
            AddToolButton("Delete", null, null).Click += buttonDelete_Click;
            AddToolButton("Undo", null, null).Click += buttonUndo_Click;
            AddToolButton("Open", null, null).Click += buttonOpen_Click;
            AddToolButton("Save", null, null).Click += buttonSave_Click;
            AddToolButton("Close", null, null).Click += buttonClose_Click;

            panelLabel.Dock = DockStyle.Fill;
            panelLabel.AutoScroll = true;
            panelLabel.BackColor = Color.LightGray;
            Design1.Location = new Point(10, 10);
            panelLabel.Controls.Add(Design1);

            LabelTree.theDesign = this;
            LabelTree.TopLevel = false;
            LabelTree.FormBorderStyle = FormBorderStyle.None;
            LabelTree.Dock = DockStyle.Right;
            Design1.ImageSelected += LabelTree.SelectTreeItemEvent;
            Design1.LabelChanged += Design1_LabelChanged;

            // Docking runs from the last control added: the buttons take the top, the tree the
            // right, the label the rest.
            Controls.Add(panelLabel);
            Controls.Add(LabelTree);
            Controls.Add(panelTools);
            LabelTree.Show();

            ClientSize = new Size(1264, 753);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Label design";
            FormClosed += FormDesign_FormClosed;
            ResumeLayout(false);
        }

        /// <summary>
        /// A button of the top row. With a popup file it asks for the new field's values there and,
        /// on OK, runs the action that creates it (plain text has none of its own).
        /// </summary>
        private ZenvotiaButton AddToolButton(string text, string popupFile, string action)
        {
            ZenvotiaButton theButton = new ZenvotiaButton();
            theButton.Text = text;
            theButton.Name = "buttonDesign" + text.Replace(" ", string.Empty);
            theButton.Size = new Size(120, 44);
            if (popupFile != null)
            {
                theButton.Tag = new string[] { popupFile, action };
                theButton.Click += buttonCreate_Click;
            }
            panelTools.Controls.Add(theButton);
            return theButton;
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            string[] create = (string[])((Control)sender).Tag;
            ClearCreateValues();
            if (FormMain.Form.ShowXMLPopup(create[0], MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (create[1] == null)
                    return;
                if (create[1].Length == 0)
                    AddText(CreateText[0]);
                else
                    FormMain.Form.TheActions.Perform(create[1], string.Empty, (Control)sender);
            }
        }

        /// <summary>
        /// Empties the values the popups fill, so each new field starts from blank ones.
        /// </summary>
        public static void ClearCreateValues()
        {
            CreateName = string.Empty;
            CreateType = string.Empty;
            for (int i = 0; i < CreateText.Length; i++)
                CreateText[i] = string.Empty;
            if (FormMain.Form != null)
                FormMain.Form.SelectedVariables = new List<LabelShape>();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (Design1.SelectedIndex >= 0)
            {
                Design1.StoreUndo(UndoType.Remove);
                Design1.DeleteImage(Design1.SelectedIndex);
                Design1.Refresh();
            }
        }

        private void buttonUndo_Click(object sender, EventArgs e)
        {
            Design1.Undo();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = FormMain.Form.TheSettings.LabelsDirectory;
                dialog.Filter = "*" + Defs.LabelExtension(FormMain.HeadModel) + "|*" + Defs.LabelExtension(FormMain.HeadModel);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenLabel(dialog.FileName);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string name = LabelPath;
            if (name == null)
            {
                using (FormKeyboard keyboard = new FormKeyboard(FormMain.Form.TheSettings.KeyboardLanguage, (int)Defs.KeyType.Text, FormMain.Form.TheSettings.KeyboardFont, false))
                {
                    if (keyboard.ShowDialogText(string.Empty) != DialogResult.OK || keyboard.textBoxUserEntry.Text.Trim().Length == 0)
                        return;
                    name = keyboard.textBoxUserEntry.Text.Trim();
                }
            }
            if (!SaveLabel(name))
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[17], name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormDesign_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FormMain.Form.CurrentFormDesign == this)
                FormMain.Form.CurrentFormDesign = null;
        }

        private void Design1_LabelChanged(object sender, EventArgs e)
        {
            FillTree();
        }

        /// <summary>
        /// Opens a label file in the designer; false when it does not exist or cannot be read.
        /// </summary>
        public bool OpenLabel(string fileName)
        {
            LabelDesign label = NewLabel();
            if (!label.LoadLabel(fileName))
                return false;
            LabelPath = fileName;
            Design1.SetLabel(label);
            FillTree();
            Text = "Label design - " + label.LabelTitle;
            return true;
        }

        /// <summary>
        /// Saves the label: a bare name goes into the labels folder with the head model's
        /// extension, a path (the file it came from) is written again.
        /// </summary>
        public bool SaveLabel(string name)
        {
            string fileName = name;
            if (Path.GetFileName(name) == name)
                fileName = Path.Combine(FormMain.Form.TheSettings.LabelsDirectory, name + Defs.LabelExtension(FormMain.HeadModel));
            if (!Design1.Label.SaveLabel(fileName, Path.GetFileNameWithoutExtension(fileName.Replace('\\', Path.DirectorySeparatorChar)), true))
                return false;
            LabelPath = fileName;
            Text = "Label design - " + Design1.Label.LabelTitle;
            return true;
        }

        /// <summary>
        /// True when no field of the label already has this name.
        /// </summary>
        public bool VariableNameNotDuplicate(string name)
        {
            return Design1.Label.FindVariableShape(name) == null;
        }

        /// <summary>
        /// The variables chosen on the XML variable page, as "@VARIABLE@name" entries each ended
        /// by the escape character.
        /// </summary>
        public string GenerateVariableAutocodes()
        {
            string autocodes = string.Empty;
            if (FormMain.Form.SelectedVariables == null)
                return autocodes;
            foreach (LabelShape shape in FormMain.Form.SelectedVariables)
                autocodes += "@VARIABLE@" + shape.Name + Autocode.escapeChar;
            return autocodes;
        }

        /// <summary>
        /// Plain text in a PC font, printed from its bitmap; lines become a multi-line text.
        /// </summary>
        public void AddText(string text)
        {
            if (!String.IsNullOrEmpty(text))
                AddField(NewText(LabelDesign.ConvertToMultiLine(text)));
        }

        /// <summary>
        /// Text variable. CreateText: 1 prompt, 2 start value, 3 length (at least the start
        /// value's). The start value is padded to the length, which the operator may fill.
        /// </summary>
        public void VarTextClick()
        {
            int length = Math.Max(Number(CreateText[2], 0), Math.Max(CreateText[1].Length, 1));
            AddVariable("@VARIABLE_TEXT@" + CreateText[0] + Autocode.escapeChar + CreateText[1].PadRight(length, PadChar));
        }

        /// <summary>
        /// Date variable. CreateText: 1 date format, 2 days to add, 3 the question that asks for
        /// the days when the label is sent (without one the date is today's).
        /// </summary>
        public void VarDateClick()
        {
            string text = "@DATE_TIME@" + CreateText[0];
            if (CreateText[2].Length > 0)
            {
                text += "@ADVANCE_DAYS_USER@" + Number(CreateText[1], 0).ToString("0000") + Autocode.escapeChar
                    + "@ADVANCE_PROMPT@" + CreateText[2] + Autocode.escapeChar;
            }
            AddVariable(text);
        }

        /// <summary>
        /// Time variable. CreateText: 1 time format.
        /// </summary>
        public void VarTimeClick()
        {
            AddVariable("@DATE_TIME@" + CreateText[0]);
        }

        /// <summary>
        /// Counter variable. CreateText: 1 start value, 2 end value, 3 step, 4 repeat, 5 the
        /// question that asks for the value when the label is sent (without one it is not asked).
        /// </summary>
        public void VarCounterClick()
        {
            string start = Number(CreateText[0], 0).ToString();
            AddVariable("@COUNTER@" + Autocode.escapeChar + start.PadLeft(7, '0') + Autocode.escapeChar + Number(CreateText[1], 9999999)
                + Autocode.escapeChar + Number(CreateText[2], 1) + Autocode.escapeChar + Number(CreateText[3], 1)
                + Autocode.escapeChar + start + Autocode.escapeChar + CreateText[4]);
        }

        /// <summary>
        /// Shift code variable. CreateText: 1 the shift code the printer fills in.
        /// </summary>
        public void VarShiftCodeClick()
        {
            AddVariable("@DATE_TIME@" + CreateText[0]);
        }

        /// <summary>
        /// ID variable. CreateText: 1 the printer's ID code.
        /// </summary>
        public void VarIDClick()
        {
            AddVariable("@DATE_TIME@" + CreateText[0]);
        }

        /// <summary>
        /// A text field showing the chosen variables (FormMain.SelectedVariables) in the chosen
        /// font; the printer fills them in, so it prints in its own font of that name.
        /// </summary>
        public void VarTextFieldClick()
        {
            string text = GenerateVariableAutocodes();
            if (text.Length > 0)
            {
                LabelShape shape = NewText(text);
                shape.Internal = true;
                AddField(shape);
            }
        }

        /// <summary>
        /// A barcode of the chosen variables. CreateText: 2 barcode type (CODE128 when none).
        /// </summary>
        public void VarBarcodeFieldClick()
        {
            string text = GenerateVariableAutocodes();
            if (text.Length > 0)
            {
                LabelShape shape = new LabelShape(ShapeType.Barcode);
                shape.Internal = true;
                shape.Text = text;
                shape.BarType = CreateText[1].Length > 0 ? CreateText[1] : "CODE128";
                shape.FontName = FontName();
                shape.FontSize = Design1.Label.MinimumFontSize;
                shape.BarWidth = 2;
                shape.TextPosition = "BELOW";
                shape.Alignment = "LEFT";
                shape.SetW(Math.Min(40, LabelDesign.LabelWidth));
                shape.SetH(Math.Min(10, LabelDesign.LabelHeight));
                AddField(shape);
            }
        }

        /// <summary>
        /// Database variable. CreateText: 1 the column, or its place in the label's chosen columns
        /// (what the column list of the popup gives).
        /// </summary>
        public void VarDatabaseFieldClick()
        {
            string column = CreateText[0];
            int index;
            if (int.TryParse(column, out index) && index >= 0 && index < databaseLink.selectedFieldsList.Count)
                column = databaseLink.selectedFieldsList[index];
            AddVariable("@DATABASE@" + column);
        }

        /// <summary>
        /// The counter shared by all labels and printers (its values are set by #SHARED_COUNTER#).
        /// </summary>
        public void VarSharedCounterFieldClick()
        {
            AddVariable("@SHARED_COUNTER@");
        }

        /// <summary>
        /// Adds a variable named CreateName; a name that is empty or already in use is refused.
        /// </summary>
        private void AddVariable(string text)
        {
            CreateName = CreateName.Trim();
            if (CreateName.Length == 0 || !VariableNameNotDuplicate(CreateName))
            {
                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[53], CreateName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LabelShape shape = new LabelShape(ShapeType.Text);
            shape.Variable = true;
            shape.Name = CreateName;
            shape.Text = text;
            AddField(shape);
        }

        private LabelShape NewText(string text)
        {
            LabelShape shape = new LabelShape(ShapeType.Text);
            shape.Text = text;
            shape.FontName = FontName();
            shape.FontSize = Math.Min(Math.Max(NewFontSize, Design1.Label.MinimumFontSize), Design1.Label.MaximumFontSize);
            shape.Alignment = "LEFT";
            return shape;
        }

        private static string FontName()
        {
            return String.IsNullOrEmpty(CreateType) ? FormMain.Form.TheSettings.DefaultFieldFont : CreateType;
        }

        /// <summary>
        /// A new field goes on top, selected, with an undo that takes it away again.
        /// </summary>
        private void AddField(LabelShape shape)
        {
            Design1.AddImage(shape, Design1.Label.Fields.Count);
            Design1.SelectedIndex = Design1.Label.Fields.Count - 1;
            Design1.StoreUndo(UndoType.New);
            Design1.OnImageSelectedEvent(EventArgs.Empty);
            Design1.Refresh();
        }

        private static int Number(string text, int otherwise)
        {
            int value;
            return int.TryParse(text, out value) ? value : otherwise;
        }

        /// <summary>
        /// Lists the fields in the tree: "index: text" with the field's icon, and the rows that
        /// FormLabelTree edits on double-click.
        /// </summary>
        public void FillTree()
        {
            TreeView tree = LabelTree.treeViewLabelItems;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            LabelTree.lastNode = null;
            for (int i = 0; i < Design1.Label.Fields.Count; i++)
            {
                LabelShape shape = Design1.Label.Fields[i];
                TreeNode node = new TreeNode(i + ": " + (shape.Variable ? shape.Name : Autocode.DisplayText(shape.Text)));
                node.Tag = i;
                node.ImageIndex = node.SelectedImageIndex = TreeIcon(shape) + FormLabelTree.NumberTreeIconTypes;
                List<string> rows = new List<string>();
                if (shape.Variable)
                {
                    rows.Add("Name: " + shape.Name);
                    rows.Add("Value: " + Autocode.DisplayText(shape.Text));
                }
                else
                {
                    if (shape.Type == ShapeType.Text)
                    {
                        // Texts holding variables are made on the variable pages, not typed.
                        if (!shape.Text.Contains(Autocode.escapeChar))
                            rows.Add("Text: " + shape.Text);
                        rows.Add("Font: " + shape.FontName);
                        rows.Add("Size: " + shape.FontSize);
                        rows.Add("Bold: " + shape.Bold);
                        rows.Add("Italic: " + shape.Italic);
                        rows.Add("Underline: " + shape.Underline);
                        rows.Add("Line Spacing: " + (shape.LineSpacing + 30));
                    }
                    else if (shape.Type == ShapeType.Barcode)
                        rows.Add("Type: " + shape.BarType);
                    rows.Add("X: " + shape.GetX());
                    rows.Add("Y: " + shape.GetY());
                    if (shape.Type != ShapeType.Text)
                    {
                        rows.Add("Width: " + shape.GetW());
                        rows.Add("Height: " + shape.GetH());
                    }
                    if (shape.Type == ShapeType.Text || shape.Type == ShapeType.Barcode || shape.Type == ShapeType.Graphic)
                        rows.Add("Angle: " + shape.Rotation);
                }
                foreach (string row in rows)
                    node.Nodes.Add(new TreeNode(row, 0, 0));
                tree.Nodes.Add(node);
            }
            tree.EndUpdate();
            LabelTree.SelectTreeItemEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Icon 1 barcode, 2 counter, 3 date, 4 graphic, 5 text, 6 time, 7 variable, 8 shape.
        /// </summary>
        private static int TreeIcon(LabelShape shape)
        {
            if (shape.Type == ShapeType.Barcode)
                return 1;
            if (shape.Type == ShapeType.Graphic)
                return 4;
            if (shape.Type != ShapeType.Text)
                return 8;
            if (!shape.Variable)
                return 5;
            if (shape.Text.Contains("@COUNTER@"))
                return 2;
            if (shape.Text.Contains("@DATE_TIME@"))
                return 3;
            return 7;
        }
    }
}
