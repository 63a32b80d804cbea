using System;
using System.Data;
using System.Windows.Forms;
using DORDANOR;

namespace MyBarItemBox
{
    /// <summary>
    /// Editor of one field group of a barcode (its part of Barcode.TChar). A group is five
    /// characters: sort, length, shift and overflow as digits, then the source as a letter from
    /// 'A'. A group of length 0 is unused.
    /// </summary>
    public class BarItemBox : UserControl
    {
        public delegate void BtnClickHandle(object sender, EventArgs e);
        public event BtnClickHandle UserControlBtnClicked;

        const int GroupLength = 5;
        static UIDataSet lists;
        readonly NumericUpDown sort = Digit(), length = Digit(), shift = Digit();
        readonly ComboBox overflow = new ComboBox(), source = new ComboBox();
        bool loading;

        public BarItemBox(string sortLabel, string detail1, string lengthLabel, string shiftLabel, string overflowLabel, string detail2, string sourceLabel, string detail3)
        {
            if (lists == null)
            {
                lists = new UIDataSet();
                lists.Barcode_Over.ReadXml(Application.StartupPath + "/Combo.xml");
                lists.Barcode_Source.ReadXml(Application.StartupPath + "/Combo.xml");
            }
            List(overflow, lists.Barcode_Over, false);
            List(source, lists.Barcode_Source, true);
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (Control c in new Control[] { Caption(sortLabel), sort, Caption(lengthLabel), length, Caption(shiftLabel), shift,
                Caption(overflowLabel), overflow, Caption(sourceLabel), source })
                flow.Controls.Add(c);
            Controls.Add(flow);
            Height = 30;
            Width = 860;
            foreach (NumericUpDown n in new NumericUpDown[] { sort, length, shift })
                n.ValueChanged += new EventHandler(Changed);
            overflow.SelectedIndexChanged += new EventHandler(Changed);
            source.SelectedIndexChanged += new EventHandler(Changed);
            // The window lays out its groups when it loads, after it was fitted to Mono.
            MainForm.FitBindings(this);
        }

        static NumericUpDown Digit()
        {
            return new NumericUpDown { Maximum = 9, Width = 40 };
        }

        static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(6, 6, 0, 0) };
        }

        static void List(ComboBox box, DataTable table, bool letters)
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Width = 170;
            foreach (DataRow r in table.Rows)
                box.Items.Add((letters ? ((char)('A' + (int)r["Value"])).ToString() : r["Value"].ToString()) + " - " + r["Display"]);
        }

        void Changed(object sender, EventArgs e)
        {
            if (!loading && UserControlBtnClicked != null)
                UserControlBtnClicked(this, e);
        }

        /// <summary>
        /// Takes this group's characters from the front of the text; a missing group reads as empty.
        /// </summary>
        public void BarInit(ref string charAll)
        {
            string g = charAll.Length >= GroupLength ? charAll.Substring(0, GroupLength) : "";
            charAll = charAll.Substring(Math.Min(GroupLength, charAll.Length));
            loading = true;
            sort.Value = g == "" ? 0 : g[0] - '0';
            length.Value = g == "" ? 0 : g[1] - '0';
            shift.Value = g == "" ? 0 : g[2] - '0';
            overflow.SelectedIndex = Math.Min(g == "" ? 0 : g[3] - '0', overflow.Items.Count - 1);
            source.SelectedIndex = Math.Min(g == "" ? 0 : g[4] - 'A', source.Items.Count - 1);
            loading = false;
        }

        public string StringOut()
        {
            return "" + (int)sort.Value + (int)length.Value + (int)shift.Value + Math.Max(0, overflow.SelectedIndex) + (char)('A' + Math.Max(0, source.SelectedIndex));
        }

        /// <summary>
        /// The group's length: nonzero when it is in use.
        /// </summary>
        public int GetN1()
        {
            return (int)length.Value;
        }

        /// <summary>
        /// Shifting a field is understood only by newer devices.
        /// </summary>
        public bool NewVersionOnly()
        {
            return shift.Value != 0;
        }
    }
}
