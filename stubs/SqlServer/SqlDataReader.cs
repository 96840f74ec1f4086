// Stand-in for SQL Server's System.Data.SqlClient.SqlDataReader (no SQL Server here): reads the
// rows of a SQLite query through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// 查询结果
    /// </summary>
    public class SqlDataReader
    {
        private SqliteDataReader reader;

        internal SqlDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }
    }
}
