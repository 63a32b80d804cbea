/*
 * Shows a format string in a multi-line, unwrapped text box titled with the keyword, and copies
 * the edited text into SG_String only when OK is clicked; after Cancel or closing the window
 * SG_String stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Edits a custom text-file format (see Common): one line per table,
    /// "Table;separator;column,column,...". SG_String holds the text when closed with OK.
    /// </summary>
    public class TXTEditorForm : Form
    {
        readonly TextBox text = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public string SG_String { get; private set; }

        public TXTEditorForm(string format, string keyword)
        {
            Text = Program.GetLang("pw_FileFormat") + " (" + keyword + ")";
            ShowInTaskbar = false;
            ClientSize = new Size(560, 220);
            text.Text = format;
            Button ok = new Button { Text = Program.GetLang("pw_OK"), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = Program.GetLang("pw_Cancel"), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The Fill text box is added before the buttons so the bottom strip is laid out first
            // and the text takes the rest.
            Controls.Add(text);
            Controls.Add(buttons);
            // No AcceptButton is set, so Enter inserts a line break instead of closing the window.
            CancelButton = cancel;
            ok.Click += new EventHandler(ok_Click);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            SG_String = text.Text;
        }
    }
}
