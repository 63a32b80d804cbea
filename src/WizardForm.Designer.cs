using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>The wizard's controls: the steps as tab pages, with Back, Next and Finish below them.</summary>
    public partial class WizardForm
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl stepTabControl;
        private TabPage p1Page, p2Page, p5Page, facePage, labelPage;
        private Button backButton, nextButton, finishButton, button1;
        private Label barcode_CashRegister_Info_Label, QRVersion_Label, QRSize_Label;
        private RadioButton P1_Type0_radioButton, P1_Type1_radioButton, P1_P3Amount_radioButton, P1_P3Total_radioButton, P1_P7_EachCode_RadioButton, P1_P7_SumQR_RadioButton;
        private GroupBox P1_Part4_groupBox;
        private NumericUpDown P1_Part6_MoneyDecimal_NumericUpDown, P1_Part6_WeightDecimal_NumericUpDown, P1_Part6_PcsDecimal_NumericUpDown, P1_P7_QRVersion_NumericUpDown;
        private Label P1_Part6_MoneyDecimal_V1_Label, P1_Part6_MoneyDecimal_V2_Label, P1_Part6_WeightDecimal_V1_Label, P1_Part6_WeightDecimal_V2_Label, P1_Part6_PcsDecimal_V1_Label, P1_Part6_PcsDecimal_V2_Label;
        private CheckBox P1_P7_SingleQR_CheckBox, P1_P7_NoLastEnter_CheckBox;
        private TextBox P2_Prefix_textBox, P2_Suffix_textBox;
        private Label P2_PrintUnit_addWeight_label, P2_PrintUnit_addPcs_label;
        private RadioButton P5_Unconfirmed_0_radioButton, P5_ZeroBack_1_radioButton, P5_ZeroBack_2_radioButton, P5_ZeroBack_3_radioButton, P5_ZeroBack_4_radioButton;
        private CheckBox P5_Prepack_CheckBox, P5_OneItemOnly_CheckBox;
        private Button autoButton, saveButton, Print_Button, editButton;
        private ToolStrip labelToolStrip;
        private ToolStripButton toolStripButton1, cloneToolStripButton;
        private ComboBox labelComboBox, fontComboBox;
        private DataGridView labelItemDataGridView;
        private BindingSource labelBindingSource, labelItemBindingSource;
        private DORDANORDataSetTableAdapters.LabelTableAdapter labelTableAdapter;
        private DORDANORDataSetTableAdapters.LabelItemTableAdapter labelItemTableAdapter;

        private static T At<T>(Control parent, T c, int x, int y, int w = 0, int h = 0) where T : Control
        {
            c.Location = new Point(x, y);
            if (w > 0)
                c.Size = new Size(w, h > 0 ? h : c.Height);
            else
                c.AutoSize = true;
            parent.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Text = Program.GetLang("pw_ConfigWizard");
            ClientSize = new Size(760, 560);
            StartPosition = FormStartPosition.CenterParent;
            stepTabControl = new TabControl { Location = new Point(6, 6), Size = new Size(748, 500), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            p1Page = new TabPage("1 Barcode for the cash register") { AutoScroll = true };
            p2Page = new TabPage("2 Prefix and suffix") { AutoScroll = true };
            p5Page = new TabPage("3 Zero and bills") { AutoScroll = true };
            facePage = new TabPage(Program.GetLang("pw_ShortcutKey"));
            labelPage = new TabPage(Program.GetLang("pw_PrintFormat"));
            stepTabControl.TabPages.AddRange(new[] { p1Page, p2Page, p5Page, facePage, labelPage });
            Controls.Add(stepTabControl);
            backButton = At(this, new Button { Text = "< Back", Anchor = AnchorStyles.Bottom | AnchorStyles.Right }, 430, 520, 100, 28);
            nextButton = At(this, new Button { Text = "Next >", Anchor = AnchorStyles.Bottom | AnchorStyles.Right }, 540, 520, 100, 28);
            finishButton = At(this, new Button { Text = Program.GetLang("pw_Finish"), Anchor = AnchorStyles.Bottom | AnchorStyles.Right }, 650, 520, 100, 28);
            backButton.Click += (s, e) => stepTabControl.SelectedIndex = System.Math.Max(0, stepTabControl.SelectedIndex - 1);
            nextButton.Click += (s, e) => stepTabControl.SelectedIndex = System.Math.Min(stepTabControl.TabCount - 1, stepTabControl.SelectedIndex + 1);
            finishButton.Click += finishButton_Click;

            // Step 1: what the cash-register barcode carries, its decimals and the QR summary.
            At(p1Page, new Label { Text = "The barcode carries:" }, 10, 12);
            Panel p1Type = At(p1Page, new Panel(), 160, 6, 560, 26), p3 = At(p1Page, new Panel(), 160, 34, 560, 26);
            P1_Type0_radioButton = At(p1Type, new RadioButton { Text = "PLU and one value", Checked = true }, 0, 4);
            P1_Type1_radioButton = At(p1Type, new RadioButton { Text = "PLU, amount and total" }, 180, 4);
            P1_P3Amount_radioButton = At(p3, new RadioButton { Text = "the amount (weight or pieces)", Checked = true }, 0, 4);
            P1_P3Total_radioButton = At(p3, new RadioButton { Text = "the total" }, 240, 4);
            P1_Part4_groupBox = At(p1Page, new GroupBox { Text = "Both values", Visible = false }, 10, 66, 700, 40);
            At(P1_Part4_groupBox, new Label { Text = "The amount comes first, then the total." }, 10, 16);
            At(p1Page, new Label { Text = "Money decimals:" }, 10, 118);
            P1_Part6_MoneyDecimal_NumericUpDown = At(p1Page, new NumericUpDown { Maximum = 3, Value = 2 }, 160, 116, 60);
            P1_Part6_MoneyDecimal_V2_Label = At(p1Page, new Label(), 240, 118);
            P1_Part6_MoneyDecimal_V1_Label = At(p1Page, new Label(), 330, 118);
            At(p1Page, new Label { Text = "Weight decimals:" }, 10, 148);
            P1_Part6_WeightDecimal_NumericUpDown = At(p1Page, new NumericUpDown { Maximum = 3, Value = 3 }, 160, 146, 60);
            P1_Part6_WeightDecimal_V2_Label = At(p1Page, new Label(), 240, 148);
            P1_Part6_WeightDecimal_V1_Label = At(p1Page, new Label(), 330, 148);
            At(p1Page, new Label { Text = "Pieces decimals:" }, 10, 178);
            P1_Part6_PcsDecimal_NumericUpDown = At(p1Page, new NumericUpDown { Maximum = 3 }, 160, 176, 60);
            P1_Part6_PcsDecimal_V2_Label = At(p1Page, new Label(), 240, 178);
            P1_Part6_PcsDecimal_V1_Label = At(p1Page, new Label(), 330, 178);
            Panel p7 = At(p1Page, new Panel(), 10, 210, 700, 30);
            P1_P7_EachCode_RadioButton = At(p7, new RadioButton { Text = "A barcode for each item", Checked = true }, 0, 4);
            P1_P7_SumQR_RadioButton = At(p7, new RadioButton { Text = "A QR code summing the bill" }, 250, 4);
            P1_P7_SingleQR_CheckBox = At(p1Page, new CheckBox { Text = "One QR code only", Enabled = false }, 10, 246);
            P1_P7_NoLastEnter_CheckBox = At(p1Page, new CheckBox { Text = "No Enter after the last item", Enabled = false }, 250, 246);
            QRVersion_Label = At(p1Page, new Label { Text = "QR version:", Enabled = false }, 10, 280);
            P1_P7_QRVersion_NumericUpDown = At(p1Page, new NumericUpDown { Minimum = 1, Maximum = 40, Value = 1, Enabled = false }, 160, 278, 60);
            QRSize_Label = At(p1Page, new Label { Enabled = false }, 240, 280);
            button1 = At(p1Page, new Button { Text = "Simulate a barcode" }, 10, 316, 150, 28);
            barcode_CashRegister_Info_Label = At(p1Page, new Label { BorderStyle = BorderStyle.FixedSingle }, 170, 322);
            foreach (RadioButton r in new[] { P1_Type0_radioButton, P1_Type1_radioButton, P1_P3Amount_radioButton, P1_P3Total_radioButton })
                r.CheckedChanged += P1_TypeX_radioButton_CheckedChanged;
            foreach (NumericUpDown n in new[] { P1_Part6_MoneyDecimal_NumericUpDown, P1_Part6_WeightDecimal_NumericUpDown, P1_Part6_PcsDecimal_NumericUpDown })
                n.ValueChanged += P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged;
            P1_P7_SumQR_RadioButton.CheckedChanged += P7_ItemValue;
            P1_P7_SingleQR_CheckBox.CheckedChanged += P7_ItemValue;
            P1_P7_NoLastEnter_CheckBox.CheckedChanged += P7_ItemValue;
            P1_P7_QRVersion_NumericUpDown.ValueChanged += P1_P7_QRVersion_NumericUpDown_ValueChanged;
            button1.Click += button1_Click;

            // Step 2: prefix, suffix and the units printed after weight and pieces.
            At(p2Page, new Label { Text = "Prefix:" }, 10, 14);
            P2_Prefix_textBox = At(p2Page, new TextBox(), 160, 10, 120);
            At(p2Page, new Label { Text = "Suffix:" }, 10, 44);
            P2_Suffix_textBox = At(p2Page, new TextBox(), 160, 40, 120);
            At(p2Page, new Label { Text = "Printed after a weight:" }, 10, 74);
            P2_PrintUnit_addWeight_label = At(p2Page, new Label { Text = "kg" }, 160, 74);
            At(p2Page, new Label { Text = "Printed after pieces:" }, 10, 104);
            P2_PrintUnit_addPcs_label = At(p2Page, new Label { Text = "pcs" }, 160, 104);
            P2_Prefix_textBox.TextChanged += P2_Text_Changed;
            P2_Suffix_textBox.TextChanged += P2_Text_Changed;

            // Step 3: what the scale does when the weight returns to zero, and the bills.
            P5_Unconfirmed_0_radioButton = At(p5Page, new RadioButton { Text = "Keep an unconfirmed item", Checked = true }, 10, 10);
            P5_ZeroBack_1_radioButton = At(p5Page, new RadioButton { Text = "Zero return 1: clear the PLU" }, 10, 36);
            P5_ZeroBack_2_radioButton = At(p5Page, new RadioButton { Text = "Zero return 2: print the label" }, 10, 62);
            P5_ZeroBack_3_radioButton = At(p5Page, new RadioButton { Text = "Zero return 3: add to the bill" }, 10, 88);
            P5_ZeroBack_4_radioButton = At(p5Page, new RadioButton { Text = "Zero return 4: print and add" }, 10, 114);
            P5_Prepack_CheckBox = At(p5Page, new CheckBox { Text = "Prepacked goods" }, 10, 150);
            P5_OneItemOnly_CheckBox = At(p5Page, new CheckBox { Text = "One item a bill" }, 10, 176);
            foreach (RadioButton r in new[] { P5_Unconfirmed_0_radioButton, P5_ZeroBack_1_radioButton, P5_ZeroBack_2_radioButton, P5_ZeroBack_3_radioButton, P5_ZeroBack_4_radioButton })
                r.CheckedChanged += P5_ZeroBack_x_radioButton_CheckChanged;
            P5_Prepack_CheckBox.CheckedChanged += (s, e) => ctSC.Mode_Prepack = P5_Prepack_CheckBox.Checked;
            P5_OneItemOnly_CheckBox.CheckedChanged += (s, e) => ctSC.Mode_OneItemOnly = P5_OneItemOnly_CheckBox.Checked;

            // The key layout: the key layout window inside the page, with the wizard's buttons above it.
            autoButton = At(facePage, new Button { Text = Program.GetLang("pw_AutoAllocation") }, 6, 4, 130, 26);
            saveButton = At(facePage, new Button { Text = Program.GetLang("pw_SavePicture") }, 142, 4, 130, 26);
            Print_Button = At(facePage, new Button { Text = Program.GetLang("pw_Print") }, 278, 4, 100, 26);
            editButton = At(facePage, new Button { Text = Program.GetLang("pw_Edit") }, 384, 4, 100, 26);
            autoButton.Click += autoButton_Click;
            saveButton.Click += saveButton_Click;
            Print_Button.Click += Print_Button_Click;
            editButton.Click += editButton_Click;

            // The items of a label: add, clone, their font.
            labelTableAdapter = new DORDANORDataSetTableAdapters.LabelTableAdapter();
            labelItemTableAdapter = new DORDANORDataSetTableAdapters.LabelItemTableAdapter();
            labelBindingSource = new BindingSource(components);
            labelItemBindingSource = new BindingSource(components);
            labelToolStrip = new ToolStrip { Dock = DockStyle.None, Location = new Point(6, 36), AutoSize = true };
            toolStripButton1 = new ToolStripButton(Program.GetLang("pw_AddNew"));
            cloneToolStripButton = new ToolStripButton("Clone");
            labelToolStrip.Items.AddRange(new ToolStripItem[] { toolStripButton1, cloneToolStripButton });
            labelPage.Controls.Add(labelToolStrip);
            At(labelPage, new Label { Text = Program.GetLang("pw_PrintFormat") + ":" }, 6, 10);
            labelComboBox = At(labelPage, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 120, 6, 250);
            At(labelPage, new Label { Text = Program.GetLang("pw_Font") + ":" }, 390, 10);
            fontComboBox = At(labelPage, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 440, 6, 120);
            labelItemDataGridView = At(labelPage, new DataGridView { AllowUserToAddRows = false }, 6, 66, 728, 400);
            toolStripButton1.Click += toolStripButton1_Click;
            cloneToolStripButton.Click += cloneToolStripButton_Click;
            Load += WizardForm_Load;
            FormClosing += WizardForm_FormClosing;
        }
    }
}
