// Stand-in for OLE DB's provider for ODBC (MSDASQL), which Mono lacks: an ADO.NET provider that
// takes OLE DB connection strings and runs them on Mono's System.Data.Odbc (unixODBC and the
// PostgreSQL ODBC driver here). Registered for runs here only by register.sh; on Windows the
// program uses the framework's own OLE DB provider.
using System.Data.Common;

namespace Velviro.Stubs.OleDb
{
    public sealed class MsdasqlFactory : DbProviderFactory
    {
        /// <summary>DbProviderFactories reads this field to get the provider.</summary>
        public static readonly MsdasqlFactory Instance = new MsdasqlFactory();

        private MsdasqlFactory()
        {
        }

        public override DbConnection CreateConnection() => new MsdasqlConnection();

        public override DbCommand CreateCommand() => new MsdasqlCommand();

        public override DbDataAdapter CreateDataAdapter() => new MsdasqlDataAdapter();

        /// <summary>OLE DB connection strings follow the plain keyword=value rules.</summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    /// <summary>
    /// DbDataAdapter fills through any DbCommand, here the stand-in's command over ODBC.
    /// </summary>
    public sealed class MsdasqlDataAdapter : DbDataAdapter
    {
    }
}
