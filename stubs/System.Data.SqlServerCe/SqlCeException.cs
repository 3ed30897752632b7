// Stands in for SQL Server Compact's SqlCeException: the error of a failed SQL statement or
// database file, wrapping the SQLite error behind it.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(SqliteException inner)
            : base(inner.Message, inner)
        {
        }
    }
}
