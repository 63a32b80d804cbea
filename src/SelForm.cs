/*
 * Builds one searchable list of shortcut targets: every PLU row ordered by PLUID, then each
 * function pair read from Combo.xml. The filter box and the Load event both call Show, which
 * rebuilds the visible list from the fixed items list and reselects the entry whose value equals
 * PLU, so PLU and SG_Filter should be set before the dialog opens. OK or a double-click copies the
 * selected entry's value into PLU, which the caller reads with the dialog result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;

namespace DORDANOR
{
    /// <summary>
    /// Chooses what a shortcut key holds: a product (its PLU number) or a function (its code,
    /// negated, from Combo.xml's "Shortcut Fuction" list). OK gives PLU, Ignore clears the key.
    /// SG_Filter is the search text, kept for the next time.
    /// </summary>
    public class SelForm : Form
    {
        /// <summary>
        /// One list entry: Value is a PLUID for a product and the negated function code for a
        /// function; ToString gives the ListBox its text.
        /// </summary>
        class Item
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        readonly TextBox filter = new TextBox { Dock = DockStyle.Top };
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly Button ok = new Button { Text = Program.GetLang("pw_OK"), DialogResult = DialogResult.OK };
        readonly List<Item> items = new List<Item>();

        public int PLU { get; set; }

        public string SG_Filter
        {
            get
            {
                return filter.Text;
            }
            set
            {
                filter.Text = value == null ? "" : value;
            }
        }

        public SelForm()
        {
            Text = Program.GetLang("pw_ShortcutKey");
            ShowInTaskbar = false;
            ClientSize = new Size(380, 420);
            DORDANORDataSet ds = new DORDANORDataSet();
            new PLUTableAdapter().Fill(ds.PLU);
            UIDataSet ui = new UIDataSet();
            ui.ReadXml(Application.StartupPath + "/Combo.xml");
            UIDataSet.SimComboRow functions = ui.SimCombo.FindByName("Shortcut Fuction");
            // ValueDisplay alternates code and text between '|' marks, so a value split into four
            // parts gives two functions; a missing row splits into one empty part and adds no
            // functions.
            string[] f = (functions == null ? "" : functions.ValueDisplay).Split('|');
            DataView plus = new DataView(ds.PLU, "", "PLUID", DataViewRowState.CurrentRows);
            foreach (DataRowView r in plus)
            {
                DORDANORDataSet.PLURow plu = (DORDANORDataSet.PLURow)r.Row;
                items.Add(new Item { Value = plu.PLUID, Text = plu.PLUID + " - " + plu.Name });
            }
            // Reads the parts two at a time, so an odd last part is dropped; a code that is not an
            // integer makes int.Parse throw and ends the constructor.
            for (int i = 0; i < f.Length / 2; i++)
            {
                items.Add(new Item { Value = -int.Parse(f[i * 2]), Text = Program.GetLang("pw_Function") + " " + f[i * 2] + " - " + Payment(int.Parse(f[i * 2]), f[i * 2 + 1]) });
            }
            Button clear = new Button { Text = Program.GetLang("pw_ClearData"), DialogResult = DialogResult.Ignore };
            Button cancel = new Button { Text = Program.GetLang("pw_Cancel"), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, clear, ok });
            // The list is added first so it docks last: the buttons take the bottom, the filter
            // the top, and the Fill list the space between.
            Controls.Add(list);
            Controls.Add(filter);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            filter.TextChanged += new EventHandler(filter_TextChanged);
            list.DoubleClick += new EventHandler(list_DoubleClick);
            ok.Click += new EventHandler(ok_Click);
            // Load shares the filter handler so the list is first filled after the caller has set
            // SG_Filter and PLU.
            Load += new EventHandler(filter_TextChanged);
        }

        private void filter_TextChanged(object sender, EventArgs e)
        {
            Show(filter.Text);
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            // Only with a selection does a double-click act as OK; PerformClick runs ok_Click and,
            // through the button's DialogResult, closes the dialog.
            if (list.SelectedItem != null)
            {
                ok.PerformClick();
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Item chosen = list.SelectedItem as Item;
            // With nothing selected PLU keeps its earlier value, though the dialog still closes
            // with OK.
            if (chosen != null)
            {
                PLU = chosen.Value;
            }
        }

        /// <summary>
        /// Functions 63 to 65 are the three payments, named as the user set them.
        /// </summary>
        static string Payment(int code, string text)
        {
            // Code 64, for example, looks up pw_Payment2 and puts it in the text's {0}
            // placeholder; any other code returns the text unchanged.
            return code >= 63 && code <= 65 ? string.Format(text, Program.GetLang_Plus("pw_Payment" + (code - 62))) : text;
        }

        /// <summary>
        /// Lists the items whose text contains the search text, the key's own selected.
        /// </summary>
        void Show(string text)
        {
            // BeginUpdate holds redraws while the list is emptied and refilled. An empty search
            // text matches every item, because IndexOf of an empty string is 0.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (Item i in items)
            {
                if (i.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    list.Items.Add(i);
                    if (i.Value == PLU)
                    {
                        // If several shown items share the value, the last one stays selected.
                        list.SelectedItem = i;
                    }
                }
            }
            list.EndUpdate();
        }
    }
}
