/*
 * Lays out the discount, POS and level page controls and binds them to PLU fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        /// <summary>
        /// Only configures existing controls, so each referenced field must be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluForm));
            this.pC_ST_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
//
// pC_ST_HNumericUpDown
//
            resources.ApplyResources(this.pC_ST_HNumericUpDown, "pC_ST_HNumericUpDown");
            this.pC_ST_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_ST_HNumericUpDown.Name = "pC_ST_HNumericUpDown";
//
// Time_TimePD_2_Panel
//
            this.Time_TimePD_2_Panel.Controls.Add(this.pC_PDLabel);
            this.Time_TimePD_2_Panel.Controls.Add(this.pC_PDNumericUpDown);
            resources.ApplyResources(this.Time_TimePD_2_Panel, "Time_TimePD_2_Panel");
            this.Time_TimePD_2_Panel.Name = "Time_TimePD_2_Panel";
//
// pC_PDLabel
//
            resources.ApplyResources(this.pC_PDLabel, "pC_PDLabel");
            this.pC_PDLabel.Name = "pC_PDLabel";
//
// pC_PDNumericUpDown
//
            this.pC_PDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_PDNumericUpDown, "pC_PDNumericUpDown");
            this.pC_PDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_PDNumericUpDown.Name = "pC_PDNumericUpDown";
//
// Time_TimePT_2_Panel
//
            this.Time_TimePT_2_Panel.Controls.Add(this.pC_PTLabel);
            this.Time_TimePT_2_Panel.Controls.Add(this.pC_PT_HNumericUpDown);
            resources.ApplyResources(this.Time_TimePT_2_Panel, "Time_TimePT_2_Panel");
            this.Time_TimePT_2_Panel.Name = "Time_TimePT_2_Panel";
//
// pC_PTLabel
//
            resources.ApplyResources(this.pC_PTLabel, "pC_PTLabel");
            this.pC_PTLabel.Name = "pC_PTLabel";
//
// pC_PT_HNumericUpDown
//
            this.pC_PT_HNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_PT_HNumericUpDown, "pC_PT_HNumericUpDown");
            this.pC_PT_HNumericUpDown.Maximum = new decimal(new int[] {
            2359,
            0,
            0,
            0});
            this.pC_PT_HNumericUpDown.Name = "pC_PT_HNumericUpDown";
//
// Time_TimeUD_2_Panel
//
            this.Time_TimeUD_2_Panel.Controls.Add(this.pC_UDLabel);
            this.Time_TimeUD_2_Panel.Controls.Add(this.pC_UDNumericUpDown);
            resources.ApplyResources(this.Time_TimeUD_2_Panel, "Time_TimeUD_2_Panel");
            this.Time_TimeUD_2_Panel.Name = "Time_TimeUD_2_Panel";
//
// pC_UDLabel
//
            resources.ApplyResources(this.pC_UDLabel, "pC_UDLabel");
            this.pC_UDLabel.Name = "pC_UDLabel";
//
// pC_UDNumericUpDown
//
            this.pC_UDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_UDNumericUpDown, "pC_UDNumericUpDown");
            this.pC_UDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_UDNumericUpDown.Name = "pC_UDNumericUpDown";
//
// discountPage
//
            resources.ApplyResources(this.discountPage, "discountPage");
            this.discountPage.Controls.Add(this.tableLayoutPanel1);
            this.discountPage.Name = "discountPage";
            this.discountPage.UseVisualStyleBackColor = true;
//
// tableLayoutPanel1
//
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.TE_label, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.MD_Data_Panel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AD1_Sort_Panel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.AD1_Data_Panel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AD2_Sort_Panel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.AD2_Data_Panel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.AD3_Sort_Panel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.AD3_Data_Panel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.AD4_Sort_Panel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.AD4_Data_Panel, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.MD_Sort_Panel, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
//
// TE_label
//
            resources.ApplyResources(this.TE_label, "TE_label");
            this.TE_label.Name = "TE_label";
//
// MD_Data_Panel
//
            this.MD_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MD_Data_Panel.Controls.Add(this.dF_DNNumericUpDown);
            this.MD_Data_Panel.Controls.Add(this.dF_ULabel);
            this.MD_Data_Panel.Controls.Add(this.dF_UNNumericUpDown);
            this.MD_Data_Panel.Controls.Add(this.dF_UComboBox);
            this.MD_Data_Panel.Controls.Add(this.dF_DComboBox);
            this.MD_Data_Panel.Controls.Add(this.dF_DLabel);
            resources.ApplyResources(this.MD_Data_Panel, "MD_Data_Panel");
            this.MD_Data_Panel.Name = "MD_Data_Panel";
//
// dF_DNNumericUpDown
//
            this.dF_DNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_DN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_DNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.dF_DNNumericUpDown, "dF_DNNumericUpDown");
            this.dF_DNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.dF_DNNumericUpDown.Name = "dF_DNNumericUpDown";
//
// dF_ULabel
//
            resources.ApplyResources(this.dF_ULabel, "dF_ULabel");
            this.dF_ULabel.Name = "dF_ULabel";
//
// dF_UNNumericUpDown
//
            this.dF_UNNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DF_UN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_UNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.dF_UNNumericUpDown, "dF_UNNumericUpDown");
            this.dF_UNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.dF_UNNumericUpDown.Name = "dF_UNNumericUpDown";
//
// dF_UComboBox
//
            this.dF_UComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DF_U", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_UComboBox.DataSource = this.pLUDFUBindingSource;
            this.dF_UComboBox.DisplayMember = "Display";
            this.dF_UComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dF_UComboBox.DropDownWidth = 200;
            this.dF_UComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.dF_UComboBox, "dF_UComboBox");
            this.dF_UComboBox.Name = "dF_UComboBox";
            this.dF_UComboBox.ValueMember = "Value";
            this.dF_UComboBox.SelectedIndexChanged += new System.EventHandler(this.dF_UComboBox_SelectedIndexChanged);
            this.dF_UComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDFUBindingSource
//
            this.pLUDFUBindingSource.DataMember = "PLU_DF_U";
            this.pLUDFUBindingSource.DataSource = this.uiDataSet;
//
// dF_DComboBox
//
            this.dF_DComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DF_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dF_DComboBox.DataSource = this.pLUDFDBindingSource;
            this.dF_DComboBox.DisplayMember = "Display";
            this.dF_DComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dF_DComboBox.DropDownWidth = 200;
            this.dF_DComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.dF_DComboBox, "dF_DComboBox");
            this.dF_DComboBox.Name = "dF_DComboBox";
            this.dF_DComboBox.ValueMember = "Value";
            this.dF_DComboBox.SelectedIndexChanged += new System.EventHandler(this.dF_DComboBox_SelectedIndexChanged);
            this.dF_DComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDFDBindingSource
//
            this.pLUDFDBindingSource.DataMember = "PLU_DF_D";
            this.pLUDFDBindingSource.DataSource = this.uiDataSet;
//
// dF_DLabel
//
            resources.ApplyResources(this.dF_DLabel, "dF_DLabel");
            this.dF_DLabel.Name = "dF_DLabel";
//
// AD1_Sort_Panel
//
            this.AD1_Sort_Panel.Controls.Add(this.AD1_Sort_Label);
            this.AD1_Sort_Panel.Controls.Add(this.AD1_Sort_ComboBox);
            resources.ApplyResources(this.AD1_Sort_Panel, "AD1_Sort_Panel");
            this.AD1_Sort_Panel.Name = "AD1_Sort_Panel";
//
// AD1_Sort_Label
//
            resources.ApplyResources(this.AD1_Sort_Label, "AD1_Sort_Label");
            this.AD1_Sort_Label.Name = "AD1_Sort_Label";
//
// AD1_Sort_ComboBox
//
            this.AD1_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_Sort_ComboBox.DataSource = this.pLUDASortBindingSource1;
            this.AD1_Sort_ComboBox.DisplayMember = "Display";
            this.AD1_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD1_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD1_Sort_ComboBox, "AD1_Sort_ComboBox");
            this.AD1_Sort_ComboBox.Name = "AD1_Sort_ComboBox";
            this.AD1_Sort_ComboBox.ValueMember = "Value";
            this.AD1_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD1_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDASortBindingSource1
//
            this.pLUDASortBindingSource1.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource1.DataSource = this.uiDataSet;
//
// AD1_Data_Panel
//
            this.AD1_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_L1_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_1_RadioButton);
            this.AD1_Data_Panel.Controls.Add(this.AD1_L0_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_0_RadioButton);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day0_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day6_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day5_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day4_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_VF_High_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_EnableDays_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_ValueField_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day3_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_VF_Low_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day2_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_DiscountTo_Label);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Day1_CheckBox);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Data_NumericUpDown);
            this.AD1_Data_Panel.Controls.Add(this.AD1_Mark0_Label);
            resources.ApplyResources(this.AD1_Data_Panel, "AD1_Data_Panel");
            this.AD1_Data_Panel.Name = "AD1_Data_Panel";
//
// AD1_Day_NumericUpDown
//
            this.AD1_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day1", true));
            resources.ApplyResources(this.AD1_Day_NumericUpDown, "AD1_Day_NumericUpDown");
            this.AD1_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD1_Day_NumericUpDown.Name = "AD1_Day_NumericUpDown";
            this.AD1_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_L1_Label
//
            resources.ApplyResources(this.AD1_L1_Label, "AD1_L1_Label");
            this.AD1_L1_Label.Name = "AD1_L1_Label";
//
// AD1_Data_1_RadioButton
//
            resources.ApplyResources(this.AD1_Data_1_RadioButton, "AD1_Data_1_RadioButton");
            this.AD1_Data_1_RadioButton.Name = "AD1_Data_1_RadioButton";
            this.AD1_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD1_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
//
// AD1_L0_Label
//
            resources.ApplyResources(this.AD1_L0_Label, "AD1_L0_Label");
            this.AD1_L0_Label.Name = "AD1_L0_Label";
//
// AD1_Data_0_RadioButton
//
            resources.ApplyResources(this.AD1_Data_0_RadioButton, "AD1_Data_0_RadioButton");
            this.AD1_Data_0_RadioButton.Checked = true;
            this.AD1_Data_0_RadioButton.Name = "AD1_Data_0_RadioButton";
            this.AD1_Data_0_RadioButton.TabStop = true;
            this.AD1_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD1_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
//
// AD1_Day0_CheckBox
//
            resources.ApplyResources(this.AD1_Day0_CheckBox, "AD1_Day0_CheckBox");
            this.AD1_Day0_CheckBox.Name = "AD1_Day0_CheckBox";
            this.AD1_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_Day6_CheckBox
//
            resources.ApplyResources(this.AD1_Day6_CheckBox, "AD1_Day6_CheckBox");
            this.AD1_Day6_CheckBox.Name = "AD1_Day6_CheckBox";
            this.AD1_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_Day5_CheckBox
//
            resources.ApplyResources(this.AD1_Day5_CheckBox, "AD1_Day5_CheckBox");
            this.AD1_Day5_CheckBox.Name = "AD1_Day5_CheckBox";
            this.AD1_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_Day4_CheckBox
//
            resources.ApplyResources(this.AD1_Day4_CheckBox, "AD1_Day4_CheckBox");
            this.AD1_Day4_CheckBox.Name = "AD1_Day4_CheckBox";
            this.AD1_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_VF_High_NumericUpDown
//
            this.AD1_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD1_VF_High_NumericUpDown, "AD1_VF_High_NumericUpDown");
            this.AD1_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_VF_High_NumericUpDown.Name = "AD1_VF_High_NumericUpDown";
            this.AD1_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_VF_xxx_NumericUpDown_ValueChanged);
//
// AD1_EnableDays_Label
//
            resources.ApplyResources(this.AD1_EnableDays_Label, "AD1_EnableDays_Label");
            this.AD1_EnableDays_Label.Name = "AD1_EnableDays_Label";
//
// AD1_ValueField_Label
//
            resources.ApplyResources(this.AD1_ValueField_Label, "AD1_ValueField_Label");
            this.AD1_ValueField_Label.Name = "AD1_ValueField_Label";
//
// AD1_Day3_CheckBox
//
            resources.ApplyResources(this.AD1_Day3_CheckBox, "AD1_Day3_CheckBox");
            this.AD1_Day3_CheckBox.Name = "AD1_Day3_CheckBox";
            this.AD1_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_VF_Low_NumericUpDown
//
            this.AD1_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD1_VF_Low_NumericUpDown, "AD1_VF_Low_NumericUpDown");
            this.AD1_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_VF_Low_NumericUpDown.Name = "AD1_VF_Low_NumericUpDown";
            this.AD1_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_VF_xxx_NumericUpDown_ValueChanged);
//
// AD1_Day2_CheckBox
//
            resources.ApplyResources(this.AD1_Day2_CheckBox, "AD1_Day2_CheckBox");
            this.AD1_Day2_CheckBox.Name = "AD1_Day2_CheckBox";
            this.AD1_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_DiscountTo_Label
//
            resources.ApplyResources(this.AD1_DiscountTo_Label, "AD1_DiscountTo_Label");
            this.AD1_DiscountTo_Label.Name = "AD1_DiscountTo_Label";
//
// AD1_Day1_CheckBox
//
            resources.ApplyResources(this.AD1_Day1_CheckBox, "AD1_Day1_CheckBox");
            this.AD1_Day1_CheckBox.Name = "AD1_Day1_CheckBox";
            this.AD1_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD1_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD1_Day_CheckBox_CheckedChanged);
//
// AD1_Data_NumericUpDown
//
            this.AD1_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AD1_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD1_Data_NumericUpDown, "AD1_Data_NumericUpDown");
            this.AD1_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD1_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD1_Data_NumericUpDown.Name = "AD1_Data_NumericUpDown";
            this.AD1_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD1_Data_x_RadioButton_CheckedChanged);
//
// AD1_Mark0_Label
//
            resources.ApplyResources(this.AD1_Mark0_Label, "AD1_Mark0_Label");
            this.AD1_Mark0_Label.Name = "AD1_Mark0_Label";
//
// AD2_Sort_Panel
//
            this.AD2_Sort_Panel.Controls.Add(this.AD2_Sort_Label);
            this.AD2_Sort_Panel.Controls.Add(this.AD2_Sort_ComboBox);
            resources.ApplyResources(this.AD2_Sort_Panel, "AD2_Sort_Panel");
            this.AD2_Sort_Panel.Name = "AD2_Sort_Panel";
//
// AD2_Sort_Label
//
            resources.ApplyResources(this.AD2_Sort_Label, "AD2_Sort_Label");
            this.AD2_Sort_Label.Name = "AD2_Sort_Label";
//
// AD2_Sort_ComboBox
//
            this.AD2_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort2", true));
            this.AD2_Sort_ComboBox.DataSource = this.pLUDASortBindingSource2;
            this.AD2_Sort_ComboBox.DisplayMember = "Display";
            this.AD2_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD2_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD2_Sort_ComboBox, "AD2_Sort_ComboBox");
            this.AD2_Sort_ComboBox.Name = "AD2_Sort_ComboBox";
            this.AD2_Sort_ComboBox.ValueMember = "Value";
            this.AD2_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD2_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDASortBindingSource2
//
            this.pLUDASortBindingSource2.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource2.DataSource = this.uiDataSet;
//
// AD2_Data_Panel
//
            this.AD2_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_L1_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_L0_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_1_RadioButton);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_0_RadioButton);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day0_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day6_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day5_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day4_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_VF_High_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_EnableDays_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_ValueField_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day3_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_VF_Low_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day2_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_DiscountTo_Label);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Day1_CheckBox);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Data_NumericUpDown);
            this.AD2_Data_Panel.Controls.Add(this.AD2_Mark0_Label);
            resources.ApplyResources(this.AD2_Data_Panel, "AD2_Data_Panel");
            this.AD2_Data_Panel.Name = "AD2_Data_Panel";
//
// AD2_Day_NumericUpDown
//
            this.AD2_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day2", true));
            resources.ApplyResources(this.AD2_Day_NumericUpDown, "AD2_Day_NumericUpDown");
            this.AD2_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD2_Day_NumericUpDown.Name = "AD2_Day_NumericUpDown";
            this.AD2_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_L1_Label
//
            resources.ApplyResources(this.AD2_L1_Label, "AD2_L1_Label");
            this.AD2_L1_Label.Name = "AD2_L1_Label";
//
// AD2_L0_Label
//
            resources.ApplyResources(this.AD2_L0_Label, "AD2_L0_Label");
            this.AD2_L0_Label.Name = "AD2_L0_Label";
//
// AD2_Data_1_RadioButton
//
            resources.ApplyResources(this.AD2_Data_1_RadioButton, "AD2_Data_1_RadioButton");
            this.AD2_Data_1_RadioButton.Name = "AD2_Data_1_RadioButton";
            this.AD2_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD2_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
//
// AD2_Data_0_RadioButton
//
            resources.ApplyResources(this.AD2_Data_0_RadioButton, "AD2_Data_0_RadioButton");
            this.AD2_Data_0_RadioButton.Checked = true;
            this.AD2_Data_0_RadioButton.Name = "AD2_Data_0_RadioButton";
            this.AD2_Data_0_RadioButton.TabStop = true;
            this.AD2_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD2_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
//
// AD2_Day0_CheckBox
//
            resources.ApplyResources(this.AD2_Day0_CheckBox, "AD2_Day0_CheckBox");
            this.AD2_Day0_CheckBox.Name = "AD2_Day0_CheckBox";
            this.AD2_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_Day6_CheckBox
//
            resources.ApplyResources(this.AD2_Day6_CheckBox, "AD2_Day6_CheckBox");
            this.AD2_Day6_CheckBox.Name = "AD2_Day6_CheckBox";
            this.AD2_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_Day5_CheckBox
//
            resources.ApplyResources(this.AD2_Day5_CheckBox, "AD2_Day5_CheckBox");
            this.AD2_Day5_CheckBox.Name = "AD2_Day5_CheckBox";
            this.AD2_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_Day4_CheckBox
//
            resources.ApplyResources(this.AD2_Day4_CheckBox, "AD2_Day4_CheckBox");
            this.AD2_Day4_CheckBox.Name = "AD2_Day4_CheckBox";
            this.AD2_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_VF_High_NumericUpDown
//
            this.AD2_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up2", true));
            this.AD2_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD2_VF_High_NumericUpDown, "AD2_VF_High_NumericUpDown");
            this.AD2_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_VF_High_NumericUpDown.Name = "AD2_VF_High_NumericUpDown";
            this.AD2_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_VF_xxx_NumericUpDown_ValueChanged);
//
// AD2_EnableDays_Label
//
            resources.ApplyResources(this.AD2_EnableDays_Label, "AD2_EnableDays_Label");
            this.AD2_EnableDays_Label.Name = "AD2_EnableDays_Label";
//
// AD2_ValueField_Label
//
            resources.ApplyResources(this.AD2_ValueField_Label, "AD2_ValueField_Label");
            this.AD2_ValueField_Label.Name = "AD2_ValueField_Label";
//
// AD2_Day3_CheckBox
//
            resources.ApplyResources(this.AD2_Day3_CheckBox, "AD2_Day3_CheckBox");
            this.AD2_Day3_CheckBox.Name = "AD2_Day3_CheckBox";
            this.AD2_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_VF_Low_NumericUpDown
//
            this.AD2_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn2", true));
            this.AD2_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD2_VF_Low_NumericUpDown, "AD2_VF_Low_NumericUpDown");
            this.AD2_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_VF_Low_NumericUpDown.Name = "AD2_VF_Low_NumericUpDown";
            this.AD2_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_VF_xxx_NumericUpDown_ValueChanged);
//
// AD2_Day2_CheckBox
//
            resources.ApplyResources(this.AD2_Day2_CheckBox, "AD2_Day2_CheckBox");
            this.AD2_Day2_CheckBox.Name = "AD2_Day2_CheckBox";
            this.AD2_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_DiscountTo_Label
//
            resources.ApplyResources(this.AD2_DiscountTo_Label, "AD2_DiscountTo_Label");
            this.AD2_DiscountTo_Label.Name = "AD2_DiscountTo_Label";
//
// AD2_Day1_CheckBox
//
            resources.ApplyResources(this.AD2_Day1_CheckBox, "AD2_Day1_CheckBox");
            this.AD2_Day1_CheckBox.Name = "AD2_Day1_CheckBox";
            this.AD2_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD2_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD2_Day_CheckBox_CheckedChanged);
//
// AD2_Data_NumericUpDown
//
            this.AD2_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num2", true));
            this.AD2_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD2_Data_NumericUpDown, "AD2_Data_NumericUpDown");
            this.AD2_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD2_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD2_Data_NumericUpDown.Name = "AD2_Data_NumericUpDown";
            this.AD2_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD2_Data_x_RadioButton_CheckedChanged);
//
// AD2_Mark0_Label
//
            resources.ApplyResources(this.AD2_Mark0_Label, "AD2_Mark0_Label");
            this.AD2_Mark0_Label.Name = "AD2_Mark0_Label";
//
// AD3_Sort_Panel
//
            this.AD3_Sort_Panel.Controls.Add(this.AD3_Sort_Label);
            this.AD3_Sort_Panel.Controls.Add(this.AD3_Sort_ComboBox);
            resources.ApplyResources(this.AD3_Sort_Panel, "AD3_Sort_Panel");
            this.AD3_Sort_Panel.Name = "AD3_Sort_Panel";
//
// AD3_Sort_Label
//
            resources.ApplyResources(this.AD3_Sort_Label, "AD3_Sort_Label");
            this.AD3_Sort_Label.Name = "AD3_Sort_Label";
//
// AD3_Sort_ComboBox
//
            this.AD3_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort3", true));
            this.AD3_Sort_ComboBox.DataSource = this.pLUDASortBindingSource3;
            this.AD3_Sort_ComboBox.DisplayMember = "Display";
            this.AD3_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD3_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD3_Sort_ComboBox, "AD3_Sort_ComboBox");
            this.AD3_Sort_ComboBox.Name = "AD3_Sort_ComboBox";
            this.AD3_Sort_ComboBox.ValueMember = "Value";
            this.AD3_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD3_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDASortBindingSource3
//
            this.pLUDASortBindingSource3.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource3.DataSource = this.uiDataSet;
//
// AD3_Data_Panel
//
            this.AD3_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_L1_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_1_RadioButton);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_0_RadioButton);
            this.AD3_Data_Panel.Controls.Add(this.AD3_L0_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day0_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day6_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day5_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day4_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_VF_High_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_EnableDays_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_ValueField_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day3_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_VF_Low_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day2_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_DiscountTo_Label);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Day1_CheckBox);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Data_NumericUpDown);
            this.AD3_Data_Panel.Controls.Add(this.AD3_Mark0_Label);
            resources.ApplyResources(this.AD3_Data_Panel, "AD3_Data_Panel");
            this.AD3_Data_Panel.Name = "AD3_Data_Panel";
//
// AD3_Day_NumericUpDown
//
            this.AD3_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day3", true));
            resources.ApplyResources(this.AD3_Day_NumericUpDown, "AD3_Day_NumericUpDown");
            this.AD3_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD3_Day_NumericUpDown.Name = "AD3_Day_NumericUpDown";
            this.AD3_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_L1_Label
//
            resources.ApplyResources(this.AD3_L1_Label, "AD3_L1_Label");
            this.AD3_L1_Label.Name = "AD3_L1_Label";
//
// AD3_Data_1_RadioButton
//
            resources.ApplyResources(this.AD3_Data_1_RadioButton, "AD3_Data_1_RadioButton");
            this.AD3_Data_1_RadioButton.Name = "AD3_Data_1_RadioButton";
            this.AD3_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD3_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
//
// AD3_Data_0_RadioButton
//
            resources.ApplyResources(this.AD3_Data_0_RadioButton, "AD3_Data_0_RadioButton");
            this.AD3_Data_0_RadioButton.Checked = true;
            this.AD3_Data_0_RadioButton.Name = "AD3_Data_0_RadioButton";
            this.AD3_Data_0_RadioButton.TabStop = true;
            this.AD3_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD3_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
//
// AD3_L0_Label
//
            resources.ApplyResources(this.AD3_L0_Label, "AD3_L0_Label");
            this.AD3_L0_Label.Name = "AD3_L0_Label";
//
// AD3_Day0_CheckBox
//
            resources.ApplyResources(this.AD3_Day0_CheckBox, "AD3_Day0_CheckBox");
            this.AD3_Day0_CheckBox.Name = "AD3_Day0_CheckBox";
            this.AD3_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_Day6_CheckBox
//
            resources.ApplyResources(this.AD3_Day6_CheckBox, "AD3_Day6_CheckBox");
            this.AD3_Day6_CheckBox.Name = "AD3_Day6_CheckBox";
            this.AD3_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_Day5_CheckBox
//
            resources.ApplyResources(this.AD3_Day5_CheckBox, "AD3_Day5_CheckBox");
            this.AD3_Day5_CheckBox.Name = "AD3_Day5_CheckBox";
            this.AD3_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_Day4_CheckBox
//
            resources.ApplyResources(this.AD3_Day4_CheckBox, "AD3_Day4_CheckBox");
            this.AD3_Day4_CheckBox.Name = "AD3_Day4_CheckBox";
            this.AD3_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_VF_High_NumericUpDown
//
            this.AD3_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up3", true));
            this.AD3_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD3_VF_High_NumericUpDown, "AD3_VF_High_NumericUpDown");
            this.AD3_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_VF_High_NumericUpDown.Name = "AD3_VF_High_NumericUpDown";
            this.AD3_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_VF_xxx_NumericUpDown_ValueChanged);
//
// AD3_EnableDays_Label
//
            resources.ApplyResources(this.AD3_EnableDays_Label, "AD3_EnableDays_Label");
            this.AD3_EnableDays_Label.Name = "AD3_EnableDays_Label";
//
// AD3_ValueField_Label
//
            resources.ApplyResources(this.AD3_ValueField_Label, "AD3_ValueField_Label");
            this.AD3_ValueField_Label.Name = "AD3_ValueField_Label";
//
// AD3_Day3_CheckBox
//
            resources.ApplyResources(this.AD3_Day3_CheckBox, "AD3_Day3_CheckBox");
            this.AD3_Day3_CheckBox.Name = "AD3_Day3_CheckBox";
            this.AD3_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_VF_Low_NumericUpDown
//
            this.AD3_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn3", true));
            this.AD3_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD3_VF_Low_NumericUpDown, "AD3_VF_Low_NumericUpDown");
            this.AD3_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_VF_Low_NumericUpDown.Name = "AD3_VF_Low_NumericUpDown";
            this.AD3_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_VF_xxx_NumericUpDown_ValueChanged);
//
// AD3_Day2_CheckBox
//
            resources.ApplyResources(this.AD3_Day2_CheckBox, "AD3_Day2_CheckBox");
            this.AD3_Day2_CheckBox.Name = "AD3_Day2_CheckBox";
            this.AD3_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_DiscountTo_Label
//
            resources.ApplyResources(this.AD3_DiscountTo_Label, "AD3_DiscountTo_Label");
            this.AD3_DiscountTo_Label.Name = "AD3_DiscountTo_Label";
//
// AD3_Day1_CheckBox
//
            resources.ApplyResources(this.AD3_Day1_CheckBox, "AD3_Day1_CheckBox");
            this.AD3_Day1_CheckBox.Name = "AD3_Day1_CheckBox";
            this.AD3_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD3_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD3_Day_CheckBox_CheckedChanged);
//
// AD3_Data_NumericUpDown
//
            this.AD3_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num3", true));
            this.AD3_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD3_Data_NumericUpDown, "AD3_Data_NumericUpDown");
            this.AD3_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD3_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD3_Data_NumericUpDown.Name = "AD3_Data_NumericUpDown";
            this.AD3_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD3_Data_x_RadioButton_CheckedChanged);
//
// AD3_Mark0_Label
//
            resources.ApplyResources(this.AD3_Mark0_Label, "AD3_Mark0_Label");
            this.AD3_Mark0_Label.Name = "AD3_Mark0_Label";
//
// AD4_Sort_Panel
//
            this.AD4_Sort_Panel.Controls.Add(this.AD4_Sort_Label);
            this.AD4_Sort_Panel.Controls.Add(this.AD4_Sort_ComboBox);
            resources.ApplyResources(this.AD4_Sort_Panel, "AD4_Sort_Panel");
            this.AD4_Sort_Panel.Name = "AD4_Sort_Panel";
//
// AD4_Sort_Label
//
            resources.ApplyResources(this.AD4_Sort_Label, "AD4_Sort_Label");
            this.AD4_Sort_Label.Name = "AD4_Sort_Label";
//
// AD4_Sort_ComboBox
//
            this.AD4_Sort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "DA_Sort4", true));
            this.AD4_Sort_ComboBox.DataSource = this.pLUDASortBindingSource4;
            this.AD4_Sort_ComboBox.DisplayMember = "Display";
            this.AD4_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AD4_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.AD4_Sort_ComboBox, "AD4_Sort_ComboBox");
            this.AD4_Sort_ComboBox.Name = "AD4_Sort_ComboBox";
            this.AD4_Sort_ComboBox.ValueMember = "Value";
            this.AD4_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ADx_Sort_ComboBox_SelectedIndexChanged);
            this.AD4_Sort_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
//
// pLUDASortBindingSource4
//
            this.pLUDASortBindingSource4.DataMember = "PLU_DA_Sort";
            this.pLUDASortBindingSource4.DataSource = this.uiDataSet;
//
// AD4_Data_Panel
//
            this.AD4_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_L1_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_1_RadioButton);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_0_RadioButton);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day0_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_L0_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day6_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day5_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day4_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_VF_High_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_EnableDays_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_ValueField_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day3_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_VF_Low_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day2_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_DiscountTo_Label);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Day1_CheckBox);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Data_NumericUpDown);
            this.AD4_Data_Panel.Controls.Add(this.AD4_Mark0_Label);
            resources.ApplyResources(this.AD4_Data_Panel, "AD4_Data_Panel");
            this.AD4_Data_Panel.Name = "AD4_Data_Panel";
//
// AD4_Day_NumericUpDown
//
            this.AD4_Day_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Day4", true));
            resources.ApplyResources(this.AD4_Day_NumericUpDown, "AD4_Day_NumericUpDown");
            this.AD4_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.AD4_Day_NumericUpDown.Name = "AD4_Day_NumericUpDown";
            this.AD4_Day_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_L1_Label
//
            resources.ApplyResources(this.AD4_L1_Label, "AD4_L1_Label");
            this.AD4_L1_Label.Name = "AD4_L1_Label";
//
// AD4_Data_1_RadioButton
//
            resources.ApplyResources(this.AD4_Data_1_RadioButton, "AD4_Data_1_RadioButton");
            this.AD4_Data_1_RadioButton.Name = "AD4_Data_1_RadioButton";
            this.AD4_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.AD4_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
//
// AD4_Data_0_RadioButton
//
            resources.ApplyResources(this.AD4_Data_0_RadioButton, "AD4_Data_0_RadioButton");
            this.AD4_Data_0_RadioButton.Checked = true;
            this.AD4_Data_0_RadioButton.Name = "AD4_Data_0_RadioButton";
            this.AD4_Data_0_RadioButton.TabStop = true;
            this.AD4_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.AD4_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
//
// AD4_Day0_CheckBox
//
            resources.ApplyResources(this.AD4_Day0_CheckBox, "AD4_Day0_CheckBox");
            this.AD4_Day0_CheckBox.Name = "AD4_Day0_CheckBox";
            this.AD4_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_L0_Label
//
            resources.ApplyResources(this.AD4_L0_Label, "AD4_L0_Label");
            this.AD4_L0_Label.Name = "AD4_L0_Label";
//
// AD4_Day6_CheckBox
//
            resources.ApplyResources(this.AD4_Day6_CheckBox, "AD4_Day6_CheckBox");
            this.AD4_Day6_CheckBox.Name = "AD4_Day6_CheckBox";
            this.AD4_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_Day5_CheckBox
//
            resources.ApplyResources(this.AD4_Day5_CheckBox, "AD4_Day5_CheckBox");
            this.AD4_Day5_CheckBox.Name = "AD4_Day5_CheckBox";
            this.AD4_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_Day4_CheckBox
//
            resources.ApplyResources(this.AD4_Day4_CheckBox, "AD4_Day4_CheckBox");
            this.AD4_Day4_CheckBox.Name = "AD4_Day4_CheckBox";
            this.AD4_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_VF_High_NumericUpDown
//
            this.AD4_VF_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up4", true));
            this.AD4_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD4_VF_High_NumericUpDown, "AD4_VF_High_NumericUpDown");
            this.AD4_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_VF_High_NumericUpDown.Name = "AD4_VF_High_NumericUpDown";
            this.AD4_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_VF_xxx_NumericUpDown_ValueChanged);
//
// AD4_EnableDays_Label
//
            resources.ApplyResources(this.AD4_EnableDays_Label, "AD4_EnableDays_Label");
            this.AD4_EnableDays_Label.Name = "AD4_EnableDays_Label";
//
// AD4_ValueField_Label
//
            resources.ApplyResources(this.AD4_ValueField_Label, "AD4_ValueField_Label");
            this.AD4_ValueField_Label.Name = "AD4_ValueField_Label";
//
// AD4_Day3_CheckBox
//
            resources.ApplyResources(this.AD4_Day3_CheckBox, "AD4_Day3_CheckBox");
            this.AD4_Day3_CheckBox.Name = "AD4_Day3_CheckBox";
            this.AD4_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_VF_Low_NumericUpDown
//
            this.AD4_VF_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn4", true));
            this.AD4_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.AD4_VF_Low_NumericUpDown, "AD4_VF_Low_NumericUpDown");
            this.AD4_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_VF_Low_NumericUpDown.Name = "AD4_VF_Low_NumericUpDown";
            this.AD4_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_VF_xxx_NumericUpDown_ValueChanged);
//
// AD4_Day2_CheckBox
//
            resources.ApplyResources(this.AD4_Day2_CheckBox, "AD4_Day2_CheckBox");
            this.AD4_Day2_CheckBox.Name = "AD4_Day2_CheckBox";
            this.AD4_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_DiscountTo_Label
//
            resources.ApplyResources(this.AD4_DiscountTo_Label, "AD4_DiscountTo_Label");
            this.AD4_DiscountTo_Label.Name = "AD4_DiscountTo_Label";
//
// AD4_Day1_CheckBox
//
            resources.ApplyResources(this.AD4_Day1_CheckBox, "AD4_Day1_CheckBox");
            this.AD4_Day1_CheckBox.Name = "AD4_Day1_CheckBox";
            this.AD4_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.AD4_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.AD4_Day_CheckBox_CheckedChanged);
//
// AD4_Data_NumericUpDown
//
            this.AD4_Data_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Num4", true));
            this.AD4_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.AD4_Data_NumericUpDown, "AD4_Data_NumericUpDown");
            this.AD4_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AD4_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AD4_Data_NumericUpDown.Name = "AD4_Data_NumericUpDown";
            this.AD4_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.AD4_Data_x_RadioButton_CheckedChanged);
//
// AD4_Mark0_Label
//
            resources.ApplyResources(this.AD4_Mark0_Label, "AD4_Mark0_Label");
            this.AD4_Mark0_Label.Name = "AD4_Mark0_Label";
//
// MD_Sort_Panel
//
            this.MD_Sort_Panel.Controls.Add(this.MD_Label);
            resources.ApplyResources(this.MD_Sort_Panel, "MD_Sort_Panel");
            this.MD_Sort_Panel.Name = "MD_Sort_Panel";
//
// MD_Label
//
            resources.ApplyResources(this.MD_Label, "MD_Label");
            this.MD_Label.Name = "MD_Label";
//
// posPage
//
            this.posPage.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.posPage, "posPage");
            this.posPage.Name = "posPage";
            this.posPage.UseVisualStyleBackColor = true;
//
// tableLayoutPanel4
//
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.POS_Picture_Panel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.POS_AI_Panel, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.POS_AI2_Panel, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
//
// POS_Picture_Panel
//
            this.POS_Picture_Panel.Controls.Add(this.Picture_PictureBox);
            this.POS_Picture_Panel.Controls.Add(this.Picture_TextBox);
            this.POS_Picture_Panel.Controls.Add(this.picture_Label);
            resources.ApplyResources(this.POS_Picture_Panel, "POS_Picture_Panel");
            this.POS_Picture_Panel.Name = "POS_Picture_Panel";
//
// Picture_PictureBox
//
            this.Picture_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Picture_PictureBox, "Picture_PictureBox");
            this.Picture_PictureBox.Name = "Picture_PictureBox";
            this.Picture_PictureBox.TabStop = false;
            this.Picture_PictureBox.Click += new System.EventHandler(this.Picture_PictureBox_Click);
//
// Picture_TextBox
//
            this.Picture_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Picture", true));
            resources.ApplyResources(this.Picture_TextBox, "Picture_TextBox");
            this.Picture_TextBox.Name = "Picture_TextBox";
            this.Picture_TextBox.TextChanged += new System.EventHandler(this.Picture_TextBox_TextChanged);
//
// picture_Label
//
            resources.ApplyResources(this.picture_Label, "picture_Label");
            this.picture_Label.Name = "picture_Label";
//
// POS_AI_Panel
//
            this.POS_AI_Panel.Controls.Add(this.aiBrowseButton);
            this.POS_AI_Panel.Controls.Add(this.AI_TextBox);
            this.POS_AI_Panel.Controls.Add(this.AI_Type_ComboBox);
            this.POS_AI_Panel.Controls.Add(this.AI_Info_Label);
            resources.ApplyResources(this.POS_AI_Panel, "POS_AI_Panel");
            this.POS_AI_Panel.Name = "POS_AI_Panel";
//
// aiBrowseButton
//
            resources.ApplyResources(this.aiBrowseButton, "aiBrowseButton");
            this.aiBrowseButton.Name = "aiBrowseButton";
            this.aiBrowseButton.UseVisualStyleBackColor = true;
            this.aiBrowseButton.Click += new System.EventHandler(this.aiBrowseButton_Click);
//
// AI_TextBox
//
            this.AI_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "AIInfo", true));
            resources.ApplyResources(this.AI_TextBox, "AI_TextBox");
            this.AI_TextBox.Name = "AI_TextBox";
            this.AI_TextBox.ReadOnly = true;
            this.AI_TextBox.TextChanged += new System.EventHandler(this.AI_TextBox_TextChanged);
//
// AI_Type_ComboBox
//
            this.AI_Type_ComboBox.DisplayMember = "Value";
            this.AI_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AI_Type_ComboBox.DropDownWidth = 200;
            resources.ApplyResources(this.AI_Type_ComboBox, "AI_Type_ComboBox");
            this.AI_Type_ComboBox.FormattingEnabled = true;
            this.AI_Type_ComboBox.Name = "AI_Type_ComboBox";
            this.AI_Type_ComboBox.ValueMember = "Value";
//
// AI_Info_Label
//
            resources.ApplyResources(this.AI_Info_Label, "AI_Info_Label");
            this.AI_Info_Label.Name = "AI_Info_Label";
//
// POS_AI2_Panel
//
            resources.ApplyResources(this.POS_AI2_Panel, "POS_AI2_Panel");
            this.POS_AI2_Panel.Name = "POS_AI2_Panel";
//
// panel2
//
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
//
// lvlPage
//
            resources.ApplyResources(this.lvlPage, "lvlPage");
            this.lvlPage.Controls.Add(this.Lvl_TextBox);
            this.lvlPage.Controls.Add(this.Lvl_TableLayoutPanel);
            this.lvlPage.Name = "lvlPage";
            this.lvlPage.UseVisualStyleBackColor = true;
//
// Lvl_TextBox
//
            this.Lvl_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "LevelInfo", true));
            resources.ApplyResources(this.Lvl_TextBox, "Lvl_TextBox");
            this.Lvl_TextBox.Name = "Lvl_TextBox";
            this.Lvl_TextBox.TextChanged += new System.EventHandler(this.Lvl_TextBox_TextChanged);
//
// Lvl_TableLayoutPanel
//
            resources.ApplyResources(this.Lvl_TableLayoutPanel, "Lvl_TableLayoutPanel");
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_Price_Panel, 0, 1);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_TE_label, 0, 12);
            this.Lvl_TableLayoutPanel.Controls.Add(this.panel18, 0, 0);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_MD_Data_Panel, 0, 3);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD1_Sort_Panel, 0, 4);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD1_Data_Panel, 0, 5);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD2_Sort_Panel, 0, 6);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD2_Data_Panel, 0, 7);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD3_Sort_Panel, 0, 8);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD3_Data_Panel, 0, 9);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD4_Sort_Panel, 0, 10);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_AD4_Data_Panel, 0, 11);
            this.Lvl_TableLayoutPanel.Controls.Add(this.Lvl_MD_Sort_Panel, 0, 2);
            this.Lvl_TableLayoutPanel.Name = "Lvl_TableLayoutPanel";
//
// Lvl_Price_Panel
//
            this.Lvl_Price_Panel.Controls.Add(this.Lvl_Price_Button);
            this.Lvl_Price_Panel.Controls.Add(this.Lvl_Price_Label);
            this.Lvl_Price_Panel.Controls.Add(this.Lvl_Price_NumericUpDown);
            resources.ApplyResources(this.Lvl_Price_Panel, "Lvl_Price_Panel");
            this.Lvl_Price_Panel.Name = "Lvl_Price_Panel";
//
// Lvl_Price_Button
//
            this.Lvl_Price_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_Price_Button, "Lvl_Price_Button");
            this.Lvl_Price_Button.Name = "Lvl_Price_Button";
            this.Lvl_Price_Button.UseVisualStyleBackColor = true;
            this.Lvl_Price_Button.Click += new System.EventHandler(this.Lvl_Price_Button_Click);
//
// Lvl_Price_Label
//
            resources.ApplyResources(this.Lvl_Price_Label, "Lvl_Price_Label");
            this.Lvl_Price_Label.Name = "Lvl_Price_Label";
//
// Lvl_Price_NumericUpDown
//
            this.Lvl_Price_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_Price_NumericUpDown, "Lvl_Price_NumericUpDown");
            this.Lvl_Price_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Lvl_Price_NumericUpDown.Name = "Lvl_Price_NumericUpDown";
            this.Lvl_Price_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
//
// Lvl_TE_label
//
            resources.ApplyResources(this.Lvl_TE_label, "Lvl_TE_label");
            this.Lvl_TE_label.Name = "Lvl_TE_label";
//
// panel18
//
            this.panel18.Controls.Add(this.Lvl_8_RadioButton);
            this.panel18.Controls.Add(this.Lvl_7_RadioButton);
            this.panel18.Controls.Add(this.Lvl_6_RadioButton);
            this.panel18.Controls.Add(this.Lvl_5_RadioButton);
            this.panel18.Controls.Add(this.Lvl_4_RadioButton);
            this.panel18.Controls.Add(this.Lvl_3_RadioButton);
            this.panel18.Controls.Add(this.Lvl_2_RadioButton);
            this.panel18.Controls.Add(this.Lvl_1_RadioButton);
            this.panel18.Controls.Add(this.level_Label);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
//
// Lvl_8_RadioButton
//
            resources.ApplyResources(this.Lvl_8_RadioButton, "Lvl_8_RadioButton");
        }
    }
}
