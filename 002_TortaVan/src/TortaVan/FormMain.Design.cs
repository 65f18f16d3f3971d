using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The label designer's side of the main window: opening FormDesign for a new or a saved
    /// label, and the variable panels of the designer's XML popups.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// The variables chosen for a text or barcode field (#VARIABLE_DESTINATION#).
        /// </summary>
        public ZenvotiaPanel VariablePanelDestination;
        /// <summary>
        /// The label's variables to choose from, edit or remove (#VARIABLE_LIST_*#).
        /// </summary>
        public ZenvotiaPanel VariablePanelSource;
        /// <summary>
        /// What the chosen variables show (#VARIABLE_PREVIEW#).
        /// </summary>
        public Label VariablePreviewDestination;
        public List<LabelShape> SelectedVariables;

        private void buttonCreateLabel_Click(object sender, EventArgs e)
        {
            ShowDesign(null);
        }

        /// <summary>
        /// Edit Label (buttonSelectLabel_Click, Tag 101): the label selected in the local labels
        /// list opens in the designer.
        /// </summary>
        public void EditSelectedLabel()
        {
            if (String.IsNullOrEmpty(localLabel.TheFile))
                return;
            // TheDir starts with the name of the root folder's tree node.
            string folder = localLabel.TheDir.Substring(new DirectoryInfo(localLabel.Root).Name.Length);
            ShowDesign(localLabel.Root.TrimEnd('\\', '/') + folder + localLabel.TheFile);
        }

        /// <summary>
        /// Opens the designer, with the label file when one is given.
        /// </summary>
        public void ShowDesign(string fileName)
        {
            if (CurrentFormDesign != null)
                CurrentFormDesign.Close();
            CurrentFormDesign = new FormDesign();
            if (fileName != null && !CurrentFormDesign.OpenLabel(fileName))
                ShowPopupMessage(LanguageString[4], fileName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            CurrentFormDesign.Show(this);
        }

        /// <summary>
        /// One button per variable of the list, stacked like DoUpdate.PopulateFieldListPanel; the
        /// button's Tag is the variable and buttonClick (if any) runs on its MouseUp.
        /// </summary>
        public void PopulateVariablePanel(EventHandler buttonClick, ZenvotiaPanel thePanel, List<LabelShape> theShapes)
        {
            if (thePanel == null || theShapes == null)
                return;
            thePanel.Controls.Clear();
            foreach (LabelShape shape in theShapes)
            {
                if (!shape.Variable)
                    continue;
                ZenvotiaButton theButton = new ZenvotiaButton();
                theButton.Text = shape.Name;
                theButton.Name = "buttonVariableList" + thePanel.Controls.Count;
                theButton.Left = 0;
                theButton.Width = thePanel.Width - SystemInformation.VerticalScrollBarWidth;
                theButton.Top = thePanel.Controls.Count * theButton.Height;
                theButton.Tag = shape;
                if (buttonClick != null)
                    theButton.MouseUp += new MouseEventHandler(buttonClick.Invoke);
                theButton.Font = new Font(TheSettings.CentralFont, TheSettings.CentralFontSize, FontStyle.Regular);
                thePanel.Controls.Add(theButton);
            }
        }

        /// <summary>
        /// The chosen variables are kept in CreateText[0] as their auto-codes, from where the
        /// page takes them again when it is loaded anew.
        /// </summary>
        private void ShowSelectedVariables()
        {
            FormDesign.CreateText[0] = CurrentFormDesign.GenerateVariableAutocodes();
            PopulateVariablePanel(new EventHandler(buttonPanelDeleteVariable_Click), VariablePanelDestination, SelectedVariables);
            if (VariablePreviewDestination != null)
                VariablePreviewDestination.Text = Autocode.DisplayText(FormDesign.CreateText[0]);
        }

        public void buttonPanelAddVariable_Click(object sender, EventArgs e)
        {
            if (SelectedVariables == null)
                SelectedVariables = new List<LabelShape>();
            SelectedVariables.Add((LabelShape)((Control)sender).Tag);
            ShowSelectedVariables();
        }

        public void buttonPanelDeleteVariable_Click(object sender, EventArgs e)
        {
            // A variable may be chosen twice, so the button's place says which one goes.
            int index = VariablePanelDestination.Controls.IndexOf((Control)sender);
            if (index >= 0 && index < SelectedVariables.Count)
                SelectedVariables.RemoveAt(index);
            ShowSelectedVariables();
        }

        /// <summary>
        /// Changes the variable's value: a text variable's start value (the room for it grows if
        /// needed) or a counter's current value.
        /// </summary>
        public void buttonPanelEditVariable_Click(object sender, EventArgs e)
        {
            LabelShape shape = (LabelShape)((Control)sender).Tag;
            string[] parts = shape.Text.Split(Autocode.escapeChar);
            if (parts.Length < 2 || !(parts[0].Contains("@VARIABLE_TEXT@") || parts[0].Contains("@COUNTER@")))
                return;
            using (FormKeyboard keyboard = new FormKeyboard(TheSettings.KeyboardLanguage, (int)Defs.KeyType.Text, TheSettings.KeyboardFont, false))
            {
                if (keyboard.ShowDialogText(Autocode.DisplayText(shape.Text)) != DialogResult.OK)
                    return;
                string value = keyboard.textBoxUserEntry.Text;
                int number;
                if (parts[0].Contains("@COUNTER@"))
                {
                    if (!int.TryParse(value, out number))
                        return;
                    parts[1] = number.ToString().PadLeft(7, '0');
                }
                else
                {
                    parts[1] = value.PadRight(parts[1].Length, '\v');
                }
            }
            int fieldIndex = CurrentFormDesign.Design1.Label.Fields.IndexOf(shape);
            CurrentFormDesign.Design1.SelectedIndex = fieldIndex;
            CurrentFormDesign.Design1.StoreUndo(UndoType.Partial);
            shape.Text = String.Join(Autocode.escapeChar.ToString(), parts);
            CurrentFormDesign.Design1.DeleteImage(fieldIndex);
            CurrentFormDesign.Design1.AddImage(shape, fieldIndex);
            CurrentFormDesign.Design1.Refresh();
        }

        /// <summary>
        /// Takes the variable out of the label (undo brings it back).
        /// </summary>
        public void buttonPanelRemoveVariable_Click(object sender, EventArgs e)
        {
            LabelShape shape = (LabelShape)((Control)sender).Tag;
            DesignCanvas design = CurrentFormDesign.Design1;
            design.SelectedIndex = design.Label.Fields.IndexOf(shape);
            design.StoreUndo(UndoType.Remove);
            design.DeleteImage(design.SelectedIndex);
            design.Refresh();
            PopulateVariablePanel(new EventHandler(buttonPanelRemoveVariable_Click), VariablePanelSource, design.Label.Fields);
        }
    }
}
