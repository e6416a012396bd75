// Replacement for SQL Server Compact's SqlCeConnection (Windows-only, not to be had here): the members
// InitializeDB uses, handing on to a System.Data.SQLite connection on the same file. The Password part of
// the connection string is dropped, and opening never creates a missing file.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SQLiteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            Database = FilePath(connectionString);
            Inner = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = Database, FailIfMissing = true }.ConnectionString);
        }

        /// <summary>
        /// The file path of the Data Source.
        /// </summary>
        public string Database { get; }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        internal static string FilePath(string connectionString)
        {
            return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (SQLiteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
