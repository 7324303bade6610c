// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), written
// because Mono's is not implemented. It holds only what the program calls.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>Colours handed out by ApplyPaletteColors and used for series without a colour.</summary>
        internal static readonly Color[] PaletteColors =
        {
            Color.FromArgb(70, 130, 180), Color.FromArgb(240, 128, 60), Color.FromArgb(90, 170, 90),
            Color.FromArgb(200, 70, 80), Color.FromArgb(150, 110, 190), Color.FromArgb(60, 180, 190),
            Color.FromArgb(230, 190, 60), Color.FromArgb(140, 100, 70), Color.FromArgb(230, 120, 170),
            Color.FromArgb(120, 130, 140),
        };

        private ChartColorPalette palette = ChartColorPalette.BrightPastel;
        private bool selecting;

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Titles = new TitleCollection(this);
            Legends = new LegendCollection(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public event EventHandler<ViewEventArgs> AxisViewChanged;
        public event EventHandler<CursorEventArgs> CursorPositionChanging;
        public event EventHandler<CursorEventArgs> SelectionRangeChanged;

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }
        public TitleCollection Titles { get; }
        public LegendCollection Legends { get; }
        public object DataSource { get; set; }
        /// <summary>
        /// Stored and repainted on change, but colours always come from PaletteColors; the
        /// framework's chart picks them from the chosen palette.
        /// </summary>
        public ChartColorPalette Palette { get => palette; set => Change.Set(ref palette, value, this); }

        /// <summary>
        /// BeginInit and EndInit do nothing here; the framework's chart holds back updates between
        /// them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Refills every series that names its Y member(s) from DataSource.</summary>
        public void DataBind()
        {
            if (DataSource == null)
            {
                return;
            }
            var items = DataBinding.Items(DataSource);
            foreach (var series in Series.Where(s => !string.IsNullOrEmpty(s.YValueMembers)))
            {
                series.Points.Bind(items, series.XValueMember, series.YValueMembers);
            }
            Repaint();
        }

        /// <summary>
        /// Gives every series without a colour one from the palette. With a single series its
        /// points get a distinct colour each; otherwise points take their series' colour.
        /// </summary>
        public void ApplyPaletteColors()
        {
            for (var i = 0; i < Series.Count; i++)
            {
                var series = Series[i];
                if (series.Color.IsEmpty)
                {
                    series.Color = PaletteColors[i % PaletteColors.Length];
                }
                for (var j = 0; j < series.Points.Count; j++)
                {
                    var point = series.Points[j];
                    if (point.Color.IsEmpty)
                    {
                        point.Color = Series.Count == 1 ? PaletteColors[j % PaletteColors.Length] : series.Color;
                    }
                }
            }
            Repaint();
        }

        /// <summary>Finds the data point drawn at a position in client coordinates.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            // Only data points are reported; the framework also reports axes, titles, legends and
            // other elements.
            var result = new HitTestResult();
            var layout = ChartLayout.Measure(this);
            var shape = layout?.ShapeAt(x, y);
            if (shape != null)
            {
                result.ChartElementType = ChartElementType.DataPoint;
                result.Series = shape.Series;
                result.PointIndex = shape.Index;
            }
            return result;
        }

        internal void Repaint()
        {
            if (!IsDisposed)
            {
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                ChartLayout.Paint(this, e.Graphics);
            }
            catch (Exception ex)
            {
                // A failing paint must not take the window down; the next paint tries again.
                Debug.WriteLine("Chart paint failed: " + ex);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus && !Focused)
            {
                Focus();   // so the chart receives MouseWheel
            }
            if (e.Button != MouseButtons.Left || ChartAreas.Count == 0 || !ChartAreas[0].CursorX.IsUserSelectionEnabled)
            {
                return;
            }
            var layout = ChartLayout.Measure(this);
            if (layout == null || layout.PointCount == 0 || !layout.Plot.Contains(e.Location))
            {
                return;
            }
            var cursor = ChartAreas[0].CursorX;
            cursor.SelectionStart = cursor.SelectionEnd = layout.PositionAt(e.X);
            selecting = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!selecting || (e.Button & MouseButtons.Left) == 0 || ChartAreas.Count == 0)
            {
                return;
            }
            var layout = ChartLayout.Measure(this);
            if (layout == null || layout.PointCount == 0)
            {
                return;
            }
            var area = ChartAreas[0];
            area.CursorX.SelectionEnd = layout.PositionAt(e.X);
            CursorPositionChanging?.Invoke(this, new CursorEventArgs(area));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (selecting && e.Button == MouseButtons.Left && ChartAreas.Count > 0)
            {
                selecting = false;
                var area = ChartAreas[0];
                var cursor = area.CursorX;
                SelectionRangeChanged?.Invoke(this, new CursorEventArgs(area));
                var start = Math.Min(cursor.SelectionStart, cursor.SelectionEnd);
                var size = Math.Abs(cursor.SelectionEnd - cursor.SelectionStart);
                if (area.AxisX.ScaleView.Zoomable && size > 0)
                {
                    area.AxisX.ScaleView.Position = start;
                    area.AxisX.ScaleView.Size = size;
                    AxisViewChanged?.Invoke(this, new ViewEventArgs(start, size));
                }
                if (size == 0 || area.AxisX.ScaleView.Zoomable)
                {
                    // The band is only kept while it still marks a range the view does not show.
                    cursor.SelectionStart = cursor.SelectionEnd = double.NaN;
                }
            }
            base.OnMouseUp(e);
        }
    }
}
