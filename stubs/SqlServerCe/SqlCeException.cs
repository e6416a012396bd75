// Replacement for SQL Server Compact's SqlCeException (Windows-only, not to be had here): carries the
// error of the SQLite database underneath.
namespace System.Data.SqlServerCe
{
    public class SqlCeException : Exception
    {
        public SqlCeException(Exception inner)
            : base(inner.Message, inner)
        {
        }
    }
}
