// Stand-in for the WPF Toolkit's charting LinearAxis: holds its range, interval and orientation, draws nothing.
namespace System.Windows.Controls.DataVisualization.Charting
{
    public enum AxisOrientation
    {
        X,
        Y
    }

    public class LinearAxis : Control
    {
        public double? Minimum { get; set; }

        public double? Maximum { get; set; }

        public double? Interval { get; set; }

        public AxisOrientation Orientation { get; set; }
    }
}
