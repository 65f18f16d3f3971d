/*
 * Restyles ZenvotiaButton flat and borderless with white text, a background that stays put on
 * hover and turns PowderBlue while pressed.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaTextBox : ZenvotiaButton
    {
        public ZenvotiaTextBox()
            : base()
        {
            this.Width = 200;
            this.Height = ZenvotiaButton.DEFAULT_HEIGHT;
            // Chained assignment gives hover and normal backgrounds one colour, so hovering shows
            // no change.
            this.FlatAppearance.MouseOverBackColor = this.BackColor = Defs.ButtonNormalColor;
            this.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            this.FlatAppearance.BorderColor = this.ForeColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
        }
    }
}
