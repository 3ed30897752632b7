/*
 * Each call builds a new VoyageRouteConditionDataTable and hands AccessCommands.Fill a clause,
 * empty in GetData and a WHERE on VoyageRouteID in the other method. Nothing is cached, so every
 * call queries again.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// Reads the critical areas of the voyage routes of the 2008 version's Access database.
    /// </summary>
    public class VoyageRouteConditionTableAdapter : global::System.ComponentModel.Component {

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable GetData() {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable();
            AccessCommands.Fill(dataTable, "");
            return dataTable;
        }

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable GetVoyageRouteConditionsByVoyageRouteID(int VoyageRouteID) {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.VoyageRouteConditionDataTable();
            global::System.Data.OleDb.OleDbParameter parameter = new global::System.Data.OleDb.OleDbParameter("VoyageRouteID", global::System.Data.OleDb.OleDbType.Integer);
            parameter.Value = VoyageRouteID;
            // OleDb binds ? placeholders by position, not by name, so this one parameter fills the
            // single ? as an Integer instead of pasting the value into the SQL.
            AccessCommands.Fill(dataTable, " WHERE (`VoyageRouteID` = ?)", parameter);
            return dataTable;
        }
    }
}
