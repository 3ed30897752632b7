// Stand-in for the WPF Toolkit's charting Chart: holds its series (its XAML content) and axes, draws nothing.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows.Controls.DataVisualization.Charting
{
    [ContentProperty("Series")]
    public class Chart : Control
    {
        private readonly Collection<ISeries> series = new Collection<ISeries>();
        private readonly Collection<LinearAxis> axes = new Collection<LinearAxis>();

        public Collection<ISeries> Series
        {
            get { return series; }
        }

        public Collection<LinearAxis> Axes
        {
            get { return axes; }
        }
    }
}
