/*
 * Builds a closed GraphicsPath from four quarter arcs, one per corner, which the two public
 * methods draw or fill and then dispose. GraphicsPath joins consecutive arcs with straight lines,
 * and CloseFigure adds the last side, so the straight edges need no separate lines.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TortaVan
{
    /// <summary>
    /// Rounded rectangles for the label shapes. A radius of 0 or less gives square corners, and a
    /// radius above half the shorter side is cut down to it.
    /// </summary>
    public static class ShapeDrawing
    {
        public static void DrawRoundedRectangle(Graphics g, Pen pen, Rectangle bounds, int radius)
        {
            using (GraphicsPath path = RoundedRectangle(bounds, radius))
            {
                g.DrawPath(pen, path);
            }
        }

        public static void FillRoundedRectangle(Graphics g, Brush brush, Rectangle bounds, int radius)
        {
            using (GraphicsPath path = RoundedRectangle(bounds, radius))
            {
                g.FillPath(brush, path);
            }
        }

        private static GraphicsPath RoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            // The diameter is twice the radius, capped at the shorter side. For example, radius 30
            // on a 100×40 rectangle gives min(60, 40) = 40, so the short ends become full half
            // circles.
            int diameter = System.Math.Min(radius * 2, System.Math.Min(bounds.Width, bounds.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            Rectangle arc = new Rectangle(bounds.Location, new Size(diameter, diameter));
            // The arcs run clockwise from the top-left corner, starting at 180°. One square arc
            // box is moved to each corner in turn, so only one coordinate changes between steps.
            path.AddArc(arc, 180, 90);
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
