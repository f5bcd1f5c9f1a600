// Stand-in for the maker's data-access library (Velviro.DataAccess), which no package
// registry serves: only the member SqlDbUserDataControl calls, on System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;

namespace Velviro.DataAccess
{
    public static class SqlHelper
    {
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(commandText, connection) { CommandType = commandType })
            using (var adapter = new SqlDataAdapter(command))
            {
                var ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
