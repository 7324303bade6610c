// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), written
// because Mono's is not implemented. It holds only what the program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>One drawn data point: a bar rectangle, or a point of a line.</summary>
    internal sealed class Shape
    {
        public Series Series;
        public int SeriesIndex;
        public int Index;
        public bool IsBar;
        public RectangleF Bar;
        public PointF Point;
        public double Value;
    }

    /// <summary>A legend's box and the series it lists, in chart order.</summary>
    internal sealed class LegendBox
    {
        public Rectangle Box;
        public List<Series> Series;
    }

    /// <summary>
    /// The geometry of the first chart area, computed in one place for painting, hit testing and
    /// mouse selection. Points sit at positions 1..N (collection order), one slot per position.
    /// </summary>
    internal sealed class ChartLayout
    {
        private const float HitRadius = 6;
        private const int Swatch = 10;

        private ChartLayout(Chart chart)
        {
            Chart = chart;
            Area = chart.ChartAreas[0];
        }

        public Chart Chart { get; }
        public ChartArea Area { get; }
        public Rectangle Plot { get; private set; }
        public int PointCount { get; private set; }
        public double First { get; private set; }
        public double Last { get; private set; }
        public float Slot { get; private set; }
        public double YMin { get; private set; }
        public double YMax { get; private set; }
        public double YStep { get; private set; }
        public int FirstVisible => Math.Max(1, (int)Math.Ceiling(First - 1e-9));
        public int LastVisible => Math.Min(PointCount, (int)Math.Floor(Last + 1e-9));
        public List<Shape> Shapes { get; } = new List<Shape>();
        public List<LegendBox> Legends { get; } = new List<LegendBox>();

        /// <summary>
        /// Every point sits at its collection position 1..N, whatever its XValue or the series'
        /// IsXValueIndexed setting. The real chart instead places the points of a series that is
        /// not X-indexed at their X values.
        /// </summary>
        public float XOf(double position) => Plot.Left + (float)((position - First + 0.5) * Slot);

        public float YOf(double value) => Plot.Bottom - (float)((value - YMin) / (YMax - YMin) * Plot.Height);

        /// <summary>Returns null when the chart has no chart area.</summary>
        public static ChartLayout Measure(Chart chart)
        {
            if (chart.ChartAreas.Count == 0)
            {
                return null;
            }
            var layout = new ChartLayout(chart);
            layout.Compute();
            return layout;
        }

        private void Compute()
        {
            var series = Chart.Series.ToList();
            PointCount = series.Count == 0 ? 0 : series.Max(s => s.Points.Count);

            // The visible window on X, clamped to 1..N.
            var view = Area.AxisX.ScaleView;
            First = 1;
            Last = Math.Max(PointCount, 1);
            if (IsNumber(view.Size) && PointCount > 0)
            {
                var size = Math.Max(view.Size, 0);
                var position = IsNumber(view.Position) ? view.Position : 1;
                First = Math.Max(1, Math.Min(position, PointCount - size));
                Last = Math.Max(First, Math.Min(First + size, PointCount));
            }

            // Y range from 0 (or the lowest value) to the highest visible value, in round steps.
            double low = 0, high = 0;
            foreach (var s in series)
            {
                for (var p = FirstVisible; p <= LastVisible && p <= s.Points.Count; p++)
                {
                    if (TryValue(s.Points[p - 1], out var v))
                    {
                        low = Math.Min(low, v);
                        high = Math.Max(high, v);
                    }
                }
            }
            YStep = NiceStep((high - low) / 5);
            YMin = Math.Floor(low / YStep) * YStep;
            YMax = Math.Ceiling(high / YStep) * YStep;
            if (!(YMax > YMin))
            {
                YMax = YMin + YStep;
            }

            // The plot rectangle below the titles, leaving room for the axis labels and, on the
            // right, for the legends that list at least one series, one box under another.
            var font = Chart.Font;
            var top = 4 + Chart.Titles.Where(t => t.Text.Length > 0).Sum(t => (t.Font ?? font).Height + 10);
            var labelWidth = Math.Max(TextWidth(FormatY(YMax), font), TextWidth(FormatY(YMin), font));
            var left = 8 + labelWidth;
            var bottom = Chart.ClientSize.Height - font.Height - 10;
            var legendTop = top + 6;
            foreach (var legend in Chart.Legends)
            {
                var members = series.Where(s => s.Legend == legend.Name).ToList();
                if (members.Count > 0)
                {
                    var width = Swatch + 16 + members.Max(s => TextWidth(LegendText(s), font));
                    var height = members.Count * (font.Height + 2) + 8;
                    Legends.Add(new LegendBox { Box = new Rectangle(Chart.ClientSize.Width - 8 - width, legendTop, width, height), Series = members });
                    legendTop += height + 6;
                }
            }
            var legendWidth = Legends.Count == 0 ? 0 : Legends.Max(l => l.Box.Width) + 8;
            Plot = new Rectangle(left, top + 6, Math.Max(1, Chart.ClientSize.Width - left - 12 - legendWidth), Math.Max(1, bottom - top - 6));
            Slot = (float)(Plot.Width / (Last - First + 1));

            // Bars of several column series share a slot side by side.
            var columns = series.Where(IsBarType).ToList();
            var group = Slot * 0.8f;
            var barWidth = group / Math.Max(1, columns.Count);
            var zero = YOf(0);
            for (var si = 0; si < series.Count; si++)
            {
                var s = series[si];
                var column = columns.IndexOf(s);
                for (var p = FirstVisible; p <= LastVisible && p <= s.Points.Count; p++)
                {
                    if (!TryValue(s.Points[p - 1], out var v))
                    {
                        continue;
                    }
                    var shape = new Shape { Series = s, SeriesIndex = si, Index = p - 1, Value = v, IsBar = column >= 0 };
                    var y = YOf(v);
                    if (shape.IsBar)
                    {
                        var x = XOf(p) - group / 2 + column * barWidth;
                        shape.Bar = new RectangleF(x, Math.Min(y, zero), Math.Max(1, barWidth), Math.Max(1, Math.Abs(zero - y)));
                    }
                    shape.Point = shape.IsBar ? new PointF(shape.Bar.X + shape.Bar.Width / 2, y) : new PointF(XOf(p), y);
                    Shapes.Add(shape);
                }
            }
        }

        /// <summary>The topmost shape under a position, or null.</summary>
        public Shape ShapeAt(int x, int y)
        {
            for (var i = Shapes.Count - 1; i >= 0; i--)
            {
                var shape = Shapes[i];
                if (shape.IsBar)
                {
                    if (shape.Bar.Contains(x, y))
                    {
                        return shape;
                    }
                    continue;
                }
                var radius = Math.Max(HitRadius, shape.Series.MarkerSize / 2f + 2);
                var dx = x - shape.Point.X;
                var dy = y - shape.Point.Y;
                if (dx * dx + dy * dy <= radius * radius)
                {
                    return shape;
                }
            }
            return null;
        }

        /// <summary>The 1-based point position nearest to an X coordinate, within the visible window.</summary>
        public double PositionAt(int x)
        {
            var position = Math.Round(First + (x - Plot.Left) / Slot - 0.5);
            var low = FirstVisible;
            var high = Math.Max(low, LastVisible);
            return Math.Max(low, Math.Min(high, position));
        }

        public static void Paint(Chart chart, Graphics g)
        {
            using (var back = new SolidBrush(chart.BackColor))
            {
                g.FillRectangle(back, chart.ClientRectangle);
            }
            var layout = Measure(chart);
            if (layout != null)
            {
                layout.Draw(g);
            }
        }

        private void Draw(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawTitles(g);
            DrawAxes(g);
            DrawSelection(g);
            var clip = g.Clip;
            g.SetClip(Plot);
            foreach (var group in Shapes.GroupBy(s => s.Series))
            {
                var shapes = group.ToList();
                if (shapes[0].IsBar)
                {
                    DrawBars(g, shapes);
                }
                else
                {
                    DrawLine(g, shapes);
                }
            }
            g.Clip = clip;
            foreach (var shape in Shapes.Where(s => s.Series.IsValueShownAsLabel || s.Series.Points[s.Index].IsValueShownAsLabel))
            {
                DrawValueLabel(g, shape);
            }
            DrawLegends(g);
        }

        /// <summary>Each legend box lists its series: a swatch in the series' colour and its legend text.</summary>
        private void DrawLegends(Graphics g)
        {
            var font = Chart.Font;
            using (var back = new SolidBrush(Chart.BackColor))
            using (var border = new Pen(Color.Gray))
            using (var text = new SolidBrush(Chart.ForeColor))
            {
                foreach (var legend in Legends)
                {
                    g.FillRectangle(back, legend.Box);
                    g.DrawRectangle(border, legend.Box);
                    var y = legend.Box.Top + 4;
                    foreach (var series in legend.Series)
                    {
                        // Every series gets a filled square swatch in this stub. The real legend
                        // draws a line symbol for line-type series.
                        using (var swatch = new SolidBrush(ColorOf(series, Chart.Series.IndexOf(series))))
                        {
                            g.FillRectangle(swatch, legend.Box.Left + 5, y + (font.Height - Swatch) / 2f, Swatch, Swatch);
                        }
                        g.DrawString(LegendText(series), font, text, legend.Box.Left + Swatch + 8, y);
                        y += font.Height + 2;
                    }
                }
            }
        }

        private void DrawTitles(Graphics g)
        {
            var top = 4;
            foreach (var title in Chart.Titles.Where(t => t.Text.Length > 0))
            {
                var font = title.Font ?? Chart.Font;
                var size = g.MeasureString(title.Text, font);
                var box = new RectangleF((Chart.ClientSize.Width - size.Width) / 2 - 6, top, size.Width + 12, font.Height + 6);
                DrawBoxedText(g, title.Text, font, box, new PointF(box.X + 6, box.Y + 3), title.BackColor, title.BorderColor, title.BorderWidth, title.ForeColor);
                top += font.Height + 10;
            }
        }

        private void DrawAxes(Graphics g)
        {
            var font = Chart.Font;
            using (var grid = new Pen(Color.FromArgb(220, 220, 220)))
            using (var axis = new Pen(Color.Gray))
            using (var text = new SolidBrush(Chart.ForeColor))
            {
                var ticks = (int)Math.Round((YMax - YMin) / YStep);
                for (var i = 0; i <= ticks && i <= 20; i++)
                {
                    var value = YMin + i * YStep;
                    var y = YOf(value);
                    g.DrawLine(grid, Plot.Left, y, Plot.Right, y);
                    var label = FormatY(value);
                    g.DrawString(label, font, text, Plot.Left - 4 - g.MeasureString(label, font).Width, y - font.Height / 2f);
                }
                g.DrawLine(axis, Plot.Left, Plot.Top, Plot.Left, Plot.Bottom);
                g.DrawLine(axis, Plot.Left, Plot.Bottom, Plot.Right, Plot.Bottom);

                // X labels from the first series that has a label at each position; some are
                // skipped when they would overlap.
                var labels = new List<KeyValuePair<int, string>>();
                for (var p = FirstVisible; p <= LastVisible; p++)
                {
                    var label = Chart.Series.Where(s => p <= s.Points.Count).Select(s => XLabel(s.Points[p - 1])).FirstOrDefault(l => l.Length > 0);
                    labels.Add(new KeyValuePair<int, string>(p, label ?? ""));
                }
                var longest = labels.Select(l => l.Value).OrderByDescending(l => l.Length).FirstOrDefault() ?? "";
                var widest = g.MeasureString(longest, font).Width;
                var step = Math.Max(1, (int)Math.Ceiling((widest + 8) / Math.Max(Slot, 0.01f)));
                for (var i = 0; i < labels.Count; i += step)
                {
                    var width = g.MeasureString(labels[i].Value, font).Width;
                    g.DrawString(labels[i].Value, font, text, XOf(labels[i].Key) - width / 2, Plot.Bottom + 3);
                }
            }
        }

        private void DrawSelection(Graphics g)
        {
            var cursor = Area.CursorX;
            if (!IsNumber(cursor.SelectionStart) || !IsNumber(cursor.SelectionEnd))
            {
                return;
            }
            var left = Math.Max(Plot.Left, XOf(Math.Min(cursor.SelectionStart, cursor.SelectionEnd)) - Slot / 2);
            var right = Math.Min(Plot.Right, XOf(Math.Max(cursor.SelectionStart, cursor.SelectionEnd)) + Slot / 2);
            if (right > left)
            {
                using (var brush = new SolidBrush(Color.FromArgb(70, 100, 140, 220)))
                {
                    g.FillRectangle(brush, left, Plot.Top, right - left, Plot.Height);
                }
            }
        }

        private void DrawBars(Graphics g, List<Shape> shapes)
        {
            var series = shapes[0].Series;
            foreach (var shape in shapes)
            {
                using (var brush = MakeBrush(series, ColorOf(shape), 255))
                {
                    g.FillRectangle(brush, shape.Bar);
                }
            }
        }

        private void DrawLine(Graphics g, List<Shape> shapes)
        {
            var series = shapes[0].Series;
            var color = ColorOf(series, shapes[0].SeriesIndex);
            var points = shapes.Select(s => s.Point).ToArray();
            var curved = series.ChartType != SeriesChartType.Line && points.Length > 2;
            if (series.ChartType == SeriesChartType.SplineArea && points.Length > 1)
            {
                using (var path = new GraphicsPath())
                using (var brush = MakeBrush(series, color, 90))
                {
                    if (curved)
                    {
                        path.AddCurve(points, 0.5f);
                    }
                    else
                    {
                        path.AddLines(points);
                    }
                    path.AddLine(points[points.Length - 1], new PointF(points[points.Length - 1].X, YOf(0)));
                    path.AddLine(new PointF(points[0].X, YOf(0)), points[0]);
                    g.FillPath(brush, path);
                }
            }
            using (var pen = new Pen(color, Math.Max(1, series.BorderWidth)))
            {
                if (curved)
                {
                    g.DrawCurve(pen, points, 0.5f);
                }
                else if (points.Length > 1)
                {
                    g.DrawLines(pen, points);
                }
            }
            var marker = series.MarkerStyle != MarkerStyle.None && series.MarkerSize > 0 ? series.MarkerSize : points.Length == 1 ? 4 : 0;
            foreach (var shape in marker > 0 ? shapes : new List<Shape>())
            {
                using (var brush = new SolidBrush(series.MarkerColor.IsEmpty ? ColorOf(shape) : series.MarkerColor))
                {
                    g.FillEllipse(brush, shape.Point.X - marker / 2f, shape.Point.Y - marker / 2f, marker, marker);
                }
            }
        }

        private void DrawValueLabel(Graphics g, Shape shape)
        {
            var series = shape.Series;
            var text = Format(shape.Value, series.LabelFormat);
            if (text.Length == 0)
            {
                return;
            }
            var font = series.Font ?? Chart.Font;
            var size = g.MeasureString(text, font);
            var above = shape.IsBar ? shape.Bar.Top : shape.Point.Y - Math.Max(3, series.MarkerSize / 2f);
            var box = new RectangleF(shape.Point.X - size.Width / 2 - 2, above - size.Height - 3, size.Width + 4, size.Height);
            DrawBoxedText(g, text, font, box, new PointF(box.X + 2, box.Y), series.LabelBackColor, series.LabelBorderColor, series.LabelBorderWidth, series.LabelForeColor);
        }

        /// <summary>Text in a box with an optional background and border, as titles and value labels are drawn.</summary>
        private static void DrawBoxedText(Graphics g, string text, Font font, RectangleF box, PointF at, Color back, Color border, int borderWidth, Color fore)
        {
            if (!back.IsEmpty)
            {
                using (var brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, box);
                }
            }
            if (!border.IsEmpty && borderWidth > 0)
            {
                using (var pen = new Pen(border, borderWidth))
                {
                    g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                }
            }
            using (var brush = new SolidBrush(fore.IsEmpty ? Color.Black : fore))
            {
                g.DrawString(text, font, brush, at);
            }
        }

        private static Brush MakeBrush(Series series, Color color, int alpha)
        {
            var fill = Color.FromArgb(Math.Min(alpha, color.A), color);
            return series.BackHatchStyle == ChartHatchStyle.DarkUpwardDiagonal
                ? new HatchBrush(HatchStyle.DarkUpwardDiagonal, fill, Color.FromArgb(fill.A / 3, fill))
                : (Brush)new SolidBrush(fill);
        }

        /// <summary>The point's colour, else its series' colour, else a palette colour.</summary>
        private static Color ColorOf(Shape shape)
        {
            var color = shape.Series.Points[shape.Index].Color;
            return color.IsEmpty ? ColorOf(shape.Series, shape.SeriesIndex) : color;
        }

        private static Color ColorOf(Series series, int index)
        {
            return series.Color.IsEmpty ? Chart.PaletteColors[index % Chart.PaletteColors.Length] : series.Color;
        }

        private string XLabel(DataPoint point)
        {
            if (!string.IsNullOrEmpty(point.AxisLabel))
            {
                return point.AxisLabel;
            }
            if (point.XValue == 0 || !(point.XValue > -657435.0 && point.XValue < 2958466.0))
            {
                return "";
            }
            var format = Area.AxisX.LabelStyle.Format;
            try
            {
                return DateTime.FromOADate(point.XValue).ToString(string.IsNullOrEmpty(format) ? "HH:mm" : format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return point.XValue.ToString(CultureInfo.CurrentCulture);
            }
        }

        private static string LegendText(Series series) => string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;

        private string FormatY(double value) => Format(value, Area.AxisY.LabelStyle.Format ?? "#,0.##");

        private static string Format(double value, string format)
        {
            try
            {
                return value.ToString(string.IsNullOrEmpty(format) ? "G" : format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        private static bool IsBarType(Series series)
        {
            // Bar and Pie series are drawn here as vertical columns beside Column series. The real
            // chart draws Bar as horizontal bars and Pie as slices of a circle.
            return series.ChartType == SeriesChartType.Column || series.ChartType == SeriesChartType.Bar
                || series.ChartType == SeriesChartType.Pie;
        }

        private static bool TryValue(DataPoint point, out double value)
        {
            value = point.YValues.Length > 0 ? point.YValues[0] : double.NaN;
            return !point.IsEmpty && IsNumber(value);
        }

        private static bool IsNumber(double value) => !double.IsNaN(value) && !double.IsInfinity(value);

        private static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
            {
                return 1;
            }
            var magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var fraction = raw / magnitude;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * magnitude;
        }

        private static int TextWidth(string text, Font font) => TextRenderer.MeasureText(text, font).Width;
    }
}
