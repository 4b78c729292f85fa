// Stand-in for SQL Server's SqlTransaction, used here because SQL Server can't run on this machine: wraps the
// PostgreSQL transaction that EF opens around ExecuteSqlCommand and ExecuteFunction.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public class PgTransaction : DbTransaction
    {
        private readonly PgConnection connection;
        private readonly NpgsqlTransaction transaction;

        public PgTransaction(PgConnection connection, NpgsqlTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return transaction.IsolationLevel; } }

        public override void Commit()
        {
            transaction.Commit();
        }

        public override void Rollback()
        {
            transaction.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                transaction.Dispose();
            base.Dispose(disposing);
        }
    }
}
