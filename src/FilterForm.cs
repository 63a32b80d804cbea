/*
 * Shows a small dialog that builds one BindingSource filter condition from the grid's visible
 * bound columns, a comparison operator and a typed value. The constructor fills the column list
 * from Columns() and wires OK to Build, which writes the expression into FilterString. Build calls
 * Columns() again and finds the column's type, which decides whether the value is quoted or
 * compared as a number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Asks for one condition on a column of a grid and gives it as a BindingSource filter
    /// expression (FilterString).
    /// </summary>
    public class FilterForm : Form
    {
        readonly ComboBox column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        readonly ComboBox op = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
        readonly TextBox value = new TextBox { Width = 160 };
        readonly DataGridView grid;

        public string FilterString { get; private set; }

        public FilterForm(DataGridView grid)
        {
            this.grid = grid;
            Text = Program.GetLang("pw_Filter");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(440, 80);
            // Columns() returns the same columns in the same order when Build calls it again, so
            // the combo's index selects the matching column.
            foreach (DataGridViewColumn c in Columns())
                column.Items.Add(c.HeaderText);
            if (column.Items.Count > 0) column.SelectedIndex = 0;
            op.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "LIKE" });
            op.SelectedIndex = 0;
            Button ok = new Button { Text = Program.GetLang("pw_OK"), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = Program.GetLang("pw_Cancel"), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flow.Controls.AddRange(new Control[] { column, op, value, ok, cancel });
            Controls.Add(flow);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += new EventHandler(ok_Click);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // FilterString is set only here, so it stays null after Cancel.
            FilterString = Build();
        }

        /// <summary>
        /// The grid's visible columns that show a field.
        /// </summary>
        List<DataGridViewColumn> Columns()
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible && c.DataPropertyName != "")
                    columns.Add(c);
            return columns;
        }

        /// <summary>
        /// "[column] op value": text columns quoted, LIKE matching anywhere in the text.
        /// </summary>
        string Build()
        {
            DataGridViewColumn c = Columns()[column.SelectedIndex];
            Type t = c.ValueType;
            BindingSource bs = grid.DataSource as BindingSource;
            // Bound columns can report no ValueType; the type then comes from the bound list's
            // property of that field name, matched ignoring case.
            if (t == null && bs != null && bs.List is System.ComponentModel.ITypedList)
            {
                System.ComponentModel.PropertyDescriptor field = ((System.ComponentModel.ITypedList)bs.List).GetItemProperties(null).Find(c.DataPropertyName, true);
                if (field != null)
                    t = field.PropertyType;
            }
            // Quotes are doubled so the value stays a single string literal: O'Neil becomes
            // 'O''Neil'.
            string v = value.Text.Replace("'", "''");
            // LIKE ignores the column type and always quotes, with wildcards both sides: abc gives
            // [Name] LIKE '*abc*'.
            if (op.Text == "LIKE")
                return "[" + c.DataPropertyName + "] LIKE '*" + v + "*'";
            bool number = t != null && t != typeof(string) && t != typeof(bool);
            // Numbers are parsed in the current culture and written invariantly, and unparsable
            // text becomes 0: Price, >, abc gives [Price] > 0.
            return "[" + c.DataPropertyName + "] " + op.Text + " " + (number ? (decimal.TryParse(value.Text, out decimal d) ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0") : "'" + v + "'");
        }
    }
}
