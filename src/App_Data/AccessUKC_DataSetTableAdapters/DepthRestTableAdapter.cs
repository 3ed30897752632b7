/*
 * Partial table adapter with an empty public parameterless constructor.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters
{
    public partial class DepthRestTableAdapter
    {
        public DepthRestTableAdapter()
        { 
        }
    }
}
