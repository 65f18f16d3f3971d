/*
 * Styles an EvraVex PressedButton at 200 by DEFAULT_HEIGHT, white text on Defs.ButtonNormalColor
 * with a matching border.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaButton : EvraVex.PressedButton.PressedButton
    {
        /// <summary>
        /// Other controls here read this for their height; changes affect only controls built
        /// afterwards.
        /// </summary>
        public static int DEFAULT_HEIGHT = 58;
        public ZenvotiaButton()
            : base()
        {
            this.Width = 200;
            this.Height = ZenvotiaButton.DEFAULT_HEIGHT;
            BackColor = Defs.ButtonNormalColor;
            ForeColor = Color.White;
            BorderColor = Defs.ButtonNormalColor;
        }
    }
}
