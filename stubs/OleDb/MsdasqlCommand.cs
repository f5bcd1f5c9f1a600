// Stand-in for OLE DB's provider for ODBC (MSDASQL): its command, an OdbcCommand run on the
// ODBC connection inside the stand-in's connection (OdbcCommand accepts only an OdbcConnection).
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace Velviro.Stubs.OleDb
{
    public sealed class MsdasqlCommand : DbCommand
    {
        private readonly OdbcCommand inner = new OdbcCommand();
        private MsdasqlConnection connection;

        public override string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (MsdasqlConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        /// <summary>
        /// Parameters are OdbcParameter objects in an OdbcParameterCollection, and readers come
        /// back as OdbcDataReader, not the OleDbParameter and OleDbDataReader types that
        /// System.Data.OleDb's OleDbCommand uses.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => inner.Transaction;
            set => inner.Transaction = (OdbcTransaction)value;
        }

        public override void Cancel() => inner.Cancel();

        public override int ExecuteNonQuery() => inner.ExecuteNonQuery();

        public override object ExecuteScalar() => inner.ExecuteScalar();

        public override void Prepare() => inner.Prepare();

        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
