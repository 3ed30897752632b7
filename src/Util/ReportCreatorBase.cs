namespace WpfAppTest.Util
{
    /// <summary>
    /// Base of the report creators.
    /// </summary>
    abstract class ReportCreatorBase
    {
    }
}
