// Stand-in for SQL Server, which these machines can't run. It is compiled into the program off
// Windows in place of System.Data.SqlClient and hands every call on to SQLite through
// Mono.Data.Sqlite: the Data Source of the connection string is the database file. Only the
// members that the program calls are here.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public string ConnectionString { set { Inner.ConnectionString = OleDbConnection.ToSqlite(value); } }

        public void Open() { Inner.Open(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            inner = new SqliteCommand(cmdText, connection.Inner);
        }

        public string CommandText { set { inner.CommandText = value; } }

        public int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }

        public void Dispose() { inner.Dispose(); }
    }

    public class SqlDataAdapter
    {
        private readonly SqliteDataAdapter inner;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            inner = new SqliteDataAdapter(selectCommandText, selectConnection.Inner);
        }

        /// <summary>
        /// The query's SQLite statement is released afterwards, as SQL Server holds nothing for a
        /// finished Fill; else it would keep the database file open past the connection's close.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            using (inner.SelectCommand)
                return inner.Fill(dataSet);
        }
    }
}
