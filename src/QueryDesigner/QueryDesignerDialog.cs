using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Velviro.ActiveDirectoryImport.QueryDesigner
{
    /// <summary>
    /// The Query Builder: lists the tables and views of the database behind ConnectionString
    /// with their columns; the columns double-clicked become fields whose alias, sort and
    /// aggregate are edited in the grid, and every change rewrites the SELECT text. The text can
    /// also be edited by hand; OK hands it back through SelectStatement.
    /// </summary>
    public class QueryDesignerDialog : Form
    {
        private readonly QueryFieldCollection fields = new QueryFieldCollection();
        private readonly TreeView tvTables = new TreeView();
        private readonly DataGridView dgvFields = new DataGridView();
        private readonly ComboBox cboGroupByExtension = new ComboBox();
        private readonly TextBox txtSelect = new TextBox();
        private string connectionString;

        public QueryDesignerDialog()
        {
            Text = "Query Builder";
            Size = new Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            Label lblHint = new Label { Text = "Double-click a column to add it.", Dock = DockStyle.Top, Height = 20 };
            tvTables.Dock = DockStyle.Fill;
            tvTables.NodeMouseDoubleClick += tvTables_NodeMouseDoubleClick;

            dgvFields.Dock = DockStyle.Fill;
            dgvFields.AutoGenerateColumns = false;
            dgvFields.AllowUserToAddRows = false;
            dgvFields.RowHeadersWidth = 24;
            dgvFields.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvFields.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Table", HeaderText = "Table", ReadOnly = true });
            dgvFields.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Column", HeaderText = "Column", ReadOnly = true });
            DataGridViewTextBoxColumn aliasColumn = new DataGridViewTextBoxColumn { DataPropertyName = "Alias", HeaderText = "Alias" };
            aliasColumn.DefaultCellStyle.DataSourceNullValue = null;
            dgvFields.Columns.Add(aliasColumn);
            dgvFields.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "Sort", HeaderText = "Sort", DataSource = Enum.GetValues(typeof(Sort)), ValueType = typeof(Sort) });
            dgvFields.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "GroupBy", HeaderText = "Aggregate", DataSource = Enum.GetValues(typeof(Aggregate)), ValueType = typeof(Aggregate) });
            // A choice in a combo cell ends the edit at once so the SELECT follows it. The
            // editing combo is shared by the cells, so the handler is attached only once.
            dgvFields.EditingControlShowing += (s, e) =>
            {
                ComboBox combo = e.Control as ComboBox;
                if (combo != null)
                {
                    combo.SelectionChangeCommitted -= EditingCombo_SelectionChangeCommitted;
                    combo.SelectionChangeCommitted += EditingCombo_SelectionChangeCommitted;
                }
            };
            dgvFields.DataSource = fields;
            fields.ListChanged += (s, e) => UpdateSelectStatement();

            Label lblExtension = new Label { Text = "Group By Extension", AutoSize = true, Anchor = AnchorStyles.Left };
            cboGroupByExtension.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (object extension in Enum.GetValues(typeof(GroupByExtension)))
                cboGroupByExtension.Items.Add(extension);
            cboGroupByExtension.SelectedIndex = 0;
            cboGroupByExtension.SelectedIndexChanged += (s, e) => UpdateSelectStatement();
            FlowLayoutPanel pnlExtension = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            pnlExtension.Controls.Add(lblExtension);
            pnlExtension.Controls.Add(cboGroupByExtension);

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            split.Panel1.Controls.Add(tvTables);
            split.Panel1.Controls.Add(lblHint);
            split.Panel2.Controls.Add(dgvFields);
            split.Panel2.Controls.Add(pnlExtension);

            txtSelect.Dock = DockStyle.Bottom;
            txtSelect.Multiline = true;
            txtSelect.ScrollBars = ScrollBars.Vertical;
            txtSelect.Height = 90;

            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // The last control added is docked first, so the buttons end up at the very bottom.
            Controls.Add(split);
            Controls.Add(txtSelect);
            Controls.Add(pnlButtons);
            split.SplitterDistance = 220;
        }

        /// <summary>
        /// Setting it opens the connection and lists its tables and views, so a connection string
        /// that cannot be used throws here.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                LoadTables();
            }
        }

        public string SelectStatement
        {
            get { return txtSelect.Text; }
            set { txtSelect.Text = value; }
        }

        /// <summary>
        /// Builds the SELECT for the fields in their order. Columns are qualified with their
        /// table only when the fields come from more than one table. As soon as one field is
        /// aggregated, the fields left at Aggregate.GroupBy are grouped on, with the extension;
        /// without an aggregate there is no GROUP BY. ORDER BY follows the field order.
        /// </summary>
        public static string BuildSelectStatement(QueryFieldCollection fields, GroupByExtension extension)
        {
            List<string> tables = new List<string>();
            foreach (QueryField field in fields)
            {
                if (!tables.Contains(field.Table))
                    tables.Add(field.Table);
            }

            List<string> columns = new List<string>();
            List<string> groupBy = new List<string>();
            List<string> orderBy = new List<string>();
            bool aggregated = false;
            foreach (QueryField field in fields)
            {
                string expression = (tables.Count > 1) ? field.Table + "." + field.Column : field.Column;
                if (field.GroupBy == Aggregate.GroupBy)
                {
                    groupBy.Add(expression);
                }
                else
                {
                    aggregated = true;
                    expression = AggregateExpression(field.GroupBy, expression);
                }
                columns.Add(string.IsNullOrEmpty(field.Alias) ? expression : expression + " AS " + field.Alias);
                if (field.Sort != Sort.NoSort)
                    orderBy.Add((field.Sort == Sort.Descending) ? expression + " DESC" : expression);
            }

            string sql = "SELECT " + string.Join(", ", columns) + " FROM " + string.Join(", ", tables);
            if (aggregated && groupBy.Count > 0)
                sql += " GROUP BY " + GroupByList(extension, string.Join(", ", groupBy));
            if (orderBy.Count > 0)
                sql += " ORDER BY " + string.Join(", ", orderBy);
            return sql;
        }

        /// <summary>
        /// The member names are the SQL functions: Sum gives SUM(x), StDevP STDEVP(x), and the
        /// ...Distinct members apply the function to DISTINCT x.
        /// </summary>
        private static string AggregateExpression(Aggregate aggregate, string column)
        {
            const string Distinct = "DISTINCT";
            string function = aggregate.ToString().ToUpperInvariant();
            if (function.EndsWith(Distinct))
                return function.Substring(0, function.Length - Distinct.Length) + "(" + Distinct + " " + column + ")";
            return function + "(" + column + ")";
        }

        /// <summary>
        /// CUBE and ROLLUP take the ISO form, GROUP BY CUBE(a, b), which SQL Server 2008 and
        /// later and PostgreSQL both accept.
        /// </summary>
        private static string GroupByList(GroupByExtension extension, string columns)
        {
            switch (extension)
            {
                case GroupByExtension.Cube:
                    return "CUBE(" + columns + ")";
                case GroupByExtension.Rollup:
                    return "ROLLUP(" + columns + ")";
                case GroupByExtension.All:
                    return "ALL " + columns;
                default:
                    return columns;
            }
        }

        /// <summary>
        /// Reads the OLE DB schema rowsets through the configured provider: a "Tables" and a
        /// "Views" node, each table or view with its columns in ordinal order.
        /// </summary>
        private void LoadTables()
        {
            tvTables.Nodes.Clear();
            using (DbConnection connection = OleDbFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                DataTable columns = connection.GetSchema("Columns");
                AddTables(TableType.Table, connection, columns);
                AddTables(TableType.View, connection, columns);
            }
        }

        private void AddTables(TableType type, DbConnection connection, DataTable columns)
        {
            string collection = (type == TableType.Table) ? "Tables" : "Views";
            // The Tables rowset also lists views and system tables; the Views rowset has no type.
            string filter = (type == TableType.Table) ? "TABLE_TYPE = 'TABLE'" : string.Empty;
            TreeNode root = tvTables.Nodes.Add(collection);
            foreach (DataRow table in connection.GetSchema(collection).Select(filter, "TABLE_NAME"))
            {
                string name = table["TABLE_NAME"].ToString();
                TreeNode node = root.Nodes.Add(name);
                foreach (DataRow column in columns.Select("TABLE_NAME = '" + name.Replace("'", "''") + "'", "ORDINAL_POSITION"))
                    node.Nodes.Add(column["COLUMN_NAME"].ToString());
            }
            root.Expand();
        }

        /// <summary>
        /// Only column nodes (below a table or view node) add a field.
        /// </summary>
        private void tvTables_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 2)
                fields.Add(new QueryField(e.Node.Parent.Text, e.Node.Text));
        }

        private void EditingCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dgvFields.EndEdit();
        }

        /// <summary>
        /// The starting text stays until the first field is added.
        /// </summary>
        private void UpdateSelectStatement()
        {
            if (fields.Count > 0)
                txtSelect.Text = BuildSelectStatement(fields, (GroupByExtension)cboGroupByExtension.SelectedItem);
        }
    }
}
