namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// The commands and the reading of DepthRest, whose Insert and Update the other parts of this class hold.
    /// </summary>
    public partial class DepthRestTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    // Other is a memo column, which Update leaves out of its check of the original values.
                    this._adapter = AccessCommands.CreateAdapter(new global::WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestDataTable(), "Other");
                }
                return this._adapter;
            }
        }

        public virtual global::WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestDataTable GetData() {
            global::WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestDataTable dataTable = new global::WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestDataTable();
            AccessCommands.Fill(dataTable, "");
            return dataTable;
        }
    }
}
