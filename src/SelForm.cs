using System;
using System.Data;
using System.Drawing;
using System.Linq;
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
        class Item
        {
            public int Value;
            public string Text;
            public override string ToString() => Text;
        }

        readonly TextBox filter = new TextBox { Dock = DockStyle.Top };
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly Item[] items;

        public int PLU { get; set; }

        public string SG_Filter
        {
            get => filter.Text;
            set => filter.Text = value ?? "";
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
            string[] f = (ui.SimCombo.FindByName("Shortcut Fuction")?.ValueDisplay ?? "").Split('|');
            items = ds.PLU.Rows.Cast<DORDANORDataSet.PLURow>().OrderBy(r => r.PLUID).Select(r => new Item { Value = r.PLUID, Text = r.PLUID + " - " + r.Name })
                .Concat(Enumerable.Range(0, f.Length / 2).Select(i => new Item { Value = -int.Parse(f[i * 2]), Text = Program.GetLang("pw_Function") + " " + f[i * 2] + " - " + Payment(int.Parse(f[i * 2]), f[i * 2 + 1]) }))
                .ToArray();
            Button ok = new Button { Text = Program.GetLang("pw_OK"), DialogResult = DialogResult.OK };
            Button clear = new Button { Text = Program.GetLang("pw_ClearData"), DialogResult = DialogResult.Ignore };
            Button cancel = new Button { Text = Program.GetLang("pw_Cancel"), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, clear, ok });
            Controls.Add(list);
            Controls.Add(filter);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            filter.TextChanged += (s, e) => Show(filter.Text);
            list.DoubleClick += (s, e) => { if (list.SelectedItem != null) ok.PerformClick(); };
            ok.Click += (s, e) => { if (list.SelectedItem is Item i) PLU = i.Value; };
            Load += (s, e) => Show(filter.Text);
        }

        /// <summary>
        /// Functions 63 to 65 are the three payments, named as the user set them.
        /// </summary>
        static string Payment(int code, string text) => code >= 63 && code <= 65 ? string.Format(text, Program.GetLang_Plus("pw_Payment" + (code - 62))) : text;

        /// <summary>
        /// Lists the items whose text contains the search text, the key's own selected.
        /// </summary>
        void Show(string text)
        {
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(items.Where(i => i.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray());
            list.SelectedItem = list.Items.Cast<Item>().FirstOrDefault(i => i.Value == PLU);
            list.EndUpdate();
        }
    }
}
