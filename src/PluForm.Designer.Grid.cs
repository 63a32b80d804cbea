/*
 * Creates the PLU grid, its lookup-bound columns and binding sources, then calls four further
 * setup parts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;

namespace DORDANOR
{
    public partial class PluForm : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();

            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pLUDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tareTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.ClassID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLU_TaxTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.taxTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sspValue4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelID2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.labelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarT2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.BarF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bitmap = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bitmapBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Text1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.basicPage = new System.Windows.Forms.TabPage();
            this.Basic_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Basic_Unit_Panel = new System.Windows.Forms.Panel();
            this.unitIDLabel = new System.Windows.Forms.Label();
            this.unitIDComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_Class_Panel = new System.Windows.Forms.Panel();
            this.classIDLabel = new System.Windows.Forms.Label();
            this.classIDComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_Fix1_Panel = new System.Windows.Forms.Panel();
            this.Debug_Label = new System.Windows.Forms.Label();
            this.tareNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pLUIDLabel = new System.Windows.Forms.Label();
            this.FlagValue_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pLUIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.valid_checkBox = new System.Windows.Forms.CheckBox();
            this.Flag_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.imEx_Label = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.Basic_Measure_Panel = new System.Windows.Forms.Panel();
            this.Measure_CheckBox = new System.Windows.Forms.CheckBox();
            this.Measure_Pos_TextBox = new System.Windows.Forms.TextBox();
            this.Basic_Fix3_Panel = new System.Windows.Forms.Panel();
            this.priceLabel1 = new System.Windows.Forms.Label();
            this.priceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_Tare_Panel = new System.Windows.Forms.Panel();
            this.Tare_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tareLabel1 = new System.Windows.Forms.Label();
            this.Basic_TarePencent_Panel = new System.Windows.Forms.Panel();
            this.TarePencent_Pos_Label = new System.Windows.Forms.Label();
            this.TarePencent_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TarePencent_CheckBox = new System.Windows.Forms.CheckBox();
            this.Basic_FixedWeight_Panel = new System.Windows.Forms.Panel();
            this.FixedWeight_Pos_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.Basic_ItemCode_Panel = new System.Windows.Forms.Panel();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.remarkNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_ALPHA_Panel = new System.Windows.Forms.Panel();
            this.alpha_label = new System.Windows.Forms.Label();
            this.Alpha_TextBox = new System.Windows.Forms.TextBox();
            this.Basic_TaxRate_Panel = new System.Windows.Forms.Panel();
            this.taxLabel = new System.Windows.Forms.Label();
            this.taxTextBox = new System.Windows.Forms.TextBox();
            this.Basic_SSP1_Panel = new System.Windows.Forms.Panel();
            this.sspValue1Label = new System.Windows.Forms.Label();
            this.sspComboBox1 = new System.Windows.Forms.ComboBox();
            this.sspValue1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_SType_Panel = new System.Windows.Forms.Panel();
            this.SType_Label = new System.Windows.Forms.Label();
            this.SType_ComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_TaxType_Panel = new System.Windows.Forms.Panel();
            this.taxTypeLabel = new System.Windows.Forms.Label();
            this.taxTypeComboBox = new System.Windows.Forms.ComboBox();
            this.Basic_SSP4_Panel = new System.Windows.Forms.Panel();
            this.sspValue4Label = new System.Windows.Forms.Label();
            this.sspValue4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sspComboBox4 = new System.Windows.Forms.ComboBox();
            this.Basic_SSP3_Panel = new System.Windows.Forms.Panel();
            this.sspValue3Label = new System.Windows.Forms.Label();
            this.sspComboBox3 = new System.Windows.Forms.ComboBox();
            this.sspValue3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_SSP2_Panel = new System.Windows.Forms.Panel();
            this.sspComboBox2 = new System.Windows.Forms.ComboBox();
            this.sspValue2Label = new System.Windows.Forms.Label();
            this.sspValue2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TE2_label = new System.Windows.Forms.Label();
            this.Basic_Index_Panel = new System.Windows.Forms.Panel();
            this.indexLabel = new System.Windows.Forms.Label();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.Basic_SaveAsWeight_Panel = new System.Windows.Forms.Panel();
            this.SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.Basic_Cost_Panel = new System.Windows.Forms.Panel();
            this.costLabel1 = new System.Windows.Forms.Label();
            this.costNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Basic_IndexPlus_Panel = new System.Windows.Forms.Panel();
            this.indexPlusLabel = new System.Windows.Forms.Label();
            this.indexPlusTextBox = new System.Windows.Forms.TextBox();
            this.Basic_State_Panel = new System.Windows.Forms.Panel();
            this.State_Label = new System.Windows.Forms.Label();
            this.State_ComboBox = new System.Windows.Forms.ComboBox();
            this.labelPage = new System.Windows.Forms.TabPage();
            this.Print_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Print_Bill1_Panel = new System.Windows.Forms.Panel();
            this.labelID1ComboBox = new System.Windows.Forms.ComboBox();
            this.barT1ComboBox = new System.Windows.Forms.ComboBox();
            this.barF1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID1Label = new System.Windows.Forms.Label();
            this.barF1Label1 = new System.Windows.Forms.Label();
            this.barT1Label1 = new System.Windows.Forms.Label();
            this.Print_Bill2_Panel = new System.Windows.Forms.Panel();
            this.labelID2ComboBox = new System.Windows.Forms.ComboBox();
            this.barF2Label1 = new System.Windows.Forms.Label();
            this.barT2Label1 = new System.Windows.Forms.Label();
            this.barT2ComboBox = new System.Windows.Forms.ComboBox();
            this.barF2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelID2Label = new System.Windows.Forms.Label();
            this.Print_Bitmap_Panel = new System.Windows.Forms.Panel();
            this.Bitmap_ComboBox = new System.Windows.Forms.ComboBox();
            this.bitmapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bitmapLabel = new System.Windows.Forms.Label();
            this.textPage = new System.Windows.Forms.TabPage();
            this.Text_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Text_1_Panel = new System.Windows.Forms.Panel();
            this.text1TextBox = new System.Windows.Forms.TextBox();
            this.text1Label = new System.Windows.Forms.Label();
            this.Text_2_Panel = new System.Windows.Forms.Panel();
            this.text2TextBox = new System.Windows.Forms.TextBox();
            this.text2Label = new System.Windows.Forms.Label();
            this.Text_3_Panel = new System.Windows.Forms.Panel();
            this.text3TextBox = new System.Windows.Forms.TextBox();
            this.text3Label = new System.Windows.Forms.Label();
            this.Text_4_Panel = new System.Windows.Forms.Panel();
            this.text4TextBox = new System.Windows.Forms.TextBox();
            this.text4Label = new System.Windows.Forms.Label();
            this.Text_5_Panel = new System.Windows.Forms.Panel();
            this.text5TextBox = new System.Windows.Forms.TextBox();
            this.text5Label = new System.Windows.Forms.Label();
            this.Text_6_Panel = new System.Windows.Forms.Panel();
            this.text6TextBox = new System.Windows.Forms.TextBox();
            this.text6Label = new System.Windows.Forms.Label();
            this.Text_7_Panel = new System.Windows.Forms.Panel();
            this.text7_Pos_TextBox = new System.Windows.Forms.TextBox();
            this.text7TextBox = new System.Windows.Forms.TextBox();
            this.text7Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timePage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Time_TimeSD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_SDLabel = new System.Windows.Forms.Label();
            this.pS_SDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeST_1_Panel = new System.Windows.Forms.Panel();
            this.pS_STLabel = new System.Windows.Forms.Label();
            this.pS_STComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimePD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_PDLabel = new System.Windows.Forms.Label();
            this.pS_PDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimePT_1_Panel = new System.Windows.Forms.Panel();
            this.pS_PTLabel = new System.Windows.Forms.Label();
            this.pS_PTComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSTimeBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeUD_1_Panel = new System.Windows.Forms.Panel();
            this.pS_UDLabel = new System.Windows.Forms.Label();
            this.pS_UDComboBox = new System.Windows.Forms.ComboBox();
            this.pLUPSDateBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.Time_TimeSD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_SDLabel = new System.Windows.Forms.Label();
            this.pC_SDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimeST_2_Panel = new System.Windows.Forms.Panel();
            this.pC_STLabel = new System.Windows.Forms.Label();
            this.pC_ST_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimePD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_PDLabel = new System.Windows.Forms.Label();
            this.pC_PDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimePT_2_Panel = new System.Windows.Forms.Panel();
            this.pC_PTLabel = new System.Windows.Forms.Label();
            this.pC_PT_HNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Time_TimeUD_2_Panel = new System.Windows.Forms.Panel();
            this.pC_UDLabel = new System.Windows.Forms.Label();
            this.pC_UDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.discountPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TE_label = new System.Windows.Forms.Label();
            this.MD_Data_Panel = new System.Windows.Forms.Panel();
            this.dF_DNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dF_ULabel = new System.Windows.Forms.Label();
            this.dF_UNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dF_UComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDFUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dF_DComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDFDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dF_DLabel = new System.Windows.Forms.Label();
            this.AD1_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD1_Sort_Label = new System.Windows.Forms.Label();
            this.AD1_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.AD1_Data_Panel = new System.Windows.Forms.Panel();
            this.AD1_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_L1_Label = new System.Windows.Forms.Label();
            this.AD1_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD1_L0_Label = new System.Windows.Forms.Label();
            this.AD1_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD1_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD1_ValueField_Label = new System.Windows.Forms.Label();
            this.AD1_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD1_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD1_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD1_Mark0_Label = new System.Windows.Forms.Label();
            this.AD2_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD2_Sort_Label = new System.Windows.Forms.Label();
            this.AD2_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.AD2_Data_Panel = new System.Windows.Forms.Panel();
            this.AD2_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_L1_Label = new System.Windows.Forms.Label();
            this.AD2_L0_Label = new System.Windows.Forms.Label();
            this.AD2_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD2_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD2_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD2_ValueField_Label = new System.Windows.Forms.Label();
            this.AD2_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD2_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD2_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_Mark0_Label = new System.Windows.Forms.Label();
            this.AD3_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD3_Sort_Label = new System.Windows.Forms.Label();
            this.AD3_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.AD3_Data_Panel = new System.Windows.Forms.Panel();
            this.AD3_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_L1_Label = new System.Windows.Forms.Label();
            this.AD3_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD3_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD3_L0_Label = new System.Windows.Forms.Label();
            this.AD3_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD3_ValueField_Label = new System.Windows.Forms.Label();
            this.AD3_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD3_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD3_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD3_Mark0_Label = new System.Windows.Forms.Label();
            this.AD4_Sort_Panel = new System.Windows.Forms.Panel();
            this.AD4_Sort_Label = new System.Windows.Forms.Label();
            this.AD4_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLUDASortBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.AD4_Data_Panel = new System.Windows.Forms.Panel();
            this.AD4_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_L1_Label = new System.Windows.Forms.Label();
            this.AD4_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD4_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.AD4_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_L0_Label = new System.Windows.Forms.Label();
            this.AD4_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_EnableDays_Label = new System.Windows.Forms.Label();
            this.AD4_ValueField_Label = new System.Windows.Forms.Label();
            this.AD4_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_DiscountTo_Label = new System.Windows.Forms.Label();
            this.AD4_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.AD4_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD4_Mark0_Label = new System.Windows.Forms.Label();
            this.MD_Sort_Panel = new System.Windows.Forms.Panel();
            this.MD_Label = new System.Windows.Forms.Label();
            this.posPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.POS_Picture_Panel = new System.Windows.Forms.Panel();
            this.Picture_PictureBox = new System.Windows.Forms.PictureBox();
            this.Picture_TextBox = new System.Windows.Forms.TextBox();
            this.picture_Label = new System.Windows.Forms.Label();
            this.POS_AI_Panel = new System.Windows.Forms.Panel();
            this.aiBrowseButton = new System.Windows.Forms.Button();
            this.AI_TextBox = new System.Windows.Forms.TextBox();
            this.AI_Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.AI_Info_Label = new System.Windows.Forms.Label();
            this.POS_AI2_Panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvlPage = new System.Windows.Forms.TabPage();
            this.Lvl_TextBox = new System.Windows.Forms.TextBox();
            this.Lvl_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Lvl_Price_Panel = new System.Windows.Forms.Panel();
            this.Lvl_Price_Button = new System.Windows.Forms.Button();
            this.Lvl_Price_Label = new System.Windows.Forms.Label();
            this.Lvl_Price_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_TE_label = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.Lvl_8_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_7_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_6_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_5_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_4_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_3_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_2_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.level_Label = new System.Windows.Forms.Label();
            this.Lvl_MD_Data_Panel = new System.Windows.Forms.Panel();
            this.Lvl_dF_DNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_dF_ULabel = new System.Windows.Forms.Label();
            this.Lvl_dF_UNNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_dF_UComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDFUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_dF_DComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDFDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_dF_DLabel = new System.Windows.Forms.Label();
            this.Lvl_AD1_Sort_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD1_Button = new System.Windows.Forms.Button();
            this.Lvl_AD1_Sort_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDASortBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_AD1_Data_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD1_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD1_L1_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD1_L0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD1_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD1_EnableDays_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_ValueField_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD1_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_DiscountTo_Label = new System.Windows.Forms.Label();
            this.Lvl_AD1_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD1_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD1_Mark0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_Sort_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD2_Button = new System.Windows.Forms.Button();
            this.Lvl_AD2_Sort_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDASortBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_AD2_Data_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD2_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD2_L1_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_L0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD2_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD2_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD2_EnableDays_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_ValueField_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD2_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_DiscountTo_Label = new System.Windows.Forms.Label();
            this.Lvl_AD2_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD2_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD2_Mark0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Sort_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD3_Button = new System.Windows.Forms.Button();
            this.Lvl_AD3_Sort_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDASortBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_AD3_Data_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD3_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD3_L1_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD3_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD3_L0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD3_EnableDays_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_ValueField_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD3_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_DiscountTo_Label = new System.Windows.Forms.Label();
            this.Lvl_AD3_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD3_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD3_Mark0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Sort_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD4_Button = new System.Windows.Forms.Button();
            this.Lvl_AD4_Sort_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Sort_ComboBox = new System.Windows.Forms.ComboBox();
            this.pLULvlDASortBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.Lvl_AD4_Data_Panel = new System.Windows.Forms.Panel();
            this.Lvl_AD4_Day_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD4_L1_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Data_1_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD4_Data_0_RadioButton = new System.Windows.Forms.RadioButton();
            this.Lvl_AD4_Day0_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_L0_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Day6_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_Day5_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_Day4_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_VF_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD4_EnableDays_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_ValueField_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Day3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_VF_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD4_Day2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_DiscountTo_Label = new System.Windows.Forms.Label();
            this.Lvl_AD4_Day1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Lvl_AD4_Data_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Lvl_AD4_Mark0_Label = new System.Windows.Forms.Label();
            this.Lvl_MD_Sort_Panel = new System.Windows.Forms.Panel();
            this.Lvl_MD_Button = new System.Windows.Forms.Button();
            this.Lvl_MD_Label = new System.Windows.Forms.Label();
            this.pLUBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.cloneToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.classFilter_ToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.gotoType_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.numberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.FilterAdd_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.validToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_TMSFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_Ethernet_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.custom1TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom1TableAdapter();
            this.custom2TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom2TableAdapter();
            this.custom3TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom3TableAdapter();
            this.custom4TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom4TableAdapter();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer_savetick = new System.Windows.Forms.Timer(this.components);
            this.ssp4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ssp1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.classFilterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aifTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.AIFTableAdapter();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLU_TaxTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.basicPage.SuspendLayout();
            this.Basic_TableLayoutPanel.SuspendLayout();
            this.Basic_Unit_Panel.SuspendLayout();
            this.Basic_Class_Panel.SuspendLayout();
            this.Basic_Fix1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlagValue_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flag_NumericUpDown)).BeginInit();
            this.Basic_Measure_Panel.SuspendLayout();
            this.Basic_Fix3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).BeginInit();
            this.Basic_Tare_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tare_Pos_NumericUpDown)).BeginInit();
            this.Basic_TarePencent_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TarePencent_Pos_NumericUpDown)).BeginInit();
            this.Basic_FixedWeight_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedWeight_Pos_NumericUpDown)).BeginInit();
            this.Basic_ItemCode_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).BeginInit();
            this.Basic_ALPHA_Panel.SuspendLayout();
            this.Basic_TaxRate_Panel.SuspendLayout();
            this.Basic_SSP1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue1NumericUpDown)).BeginInit();
            this.Basic_SType_Panel.SuspendLayout();
            this.Basic_TaxType_Panel.SuspendLayout();
            this.Basic_SSP4_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue4NumericUpDown)).BeginInit();
            this.Basic_SSP3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue3NumericUpDown)).BeginInit();
            this.Basic_SSP2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue2NumericUpDown)).BeginInit();
            this.Basic_Index_Panel.SuspendLayout();
            this.Basic_SaveAsWeight_Panel.SuspendLayout();
            this.Basic_Cost_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costNumericUpDown)).BeginInit();
            this.Basic_IndexPlus_Panel.SuspendLayout();
            this.Basic_State_Panel.SuspendLayout();
            this.labelPage.SuspendLayout();
            this.Print_TableLayoutPanel.SuspendLayout();
            this.Print_Bill1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).BeginInit();
            this.Print_Bill2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).BeginInit();
            this.Print_Bitmap_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource)).BeginInit();
            this.textPage.SuspendLayout();
            this.Text_TableLayoutPanel.SuspendLayout();
            this.Text_1_Panel.SuspendLayout();
            this.Text_2_Panel.SuspendLayout();
            this.Text_3_Panel.SuspendLayout();
            this.Text_4_Panel.SuspendLayout();
            this.Text_5_Panel.SuspendLayout();
            this.Text_6_Panel.SuspendLayout();
            this.Text_7_Panel.SuspendLayout();
            this.timePage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.Time_TimeSD_1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource1)).BeginInit();
            this.Time_TimeST_1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource1)).BeginInit();
            this.Time_TimePD_1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource2)).BeginInit();
            this.Time_TimePT_1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource2)).BeginInit();
            this.Time_TimeUD_1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).BeginInit();
            this.Time_TimeSD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).BeginInit();
            this.Time_TimeST_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).BeginInit();
            this.Time_TimePD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).BeginInit();
            this.Time_TimePT_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).BeginInit();
            this.Time_TimeUD_2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).BeginInit();
            this.discountPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.MD_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFDBindingSource)).BeginInit();
            this.AD1_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource1)).BeginInit();
            this.AD1_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Data_NumericUpDown)).BeginInit();
            this.AD2_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource2)).BeginInit();
            this.AD2_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Data_NumericUpDown)).BeginInit();
            this.AD3_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource3)).BeginInit();
            this.AD3_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Data_NumericUpDown)).BeginInit();
            this.AD4_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource4)).BeginInit();
            this.AD4_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Data_NumericUpDown)).BeginInit();
            this.MD_Sort_Panel.SuspendLayout();
            this.posPage.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.POS_Picture_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_PictureBox)).BeginInit();
            this.POS_AI_Panel.SuspendLayout();
            this.lvlPage.SuspendLayout();
            this.Lvl_TableLayoutPanel.SuspendLayout();
            this.Lvl_Price_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_Price_NumericUpDown)).BeginInit();
            this.panel18.SuspendLayout();
            this.Lvl_MD_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_dF_DNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_dF_UNNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDFUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDFDBindingSource)).BeginInit();
            this.Lvl_AD1_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource1)).BeginInit();
            this.Lvl_AD1_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_Data_NumericUpDown)).BeginInit();
            this.Lvl_AD2_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource2)).BeginInit();
            this.Lvl_AD2_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_Data_NumericUpDown)).BeginInit();
            this.Lvl_AD3_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource3)).BeginInit();
            this.Lvl_AD3_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_Data_NumericUpDown)).BeginInit();
            this.Lvl_AD4_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource4)).BeginInit();
            this.Lvl_AD4_Data_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_Day_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_VF_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_VF_Low_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_Data_NumericUpDown)).BeginInit();
            this.Lvl_MD_Sort_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).BeginInit();
            this.pLUBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classFilterBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.pLUDataGridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            // 
            // pLUDataGridView
            // 
            this.pLUDataGridView.AllowUserToAddRows = false;
            this.pLUDataGridView.AutoGenerateColumns = false;
            this.pLUDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pLUDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pLUDataGridView, "pLUDataGridView");
            this.pLUDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pLUDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Valid,
            this.dataGridViewTextBoxColumn36,
            this.priceTextBoxColumn,
            this.costTextBoxColumn,
            this.tareTextBoxColumn,
            this.dataGridViewTextBoxColumn4,
            this.ClassID,
            this.Remark,
            this.Index,
            this.TaxTypeColumn,
            this.taxTextBoxColumn,
            this.sspValue1Column,
            this.sspValue2Column,
            this.sspValue3Column,
            this.sspValue4Column,
            this.LabelID1,
            this.BarT1,
            this.BarF1,
            this.LabelID2,
            this.BarT2,
            this.BarF2,
            this.Bitmap,
            this.Text1,
            this.Text2,
            this.Text3,
            this.Text4,
            this.Text5,
            this.Text6,
            this.Text7
            });
            this.pLUDataGridView.DataSource = this.pLUBindingSource;
            this.pLUDataGridView.Name = "pLUDataGridView";
            this.pLUDataGridView.RowTemplate.Height = 23;
            this.pLUDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pLUDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pLUDataGridView_CellValueChanged);
            this.pLUDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.pLUDataGridView_DataError);
            this.pLUDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pLUDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PLUID";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Valid
            // 
            this.Valid.DataPropertyName = "Valid";
            resources.ApplyResources(this.Valid, "Valid");
            this.Valid.Name = "Valid";
            this.Valid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // priceTextBoxColumn
            // 
            this.priceTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle80.NullValue = null;
            this.priceTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle80;
            resources.ApplyResources(this.priceTextBoxColumn, "priceTextBoxColumn");
            this.priceTextBoxColumn.Name = "priceTextBoxColumn";
            // 
            // costTextBoxColumn
            // 
            this.costTextBoxColumn.DataPropertyName = "Cost";
            resources.ApplyResources(this.costTextBoxColumn, "costTextBoxColumn");
            this.costTextBoxColumn.Name = "costTextBoxColumn";
            // 
            // tareTextBoxColumn
            // 
            this.tareTextBoxColumn.DataPropertyName = "Tare";
            resources.ApplyResources(this.tareTextBoxColumn, "tareTextBoxColumn");
            this.tareTextBoxColumn.Name = "tareTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "UnitID";
            this.dataGridViewTextBoxColumn4.DataSource = this.unitBindingSource;
            this.dataGridViewTextBoxColumn4.DisplayMember = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn4.ValueMember = "UnitID";
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "Unit";
            this.unitBindingSource.DataSource = this.dordaNorDataSet;
            this.unitBindingSource.Filter = "[Name] <> \'#NULL#\'";
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ClassID
            // 
            this.ClassID.DataPropertyName = "ClassID";
            this.ClassID.DataSource = this.classBindingSource;
            this.ClassID.DisplayMember = "Name";
            resources.ApplyResources(this.ClassID, "ClassID");
            this.ClassID.Name = "ClassID";
            this.ClassID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClassID.ValueMember = "ClassID";
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            resources.ApplyResources(this.Remark, "Remark");
            this.Remark.Name = "Remark";
            // 
            // Index
            // 
            this.Index.DataPropertyName = "Index";
            resources.ApplyResources(this.Index, "Index");
            this.Index.Name = "Index";
            // 
            // TaxTypeColumn
            // 
            this.TaxTypeColumn.DataPropertyName = "TaxType";
            this.TaxTypeColumn.DataSource = this.pLU_TaxTypeBindingSource;
            this.TaxTypeColumn.DisplayMember = "Display";
            resources.ApplyResources(this.TaxTypeColumn, "TaxTypeColumn");
            this.TaxTypeColumn.Name = "TaxTypeColumn";
            this.TaxTypeColumn.ValueMember = "Value";
            // 
            // pLU_TaxTypeBindingSource
            // 
            this.pLU_TaxTypeBindingSource.DataMember = "PLU_TaxType";
            this.pLU_TaxTypeBindingSource.DataSource = this.uiDataSet;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // taxTextBoxColumn
            // 
            this.taxTextBoxColumn.DataPropertyName = "Tax";
            resources.ApplyResources(this.taxTextBoxColumn, "taxTextBoxColumn");
            this.taxTextBoxColumn.Name = "taxTextBoxColumn";
            // 
            // sspValue1Column
            // 
            this.sspValue1Column.DataPropertyName = "SspValue1";
            resources.ApplyResources(this.sspValue1Column, "sspValue1Column");
            this.sspValue1Column.Name = "sspValue1Column";
            // 
            // sspValue2Column
            // 
            this.sspValue2Column.DataPropertyName = "SspValue2";
            resources.ApplyResources(this.sspValue2Column, "sspValue2Column");
            this.sspValue2Column.Name = "sspValue2Column";
            // 
            // sspValue3Column
            // 
            this.sspValue3Column.DataPropertyName = "SspValue3";
            resources.ApplyResources(this.sspValue3Column, "sspValue3Column");
            this.sspValue3Column.Name = "sspValue3Column";
            // 
            // sspValue4Column
            // 
            this.sspValue4Column.DataPropertyName = "SspValue4";
            resources.ApplyResources(this.sspValue4Column, "sspValue4Column");
            this.sspValue4Column.Name = "sspValue4Column";
            // 
            // LabelID1
            // 
            this.LabelID1.DataPropertyName = "LabelID1";
            this.LabelID1.DataSource = this.labelBindingSource1;
            this.LabelID1.DisplayMember = "Name";
            resources.ApplyResources(this.LabelID1, "LabelID1");
            this.LabelID1.Name = "LabelID1";
            this.LabelID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelID1.ValueMember = "LabelID";
            // 
            // labelBindingSource1
            // 
            this.labelBindingSource1.DataMember = "Label";
            this.labelBindingSource1.DataSource = this.dordaNorDataSet;
            this.labelBindingSource1.Filter = "LabelID >=0 AND LabelID <= 99";
            // 
            // BarT1
            // 
            this.BarT1.DataPropertyName = "BarT1";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
