using System;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// FormDesign's design surface: the label being designed, its selected field, and the field
    /// changes FormLabelTree makes through it.
    /// </summary>
    public class DesignCanvas : Panel
    {
        public LabelDesign Label;
        /// <summary>
        /// Index into Label.Fields; -1 when no field is selected.
        /// </summary>
        public int SelectedIndex = -1;

        /// <summary>
        /// Raised when a field is selected, so the field tree can follow.
        /// </summary>
        public event EventHandler ImageSelected;

        public DesignCanvas(LabelDesign label)
        {
            Label = label;
            BackColor = System.Drawing.Color.White;
        }

        public void OnImageSelectedEvent(EventArgs e)
        {
            if (ImageSelected != null)
                ImageSelected(this, e);
        }

        /// <summary>
        /// Pushes an undo record of the selected field onto the label's undo stack.
        /// </summary>
        public void StoreUndo(UndoType type)
        {
            UndoShape undo = new UndoShape();
            if (SelectedIndex >= 0 && SelectedIndex < Label.Fields.Count)
                undo.Field = Label.Fields[SelectedIndex];
            undo.StackPos = Label.Undo.Count;
            undo.TypeUndo = type;
            Label.Undo.Push(undo);
        }

        public void DeleteImage(int index)
        {
            Label.Fields.RemoveAt(index);
        }

        public void AddImage(LabelShape shape, int index)
        {
            Label.Fields.Insert(index, shape);
        }
    }
}
