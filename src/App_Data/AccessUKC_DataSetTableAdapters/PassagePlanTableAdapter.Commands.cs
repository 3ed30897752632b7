namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// The commands of PassagePlan, whose Insert and Update the other parts of this class hold.
    /// </summary>
    public partial class PassagePlanTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    // CargoDetails is a memo column, which Update leaves out of its check of the original values.
                    this._adapter = AccessCommands.CreateAdapter(new global::WpfAppTest.App_Data.AccessUKC_DataSet.PassagePlanDataTable(), "CargoDetails");
                }
                return this._adapter;
            }
        }
    }
}
