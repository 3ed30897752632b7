// Stand-in for the WPF Toolkit's charting series: AreaSeries and LineSeries hold their points and value paths,
// and give one legend item that carries the series' name. They draw nothing.
using System.Collections;
using System.Collections.ObjectModel;

namespace System.Windows.Controls.DataVisualization.Charting
{
    public interface ISeries
    {
        ObservableCollection<object> LegendItems { get; }
    }

    public abstract class DataPointSeries : Control, ISeries
    {
        private readonly ObservableCollection<object> legendItems = new ObservableCollection<object>();

        public IEnumerable ItemsSource { get; set; }

        public string IndependentValuePath { get; set; }

        public string DependentValuePath { get; set; }

        public ObservableCollection<object> LegendItems
        {
            get
            {
                if (legendItems.Count == 0)
                {
                    legendItems.Add(new LegendItem { Content = Name });
                }
                return legendItems;
            }
        }
    }

    public class AreaSeries : DataPointSeries
    {
    }

    public class LineSeries : DataPointSeries
    {
    }

    public class LegendItem : ContentControl
    {
    }
}
