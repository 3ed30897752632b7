// Stands in for SQL Server Compact's SqlCeEngine: Upgrade checks that the file is a database
// (SQLite has one file format, so there is nothing to convert).
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Upgrade()
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(SqlCeConnection.ToSqlite(connectionString));
            builder.Mode = SqliteOpenMode.ReadWrite;
            using (SqlCeConnection connection = new SqlCeConnection(builder.ToString()))
            using (SqlCeCommand command = new SqlCeCommand())
            {
                command.Connection = connection;
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master";
                connection.Open();
                command.ExecuteScalar();
            }
        }
    }
}
