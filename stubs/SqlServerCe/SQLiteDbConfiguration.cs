// Entity Framework code configuration for the SQLite database that stands in for SQL Server Compact,
// named by codeConfigurationType in App.config. The netstandard build of System.Data.SQLite reports no
// provider factory for its connections, and EF stops without one: this resolver answers SQLiteFactory
// for an SQLiteConnection and the default answer for any other connection.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SQLiteDbConfiguration : DbConfiguration
    {
        public SQLiteDbConfiguration()
        {
            SetProviderFactoryResolver(new SQLiteProviderFactoryResolver());
        }

        private class SQLiteProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
