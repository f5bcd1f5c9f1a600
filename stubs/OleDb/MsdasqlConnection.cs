// Stand-in for OLE DB's provider for ODBC (MSDASQL): its connection. It reads an OLE DB
// connection string, drops the keys only OLE DB knows and opens the rest as an ODBC connection
// string. Mono's ODBC has no schema collections, so GetSchema answers the OLE DB schema rowsets
// Tables, Views, Columns and Procedures itself from the server's information_schema.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Text;

namespace Velviro.Stubs.OleDb
{
    public sealed class MsdasqlConnection : DbConnection
    {
        private static readonly string[] OleDbOnlyKeys = { "Provider", "OLE DB Services", "Persist Security Info", "Extended Properties" };

        private const string UserSchemas = " NOT IN ('pg_catalog', 'information_schema')";

        /// <summary>
        /// Each rowset's query and order; the restrictions apply, in order, to the columns named.
        /// DATA_TYPE carries the OLE DB type codes (DBTYPE_I4 = 3, DBTYPE_WSTR = 130, ...).
        /// </summary>
        private static readonly Dictionary<string, (string Select, string OrderBy, string[] Restrictions)> SchemaRowsets =
            new Dictionary<string, (string, string, string[])>(StringComparer.OrdinalIgnoreCase)
            {
                ["Tables"] = ("SELECT table_catalog::varchar AS \"TABLE_CATALOG\", table_schema::varchar AS \"TABLE_SCHEMA\", " +
                        "table_name::varchar AS \"TABLE_NAME\", CASE table_type WHEN 'BASE TABLE' THEN 'TABLE' " +
                        "ELSE table_type::varchar END AS \"TABLE_TYPE\" FROM information_schema.tables WHERE table_schema" + UserSchemas,
                    "\"TABLE_TYPE\", \"TABLE_SCHEMA\", \"TABLE_NAME\"",
                    new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" }),
                ["Views"] = ("SELECT table_catalog::varchar AS \"TABLE_CATALOG\", table_schema::varchar AS \"TABLE_SCHEMA\", " +
                        "table_name::varchar AS \"TABLE_NAME\", view_definition::text AS \"VIEW_DEFINITION\" " +
                        "FROM information_schema.views WHERE table_schema" + UserSchemas,
                    "\"TABLE_SCHEMA\", \"TABLE_NAME\"",
                    new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME" }),
                ["Columns"] = ("SELECT table_catalog::varchar AS \"TABLE_CATALOG\", table_schema::varchar AS \"TABLE_SCHEMA\", " +
                        "table_name::varchar AS \"TABLE_NAME\", column_name::varchar AS \"COLUMN_NAME\", " +
                        "ordinal_position::bigint AS \"ORDINAL_POSITION\", column_default::varchar AS \"COLUMN_DEFAULT\", " +
                        "CASE WHEN data_type = 'smallint' THEN 2 WHEN data_type = 'integer' THEN 3 WHEN data_type = 'bigint' THEN 20 " +
                        "WHEN data_type = 'real' THEN 4 WHEN data_type = 'double precision' THEN 5 WHEN data_type = 'money' THEN 6 " +
                        "WHEN data_type = 'numeric' THEN 131 WHEN data_type = 'boolean' THEN 11 WHEN data_type = 'uuid' THEN 72 " +
                        "WHEN data_type = 'bytea' THEN 128 WHEN data_type = 'date' THEN 133 WHEN data_type LIKE 'timestamp%' THEN 135 " +
                        "WHEN data_type LIKE 'time%' THEN 134 ELSE 130 END AS \"DATA_TYPE\", " +
                        "character_maximum_length::bigint AS \"CHARACTER_MAXIMUM_LENGTH\", numeric_precision::integer AS \"NUMERIC_PRECISION\", " +
                        "numeric_scale::smallint AS \"NUMERIC_SCALE\" FROM information_schema.columns WHERE table_schema" + UserSchemas,
                    "\"TABLE_SCHEMA\", \"TABLE_NAME\", \"ORDINAL_POSITION\"",
                    new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME" }),
                ["Procedures"] = ("SELECT routine_catalog::varchar AS \"PROCEDURE_CATALOG\", routine_schema::varchar AS \"PROCEDURE_SCHEMA\", " +
                        "routine_name::varchar AS \"PROCEDURE_NAME\", CASE routine_type WHEN 'PROCEDURE' THEN 2 WHEN 'FUNCTION' THEN 3 " +
                        "ELSE 1 END::smallint AS \"PROCEDURE_TYPE\", routine_definition::text AS \"PROCEDURE_DEFINITION\" " +
                        "FROM information_schema.routines WHERE routine_schema" + UserSchemas,
                    "\"PROCEDURE_SCHEMA\", \"PROCEDURE_NAME\"",
                    new[] { "PROCEDURE_CATALOG", "PROCEDURE_SCHEMA", "PROCEDURE_NAME", "PROCEDURE_TYPE" }),
            };

        private string connectionString = string.Empty;
        private string provider;

        internal OdbcConnection Inner { get; } = new OdbcConnection();

        /// <summary>
        /// The getter returns the string exactly as it was set, password included, even after Open,
        /// whereas System.Data.OleDb's connection drops the password once opened unless Persist
        /// Security Info is true.
        /// </summary>
        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                var oleDb = new DbConnectionStringBuilder { ConnectionString = value };
                provider = oleDb.TryGetValue("Provider", out object name) ? Convert.ToString(name) : null;
                Inner.ConnectionString = ToOdbc(oleDb);
                connectionString = value ?? string.Empty;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        protected override DbProviderFactory DbProviderFactory => MsdasqlFactory.Instance;

        /// <summary>
        /// The ODBC connection string: an Extended Properties value first, as MSDASQL takes it,
        /// then every key OLE DB does not claim. Values holding a semicolon are braced.
        /// </summary>
        private static string ToOdbc(DbConnectionStringBuilder oleDb)
        {
            var odbc = new StringBuilder();
            if (oleDb.TryGetValue("Extended Properties", out object extended))
                odbc.Append(extended).Append(';');
            foreach (string key in oleDb.Keys)
            {
                if (Array.Exists(OleDbOnlyKeys, k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase)))
                    continue;
                string value = Convert.ToString(oleDb[key]);
                if (value.Contains(";") && !value.StartsWith("{"))
                    value = "{" + value.Replace("}", "}}") + "}";
                odbc.Append(key).Append('=').Append(value).Append(';');
            }
            return odbc.ToString();
        }

        public override void Open()
        {
            if (string.IsNullOrEmpty(provider))
                throw new InvalidOperationException("An OLE DB Provider was not specified in the ConnectionString. An example would be, 'Provider=MSDASQL;'.");
            // Only MSDASQL or MSDASQL.n opens here, and every other provider name is refused as
            // unregistered, whereas OLE DB loads any provider registered on the machine.
            if (!provider.Equals("MSDASQL", StringComparison.OrdinalIgnoreCase) && !provider.StartsWith("MSDASQL.", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException($"The '{provider}' provider is not registered on the local machine.");
            Inner.Open();
        }

        public override void Close() => Inner.Close();

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => new MsdasqlCommand { Connection = this };

        public override DataTable GetSchema(string collectionName) => GetSchema(collectionName, null);

        /// <summary>
        /// One of the rowsets Tables, Views, Columns or Procedures, in the OLE DB shape (TABLE_TYPE
        /// is TABLE or VIEW); a null restriction leaves its column open. The connection must be
        /// open.
        /// </summary>
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            // Only these four rowsets are answered, and none of them has OLE DB's DESCRIPTION
            // column. Any other name, MetaDataCollections included, throws ArgumentException,
            // although System.Data.OleDb's connection supports that collection.
            if (!SchemaRowsets.TryGetValue(collectionName ?? string.Empty, out var rowset))
                throw new ArgumentException($"The requested collection ({collectionName}) is not defined.");
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("Invalid operation. The connection is closed.");

            using (var command = new OdbcCommand { Connection = Inner })
            {
                var sql = new StringBuilder("SELECT * FROM (").Append(rowset.Select).Append(") s WHERE 1 = 1");
                // Restriction values beyond the rowset's count are ignored here, whereas
                // System.Data.OleDb's GetSchema throws ArgumentException when given more
                // restrictions than the collection supports.
                for (int i = 0; restrictionValues != null && i < restrictionValues.Length && i < rowset.Restrictions.Length; i++)
                {
                    if (restrictionValues[i] == null)
                        continue;
                    sql.Append(" AND CAST(s.\"").Append(rowset.Restrictions[i]).Append("\" AS text) = ?");
                    command.Parameters.AddWithValue(rowset.Restrictions[i], restrictionValues[i]);
                }
                command.CommandText = sql.Append(" ORDER BY ").Append(rowset.OrderBy).ToString();

                var table = new DataTable(collectionName);
                using (var adapter = new OdbcDataAdapter(command))
                    adapter.Fill(table);
                return table;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
