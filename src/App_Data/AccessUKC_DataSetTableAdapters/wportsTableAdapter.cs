/*
 * GetData builds a new wportsDataTable on each call and has AccessCommands.Fill load it with an
 * empty clause, so nothing is cached between calls.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// Reads the ports of the 2008 version's Access database.
    /// </summary>
    public class wportsTableAdapter : global::System.ComponentModel.Component {

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.wportsDataTable GetData() {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.wportsDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.wportsDataTable();
            AccessCommands.Fill(dataTable, "");
            return dataTable;
        }
    }
}
