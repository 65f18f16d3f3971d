using System;

namespace CustomComboBoxPreview.Custom_Controls.Models
{
    /// <summary>
    /// Carries the index of the item picked in the drop-down list, or -1 when Cancel was pressed.
    /// </summary>
    public class ItemSelectedEventArgs : EventArgs
    {
        public ItemSelectedEventArgs(int selectedItemIndex)
        {
            SelectedItemIndex = selectedItemIndex;
        }

        /// <summary>
        /// Index of the chosen item, -1 for Cancel.
        /// </summary>
        public int SelectedItemIndex { get; private set; }
    }
}
