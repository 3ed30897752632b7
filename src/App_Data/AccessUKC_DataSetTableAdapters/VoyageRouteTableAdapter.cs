/*
 * GetVoyageRoutes builds a new VoyageRouteDataTable on each call and fills it through
 * AccessCommands.Fill with an empty clause, so every call reads again.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// Reads the voyage routes of the 2008 version's Access database.
    /// </summary>
    public class VoyageRouteTableAdapter : global::System.ComponentModel.Component {

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteDataTable GetVoyageRoutes() {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteDataTable();
            AccessCommands.Fill(dataTable, "");
            return dataTable;
        }
    }
}
