// Stand-in for C1.Win.C1Chart: a plain chart control (bars, lines or pie from series of numbers, with title, axis texts
// and value labels) drawn with GDI+. Own code, written from the project's callers (015 MyChar).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum ColorGeneration { Standard, Median }
    public enum Chart2DTypeEnum { XYPlot, Bar, Pie }
    public enum AnnotationMethodEnum { Values, ValueLabels }

    public class Title { public string Text { get; set; } = ""; public bool Visible { get; set; } = true; }
    public class Legend { public bool Visible { get; set; } }
    public class Area { public Axis AxisX { get; } = new Axis(); public Axis AxisY { get; } = new Axis(); }

    public class Axis
    {
        public string Text { get; set; } = "";
        /// <summary>Degrees the labels are turned (negative: up to the right).</summary>
        public int AnnotationRotation { get; set; }
        public AnnotationMethodEnum AnnoMethod { get; set; }
        public ValueLabelsCollection ValueLabels { get; } = new ValueLabelsCollection();
    }

    public class ValueLabelsCollection : IEnumerable
    {
        internal readonly List<KeyValuePair<double, string>> items = new List<KeyValuePair<double, string>>();
        public int Count => items.Count;
        public void Add(double value, string text) => items.Add(new KeyValuePair<double, string>(value, text));
        public void Clear() => items.Clear();
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ChartDataArray
    {
        internal double[] values = new double[0];
        public int Length { get => values.Length; set => Array.Resize(ref values, value); }
        public double this[int i] { get => values[i]; set => values[i] = value; }
        /// <summary>Takes any array (or list) of numbers; empty or non-numeric items become 0.</summary>
        public void CopyDataIn(object data) =>
            values = ((IEnumerable)data).Cast<object>().Select(v => double.TryParse(Convert.ToString(v), out double d) ? d : 0).ToArray();
    }

    public class LineStyle { public Color Color { get; set; } = Color.Empty; public int Thickness { get; set; } = 2; }

    public class ChartDataSeries
    {
        public string Label { get; set; } = "";
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class ChartDataSeriesCollection : IEnumerable
    {
        readonly List<ChartDataSeries> items = new List<ChartDataSeries>();
        readonly Control owner;
        internal ChartDataSeriesCollection(Control c) { owner = c; }
        public int Count => items.Count;
        public ChartDataSeries this[int i] => items[i];
        public ChartDataSeries AddNewSeries() { var s = new ChartDataSeries(); items.Add(s); owner.Invalidate(); return s; }
        public void RemoveAll() { items.Clear(); owner.Invalidate(); }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ChartData
    {
        internal ChartData(Control c) { SeriesList = new ChartDataSeriesCollection(c); }
        public ChartDataSeriesCollection SeriesList { get; }
    }

    public class ChartGroup
    {
        internal ChartGroup(Control c) { ChartData = new ChartData(c); }
        public Chart2DTypeEnum ChartType { get; set; }
        public ChartData ChartData { get; }
    }

    public class ChartGroups
    {
        internal ChartGroups(Control c) { Group0 = new ChartGroup(c); }
        public ChartGroup Group0 { get; }
        public ChartGroup this[int i] => i == 0 ? Group0 : throw new ArgumentOutOfRangeException(nameof(i));
    }

    public class C1Chart : Control
    {
        static readonly Color[] standard = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta };
        static readonly Color[] median = { Color.SteelBlue, Color.IndianRed, Color.MediumSeaGreen, Color.SandyBrown, Color.MediumPurple, Color.RosyBrown, Color.CadetBlue, Color.Orchid };

        public C1Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartGroups = new ChartGroups(this);
        }
        public Title Header { get; } = new Title();
        public Area ChartArea { get; } = new Area();
        public Legend Legend { get; } = new Legend();
        public ChartGroups ChartGroups { get; }
        public ColorGeneration ColorGeneration { get; set; }

        Color SeriesColor(int i, ChartDataSeries s) => s.LineStyle.Color.IsEmpty ? (ColorGeneration == ColorGeneration.Median ? median : standard)[i % 8] : s.LineStyle.Color;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
            var group = ChartGroups.Group0;
            var series = group.ChartData.SeriesList.Cast<ChartDataSeries>().ToList();
            var rc = Rectangle.Inflate(ClientRectangle, -8, -8);
            using (var bold = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
                if (Header.Visible && Header.Text.Length > 0)
                {
                    g.DrawString(Header.Text, bold, Brushes.Black, new RectangleF(rc.X, rc.Y, rc.Width, bold.Height + 4), new StringFormat { Alignment = StringAlignment.Center });
                    rc.Y += bold.Height + 6; rc.Height -= bold.Height + 6;
                }
            if (Legend.Visible && series.Count > 0)
            {
                int w = (int)series.Max(s => g.MeasureString(s.Label, Font).Width) + 24;
                for (int i = 0; i < series.Count; i++)
                {
                    int y = rc.Y + i * (Font.Height + 4);
                    using (var b = new SolidBrush(SeriesColor(i, series[i]))) g.FillRectangle(b, rc.Right - w, y + 2, 12, Font.Height - 4);
                    g.DrawString(series[i].Label, Font, Brushes.Black, rc.Right - w + 16, y);
                }
                rc.Width -= w + 8;
            }
            if (group.ChartType == Chart2DTypeEnum.Pie) DrawPie(g, rc, series); else DrawXY(g, rc, series, group.ChartType == Chart2DTypeEnum.Bar);
        }

        void DrawPie(Graphics g, Rectangle rc, List<ChartDataSeries> series)
        {
            double total = series.Sum(s => s.Y.values.Sum());
            if (total <= 0) return;
            int d = Math.Min(rc.Width, rc.Height) - 10;
            var pie = new Rectangle(rc.X + (rc.Width - d) / 2, rc.Y + (rc.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < series.Count; i++)
            {
                float sweep = (float)(series[i].Y.values.Sum() / total * 360);
                using (var b = new SolidBrush(SeriesColor(i, series[i]))) g.FillPie(b, pie, start, sweep);
                g.DrawPie(Pens.White, pie, start, sweep);
                start += sweep;
            }
        }

        void DrawXY(Graphics g, Rectangle rc, List<ChartDataSeries> series, bool bars)
        {
            var all = series.SelectMany(s => s.Y.values).ToList();
            double min = Math.Min(0, all.Count > 0 ? all.Min() : 0), max = Math.Max(all.Count > 0 ? all.Max() : 1, min + 1);
            int points = series.Count > 0 ? series.Max(s => s.Y.Length) : 0;
            var ax = ChartArea.AxisX; var ay = ChartArea.AxisY;
            int left = rc.X + (int)g.MeasureString(max.ToString("0.##"), Font).Width + 6 + (ay.Text.Length > 0 ? Font.Height + 4 : 0);
            int labelH = ax.AnnotationRotation != 0 ? 60 : Font.Height + 4;
            var plot = Rectangle.FromLTRB(left, rc.Y + 4, rc.Right - 4, rc.Bottom - labelH - (ax.Text.Length > 0 ? Font.Height + 4 : 0));
            if (plot.Width <= 0 || plot.Height <= 0) return;
            Func<double, float> Y = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            for (int i = 0; i <= 5; i++)
            {
                double v = min + (max - min) * i / 5; float y = Y(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                var t = v.ToString("0.##"); var sz = g.MeasureString(t, Font);
                g.DrawString(t, Font, Brushes.Black, plot.Left - sz.Width - 2, y - sz.Height / 2);
            }
            g.DrawRectangle(Pens.Gray, plot);
            float slot = points > 0 ? (float)plot.Width / points : plot.Width;
            for (int p = 0; p < points; p++)
            {
                double xv = series[0].X.Length > p ? series[0].X[p] : p;
                string label = ax.AnnoMethod == AnnotationMethodEnum.ValueLabels
                    ? ax.ValueLabels.items.Where(l => Math.Abs(l.Key - xv) < 1e-9).Select(l => l.Value).FirstOrDefault() ?? ""
                    : xv.ToString("0.##");
                var state = g.Save();
                g.TranslateTransform(plot.Left + slot * (p + 0.5f), plot.Bottom + 4);
                g.RotateTransform(ax.AnnotationRotation);
                var sz = g.MeasureString(label, Font);
                g.DrawString(label, Font, Brushes.Black, ax.AnnotationRotation < 0 ? -sz.Width : -sz.Width / 2, 0);
                g.Restore(state);
            }
            for (int i = 0; i < series.Count; i++)
                using (var b = new SolidBrush(SeriesColor(i, series[i])))
                using (var pen = new Pen(b.Color, series[i].LineStyle.Thickness))
                {
                    var ys = series[i].Y.values;
                    if (bars)
                    {
                        float w = slot * 0.8f / series.Count;
                        for (int p = 0; p < ys.Length; p++)
                        {
                            float x = plot.Left + slot * p + slot * 0.1f + w * i, y0 = Y(Math.Max(0, min)), y1 = Y(ys[p]);
                            g.FillRectangle(b, x, Math.Min(y0, y1), Math.Max(1, w - 1), Math.Abs(y0 - y1));
                        }
                    }
                    else if (ys.Length > 0)
                    {
                        var pts = ys.Select((v, p) => new PointF(plot.Left + slot * (p + 0.5f), Y(v))).ToArray();
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                        foreach (var pt in pts) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                    }
                }
            if (ax.Text.Length > 0) g.DrawString(ax.Text, Font, Brushes.Black, new RectangleF(plot.Left, rc.Bottom - Font.Height - 2, plot.Width, Font.Height + 2), new StringFormat { Alignment = StringAlignment.Center });
            if (ay.Text.Length > 0)
            {
                var state = g.Save();
                g.TranslateTransform(rc.X, plot.Top + plot.Height / 2f); g.RotateTransform(-90);
                g.DrawString(ay.Text, Font, Brushes.Black, -g.MeasureString(ay.Text, Font).Width / 2, 0);
                g.Restore(state);
            }
        }
    }
}
