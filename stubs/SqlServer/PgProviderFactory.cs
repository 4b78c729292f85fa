// Stand-in for SQL Server's SqlClientFactory, used here because SQL Server can't run on this machine: its
// connections and commands hand the work to PostgreSQL through Npgsql.
using System.Data.Common;
using System.Data.SqlClient;

namespace SqlServerStandIn
{
    public class PgProviderFactory : DbProviderFactory
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new PgConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new PgCommand(new SqlCommand());
        }

        public override DbParameter CreateParameter()
        {
            return new SqlParameter();
        }
    }
}
