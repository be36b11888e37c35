// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build is an
// empty shell (adding a series throws NotImplementedException). Compiled into the program on
// non-Windows builds only, with the members the program and its designer code use: it draws each
// series as a line over its points, with the series names as a legend.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        /// <summary>
        /// ChartType is only stored: OnPaint draws every series as a line, where the library draws
        /// each series by its chart type.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple };

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// ChartAreas and Legends are only kept as lists and painting uses neither, while the
        /// library lays series out in their areas and legends.
        /// </summary>
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();

        public void BeginInit() { }
        public void EndInit() { }

        // The program calls Update after adding points; the new points need a repaint.
        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(50, 10, Width - 180, Height - 40);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            DataPoint[] all = Series.SelectMany(s => s.Points).ToArray();
            double xMin = all.Length > 0 ? all.Min(p => p.XValue) : 0;
            double xMax = all.Length > 0 ? Math.Max(all.Max(p => p.XValue), xMin + 1) : 1;
            double yMax = all.Length > 0 ? Math.Max(100, all.Max(p => p.YValues[0])) : 100;
            e.Graphics.DrawString(yMax.ToString("0"), Font, Brushes.Black, 5, plot.Top);
            e.Graphics.DrawString("0", Font, Brushes.Black, 5, plot.Bottom - Font.Height);
            for (int i = 0; i < Series.Count; i++)
            {
                using (Pen pen = new Pen(palette[i % palette.Length], Series[i].BorderWidth))
                {
                    PointF[] points = Series[i].Points.Select(p => new PointF(
                        plot.Left + (float)((p.XValue - xMin) / (xMax - xMin) * plot.Width),
                        plot.Bottom - (float)(p.YValues[0] / yMax * plot.Height))).ToArray();
                    if (points.Length > 1)
                        e.Graphics.DrawLines(pen, points);
                    e.Graphics.DrawLine(pen, plot.Right + 10, 20 + 20 * i, plot.Right + 30, 20 + 20 * i);
                }
                e.Graphics.DrawString(Series[i].Name, Font, Brushes.Black, plot.Right + 35, 13 + 20 * i);
            }
        }
    }
}
