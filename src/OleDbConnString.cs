/*
 * Parses a connection string with the configured OLE DB provider's builder and shows its keywords
 * in an editable two-column grid. On OK it rebuilds the string from the grid rows alone.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// The editor for OLE DB connection strings: one row per keyword of the provider's connection
    /// string builder, so keywords can be changed, added or removed.
    /// </summary>
    public static class OleDbConnString
    {
        /// <summary>
        /// OK returns the connection string built from the rows; Cancel returns the string given.
        /// A string the builder cannot read throws.
        /// </summary>
        public static string EditConnectionString(IWin32Window owner, string connectionString)
        {
            DbConnectionStringBuilder builder = OleDbFactory.Instance.CreateConnectionStringBuilder();
            builder.ConnectionString = connectionString;

            using (var form = new Form())
            {
                var label = new Label
                {
                    Text = "Connection properties: edit a value, type a new keyword in the empty last row, or delete a row.",
                    Dock = DockStyle.Top,
                    AutoSize = true,
                    Padding = new Padding(0, 0, 0, 6)
                };
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    AllowUserToAddRows = true,
                    AllowUserToDeleteRows = true,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    RowHeadersWidth = 24
                };
                grid.Columns.Add("Keyword", "Keyword");
                grid.Columns.Add("Value", "Value");
                foreach (string key in builder.Keys)
                {
                    // The builder can report keywords that only hold defaults. Only keywords it
                    // would write out are shown, so the grid mirrors the given string.
                    if (builder.ShouldSerialize(key))
                        grid.Rows.Add(key, Convert.ToString(builder[key]));
                }

                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
                buttons.Controls.AddRange(new Control[] { cancel, ok });

                form.Text = "Connection String";
                form.ClientSize = new Size(560, 320);
                form.Padding = new Padding(8);
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.Controls.AddRange(new Control[] { grid, label, buttons });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                // Cancel or closing the window leaves the original string unchanged.
                if (form.ShowDialog(owner) != DialogResult.OK)
                    return connectionString;

                // This commits a cell still being edited, for example when OK is pressed with
                // Enter, which would otherwise lose the last change.
                grid.EndEdit();
                // The builder is cleared so that rows the user deleted drop out of the result.
                builder.Clear();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // An empty keyword cell gives an empty string rather than null and is skipped,
                    // as is the placeholder new row. A keyword entered twice keeps its later
                    // value.
                    string key = Convert.ToString(row.Cells[0].Value).Trim();
                    if (!row.IsNewRow && key.Length > 0)
                        builder[key] = Convert.ToString(row.Cells[1].Value);
                }
                // The builder writes the string out, quoting values where its syntax needs it.
                return builder.ConnectionString;
            }
        }
    }
}
