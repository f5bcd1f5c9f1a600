/*
 * Writes a DataTable to a CSV file: a header line of column names, then one line per row with
 * every value quoted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;

namespace Velviro.ActiveDirectoryImport
{
    public class Utils
    {
        /// <summary>
        /// Embedded quotes are doubled, so He said "hi" becomes "He said ""hi""". Header names are
        /// not quoted, and any existing file is overwritten.
        /// </summary>
        public static void DataTableToCsv(DataTable dt, string filePath)
        {
            StringBuilder sb = new StringBuilder();

            IEnumerable<string> columnNames = dt.Columns.Cast<DataColumn>().
                                              Select(column => column.ColumnName);
            sb.AppendLine(string.Join(",", columnNames));

            foreach (DataRow row in dt.Rows)
            {
                IEnumerable<string> fields = row.ItemArray.Select(field =>
                  "\"" + field.ToString().Replace("\"", "\"\"") + "\"");
                sb.AppendLine(string.Join(",", fields));
            }
            File.WriteAllText(filePath, sb.ToString());
        } 

    }
}
