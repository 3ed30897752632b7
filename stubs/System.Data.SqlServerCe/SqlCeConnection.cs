// Stands in for SQL Server Compact's SqlCeConnection: opens the database file that a SQL CE
// connection string names (Data Source="<path>UKC_DB.sdf") as a SQLite file.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : SqliteConnection
    {
        public SqlCeConnection(string connectionString)
            : base(ToSqlite(connectionString))
        {
        }

        public override void Open()
        {
            try
            {
                base.Open();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        // Keeps the keys SQLite knows (Data Source with its quoted path) and drops the others.
        internal static string ToSqlite(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            foreach (string key in given.Keys)
            {
                if (sqlite.ContainsKey(key))
                {
                    sqlite[key] = given[key];
                }
            }
            return sqlite.ToString();
        }
    }
}
