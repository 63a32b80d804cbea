/*
 * Binds the PLU editor's tab-page controls to pLUBindingSource columns, with dropdown choices
 * drawn from dataset tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        /// <summary>
        /// Only assigns properties and handlers, so every referenced control must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluForm));
            this.BarT1.DataSource = this.barcodeBindingSource1;
            this.BarT1.DisplayMember = "Name";
            resources.ApplyResources(this.BarT1, "BarT1");
            this.BarT1.Name = "BarT1";
            this.BarT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT1.ValueMember = "BarID";
            // 
            // barcodeBindingSource1
            // 
            this.barcodeBindingSource1.DataMember = "Barcode";
            this.barcodeBindingSource1.DataSource = this.dordaNorDataSet;
            // 
            // BarF1
            // 
            this.BarF1.DataPropertyName = "BarF1";
            resources.ApplyResources(this.BarF1, "BarF1");
            this.BarF1.Name = "BarF1";
            // 
            // LabelID2
            // 
            this.LabelID2.DataPropertyName = "LabelID2";
            this.LabelID2.DataSource = this.labelBindingSource2;
            this.LabelID2.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID2, "LabelID2");
            this.LabelID2.Name = "LabelID2";
            this.LabelID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID2.ValueMember = "LabelID";
            // 
            // labelBindingSource2
            // 
            this.labelBindingSource2.DataMember = "Label";
            this.labelBindingSource2.DataSource = this.dordaNorDataSet;
            this.labelBindingSource2.Filter = "LabelID >=0 AND LabelID <= 99";
            // 
            // BarT2
            // 
            this.BarT2.DataPropertyName = "BarT2";
            this.BarT2.DataSource = this.barcodeBindingSource2;
            this.BarT2.DisplayMember = "Name";
            resources.ApplyResources(this.BarT2, "BarT2");
            this.BarT2.Name = "BarT2";
            this.BarT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarT2.ValueMember = "BarID";
            // 
            // barcodeBindingSource2
            // 
            this.barcodeBindingSource2.DataMember = "Barcode";
            this.barcodeBindingSource2.DataSource = this.dordaNorDataSet;
            // 
            // BarF2
            // 
            this.BarF2.DataPropertyName = "BarF2";
            resources.ApplyResources(this.BarF2, "BarF2");
            this.BarF2.Name = "BarF2";
            // 
            // Bitmap
            // 
            this.Bitmap.DataPropertyName = "Bitmap";
            this.Bitmap.DataSource = this.bitmapBindingSource2;
            this.Bitmap.DisplayMember = "Des";
            resources.ApplyResources(this.Bitmap, "Bitmap");
            this.Bitmap.Name = "Bitmap";
            this.Bitmap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Bitmap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Bitmap.ValueMember = "ID";
            // 
            // bitmapBindingSource2
            // 
            this.bitmapBindingSource2.AllowNew = false;
            this.bitmapBindingSource2.DataMember = "Bitmap";
            this.bitmapBindingSource2.DataSource = this.dordaNorDataSet;
            // 
            // Text1
            // 
            this.Text1.DataPropertyName = "Text1";
            resources.ApplyResources(this.Text1, "Text1");
            this.Text1.Name = "Text1";
            // 
            // Text2
            // 
            this.Text2.DataPropertyName = "Text2";
            resources.ApplyResources(this.Text2, "Text2");
            this.Text2.Name = "Text2";
            // 
            // Text3
            // 
            this.Text3.DataPropertyName = "Text3";
            resources.ApplyResources(this.Text3, "Text3");
            this.Text3.Name = "Text3";
            // 
            // Text4
            // 
            this.Text4.DataPropertyName = "Text4";
            resources.ApplyResources(this.Text4, "Text4");
            this.Text4.Name = "Text4";
            // 
            // Text5
            // 
            this.Text5.DataPropertyName = "Text5";
            resources.ApplyResources(this.Text5, "Text5");
            this.Text5.Name = "Text5";
            // 
            // Text6
            // 
            this.Text6.DataPropertyName = "Text6";
            resources.ApplyResources(this.Text6, "Text6");
            this.Text6.Name = "Text6";
            // 
            // Text7
            // 
            this.Text7.DataPropertyName = "Text7";
            resources.ApplyResources(this.Text7, "Text7");
            this.Text7.Name = "Text7";
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordaNorDataSet;
            this.pLUBindingSource.Filter = "";
            this.pLUBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.pLUBindingSource_BindingComplete);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.basicPage);
            this.tabControl.Controls.Add(this.labelPage);
            this.tabControl.Controls.Add(this.textPage);
            this.tabControl.Controls.Add(this.timePage);
            this.tabControl.Controls.Add(this.discountPage);
            this.tabControl.Controls.Add(this.posPage);
            this.tabControl.Controls.Add(this.lvlPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // basicPage
            // 
            resources.ApplyResources(this.basicPage, "basicPage");
            this.basicPage.Controls.Add(this.Basic_TableLayoutPanel);
            this.basicPage.Name = "basicPage";
            this.basicPage.UseVisualStyleBackColor = true;
            // 
            // Basic_TableLayoutPanel
            // 
            resources.ApplyResources(this.Basic_TableLayoutPanel, "Basic_TableLayoutPanel");
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Unit_Panel, 0, 6);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Class_Panel, 0, 5);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Fix1_Panel, 0, 0);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Measure_Panel, 0, 7);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Fix3_Panel, 0, 12);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Tare_Panel, 0, 9);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TarePencent_Panel, 0, 10);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_FixedWeight_Panel, 0, 11);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_ItemCode_Panel, 0, 2);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_ALPHA_Panel, 0, 1);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TaxRate_Panel, 0, 15);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP1_Panel, 0, 16);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SType_Panel, 0, 20);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_TaxType_Panel, 0, 14);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP4_Panel, 0, 19);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP3_Panel, 0, 18);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SSP2_Panel, 0, 17);
            this.Basic_TableLayoutPanel.Controls.Add(this.TE2_label, 0, 23);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Index_Panel, 0, 3);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_SaveAsWeight_Panel, 0, 8);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_Cost_Panel, 0, 13);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_IndexPlus_Panel, 0, 4);
            this.Basic_TableLayoutPanel.Controls.Add(this.Basic_State_Panel, 0, 22);
            this.Basic_TableLayoutPanel.Name = "Basic_TableLayoutPanel";
            // 
            // Basic_Unit_Panel
            // 
            this.Basic_Unit_Panel.Controls.Add(this.unitIDLabel);
            this.Basic_Unit_Panel.Controls.Add(this.unitIDComboBox);
            resources.ApplyResources(this.Basic_Unit_Panel, "Basic_Unit_Panel");
            this.Basic_Unit_Panel.Name = "Basic_Unit_Panel";
            // 
            // unitIDLabel
            // 
            resources.ApplyResources(this.unitIDLabel, "unitIDLabel");
            this.unitIDLabel.Name = "unitIDLabel";
            // 
            // unitIDComboBox
            // 
            this.unitIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "UnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.unitIDComboBox.DataSource = this.unitBindingSource;
            this.unitIDComboBox.DisplayMember = "Name";
            this.unitIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitIDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.unitIDComboBox, "unitIDComboBox");
            this.unitIDComboBox.Name = "unitIDComboBox";
            this.unitIDComboBox.ValueMember = "UnitID";
            this.unitIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.unitIDComboBox_Format);
            this.unitIDComboBox.SelectedValueChanged += new System.EventHandler(this.unitIDComboBox_SelectedValueChanged);
            // 
            // Basic_Class_Panel
            // 
            this.Basic_Class_Panel.Controls.Add(this.classIDLabel);
            this.Basic_Class_Panel.Controls.Add(this.classIDComboBox);
            resources.ApplyResources(this.Basic_Class_Panel, "Basic_Class_Panel");
            this.Basic_Class_Panel.Name = "Basic_Class_Panel";
            // 
            // classIDLabel
            // 
            resources.ApplyResources(this.classIDLabel, "classIDLabel");
            this.classIDLabel.Name = "classIDLabel";
            // 
            // classIDComboBox
            // 
            this.classIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "ClassID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.classIDComboBox.DataSource = this.classBindingSource;
            this.classIDComboBox.DisplayMember = "Name";
            this.classIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classIDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.classIDComboBox, "classIDComboBox");
            this.classIDComboBox.Name = "classIDComboBox";
            this.classIDComboBox.ValueMember = "ClassID";
            this.classIDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.classIDComboBox_Format);
            // 
            // Basic_Fix1_Panel
            // 
            this.Basic_Fix1_Panel.Controls.Add(this.Debug_Label);
            this.Basic_Fix1_Panel.Controls.Add(this.tareNumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.pLUIDLabel);
            this.Basic_Fix1_Panel.Controls.Add(this.FlagValue_NumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.pLUIDNumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.valid_checkBox);
            this.Basic_Fix1_Panel.Controls.Add(this.Flag_NumericUpDown);
            this.Basic_Fix1_Panel.Controls.Add(this.imEx_Label);
            this.Basic_Fix1_Panel.Controls.Add(this.nameLabel);
            this.Basic_Fix1_Panel.Controls.Add(this.nameTextBox);
            resources.ApplyResources(this.Basic_Fix1_Panel, "Basic_Fix1_Panel");
            this.Basic_Fix1_Panel.Name = "Basic_Fix1_Panel";
            // 
            // Debug_Label
            // 
            resources.ApplyResources(this.Debug_Label, "Debug_Label");
            this.Debug_Label.ForeColor = System.Drawing.Color.Red;
            this.Debug_Label.Name = "Debug_Label";
            // 
            // tareNumericUpDown
            // 
            this.tareNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Tare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tareNumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.tareNumericUpDown, "tareNumericUpDown");
            this.tareNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tareNumericUpDown.Name = "tareNumericUpDown";
            // 
            // pLUIDLabel
            // 
            resources.ApplyResources(this.pLUIDLabel, "pLUIDLabel");
            this.pLUIDLabel.Name = "pLUIDLabel";
            // 
            // FlagValue_NumericUpDown
            // 
            this.FlagValue_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Flag_Value", true));
            resources.ApplyResources(this.FlagValue_NumericUpDown, "FlagValue_NumericUpDown");
            this.FlagValue_NumericUpDown.Name = "FlagValue_NumericUpDown";
            // 
            // pLUIDNumericUpDown
            // 
            this.pLUIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PLUID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pLUIDNumericUpDown, "pLUIDNumericUpDown");
            this.pLUIDNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.pLUIDNumericUpDown.Name = "pLUIDNumericUpDown";
            // 
            // valid_checkBox
            // 
            resources.ApplyResources(this.valid_checkBox, "valid_checkBox");
            this.valid_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pLUBindingSource, "Valid", true));
            this.valid_checkBox.Name = "valid_checkBox";
            this.valid_checkBox.UseVisualStyleBackColor = true;
            this.valid_checkBox.Click += new System.EventHandler(this.valid_checkBox_Click);
            // 
            // Flag_NumericUpDown
            // 
            this.Flag_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Flag", true));
            resources.ApplyResources(this.Flag_NumericUpDown, "Flag_NumericUpDown");
            this.Flag_NumericUpDown.Name = "Flag_NumericUpDown";
            this.Flag_NumericUpDown.ValueChanged += new System.EventHandler(this.Flag_NumericUpDown_ValueChanged);
            // 
            // imEx_Label
            // 
            resources.ApplyResources(this.imEx_Label, "imEx_Label");
            this.imEx_Label.Name = "imEx_Label";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            this.nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // Basic_Measure_Panel
            // 
            this.Basic_Measure_Panel.Controls.Add(this.Measure_CheckBox);
            this.Basic_Measure_Panel.Controls.Add(this.Measure_Pos_TextBox);
            resources.ApplyResources(this.Basic_Measure_Panel, "Basic_Measure_Panel");
            this.Basic_Measure_Panel.Name = "Basic_Measure_Panel";
            // 
            // Measure_CheckBox
            // 
            resources.ApplyResources(this.Measure_CheckBox, "Measure_CheckBox");
            this.Measure_CheckBox.Name = "Measure_CheckBox";
            this.Measure_CheckBox.UseVisualStyleBackColor = true;
            this.Measure_CheckBox.Click += new System.EventHandler(this.Measure_CheckBox_Click);
            // 
            // Measure_Pos_TextBox
            // 
            resources.ApplyResources(this.Measure_Pos_TextBox, "Measure_Pos_TextBox");
            this.Measure_Pos_TextBox.Name = "Measure_Pos_TextBox";
            // 
            // Basic_Fix3_Panel
            // 
            this.Basic_Fix3_Panel.Controls.Add(this.priceLabel1);
            this.Basic_Fix3_Panel.Controls.Add(this.priceNumericUpDown);
            resources.ApplyResources(this.Basic_Fix3_Panel, "Basic_Fix3_Panel");
            this.Basic_Fix3_Panel.Name = "Basic_Fix3_Panel";
            // 
            // priceLabel1
            // 
            resources.ApplyResources(this.priceLabel1, "priceLabel1");
            this.priceLabel1.Name = "priceLabel1";
            // 
            // priceNumericUpDown
            // 
            this.priceNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.priceNumericUpDown, "priceNumericUpDown");
            this.priceNumericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.priceNumericUpDown.Name = "priceNumericUpDown";
            // 
            // Basic_Tare_Panel
            // 
            this.Basic_Tare_Panel.Controls.Add(this.Tare_Pos_NumericUpDown);
            this.Basic_Tare_Panel.Controls.Add(this.tareLabel1);
            resources.ApplyResources(this.Basic_Tare_Panel, "Basic_Tare_Panel");
            this.Basic_Tare_Panel.Name = "Basic_Tare_Panel";
            // 
            // Tare_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.Tare_Pos_NumericUpDown, "Tare_Pos_NumericUpDown");
            this.Tare_Pos_NumericUpDown.Name = "Tare_Pos_NumericUpDown";
            // 
            // tareLabel1
            // 
            resources.ApplyResources(this.tareLabel1, "tareLabel1");
            this.tareLabel1.Name = "tareLabel1";
            // 
            // Basic_TarePencent_Panel
            // 
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_Pos_Label);
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_Pos_NumericUpDown);
            this.Basic_TarePencent_Panel.Controls.Add(this.TarePencent_CheckBox);
            resources.ApplyResources(this.Basic_TarePencent_Panel, "Basic_TarePencent_Panel");
            this.Basic_TarePencent_Panel.Name = "Basic_TarePencent_Panel";
            // 
            // TarePencent_Pos_Label
            // 
            resources.ApplyResources(this.TarePencent_Pos_Label, "TarePencent_Pos_Label");
            this.TarePencent_Pos_Label.Name = "TarePencent_Pos_Label";
            // 
            // TarePencent_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.TarePencent_Pos_NumericUpDown, "TarePencent_Pos_NumericUpDown");
            this.TarePencent_Pos_NumericUpDown.Name = "TarePencent_Pos_NumericUpDown";
            // 
            // TarePencent_CheckBox
            // 
            resources.ApplyResources(this.TarePencent_CheckBox, "TarePencent_CheckBox");
            this.TarePencent_CheckBox.Name = "TarePencent_CheckBox";
            this.TarePencent_CheckBox.UseVisualStyleBackColor = true;
            this.TarePencent_CheckBox.Click += new System.EventHandler(this.Flag_Changed);
            // 
            // Basic_FixedWeight_Panel
            // 
            this.Basic_FixedWeight_Panel.Controls.Add(this.FixedWeight_Pos_NumericUpDown);
            this.Basic_FixedWeight_Panel.Controls.Add(this.FixedWeight_CheckBox);
            resources.ApplyResources(this.Basic_FixedWeight_Panel, "Basic_FixedWeight_Panel");
            this.Basic_FixedWeight_Panel.Name = "Basic_FixedWeight_Panel";
            // 
            // FixedWeight_Pos_NumericUpDown
            // 
            resources.ApplyResources(this.FixedWeight_Pos_NumericUpDown, "FixedWeight_Pos_NumericUpDown");
            this.FixedWeight_Pos_NumericUpDown.Name = "FixedWeight_Pos_NumericUpDown";
            // 
            // FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.FixedWeight_CheckBox, "FixedWeight_CheckBox");
            this.FixedWeight_CheckBox.Name = "FixedWeight_CheckBox";
            this.FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            this.FixedWeight_CheckBox.Click += new System.EventHandler(this.Flag_Changed);
            // 
            // Basic_ItemCode_Panel
            // 
            this.Basic_ItemCode_Panel.Controls.Add(this.remarkLabel);
            this.Basic_ItemCode_Panel.Controls.Add(this.remarkNumericUpDown);
            resources.ApplyResources(this.Basic_ItemCode_Panel, "Basic_ItemCode_Panel");
            this.Basic_ItemCode_Panel.Name = "Basic_ItemCode_Panel";
            // 
            // remarkLabel
            // 
            resources.ApplyResources(this.remarkLabel, "remarkLabel");
            this.remarkLabel.Name = "remarkLabel";
            // 
            // remarkNumericUpDown
            // 
            this.remarkNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.remarkNumericUpDown, "remarkNumericUpDown");
            this.remarkNumericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.remarkNumericUpDown.Name = "remarkNumericUpDown";
            // 
            // Basic_ALPHA_Panel
            // 
            this.Basic_ALPHA_Panel.Controls.Add(this.alpha_label);
            this.Basic_ALPHA_Panel.Controls.Add(this.Alpha_TextBox);
            resources.ApplyResources(this.Basic_ALPHA_Panel, "Basic_ALPHA_Panel");
            this.Basic_ALPHA_Panel.Name = "Basic_ALPHA_Panel";
            // 
            // alpha_label
            // 
            resources.ApplyResources(this.alpha_label, "alpha_label");
            this.alpha_label.Name = "alpha_label";
            // 
            // Alpha_TextBox
            // 
            this.Alpha_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "ALPHA", true));
            resources.ApplyResources(this.Alpha_TextBox, "Alpha_TextBox");
            this.Alpha_TextBox.Name = "Alpha_TextBox";
            // 
            // Basic_TaxRate_Panel
            // 
            this.Basic_TaxRate_Panel.Controls.Add(this.taxLabel);
            this.Basic_TaxRate_Panel.Controls.Add(this.taxTextBox);
            resources.ApplyResources(this.Basic_TaxRate_Panel, "Basic_TaxRate_Panel");
            this.Basic_TaxRate_Panel.Name = "Basic_TaxRate_Panel";
            // 
            // taxLabel
            // 
            resources.ApplyResources(this.taxLabel, "taxLabel");
            this.taxLabel.Name = "taxLabel";
            // 
            // taxTextBox
            // 
            this.taxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Tax", true));
            resources.ApplyResources(this.taxTextBox, "taxTextBox");
            this.taxTextBox.Name = "taxTextBox";
            // 
            // Basic_SSP1_Panel
            // 
            this.Basic_SSP1_Panel.Controls.Add(this.sspValue1Label);
            this.Basic_SSP1_Panel.Controls.Add(this.sspComboBox1);
            this.Basic_SSP1_Panel.Controls.Add(this.sspValue1NumericUpDown);
            resources.ApplyResources(this.Basic_SSP1_Panel, "Basic_SSP1_Panel");
            this.Basic_SSP1_Panel.Name = "Basic_SSP1_Panel";
            // 
            // sspValue1Label
            // 
            resources.ApplyResources(this.sspValue1Label, "sspValue1Label");
            this.sspValue1Label.Name = "sspValue1Label";
            // 
            // sspComboBox1
            // 
            this.sspComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox1, "sspComboBox1");
            this.sspComboBox1.Name = "sspComboBox1";
            this.sspComboBox1.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue1NumericUpDown
            // 
            this.sspValue1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue1NumericUpDown, "sspValue1NumericUpDown");
            this.sspValue1NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue1NumericUpDown.Name = "sspValue1NumericUpDown";
            // 
            // Basic_SType_Panel
            // 
            this.Basic_SType_Panel.Controls.Add(this.SType_Label);
            this.Basic_SType_Panel.Controls.Add(this.SType_ComboBox);
            resources.ApplyResources(this.Basic_SType_Panel, "Basic_SType_Panel");
            this.Basic_SType_Panel.Name = "Basic_SType_Panel";
            // 
            // SType_Label
            // 
            resources.ApplyResources(this.SType_Label, "SType_Label");
            this.SType_Label.Name = "SType_Label";
            // 
            // SType_ComboBox
            // 
            this.SType_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "SType", true));
            this.SType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SType_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SType_ComboBox, "SType_ComboBox");
            this.SType_ComboBox.Name = "SType_ComboBox";
            this.SType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.SType_ComboBox_SelectedIndexChanged);
            // 
            // Basic_TaxType_Panel
            // 
            this.Basic_TaxType_Panel.Controls.Add(this.taxTypeLabel);
            this.Basic_TaxType_Panel.Controls.Add(this.taxTypeComboBox);
            resources.ApplyResources(this.Basic_TaxType_Panel, "Basic_TaxType_Panel");
            this.Basic_TaxType_Panel.Name = "Basic_TaxType_Panel";
            // 
            // taxTypeLabel
            // 
            resources.ApplyResources(this.taxTypeLabel, "taxTypeLabel");
            this.taxTypeLabel.Name = "taxTypeLabel";
            // 
            // taxTypeComboBox
            // 
            this.taxTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "TaxType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.taxTypeComboBox.DataSource = this.pLU_TaxTypeBindingSource;
            this.taxTypeComboBox.DisplayMember = "Display";
            this.taxTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.taxTypeComboBox, "taxTypeComboBox");
            this.taxTypeComboBox.Name = "taxTypeComboBox";
            this.taxTypeComboBox.ValueMember = "Value";
            this.taxTypeComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            this.taxTypeComboBox.SelectedValueChanged += new System.EventHandler(this.taxTypeComboBox_SelectedValueChanged);
            // 
            // Basic_SSP4_Panel
            // 
            this.Basic_SSP4_Panel.Controls.Add(this.sspValue4Label);
            this.Basic_SSP4_Panel.Controls.Add(this.sspValue4NumericUpDown);
            this.Basic_SSP4_Panel.Controls.Add(this.sspComboBox4);
            resources.ApplyResources(this.Basic_SSP4_Panel, "Basic_SSP4_Panel");
            this.Basic_SSP4_Panel.Name = "Basic_SSP4_Panel";
            // 
            // sspValue4Label
            // 
            resources.ApplyResources(this.sspValue4Label, "sspValue4Label");
            this.sspValue4Label.Name = "sspValue4Label";
            // 
            // sspValue4NumericUpDown
            // 
            this.sspValue4NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue4NumericUpDown, "sspValue4NumericUpDown");
            this.sspValue4NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue4NumericUpDown.Name = "sspValue4NumericUpDown";
            // 
            // sspComboBox4
            // 
            this.sspComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox4.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox4, "sspComboBox4");
            this.sspComboBox4.Name = "sspComboBox4";
            this.sspComboBox4.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // Basic_SSP3_Panel
            // 
            this.Basic_SSP3_Panel.Controls.Add(this.sspValue3Label);
            this.Basic_SSP3_Panel.Controls.Add(this.sspComboBox3);
            this.Basic_SSP3_Panel.Controls.Add(this.sspValue3NumericUpDown);
            resources.ApplyResources(this.Basic_SSP3_Panel, "Basic_SSP3_Panel");
            this.Basic_SSP3_Panel.Name = "Basic_SSP3_Panel";
            // 
            // sspValue3Label
            // 
            resources.ApplyResources(this.sspValue3Label, "sspValue3Label");
            this.sspValue3Label.Name = "sspValue3Label";
            // 
            // sspComboBox3
            // 
            this.sspComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox3.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox3, "sspComboBox3");
            this.sspComboBox3.Name = "sspComboBox3";
            this.sspComboBox3.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue3NumericUpDown
            // 
            this.sspValue3NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue3NumericUpDown, "sspValue3NumericUpDown");
            this.sspValue3NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue3NumericUpDown.Name = "sspValue3NumericUpDown";
            // 
            // Basic_SSP2_Panel
            // 
            this.Basic_SSP2_Panel.Controls.Add(this.sspComboBox2);
            this.Basic_SSP2_Panel.Controls.Add(this.sspValue2Label);
            this.Basic_SSP2_Panel.Controls.Add(this.sspValue2NumericUpDown);
            resources.ApplyResources(this.Basic_SSP2_Panel, "Basic_SSP2_Panel");
            this.Basic_SSP2_Panel.Name = "Basic_SSP2_Panel";
            // 
            // sspComboBox2
            // 
            this.sspComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sspComboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.sspComboBox2, "sspComboBox2");
            this.sspComboBox2.Name = "sspComboBox2";
            this.sspComboBox2.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.sspComboBox_Format);
            // 
            // sspValue2Label
            // 
            resources.ApplyResources(this.sspValue2Label, "sspValue2Label");
            this.sspValue2Label.Name = "sspValue2Label";
            // 
            // sspValue2NumericUpDown
            // 
            this.sspValue2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "SspValue2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.sspValue2NumericUpDown, "sspValue2NumericUpDown");
            this.sspValue2NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sspValue2NumericUpDown.Name = "sspValue2NumericUpDown";
            // 
            // TE2_label
            // 
            resources.ApplyResources(this.TE2_label, "TE2_label");
            this.TE2_label.Name = "TE2_label";
            // 
            // Basic_Index_Panel
            // 
            this.Basic_Index_Panel.Controls.Add(this.indexLabel);
            this.Basic_Index_Panel.Controls.Add(this.indexTextBox);
            resources.ApplyResources(this.Basic_Index_Panel, "Basic_Index_Panel");
            this.Basic_Index_Panel.Name = "Basic_Index_Panel";
            // 
            // indexLabel
            // 
            resources.ApplyResources(this.indexLabel, "indexLabel");
            this.indexLabel.Name = "indexLabel";
            // 
            // indexTextBox
            // 
            this.indexTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Index", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.indexTextBox, "indexTextBox");
            this.indexTextBox.Name = "indexTextBox";
            // 
            // Basic_SaveAsWeight_Panel
            // 
            this.Basic_SaveAsWeight_Panel.Controls.Add(this.SaveAsWeight_CheckBox);
            resources.ApplyResources(this.Basic_SaveAsWeight_Panel, "Basic_SaveAsWeight_Panel");
            this.Basic_SaveAsWeight_Panel.Name = "Basic_SaveAsWeight_Panel";
            // 
            // SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.SaveAsWeight_CheckBox, "SaveAsWeight_CheckBox");
            this.SaveAsWeight_CheckBox.Name = "SaveAsWeight_CheckBox";
            this.SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            this.SaveAsWeight_CheckBox.Click += new System.EventHandler(this.SaveAsWeight_CheckBox_Click);
            // 
            // Basic_Cost_Panel
            // 
            this.Basic_Cost_Panel.Controls.Add(this.costLabel1);
            this.Basic_Cost_Panel.Controls.Add(this.costNumericUpDown);
            resources.ApplyResources(this.Basic_Cost_Panel, "Basic_Cost_Panel");
            this.Basic_Cost_Panel.Name = "Basic_Cost_Panel";
            // 
            // costLabel1
            // 
            resources.ApplyResources(this.costLabel1, "costLabel1");
            this.costLabel1.Name = "costLabel1";
            // 
            // costNumericUpDown
            // 
            this.costNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "Cost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.costNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.costNumericUpDown, "costNumericUpDown");
            this.costNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.costNumericUpDown.Name = "costNumericUpDown";
            // 
            // Basic_IndexPlus_Panel
            // 
            this.Basic_IndexPlus_Panel.Controls.Add(this.indexPlusLabel);
            this.Basic_IndexPlus_Panel.Controls.Add(this.indexPlusTextBox);
            resources.ApplyResources(this.Basic_IndexPlus_Panel, "Basic_IndexPlus_Panel");
            this.Basic_IndexPlus_Panel.Name = "Basic_IndexPlus_Panel";
            // 
            // indexPlusLabel
            // 
            resources.ApplyResources(this.indexPlusLabel, "indexPlusLabel");
            this.indexPlusLabel.Name = "indexPlusLabel";
            // 
            // indexPlusTextBox
            // 
            this.indexPlusTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "IndexOther", true));
            resources.ApplyResources(this.indexPlusTextBox, "indexPlusTextBox");
            this.indexPlusTextBox.Name = "indexPlusTextBox";
            // 
            // Basic_State_Panel
            // 
            this.Basic_State_Panel.Controls.Add(this.State_Label);
            this.Basic_State_Panel.Controls.Add(this.State_ComboBox);
            resources.ApplyResources(this.Basic_State_Panel, "Basic_State_Panel");
            this.Basic_State_Panel.Name = "Basic_State_Panel";
            // 
            // State_Label
            // 
            resources.ApplyResources(this.State_Label, "State_Label");
            this.State_Label.Name = "State_Label";
            // 
            // State_ComboBox
            // 
            this.State_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "State", true));
            this.State_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.State_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.State_ComboBox, "State_ComboBox");
            this.State_ComboBox.Name = "State_ComboBox";
            // 
            // labelPage
            // 
            resources.ApplyResources(this.labelPage, "labelPage");
            this.labelPage.Controls.Add(this.Print_TableLayoutPanel);
            this.labelPage.Name = "labelPage";
            this.labelPage.UseVisualStyleBackColor = true;
            // 
            // Print_TableLayoutPanel
            // 
            resources.ApplyResources(this.Print_TableLayoutPanel, "Print_TableLayoutPanel");
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill1_Panel, 0, 0);
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bill2_Panel, 0, 1);
            this.Print_TableLayoutPanel.Controls.Add(this.Print_Bitmap_Panel, 0, 2);
            this.Print_TableLayoutPanel.Name = "Print_TableLayoutPanel";
            // 
            // Print_Bill1_Panel
            // 
            this.Print_Bill1_Panel.Controls.Add(this.labelID1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barT1ComboBox);
            this.Print_Bill1_Panel.Controls.Add(this.barF1NumericUpDown);
            this.Print_Bill1_Panel.Controls.Add(this.labelID1Label);
            this.Print_Bill1_Panel.Controls.Add(this.barF1Label1);
            this.Print_Bill1_Panel.Controls.Add(this.barT1Label1);
            resources.ApplyResources(this.Print_Bill1_Panel, "Print_Bill1_Panel");
            this.Print_Bill1_Panel.Name = "Print_Bill1_Panel";
            // 
            // labelID1ComboBox
            // 
            this.labelID1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID1ComboBox.DataSource = this.labelBindingSource1;
            this.labelID1ComboBox.DisplayMember = "Name";
            this.labelID1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID1ComboBox.DropDownWidth = 200;
            this.labelID1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID1ComboBox, "labelID1ComboBox");
            this.labelID1ComboBox.Name = "labelID1ComboBox";
            this.labelID1ComboBox.ValueMember = "LabelID";
            this.labelID1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // barT1ComboBox
            // 
            this.barT1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT1ComboBox.DataSource = this.barcodeBindingSource1;
            this.barT1ComboBox.DisplayMember = "Name";
            this.barT1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT1ComboBox.DropDownWidth = 200;
            this.barT1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT1ComboBox, "barT1ComboBox");
            this.barT1ComboBox.Name = "barT1ComboBox";
            this.barT1ComboBox.ValueMember = "BarID";
            this.barT1ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barF1NumericUpDown
            // 
            this.barF1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.barF1NumericUpDown, "barF1NumericUpDown");
            this.barF1NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.barF1NumericUpDown.Name = "barF1NumericUpDown";
            // 
            // labelID1Label
            // 
            resources.ApplyResources(this.labelID1Label, "labelID1Label");
            this.labelID1Label.Name = "labelID1Label";
            // 
            // barF1Label1
            // 
            resources.ApplyResources(this.barF1Label1, "barF1Label1");
            this.barF1Label1.Name = "barF1Label1";
            // 
            // barT1Label1
            // 
            resources.ApplyResources(this.barT1Label1, "barT1Label1");
            this.barT1Label1.Name = "barT1Label1";
            // 
            // Print_Bill2_Panel
            // 
            this.Print_Bill2_Panel.Controls.Add(this.labelID2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2Label1);
            this.Print_Bill2_Panel.Controls.Add(this.barT2ComboBox);
            this.Print_Bill2_Panel.Controls.Add(this.barF2NumericUpDown);
            this.Print_Bill2_Panel.Controls.Add(this.labelID2Label);
            resources.ApplyResources(this.Print_Bill2_Panel, "Print_Bill2_Panel");
            this.Print_Bill2_Panel.Name = "Print_Bill2_Panel";
            // 
            // labelID2ComboBox
            // 
            this.labelID2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "LabelID2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelID2ComboBox.DataSource = this.labelBindingSource2;
            this.labelID2ComboBox.DisplayMember = "Name";
            this.labelID2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelID2ComboBox.DropDownWidth = 200;
            this.labelID2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.labelID2ComboBox, "labelID2ComboBox");
            this.labelID2ComboBox.Name = "labelID2ComboBox";
            this.labelID2ComboBox.ValueMember = "LabelID";
            this.labelID2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.labelComboBox_Format);
            // 
            // barF2Label1
            // 
            resources.ApplyResources(this.barF2Label1, "barF2Label1");
            this.barF2Label1.Name = "barF2Label1";
            // 
            // barT2Label1
            // 
            resources.ApplyResources(this.barT2Label1, "barT2Label1");
            this.barT2Label1.Name = "barT2Label1";
            // 
            // barT2ComboBox
            // 
            this.barT2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "BarT2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.barT2ComboBox.DataSource = this.barcodeBindingSource2;
            this.barT2ComboBox.DisplayMember = "Name";
            this.barT2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barT2ComboBox.DropDownWidth = 200;
            this.barT2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.barT2ComboBox, "barT2ComboBox");
            this.barT2ComboBox.Name = "barT2ComboBox";
            this.barT2ComboBox.ValueMember = "BarID";
            this.barT2ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // barF2NumericUpDown
            // 
            this.barF2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "BarF2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.barF2NumericUpDown, "barF2NumericUpDown");
            this.barF2NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.barF2NumericUpDown.Name = "barF2NumericUpDown";
            // 
            // labelID2Label
            // 
            resources.ApplyResources(this.labelID2Label, "labelID2Label");
            this.labelID2Label.Name = "labelID2Label";
            // 
            // Print_Bitmap_Panel
            // 
            this.Print_Bitmap_Panel.Controls.Add(this.Bitmap_ComboBox);
            this.Print_Bitmap_Panel.Controls.Add(this.bitmapLabel);
            resources.ApplyResources(this.Print_Bitmap_Panel, "Print_Bitmap_Panel");
            this.Print_Bitmap_Panel.Name = "Print_Bitmap_Panel";
            // 
            // Bitmap_ComboBox
            // 
            this.Bitmap_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "Bitmap", true));
            this.Bitmap_ComboBox.DataSource = this.bitmapBindingSource;
            this.Bitmap_ComboBox.DisplayMember = "Des";
            this.Bitmap_ComboBox.DropDownWidth = 200;
            this.Bitmap_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Bitmap_ComboBox, "Bitmap_ComboBox");
            this.Bitmap_ComboBox.Name = "Bitmap_ComboBox";
            this.Bitmap_ComboBox.ValueMember = "ID";
            // 
            // bitmapBindingSource
            // 
            this.bitmapBindingSource.AllowNew = false;
            this.bitmapBindingSource.DataMember = "Bitmap";
            this.bitmapBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // bitmapLabel
            // 
            resources.ApplyResources(this.bitmapLabel, "bitmapLabel");
            this.bitmapLabel.Name = "bitmapLabel";
            // 
            // textPage
            // 
            this.textPage.Controls.Add(this.Text_TableLayoutPanel);
            resources.ApplyResources(this.textPage, "textPage");
            this.textPage.Name = "textPage";
            this.textPage.UseVisualStyleBackColor = true;
            // 
            // Text_TableLayoutPanel
            // 
            resources.ApplyResources(this.Text_TableLayoutPanel, "Text_TableLayoutPanel");
            this.Text_TableLayoutPanel.Controls.Add(this.Text_1_Panel, 0, 0);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_2_Panel, 0, 1);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_3_Panel, 0, 2);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_4_Panel, 0, 3);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_5_Panel, 0, 4);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_6_Panel, 0, 5);
            this.Text_TableLayoutPanel.Controls.Add(this.Text_7_Panel, 0, 6);
            this.Text_TableLayoutPanel.Controls.Add(this.panel1, 0, 8);
            this.Text_TableLayoutPanel.Name = "Text_TableLayoutPanel";
            // 
            // Text_1_Panel
            // 
            this.Text_1_Panel.Controls.Add(this.text1TextBox);
            this.Text_1_Panel.Controls.Add(this.text1Label);
            resources.ApplyResources(this.Text_1_Panel, "Text_1_Panel");
            this.Text_1_Panel.Name = "Text_1_Panel";
            // 
            // text1TextBox
            // 
            this.text1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text1TextBox, "text1TextBox");
            this.text1TextBox.Name = "text1TextBox";
            this.text1TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text1Label
            // 
            resources.ApplyResources(this.text1Label, "text1Label");
            this.text1Label.Name = "text1Label";
            // 
            // Text_2_Panel
            // 
            this.Text_2_Panel.Controls.Add(this.text2TextBox);
            this.Text_2_Panel.Controls.Add(this.text2Label);
            resources.ApplyResources(this.Text_2_Panel, "Text_2_Panel");
            this.Text_2_Panel.Name = "Text_2_Panel";
            // 
            // text2TextBox
            // 
            this.text2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text2TextBox, "text2TextBox");
            this.text2TextBox.Name = "text2TextBox";
            this.text2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text2Label
            // 
            resources.ApplyResources(this.text2Label, "text2Label");
            this.text2Label.Name = "text2Label";
            // 
            // Text_3_Panel
            // 
            this.Text_3_Panel.Controls.Add(this.text3TextBox);
            this.Text_3_Panel.Controls.Add(this.text3Label);
            resources.ApplyResources(this.Text_3_Panel, "Text_3_Panel");
            this.Text_3_Panel.Name = "Text_3_Panel";
            // 
            // text3TextBox
            // 
            this.text3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text3TextBox, "text3TextBox");
            this.text3TextBox.Name = "text3TextBox";
            this.text3TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text3Label
            // 
            resources.ApplyResources(this.text3Label, "text3Label");
            this.text3Label.Name = "text3Label";
            // 
            // Text_4_Panel
            // 
            this.Text_4_Panel.Controls.Add(this.text4TextBox);
            this.Text_4_Panel.Controls.Add(this.text4Label);
            resources.ApplyResources(this.Text_4_Panel, "Text_4_Panel");
            this.Text_4_Panel.Name = "Text_4_Panel";
            // 
            // text4TextBox
            // 
            this.text4TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text4TextBox, "text4TextBox");
            this.text4TextBox.Name = "text4TextBox";
            this.text4TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text4Label
            // 
            resources.ApplyResources(this.text4Label, "text4Label");
            this.text4Label.Name = "text4Label";
            // 
            // Text_5_Panel
            // 
            this.Text_5_Panel.Controls.Add(this.text5TextBox);
            this.Text_5_Panel.Controls.Add(this.text5Label);
            resources.ApplyResources(this.Text_5_Panel, "Text_5_Panel");
            this.Text_5_Panel.Name = "Text_5_Panel";
            // 
            // text5TextBox
            // 
            this.text5TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text5TextBox, "text5TextBox");
            this.text5TextBox.Name = "text5TextBox";
            this.text5TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text5Label
            // 
            resources.ApplyResources(this.text5Label, "text5Label");
            this.text5Label.Name = "text5Label";
            // 
            // Text_6_Panel
            // 
            this.Text_6_Panel.Controls.Add(this.text6TextBox);
            this.Text_6_Panel.Controls.Add(this.text6Label);
            resources.ApplyResources(this.Text_6_Panel, "Text_6_Panel");
            this.Text_6_Panel.Name = "Text_6_Panel";
            // 
            // text6TextBox
            // 
            this.text6TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text6TextBox, "text6TextBox");
            this.text6TextBox.Name = "text6TextBox";
            this.text6TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text6Label
            // 
            resources.ApplyResources(this.text6Label, "text6Label");
            this.text6Label.Name = "text6Label";
            // 
            // Text_7_Panel
            // 
            this.Text_7_Panel.Controls.Add(this.text7_Pos_TextBox);
            this.Text_7_Panel.Controls.Add(this.text7TextBox);
            this.Text_7_Panel.Controls.Add(this.text7Label);
            resources.ApplyResources(this.Text_7_Panel, "Text_7_Panel");
            this.Text_7_Panel.Name = "Text_7_Panel";
            // 
            // text7_Pos_TextBox
            // 
            resources.ApplyResources(this.text7_Pos_TextBox, "text7_Pos_TextBox");
            this.text7_Pos_TextBox.Name = "text7_Pos_TextBox";
            this.text7_Pos_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            // 
            // text7TextBox
            // 
            this.text7TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pLUBindingSource, "Text7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.text7TextBox, "text7TextBox");
            this.text7TextBox.Name = "text7TextBox";
            // 
            // text7Label
            // 
            resources.ApplyResources(this.text7Label, "text7Label");
            this.text7Label.Name = "text7Label";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // timePage
            // 
            resources.ApplyResources(this.timePage, "timePage");
            this.timePage.Controls.Add(this.tableLayoutPanel2);
            this.timePage.Name = "timePage";
            this.timePage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeSD_1_Panel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeST_1_Panel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePD_1_Panel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePT_1_Panel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeUD_1_Panel, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeSD_2_Panel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeST_2_Panel, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePD_2_Panel, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimePT_2_Panel, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.Time_TimeUD_2_Panel, 0, 9);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Time_TimeSD_1_Panel
            // 
            this.Time_TimeSD_1_Panel.Controls.Add(this.pS_SDLabel);
            this.Time_TimeSD_1_Panel.Controls.Add(this.pS_SDComboBox);
            resources.ApplyResources(this.Time_TimeSD_1_Panel, "Time_TimeSD_1_Panel");
            this.Time_TimeSD_1_Panel.Name = "Time_TimeSD_1_Panel";
            // 
            // pS_SDLabel
            // 
            resources.ApplyResources(this.pS_SDLabel, "pS_SDLabel");
            this.pS_SDLabel.Name = "pS_SDLabel";
            // 
            // pS_SDComboBox
            // 
            this.pS_SDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_SDComboBox.DataSource = this.pLUPSDateBindingSource1;
            this.pS_SDComboBox.DisplayMember = "Display";
            this.pS_SDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_SDComboBox.DropDownWidth = 200;
            this.pS_SDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_SDComboBox, "pS_SDComboBox");
            this.pS_SDComboBox.Name = "pS_SDComboBox";
            this.pS_SDComboBox.ValueMember = "Value";
            this.pS_SDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource1
            // 
            this.pLUPSDateBindingSource1.DataMember = "PLU_PS_DateM";
            this.pLUPSDateBindingSource1.DataSource = this.uiDataSet;
            // 
            // Time_TimeST_1_Panel
            // 
            this.Time_TimeST_1_Panel.Controls.Add(this.pS_STLabel);
            this.Time_TimeST_1_Panel.Controls.Add(this.pS_STComboBox);
            resources.ApplyResources(this.Time_TimeST_1_Panel, "Time_TimeST_1_Panel");
            this.Time_TimeST_1_Panel.Name = "Time_TimeST_1_Panel";
            // 
            // pS_STLabel
            // 
            resources.ApplyResources(this.pS_STLabel, "pS_STLabel");
            this.pS_STLabel.Name = "pS_STLabel";
            // 
            // pS_STComboBox
            // 
            this.pS_STComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_ST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_STComboBox.DataSource = this.pLUPSTimeBindingSource1;
            this.pS_STComboBox.DisplayMember = "Display";
            this.pS_STComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_STComboBox.DropDownWidth = 200;
            this.pS_STComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_STComboBox, "pS_STComboBox");
            this.pS_STComboBox.Name = "pS_STComboBox";
            this.pS_STComboBox.ValueMember = "Value";
            this.pS_STComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSTimeBindingSource1
            // 
            this.pLUPSTimeBindingSource1.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource1.DataSource = this.uiDataSet;
            // 
            // Time_TimePD_1_Panel
            // 
            this.Time_TimePD_1_Panel.Controls.Add(this.pS_PDLabel);
            this.Time_TimePD_1_Panel.Controls.Add(this.pS_PDComboBox);
            resources.ApplyResources(this.Time_TimePD_1_Panel, "Time_TimePD_1_Panel");
            this.Time_TimePD_1_Panel.Name = "Time_TimePD_1_Panel";
            // 
            // pS_PDLabel
            // 
            resources.ApplyResources(this.pS_PDLabel, "pS_PDLabel");
            this.pS_PDLabel.Name = "pS_PDLabel";
            // 
            // pS_PDComboBox
            // 
            this.pS_PDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PDComboBox.DataSource = this.pLUPSDateBindingSource2;
            this.pS_PDComboBox.DisplayMember = "Display";
            this.pS_PDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PDComboBox.DropDownWidth = 200;
            this.pS_PDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_PDComboBox, "pS_PDComboBox");
            this.pS_PDComboBox.Name = "pS_PDComboBox";
            this.pS_PDComboBox.ValueMember = "Value";
            this.pS_PDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource2
            // 
            this.pLUPSDateBindingSource2.DataMember = "PLU_PS_DateM";
            this.pLUPSDateBindingSource2.DataSource = this.uiDataSet;
            // 
            // Time_TimePT_1_Panel
            // 
            this.Time_TimePT_1_Panel.Controls.Add(this.pS_PTLabel);
            this.Time_TimePT_1_Panel.Controls.Add(this.pS_PTComboBox);
            resources.ApplyResources(this.Time_TimePT_1_Panel, "Time_TimePT_1_Panel");
            this.Time_TimePT_1_Panel.Name = "Time_TimePT_1_Panel";
            // 
            // pS_PTLabel
            // 
            resources.ApplyResources(this.pS_PTLabel, "pS_PTLabel");
            this.pS_PTLabel.Name = "pS_PTLabel";
            // 
            // pS_PTComboBox
            // 
            this.pS_PTComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_PT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_PTComboBox.DataSource = this.pLUPSTimeBindingSource2;
            this.pS_PTComboBox.DisplayMember = "Display";
            this.pS_PTComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_PTComboBox.DropDownWidth = 200;
            this.pS_PTComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_PTComboBox, "pS_PTComboBox");
            this.pS_PTComboBox.Name = "pS_PTComboBox";
            this.pS_PTComboBox.ValueMember = "Value";
            this.pS_PTComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSTimeBindingSource2
            // 
            this.pLUPSTimeBindingSource2.DataMember = "PLU_PS_Time";
            this.pLUPSTimeBindingSource2.DataSource = this.uiDataSet;
            // 
            // Time_TimeUD_1_Panel
            // 
            this.Time_TimeUD_1_Panel.Controls.Add(this.pS_UDLabel);
            this.Time_TimeUD_1_Panel.Controls.Add(this.pS_UDComboBox);
            resources.ApplyResources(this.Time_TimeUD_1_Panel, "Time_TimeUD_1_Panel");
            this.Time_TimeUD_1_Panel.Name = "Time_TimeUD_1_Panel";
            // 
            // pS_UDLabel
            // 
            resources.ApplyResources(this.pS_UDLabel, "pS_UDLabel");
            this.pS_UDLabel.Name = "pS_UDLabel";
            // 
            // pS_UDComboBox
            // 
            this.pS_UDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pLUBindingSource, "PS_UD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pS_UDComboBox.DataSource = this.pLUPSDateBindingSource3;
            this.pS_UDComboBox.DisplayMember = "Display";
            this.pS_UDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pS_UDComboBox.DropDownWidth = 200;
            this.pS_UDComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.pS_UDComboBox, "pS_UDComboBox");
            this.pS_UDComboBox.Name = "pS_UDComboBox";
            this.pS_UDComboBox.ValueMember = "Value";
            this.pS_UDComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pLUComboBox_Format);
            // 
            // pLUPSDateBindingSource3
            // 
            this.pLUPSDateBindingSource3.DataMember = "PLU_PS_Date";
            this.pLUPSDateBindingSource3.DataSource = this.uiDataSet;
            // 
            // Time_TimeSD_2_Panel
            // 
            this.Time_TimeSD_2_Panel.Controls.Add(this.pC_SDLabel);
            this.Time_TimeSD_2_Panel.Controls.Add(this.pC_SDNumericUpDown);
            resources.ApplyResources(this.Time_TimeSD_2_Panel, "Time_TimeSD_2_Panel");
            this.Time_TimeSD_2_Panel.Name = "Time_TimeSD_2_Panel";
            // 
            // pC_SDLabel
            // 
            resources.ApplyResources(this.pC_SDLabel, "pC_SDLabel");
            this.pC_SDLabel.Name = "pC_SDLabel";
            // 
            // pC_SDNumericUpDown
            // 
            this.pC_SDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "PC_SD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pC_SDNumericUpDown, "pC_SDNumericUpDown");
            this.pC_SDNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pC_SDNumericUpDown.Name = "pC_SDNumericUpDown";
            // 
            // Time_TimeST_2_Panel
            // 
            this.Time_TimeST_2_Panel.Controls.Add(this.pC_STLabel);
            this.Time_TimeST_2_Panel.Controls.Add(this.pC_ST_HNumericUpDown);
            resources.ApplyResources(this.Time_TimeST_2_Panel, "Time_TimeST_2_Panel");
            this.Time_TimeST_2_Panel.Name = "Time_TimeST_2_Panel";
            // 
            // pC_STLabel
            // 
            resources.ApplyResources(this.pC_STLabel, "pC_STLabel");
            this.pC_STLabel.Name = "pC_STLabel";
        }
    }
}
