// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (chart
// areas, axes, series, data points, legends, titles and their enums), which Mono does not
// implement. Only the members FormProfile uses; Chart.cs draws them.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }
    public enum AxisEnabled { Auto, False }
    public enum SeriesChartType { Line, Area }
    public enum MarkerStyle { None, Cross }
    public enum ChartImageFormat { Bmp }
    public enum ScrollBarButtonStyles { All }
    public enum ChartElementType { Nothing, PlottingArea }
    public enum ChartDashStyle { Solid, DashDotDot, Dot }
    public enum Docking { Bottom }
    public enum ChartColorPalette { Bright }
    public enum ChartValueType { Int32 }
    public enum ChartImageWrapMode { TileFlipX, TileFlipXY }
    public enum BorderSkinStyle { Emboss }

    /// <summary>
    /// An element that belongs to a chart once added; a change to it redraws that chart.
    /// </summary>
    public abstract class ChartElement
    {
        internal Chart Owner;

        protected void Changed()
        {
            Owner?.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>
    /// Elements by position or by name; an unknown name throws, as in the real chart.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the '" + typeof(T).Name + "Collection'.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            // Names are not checked here, so two elements may share one, and the name indexer then
            // returns the first. The real collection throws when a name is already taken.
            item.Owner = owner;
            if (item is ChartArea area)
            {
                area.Attach(owner);
            }
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    public class ElementPosition
    {
        public ElementPosition(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public float X { get; }
        public float Y { get; }
        public float Width { get; }
        public float Height { get; }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
        public Color BackColor { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = string.Empty;
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class AxisScrollBar
    {
        public ScrollBarButtonStyles ButtonStyle { get; set; }
    }

    /// <summary>
    /// The part of the axis in view after the user zooms; NaN means the whole axis.
    /// </summary>
    public class AxisScaleView : ChartElement
    {
        internal double ViewMinimum = double.NaN;
        internal double ViewMaximum = double.NaN;

        public bool Zoomable { get; set; } = true;
        public double SmallScrollMinSize { get; set; }
        internal bool IsZoomed => !double.IsNaN(ViewMinimum);

        internal void Zoom(double from, double to)
        {
            ViewMinimum = Math.Min(from, to);
            ViewMaximum = Math.Max(from, to);
            Changed();
        }

        public void ZoomReset()
        {
            ZoomReset(1);
        }

        /// <summary>
        /// numberOfViews is ignored and every zoom is undone at once. The real chart steps back
        /// that many views through its zoom history.
        /// </summary>
        public void ZoomReset(int numberOfViews)
        {
            ViewMinimum = ViewMaximum = double.NaN;
            Changed();
        }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
    }

    public class Axis : ChartElement
    {
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private AxisEnabled enabled = AxisEnabled.Auto;
        private string title = string.Empty;

        // Set by each drawing: the range shown and where it lies on screen.
        internal double ShownMinimum = double.NaN;
        internal double ShownMaximum = double.NaN;
        internal float PixelStart;
        internal float PixelEnd;

        internal Axis(bool vertical)
        {
            Vertical = vertical;
        }

        internal bool Vertical { get; }

        /// <summary>
        /// NaN scales the axis to the data; read back while automatic it gives the minimum last
        /// drawn.
        /// </summary>
        public double Minimum
        {
            get { return double.IsNaN(minimum) ? ShownMinimum : minimum; }
            set { minimum = value; Changed(); }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? ShownMaximum : maximum; }
            set { maximum = value; Changed(); }
        }

        internal double SetMinimum => minimum;
        internal double SetMaximum => maximum;

        /// <summary>
        /// Setting Interval, or any of the settable properties below, does not redraw the chart,
        /// unlike the setters above. The real chart redraws after such a change.
        /// </summary>
        public double Interval { get; set; }

        public AxisEnabled Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public string Title
        {
            get { return title; }
            set { title = value ?? string.Empty; Changed(); }
        }

        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        internal void Attach(Chart chart)
        {
            Owner = chart;
            ScaleView.Owner = chart;
        }

        /// <summary>
        /// The axis value at a pixel position of the last drawing.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            if (PixelEnd == PixelStart || double.IsNaN(ShownMinimum))
            {
                return double.NaN;
            }
            return ShownMinimum + (position - PixelStart) / (PixelEnd - PixelStart) * (ShownMaximum - ShownMinimum);
        }

        internal float ValueToPixel(double value)
        {
            double span = ShownMaximum - ShownMinimum;
            return (float)(PixelStart + (value - ShownMinimum) / (span == 0 ? 1 : span) * (PixelEnd - PixelStart));
        }
    }

    public class ChartArea : ChartNamedElement
    {
        private Color backColor = Color.Empty;

        internal RectangleF PlotRectangle;

        public Axis AxisX { get; } = new Axis(false);
        public Axis AxisX2 { get; } = new Axis(false);
        public Axis AxisY { get; } = new Axis(true);
        public Axis AxisY2 { get; } = new Axis(true);
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        /// <summary>
        /// Null places the area automatically.
        /// </summary>
        public ElementPosition Position { get; set; }
        public Color BackSecondaryColor { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        internal void Attach(Chart chart)
        {
            AxisX.Attach(chart);
            AxisY.Attach(chart);
            AxisY2.Attach(chart);
        }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
        public Docking Docking { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        /// <summary>
        /// IsTextAutoFit is not read, so legend text is never shrunk to fit, which the real chart
        /// does by default.
        /// </summary>
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        private string text = string.Empty;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        internal Series Series;

        public double XValue { get; set; }
        /// <summary>
        /// The real point holds its Y values in the public array YValues; here there is a single
        /// internal value that only the constructor sets.
        /// </summary>
        internal double YValue;
        /// <summary>
        /// Setting IsEmpty, Label or a marker property does not redraw the chart, while the real
        /// chart redraws; only Color below does.
        /// </summary>
        public bool IsEmpty { get; set; }
        public string Label { get; set; } = string.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;

        private Color color = Color.Empty;

        /// <summary>
        /// Empty draws the point in its series colour.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Series?.Owner?.Invalidate(); }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Adds a point and returns its index.
        /// </summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = series;
            base.InsertItem(index, item);
            series.Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Owner?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;
        private Color color = Color.Empty;
        private int borderWidth = 1;
        private SeriesChartType chartType = SeriesChartType.Line;
        private AxisType yAxisType = AxisType.Primary;
        private string legendText = string.Empty;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public ChartValueType XValueType { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        /// <summary>
        /// Empty takes the colour of the chart's palette for this series' place.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Changed(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Changed(); }
        }

        public AxisType YAxisType
        {
            get { return yAxisType; }
            set { yAxisType = value; Changed(); }
        }

        /// <summary>
        /// Empty shows the series name in the legend.
        /// </summary>
        public string LegendText
        {
            get { return legendText; }
            set { legendText = value ?? string.Empty; Changed(); }
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
    }
}
