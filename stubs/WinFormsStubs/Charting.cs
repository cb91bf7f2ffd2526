// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws
// NotImplementedException as soon as a ChartArea is added. It keeps that namespace so that the
// program's code stays as it is, holds only the members that the program calls, and paints
// plainly: each series as a line in its Color, x by point position within the view, y between the
// axis' Minimum and Maximum (or its zoomed view), and the series' names as a legend.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartElementType { Nothing, PlottingArea, DataPoint, Gridlines }

    public enum MarkerStyle { None, Circle }

    public enum SeriesChartType { Line }

    public enum ChartColorPalette { None, Pastel }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
    }

    /// <summary>A chart's areas, legends or series; any change repaints the chart.</summary>
    public class ElementCollection<T> : Collection<T>
    {
        private readonly Chart chart;

        internal ElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            ChartArea area = item as ChartArea;
            if (area != null) area.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    /// <summary>X, Y, Width and Height in percent of the chart's size.</summary>
    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>A string x gives the point the next position 1, 2, 3 … and becomes its label.</summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            point.XValue = Count + 1;
            point.AxisLabel = Convert.ToString(xValue);
            point.YValues = new double[] { Convert.ToDouble(yValue[0]) };
            Add(point);
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
            BorderWidth = 1;
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        /// <summary>
        /// MarkerStyle, IsValueShownAsLabel and ToolTip are only stored here; the library draws
        /// markers and value labels and shows the tool tip.
        /// </summary>
        public MarkerStyle MarkerStyle { get; set; }
        public SeriesChartType ChartType { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string ToolTip { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    /// <summary>Zoom pushes a view and ZoomReset takes the last one back.</summary>
    public class AxisScaleView
    {
        private readonly Axis axis;
        private readonly Stack<double[]> views = new Stack<double[]>();

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public bool Zoomable { get; set; }
        public double ViewMinimum { get { return views.Count == 0 ? axis.Minimum : views.Peek()[0]; } }
        public double ViewMaximum { get { return views.Count == 0 ? axis.Maximum : views.Peek()[1]; } }

        public void Zoom(double viewStart, double viewEnd)
        {
            views.Push(new double[] { viewStart, viewEnd });
            axis.area.Invalidate();
        }

        public void ZoomReset()
        {
            if (views.Count > 0) views.Pop();
            axis.area.Invalidate();
        }
    }

    /// <summary>
    /// An axis left without Minimum or Maximum spans its values: the X axis the positions 0 to one
    /// past the longest series, the Y axis the lowest to the highest value.
    /// </summary>
    public class Axis
    {
        internal readonly ChartArea area;
        private readonly bool isX;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            ScaleView = new AxisScaleView(this);
        }

        public AxisScaleView ScaleView { get; private set; }

        public double Minimum
        {
            get { return double.IsNaN(minimum) ? Span(true) : minimum; }
            set { minimum = value; area.Invalidate(); }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? Span(false) : maximum; }
            set { maximum = value; area.Invalidate(); }
        }

        private double Span(bool lowest)
        {
            List<double> values = new List<double>();
            if (area.chart != null)
            {
                foreach (Series series in area.chart.Series)
                {
                    foreach (DataPoint point in series.Points)
                        values.Add(isX ? point.XValue : point.YValues[0]);
                }
            }
            if (values.Count == 0) return lowest ? 0 : 1;
            if (isX) return lowest ? 0 : values.Max() + 1;
            return lowest ? values.Min() : values.Max();
        }

        public double PixelPositionToValue(double position)
        {
            Rectangle plot = area.PlotRectangle();
            double span = ScaleView.ViewMaximum - ScaleView.ViewMinimum;
            if (isX) return ScaleView.ViewMinimum + (position - plot.Left) * span / plot.Width;
            return ScaleView.ViewMinimum + (plot.Bottom - position) * span / plot.Height;
        }

        /// <summary>
        /// The value-to-pixel mapping of the current view, worked out once for a whole paint: the
        /// view of an axis without Minimum or Maximum spans every point.
        /// </summary>
        internal Func<double, float> ValueToPixel()
        {
            Rectangle plot = area.PlotRectangle();
            double minimum = ScaleView.ViewMinimum;
            double span = ScaleView.ViewMaximum - minimum;
            if (isX) return value => (float)(plot.Left + (value - minimum) / span * plot.Width);
            return value => (float)(plot.Bottom - (value - minimum) / span * plot.Height);
        }
    }

    public class Cursor
    {
        private readonly ChartArea area;
        internal float? pixelX;

        internal Cursor(ChartArea area)
        {
            this.area = area;
            LineColor = Color.Red;
        }

        public Color LineColor { get; set; }

        /// <summary>
        /// roundToBoundary is ignored here, whereas the library can round the position to the
        /// cursor's interval.
        /// </summary>
        public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
        {
            pixelX = point.X;
            area.Invalidate();
        }
    }

    /// <summary>
    /// The plot area lies inside Position, which leaves the chart's right part to the legend, less
    /// a margin for the Y axis' numbers.
    /// </summary>
    public class ChartArea
    {
        internal Chart chart;

        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor(this);
            // Position is fixed here, while the library's ChartArea places itself automatically
            // until Position is set.
            Position = new ElementPosition { X = 0, Y = 0, Width = 85, Height = 100 };
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorX { get; private set; }
        public ElementPosition Position { get; set; }

        internal Rectangle PlotRectangle()
        {
            if (chart == null) return Rectangle.Empty;
            int left = (int)(Position.X * chart.Width / 100) + 60;
            int top = (int)(Position.Y * chart.Height / 100) + 10;
            int right = (int)((Position.X + Position.Width) * chart.Width / 100) - 10;
            int bottom = (int)((Position.Y + Position.Height) * chart.Height / 100) - 10;
            return new Rectangle(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));
        }

        internal void Invalidate()
        {
            if (chart != null) chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ChartAreas = new ElementCollection<ChartArea>(this);
            Legends = new ElementCollection<Legend>(this);
            Series = new ElementCollection<Series>(this);
        }

        public ElementCollection<ChartArea> ChartAreas { get; private set; }
        public ElementCollection<Legend> Legends { get; private set; }
        public ElementCollection<Series> Series { get; private set; }
        /// <summary>
        /// The palette is stored but never applied here, so a series shows only the Color set on
        /// it, whereas the library assigns colours from the palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Only PlottingArea or Nothing comes back here; the library also reports data points and
        /// gridlines under the point.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            foreach (ChartArea area in ChartAreas)
            {
                if (area.PlotRectangle().Contains(x, y)) result.ChartElementType = ChartElementType.PlottingArea;
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (ChartArea area in ChartAreas)
            {
                Rectangle plot = area.PlotRectangle();
                g.DrawRectangle(Pens.Gray, plot);
                g.DrawString(area.AxisY.ScaleView.ViewMaximum.ToString("0.##"), Font, Brushes.Black, plot.Left - 58, plot.Top);
                g.DrawString(area.AxisY.ScaleView.ViewMinimum.ToString("0.##"), Font, Brushes.Black, plot.Left - 58, plot.Bottom - Font.Height);
                g.SetClip(plot);
                Func<double, float> toX = area.AxisX.ValueToPixel();
                Func<double, float> toY = area.AxisY.ValueToPixel();
                foreach (Series series in Series)
                {
                    if (series.Points.Count < 2) continue;
                    PointF[] line = new PointF[series.Points.Count];
                    for (int i = 0; i < line.Length; i++)
                    {
                        DataPoint point = series.Points[i];
                        line[i] = new PointF(toX(point.XValue), toY(point.YValues[0]));
                    }
                    using (Pen pen = new Pen(series.Color, series.BorderWidth))
                    {
                        g.DrawLines(pen, line);
                    }
                }
                if (area.CursorX.pixelX.HasValue)
                {
                    using (Pen pen = new Pen(area.CursorX.LineColor))
                    {
                        g.DrawLine(pen, area.CursorX.pixelX.Value, plot.Top, area.CursorX.pixelX.Value, plot.Bottom);
                    }
                }
                g.ResetClip();
            }
            if (Legends.Count == 0 || ChartAreas.Count == 0) return;
            ElementPosition position = ChartAreas[0].Position;
            float x = (position.X + position.Width) * Width / 100;
            for (int i = 0; i < Series.Count; i++)
            {
                using (Brush brush = new SolidBrush(Series[i].Color))
                {
                    g.FillRectangle(brush, x, 12 + i * 20, 14, 8);
                }
                g.DrawString(Series[i].Name, Font, Brushes.Black, x + 18, 8 + i * 20);
            }
        }
    }
}
