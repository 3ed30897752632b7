// Stands in for SQL Server Compact's SqlCeParameter: a named SQLite parameter.
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter : SqliteParameter
    {
        public SqlCeParameter(string parameterName, object value)
            : base(parameterName, value)
        {
        }
    }
}
