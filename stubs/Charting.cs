// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws NotImplementedException
// and no registry serves it): the members Form1 uses. A chart paints each series' points as a line
// in its area, scaled to the data (and to AxisX Minimum/Maximum when set), and repaints when points
// are added or cleared; nothing more.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Spline exists in this enum, and OnPaint joins each series' points with straight
    /// segments, whereas a real Spline chart draws a smoothed curve through them.
    /// </summary>
    public enum SeriesChartType { Spline }

    public class NamedCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> name;
        internal Action<T> Added;
        internal NamedCollection(Func<T, string> name) { this.name = name; }
        public T this[string key] => this.First(item => name(item) == key);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        /// <summary>
        /// Interval is stored but never read; the real axis uses it to space its labels and grid
        /// lines.
        /// </summary>
        public double Interval { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPointCollection : Collection<PointF>
    {
        internal Control Owner;
        public void Add(double y) => Add(new PointF(Count, (float)y));
        public void AddXY(double x, double y) => Add(new PointF((float)x, (float)y));

        protected override void InsertItem(int index, PointF item)
        {
            base.InsertItem(index, item);
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// No legend is painted in this class, so Legends, Legend and IsVisibleInLegend change
        /// nothing on screen, unlike the real chart, which draws a legend box.
        /// </summary>
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>(s => s.Name);

        public Chart()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            Series.Added = s => s.Points.Owner = this;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 30));
            e.Graphics.DrawRectangle(Pens.Gray, area);
            foreach (Series s in Series)
            {
                if (s.Points.Count < 2) continue;
                Axis axis = ChartAreas.FirstOrDefault(a => a.Name == s.ChartArea)?.AxisX ?? new Axis();
                float minX = double.IsNaN(axis.Minimum) ? s.Points.Min(p => p.X) : (float)axis.Minimum;
                float maxX = double.IsNaN(axis.Maximum) ? s.Points.Max(p => p.X) : (float)axis.Maximum;
                float minY = s.Points.Min(p => p.Y), maxY = s.Points.Max(p => p.Y);
                float spanX = maxX > minX ? maxX - minX : 1, spanY = maxY > minY ? maxY - minY : 1;
                PointF[] line = s.Points.Select(p => new PointF(area.Left + (p.X - minX) / spanX * area.Width,
                    area.Bottom - (p.Y - minY) / spanY * area.Height)).ToArray();
                e.Graphics.SetClip(area);
                e.Graphics.DrawLines(Pens.RoyalBlue, line);
                e.Graphics.ResetClip();
                e.Graphics.DrawString(minY.ToString("0.###") + " .. " + maxY.ToString("0.###"), Font, Brushes.Black, 0, 0);
            }
        }
    }
}
