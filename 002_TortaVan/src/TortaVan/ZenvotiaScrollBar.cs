/*
 * Subclass of CustomScrollBar that adds nothing; its constructor only calls base.
 */
using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaScrollBar : CustomComboBoxPreview.Custom_Controls.CustomScrollBar
    {
        public ZenvotiaScrollBar()
            : base()
        {

        }
    }
}
