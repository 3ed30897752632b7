// Stand-in for two namespaces of the WPF Toolkit's charting that the program imports without using a type
// from them; each needs one type to exist.
namespace System.Windows.Controls.DataVisualization
{
    internal static class NamespaceMarker
    {
    }
}

namespace System.Windows.Controls.DataVisualization.Charting.Primitives
{
    internal static class NamespaceMarker
    {
    }
}
