/*
 * GetData builds a new ukc_reduction_matrixDataTable on each call and fills it through
 * AccessCommands.Fill with an empty clause, so each call reads again and returns a separate table.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// Reads the squat reduction matrix of the 2008 version's Access database.
    /// </summary>
    public class ukc_reduction_matrixTableAdapter : global::System.ComponentModel.Component {

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.ukc_reduction_matrixDataTable GetData() {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.ukc_reduction_matrixDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.ukc_reduction_matrixDataTable();
            AccessCommands.Fill(dataTable, "");
            return dataTable;
        }
    }
}
