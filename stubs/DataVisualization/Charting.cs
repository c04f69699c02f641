// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException from its constructor on: the members that the program calls,
// with its data points held for real and drawn plainly (one bar or line point per data point).
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid }

    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf, EmfDual, EmfPlus }

    /// <summary>A collection whose items are also found by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Action<T> Added;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }

        public T this[string name]
        {
            get { return this.First(item => item.Name == name); }
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>();
            Series = new ChartNamedElementCollection<Series>();
            Titles = new ChartNamedElementCollection<Title>();
            Legends = new ChartNamedElementCollection<Legend>();
            // A series' new points are drawn at once.
            Series.Added = series => series.Points.Changed = Invalidate;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }

        public ChartNamedElementCollection<Series> Series { get; private set; }

        public ChartNamedElementCollection<Title> Titles { get; private set; }

        public ChartNamedElementCollection<Legend> Legends { get; private set; }

        public ChartColorPalette Palette { get; set; }

        private object dataSource;

        /// <summary>The rows (a DataTable or a list) that each series with YValueMembers shows, one point a row.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // Binds each series here as soon as the value is set. The real chart binds when
                // DataBind is called or when it is drawn.
                dataSource = value;
                foreach (Series series in Series.Where(s => !string.IsNullOrEmpty(s.YValueMembers)))
                {
                    series.Points.Clear();
                    IEnumerable rows = value is IListSource ? ((IListSource)value).GetList() : value as IEnumerable;
                    if (rows != null)
                    {
                        series.Points.DataBind(rows, series.XValueMember, series.YValueMembers, null);
                    }
                }
            }
        }

        /// <summary>
        /// Empty here. The real chart uses this pair to hold back layout until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Writes the chart as drawn at its size.</summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g);
                }
                // Formats other than Jpeg and Bmp are written as PNG, while the real chart writes
                // Gif, Tiff and EMF as asked.
                bitmap.Save(imageFileName, format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg : format == ChartImageFormat.Bmp ? ImageFormat.Bmp : ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        /// <summary>The title on top, then each point of the first series as a bar with its label.</summary>
        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            int top = 5;
            foreach (Title title in Titles)
            {
                TextRenderer.DrawText(g, title.Text, title.Font ?? Font, new Point(5, top), title.ForeColor);
                top += (title.Font ?? Font).Height + 5;
            }
            if (Series.Count == 0 || Series[0].Points.Count == 0)
            {
                return;
            }
            DataPointCollection points = Series[0].Points;
            double max = Math.Max(points.Max(p => p.YValues[0]), 1);
            int width = (Width - 10) / points.Count;
            int bottom = Height - Font.Height - 10;
            for (int i = 0; i < points.Count; i++)
            {
                int height = (int)((bottom - top) * Math.Max(points[i].YValues[0], 0) / max);
                using (var brush = new SolidBrush(Color.FromArgb(57, 155, 255)))
                {
                    g.FillRectangle(brush, 5 + i * width + width / 8, bottom - height, Math.Max(width * 3 / 4, 1), height);
                }
                TextRenderer.DrawText(g, points[i].AxisLabel, Font, new Point(5 + i * width, bottom + 5), ForeColor);
            }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            Area3DStyle = new ChartArea3DStyle();
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public ChartArea3DStyle Area3DStyle { get; private set; }

        public Color BackColor { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            MajorGrid = new Grid();
            MajorTickMark = new Grid();
            LabelStyle = new LabelStyle();
            ScaleView = new AxisScaleView();
        }

        public Color LineColor { get; set; }

        public Grid MajorGrid { get; private set; }

        public Grid MajorTickMark { get; private set; }

        public LabelStyle LabelStyle { get; private set; }

        public AxisScaleView ScaleView { get; private set; }

        public string Title { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; }

        public Font Font { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection();
            ChartType = SeriesChartType.Column;
            CustomProperties = "";
        }

        public DataPointCollection Points { get; private set; }

        public SeriesChartType ChartType { get; set; }

        public Color LabelForeColor { get; set; }

        public Color LabelBackColor { get; set; }

        public string CustomProperties { get; set; }

        public string XValueMember { get; set; }

        public string YValueMembers { get; set; }

        private readonly System.Collections.Generic.Dictionary<string, string> properties = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>A custom property of the series, such as PieLabelStyle; empty when unset.</summary>
        public string this[string name]
        {
            get { string value; return properties.TryGetValue(name, out value) ? value : ""; }
            set { properties[name] = value; }
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }

        /// <summary>One point for each item of dataSource, its label and value read from the named fields.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            foreach (object item in dataSource)
            {
                PropertyDescriptorCollection fields = TypeDescriptor.GetProperties(item);
                // Takes yFields as one field name and ignores otherFields. The real collection
                // accepts a comma-separated list of Y fields and other-field bindings.
                Add(new DataPoint { AxisLabel = Convert.ToString(fields[xField].GetValue(item)), YValues = new[] { Convert.ToDouble(fields[yFields].GetValue(item)) } });
            }
        }
    }
}
