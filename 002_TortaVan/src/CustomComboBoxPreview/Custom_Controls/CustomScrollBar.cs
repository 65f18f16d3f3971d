using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComboBoxPreview.Custom_Controls
{
    /// <summary>
    /// Touch scroll bar for a scrolling panel. It lies over the panel's edge, hiding the panel's
    /// own thin bar, and scrolls the panel's AutoScrollPosition: dragging the thumb moves the
    /// content with it, pressing the track beside the thumb moves one page. It is visible only
    /// while the panel's content overflows.
    /// </summary>
    public class CustomScrollBar : UserControl
    {
        private Panel parentPanel;
        private bool autoHide = true;
        private ScrollBarOrientation _Orientation = ScrollBarOrientation.Vertical;
        /// <summary>
        /// Distance from the thumb's start to the point where it was grabbed, -1 when no drag.
        /// </summary>
        private int grab = -1;

        public CustomScrollBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Gainsboro;
            ForeColor = Color.FromArgb(0, 100, 255);
        }

        public ScrollBarOrientation Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; UpdateScrollBar(); }
        }

        private bool Vertical
        {
            get { return _Orientation == ScrollBarOrientation.Vertical; }
        }

        /// <summary>
        /// Binds the bar to the panel it scrolls; calling it again rebinds and rechecks the
        /// content. With autoHide the bar hides while everything fits. A bar that is not docked
        /// and shares the panel's parent is laid over the panel's right (or bottom) edge.
        /// </summary>
        public void SetParentPanelScrollProperties(Panel panel, bool autoHide = true)
        {
            if (parentPanel != null)
            {
                parentPanel.Layout -= ParentPanel_Changed;
                parentPanel.Resize -= ParentPanel_Changed;
                parentPanel.Move -= ParentPanel_Changed;
                parentPanel.Scroll -= ParentPanel_Scroll;
                parentPanel.MouseWheel -= ParentPanel_Scroll;
            }
            parentPanel = panel;
            this.autoHide = autoHide;
            parentPanel.AutoScroll = true;
            parentPanel.Layout += ParentPanel_Changed;
            parentPanel.Resize += ParentPanel_Changed;
            parentPanel.Move += ParentPanel_Changed;
            parentPanel.Scroll += ParentPanel_Scroll;
            parentPanel.MouseWheel += ParentPanel_Scroll;
            UpdateScrollBar();
        }

        public void SetParentFlowLayoutPanelScrollProperties(FlowLayoutPanel panel, bool autoHide)
        {
            SetParentPanelScrollProperties(panel, autoHide);
        }

        private void ParentPanel_Changed(object sender, EventArgs e)
        {
            UpdateScrollBar();
        }

        private void ParentPanel_Scroll(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Full length of the panel's content along the bar, measured from the unscrolled origin.
        /// </summary>
        private int ContentLength
        {
            get
            {
                int length = 0;
                foreach (Control c in parentPanel.Controls)
                {
                    if (c.Visible)
                        length = Math.Max(length, Vertical ? c.Bottom + c.Margin.Bottom : c.Right + c.Margin.Right);
                }
                return length + (Vertical ? parentPanel.Padding.Bottom - parentPanel.AutoScrollPosition.Y : parentPanel.Padding.Right - parentPanel.AutoScrollPosition.X);
            }
        }

        private int ViewLength
        {
            get { return Vertical ? parentPanel.ClientSize.Height : parentPanel.ClientSize.Width; }
        }

        private int Offset
        {
            get { return Vertical ? -parentPanel.AutoScrollPosition.Y : -parentPanel.AutoScrollPosition.X; }
            set
            {
                int offset = Math.Max(0, Math.Min(value, ContentLength - ViewLength));
                parentPanel.AutoScrollPosition = Vertical ? new Point(-parentPanel.AutoScrollPosition.X, offset) : new Point(offset, -parentPanel.AutoScrollPosition.Y);
                Invalidate();
                parentPanel.Update();
            }
        }

        private void UpdateScrollBar()
        {
            if (parentPanel == null)
                return;
            if (Dock == DockStyle.None && Parent != null && Parent == parentPanel.Parent)
            {
                Bounds = Vertical ? new Rectangle(parentPanel.Right - Width, parentPanel.Top, Width, parentPanel.Height)
                                  : new Rectangle(parentPanel.Left, parentPanel.Bottom - Height, parentPanel.Width, Height);
            }
            Visible = !autoHide || ContentLength > ViewLength;
            Invalidate();
        }

        /// <summary>
        /// Thumb start and length along the bar, in pixels.
        /// </summary>
        private void GetThumb(out int start, out int length)
        {
            int track = Vertical ? Height : Width;
            int content = Math.Max(ContentLength, ViewLength);
            length = Math.Max(Math.Min(track, 30), track * ViewLength / Math.Max(1, content));
            int range = content - ViewLength;
            start = range <= 0 ? 0 : (track - length) * Math.Min(Offset, range) / range;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (parentPanel == null)
                return;
            int start, length;
            GetThumb(out start, out length);
            Rectangle thumb = Vertical ? new Rectangle(2, start + 2, Width - 4, length - 4) : new Rectangle(start + 2, 2, length - 4, Height - 4);
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(brush, thumb);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (parentPanel == null || e.Button != MouseButtons.Left)
                return;
            int start, length;
            GetThumb(out start, out length);
            int at = Vertical ? e.Y : e.X;
            if (at < start)
                Offset -= ViewLength;
            else if (at >= start + length)
                Offset += ViewLength;
            else
                grab = at - start;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (parentPanel == null || grab < 0)
                return;
            int start, length;
            GetThumb(out start, out length);
            int free = (Vertical ? Height : Width) - length;
            if (free > 0)
                Offset = ((Vertical ? e.Y : e.X) - grab) * (ContentLength - ViewLength) / free;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            grab = -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (parentPanel != null)
                Offset -= e.Delta / 120 * ViewLength / 4;
        }
    }
}
