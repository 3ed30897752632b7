// Stand-in for the WPF Toolkit's Microsoft.Windows.Controls.DatePicker: hands on to WPF's own DatePicker.
namespace Microsoft.Windows.Controls
{
    public class DatePicker : System.Windows.Controls.DatePicker
    {
    }
}
