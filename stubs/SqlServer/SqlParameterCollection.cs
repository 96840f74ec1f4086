// Stand-in for SQL Server's System.Data.SqlClient.SqlParameterCollection (no SQL Server here):
// the named parameters (@name) go to the SQLite command, which binds them the same way.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 命令参数
    /// </summary>
    public class SqlParameterCollection
    {
        private SqliteParameterCollection parameters;

        internal SqlParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            parameters.AddWithValue(parameterName, value);
        }
    }
}
