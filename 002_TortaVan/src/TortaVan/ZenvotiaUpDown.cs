/*
 * Sizes an EvraVex NumericPlusMinus like ZenvotiaButton and tints its background PowderBlue while
 * a mouse button is held, restoring the earlier colour on release.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomComboBoxPreview;
using EvraVex.PlusMinus;
using CustomComboBoxPreview.Custom_Controls;

namespace TortaVan
{
    public class ZenvotiaUpDown : EvraVex.PlusMinus.NumericPlusMinus
    {
        /// <summary>
        /// Colour to restore on MouseUp; overwritten on each press before the tint is applied.
        /// </summary>
        public Color ButtonColor;

        public ZenvotiaUpDown()
            : base()
        {
            this.Width = 200;
            this.Height = ZenvotiaButton.DEFAULT_HEIGHT;
            BorderStyle = BorderStyle.None;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDownHandler);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpHandler);
            this.Visible = true;
        }

        public void MouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ButtonColor = this.BackColor;
            this.BackColor = Color.PowderBlue;
        }
        /// <summary>
        /// Restores whatever MouseDownHandler saved in ButtonColor.
        /// </summary>
        public void MouseUpHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.BackColor = ButtonColor;
        }
    }
}
