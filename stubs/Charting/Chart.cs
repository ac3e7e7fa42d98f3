// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting).
// Mono ships only an empty shell of that assembly, whose Chart.BeginInit() throws, and no registry
// serves it for net48. This holds just the types and members that RecorderManager's MainFrame uses,
// keeps what they set, and draws line series: titles, one chart area with its X and Y axis lines
// and end labels, the enabled series as lines, a legend, and a tooltip over a point. As in the
// framework, a series' name must be unique in its chart.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }
    public enum AxisType { Primary, Secondary }
    public enum SeriesChartType { FastLine }
    public enum ChartValueType { Auto, DateTime }
    public enum ChartElementType { Nothing, DataPoint }

    /// <summary>A part of the chart; a change to what it draws repaints the chart it belongs to.</summary>
    public abstract class ChartElement
    {
        internal ChartElement Parent;
        internal virtual void Invalidate()
        {
            if (Parent != null)
                Parent.Invalidate();
        }
        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }
    }

    /// <summary>Elements added here belong to the collection's parent.</summary>
    public class ElementCollection<T> : Collection<T> where T : ChartElement
    {
        readonly ChartElement parent;
        internal ElementCollection(ChartElement parent) { this.parent = parent; }
        protected override void InsertItem(int index, T item)
        {
            item.Parent = parent;
            base.InsertItem(index, item);
            parent.Invalidate();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            parent.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        internal class Root : ChartElement
        {
            internal Chart Owner;
            internal override void Invalidate() { Owner.Invalidate(); }
        }

        bool initializing;
        readonly ToolTip toolTip = new ToolTip();
        Series tipSeries;
        int tipIndex = -1;
        // Layout of the last paint, used to find the point under the mouse.
        Rectangle plot;
        double xMin, xMax, yMin, yMax;

        public Chart()
        {
            Root root = new Root { Owner = this };
            ChartAreas = new ElementCollection<ChartArea>(root);
            Legends = new ElementCollection<Legend>(root);
            Titles = new ElementCollection<Title>(root);
            Series = new ElementCollection<Series>(root);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ElementCollection<ChartArea> ChartAreas { get; private set; }
        public ElementCollection<Legend> Legends { get; private set; }
        public ElementCollection<Title> Titles { get; private set; }
        public ElementCollection<Series> Series { get; private set; }

        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing || ChartAreas.Count == 0)
                return;
            Graphics g = e.Graphics;
            Rectangle client = ClientRectangle;
            int top = 4;
            foreach (Title t in Titles)
            {
                if (string.IsNullOrEmpty(t.Text))
                    continue;
                SizeF size = g.MeasureString(t.Text, t.Font);
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text, t.Font, b, (client.Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }

            // Only the first chart area is drawn, and Series.ChartArea is never read, so every
            // enabled series lands in it; the framework draws each area and places a series in the
            // area it names.
            ChartArea area = ChartAreas[0];
            bool xKnown = Range(area.AxisX, true, out xMin, out xMax);
            bool yKnown = Range(area.AxisY, false, out yMin, out yMax);
            string[] xLabels = xKnown ? new[] { area.AxisX.Label(xMin, true), area.AxisX.Label(xMax, true) } : new string[0];
            string[] yLabels = yKnown ? new[] { area.AxisY.Label(yMin, false), area.AxisY.Label(yMax, false) } : new string[0];
            LabelStyle xs = area.AxisX.LabelStyle, ys = area.AxisY.LabelStyle;
            int yLabelWidth = 0;
            foreach (string s in yLabels)
                yLabelWidth = Math.Max(yLabelWidth, (int)g.MeasureString(s, ys.Font).Width);
            int xLabelHeight = (int)g.MeasureString("0", xs.Font).Height;

            int legendWidth = 0;
            Legend legend = Legends.Count > 0 ? Legends[0] : null;
            if (legend != null)
                foreach (Series s in Series)
                    if (s.Enabled)
                        legendWidth = Math.Max(legendWidth, (int)g.MeasureString(s.Label, legend.Font).Width + 30);

            // The X labels are centred on the axis ends, so half of each must fit beside the area.
            int firstLabelHalf = 0, lastLabelHalf = 0;
            if (xLabels.Length > 0)
            {
                firstLabelHalf = (int)g.MeasureString(xLabels[0], xs.Font).Width / 2;
                lastLabelHalf = (int)g.MeasureString(xLabels[1], xs.Font).Width / 2;
            }
            int left = Math.Max(yLabelWidth + 8, firstLabelHalf + 4);
            int right = client.Width - Math.Max(legendWidth + 10, lastLabelHalf + 4);
            plot = new Rectangle(left, top + xLabelHeight / 2 + 4, Math.Max(right - left, 1), Math.Max(client.Height - top - 2 * xLabelHeight - 12, 1));

            using (Brush b = new SolidBrush(area.BackColor))
                g.FillRectangle(b, plot);
            using (Pen p = new Pen(area.AxisX.LineColor))
                g.DrawLine(p, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (Pen p = new Pen(area.AxisY.LineColor))
                g.DrawLine(p, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using (Brush b = new SolidBrush(ys.ForeColor))
                for (int i = 0; i < yLabels.Length; i++)
                {
                    SizeF size = g.MeasureString(yLabels[i], ys.Font);
                    g.DrawString(yLabels[i], ys.Font, b, plot.Left - size.Width - 2, (i == 0 ? plot.Bottom : plot.Top) - size.Height / 2);
                }
            using (Brush b = new SolidBrush(xs.ForeColor))
                for (int i = 0; i < xLabels.Length; i++)
                {
                    SizeF size = g.MeasureString(xLabels[i], xs.Font);
                    g.DrawString(xLabels[i], xs.Font, b, (i == 0 ? plot.Left : plot.Right) - size.Width / 2, plot.Bottom + 4);
                }

            if (xKnown && yKnown)
            {
                GraphicsState state = g.Save();
                g.SetClip(plot);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (Series s in Series)
                {
                    if (!s.Enabled || s.Points.Count == 0)
                        continue;
                    PointF[] pts = new PointF[Math.Max(s.Points.Count, 2)];
                    for (int i = 0; i < s.Points.Count; i++)
                        pts[i] = ToPixel(s.Points[i]);
                    if (s.Points.Count == 1)
                        pts[1] = new PointF(pts[0].X + 1, pts[0].Y);
                    // ChartType is never read and every series is drawn as a line; a series given
                    // no Color keeps Color.Empty here, where the framework picks a colour from its
                    // palette.
                    using (Pen p = new Pen(s.Color, s.BorderWidth))
                        g.DrawLines(p, pts);
                }
                g.Restore(state);
            }

            if (legend != null && legendWidth > 0)
            {
                int lineHeight = (int)g.MeasureString("0", legend.Font).Height + 2;
                int count = 0;
                foreach (Series s in Series)
                    if (s.Enabled)
                        count++;
                Rectangle box = new Rectangle(client.Width - legendWidth - 4, plot.Top, legendWidth, count * lineHeight + 4);
                using (Brush b = new SolidBrush(legend.BackColor))
                    g.FillRectangle(b, box);
                int y = box.Top + 2;
                foreach (Series s in Series)
                {
                    if (!s.Enabled)
                        continue;
                    using (Pen p = new Pen(s.Color, 3))
                        g.DrawLine(p, box.Left + 2, y + lineHeight / 2, box.Left + 22, y + lineHeight / 2);
                    // Legend text takes the series colour, and Legend.ForeColor and BorderColor
                    // are ignored, unlike the framework, which draws legend text in
                    // Legend.ForeColor.
                    using (Brush b = new SolidBrush(s.Color))
                        g.DrawString(s.Label, legend.Font, b, box.Left + 26, y);
                    y += lineHeight;
                }
            }
        }

        /// <summary>
        /// The axis's Minimum and Maximum where set, else the bounds of the enabled series' data.
        /// False when neither gives a range.
        /// </summary>
        bool Range(Axis axis, bool x, out double min, out double max)
        {
            min = axis.Minimum;
            max = axis.Maximum;
            double dataMin = double.MaxValue, dataMax = double.MinValue;
            foreach (Series s in Series)
                if (s.Enabled)
                    foreach (DataPoint p in s.Points)
                    {
                        double v = x ? p.XValue : p.YValues[0];
                        dataMin = Math.Min(dataMin, v);
                        dataMax = Math.Max(dataMax, v);
                    }
            // Unset limits take the exact data extremes with no margin and no rounding, where the
            // framework's automatic scale rounds them to a whole interval.
            if (double.IsNaN(min))
                min = dataMin;
            if (double.IsNaN(max))
                max = dataMax;
            if (min == double.MaxValue || max == double.MinValue)
                return false;
            if (max <= min)
                max = min + 1;
            return true;
        }

        PointF ToPixel(DataPoint p)
        {
            double x = plot.Left + (p.XValue - xMin) / (xMax - xMin) * plot.Width;
            double y = plot.Bottom - (p.YValues[0] - yMin) / (yMax - yMin) * plot.Height;
            // Points far outside the drawn range are pulled in, so the line still leaves the area.
            return new PointF((float)Math.Max(-1e5, Math.Min(1e5, x)), (float)Math.Max(-1e5, Math.Min(1e5, y)));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Series found = null;
            int index = -1;
            double best = 36; // within 6 pixels
            if (plot.Width > 1 && xMax > xMin && yMax > yMin)
                foreach (Series s in Series)
                {
                    if (!s.Enabled)
                        continue;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        PointF p = ToPixel(s.Points[i]);
                        double d = (p.X - e.X) * (p.X - e.X) + (p.Y - e.Y) * (p.Y - e.Y);
                        if (d <= best)
                        {
                            best = d;
                            found = s;
                            index = i;
                        }
                    }
                }
            if (found == tipSeries && index == tipIndex)
                return;
            tipSeries = found;
            tipIndex = index;
            toolTip.Hide(this);
            if (found == null || GetToolTipText == null)
                return;
            ToolTipEventArgs args = new ToolTipEventArgs(new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = found, PointIndex = index });
            GetToolTipText(this, args);
            if (!string.IsNullOrEmpty(args.Text))
                toolTip.Show(args.Text, this, e.X + 12, e.Y + 12);
        }
    }

    public class ChartArea : ChartElement
    {
        Color backColor;
        public ChartArea()
        {
            AxisX = new Axis { Parent = this };
            AxisY = new Axis { Parent = this };
            AxisY2 = new Axis { Parent = this };
            CursorX = new Cursor();
            CursorY = new Cursor();
        }
        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        /// <summary>
        /// AxisY2 is stored but never drawn.
        /// </summary>
        public Axis AxisY2 { get; private set; }
        public Cursor CursorX { get; private set; }
        public Cursor CursorY { get; private set; }
        public bool IsSameFontSizeForAllAxes { get; set; }
        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
    }

    public class Axis : ChartElement
    {
        double minimum = double.NaN, maximum = double.NaN;
        Color lineColor = Color.Black;
        internal Axis()
        {
            LabelStyle = new LabelStyle { Parent = this };
            MajorGrid = new Grid();
            MinorGrid = new Grid();
            MajorTickMark = new TickMark();
            MinorTickMark = new TickMark();
            ScaleBreakStyle = new ScaleBreakStyle();
            ScaleView = new AxisScaleView();
            StripLines = new ElementCollection<StripLine>(this);
        }
        /// <summary>NaN (the default) takes the limit from the data.</summary>
        public double Minimum { get { return minimum; } set { Set(ref minimum, value); } }
        public double Maximum { get { return maximum; } set { Set(ref maximum, value); } }
        public Color LineColor { get { return lineColor; } set { Set(ref lineColor, value); } }
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public Grid MinorGrid { get; private set; }
        public TickMark MajorTickMark { get; private set; }
        public TickMark MinorTickMark { get; private set; }
        public ScaleBreakStyle ScaleBreakStyle { get; private set; }
        public AxisScaleView ScaleView { get; private set; }
        public ElementCollection<StripLine> StripLines { get; private set; }
        /// <summary>
        /// These axis settings are stored, but painting never reads them.
        /// </summary>
        public AxisEnabled Enabled { get; set; }
        public double Crossing { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public bool IsMarginVisible { get; set; }
        public float MaximumAutoSize { get; set; }
        public Color TitleForeColor { get; set; }

        /// <summary>X values are OLE dates, shown in LabelStyle.Format; Y values are numbers.</summary>
        internal string Label(double v, bool date)
        {
            return date ? DateTime.FromOADate(v).ToString(LabelStyle.Format) : v.ToString(LabelStyle.Format);
        }
    }

    public class LabelStyle : ChartElement
    {
        Font font = new Font(FontFamily.GenericSansSerif, 8F);
        Color foreColor = Color.Black;
        string format;
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public string Format { get { return format; } set { Set(ref format, value); } }
    }

    /// <summary>
    /// Grids and tick marks are stored but never drawn, unlike the framework, which draws major
    /// grid lines by default.
    /// </summary>
    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; }
        public double Interval { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; }
    }

    public class ScaleBreakStyle
    {
        public bool Enabled { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
    }

    /// <summary>
    /// Cursor settings are stored, but this stub draws no cursor and makes no selection.
    /// </summary>
    public class Cursor
    {
        public AxisType AxisType { get; set; }
        public Color LineColor { get; set; }
        public Color SelectionColor { get; set; }
    }

    /// <summary>Kept where the designer adds it; it sets nothing that is drawn.</summary>
    public class StripLine : ChartElement
    {
    }

    public class Legend : ChartElement
    {
        Font font = new Font(FontFamily.GenericSansSerif, 8F);
        Color backColor;
        public string Name { get; set; }
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class Title : ChartElement
    {
        Font font = new Font(FontFamily.GenericSansSerif, 8F);
        Color foreColor = Color.Black;
        string text;
        public string Name { get; set; }
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public string Text { get { return text; } set { Set(ref text, value); } }
    }

    public class Series : ChartElement
    {
        bool enabled = true;
        Color color;
        int borderWidth = 1;
        string name, legendText;
        public Series()
        {
            Points = new DataPointCollection(this);
        }
        public DataPointCollection Points { get; private set; }
        public bool Enabled { get { return enabled; } set { Set(ref enabled, value); } }
        public Color Color { get { return color; } set { Set(ref color, value); } }
        public int BorderWidth { get { return borderWidth; } set { Set(ref borderWidth, value); } }
        /// <summary>Unique among the chart's series, as in the framework: a name another series holds throws.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                Chart.Root root = Parent as Chart.Root;
                if (root != null)
                    foreach (Series s in root.Owner.Series)
                        if (s != this && s.name == value)
                            throw new ArgumentException("A series named '" + value + "' is already in the chart.");
                Set(ref name, value);
            }
        }
        /// <summary>What the legend shows; the Name where this is empty.</summary>
        public string LegendText { get { return legendText; } set { Set(ref legendText, value); } }
        internal string Label { get { return string.IsNullOrEmpty(legendText) ? name : legendText; } }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
    }

    public class DataPoint : ChartElement
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : ElementCollection<DataPoint>
    {
        internal DataPointCollection(Series series) : base(series) { }

        /// <summary>Stores x as its OLE date and y as the first Y value.</summary>
        public void AddXY(DateTime xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue.ToOADate(), YValues = new[] { yValue } });
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        internal ToolTipEventArgs(HitTestResult result) { HitTestResult = result; }
        public HitTestResult HitTestResult { get; private set; }
        public string Text { get; set; }
    }
}
