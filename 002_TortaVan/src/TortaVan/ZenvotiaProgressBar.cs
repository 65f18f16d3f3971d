using System.Windows.Forms;
using CustomComboBoxPreview;
using EvraVex.PlusMinus;
using CustomComboBoxPreview.Custom_Controls;

namespace TortaVan
{
    /// <summary>
    /// A standard ProgressBar in block style, sized to match ZenvotiaButton.
    /// </summary>
    public class ZenvotiaProgressBar : System.Windows.Forms.ProgressBar
    {
        public ZenvotiaProgressBar()
            : base()
        {
            this.Width = 200;
            this.Height = ZenvotiaButton.DEFAULT_HEIGHT;
            this.Style = ProgressBarStyle.Blocks;
        }
    }
}
