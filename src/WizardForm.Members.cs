using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The settings that the configuration wizard makes for a scale, and the text that carries
    /// them to it (Program.sWizard, sent as it is by the Ethernet window's wizard item).
    /// </summary>
    public class ScaleConfig
    {
        /// <summary>
        /// What the cash-register barcode carries: 0 the PLU and one value, 1 the PLU, amount and total.
        /// </summary>
        public int Barcode_CR_Type;
        /// <summary>
        /// With type 0: the amount (weight or pieces) when set, else the total.
        /// </summary>
        public bool Barcode_CR_Amount = true;
        public int Barcode_CR_Decimal_Money = 2, Barcode_CR_Decimal_Weight = 3, Barcode_CR_Decimal_Pcs;
        public bool Barcode_CR_Decimal_Money_Use, Barcode_CR_Decimal_Weight_Use = true, Barcode_CR_Decimal_Pcs_Use = true;
        public string Barcode_CR_Prefix = "", Barcode_CR_Suffix = "";
        public bool Barcode_CR_QR;
        /// <summary>
        /// Bit 1: a single QR code; bit 2: no Enter after the last item.
        /// </summary>
        public int Barcode_CR_QR_Para;
        public int Barcode_CR_QR_Version = 1;
        /// <summary>
        /// Zero return mode 1 to 4; 0 keeps an unconfirmed item.
        /// </summary>
        public int MG_ZeroBack;
        public bool Mode_Prepack, Mode_OneItemOnly;

        /// <summary>
        /// The settings as a section of the download stream: one "WIZ\t&lt;name&gt;\t&lt;value&gt;\t" record each.
        /// </summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder(Program.LangDWL + "\tWIZ\t\n");
            foreach (System.Reflection.FieldInfo f in GetType().GetFields())
                sb.AppendFormat(CultureInfo.InvariantCulture, "WIZ\t{0}\t{1}\t\n", f.Name, f.FieldType == typeof(bool) ? ((bool)f.GetValue(this) ? 1 : 0) : f.GetValue(this));
            return sb.Append("END\tWIZ\t\n").ToString();
        }
    }

    /// <summary>
    /// The wizard's members that its code uses: the settings, the barcode simulation, and the key
    /// layout, which is the key layout window itself placed in the wizard's page.
    /// </summary>
    public partial class WizardForm : Form
    {
        internal readonly ScaleConfig ctSC = new ScaleConfig();
        readonly FaceForm face = new FaceForm();
        /// <summary>
        /// The item that the simulation codes: PLU 1, 0.255 kg, 1 piece, total 12.34.
        /// </summary>
        internal const int SamplePLU = 1, SampleWeight = 255, SampleMoney = 1234;

        public WizardForm()
        {
            InitializeComponent();
        }

        private ComboBox faceListComboBox
        {
            get
            {
                return face.faceListComboBox;
            }
        }

        private DORDANORDataSet dordaNorDataSet
        {
            get
            {
                return face.dordaNorDataSet;
            }
        }

        private UIDataSet uIDataSet
        {
            get
            {
                return face.uiDataSet;
            }
        }

        private string _page
        {
            get
            {
                return face._page;
            }
        }

        private MyPanel myPanel
        {
            get
            {
                return face.myPanel;
            }
        }

        private Button delButton
        {
            get
            {
                return face.delButton;
            }
        }

        private DORDANORDataSetTableAdapters.PLUTableAdapter pluTableAdapter
        {
            get
            {
                return face.pluTableAdapter;
            }
        }

        private DORDANORDataSetTableAdapters.ClassTableAdapter classTableAdapter
        {
            get
            {
                return face.classTableAdapter;
            }
        }

        private DORDANORDataSetTableAdapters.FaceTableAdapter faceTableAdapter
        {
            get
            {
                return face.faceTableAdapter;
            }
        }

        private DORDANORDataSetTableAdapters.FaceListTableAdapter faceListTableAdapter
        {
            get
            {
                return face.faceListTableAdapter;
            }
        }

        private Bitmap DrawFace_bmp()
        {
            return face.DrawFace_bmp();
        }

        private void faceListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            face.faceListComboBox_SelectedIndexChanged(sender, e);
        }

        private static void SaveJPGWithCompressionSetting(Bitmap image, string fileName, long quality)
        {
            FaceForm.SaveJPGWithCompressionSetting(image, fileName, quality);
        }

        private void WizardForm_Load(object sender, EventArgs e)
        {
            face.TopLevel = false;
            face.FormBorderStyle = FormBorderStyle.None;
            face.Bounds = new Rectangle(0, 36, facePage.ClientSize.Width, facePage.ClientSize.Height - 36);
            face.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            facePage.Controls.Add(face);
            MainForm.FitBindings(face);
            face.Show();
            face.idCheckBox.CheckedChanged += new EventHandler(idCheckBox_CheckedChanged);
            face.faceListBindingSource.BindingComplete += new BindingCompleteEventHandler(faceListBindingSource_BindingComplete);

            labelTableAdapter.Fill(dordaNorDataSet.Label);
            labelItemTableAdapter.Fill(dordaNorDataSet.LabelItem);
            labelBindingSource.DataSource = dordaNorDataSet;
            labelBindingSource.DataMember = "Label";
            labelItemBindingSource.DataSource = labelBindingSource;
            labelItemBindingSource.DataMember = "Label_LabelItem";
            labelComboBox.DataSource = labelBindingSource;
            labelComboBox.DisplayMember = "Name";
            labelComboBox.ValueMember = "LabelID";
            labelItemDataGridView.DataSource = labelItemBindingSource;
            for (int i = 0; i < 8; i++)
                fontComboBox.Items.Add(Program.GetLang("pw_Font") + " " + i);
            fontComboBox.DataBindings.Add("SelectedIndex", labelItemBindingSource, "Font", true, DataSourceUpdateMode.OnPropertyChanged);
            toolStripButton1.Enabled = cloneToolStripButton.Enabled = dordaNorDataSet.Label.Count > 0;

            P1_TypeX_radioButton_CheckedChanged(null, null);
            P1_P7_QRVersion_NumericUpDown_ValueChanged(null, null);
        }

        private void WizardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            labelItemBindingSource.EndEdit();
            labelItemTableAdapter.Update(dordaNorDataSet.LabelItem);
            face.Close();
        }

        /// <summary>
        /// Finishing makes the wizard's text, which the Ethernet window's wizard item sends.
        /// </summary>
        private void finishButton_Click(object sender, EventArgs e)
        {
            Program.sWizard = ctSC.ToText();
            DialogResult = DialogResult.OK;
            Close();
        }

        private DORDANORDataSet.LabelItemRow GetCurrentItemRow()
        {
            DataRowView current = labelItemBindingSource.Current as DataRowView;
            return current == null ? null : current.Row as DORDANORDataSet.LabelItemRow;
        }

        /// <summary>
        /// The barcode's kind and content: the second kind shows the part that carries both values, and uses all decimals.
        /// </summary>
        private void P1_TypeX_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ctSC.Barcode_CR_Type = P1_Type1_radioButton.Checked ? 1 : 0;
            ctSC.Barcode_CR_Amount = P1_P3Amount_radioButton.Checked;
            P1_Part4_groupBox.Visible = ctSC.Barcode_CR_Type == 1;
            P1_P3Amount_radioButton.Enabled = P1_P3Total_radioButton.Enabled = ctSC.Barcode_CR_Type == 0;
            P1_Part6_xxxxDecimal_NumericUpDown_Visible();
            P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged(sender, e);
        }

        private void P5_Prepack_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ctSC.Mode_Prepack = P5_Prepack_CheckBox.Checked;
        }

        private void P5_OneItemOnly_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ctSC.Mode_OneItemOnly = P5_OneItemOnly_CheckBox.Checked;
        }

        private void P2_Text_Changed(object sender, EventArgs e)
        {
            ctSC.Barcode_CR_Prefix = P2_Prefix_textBox.Text;
            ctSC.Barcode_CR_Suffix = P2_Suffix_textBox.Text;
            P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged(sender, e);
        }

        /// <summary>
        /// A value coded with its decimals, as many digits as given: 0.255 with 3 decimals in 5 digits is "00255".
        /// </summary>
        internal static string Coded(int sample, int sampleDecimals, int decimals, int digits)
        {
            long v = (long)Math.Round(sample * Math.Pow(10, decimals - sampleDecimals));
            return v.ToString(CultureInfo.InvariantCulture).PadLeft(digits, '0');
        }

        /// <summary>
        /// The cash-register barcode of the sample item: prefix, PLU number (6 digits), the amount
        /// (5 digits: the weight, or the pieces when the weight is not used) and/or the total
        /// (6 digits) as the settings choose, with their decimals, then the suffix.
        /// </summary>
        private char[] GetBarcode_Single()
        {
            return Barcode_Single(ctSC).ToCharArray();
        }

        internal static string Barcode_Single(ScaleConfig sc)
        {
            string amount = sc.Barcode_CR_Decimal_Weight_Use ? Coded(SampleWeight, 3, sc.Barcode_CR_Decimal_Weight, 5) : Coded(1, 0, sc.Barcode_CR_Decimal_Pcs, 5);
            string total = Coded(SampleMoney, 2, sc.Barcode_CR_Decimal_Money, 6);
            string values = sc.Barcode_CR_Type == 1 ? amount + total : sc.Barcode_CR_Amount ? amount : total;
            return sc.Barcode_CR_Prefix + SamplePLU.ToString("000000") + values + sc.Barcode_CR_Suffix;
        }

        /// <summary>
        /// The QR code that sums a bill: each item's code followed by Enter, the last one without it when bit 2 is set.
        /// </summary>
        private string GetBarcode_SumQR(char[] item)
        {
            return SumQR(ctSC, new string(item));
        }

        internal static string SumQR(ScaleConfig sc, string item)
        {
            return item + ((sc.Barcode_CR_QR_Para & 2) != 0 ? "" : "\r");
        }

        /// <summary>
        /// The EAN-13 of a prepacked bill's total: "29", the total in 10 digits, the check digit.
        /// </summary>
        private string GetBarcode_SumEAN(char[] item)
        {
            return SumEAN(ctSC);
        }

        internal static string SumEAN(ScaleConfig sc)
        {
            string code = "29" + Coded(SampleMoney, 2, sc.Barcode_CR_Decimal_Money, 10);
            int sum = 0;
            for (int i = 0; i < code.Length; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return code + ((10 - sum % 10) % 10);
        }

        /// <summary>
        /// The simulated string is shown whole: Enter as "⏎", the label as large as its text.
        /// </summary>
        private void InfoResize()
        {
            Label info = barcode_CashRegister_Info_Label;
            info.Text = info.Text.Replace("\r", "⏎");
            info.AutoSize = false;
            info.Size = TextRenderer.MeasureText(info.Text, info.Font) + new Size(8, 6);
        }
    }
}
