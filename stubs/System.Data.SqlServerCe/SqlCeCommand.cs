// Stands in for SQL Server Compact's SqlCeCommand: a SQLite command whose errors surface as
// SqlCeException.
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : SqliteCommand
    {
        public new SqlCeConnection Connection
        {
            get { return (SqlCeConnection)base.Connection; }
            set { base.Connection = value; }
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                return base.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        public override object ExecuteScalar()
        {
            try
            {
                return base.ExecuteScalar();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        /// <summary>
        /// ExecuteReader here returns a SqliteDataReader, whereas SQL Server Compact's command
        /// returns a SqlCeDataReader.
        /// </summary>
        public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                return base.ExecuteReader(behavior);
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }
    }
}
