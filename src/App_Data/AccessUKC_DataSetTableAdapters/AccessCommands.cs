namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {


    /// <summary>
    /// What the table adapters of the 2008 version's Access database share. They connect with
    /// OLD_UKC_DBConnectionString, which PortingData sets to the chosen file before it makes them.
    /// The commands name the columns of the AccessUKC_DataSet table they fill, in its order.
    /// </summary>
    internal static class AccessCommands {

        internal static global::System.Data.OleDb.OleDbConnection CreateConnection() {
            return new global::System.Data.OleDb.OleDbConnection(((string)(global::WpfAppTest.Properties.Settings.Default["OLD_UKC_DBConnectionString"])));
        }

        /// <summary>
        /// Fills the table with its columns of all rows, or of the rows that the where clause picks;
        /// the parameters give the values of the clause's ? marks in their order.
        /// </summary>
        internal static int Fill(global::System.Data.DataTable dataTable, string where, params global::System.Data.OleDb.OleDbParameter[] parameters) {
            string[] columns = new string[dataTable.Columns.Count];
            for (int i = 0; (i < columns.Length); i = (i + 1)) {
                columns[i] = dataTable.Columns[i].ColumnName;
            }
            string selectText = "SELECT `" + string.Join("`, `", columns) + "` FROM `" + dataTable.TableName + "`" + where;
            using (global::System.Data.OleDb.OleDbConnection connection = CreateConnection()) {
                using (global::System.Data.OleDb.OleDbDataAdapter adapter = new global::System.Data.OleDb.OleDbDataAdapter(selectText, connection)) {
                    adapter.SelectCommand.Parameters.AddRange(parameters);
                    return adapter.Fill(dataTable);
                }
            }
        }

        /// <summary>
        /// Makes the InsertCommand and UpdateCommand whose parameters the Insert and Update methods of
        /// a table adapter set by position. The insert takes every column but the key, in the table's
        /// order. The update takes them again, then the key's original value, then for every column but
        /// the memo an is-null flag (1 when the original was null) and the original value: Access
        /// cannot compare a memo column, so a change to it made meanwhile is not detected.
        /// </summary>
        internal static global::System.Data.OleDb.OleDbDataAdapter CreateAdapter(global::System.Data.DataTable dataTable, string memo) {
            global::System.Data.OleDb.OleDbConnection connection = CreateConnection();
            global::System.Data.OleDb.OleDbDataAdapter adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand("", connection);
            adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand("", connection);
            string key = dataTable.PrimaryKey[0].ColumnName;
            string names = "";
            string marks = "";
            string sets = "";
            string where = "(`" + key + "` = ?)";
            foreach (global::System.Data.DataColumn column in dataTable.Columns) {
                if ((column.ColumnName != key)) {
                    string separator = ((names.Length == 0) ? "" : ", ");
                    names = names + separator + "`" + column.ColumnName + "`";
                    marks = marks + separator + "?";
                    sets = sets + separator + "`" + column.ColumnName + "` = ?";
                    adapter.InsertCommand.Parameters.Add(NewParameter(column.ColumnName, TypeOf(column, memo), column.ColumnName, global::System.Data.DataRowVersion.Current, false));
                    adapter.UpdateCommand.Parameters.Add(NewParameter(column.ColumnName, TypeOf(column, memo), column.ColumnName, global::System.Data.DataRowVersion.Current, false));
                }
            }
            adapter.UpdateCommand.Parameters.Add(NewParameter("Original_" + key, global::System.Data.OleDb.OleDbType.Integer, key, global::System.Data.DataRowVersion.Original, false));
            foreach (global::System.Data.DataColumn column in dataTable.Columns) {
                if (((column.ColumnName != key) 
                            && (column.ColumnName != memo))) {
                    where = where + " AND ((? = 1 AND `" + column.ColumnName + "` IS NULL) OR (`" + column.ColumnName + "` = ?))";
                    adapter.UpdateCommand.Parameters.Add(NewParameter("IsNull_" + column.ColumnName, global::System.Data.OleDb.OleDbType.Integer, column.ColumnName, global::System.Data.DataRowVersion.Original, true));
                    adapter.UpdateCommand.Parameters.Add(NewParameter("Original_" + column.ColumnName, TypeOf(column, memo), column.ColumnName, global::System.Data.DataRowVersion.Original, false));
                }
            }
            adapter.InsertCommand.CommandText = "INSERT INTO `" + dataTable.TableName + "` (" + names + ") VALUES (" + marks + ")";
            adapter.UpdateCommand.CommandText = "UPDATE `" + dataTable.TableName + "` SET " + sets + " WHERE (" + where + ")";
            return adapter;
        }

        private static global::System.Data.OleDb.OleDbParameter NewParameter(string name, global::System.Data.OleDb.OleDbType type, string sourceColumn, global::System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping) {
            return new global::System.Data.OleDb.OleDbParameter(name, type, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), sourceColumn, sourceVersion, sourceColumnNullMapping, null);
        }

        private static global::System.Data.OleDb.OleDbType TypeOf(global::System.Data.DataColumn column, string memo) {
            if ((column.ColumnName == memo)) {
                return global::System.Data.OleDb.OleDbType.LongVarWChar;
            }
            if ((column.DataType == typeof(global::System.DateTime))) {
                return global::System.Data.OleDb.OleDbType.Date;
            }
            if ((column.DataType == typeof(double))) {
                return global::System.Data.OleDb.OleDbType.Double;
            }
            if ((column.DataType == typeof(float))) {
                return global::System.Data.OleDb.OleDbType.Single;
            }
            if ((column.DataType == typeof(int))) {
                return global::System.Data.OleDb.OleDbType.Integer;
            }
            return global::System.Data.OleDb.OleDbType.VarWChar;
        }
    }
}
