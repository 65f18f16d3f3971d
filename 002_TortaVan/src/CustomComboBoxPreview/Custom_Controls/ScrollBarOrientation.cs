/*
 * Names the two axes a custom scroll bar can lie along.
 */
namespace CustomComboBoxPreview.Custom_Controls
{
    public enum ScrollBarOrientation {
        Vertical,
        Horizontal,
    }
}
