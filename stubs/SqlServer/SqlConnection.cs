// Stand-in for SQL Server's System.Data.SqlClient.SqlConnection (no SQL Server here): opens the
// SQLite database that the connection string names ("Data Source=file") through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 数据库连接
    /// </summary>
    public class SqlConnection
    {
        private SqliteConnection connection;

        public SqlConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString);
        }

        /// <summary>
        /// The SQLite connection that the commands run on.
        /// </summary>
        internal SqliteConnection Connection
        {
            get { return connection; }
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }
    }
}
