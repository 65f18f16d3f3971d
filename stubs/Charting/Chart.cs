// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart, the WinForms chart control
// that Mono does not implement. Only the members FormProfile uses: it draws the series it is given
// as lines or areas on a plotting area with axes, grids, legend and titles, zooms a range
// dragged with the mouse, hit-tests the plotting area and saves itself as an image.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] BrightPalette =
        {
            Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal,
            Color.Yellow, Color.Gray, Color.Aqua, Color.Navy, Color.Black, Color.Red
        };

        // Mouse selection in progress: the area and the start point, or null.
        private ChartArea selectArea;
        private Point selectStart;
        private Point selectEnd;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        /// <summary>
        /// BorderSkin, BackImageWrapMode and DataSource are only stored here: no border skin or
        /// back image is drawn, and nothing is bound from DataSource. The real chart draws the skin
        /// and can bind data from the source.
        /// </summary>
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        /// <summary>
        /// Palette is never read. A series without its own colour always takes one from the fixed
        /// list above, chosen by its place in Series. The real chart takes default colours from the
        /// palette that is set.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public object DataSource { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Saves through File.Create, which MONO_IOMAP maps for the program's Windows-style path.
        /// </summary>
        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Stream imageStream = File.Create(imageFileName))
            {
                SaveImage(imageStream, format);
            }
        }

        /// <summary>
        /// The format argument is ignored and BMP is always written, while the real chart writes
        /// the format that is asked for.
        /// </summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            SaveImage(imageStream, ImageFormat.Bmp);
        }

        private void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    Render(g);
                }
                bitmap.Save(imageStream, format);
            }
        }

        /// <summary>
        /// One result per requested element type; Nothing where the point is not on it.
        /// </summary>
        public HitTestResult[] HitTest(int x, int y, bool ignoreTransparent, params ChartElementType[] requestedElement)
        {
            // ignoreTransparent is not read here; in the real chart it decides whether transparent
            // elements can be hit.
            List<HitTestResult> results = new List<HitTestResult>();
            foreach (ChartElementType type in requestedElement)
            {
                HitTestResult result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
                ChartArea area = AreaAt(new Point(x, y));
                if (type == ChartElementType.PlottingArea && area != null)
                {
                    result.ChartElementType = ChartElementType.PlottingArea;
                    result.ChartArea = area;
                }
                results.Add(result);
            }
            return results.ToArray();
        }

        private ChartArea AreaAt(Point point)
        {
            return ChartAreas.FirstOrDefault(a => a.PlotRectangle.Contains(point));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics);
            if (selectArea != null)
            {
                using (Brush brush = new SolidBrush(Color.FromArgb(80, Color.SteelBlue)))
                {
                    e.Graphics.FillRectangle(brush, SelectionRectangle());
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ChartArea area = AreaAt(e.Location);
            // Only a selection drag is handled. IsUserEnabled shows no cursor line, and the
            // selection never snaps to Cursor.Interval; the real chart does both.
            if (e.Button == MouseButtons.Left && area != null && (area.CursorX.IsUserSelectionEnabled || area.CursorY.IsUserSelectionEnabled))
            {
                selectArea = area;
                selectStart = selectEnd = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selectArea != null)
            {
                selectEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// A drag over the plotting area zooms each zoomable axis whose selection is enabled.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            ChartArea area = selectArea;
            selectArea = null;
            if (area != null)
            {
                // Each drag replaces the view, with no zoom history and no scroll bar, so
                // ZoomReset is the only way back to the whole axis. The real chart keeps earlier
                // views and shows a scroll bar on a zoomed axis.
                if (area.CursorX.IsUserSelectionEnabled && area.AxisX.ScaleView.Zoomable && Math.Abs(e.X - selectStart.X) > 3)
                {
                    area.AxisX.ScaleView.Zoom(area.AxisX.PixelPositionToValue(selectStart.X), area.AxisX.PixelPositionToValue(e.X));
                }
                if (area.CursorY.IsUserSelectionEnabled && area.AxisY.ScaleView.Zoomable && Math.Abs(e.Y - selectStart.Y) > 3)
                {
                    area.AxisY.ScaleView.Zoom(area.AxisY.PixelPositionToValue(selectStart.Y), area.AxisY.PixelPositionToValue(e.Y));
                    area.AxisY2.ScaleView.Zoom(area.AxisY2.PixelPositionToValue(selectStart.Y), area.AxisY2.PixelPositionToValue(e.Y));
                }
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        private Rectangle SelectionRectangle()
        {
            RectangleF plot = selectArea.PlotRectangle;
            float left = Math.Min(selectStart.X, selectEnd.X), right = Math.Max(selectStart.X, selectEnd.X);
            float top = Math.Min(selectStart.Y, selectEnd.Y), bottom = Math.Max(selectStart.Y, selectEnd.Y);
            if (!selectArea.CursorY.IsUserSelectionEnabled)
            {
                top = plot.Top;
                bottom = plot.Bottom;
            }
            if (!selectArea.CursorX.IsUserSelectionEnabled)
            {
                left = plot.Left;
                right = plot.Right;
            }
            return Rectangle.Round(RectangleF.FromLTRB(left, top, right, bottom));
        }

        private Color SeriesColor(Series series)
        {
            return series.Color.IsEmpty ? BrightPalette[Series.IndexOf(series) % BrightPalette.Length] : series.Color;
        }

        private void Render(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF bounds = new RectangleF(0, 0, Width, Height);
            using (Brush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }

            foreach (Title title in Titles.Where(t => t.Text.Length > 0))
            {
                SizeF size = g.MeasureString(title.Text, title.Font);
                g.DrawString(title.Text, title.Font, Brushes.Black, (bounds.Width - size.Width) / 2, bounds.Top + 4);
                bounds = RectangleF.FromLTRB(bounds.Left, bounds.Top + size.Height + 8, bounds.Right, bounds.Bottom);
            }

            foreach (Legend legend in Legends.Where(l => l.Enabled))
            {
                bounds = DrawLegend(g, legend, bounds);
            }

            foreach (ChartArea area in ChartAreas)
            {
                RectangleF areaBounds = bounds;
                if (area.Position != null)
                {
                    areaBounds = new RectangleF(Width * area.Position.X / 100, Height * area.Position.Y / 100,
                        Width * area.Position.Width / 100, Height * area.Position.Height / 100);
                }
                DrawArea(g, area, areaBounds);
            }
        }

        /// <summary>
        /// Draws the legend's entries along the bottom and returns what is left for the areas.
        /// </summary>
        private RectangleF DrawLegend(Graphics g, Legend legend, RectangleF bounds)
        {
            List<Series> entries = Series.Where(s => s.Enabled && s.Legend == legend.Name).ToList();
            if (entries.Count == 0)
            {
                return bounds;
            }
            float height = legend.Font.GetHeight(g) + 8;
            RectangleF box = new RectangleF(bounds.Left, bounds.Bottom - height, bounds.Width, height);
            if (!legend.BackColor.IsEmpty)
            {
                using (Brush back = new SolidBrush(legend.BackColor))
                {
                    g.FillRectangle(back, box);
                }
            }
            float x = box.Left + 10;
            foreach (Series series in entries)
            {
                string text = series.LegendText.Length > 0 ? series.LegendText : series.Name;
                using (Brush swatch = new SolidBrush(SeriesColor(series)))
                {
                    g.FillRectangle(swatch, x, box.Top + height / 2 - 4, 16, 8);
                }
                g.DrawString(text, legend.Font, Brushes.Black, x + 20, box.Top + 4);
                x += 40 + g.MeasureString(text, legend.Font).Width;
            }
            return RectangleF.FromLTRB(bounds.Left, bounds.Top, bounds.Right, box.Top);
        }

        private void DrawArea(Graphics g, ChartArea area, RectangleF bounds)
        {
            List<Series> series = Series.Where(s => s.Enabled && s.ChartArea == area.Name).ToList();
            List<Series> primary = series.Where(s => s.YAxisType == AxisType.Primary).ToList();
            List<Series> secondary = series.Where(s => s.YAxisType == AxisType.Secondary).ToList();
            bool showY = area.AxisY.Enabled == AxisEnabled.Auto && (primary.Count > 0 || secondary.Count == 0);
            bool showY2 = area.AxisY2.Enabled == AxisEnabled.Auto && secondary.Count > 0;

            Font font = Font;
            float labelHeight = font.GetHeight(g);
            float left = bounds.Left + 8 + (showY ? 50 + (area.AxisY.Title.Length > 0 ? labelHeight + 4 : 0) : 0);
            float right = bounds.Right - 12 - (showY2 ? 50 + (area.AxisY2.Title.Length > 0 ? labelHeight + 4 : 0) : 0);
            float bottom = bounds.Bottom - 8 - labelHeight - (area.AxisX.Title.Length > 0 ? area.AxisX.TitleFont.GetHeight(g) + 4 : 0);
            RectangleF plot = RectangleF.FromLTRB(left, bounds.Top + 8, Math.Max(right, left + 1), Math.Max(bottom, bounds.Top + 9));
            area.PlotRectangle = plot;

            if (!area.BackColor.IsEmpty)
            {
                using (Brush back = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(back, plot);
                }
            }

            Scale(area.AxisX, series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.XValue), plot.Left, plot.Right);
            Scale(area.AxisY, primary.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.YValue), plot.Bottom, plot.Top);
            Scale(area.AxisY2, secondary.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.YValue), plot.Bottom, plot.Top);

            DrawAxis(g, area.AxisX, plot, true, font);
            if (showY)
            {
                DrawAxis(g, area.AxisY, plot, true, font);
            }
            if (showY2)
            {
                DrawAxis(g, area.AxisY2, plot, false, font);
            }

            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (Series s in series)
            {
                DrawSeries(g, s, area.AxisX, s.YAxisType == AxisType.Primary ? area.AxisY : area.AxisY2);
            }
            g.Restore(state);
        }

        /// <summary>
        /// Sets the range shown on an axis: the zoomed view, else the set limits, else the data
        /// widened to whole steps.
        /// </summary>
        private static void Scale(Axis axis, IEnumerable<double> values, float pixelStart, float pixelEnd)
        {
            double min = axis.SetMinimum, max = axis.SetMaximum;
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                double dataMin = 0, dataMax = 1;
                if (values.Any())
                {
                    dataMin = values.Min();
                    dataMax = values.Max();
                }
                if (dataMin == dataMax)
                {
                    dataMin -= 1;
                    dataMax += 1;
                }
                double step = NiceStep((dataMax - dataMin) / 8);
                if (double.IsNaN(min))
                {
                    min = Math.Floor(dataMin / step) * step;
                }
                if (double.IsNaN(max))
                {
                    max = Math.Ceiling(dataMax / step) * step;
                }
                if (max <= min)
                {
                    max = min + step;
                }
            }
            if (axis.ScaleView.IsZoomed)
            {
                min = axis.ScaleView.ViewMinimum;
                max = axis.ScaleView.ViewMaximum;
            }
            axis.ShownMinimum = min;
            axis.ShownMaximum = max;
            axis.PixelStart = pixelStart;
            axis.PixelEnd = pixelEnd;
        }

        private static double NiceStep(double rough)
        {
            if (rough <= 0 || double.IsNaN(rough) || double.IsInfinity(rough))
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double fraction = rough / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        private static DashStyle Dash(ChartDashStyle style)
        {
            return style == ChartDashStyle.Dot ? DashStyle.Dot : style == ChartDashStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
        }

        /// <summary>
        /// Grid lines, axis line, labels and title of one axis; near puts a Y axis on the left.
        /// </summary>
        private static void DrawAxis(Graphics g, Axis axis, RectangleF plot, bool near, Font font)
        {
            double span = axis.ShownMaximum - axis.ShownMinimum;
            double labelStep = axis.Interval > 0 && span / axis.Interval <= 200 ? axis.Interval : NiceStep(span / 8);
            DrawGrid(g, axis, axis.MinorGrid, plot, span);
            DrawGrid(g, axis, axis.MajorGrid, plot, span, labelStep);

            // MajorTickMark and MinorTickMark are never read, so no tick marks are drawn, while
            // the real chart draws major tick marks by default.
            using (Pen pen = new Pen(axis.LineColor) { DashStyle = Dash(axis.LineDashStyle) })
            using (Brush labelBrush = new SolidBrush(axis.LabelStyle.ForeColor))
            using (Brush titleBrush = new SolidBrush(axis.TitleForeColor))
            {
                if (!axis.Vertical)
                {
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                }
                else
                {
                    g.DrawLine(pen, near ? plot.Left : plot.Right, plot.Top, near ? plot.Left : plot.Right, plot.Bottom);
                }
                for (double value = Math.Ceiling(axis.ShownMinimum / labelStep) * labelStep; value <= axis.ShownMaximum + labelStep / 1000; value += labelStep)
                {
                    string text = Math.Round(value, 10).ToString(axis.LabelStyle.Format, CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(text, font);
                    float pixel = axis.ValueToPixel(value);
                    if (!axis.Vertical)
                    {
                        g.DrawString(text, font, labelBrush, pixel - size.Width / 2, plot.Bottom + 2);
                    }
                    else
                    {
                        g.DrawString(text, font, labelBrush, near ? plot.Left - size.Width - 3 : plot.Right + 3, pixel - size.Height / 2);
                    }
                }
                if (axis.Title.Length > 0)
                {
                    SizeF size = g.MeasureString(axis.Title, axis.TitleFont);
                    if (!axis.Vertical)
                    {
                        g.DrawString(axis.Title, axis.TitleFont, titleBrush, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + font.GetHeight(g) + 4);
                    }
                    else
                    {
                        GraphicsState state = g.Save();
                        g.TranslateTransform(near ? plot.Left - 50 - size.Height : plot.Right + 50 + size.Height, plot.Top + (plot.Height + size.Width) / 2);
                        g.RotateTransform(near ? -90 : 90);
                        g.DrawString(axis.Title, axis.TitleFont, titleBrush, near ? 0 : -size.Width, near ? 0 : -size.Height);
                        g.Restore(state);
                    }
                }
            }
        }

        private static void DrawGrid(Graphics g, Axis axis, Grid grid, RectangleF plot, double span, double defaultInterval = 0)
        {
            double interval = grid.Interval > 0 ? grid.Interval : defaultInterval;
            if (!grid.Enabled || interval <= 0 || span / interval > 500)
            {
                return;
            }
            using (Pen pen = new Pen(grid.LineColor) { DashStyle = Dash(grid.LineDashStyle) })
            {
                for (double value = Math.Ceiling(axis.ShownMinimum / interval) * interval; value <= axis.ShownMaximum; value += interval)
                {
                    float pixel = axis.ValueToPixel(value);
                    if (!axis.Vertical)
                    {
                        g.DrawLine(pen, pixel, plot.Top, pixel, plot.Bottom);
                    }
                    else
                    {
                        g.DrawLine(pen, plot.Left, pixel, plot.Right, pixel);
                    }
                }
            }
        }

        /// <summary>
        /// Joins the points in order, breaking at empty points; a point with its own colour colours
        /// the segment leading to it. Markers and labels are drawn over the line.
        /// </summary>
        private void DrawSeries(Graphics g, Series series, Axis axisX, Axis axisY)
        {
            Color seriesColor = SeriesColor(series);
            List<PointF> run = new List<PointF>();
            Color runColor = seriesColor;
            float baseline = axisY.ValueToPixel(Math.Max(axisY.ShownMinimum, Math.Min(0, axisY.ShownMaximum)));

            void Flush()
            {
                if (run.Count > 1)
                {
                    if (series.ChartType == SeriesChartType.Area)
                    {
                        using (Brush fill = new SolidBrush(Color.FromArgb(160, runColor)))
                        {
                            List<PointF> polygon = new List<PointF>(run);
                            polygon.Add(new PointF(run[run.Count - 1].X, baseline));
                            polygon.Add(new PointF(run[0].X, baseline));
                            g.FillPolygon(fill, polygon.ToArray());
                        }
                    }
                    using (Pen pen = new Pen(runColor, series.BorderWidth) { DashStyle = Dash(series.BorderDashStyle) })
                    {
                        g.DrawLines(pen, run.ToArray());
                    }
                }
            }

            foreach (DataPoint point in series.Points)
            {
                if (point.IsEmpty)
                {
                    Flush();
                    run.Clear();
                    continue;
                }
                PointF pixel = new PointF(axisX.ValueToPixel(point.XValue), axisY.ValueToPixel(point.YValue));
                Color color = point.Color.IsEmpty ? seriesColor : point.Color;
                if (color != runColor && run.Count > 0)
                {
                    PointF last = run[run.Count - 1];
                    Flush();
                    run.Clear();
                    run.Add(last);
                }
                runColor = color;
                run.Add(pixel);
            }
            Flush();

            foreach (DataPoint point in series.Points.Where(p => !p.IsEmpty && (p.MarkerStyle != MarkerStyle.None || p.Label.Length > 0)))
            {
                PointF pixel = new PointF(axisX.ValueToPixel(point.XValue), axisY.ValueToPixel(point.YValue));
                float half = point.MarkerSize / 2F;
                using (Pen marker = new Pen(point.MarkerColor.IsEmpty ? seriesColor : point.MarkerColor))
                {
                    if (point.MarkerStyle == MarkerStyle.Cross)
                    {
                        g.DrawLine(marker, pixel.X - half, pixel.Y, pixel.X + half, pixel.Y);
                        g.DrawLine(marker, pixel.X, pixel.Y - half, pixel.X, pixel.Y + half);
                    }
                }
                if (point.Label.Length > 0)
                {
                    g.DrawString(point.Label, Font, Brushes.Black, pixel.X + half + 2, pixel.Y - Font.GetHeight(g) - half);
                }
            }
        }
    }
}
