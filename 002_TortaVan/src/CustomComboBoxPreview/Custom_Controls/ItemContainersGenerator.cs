/*
 * Declares the handler signature for item-selected events that carry ItemSelectedEventArgs.
 */
namespace CustomComboBoxPreview.Custom_Controls
{
    public delegate void ItemSelectedEventHandler(object sender, Models.ItemSelectedEventArgs e);
}
