// Replacement for SQL Server Compact's SqlCeEngine (Windows-only, not to be had here): CreateDatabase makes
// a new, empty SQLite database file at the Data Source, refusing one that already exists.
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine : IDisposable
    {
        private readonly string _filepath;

        public SqlCeEngine(string connectionString)
        {
            _filepath = SqlCeConnection.FilePath(connectionString);
        }

        public void CreateDatabase()
        {
            if (File.Exists(_filepath))
            {
                throw new SqlCeException(new IOException("The database file already exists: " + _filepath));
            }
            SQLiteConnection.CreateFile(_filepath);
        }

        public void Dispose()
        {
        }
    }
}
