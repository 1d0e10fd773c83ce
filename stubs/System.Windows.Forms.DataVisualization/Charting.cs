// Stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono ships that
// assembly with its members unimplemented), written from the project's calls: a chart keeps its
// series' points and draws them as a step line or columns with their labels and its title.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This stub has only the enum members the project uses, but the ones it has keep the library's
    /// numeric values.
    /// </summary>
    public enum AreaAlignmentOrientations { None, Vertical, Horizontal, All }
    public enum AreaAlignmentStyles { None, Position, PlotPosition, AxesView, Cursor, All }
    public enum BreakLineStyle { None, Straight, Wave, Ragged }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartValueType { Auto, Double, Time }
    public enum LabelAlignmentStyles { Top = 1 }
    public enum LabelCalloutStyle { None, Underlined, Box }
    public enum LabelOutsidePlotAreaStyle { Yes, No, Partial }
    public enum MarkerStyle { None, Square, Circle }
    public enum SeriesChartType { Column = 10, StepLine = 5 }
    public enum TextStyle { Default, Shadow }
    public enum ChartImageFormat { Jpeg }

    /// <summary>
    /// Items can be reached only by position here, while the library's chart collections can also
    /// be indexed by an item's name.
    /// </summary>
    public class NamedCollection<T> : Collection<T>
    {
    }

    public class TickMark { public bool Enabled { get; set; } = true; }
    public class AxisScaleBreakStyle { public BreakLineStyle BreakLineStyle { get; set; } public bool Enabled { get; set; } }
    public class LabelStyle { public Color ForeColor { get; set; } = Color.Black; }
    public class AxisScaleView { public bool Zoomable { get; set; } }

    public class Axis
    {
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public bool IsStartedFromZero { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class ChartArea
    {
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
        public bool IsSameFontSizeForAllAxes { get; set; }
        public string Name { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
        public bool IsMarkerOverlappingAllowed { get; set; }
        public double MinMovingDistance { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];

        public void SetValueXY(object xValue, params object[] yValue)
        {
            XValue = ToDouble(xValue);
            YValues = yValue.Select(ToDouble).ToArray();
        }

        internal static double ToDouble(object value)
        {
            return value is DateTime ? ((DateTime)value).ToOADate() : Convert.ToDouble(value);
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Only the first Y set is bound, one value per point, while the library stores one Y value
        /// per enumerable passed.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            object[] x = xValue.Cast<object>().ToArray();
            object[] y = yValues[0].Cast<object>().ToArray();
            for (int i = 0; i < x.Length && i < y.Length; i++)
            {
                DataPoint point = new DataPoint();
                point.SetValueXY(x[i], y[i]);
                Add(point);
            }
        }
    }

    public class Series
    {
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.SteelBlue;
        public Font Font { get; set; } = Control.DefaultFont;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public bool IsXValueIndexed { get; set; }
        public Color LabelBackColor { get; set; }
        public ChartDashStyle LabelBorderDashStyle { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public string LabelFormat { get; set; }
        public string Legend { get; set; }
        public Color MarkerBorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public string Name { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
    }

    public class Title
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public string Name { get; set; }
        public string Text { get; set; }
        public TextStyle TextStyle { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>();

        public Chart()
        {
            DoubleBuffered = true;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// The stub only repaints, while the library also recalculates the automatic axis minimum,
        /// maximum and interval values.
        /// </summary>
        public void ResetAutoValues()
        {
            Invalidate();
        }

        /// <summary>
        /// The format argument is ignored and the file is always written as JPEG, while the library
        /// writes the format it is given.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                DrawToBitmap(bitmap, ClientRectangle);
                bitmap.Save(imageFileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Unlike the library, the stub draws no axes or gridlines, fills only the first chart
        /// area, ignores each series' ChartArea and draws every chart type other than Column as a
        /// step line.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in Titles)
            {
                using (Brush brush = new SolidBrush(title.ForeColor))
                    g.DrawString(title.Text, title.Font, brush, 4, top);
                top += title.Font.Height + 2;
            }
            Rectangle plot = new Rectangle(24, top + 16, Math.Max(1, Width - 48), Math.Max(1, Height - top - 28));
            if (ChartAreas.Count > 0)
                using (Brush brush = new SolidBrush(ChartAreas[0].BackColor))
                    g.FillRectangle(brush, plot);

            foreach (Series series in Series.Where(s => s.Points.Count > 0))
            {
                double minY = series.Points.Min(p => p.YValues[0]), maxY = series.Points.Max(p => p.YValues[0]);
                double minX = series.Points.Min(p => p.XValue), maxX = series.Points.Max(p => p.XValue);
                int n = series.Points.Count;
                Func<int, float> x = i => plot.Left + (float)(series.IsXValueIndexed || maxX == minX
                    ? plot.Width * (i + 0.5) / n
                    : plot.Width * (series.Points[i].XValue - minX) / (maxX - minX));
                Func<double, float> y = v => plot.Bottom - (float)(maxY == minY ? plot.Height / 2.0 : plot.Height * (v - minY) / (maxY - minY));

                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                using (Brush labelBrush = new SolidBrush(series.LabelForeColor))
                using (Brush markerBrush = new SolidBrush(series.MarkerColor))
                {
                    for (int i = 0; i < n; i++)
                    {
                        float px = x(i), py = y(series.Points[i].YValues[0]);
                        if (series.ChartType == SeriesChartType.Column)
                            g.DrawLine(pen, px, plot.Bottom, px, py);
                        else if (i + 1 < n)
                        {
                            float nx = x(i + 1);
                            g.DrawLine(pen, px, py, nx, py);
                            g.DrawLine(pen, nx, py, nx, y(series.Points[i + 1].YValues[0]));
                        }
                        if (series.MarkerStyle != MarkerStyle.None)
                            g.FillEllipse(markerBrush, px - series.MarkerSize / 2f, py - series.MarkerSize / 2f, series.MarkerSize, series.MarkerSize);
                        if (series.IsValueShownAsLabel)
                            g.DrawString(Label(series, series.Points[i].YValues[0]), series.Font, labelBrush, px, py - series.Font.Height);
                    }
                }
            }
        }

        private static string Label(Series series, double value)
        {
            if (series.YValueType == ChartValueType.Time)
                return DateTime.FromOADate(value).ToString(series.LabelFormat);
            return value.ToString(series.LabelFormat);
        }
    }
}
