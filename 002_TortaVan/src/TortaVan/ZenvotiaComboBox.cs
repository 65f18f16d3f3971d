/*
 * Gives a CustomComboBox fixed dimensions: 400 wide, button height, 200-wide select button,
 * 60-pixel items, 30-wide scroll bar and a 370-high drop-down.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaComboBox : CustomComboBoxPreview.Custom_Controls.CustomComboBox
    {
        public ZenvotiaComboBox()
            : base()
        {
            this.Width = 400;
            this.Height = ZenvotiaButton.DEFAULT_HEIGHT;
            SelectButtonWidth = 200;
            this.ForeColor = Color.White;
            ItemHeight = 60;
            ScrollBarWidth = 30;
            DropDownHeight = 370;
        }
    }
}
