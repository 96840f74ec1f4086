// Stand-in for SQL Server's System.Data.SqlClient.SqlCommand (no SQL Server here): runs the SQL on
// SQLite through Mono.Data.Sqlite, bridging the two places where SQL Server's dialect differs:
// "select top N ..." becomes "select ... limit N", and a scalar integer (count(*)) comes back as
// int, as SQL Server types it, not as SQLite's long.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 数据库命令
    /// </summary>
    public class SqlCommand : IDisposable
    {
        private static readonly Regex selectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private SqliteCommand command;
        private SqlConnection connection;
        private SqlParameterCollection parameters;

        public SqlCommand()
        {
            command = new SqliteCommand();
            parameters = new SqlParameterCollection(command.Parameters);
        }

        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; command.Connection = value.Connection; }
        }

        public string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = selectTop.Replace(value, "select $2 limit $1"); }
        }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(command.ExecuteReader());
        }

        public object ExecuteScalar()
        {
            object value = command.ExecuteScalar();
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }
}
