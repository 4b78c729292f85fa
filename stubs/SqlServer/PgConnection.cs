// Stand-in for SQL Server's SqlConnection, used here because SQL Server can't run on this machine: takes the
// SQL Server connection string the program builds and opens a PostgreSQL connection through Npgsql instead.
// The user, password and Initial Catalog (lower-cased, the database name) come from that string; the host and
// port come from appSettings PgHost and PgPort of the running program (the program's own data source points
// nowhere here). Failed logins and unreachable servers are thrown as the SqlExceptions SQL Server gives.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using Npgsql;

namespace SqlServerStandIn
{
    public class PgConnection : DbConnection
    {
        private readonly NpgsqlConnection connection = new NpgsqlConnection();
        private string connectionString = "";

        public PgConnection()
        {
            connection.StateChange += (sender, e) => OnStateChange(e);
        }

        internal NpgsqlConnection Npgsql { get { return connection; } }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database
        {
            get { return new SqlConnectionStringBuilder(connectionString).InitialCatalog.ToLowerInvariant(); }
        }

        public override string DataSource
        {
            get { return Host + "," + Port; }
        }

        public override string ServerVersion
        {
            get { return connection.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return (connection.State & ConnectionState.Open) != 0 ? ConnectionState.Open : ConnectionState.Closed; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return PgProviderFactory.Instance; }
        }

        private static string Host
        {
            get { return ConfigurationManager.AppSettings["PgHost"] ?? "127.0.0.1"; }
        }

        private static int Port
        {
            get { return int.Parse(ConfigurationManager.AppSettings["PgPort"] ?? "55432"); }
        }

        public override void Open()
        {
            SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder(connectionString);
            // No pooling: each open is a real login, so a changed password or a disabled role shows at once.
            NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder()
            {
                Host = Host,
                Port = Port,
                Database = sql.InitialCatalog.ToLowerInvariant(),
                Username = sql.UserID,
                Password = sql.Password,
                Pooling = false
            };
            connection.ConnectionString = pg.ToString();
            try
            {
                connection.Open();
            }
            catch (PostgresException ex) when (ex.SqlState == "28P01" || ex.SqlState == "28000")
            {
                throw CreateSqlException(18456, "Login failed for user '" + sql.UserID + "'.");
            }
            catch (NpgsqlException ex) when (!(ex is PostgresException))
            {
                throw CreateSqlException(11001, "A network-related error occurred while establishing a connection to the server: " + ex.Message);
            }
        }

        public override void Close()
        {
            connection.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            connection.ChangeDatabase(databaseName.ToLowerInvariant());
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new PgTransaction(this, connection.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new PgCommand(new SqlCommand()) { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                connection.Dispose();
            base.Dispose(disposing);
        }

        // SqlException has no public constructor; on Mono 6.8 these non-public members build one:
        // SqlError(int number, byte state, byte class, string server, string message, string procedure, int line, Exception),
        // SqlErrorCollection.Add(SqlError) and SqlException.CreateException(SqlErrorCollection, string serverVersion).
        private SqlException CreateSqlException(int number, string message)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ConstructorInfo errorConstructor = typeof(SqlError).GetConstructor(flags, null,
                new[] { typeof(int), typeof(byte), typeof(byte), typeof(string), typeof(string), typeof(string), typeof(int), typeof(Exception) }, null);
            SqlError error = (SqlError)errorConstructor.Invoke(new object[] { number, (byte)1, (byte)14, DataSource, message, "", 0, null });
            SqlErrorCollection errors = (SqlErrorCollection)Activator.CreateInstance(typeof(SqlErrorCollection), true);
            typeof(SqlErrorCollection).GetMethod("Add", flags).Invoke(errors, new object[] { error });
            MethodInfo create = typeof(SqlException).GetMethod("CreateException", BindingFlags.NonPublic | BindingFlags.Static, null,
                new[] { typeof(SqlErrorCollection), typeof(string) }, null);
            return (SqlException)create.Invoke(null, new object[] { errors, "" });
        }
    }
}
