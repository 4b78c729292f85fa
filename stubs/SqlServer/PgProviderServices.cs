// Stand-in for SQL Server's Entity Framework provider (EntityFramework.SqlServer), used here because SQL Server
// can't run on this machine: registered under the name System.Data.SqlClient, it keeps EF's own SQL Server
// manifest and SQL generator and hands the commands to PostgreSQL through Npgsql.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;

namespace SqlServerStandIn
{
    public class PgProviderServices : DbProviderServices
    {
        public const string InvariantName = "System.Data.SqlClient";

        // EF finds a provider named in App.config through this static member.
        public static readonly PgProviderServices Instance = new PgProviderServices();

        private PgProviderServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(PgProviderFactory.Instance, InvariantName));
            AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(new ProviderName(), PgProviderFactory.Instance));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new PgCommandDefinition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree));
        }

        // The schema is loaded by scripts, so EF's initializer must find the database there and leave it alone.
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return true;
        }

        private class ProviderName : IProviderInvariantName
        {
            public string Name { get { return InvariantName; } }
        }

        // Turns each SqlCommand that EF's generator builds into a PgCommand holding it.
        private class PgCommandDefinition : DbCommandDefinition
        {
            private readonly DbCommandDefinition sqlDefinition;

            public PgCommandDefinition(DbCommandDefinition sqlDefinition)
            {
                this.sqlDefinition = sqlDefinition;
            }

            public override DbCommand CreateCommand()
            {
                return new PgCommand((SqlCommand)sqlDefinition.CreateCommand());
            }
        }
    }
}
