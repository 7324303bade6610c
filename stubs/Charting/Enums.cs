// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), written
// because Mono's is not implemented. It holds only what the program calls.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Bar, Line, Spline, SplineArea, Pie }

    public enum ChartHatchStyle { None, DarkUpwardDiagonal }

    public enum ChartDashStyle { NotSet, Solid }

    public enum MarkerStyle { None, Circle }

    public enum ChartValueType { Auto, DateTime, String, Double }

    public enum ChartColorPalette { None, BrightPastel }

    public enum PointSortOrder { Ascending, Descending }

    public enum ChartElementType { Nothing, DataPoint }

    /// <summary>Raised after the user zoomed the X view by selecting a range.</summary>
    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs(double newPosition, double newSize)
        {
            NewPosition = newPosition;
            NewSize = newSize;
        }

        public double NewPosition { get; }
        public double NewSize { get; }
    }

    /// <summary>Raised while the user selects a range and when the selection is finished.</summary>
    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea)
        {
            ChartArea = chartArea;
        }

        public ChartArea ChartArea { get; }
    }

    /// <summary>What <see cref="Chart.HitTest"/> found under a position.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; } = ChartElementType.Nothing;
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
