using System;
using System.Drawing;
using System.Windows.Forms;
using TortaVan.Properties;

namespace EvraVex.PictureToolbar
{
    /// <summary>
    /// Main menu strip: four picture entries stacked top to bottom, Explorer (0), Settings (1),
    /// Service (2) and Status (3), each an equal share of the height. Pressing an entry selects it
    /// before MouseUp is raised, so a MouseUp handler reads the new SelectedIndex. The selected
    /// entry is drawn on white with its blue picture, the others on the strip's colour with their
    /// white pictures, and all of them grey while the strip is disabled.
    /// </summary>
    public class PictureToolBar : Control
    {
        private static readonly string[] captions = { "Explorer", "Settings", "Service", "Status" };
        private readonly Image[,] pictures;
        private int _SelectedIndex = -1;

        public PictureToolBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(0, 100, 255);
            ForeColor = Color.White;
            Font = new Font("Arial", 12F, FontStyle.Regular);
            // Columns: normal, selected, disabled.
            pictures = new Image[,]
            {
                { Resources.printer_white, Resources.printer_blue, Resources.printer_grey },
                { Resources.settings_white, Resources.settings_blue, Resources.settings_grey },
                { Resources.service_white, Resources.service_blue, Resources.service_grey },
                { Resources.status_white, Resources.status_blue, Resources.status_grey }
            };
        }

        /// <summary>
        /// Index of the highlighted entry, -1 for none. Values outside the entries are ignored.
        /// </summary>
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                if (value >= -1 && value < captions.Length)
                {
                    _SelectedIndex = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Entry under a point of the client area, -1 outside them.
        /// </summary>
        private int IndexAt(Point p)
        {
            if (!ClientRectangle.Contains(p))
                return -1;
            return Math.Min(captions.Length - 1, p.Y * captions.Length / Math.Max(1, Height));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            int index = IndexAt(e.Location);
            if (e.Button == MouseButtons.Left && index >= 0)
                SelectedIndex = index;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int itemHeight = Height / captions.Length;
            int textHeight = Font.Height + 4;
            for (int i = 0; i < captions.Length; i++)
            {
                Rectangle item = new Rectangle(0, i * itemHeight, Width, itemHeight);
                int look = !Enabled ? 2 : (i == _SelectedIndex ? 1 : 0);
                Color text = !Enabled ? Color.Gray : (i == _SelectedIndex ? BackColor : ForeColor);
                if (i == _SelectedIndex)
                {
                    g.FillRectangle(Brushes.White, item);
                }
                int side = Math.Max(1, Math.Min(item.Width - 8, item.Height - textHeight - 8));
                g.DrawImage(pictures[i, look], new Rectangle((item.Width - side) / 2, item.Top + 4, side, side));
                TextRenderer.DrawText(g, captions[i], Font, new Rectangle(0, item.Bottom - textHeight - 2, Width, textHeight), text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
