// Stand-in for the Jet 4.0 OLE DB provider, which exists on Windows alone. It is compiled into the
// program off Windows in place of System.Data.OleDb and hands every call on to SQLite through
// Mono.Data.Sqlite. Only the members that the program calls are here.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Inner = new SqliteConnection(ToSqlite(connectionString));
        }

        /// <summary>
        /// Keeps only the Data Source, the database file, with Windows separators turned into '/'.
        /// Other keys such as Provider are dropped. A missing file is an error, as it is with Jet.
        /// </summary>
        internal static string ToSqlite(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = given["Data Source"].ToString().Replace('\\', '/');
            sqlite.FailIfMissing = true;
            return sqlite.ToString();
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }

        public OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(Inner.BeginTransaction(isolationLevel));
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }
    }

    public class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Inner.CommandText = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { set { Inner.Connection = value.Inner; } }

        public OleDbTransaction Transaction { set { Inner.Transaction = value.Inner; } }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Inner.ExecuteReader()); }

        public object ExecuteScalar() { return Inner.ExecuteScalar(); }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }

        public object this[string name] { get { return inner[name]; } }

        public object this[int ordinal] { get { return inner[ordinal]; } }

        public bool HasRows { get { return inner.HasRows; } }

        public bool IsClosed { get { return inner.IsClosed; } }

        public bool Read() { return inner.Read(); }

        public void Close() { inner.Close(); }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand selectCommand;

        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public OleDbCommand SelectCommand { set { selectCommand = value; } }

        /// <summary>
        /// Opens a closed connection for the query and closes it again; an open one stays open.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(selectCommand.Inner).Fill(dataSet);
        }
    }
}
