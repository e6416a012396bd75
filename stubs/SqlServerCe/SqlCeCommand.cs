// Replacement for SQL Server Compact's SqlCeCommand (Windows-only, not to be had here): the members
// InitializeDB uses, handing on to a System.Data.SQLite command. "SELECT TOP n ..." runs as "... LIMIT n";
// SQLite errors reach the caller as SqlCeException.
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        private static readonly Regex SelectTop = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+(.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly SQLiteCommand _inner = new SQLiteCommand();
        private SqlCeConnection _connection;

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public CommandType CommandType
        {
            get { return _inner.CommandType; }
            set { _inner.CommandType = value; }
        }

        public SqlCeConnection Connection
        {
            get { return _connection; }
            set
            {
                _connection = value;
                _inner.Connection = value?.Inner;
            }
        }

        public string CommandText
        {
            get { return _inner.CommandText; }
            set { _inner.CommandText = value == null ? null : SelectTop.Replace(value, "SELECT $2 LIMIT $1"); }
        }

        public SQLiteParameterCollection Parameters
        {
            get { return _inner.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return _inner.ExecuteNonQuery();
            }
            catch (SQLiteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        public object ExecuteScalar()
        {
            try
            {
                return _inner.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        public void Dispose()
        {
            _inner.Dispose();
        }
    }
}
