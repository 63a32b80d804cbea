namespace DORDANOR
{
    partial class WizardForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.stepTabControl = new System.Windows.Forms.TabControl();
            this.p1Page = new System.Windows.Forms.TabPage();
            this.p2Page = new System.Windows.Forms.TabPage();
            this.p5Page = new System.Windows.Forms.TabPage();
            this.facePage = new System.Windows.Forms.TabPage();
            this.labelPage = new System.Windows.Forms.TabPage();
            this.finishButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.P1_Type0_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Type1_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P3Amount_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_P3Total_radioButton = new System.Windows.Forms.RadioButton();
            this.P1_Part4_groupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.P1_Part6_MoneyDecimal_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_Part6_MoneyDecimal_V2_Label = new System.Windows.Forms.Label();
            this.P1_Part6_MoneyDecimal_V1_Label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.P1_Part6_WeightDecimal_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_Part6_WeightDecimal_V2_Label = new System.Windows.Forms.Label();
            this.P1_Part6_WeightDecimal_V1_Label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.P1_Part6_PcsDecimal_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.P1_Part6_PcsDecimal_V2_Label = new System.Windows.Forms.Label();
            this.P1_Part6_PcsDecimal_V1_Label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.P1_P7_EachCode_RadioButton = new System.Windows.Forms.RadioButton();
            this.P1_P7_SumQR_RadioButton = new System.Windows.Forms.RadioButton();
            this.P1_P7_SingleQR_CheckBox = new System.Windows.Forms.CheckBox();
            this.P1_P7_NoLastEnter_CheckBox = new System.Windows.Forms.CheckBox();
            this.QRVersion_Label = new System.Windows.Forms.Label();
            this.P1_P7_QRVersion_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.QRSize_Label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.barcode_CashRegister_Info_Label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.P2_Prefix_textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.P2_Suffix_textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.P2_PrintUnit_addWeight_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.P2_PrintUnit_addPcs_label = new System.Windows.Forms.Label();
            this.P5_Unconfirmed_0_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroBack_1_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroBack_2_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroBack_3_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_ZeroBack_4_radioButton = new System.Windows.Forms.RadioButton();
            this.P5_Prepack_CheckBox = new System.Windows.Forms.CheckBox();
            this.P5_OneItemOnly_CheckBox = new System.Windows.Forms.CheckBox();
            this.autoButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.Print_Button = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.labelComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fontComboBox = new System.Windows.Forms.ComboBox();
            this.labelToolStrip = new System.Windows.Forms.ToolStrip();
            this.labelItemDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cloneToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.labelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.labelItemTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelItemTableAdapter();
            this.stepTabControl.SuspendLayout();
            this.p1Page.SuspendLayout();
            this.p2Page.SuspendLayout();
            this.p5Page.SuspendLayout();
            this.facePage.SuspendLayout();
            this.labelPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.P1_Part4_groupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.labelToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_MoneyDecimal_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_WeightDecimal_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_PcsDecimal_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P7_QRVersion_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // stepTabControl
            // 
            this.stepTabControl.Controls.Add(this.p1Page);
            this.stepTabControl.Controls.Add(this.p2Page);
            this.stepTabControl.Controls.Add(this.p5Page);
            this.stepTabControl.Controls.Add(this.facePage);
            this.stepTabControl.Controls.Add(this.labelPage);
            this.stepTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.stepTabControl, "stepTabControl");
            this.stepTabControl.Name = "stepTabControl";
            // 
            // p1Page
            // 
            this.p1Page.Controls.Add(this.label1);
            this.p1Page.Controls.Add(this.panel1);
            this.p1Page.Controls.Add(this.panel2);
            this.p1Page.Controls.Add(this.P1_Part4_groupBox);
            this.p1Page.Controls.Add(this.label3);
            this.p1Page.Controls.Add(this.P1_Part6_MoneyDecimal_NumericUpDown);
            this.p1Page.Controls.Add(this.P1_Part6_MoneyDecimal_V2_Label);
            this.p1Page.Controls.Add(this.P1_Part6_MoneyDecimal_V1_Label);
            this.p1Page.Controls.Add(this.label4);
            this.p1Page.Controls.Add(this.P1_Part6_WeightDecimal_NumericUpDown);
            this.p1Page.Controls.Add(this.P1_Part6_WeightDecimal_V2_Label);
            this.p1Page.Controls.Add(this.P1_Part6_WeightDecimal_V1_Label);
            this.p1Page.Controls.Add(this.label5);
            this.p1Page.Controls.Add(this.P1_Part6_PcsDecimal_NumericUpDown);
            this.p1Page.Controls.Add(this.P1_Part6_PcsDecimal_V2_Label);
            this.p1Page.Controls.Add(this.P1_Part6_PcsDecimal_V1_Label);
            this.p1Page.Controls.Add(this.panel3);
            this.p1Page.Controls.Add(this.P1_P7_SingleQR_CheckBox);
            this.p1Page.Controls.Add(this.P1_P7_NoLastEnter_CheckBox);
            this.p1Page.Controls.Add(this.QRVersion_Label);
            this.p1Page.Controls.Add(this.P1_P7_QRVersion_NumericUpDown);
            this.p1Page.Controls.Add(this.QRSize_Label);
            this.p1Page.Controls.Add(this.button1);
            this.p1Page.Controls.Add(this.barcode_CashRegister_Info_Label);
            this.p1Page.AutoScroll = true;
            resources.ApplyResources(this.p1Page, "p1Page");
            this.p1Page.Name = "p1Page";
            // 
            // p2Page
            // 
            this.p2Page.Controls.Add(this.label6);
            this.p2Page.Controls.Add(this.P2_Prefix_textBox);
            this.p2Page.Controls.Add(this.label7);
            this.p2Page.Controls.Add(this.P2_Suffix_textBox);
            this.p2Page.Controls.Add(this.label8);
            this.p2Page.Controls.Add(this.P2_PrintUnit_addWeight_label);
            this.p2Page.Controls.Add(this.label9);
            this.p2Page.Controls.Add(this.P2_PrintUnit_addPcs_label);
            this.p2Page.AutoScroll = true;
            resources.ApplyResources(this.p2Page, "p2Page");
            this.p2Page.Name = "p2Page";
            // 
            // p5Page
            // 
            this.p5Page.Controls.Add(this.P5_Unconfirmed_0_radioButton);
            this.p5Page.Controls.Add(this.P5_ZeroBack_1_radioButton);
            this.p5Page.Controls.Add(this.P5_ZeroBack_2_radioButton);
            this.p5Page.Controls.Add(this.P5_ZeroBack_3_radioButton);
            this.p5Page.Controls.Add(this.P5_ZeroBack_4_radioButton);
            this.p5Page.Controls.Add(this.P5_Prepack_CheckBox);
            this.p5Page.Controls.Add(this.P5_OneItemOnly_CheckBox);
            this.p5Page.AutoScroll = true;
            resources.ApplyResources(this.p5Page, "p5Page");
            this.p5Page.Name = "p5Page";
            // 
            // facePage
            // 
            this.facePage.Controls.Add(this.autoButton);
            this.facePage.Controls.Add(this.saveButton);
            this.facePage.Controls.Add(this.Print_Button);
            this.facePage.Controls.Add(this.editButton);
            resources.ApplyResources(this.facePage, "facePage");
            this.facePage.Name = "facePage";
            // 
            // labelPage
            // 
            this.labelPage.Controls.Add(this.label10);
            this.labelPage.Controls.Add(this.labelComboBox);
            this.labelPage.Controls.Add(this.label11);
            this.labelPage.Controls.Add(this.fontComboBox);
            this.labelPage.Controls.Add(this.labelToolStrip);
            this.labelPage.Controls.Add(this.labelItemDataGridView);
            resources.ApplyResources(this.labelPage, "labelPage");
            this.labelPage.Name = "labelPage";
            // 
            // finishButton
            // 
            this.finishButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.finishButton, "finishButton");
            this.finishButton.UseVisualStyleBackColor = true;
            this.finishButton.Name = "finishButton";
            this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.P1_Type0_radioButton);
            this.panel1.Controls.Add(this.P1_Type1_radioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.P1_P3Amount_radioButton);
            this.panel2.Controls.Add(this.P1_P3Total_radioButton);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // P1_Type0_radioButton
            // 
            resources.ApplyResources(this.P1_Type0_radioButton, "P1_Type0_radioButton");
            this.P1_Type0_radioButton.Checked = true;
            this.P1_Type0_radioButton.TabStop = true;
            this.P1_Type0_radioButton.Name = "P1_Type0_radioButton";
            this.P1_Type0_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Type1_radioButton
            // 
            resources.ApplyResources(this.P1_Type1_radioButton, "P1_Type1_radioButton");
            this.P1_Type1_radioButton.Name = "P1_Type1_radioButton";
            this.P1_Type1_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P3Amount_radioButton
            // 
            resources.ApplyResources(this.P1_P3Amount_radioButton, "P1_P3Amount_radioButton");
            this.P1_P3Amount_radioButton.Checked = true;
            this.P1_P3Amount_radioButton.TabStop = true;
            this.P1_P3Amount_radioButton.Name = "P1_P3Amount_radioButton";
            this.P1_P3Amount_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_P3Total_radioButton
            // 
            resources.ApplyResources(this.P1_P3Total_radioButton, "P1_P3Total_radioButton");
            this.P1_P3Total_radioButton.Name = "P1_P3Total_radioButton";
            this.P1_P3Total_radioButton.CheckedChanged += new System.EventHandler(this.P1_TypeX_radioButton_CheckedChanged);
            // 
            // P1_Part4_groupBox
            // 
            this.P1_Part4_groupBox.Controls.Add(this.label2);
            resources.ApplyResources(this.P1_Part4_groupBox, "P1_Part4_groupBox");
            this.P1_Part4_groupBox.Visible = false;
            this.P1_Part4_groupBox.Name = "P1_Part4_groupBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // P1_Part6_MoneyDecimal_NumericUpDown
            // 
            resources.ApplyResources(this.P1_Part6_MoneyDecimal_NumericUpDown, "P1_Part6_MoneyDecimal_NumericUpDown");
            this.P1_Part6_MoneyDecimal_NumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.P1_Part6_MoneyDecimal_NumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.P1_Part6_MoneyDecimal_NumericUpDown.Name = "P1_Part6_MoneyDecimal_NumericUpDown";
            this.P1_Part6_MoneyDecimal_NumericUpDown.ValueChanged += new System.EventHandler(this.P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged);
            // 
            // P1_Part6_MoneyDecimal_V2_Label
            // 
            resources.ApplyResources(this.P1_Part6_MoneyDecimal_V2_Label, "P1_Part6_MoneyDecimal_V2_Label");
            this.P1_Part6_MoneyDecimal_V2_Label.Name = "P1_Part6_MoneyDecimal_V2_Label";
            // 
            // P1_Part6_MoneyDecimal_V1_Label
            // 
            resources.ApplyResources(this.P1_Part6_MoneyDecimal_V1_Label, "P1_Part6_MoneyDecimal_V1_Label");
            this.P1_Part6_MoneyDecimal_V1_Label.Name = "P1_Part6_MoneyDecimal_V1_Label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // P1_Part6_WeightDecimal_NumericUpDown
            // 
            resources.ApplyResources(this.P1_Part6_WeightDecimal_NumericUpDown, "P1_Part6_WeightDecimal_NumericUpDown");
            this.P1_Part6_WeightDecimal_NumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.P1_Part6_WeightDecimal_NumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.P1_Part6_WeightDecimal_NumericUpDown.Name = "P1_Part6_WeightDecimal_NumericUpDown";
            this.P1_Part6_WeightDecimal_NumericUpDown.ValueChanged += new System.EventHandler(this.P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged);
            // 
            // P1_Part6_WeightDecimal_V2_Label
            // 
            resources.ApplyResources(this.P1_Part6_WeightDecimal_V2_Label, "P1_Part6_WeightDecimal_V2_Label");
            this.P1_Part6_WeightDecimal_V2_Label.Name = "P1_Part6_WeightDecimal_V2_Label";
            // 
            // P1_Part6_WeightDecimal_V1_Label
            // 
            resources.ApplyResources(this.P1_Part6_WeightDecimal_V1_Label, "P1_Part6_WeightDecimal_V1_Label");
            this.P1_Part6_WeightDecimal_V1_Label.Name = "P1_Part6_WeightDecimal_V1_Label";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // P1_Part6_PcsDecimal_NumericUpDown
            // 
            resources.ApplyResources(this.P1_Part6_PcsDecimal_NumericUpDown, "P1_Part6_PcsDecimal_NumericUpDown");
            this.P1_Part6_PcsDecimal_NumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.P1_Part6_PcsDecimal_NumericUpDown.Name = "P1_Part6_PcsDecimal_NumericUpDown";
            this.P1_Part6_PcsDecimal_NumericUpDown.ValueChanged += new System.EventHandler(this.P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged);
            // 
            // P1_Part6_PcsDecimal_V2_Label
            // 
            resources.ApplyResources(this.P1_Part6_PcsDecimal_V2_Label, "P1_Part6_PcsDecimal_V2_Label");
            this.P1_Part6_PcsDecimal_V2_Label.Name = "P1_Part6_PcsDecimal_V2_Label";
            // 
            // P1_Part6_PcsDecimal_V1_Label
            // 
            resources.ApplyResources(this.P1_Part6_PcsDecimal_V1_Label, "P1_Part6_PcsDecimal_V1_Label");
            this.P1_Part6_PcsDecimal_V1_Label.Name = "P1_Part6_PcsDecimal_V1_Label";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.P1_P7_EachCode_RadioButton);
            this.panel3.Controls.Add(this.P1_P7_SumQR_RadioButton);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // P1_P7_EachCode_RadioButton
            // 
            resources.ApplyResources(this.P1_P7_EachCode_RadioButton, "P1_P7_EachCode_RadioButton");
            this.P1_P7_EachCode_RadioButton.Checked = true;
            this.P1_P7_EachCode_RadioButton.TabStop = true;
            this.P1_P7_EachCode_RadioButton.Name = "P1_P7_EachCode_RadioButton";
            // 
            // P1_P7_SumQR_RadioButton
            // 
            resources.ApplyResources(this.P1_P7_SumQR_RadioButton, "P1_P7_SumQR_RadioButton");
            this.P1_P7_SumQR_RadioButton.Name = "P1_P7_SumQR_RadioButton";
            this.P1_P7_SumQR_RadioButton.CheckedChanged += new System.EventHandler(this.P7_ItemValue);
            // 
            // P1_P7_SingleQR_CheckBox
            // 
            resources.ApplyResources(this.P1_P7_SingleQR_CheckBox, "P1_P7_SingleQR_CheckBox");
            this.P1_P7_SingleQR_CheckBox.Enabled = false;
            this.P1_P7_SingleQR_CheckBox.Name = "P1_P7_SingleQR_CheckBox";
            this.P1_P7_SingleQR_CheckBox.CheckedChanged += new System.EventHandler(this.P7_ItemValue);
            // 
            // P1_P7_NoLastEnter_CheckBox
            // 
            resources.ApplyResources(this.P1_P7_NoLastEnter_CheckBox, "P1_P7_NoLastEnter_CheckBox");
            this.P1_P7_NoLastEnter_CheckBox.Enabled = false;
            this.P1_P7_NoLastEnter_CheckBox.Name = "P1_P7_NoLastEnter_CheckBox";
            this.P1_P7_NoLastEnter_CheckBox.CheckedChanged += new System.EventHandler(this.P7_ItemValue);
            // 
            // QRVersion_Label
            // 
            resources.ApplyResources(this.QRVersion_Label, "QRVersion_Label");
            this.QRVersion_Label.Enabled = false;
            this.QRVersion_Label.Name = "QRVersion_Label";
            // 
            // P1_P7_QRVersion_NumericUpDown
            // 
            resources.ApplyResources(this.P1_P7_QRVersion_NumericUpDown, "P1_P7_QRVersion_NumericUpDown");
            this.P1_P7_QRVersion_NumericUpDown.Enabled = false;
            this.P1_P7_QRVersion_NumericUpDown.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.P1_P7_QRVersion_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.P1_P7_QRVersion_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.P1_P7_QRVersion_NumericUpDown.Name = "P1_P7_QRVersion_NumericUpDown";
            this.P1_P7_QRVersion_NumericUpDown.ValueChanged += new System.EventHandler(this.P1_P7_QRVersion_NumericUpDown_ValueChanged);
            // 
            // QRSize_Label
            // 
            resources.ApplyResources(this.QRSize_Label, "QRSize_Label");
            this.QRSize_Label.Enabled = false;
            this.QRSize_Label.Name = "QRSize_Label";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // barcode_CashRegister_Info_Label
            // 
            resources.ApplyResources(this.barcode_CashRegister_Info_Label, "barcode_CashRegister_Info_Label");
            this.barcode_CashRegister_Info_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.barcode_CashRegister_Info_Label.Name = "barcode_CashRegister_Info_Label";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // P2_Prefix_textBox
            // 
            resources.ApplyResources(this.P2_Prefix_textBox, "P2_Prefix_textBox");
            this.P2_Prefix_textBox.Name = "P2_Prefix_textBox";
            this.P2_Prefix_textBox.TextChanged += new System.EventHandler(this.P2_Text_Changed);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // P2_Suffix_textBox
            // 
            resources.ApplyResources(this.P2_Suffix_textBox, "P2_Suffix_textBox");
            this.P2_Suffix_textBox.Name = "P2_Suffix_textBox";
            this.P2_Suffix_textBox.TextChanged += new System.EventHandler(this.P2_Text_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // P2_PrintUnit_addWeight_label
            // 
            resources.ApplyResources(this.P2_PrintUnit_addWeight_label, "P2_PrintUnit_addWeight_label");
            this.P2_PrintUnit_addWeight_label.Name = "P2_PrintUnit_addWeight_label";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // P2_PrintUnit_addPcs_label
            // 
            resources.ApplyResources(this.P2_PrintUnit_addPcs_label, "P2_PrintUnit_addPcs_label");
            this.P2_PrintUnit_addPcs_label.Name = "P2_PrintUnit_addPcs_label";
            // 
            // P5_Unconfirmed_0_radioButton
            // 
            resources.ApplyResources(this.P5_Unconfirmed_0_radioButton, "P5_Unconfirmed_0_radioButton");
            this.P5_Unconfirmed_0_radioButton.Checked = true;
            this.P5_Unconfirmed_0_radioButton.TabStop = true;
            this.P5_Unconfirmed_0_radioButton.Name = "P5_Unconfirmed_0_radioButton";
            this.P5_Unconfirmed_0_radioButton.CheckedChanged += new System.EventHandler(this.P5_ZeroBack_x_radioButton_CheckChanged);
            // 
            // P5_ZeroBack_1_radioButton
            // 
            resources.ApplyResources(this.P5_ZeroBack_1_radioButton, "P5_ZeroBack_1_radioButton");
            this.P5_ZeroBack_1_radioButton.Name = "P5_ZeroBack_1_radioButton";
            this.P5_ZeroBack_1_radioButton.CheckedChanged += new System.EventHandler(this.P5_ZeroBack_x_radioButton_CheckChanged);
            // 
            // P5_ZeroBack_2_radioButton
            // 
            resources.ApplyResources(this.P5_ZeroBack_2_radioButton, "P5_ZeroBack_2_radioButton");
            this.P5_ZeroBack_2_radioButton.Name = "P5_ZeroBack_2_radioButton";
            this.P5_ZeroBack_2_radioButton.CheckedChanged += new System.EventHandler(this.P5_ZeroBack_x_radioButton_CheckChanged);
            // 
            // P5_ZeroBack_3_radioButton
            // 
            resources.ApplyResources(this.P5_ZeroBack_3_radioButton, "P5_ZeroBack_3_radioButton");
            this.P5_ZeroBack_3_radioButton.Name = "P5_ZeroBack_3_radioButton";
            this.P5_ZeroBack_3_radioButton.CheckedChanged += new System.EventHandler(this.P5_ZeroBack_x_radioButton_CheckChanged);
            // 
            // P5_ZeroBack_4_radioButton
            // 
            resources.ApplyResources(this.P5_ZeroBack_4_radioButton, "P5_ZeroBack_4_radioButton");
            this.P5_ZeroBack_4_radioButton.Name = "P5_ZeroBack_4_radioButton";
            this.P5_ZeroBack_4_radioButton.CheckedChanged += new System.EventHandler(this.P5_ZeroBack_x_radioButton_CheckChanged);
            // 
            // P5_Prepack_CheckBox
            // 
            resources.ApplyResources(this.P5_Prepack_CheckBox, "P5_Prepack_CheckBox");
            this.P5_Prepack_CheckBox.Name = "P5_Prepack_CheckBox";
            this.P5_Prepack_CheckBox.CheckedChanged += new System.EventHandler(this.P5_Prepack_CheckBox_CheckedChanged);
            // 
            // P5_OneItemOnly_CheckBox
            // 
            resources.ApplyResources(this.P5_OneItemOnly_CheckBox, "P5_OneItemOnly_CheckBox");
            this.P5_OneItemOnly_CheckBox.Name = "P5_OneItemOnly_CheckBox";
            this.P5_OneItemOnly_CheckBox.CheckedChanged += new System.EventHandler(this.P5_OneItemOnly_CheckBox_CheckedChanged);
            // 
            // autoButton
            // 
            resources.ApplyResources(this.autoButton, "autoButton");
            this.autoButton.UseVisualStyleBackColor = true;
            this.autoButton.Name = "autoButton";
            this.autoButton.Click += new System.EventHandler(this.autoButton_Click);
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // Print_Button
            // 
            resources.ApplyResources(this.Print_Button, "Print_Button");
            this.Print_Button.UseVisualStyleBackColor = true;
            this.Print_Button.Name = "Print_Button";
            this.Print_Button.Click += new System.EventHandler(this.Print_Button_Click);
            // 
            // editButton
            // 
            resources.ApplyResources(this.editButton, "editButton");
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Name = "editButton";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelComboBox
            // 
            resources.ApplyResources(this.labelComboBox, "labelComboBox");
            this.labelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelComboBox.FormattingEnabled = true;
            this.labelComboBox.Name = "labelComboBox";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // fontComboBox
            // 
            resources.ApplyResources(this.fontComboBox, "fontComboBox");
            this.fontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontComboBox.FormattingEnabled = true;
            this.fontComboBox.Name = "fontComboBox";
            // 
            // labelToolStrip
            // 
            this.labelToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.cloneToolStripButton});
            this.labelToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            resources.ApplyResources(this.labelToolStrip, "labelToolStrip");
            this.labelToolStrip.Name = "labelToolStrip";
            // 
            // labelItemDataGridView
            // 
            resources.ApplyResources(this.labelItemDataGridView, "labelItemDataGridView");
            this.labelItemDataGridView.AllowUserToAddRows = false;
            this.labelItemDataGridView.Name = "labelItemDataGridView";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cloneToolStripButton
            // 
            this.cloneToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.cloneToolStripButton, "cloneToolStripButton");
            this.cloneToolStripButton.Name = "cloneToolStripButton";
            this.cloneToolStripButton.Click += new System.EventHandler(this.cloneToolStripButton_Click);
            // 
            // WizardForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stepTabControl);
            this.Controls.Add(this.finishButton);
            this.Name = "WizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WizardForm_FormClosing);
            this.Load += new System.EventHandler(this.WizardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_MoneyDecimal_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_WeightDecimal_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_Part6_PcsDecimal_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1_P7_QRVersion_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemBindingSource)).EndInit();
            this.labelToolStrip.ResumeLayout(false);
            this.labelToolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.P1_Part4_groupBox.ResumeLayout(false);
            this.P1_Part4_groupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.labelPage.ResumeLayout(false);
            this.labelPage.PerformLayout();
            this.facePage.ResumeLayout(false);
            this.facePage.PerformLayout();
            this.p5Page.ResumeLayout(false);
            this.p5Page.PerformLayout();
            this.p2Page.ResumeLayout(false);
            this.p2Page.PerformLayout();
            this.p1Page.ResumeLayout(false);
            this.p1Page.PerformLayout();
            this.stepTabControl.ResumeLayout(false);
            this.stepTabControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl stepTabControl;
        private System.Windows.Forms.TabPage p1Page;
        private System.Windows.Forms.TabPage p2Page;
        private System.Windows.Forms.TabPage p5Page;
        private System.Windows.Forms.TabPage facePage;
        private System.Windows.Forms.TabPage labelPage;
        private System.Windows.Forms.Button finishButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton P1_Type0_radioButton;
        private System.Windows.Forms.RadioButton P1_Type1_radioButton;
        private System.Windows.Forms.RadioButton P1_P3Amount_radioButton;
        private System.Windows.Forms.RadioButton P1_P3Total_radioButton;
        private System.Windows.Forms.GroupBox P1_Part4_groupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown P1_Part6_MoneyDecimal_NumericUpDown;
        private System.Windows.Forms.Label P1_Part6_MoneyDecimal_V2_Label;
        private System.Windows.Forms.Label P1_Part6_MoneyDecimal_V1_Label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown P1_Part6_WeightDecimal_NumericUpDown;
        private System.Windows.Forms.Label P1_Part6_WeightDecimal_V2_Label;
        private System.Windows.Forms.Label P1_Part6_WeightDecimal_V1_Label;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown P1_Part6_PcsDecimal_NumericUpDown;
        private System.Windows.Forms.Label P1_Part6_PcsDecimal_V2_Label;
        private System.Windows.Forms.Label P1_Part6_PcsDecimal_V1_Label;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton P1_P7_EachCode_RadioButton;
        private System.Windows.Forms.RadioButton P1_P7_SumQR_RadioButton;
        private System.Windows.Forms.CheckBox P1_P7_SingleQR_CheckBox;
        private System.Windows.Forms.CheckBox P1_P7_NoLastEnter_CheckBox;
        private System.Windows.Forms.Label QRVersion_Label;
        private System.Windows.Forms.NumericUpDown P1_P7_QRVersion_NumericUpDown;
        private System.Windows.Forms.Label QRSize_Label;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label barcode_CashRegister_Info_Label;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox P2_Prefix_textBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox P2_Suffix_textBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label P2_PrintUnit_addWeight_label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label P2_PrintUnit_addPcs_label;
        private System.Windows.Forms.RadioButton P5_Unconfirmed_0_radioButton;
        private System.Windows.Forms.RadioButton P5_ZeroBack_1_radioButton;
        private System.Windows.Forms.RadioButton P5_ZeroBack_2_radioButton;
        private System.Windows.Forms.RadioButton P5_ZeroBack_3_radioButton;
        private System.Windows.Forms.RadioButton P5_ZeroBack_4_radioButton;
        private System.Windows.Forms.CheckBox P5_Prepack_CheckBox;
        private System.Windows.Forms.CheckBox P5_OneItemOnly_CheckBox;
        private System.Windows.Forms.Button autoButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button Print_Button;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox labelComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox fontComboBox;
        private System.Windows.Forms.ToolStrip labelToolStrip;
        private System.Windows.Forms.DataGridView labelItemDataGridView;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton cloneToolStripButton;
        private System.Windows.Forms.BindingSource labelBindingSource;
        private System.Windows.Forms.BindingSource labelItemBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter labelTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.LabelItemTableAdapter labelItemTableAdapter;
    }
}
