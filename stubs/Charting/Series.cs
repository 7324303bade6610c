// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), written
// because Mono's is not implemented. It holds only what the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Series
    {
        private ChartHatchStyle backHatchStyle;
        private int borderWidth = 1;
        private Font font;
        private bool isValueShownAsLabel;
        private Color labelBackColor, labelBorderColor, labelForeColor, markerColor, color;
        private int labelBorderWidth, markerSize, shadowOffset;
        private string labelFormat, legend, legendText;
        private MarkerStyle markerStyle;
        private SeriesChartType chartType = SeriesChartType.Column;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        /// <summary>The chart this series was added to, used to repaint after a change.</summary>
        internal Chart Owner { get; set; }

        public string Name { get; set; } = "";
        /// <summary>
        /// Never read when drawing, so lines are always solid in this stub, whereas the real chart
        /// draws the chosen dash style.
        /// </summary>
        public ChartDashStyle BorderDashStyle { get; set; }
        public bool IsXValueIndexed { get; set; }
        public ChartValueType XValueType { get; set; }
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public DataPointCollection Points { get; }

        public ChartHatchStyle BackHatchStyle { get => backHatchStyle; set => Change.Set(ref backHatchStyle, value, Owner); }
        public int BorderWidth { get => borderWidth; set => Change.Set(ref borderWidth, value, Owner); }
        public Font Font { get => font; set => Change.Set(ref font, value, Owner); }
        public bool IsValueShownAsLabel { get => isValueShownAsLabel; set => Change.Set(ref isValueShownAsLabel, value, Owner); }
        public Color LabelBackColor { get => labelBackColor; set => Change.Set(ref labelBackColor, value, Owner); }
        public Color LabelBorderColor { get => labelBorderColor; set => Change.Set(ref labelBorderColor, value, Owner); }
        public int LabelBorderWidth { get => labelBorderWidth; set => Change.Set(ref labelBorderWidth, value, Owner); }
        public Color LabelForeColor { get => labelForeColor; set => Change.Set(ref labelForeColor, value, Owner); }
        public string LabelFormat { get => labelFormat; set => Change.Set(ref labelFormat, value, Owner); }
        public string Legend { get => legend; set => Change.Set(ref legend, value, Owner); }
        public string LegendText { get => legendText; set => Change.Set(ref legendText, value, Owner); }
        public Color MarkerColor { get => markerColor; set => Change.Set(ref markerColor, value, Owner); }
        public int MarkerSize { get => markerSize; set => Change.Set(ref markerSize, value, Owner); }
        public MarkerStyle MarkerStyle { get => markerStyle; set => Change.Set(ref markerStyle, value, Owner); }
        /// <summary>
        /// Stored and repainted on change, but this stub draws no shadow, unlike the real chart.
        /// </summary>
        public int ShadowOffset { get => shadowOffset; set => Change.Set(ref shadowOffset, value, Owner); }
        public SeriesChartType ChartType { get => chartType; set => Change.Set(ref chartType, value, Owner); }
        public Color Color { get => color; set => Change.Set(ref color, value, Owner); }

        /// <summary>Stable sort of the points by "X" (XValue) or "Y" (first Y value).</summary>
        public void Sort(PointSortOrder order, string by)
        {
            Func<DataPoint, double> key;
            if (string.Equals(by, "X", StringComparison.OrdinalIgnoreCase))
            {
                key = p => p.XValue;
            }
            else if (string.Equals(by, "Y", StringComparison.OrdinalIgnoreCase))
            {
                key = p => p.YValues.Length > 0 ? p.YValues[0] : 0;
            }
            else
            {
                // Any key other than X or Y throws here. The real Sort also accepts keys such as
                // Y2 and AxisLabel.
                throw new ArgumentException("Sort key must be \"X\" or \"Y\".", nameof(by));
            }
            var sorted = order == PointSortOrder.Ascending
                ? Points.OrderBy(key).ToList()
                : Points.OrderByDescending(key).ToList();
            Points.Replace(sorted);
        }
    }

    public class DataPoint
    {
        private double[] yValues = { 0 };
        private Color color;
        private bool isEmpty, isValueShownAsLabel;

        internal Series Owner { get; set; }

        public double XValue { get; set; }
        public string AxisLabel { get; set; } = "";

        public double[] YValues
        {
            get => yValues;
            set
            {
                yValues = value ?? new double[] { 0 };
                Owner?.Owner?.Repaint();
            }
        }

        public Color Color { get => color; set => Change.Set(ref color, value, Owner?.Owner); }
        public bool IsEmpty { get => isEmpty; set => Change.Set(ref isEmpty, value, Owner?.Owner); }
        public bool IsValueShownAsLabel { get => isValueShownAsLabel; set => Change.Set(ref isValueShownAsLabel, value, Owner?.Owner); }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series owner;

        internal DataPointCollection(Series owner)
        {
            this.owner = owner;
        }

        /// <summary>Clears the points and adds one per item of the source.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            // otherFields is ignored by this stub. The real DataBind uses it to bind further point
            // properties such as labels or tooltips.
            Bind(DataBinding.Items(dataSource), xField, yFields);
        }

        internal void Bind(IEnumerable<object> items, string xField, string yFields)
        {
            Replace(items.Select(item => DataBinding.MakePoint(item, xField, yFields)).ToList());
        }

        /// <summary>Swaps in a new list of points with a single repaint.</summary>
        internal void Replace(IList<DataPoint> points)
        {
            Items.Clear();
            foreach (var point in points)
            {
                point.Owner = owner;
                Items.Add(point);
            }
            owner.Owner?.Repaint();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Owner?.Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Owner?.Repaint();
        }
    }

    /// <summary>Sets a property's field and repaints the chart when the value really changed.</summary>
    internal static class Change
    {
        internal static void Set<T>(ref T field, T value, Chart chart)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            chart?.Repaint();
        }
    }

    /// <summary>Turns the items of a data source into data points, reading members by name.</summary>
    internal static class DataBinding
    {
        internal static List<object> Items(object source)
        {
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
            }
            if (!(source is IEnumerable items))
            {
                throw new ArgumentException("The data source must be enumerable.", nameof(source));
            }
            return items.Cast<object>().ToList();
        }

        internal static DataPoint MakePoint(object item, string xField, string yFields)
        {
            var point = new DataPoint();
            if (!string.IsNullOrEmpty(xField))
            {
                SetX(point, Read(item, xField));
            }
            var names = (yFields ?? "").Split(',').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
            if (names.Length > 0)
            {
                var values = new double[names.Length];
                for (var i = 0; i < names.Length; i++)
                {
                    var y = Read(item, names[i]);
                    if (y == null || y is DBNull)
                    {
                        point.IsEmpty = true;
                    }
                    else
                    {
                        values[i] = Convert.ToDouble(y, CultureInfo.CurrentCulture);
                    }
                }
                point.YValues = values;
            }
            return point;
        }

        private static void SetX(DataPoint point, object x)
        {
            switch (Convert.GetTypeCode(x))
            {
                // Numeric and date X values are also written into AxisLabel as text, so the axis
                // shows these strings. The real DataBind leaves AxisLabel empty for them and
                // formats the axis itself.
                case TypeCode.DateTime:
                    var time = (DateTime)x;
                    point.XValue = time.ToOADate();
                    point.AxisLabel = time.ToString("HH:mm", CultureInfo.CurrentCulture);
                    break;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    point.XValue = Convert.ToDouble(x, CultureInfo.InvariantCulture);
                    point.AxisLabel = Convert.ToString(x, CultureInfo.CurrentCulture);
                    break;
                default:
                    point.XValue = 0;
                    point.AxisLabel = x is DBNull ? "" : x?.ToString() ?? "";
                    break;
            }
        }

        private static object Read(object item, string member)
        {
            if (item == null)
            {
                return null;
            }
            var property = TypeDescriptor.GetProperties(item).Find(member, true);
            if (property == null)
            {
                throw new ArgumentException($"The data source has no member named '{member}'.");
            }
            return property.GetValue(item);
        }
    }
}
