// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships that assembly only as
// API stubs that throw NotImplementedException (Chart.BeginInit already does), so ParametersForm's
// field calibration chart could not be created. Only the members ParametersForm uses: a Chart
// control with chart areas, legends and series of (x, y) points, drawn as lines or points.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws every series into one shared plot, scaled to fit all points together, with the legend
    /// above it; chart area and legend names and each axis's MajorGrid.Enabled are never read,
    /// unlike the library, which places each series in the chart area and legend it names and draws
    /// the major grid lines.
    /// </summary>
    public enum SeriesChartType { Point, Line }

    public class Grid { public bool Enabled { get; set; } = true; }

    public class Axis { public Grid MajorGrid { get; } = new Grid(); }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend { public string Name { get; set; } }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValue = yValue; }
        public double XValue { get; }
        public double YValue { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart;

        /// <summary>
        /// Returns nothing here, while the library's AddXY returns the index of the added point.
        /// </summary>
        public void AddXY(object xValue, object yValue)
        {
            Add(new DataPoint(Convert.ToDouble(xValue), Convert.ToDouble(yValue)));
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart?.Invalidate(); }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// Line by default here, while the library's default chart type is Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }
        protected override void InsertItem(int index, Series item) { item.Points.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod };

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            var all = Series.SelectMany(s => s.Points).ToList();
            // the legend takes the top lines, the plot the rest
            int legendHeight = 4 + Font.Height * Series.Count(s => s.IsVisibleInLegend);
            Rectangle plot = new Rectangle(40, legendHeight + 8, Width - 50, Height - legendHeight - 30);
            g.DrawRectangle(Pens.Gray, plot);
            if (all.Count == 0 || plot.Width <= 0 || plot.Height <= 0)
                return;
            double minX = all.Min(p => p.XValue), maxX = all.Max(p => p.XValue);
            double minY = all.Min(p => p.YValue), maxY = all.Max(p => p.YValue);
            if (maxX == minX) maxX = minX + 1;
            if (maxY == minY) maxY = minY + 1;
            Func<DataPoint, PointF> map = p => new PointF(
                plot.Left + (float)((p.XValue - minX) / (maxX - minX) * plot.Width),
                plot.Bottom - (float)((p.YValue - minY) / (maxY - minY) * plot.Height));
            g.DrawString(minX.ToString("0.#"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(maxX.ToString("0.#"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            g.DrawString(maxY.ToString("0.#"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(minY.ToString("0.#"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            int legendLine = 0;
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                using (Pen pen = new Pen(Palette[i % Palette.Length], 2))
                {
                    PointF[] points = s.Points.Select(map).ToArray();
                    if (s.ChartType == SeriesChartType.Line && points.Length > 1)
                        g.DrawLines(pen, points);
                    if (s.ChartType == SeriesChartType.Point)
                        foreach (PointF p in points)
                            g.FillEllipse(pen.Brush, p.X - 3, p.Y - 3, 6, 6);
                    if (s.IsVisibleInLegend)
                    {
                        int y = 4 + Font.Height * legendLine++;
                        g.DrawLine(pen, 40, y + Font.Height / 2, 60, y + Font.Height / 2);
                        g.DrawString(s.Name, Font, Brushes.Black, 64, y);
                    }
                }
            }
        }
    }
}
