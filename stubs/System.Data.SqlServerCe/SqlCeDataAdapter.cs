// Stands in for SQL Server Compact's SqlCeDataAdapter: fills and updates DataTables through
// SqlCeCommands.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter : DbDataAdapter
    {
        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        // SQLite gives a computed column no type when its value is NULL or no row comes back, so
        // the rows are loaded by the table's own column types, not by the reader's.
        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command,
            CommandBehavior behavior)
        {
            DataTable table = dataTables[0];
            int count = 0;
            bool wasOpen = command.Connection.State == ConnectionState.Open;
            if (!wasOpen)
            {
                command.Connection.Open();
            }
            try
            {
                using (IDataReader reader = command.ExecuteReader())
                {
                    table.BeginLoadData();
                    while (reader.Read())
                    {
                        object[] values = new object[table.Columns.Count];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            values[table.Columns.IndexOf(reader.GetName(i))] = reader.GetValue(i);
                        }
                        table.LoadDataRow(values, true);
                        count++;
                    }
                    table.EndLoadData();
                }
            }
            finally
            {
                if (!wasOpen)
                {
                    command.Connection.Close();
                }
            }
            return count;
        }
    }
}
