using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvraVex.ImageButton
{
    /// <summary>
    /// Borderless picture button: shows ImageDefault, and ImagePressed while the left mouse
    /// button holds it down. Click is raised as for any control.
    /// </summary>
    public class ImageButton : PictureBox
    {
        private Image _ImageDefault;
        private Image _ImagePressed;
        private bool held;

        public ImageButton()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.Transparent;
        }

        public Image ImageDefault
        {
            get { return _ImageDefault; }
            set
            {
                _ImageDefault = value;
                if (!held)
                    Image = value;
            }
        }

        /// <summary>
        /// Falls back to ImageDefault when not set.
        /// </summary>
        public Image ImagePressed
        {
            get { return _ImagePressed; }
            set
            {
                _ImagePressed = value;
                if (held)
                    Image = value;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                held = true;
                Image = _ImagePressed ?? _ImageDefault;
                Update();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                held = false;
                Image = _ImageDefault;
                Update();
            }
            base.OnMouseUp(e);
        }
    }
}
