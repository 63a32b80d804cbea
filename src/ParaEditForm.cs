using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Asks for a few values: one row per part, a caption and a text box or a number field
    /// holding the default. ctControl holds the fields in the parts' order.
    /// </summary>
    public class ParaEditForm : Form
    {
        public enum PEtype { Text, Int }

        public class PEpart
        {
            public string des;
            public object dv;
            public PEtype type;
            public bool enable = true;
        }

        public Control[] ctControl;

        /// <param name="labelWidth">width of the captions' column</param>
        public ParaEditForm(string title, List<PEpart> parts, int labelWidth)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ctControl = new Control[parts.Count];
            int y = 10;
            for (int i = 0; i < parts.Count; i++)
            {
                PEpart p = parts[i];
                Controls.Add(new Label { Text = p.des, Location = new Point(10, y + 3), Size = new Size(labelWidth, 20) });
                Control c = p.type == PEtype.Int
                    ? new NumericUpDown { Maximum = int.MaxValue, Minimum = int.MinValue, Value = p.dv == null ? 0 : System.Convert.ToDecimal(p.dv) }
                    : (Control)new TextBox { Text = System.Convert.ToString(p.dv) };
                c.Location = new Point(20 + labelWidth, y);
                c.Width = 240;
                c.Enabled = p.enable;
                Controls.Add(c);
                ctControl[i] = c;
                y += 30;
            }
            Button ok = new Button { Text = Program.GetLang("pw_OK"), DialogResult = DialogResult.OK, Location = new Point(labelWidth + 80, y + 6) };
            Button cancel = new Button { Text = Program.GetLang("pw_Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(labelWidth + 180, y + 6) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(labelWidth + 280, y + 44);
        }

        /// <summary>
        /// A part captioned by the text of a language key.
        /// </summary>
        public static PEpart Part(string lang, object value, PEtype type = PEtype.Text)
        {
            return new PEpart { des = Program.GetLang(lang), dv = value, type = type };
        }

        /// <summary>
        /// Asks for the parts' values over owner: their fields, or null when cancelled.
        /// </summary>
        public static Control[] Ask(IWin32Window owner, int labelWidth, string title, params PEpart[] parts)
        {
            using (ParaEditForm f = new ParaEditForm(title, new List<PEpart>(parts), labelWidth))
            {
                MainForm.FitBindings(f);
                return f.ShowDialog(owner) == DialogResult.OK ? f.ctControl : null;
            }
        }
    }
}
