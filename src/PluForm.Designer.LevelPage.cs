/*
 * Sets up localized level, discount and navigator controls, binding combo boxes to uiDataSet
 * tables and wiring their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        /// <summary>
        /// Every control field must already be constructed, or these assignments throw.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluForm));
            this.Lvl_8_RadioButton.Name = "Lvl_8_RadioButton";
            this.Lvl_8_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_8_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_8_RadioButton_CheckedChanged);
            // 
            // Lvl_7_RadioButton
            // 
            resources.ApplyResources(this.Lvl_7_RadioButton, "Lvl_7_RadioButton");
            this.Lvl_7_RadioButton.Name = "Lvl_7_RadioButton";
            this.Lvl_7_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_7_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_7_RadioButton_CheckedChanged);
            // 
            // Lvl_6_RadioButton
            // 
            resources.ApplyResources(this.Lvl_6_RadioButton, "Lvl_6_RadioButton");
            this.Lvl_6_RadioButton.Name = "Lvl_6_RadioButton";
            this.Lvl_6_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_6_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_6_RadioButton_CheckedChanged);
            // 
            // Lvl_5_RadioButton
            // 
            resources.ApplyResources(this.Lvl_5_RadioButton, "Lvl_5_RadioButton");
            this.Lvl_5_RadioButton.Name = "Lvl_5_RadioButton";
            this.Lvl_5_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_5_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_5_RadioButton_CheckedChanged);
            // 
            // Lvl_4_RadioButton
            // 
            resources.ApplyResources(this.Lvl_4_RadioButton, "Lvl_4_RadioButton");
            this.Lvl_4_RadioButton.Name = "Lvl_4_RadioButton";
            this.Lvl_4_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_4_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_4_RadioButton_CheckedChanged);
            // 
            // Lvl_3_RadioButton
            // 
            resources.ApplyResources(this.Lvl_3_RadioButton, "Lvl_3_RadioButton");
            this.Lvl_3_RadioButton.Name = "Lvl_3_RadioButton";
            this.Lvl_3_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_3_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_3_RadioButton_CheckedChanged);
            // 
            // Lvl_2_RadioButton
            // 
            resources.ApplyResources(this.Lvl_2_RadioButton, "Lvl_2_RadioButton");
            this.Lvl_2_RadioButton.Name = "Lvl_2_RadioButton";
            this.Lvl_2_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_2_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_2_RadioButton_CheckedChanged);
            // 
            // Lvl_1_RadioButton
            // 
            resources.ApplyResources(this.Lvl_1_RadioButton, "Lvl_1_RadioButton");
            this.Lvl_1_RadioButton.Checked = true;
            this.Lvl_1_RadioButton.Name = "Lvl_1_RadioButton";
            this.Lvl_1_RadioButton.TabStop = true;
            this.Lvl_1_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_1_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_1_RadioButton_CheckedChanged);
            // 
            // level_Label
            // 
            resources.ApplyResources(this.level_Label, "level_Label");
            this.level_Label.Name = "level_Label";
            // 
            // Lvl_MD_Data_Panel
            // 
            this.Lvl_MD_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_DNNumericUpDown);
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_ULabel);
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_UNNumericUpDown);
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_UComboBox);
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_DComboBox);
            this.Lvl_MD_Data_Panel.Controls.Add(this.Lvl_dF_DLabel);
            resources.ApplyResources(this.Lvl_MD_Data_Panel, "Lvl_MD_Data_Panel");
            this.Lvl_MD_Data_Panel.Name = "Lvl_MD_Data_Panel";
            // 
            // Lvl_dF_DNNumericUpDown
            // 
            this.Lvl_dF_DNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_dF_DNNumericUpDown, "Lvl_dF_DNNumericUpDown");
            this.Lvl_dF_DNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Lvl_dF_DNNumericUpDown.Name = "Lvl_dF_DNNumericUpDown";
            this.Lvl_dF_DNNumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_dF_ULabel
            // 
            resources.ApplyResources(this.Lvl_dF_ULabel, "Lvl_dF_ULabel");
            this.Lvl_dF_ULabel.Name = "Lvl_dF_ULabel";
            // 
            // Lvl_dF_UNNumericUpDown
            // 
            this.Lvl_dF_UNNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_dF_UNNumericUpDown, "Lvl_dF_UNNumericUpDown");
            this.Lvl_dF_UNNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Lvl_dF_UNNumericUpDown.Name = "Lvl_dF_UNNumericUpDown";
            this.Lvl_dF_UNNumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_dF_UComboBox
            // 
            this.Lvl_dF_UComboBox.DataSource = this.pLULvlDFUBindingSource;
            this.Lvl_dF_UComboBox.DisplayMember = "Display";
            this.Lvl_dF_UComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_dF_UComboBox.DropDownWidth = 200;
            this.Lvl_dF_UComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_dF_UComboBox, "Lvl_dF_UComboBox");
            this.Lvl_dF_UComboBox.Name = "Lvl_dF_UComboBox";
            this.Lvl_dF_UComboBox.ValueMember = "Value";
            this.Lvl_dF_UComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_dF_UComboBox_SelectedIndexChanged);
            // 
            // pLULvlDFUBindingSource
            // 
            this.pLULvlDFUBindingSource.DataMember = "PLU_DF_U";
            this.pLULvlDFUBindingSource.DataSource = this.uiDataSet;
            // 
            // Lvl_dF_DComboBox
            // 
            this.Lvl_dF_DComboBox.DataSource = this.pLULvlDFDBindingSource;
            this.Lvl_dF_DComboBox.DisplayMember = "Display";
            this.Lvl_dF_DComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_dF_DComboBox.DropDownWidth = 200;
            this.Lvl_dF_DComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_dF_DComboBox, "Lvl_dF_DComboBox");
            this.Lvl_dF_DComboBox.Name = "Lvl_dF_DComboBox";
            this.Lvl_dF_DComboBox.ValueMember = "Value";
            this.Lvl_dF_DComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_dF_DComboBox_SelectedIndexChanged);
            // 
            // pLULvlDFDBindingSource
            // 
            this.pLULvlDFDBindingSource.DataMember = "PLU_DF_D";
            this.pLULvlDFDBindingSource.DataSource = this.uiDataSet;
            // 
            // Lvl_dF_DLabel
            // 
            resources.ApplyResources(this.Lvl_dF_DLabel, "Lvl_dF_DLabel");
            this.Lvl_dF_DLabel.Name = "Lvl_dF_DLabel";
            // 
            // Lvl_AD1_Sort_Panel
            // 
            this.Lvl_AD1_Sort_Panel.Controls.Add(this.Lvl_AD1_Button);
            this.Lvl_AD1_Sort_Panel.Controls.Add(this.Lvl_AD1_Sort_Label);
            this.Lvl_AD1_Sort_Panel.Controls.Add(this.Lvl_AD1_Sort_ComboBox);
            resources.ApplyResources(this.Lvl_AD1_Sort_Panel, "Lvl_AD1_Sort_Panel");
            this.Lvl_AD1_Sort_Panel.Name = "Lvl_AD1_Sort_Panel";
            // 
            // Lvl_AD1_Button
            // 
            this.Lvl_AD1_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_AD1_Button, "Lvl_AD1_Button");
            this.Lvl_AD1_Button.Name = "Lvl_AD1_Button";
            this.Lvl_AD1_Button.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Button.Click += new System.EventHandler(this.Lvl_AD1_Button_Click);
            // 
            // Lvl_AD1_Sort_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_Sort_Label, "Lvl_AD1_Sort_Label");
            this.Lvl_AD1_Sort_Label.Name = "Lvl_AD1_Sort_Label";
            // 
            // Lvl_AD1_Sort_ComboBox
            // 
            this.Lvl_AD1_Sort_ComboBox.DataSource = this.pLULvlDASortBindingSource1;
            this.Lvl_AD1_Sort_ComboBox.DisplayMember = "Display";
            this.Lvl_AD1_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_AD1_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_AD1_Sort_ComboBox, "Lvl_AD1_Sort_ComboBox");
            this.Lvl_AD1_Sort_ComboBox.Name = "Lvl_AD1_Sort_ComboBox";
            this.Lvl_AD1_Sort_ComboBox.ValueMember = "Value";
            this.Lvl_AD1_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_ADx_Sort_ComboBox_SelectedIndexChanged);
            // 
            // pLULvlDASortBindingSource1
            // 
            this.pLULvlDASortBindingSource1.DataMember = "PLU_DA_Sort";
            this.pLULvlDASortBindingSource1.DataSource = this.uiDataSet;
            // 
            // Lvl_AD1_Data_Panel
            // 
            this.Lvl_AD1_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day_NumericUpDown);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_L1_Label);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Data_1_RadioButton);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_L0_Label);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Data_0_RadioButton);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day0_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day6_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day5_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day4_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_VF_High_NumericUpDown);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_EnableDays_Label);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_ValueField_Label);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day3_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_VF_Low_NumericUpDown);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day2_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_DiscountTo_Label);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Day1_CheckBox);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Data_NumericUpDown);
            this.Lvl_AD1_Data_Panel.Controls.Add(this.Lvl_AD1_Mark0_Label);
            resources.ApplyResources(this.Lvl_AD1_Data_Panel, "Lvl_AD1_Data_Panel");
            this.Lvl_AD1_Data_Panel.Name = "Lvl_AD1_Data_Panel";
            // 
            // Lvl_AD1_Day_NumericUpDown
            // 
            resources.ApplyResources(this.Lvl_AD1_Day_NumericUpDown, "Lvl_AD1_Day_NumericUpDown");
            this.Lvl_AD1_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Lvl_AD1_Day_NumericUpDown.Name = "Lvl_AD1_Day_NumericUpDown";
            // 
            // Lvl_AD1_L1_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_L1_Label, "Lvl_AD1_L1_Label");
            this.Lvl_AD1_L1_Label.Name = "Lvl_AD1_L1_Label";
            // 
            // Lvl_AD1_Data_1_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD1_Data_1_RadioButton, "Lvl_AD1_Data_1_RadioButton");
            this.Lvl_AD1_Data_1_RadioButton.Name = "Lvl_AD1_Data_1_RadioButton";
            this.Lvl_AD1_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD1_L0_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_L0_Label, "Lvl_AD1_L0_Label");
            this.Lvl_AD1_L0_Label.Name = "Lvl_AD1_L0_Label";
            // 
            // Lvl_AD1_Data_0_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD1_Data_0_RadioButton, "Lvl_AD1_Data_0_RadioButton");
            this.Lvl_AD1_Data_0_RadioButton.Checked = true;
            this.Lvl_AD1_Data_0_RadioButton.Name = "Lvl_AD1_Data_0_RadioButton";
            this.Lvl_AD1_Data_0_RadioButton.TabStop = true;
            this.Lvl_AD1_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD1_Day0_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day0_CheckBox, "Lvl_AD1_Day0_CheckBox");
            this.Lvl_AD1_Day0_CheckBox.Name = "Lvl_AD1_Day0_CheckBox";
            this.Lvl_AD1_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_Day6_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day6_CheckBox, "Lvl_AD1_Day6_CheckBox");
            this.Lvl_AD1_Day6_CheckBox.Name = "Lvl_AD1_Day6_CheckBox";
            this.Lvl_AD1_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_Day5_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day5_CheckBox, "Lvl_AD1_Day5_CheckBox");
            this.Lvl_AD1_Day5_CheckBox.Name = "Lvl_AD1_Day5_CheckBox";
            this.Lvl_AD1_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_Day4_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day4_CheckBox, "Lvl_AD1_Day4_CheckBox");
            this.Lvl_AD1_Day4_CheckBox.Name = "Lvl_AD1_Day4_CheckBox";
            this.Lvl_AD1_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_VF_High_NumericUpDown
            // 
            this.Lvl_AD1_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD1_VF_High_NumericUpDown, "Lvl_AD1_VF_High_NumericUpDown");
            this.Lvl_AD1_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD1_VF_High_NumericUpDown.Name = "Lvl_AD1_VF_High_NumericUpDown";
            this.Lvl_AD1_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD1_EnableDays_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_EnableDays_Label, "Lvl_AD1_EnableDays_Label");
            this.Lvl_AD1_EnableDays_Label.Name = "Lvl_AD1_EnableDays_Label";
            // 
            // Lvl_AD1_ValueField_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_ValueField_Label, "Lvl_AD1_ValueField_Label");
            this.Lvl_AD1_ValueField_Label.Name = "Lvl_AD1_ValueField_Label";
            // 
            // Lvl_AD1_Day3_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day3_CheckBox, "Lvl_AD1_Day3_CheckBox");
            this.Lvl_AD1_Day3_CheckBox.Name = "Lvl_AD1_Day3_CheckBox";
            this.Lvl_AD1_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_VF_Low_NumericUpDown
            // 
            this.Lvl_AD1_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD1_VF_Low_NumericUpDown, "Lvl_AD1_VF_Low_NumericUpDown");
            this.Lvl_AD1_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD1_VF_Low_NumericUpDown.Name = "Lvl_AD1_VF_Low_NumericUpDown";
            this.Lvl_AD1_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD1_Day2_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day2_CheckBox, "Lvl_AD1_Day2_CheckBox");
            this.Lvl_AD1_Day2_CheckBox.Name = "Lvl_AD1_Day2_CheckBox";
            this.Lvl_AD1_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_DiscountTo_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_DiscountTo_Label, "Lvl_AD1_DiscountTo_Label");
            this.Lvl_AD1_DiscountTo_Label.Name = "Lvl_AD1_DiscountTo_Label";
            // 
            // Lvl_AD1_Day1_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD1_Day1_CheckBox, "Lvl_AD1_Day1_CheckBox");
            this.Lvl_AD1_Day1_CheckBox.Name = "Lvl_AD1_Day1_CheckBox";
            this.Lvl_AD1_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD1_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD1_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD1_Data_NumericUpDown
            // 
            this.Lvl_AD1_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_AD1_Data_NumericUpDown, "Lvl_AD1_Data_NumericUpDown");
            this.Lvl_AD1_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD1_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Lvl_AD1_Data_NumericUpDown.Name = "Lvl_AD1_Data_NumericUpDown";
            this.Lvl_AD1_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_AD1_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD1_Mark0_Label
            // 
            resources.ApplyResources(this.Lvl_AD1_Mark0_Label, "Lvl_AD1_Mark0_Label");
            this.Lvl_AD1_Mark0_Label.Name = "Lvl_AD1_Mark0_Label";
            // 
            // Lvl_AD2_Sort_Panel
            // 
            this.Lvl_AD2_Sort_Panel.Controls.Add(this.Lvl_AD2_Button);
            this.Lvl_AD2_Sort_Panel.Controls.Add(this.Lvl_AD2_Sort_Label);
            this.Lvl_AD2_Sort_Panel.Controls.Add(this.Lvl_AD2_Sort_ComboBox);
            resources.ApplyResources(this.Lvl_AD2_Sort_Panel, "Lvl_AD2_Sort_Panel");
            this.Lvl_AD2_Sort_Panel.Name = "Lvl_AD2_Sort_Panel";
            // 
            // Lvl_AD2_Button
            // 
            this.Lvl_AD2_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_AD2_Button, "Lvl_AD2_Button");
            this.Lvl_AD2_Button.Name = "Lvl_AD2_Button";
            this.Lvl_AD2_Button.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Button.Click += new System.EventHandler(this.Lvl_AD2_Button_Click);
            // 
            // Lvl_AD2_Sort_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_Sort_Label, "Lvl_AD2_Sort_Label");
            this.Lvl_AD2_Sort_Label.Name = "Lvl_AD2_Sort_Label";
            // 
            // Lvl_AD2_Sort_ComboBox
            // 
            this.Lvl_AD2_Sort_ComboBox.DataSource = this.pLULvlDASortBindingSource2;
            this.Lvl_AD2_Sort_ComboBox.DisplayMember = "Display";
            this.Lvl_AD2_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_AD2_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_AD2_Sort_ComboBox, "Lvl_AD2_Sort_ComboBox");
            this.Lvl_AD2_Sort_ComboBox.Name = "Lvl_AD2_Sort_ComboBox";
            this.Lvl_AD2_Sort_ComboBox.ValueMember = "Value";
            this.Lvl_AD2_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_ADx_Sort_ComboBox_SelectedIndexChanged);
            // 
            // pLULvlDASortBindingSource2
            // 
            this.pLULvlDASortBindingSource2.DataMember = "PLU_DA_Sort";
            this.pLULvlDASortBindingSource2.DataSource = this.uiDataSet;
            // 
            // Lvl_AD2_Data_Panel
            // 
            this.Lvl_AD2_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day_NumericUpDown);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_L1_Label);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_L0_Label);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Data_1_RadioButton);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Data_0_RadioButton);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day0_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day6_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day5_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day4_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_VF_High_NumericUpDown);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_EnableDays_Label);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_ValueField_Label);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day3_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_VF_Low_NumericUpDown);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day2_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_DiscountTo_Label);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Day1_CheckBox);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Data_NumericUpDown);
            this.Lvl_AD2_Data_Panel.Controls.Add(this.Lvl_AD2_Mark0_Label);
            resources.ApplyResources(this.Lvl_AD2_Data_Panel, "Lvl_AD2_Data_Panel");
            this.Lvl_AD2_Data_Panel.Name = "Lvl_AD2_Data_Panel";
            // 
            // Lvl_AD2_Day_NumericUpDown
            // 
            resources.ApplyResources(this.Lvl_AD2_Day_NumericUpDown, "Lvl_AD2_Day_NumericUpDown");
            this.Lvl_AD2_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Lvl_AD2_Day_NumericUpDown.Name = "Lvl_AD2_Day_NumericUpDown";
            // 
            // Lvl_AD2_L1_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_L1_Label, "Lvl_AD2_L1_Label");
            this.Lvl_AD2_L1_Label.Name = "Lvl_AD2_L1_Label";
            // 
            // Lvl_AD2_L0_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_L0_Label, "Lvl_AD2_L0_Label");
            this.Lvl_AD2_L0_Label.Name = "Lvl_AD2_L0_Label";
            // 
            // Lvl_AD2_Data_1_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD2_Data_1_RadioButton, "Lvl_AD2_Data_1_RadioButton");
            this.Lvl_AD2_Data_1_RadioButton.Name = "Lvl_AD2_Data_1_RadioButton";
            this.Lvl_AD2_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD2_Data_0_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD2_Data_0_RadioButton, "Lvl_AD2_Data_0_RadioButton");
            this.Lvl_AD2_Data_0_RadioButton.Checked = true;
            this.Lvl_AD2_Data_0_RadioButton.Name = "Lvl_AD2_Data_0_RadioButton";
            this.Lvl_AD2_Data_0_RadioButton.TabStop = true;
            this.Lvl_AD2_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD2_Day0_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day0_CheckBox, "Lvl_AD2_Day0_CheckBox");
            this.Lvl_AD2_Day0_CheckBox.Name = "Lvl_AD2_Day0_CheckBox";
            this.Lvl_AD2_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_Day6_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day6_CheckBox, "Lvl_AD2_Day6_CheckBox");
            this.Lvl_AD2_Day6_CheckBox.Name = "Lvl_AD2_Day6_CheckBox";
            this.Lvl_AD2_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_Day5_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day5_CheckBox, "Lvl_AD2_Day5_CheckBox");
            this.Lvl_AD2_Day5_CheckBox.Name = "Lvl_AD2_Day5_CheckBox";
            this.Lvl_AD2_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_Day4_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day4_CheckBox, "Lvl_AD2_Day4_CheckBox");
            this.Lvl_AD2_Day4_CheckBox.Name = "Lvl_AD2_Day4_CheckBox";
            this.Lvl_AD2_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_VF_High_NumericUpDown
            // 
            this.Lvl_AD2_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD2_VF_High_NumericUpDown, "Lvl_AD2_VF_High_NumericUpDown");
            this.Lvl_AD2_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD2_VF_High_NumericUpDown.Name = "Lvl_AD2_VF_High_NumericUpDown";
            this.Lvl_AD2_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD2_EnableDays_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_EnableDays_Label, "Lvl_AD2_EnableDays_Label");
            this.Lvl_AD2_EnableDays_Label.Name = "Lvl_AD2_EnableDays_Label";
            // 
            // Lvl_AD2_ValueField_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_ValueField_Label, "Lvl_AD2_ValueField_Label");
            this.Lvl_AD2_ValueField_Label.Name = "Lvl_AD2_ValueField_Label";
            // 
            // Lvl_AD2_Day3_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day3_CheckBox, "Lvl_AD2_Day3_CheckBox");
            this.Lvl_AD2_Day3_CheckBox.Name = "Lvl_AD2_Day3_CheckBox";
            this.Lvl_AD2_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_VF_Low_NumericUpDown
            // 
            this.Lvl_AD2_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD2_VF_Low_NumericUpDown, "Lvl_AD2_VF_Low_NumericUpDown");
            this.Lvl_AD2_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD2_VF_Low_NumericUpDown.Name = "Lvl_AD2_VF_Low_NumericUpDown";
            this.Lvl_AD2_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD2_Day2_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day2_CheckBox, "Lvl_AD2_Day2_CheckBox");
            this.Lvl_AD2_Day2_CheckBox.Name = "Lvl_AD2_Day2_CheckBox";
            this.Lvl_AD2_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_DiscountTo_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_DiscountTo_Label, "Lvl_AD2_DiscountTo_Label");
            this.Lvl_AD2_DiscountTo_Label.Name = "Lvl_AD2_DiscountTo_Label";
            // 
            // Lvl_AD2_Day1_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD2_Day1_CheckBox, "Lvl_AD2_Day1_CheckBox");
            this.Lvl_AD2_Day1_CheckBox.Name = "Lvl_AD2_Day1_CheckBox";
            this.Lvl_AD2_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD2_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD2_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD2_Data_NumericUpDown
            // 
            this.Lvl_AD2_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_AD2_Data_NumericUpDown, "Lvl_AD2_Data_NumericUpDown");
            this.Lvl_AD2_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD2_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Lvl_AD2_Data_NumericUpDown.Name = "Lvl_AD2_Data_NumericUpDown";
            this.Lvl_AD2_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_AD2_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD2_Mark0_Label
            // 
            resources.ApplyResources(this.Lvl_AD2_Mark0_Label, "Lvl_AD2_Mark0_Label");
            this.Lvl_AD2_Mark0_Label.Name = "Lvl_AD2_Mark0_Label";
            // 
            // Lvl_AD3_Sort_Panel
            // 
            this.Lvl_AD3_Sort_Panel.Controls.Add(this.Lvl_AD3_Button);
            this.Lvl_AD3_Sort_Panel.Controls.Add(this.Lvl_AD3_Sort_Label);
            this.Lvl_AD3_Sort_Panel.Controls.Add(this.Lvl_AD3_Sort_ComboBox);
            resources.ApplyResources(this.Lvl_AD3_Sort_Panel, "Lvl_AD3_Sort_Panel");
            this.Lvl_AD3_Sort_Panel.Name = "Lvl_AD3_Sort_Panel";
            // 
            // Lvl_AD3_Button
            // 
            this.Lvl_AD3_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_AD3_Button, "Lvl_AD3_Button");
            this.Lvl_AD3_Button.Name = "Lvl_AD3_Button";
            this.Lvl_AD3_Button.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Button.Click += new System.EventHandler(this.Lvl_AD3_Button_Click);
            // 
            // Lvl_AD3_Sort_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_Sort_Label, "Lvl_AD3_Sort_Label");
            this.Lvl_AD3_Sort_Label.Name = "Lvl_AD3_Sort_Label";
            // 
            // Lvl_AD3_Sort_ComboBox
            // 
            this.Lvl_AD3_Sort_ComboBox.DataSource = this.pLULvlDASortBindingSource3;
            this.Lvl_AD3_Sort_ComboBox.DisplayMember = "Display";
            this.Lvl_AD3_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_AD3_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_AD3_Sort_ComboBox, "Lvl_AD3_Sort_ComboBox");
            this.Lvl_AD3_Sort_ComboBox.Name = "Lvl_AD3_Sort_ComboBox";
            this.Lvl_AD3_Sort_ComboBox.ValueMember = "Value";
            this.Lvl_AD3_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_ADx_Sort_ComboBox_SelectedIndexChanged);
            // 
            // pLULvlDASortBindingSource3
            // 
            this.pLULvlDASortBindingSource3.DataMember = "PLU_DA_Sort";
            this.pLULvlDASortBindingSource3.DataSource = this.uiDataSet;
            // 
            // Lvl_AD3_Data_Panel
            // 
            this.Lvl_AD3_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day_NumericUpDown);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_L1_Label);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Data_1_RadioButton);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Data_0_RadioButton);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_L0_Label);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day0_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day6_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day5_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day4_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_VF_High_NumericUpDown);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_EnableDays_Label);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_ValueField_Label);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day3_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_VF_Low_NumericUpDown);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day2_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_DiscountTo_Label);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Day1_CheckBox);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Data_NumericUpDown);
            this.Lvl_AD3_Data_Panel.Controls.Add(this.Lvl_AD3_Mark0_Label);
            resources.ApplyResources(this.Lvl_AD3_Data_Panel, "Lvl_AD3_Data_Panel");
            this.Lvl_AD3_Data_Panel.Name = "Lvl_AD3_Data_Panel";
            // 
            // Lvl_AD3_Day_NumericUpDown
            // 
            resources.ApplyResources(this.Lvl_AD3_Day_NumericUpDown, "Lvl_AD3_Day_NumericUpDown");
            this.Lvl_AD3_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Lvl_AD3_Day_NumericUpDown.Name = "Lvl_AD3_Day_NumericUpDown";
            // 
            // Lvl_AD3_L1_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_L1_Label, "Lvl_AD3_L1_Label");
            this.Lvl_AD3_L1_Label.Name = "Lvl_AD3_L1_Label";
            // 
            // Lvl_AD3_Data_1_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD3_Data_1_RadioButton, "Lvl_AD3_Data_1_RadioButton");
            this.Lvl_AD3_Data_1_RadioButton.Name = "Lvl_AD3_Data_1_RadioButton";
            this.Lvl_AD3_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD3_Data_0_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD3_Data_0_RadioButton, "Lvl_AD3_Data_0_RadioButton");
            this.Lvl_AD3_Data_0_RadioButton.Checked = true;
            this.Lvl_AD3_Data_0_RadioButton.Name = "Lvl_AD3_Data_0_RadioButton";
            this.Lvl_AD3_Data_0_RadioButton.TabStop = true;
            this.Lvl_AD3_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD3_L0_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_L0_Label, "Lvl_AD3_L0_Label");
            this.Lvl_AD3_L0_Label.Name = "Lvl_AD3_L0_Label";
            // 
            // Lvl_AD3_Day0_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day0_CheckBox, "Lvl_AD3_Day0_CheckBox");
            this.Lvl_AD3_Day0_CheckBox.Name = "Lvl_AD3_Day0_CheckBox";
            this.Lvl_AD3_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_Day6_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day6_CheckBox, "Lvl_AD3_Day6_CheckBox");
            this.Lvl_AD3_Day6_CheckBox.Name = "Lvl_AD3_Day6_CheckBox";
            this.Lvl_AD3_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_Day5_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day5_CheckBox, "Lvl_AD3_Day5_CheckBox");
            this.Lvl_AD3_Day5_CheckBox.Name = "Lvl_AD3_Day5_CheckBox";
            this.Lvl_AD3_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_Day4_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day4_CheckBox, "Lvl_AD3_Day4_CheckBox");
            this.Lvl_AD3_Day4_CheckBox.Name = "Lvl_AD3_Day4_CheckBox";
            this.Lvl_AD3_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_VF_High_NumericUpDown
            // 
            this.Lvl_AD3_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD3_VF_High_NumericUpDown, "Lvl_AD3_VF_High_NumericUpDown");
            this.Lvl_AD3_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD3_VF_High_NumericUpDown.Name = "Lvl_AD3_VF_High_NumericUpDown";
            this.Lvl_AD3_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD3_EnableDays_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_EnableDays_Label, "Lvl_AD3_EnableDays_Label");
            this.Lvl_AD3_EnableDays_Label.Name = "Lvl_AD3_EnableDays_Label";
            // 
            // Lvl_AD3_ValueField_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_ValueField_Label, "Lvl_AD3_ValueField_Label");
            this.Lvl_AD3_ValueField_Label.Name = "Lvl_AD3_ValueField_Label";
            // 
            // Lvl_AD3_Day3_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day3_CheckBox, "Lvl_AD3_Day3_CheckBox");
            this.Lvl_AD3_Day3_CheckBox.Name = "Lvl_AD3_Day3_CheckBox";
            this.Lvl_AD3_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_VF_Low_NumericUpDown
            // 
            this.Lvl_AD3_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD3_VF_Low_NumericUpDown, "Lvl_AD3_VF_Low_NumericUpDown");
            this.Lvl_AD3_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD3_VF_Low_NumericUpDown.Name = "Lvl_AD3_VF_Low_NumericUpDown";
            this.Lvl_AD3_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD3_Day2_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day2_CheckBox, "Lvl_AD3_Day2_CheckBox");
            this.Lvl_AD3_Day2_CheckBox.Name = "Lvl_AD3_Day2_CheckBox";
            this.Lvl_AD3_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_DiscountTo_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_DiscountTo_Label, "Lvl_AD3_DiscountTo_Label");
            this.Lvl_AD3_DiscountTo_Label.Name = "Lvl_AD3_DiscountTo_Label";
            // 
            // Lvl_AD3_Day1_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD3_Day1_CheckBox, "Lvl_AD3_Day1_CheckBox");
            this.Lvl_AD3_Day1_CheckBox.Name = "Lvl_AD3_Day1_CheckBox";
            this.Lvl_AD3_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD3_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD3_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD3_Data_NumericUpDown
            // 
            this.Lvl_AD3_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_AD3_Data_NumericUpDown, "Lvl_AD3_Data_NumericUpDown");
            this.Lvl_AD3_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD3_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Lvl_AD3_Data_NumericUpDown.Name = "Lvl_AD3_Data_NumericUpDown";
            this.Lvl_AD3_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_AD3_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD3_Mark0_Label
            // 
            resources.ApplyResources(this.Lvl_AD3_Mark0_Label, "Lvl_AD3_Mark0_Label");
            this.Lvl_AD3_Mark0_Label.Name = "Lvl_AD3_Mark0_Label";
            // 
            // Lvl_AD4_Sort_Panel
            // 
            this.Lvl_AD4_Sort_Panel.Controls.Add(this.Lvl_AD4_Button);
            this.Lvl_AD4_Sort_Panel.Controls.Add(this.Lvl_AD4_Sort_Label);
            this.Lvl_AD4_Sort_Panel.Controls.Add(this.Lvl_AD4_Sort_ComboBox);
            resources.ApplyResources(this.Lvl_AD4_Sort_Panel, "Lvl_AD4_Sort_Panel");
            this.Lvl_AD4_Sort_Panel.Name = "Lvl_AD4_Sort_Panel";
            // 
            // Lvl_AD4_Button
            // 
            this.Lvl_AD4_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_AD4_Button, "Lvl_AD4_Button");
            this.Lvl_AD4_Button.Name = "Lvl_AD4_Button";
            this.Lvl_AD4_Button.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Button.Click += new System.EventHandler(this.Lvl_AD4_Button_Click);
            // 
            // Lvl_AD4_Sort_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_Sort_Label, "Lvl_AD4_Sort_Label");
            this.Lvl_AD4_Sort_Label.Name = "Lvl_AD4_Sort_Label";
            // 
            // Lvl_AD4_Sort_ComboBox
            // 
            this.Lvl_AD4_Sort_ComboBox.DataSource = this.pLULvlDASortBindingSource4;
            this.Lvl_AD4_Sort_ComboBox.DisplayMember = "Display";
            this.Lvl_AD4_Sort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Lvl_AD4_Sort_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Lvl_AD4_Sort_ComboBox, "Lvl_AD4_Sort_ComboBox");
            this.Lvl_AD4_Sort_ComboBox.Name = "Lvl_AD4_Sort_ComboBox";
            this.Lvl_AD4_Sort_ComboBox.ValueMember = "Value";
            this.Lvl_AD4_Sort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Lvl_ADx_Sort_ComboBox_SelectedIndexChanged);
            // 
            // pLULvlDASortBindingSource4
            // 
            this.pLULvlDASortBindingSource4.DataMember = "PLU_DA_Sort";
            this.pLULvlDASortBindingSource4.DataSource = this.uiDataSet;
            // 
            // Lvl_AD4_Data_Panel
            // 
            this.Lvl_AD4_Data_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day_NumericUpDown);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_L1_Label);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Data_1_RadioButton);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Data_0_RadioButton);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day0_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_L0_Label);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day6_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day5_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day4_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_VF_High_NumericUpDown);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_EnableDays_Label);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_ValueField_Label);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day3_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_VF_Low_NumericUpDown);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day2_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_DiscountTo_Label);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Day1_CheckBox);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Data_NumericUpDown);
            this.Lvl_AD4_Data_Panel.Controls.Add(this.Lvl_AD4_Mark0_Label);
            resources.ApplyResources(this.Lvl_AD4_Data_Panel, "Lvl_AD4_Data_Panel");
            this.Lvl_AD4_Data_Panel.Name = "Lvl_AD4_Data_Panel";
            // 
            // Lvl_AD4_Day_NumericUpDown
            // 
            resources.ApplyResources(this.Lvl_AD4_Day_NumericUpDown, "Lvl_AD4_Day_NumericUpDown");
            this.Lvl_AD4_Day_NumericUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Lvl_AD4_Day_NumericUpDown.Name = "Lvl_AD4_Day_NumericUpDown";
            // 
            // Lvl_AD4_L1_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_L1_Label, "Lvl_AD4_L1_Label");
            this.Lvl_AD4_L1_Label.Name = "Lvl_AD4_L1_Label";
            // 
            // Lvl_AD4_Data_1_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD4_Data_1_RadioButton, "Lvl_AD4_Data_1_RadioButton");
            this.Lvl_AD4_Data_1_RadioButton.Name = "Lvl_AD4_Data_1_RadioButton";
            this.Lvl_AD4_Data_1_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Data_1_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD4_Data_0_RadioButton
            // 
            resources.ApplyResources(this.Lvl_AD4_Data_0_RadioButton, "Lvl_AD4_Data_0_RadioButton");
            this.Lvl_AD4_Data_0_RadioButton.Checked = true;
            this.Lvl_AD4_Data_0_RadioButton.Name = "Lvl_AD4_Data_0_RadioButton";
            this.Lvl_AD4_Data_0_RadioButton.TabStop = true;
            this.Lvl_AD4_Data_0_RadioButton.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Data_0_RadioButton.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD4_Day0_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day0_CheckBox, "Lvl_AD4_Day0_CheckBox");
            this.Lvl_AD4_Day0_CheckBox.Name = "Lvl_AD4_Day0_CheckBox";
            this.Lvl_AD4_Day0_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day0_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_L0_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_L0_Label, "Lvl_AD4_L0_Label");
            this.Lvl_AD4_L0_Label.Name = "Lvl_AD4_L0_Label";
            // 
            // Lvl_AD4_Day6_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day6_CheckBox, "Lvl_AD4_Day6_CheckBox");
            this.Lvl_AD4_Day6_CheckBox.Name = "Lvl_AD4_Day6_CheckBox";
            this.Lvl_AD4_Day6_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day6_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_Day5_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day5_CheckBox, "Lvl_AD4_Day5_CheckBox");
            this.Lvl_AD4_Day5_CheckBox.Name = "Lvl_AD4_Day5_CheckBox";
            this.Lvl_AD4_Day5_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day5_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_Day4_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day4_CheckBox, "Lvl_AD4_Day4_CheckBox");
            this.Lvl_AD4_Day4_CheckBox.Name = "Lvl_AD4_Day4_CheckBox";
            this.Lvl_AD4_Day4_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day4_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_VF_High_NumericUpDown
            // 
            this.Lvl_AD4_VF_High_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD4_VF_High_NumericUpDown, "Lvl_AD4_VF_High_NumericUpDown");
            this.Lvl_AD4_VF_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD4_VF_High_NumericUpDown.Name = "Lvl_AD4_VF_High_NumericUpDown";
            this.Lvl_AD4_VF_High_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD4_EnableDays_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_EnableDays_Label, "Lvl_AD4_EnableDays_Label");
            this.Lvl_AD4_EnableDays_Label.Name = "Lvl_AD4_EnableDays_Label";
            // 
            // Lvl_AD4_ValueField_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_ValueField_Label, "Lvl_AD4_ValueField_Label");
            this.Lvl_AD4_ValueField_Label.Name = "Lvl_AD4_ValueField_Label";
            // 
            // Lvl_AD4_Day3_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day3_CheckBox, "Lvl_AD4_Day3_CheckBox");
            this.Lvl_AD4_Day3_CheckBox.Name = "Lvl_AD4_Day3_CheckBox";
            this.Lvl_AD4_Day3_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day3_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_VF_Low_NumericUpDown
            // 
            this.Lvl_AD4_VF_Low_NumericUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.Lvl_AD4_VF_Low_NumericUpDown, "Lvl_AD4_VF_Low_NumericUpDown");
            this.Lvl_AD4_VF_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD4_VF_Low_NumericUpDown.Name = "Lvl_AD4_VF_Low_NumericUpDown";
            this.Lvl_AD4_VF_Low_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_TextBox_NeedChange);
            // 
            // Lvl_AD4_Day2_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day2_CheckBox, "Lvl_AD4_Day2_CheckBox");
            this.Lvl_AD4_Day2_CheckBox.Name = "Lvl_AD4_Day2_CheckBox";
            this.Lvl_AD4_Day2_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day2_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_DiscountTo_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_DiscountTo_Label, "Lvl_AD4_DiscountTo_Label");
            this.Lvl_AD4_DiscountTo_Label.Name = "Lvl_AD4_DiscountTo_Label";
            // 
            // Lvl_AD4_Day1_CheckBox
            // 
            resources.ApplyResources(this.Lvl_AD4_Day1_CheckBox, "Lvl_AD4_Day1_CheckBox");
            this.Lvl_AD4_Day1_CheckBox.Name = "Lvl_AD4_Day1_CheckBox";
            this.Lvl_AD4_Day1_CheckBox.UseVisualStyleBackColor = true;
            this.Lvl_AD4_Day1_CheckBox.CheckedChanged += new System.EventHandler(this.Lvl_AD4_Day_CheckBox_CheckedChanged);
            // 
            // Lvl_AD4_Data_NumericUpDown
            // 
            this.Lvl_AD4_Data_NumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Lvl_AD4_Data_NumericUpDown, "Lvl_AD4_Data_NumericUpDown");
            this.Lvl_AD4_Data_NumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Lvl_AD4_Data_NumericUpDown.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Lvl_AD4_Data_NumericUpDown.Name = "Lvl_AD4_Data_NumericUpDown";
            this.Lvl_AD4_Data_NumericUpDown.ValueChanged += new System.EventHandler(this.Lvl_AD4_Data_x_RadioButton_CheckedChanged);
            // 
            // Lvl_AD4_Mark0_Label
            // 
            resources.ApplyResources(this.Lvl_AD4_Mark0_Label, "Lvl_AD4_Mark0_Label");
            this.Lvl_AD4_Mark0_Label.Name = "Lvl_AD4_Mark0_Label";
            // 
            // Lvl_MD_Sort_Panel
            // 
            this.Lvl_MD_Sort_Panel.Controls.Add(this.Lvl_MD_Button);
            this.Lvl_MD_Sort_Panel.Controls.Add(this.Lvl_MD_Label);
            resources.ApplyResources(this.Lvl_MD_Sort_Panel, "Lvl_MD_Sort_Panel");
            this.Lvl_MD_Sort_Panel.Name = "Lvl_MD_Sort_Panel";
            // 
            // Lvl_MD_Button
            // 
            this.Lvl_MD_Button.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            resources.ApplyResources(this.Lvl_MD_Button, "Lvl_MD_Button");
            this.Lvl_MD_Button.Name = "Lvl_MD_Button";
            this.Lvl_MD_Button.UseVisualStyleBackColor = true;
            this.Lvl_MD_Button.Click += new System.EventHandler(this.Lvl_MD_Button_Click);
            // 
            // Lvl_MD_Label
            // 
            resources.ApplyResources(this.Lvl_MD_Label, "Lvl_MD_Label");
            this.Lvl_MD_Label.Name = "Lvl_MD_Label";
            // 
            // pLUBindingNavigator
            // 
            this.pLUBindingNavigator.AddNewItem = null;
            this.pLUBindingNavigator.BindingSource = this.pLUBindingSource;
            this.pLUBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pLUBindingNavigator.DeleteItem = null;
            this.pLUBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.cloneToolStripButton,
            this.toolStripSeparator1,
            this.classFilter_ToolStripComboBox,
            this.bindingNavigatorID,
            this.gotoType_ToolStripDropDownButton,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.FilterAdd_ToolStripButton,
            this.validToolStripButton,
            this.P0_TMSFile_toolStripButton,
            this.P0_Ethernet_toolStripButton});
            resources.ApplyResources(this.pLUBindingNavigator, "pLUBindingNavigator");
            this.pLUBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pLUBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pLUBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pLUBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pLUBindingNavigator.Name = "pLUBindingNavigator";
            this.pLUBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveNextItem;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorMoveLastItem;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // cloneToolStripButton
            // 
            resources.ApplyResources(this.cloneToolStripButton, "cloneToolStripButton");
            this.cloneToolStripButton.Name = "cloneToolStripButton";
            this.cloneToolStripButton.Click += new System.EventHandler(this.cloneToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // classFilter_ToolStripComboBox
            // 
            this.classFilter_ToolStripComboBox.DropDownWidth = 300;
            resources.ApplyResources(this.classFilter_ToolStripComboBox, "classFilter_ToolStripComboBox");
            this.classFilter_ToolStripComboBox.Name = "classFilter_ToolStripComboBox";
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
            this.bindingNavigatorID.Tag = "";
            this.bindingNavigatorID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorID_KeyDown);
            // 
            // gotoType_ToolStripDropDownButton
            // 
            this.gotoType_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.gotoType_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberToolStripMenuItem,
            this.itemCodeToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.nameToolStripMenuItem});
            resources.ApplyResources(this.gotoType_ToolStripDropDownButton, "gotoType_ToolStripDropDownButton");
            this.gotoType_ToolStripDropDownButton.Name = "gotoType_ToolStripDropDownButton";
            // 
            // numberToolStripMenuItem
            // 
            this.numberToolStripMenuItem.Checked = true;
            this.numberToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.numberToolStripMenuItem.Name = "numberToolStripMenuItem";
            resources.ApplyResources(this.numberToolStripMenuItem, "numberToolStripMenuItem");
            this.numberToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // itemCodeToolStripMenuItem
            // 
            this.itemCodeToolStripMenuItem.Name = "itemCodeToolStripMenuItem";
            resources.ApplyResources(this.itemCodeToolStripMenuItem, "itemCodeToolStripMenuItem");
            this.itemCodeToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            resources.ApplyResources(this.indexToolStripMenuItem, "indexToolStripMenuItem");
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            resources.ApplyResources(this.nameToolStripMenuItem, "nameToolStripMenuItem");
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.numberToolStripMenuItem_Click);
            // 
            // bindingNavigatorGoto
            // 
            this.bindingNavigatorGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorGoto.Image = global::DORDANOR.Properties.Resources.bindingNavigatorGoto;
            resources.ApplyResources(this.bindingNavigatorGoto, "bindingNavigatorGoto");
            this.bindingNavigatorGoto.Name = "bindingNavigatorGoto";
            this.bindingNavigatorGoto.Click += new System.EventHandler(this.bindingNavigatorGoto_Click);
            // 
            // bindingNavigatorFilter
            // 
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorFilter.Image = global::DORDANOR.Properties.Resources.bindingNavigatorFilter;
            resources.ApplyResources(this.bindingNavigatorFilter, "bindingNavigatorFilter");
            this.bindingNavigatorFilter.Name = "bindingNavigatorFilter";
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            // 
            // FilterAdd_ToolStripButton
            // 
            this.FilterAdd_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.FilterAdd_ToolStripButton, "FilterAdd_ToolStripButton");
            this.FilterAdd_ToolStripButton.Name = "FilterAdd_ToolStripButton";
            this.FilterAdd_ToolStripButton.Click += new System.EventHandler(this.FilterAdd_ToolStripButton_Click);
            // 
            // validToolStripButton
            // 
            this.validToolStripButton.Checked = true;
            this.validToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
        }
    }
}
