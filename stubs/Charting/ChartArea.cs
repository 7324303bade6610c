// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), written
// because Mono's is not implemented. It holds only what the program calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            CursorX = new Cursor(this);
            CursorY = new Cursor(this);
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        /// <summary>The chart this area was added to, used to repaint after a change.</summary>
        internal Chart Owner { get; set; }

        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Cursor CursorX { get; }
        /// <summary>
        /// Never read here; only selection along X is supported, while the framework's chart also
        /// selects along Y.
        /// </summary>
        public Cursor CursorY { get; }
    }

    public class Axis
    {
        internal Axis(ChartArea area)
        {
            Area = area;
            ScaleView = new AxisScaleView(this);
        }

        internal ChartArea Area { get; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleView ScaleView { get; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    /// <summary>The visible window of an axis, in point positions; NaN means "not set".</summary>
    public class AxisScaleView
    {
        private readonly Axis axis;
        private double position = double.NaN;
        private double size = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public bool Zoomable { get; set; } = true;
        /// <summary>A view given only its size starts at the first point.</summary>
        public double Position { get => double.IsNaN(position) && !double.IsNaN(size) ? 1 : position; set => Change.Set(ref position, value, axis.Area.Owner); }
        public double Size { get => size; set => Change.Set(ref size, value, axis.Area.Owner); }

        public void ZoomReset()
        {
            Position = double.NaN;
            Size = double.NaN;
        }
    }

    /// <summary>The chart area's cursor, which holds the user's range selection.</summary>
    public class Cursor
    {
        private readonly ChartArea area;
        private double selectionStart = double.NaN;
        private double selectionEnd = double.NaN;

        internal Cursor(ChartArea area)
        {
            this.area = area;
        }

        public bool IsUserSelectionEnabled { get; set; }
        /// <summary>
        /// Stored only; nothing here scrolls the view when a selection passes its edge, as the
        /// framework's cursor does.
        /// </summary>
        public bool AutoScroll { get; set; }
        public double SelectionStart { get => selectionStart; set => Change.Set(ref selectionStart, value, area.Owner); }
        public double SelectionEnd { get => selectionEnd; set => Change.Set(ref selectionEnd, value, area.Owner); }
    }

    public class Title
    {
        private string text = "";
        private Color foreColor, backColor, borderColor;
        private int borderWidth = 1;
        private Font font;

        public Title()
        {
        }

        public Title(string text)
        {
            this.text = text ?? "";
        }

        internal Chart Owner { get; set; }

        /// <summary>
        /// Stored only; titles are drawn with a solid border whatever this holds, unlike the
        /// framework's chart.
        /// </summary>
        public ChartDashStyle BorderDashStyle { get; set; }
        public string Text { get => text; set => Change.Set(ref text, value ?? "", Owner); }
        public Color ForeColor { get => foreColor; set => Change.Set(ref foreColor, value, Owner); }
        public Color BackColor { get => backColor; set => Change.Set(ref backColor, value, Owner); }
        public Color BorderColor { get => borderColor; set => Change.Set(ref borderColor, value, Owner); }
        public int BorderWidth { get => borderWidth; set => Change.Set(ref borderWidth, value, Owner); }
        public Font Font { get => font; set => Change.Set(ref font, value, Owner); }
    }

    /// <summary>A box beside the plot that lists the series whose Legend names it.</summary>
    public class Legend
    {
        public Legend(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name] =>
            this.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException($"No series named '{name}'.");

        protected override void InsertItem(int index, Series item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
            chart.Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Repaint();
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea this[string name] =>
            this.FirstOrDefault(a => a.Name == name) ?? throw new ArgumentException($"No chart area named '{name}'.");

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
            chart.Repaint();
        }
    }

    public class TitleCollection : Collection<Title>
    {
        private readonly Chart chart;

        internal TitleCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Title item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
            chart.Repaint();
        }
    }

    public class LegendCollection : Collection<Legend>
    {
        private readonly Chart chart;

        internal LegendCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Legend item)
        {
            base.InsertItem(index, item);
            chart.Repaint();
        }
    }
}
