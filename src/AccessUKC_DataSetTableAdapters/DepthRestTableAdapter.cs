namespace WpfAppTest.AccessUKC_DataSetTableAdapters
{
    public class DepthRestTableAdapter
    {
        public DepthRestTableAdapter()
        { 
        }
    }
}
