using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvraVex.PressedButton
{
    /// <summary>
    /// Touch button. Its border is drawn in BorderColor; while the left mouse button holds it
    /// down it is painted in PressedBackColor, PressedForeColor and PressedBorderColor, and on
    /// release it goes back to its own BackColor, ForeColor and BorderColor. The colour
    /// properties themselves never change while it is held.
    /// </summary>
    public class PressedButton : Button
    {
        private Color _BorderColor = Color.White;
        private Color _PressedBackColor = Color.FromArgb(176, 224, 230);
        private Color _PressedBorderColor = Color.FromArgb(0, 191, 255);
        private Color _PressedForeColor = Color.White;

        /// <summary>
        /// True between the left mouse button going down on the button and coming up again.
        /// </summary>
        private bool held;

        public PressedButton()
            : base()
        {
            FlatAppearance.BorderColor = _BorderColor;
        }

        /// <summary>
        /// Border colour when not pressed. Flat buttons draw it through FlatAppearance.
        /// </summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = value;
                FlatAppearance.BorderColor = value;
                Invalidate();
            }
        }

        public Color PressedBackColor
        {
            get { return _PressedBackColor; }
            set { _PressedBackColor = value; Invalidate(); }
        }

        public Color PressedBorderColor
        {
            get { return _PressedBorderColor; }
            set { _PressedBorderColor = value; Invalidate(); }
        }

        public Color PressedForeColor
        {
            get { return _PressedForeColor; }
            set { _PressedForeColor = value; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                SetHeld(true);
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// The normal look comes back before Click is raised, so a handler that opens a dialog
        /// leaves the button drawn as released.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                SetHeld(false);
            }
            base.OnMouseUp(mevent);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            SetHeld(false);
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            SetHeld(false);
            base.OnEnabledChanged(e);
        }

        private void SetHeld(bool value)
        {
            if (held != value)
            {
                held = value;
                Invalidate();
                Update();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (!held)
            {
                base.OnPaint(pevent);
                return;
            }
            Graphics g = pevent.Graphics;
            Rectangle r = ClientRectangle;
            using (SolidBrush back = new SolidBrush(_PressedBackColor))
            {
                g.FillRectangle(back, r);
            }
            if (BackgroundImage != null)
            {
                if (BackgroundImageLayout == ImageLayout.Stretch)
                    g.DrawImage(BackgroundImage, r);
                else
                    g.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
            }
            if (Image != null)
            {
                g.DrawImage(Image, (r.Width - Image.Width) / 2, (r.Height - Image.Height) / 2, Image.Width, Image.Height);
            }
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if (((int)TextAlign & 0x111) != 0)
                flags = (flags & ~TextFormatFlags.HorizontalCenter) | TextFormatFlags.Left;
            else if (((int)TextAlign & 0x444) != 0)
                flags = (flags & ~TextFormatFlags.HorizontalCenter) | TextFormatFlags.Right;
            TextRenderer.DrawText(g, Text, Font, r, _PressedForeColor, flags);
            using (Pen border = new Pen(_PressedBorderColor, 2))
            {
                g.DrawRectangle(border, 1, 1, r.Width - 2, r.Height - 2);
            }
        }
    }
}
