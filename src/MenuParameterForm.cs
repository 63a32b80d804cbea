/*
 * Shows an advanced-settings dialog. Load copies the application settings into the controls, and
 * OK writes them back. Load fills captions through Program.GetLang and reads each
 * Properties.Settings.Default value, the PLU import keep flags from RDS and the custom-field rows
 * from Custom.xml. It then calls the dependency handlers directly so that Enabled and Visible
 * states match what was loaded. The PLU function boxes decide which keep boxes on the import page
 * are shown and ticked, a sync that KeepCheckStarted holds back until loading is done. OK saves
 * once, skipping the font, payment and enable groups for a Guest right, then asks the main form,
 * if any, to refresh. Cancel has no handler, so it writes nothing to the settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// All controls are private fields built by InitializeComponent, with captions and layout from
    /// the form's resource file, and Load then replaces most captions with language texts. Apart
    /// from the chosen font and the four custom-field rows, the form keeps no settings of its own.
    /// Every value lives in control states until okButton_Click copies it out.
    /// </summary>
    public class MenuParameterForm : Form
    {
        /// <summary>
        /// Container for non-control components. InitializeComponent never assigns it, so it stays
        /// null and the null check in Dispose is what lets disposal go ahead without it.
        /// </summary>
        private IContainer components = null;
        private Button fontButton;
        private GroupBox Font_GroupBox;
        private Button defaultFontButton;
        private GroupBox MenuEnable_GroupBox;
        private CheckBox custom4CheckBox;
        private CheckBox custom3CheckBox;
        private CheckBox custom2CheckBox;
        private CheckBox custom1CheckBox;
        private CheckBox vipCheckBox;
        private CheckBox wizardCheckBox;
        private CheckBox faceCheckBox;
        private CheckBox stringCheckBox;
        private CheckBox specCheckBox;
        private CheckBox labelCheckBox;
        private CheckBox pLUCheckBox;
        private CheckBox barcodeCheckBox;
        private CheckBox salesmanCheckBox;
        private CheckBox unitCheckBox;
        private CheckBox classCheckBox;
        private CheckBox deptCheckBox;
        private Button okButton;
        private Button cancelButton;
        /// <summary>
        /// Typed data set whose Custom table is filled by FindCustom from Custom.xml. It is only
        /// read for the four custom-field rows.
        /// </summary>
        private UIDataSet uiDataSet;
        private GroupBox general_GroupBox;
        private CheckBox multiStock_CheckBox;
        private CheckBox dockingEthernet_CheckBox;
        private CheckBox openGuider_CheckBox;
        private CheckBox dockingReport_CheckBox;
        private CheckBox askPLU_CheckBox;
        private CheckBox askLogs_CheckBox;
        private CheckBox ask_CheckBox;
        private GroupBox DateTime_GroupBox;
        private Panel panel2;
        private Panel panel1;
        private RadioButton DT_DDzMMzYY_RadioButton;
        private RadioButton DT_MMzDDzYY_RadioButton;
        private RadioButton DT_YYYYoMMoDD_RadioButton;
        private RadioButton DT_12H_RadioButton;
        private RadioButton DT_24H_RadioButton;
        private RadioButton DT_MM_DD_YY_RadioButton;
        private RadioButton DT_DD_MM_YY_RadioButton;
        private RadioButton DT_YYoMMoDD_RadioButton;
        private CheckBox CloseTray_CheckBox;
        private GroupBox SystemTray_GroupBox;
        private CheckBox TipOfTray_CheckBox;
        private CheckBox AlwaysTray_CheckBox;
        private CheckBox askLogs_OnlyIdle_CheckBox;
        private CheckBox costFromDevice_CheckBox;

        private TabControl Main_TabControl;
        private TabPage Common_TabPage;
        private TabPage Display_TabPage;
        private TabPage Enable_TabPage;
        private SplitContainer splitContainer1;
        private GroupBox PLUFucEnable_GroupBox;
        private CheckBox PLU_Measure_CheckBox;
        private CheckBox PLU_TarePercent_CheckBox;
        private CheckBox PLU_ALPHA_CheckBox;
        private CheckBox PLU_FixedWeight_CheckBox;
        private CheckBox PLU_Tax_CheckBox;
        private CheckBox PLU_Bill2_CheckBox;
        private CheckBox PLU_SpecialMode_CheckBox;
        private GroupBox Payments_GroupBox;
        private TextBox Payment3_TextBox;
        private TextBox Payment2_TextBox;
        private TextBox Payment1_TextBox;
        private CheckBox Payment3_CheckBox;
        private CheckBox Payment2_CheckBox;
        private CheckBox Payment1_CheckBox;
        private TabPage PLUImport_TabPage;

        private CheckBox PLUKeep_AutoDiscount_CheckBox;
        private CheckBox PLUKeep_ManualDiscount_CheckBox;
        private CheckBox PLUKeep_SType_CheckBox;
        private CheckBox PLUKeep_TimeST_CheckBox;
        private CheckBox PLUKeep_SSP1_CheckBox;
        private CheckBox PLUKeep_Text5_CheckBox;
        private CheckBox PLUKeep_MeasureWord_CheckBox;
        private CheckBox PLUKeep_Text1_CheckBox;
        private CheckBox PLUKeep_UnitID_CheckBox;
        private CheckBox PLUKeep_TimeUD_CheckBox;
        private CheckBox PLUKeep_SSP4_CheckBox;
        private CheckBox PLUKeep_TimeSD_CheckBox;
        private CheckBox PLUKeep_Tax_CheckBox;
        private CheckBox PLUKeep_Text4_CheckBox;
        private CheckBox PLUKeep_FixedWeight_CheckBox;
        private CheckBox PLUKeep_Bitmap_CheckBox;
        private CheckBox PLUKeep_Class_CheckBox;
        private CheckBox PLUKeep_TimePT_CheckBox;
        private CheckBox PLUKeep_SSP3_CheckBox;
        private CheckBox PLUKeep_Text7_CheckBox;
        private CheckBox PLUKeep_Cost_CheckBox;
        private CheckBox PLUKeep_Text3_CheckBox;
        private CheckBox PLUKeep_PercentTare_CheckBox;
        private CheckBox PLUKeep_Barcode2_CheckBox;
        private CheckBox PLUKeep_Index_CheckBox;
        private CheckBox PLUKeep_TimePD_CheckBox;
        private CheckBox PLUKeep_SSP2_CheckBox;
        private CheckBox PLUKeep_Text6_CheckBox;
        private CheckBox PLUKeep_Price_CheckBox;
        private CheckBox PLUKeep_Text2_CheckBox;
        private CheckBox PLUKeep_Tare_CheckBox;
        private CheckBox PLUKeep_Label2_CheckBox;
        private CheckBox PLUKeep_ItemCode_CheckBox;
        private CheckBox PLUKeep_Barcode1_CheckBox;
        private CheckBox PLUKeep_Label1_CheckBox;
        private CheckBox PLUFuc_AlphaAuto_CheckBox;
        private CheckBox PLUKeep_Name_CheckBox;
        private GroupBox Function_GroupBox;
        private GroupBox Keep_GroupBox;
        private Label Information_Label;
        private Label rdrd_Label;
        /// <summary>
        /// Day count for deleting old logs, limited to 3 through 999 by InitializeComponent. When
        /// the delete box is ticked, OK stores this value in gen_RDRD.
        /// </summary>
        private NumericUpDown rdrd_NumericUpDown;
        private CheckBox reportdatabaseReducer_CheckBox;
        private Label rdd_Label;
        /// <summary>
        /// Second day count, limited to 2 through 999. rdrd_NumericUpDown_ValueChanged keeps it at
        /// two thirds of the main count.
        /// </summary>
        private NumericUpDown rdrd_d2_NumericUpDown;
        private CheckBox PLU_Discount_CheckBox;
        private CheckBox PLU_Index_CheckBox;
        private CheckBox PLU_Class_CheckBox;
        private CheckBox PLU_ItemCode_CheckBox;
        private CheckBox bitmapCheckBox;
        private CheckBox PLU_Tare_CheckBox;
        private CheckBox PLU_TimeST_CheckBox;
        private CheckBox PLU_TimeUD_CheckBox;
        private CheckBox PLU_TimePD_CheckBox;
        private CheckBox PLU_TimeSD_CheckBox;
        private CheckBox PLU_TimePT_CheckBox;
        private CheckBox PLU_Bitmap_CheckBox;
        private CheckBox PLU_SaveAsWeight_CheckBox;
        private CheckBox PLUKeep_SaveAsWeight_CheckBox;
        private CheckBox PLU_UselessSSP_CheckBox;
        private CheckBox dockingCloudServer_CheckBox;
        private CheckBox UseCategory_CheckBox;

        /// <summary>
        /// Font chosen in this dialog. Load seeds it from the CustomFont setting, and the two font
        /// buttons replace it and apply it to the form as a preview. OK stores it only when the
        /// right is not Guest.
        /// </summary>
        private Font ctfont;

        /// <summary>
        /// First Custom.xml row whose Table column is Custom1, or null when there is none; the next
        /// three fields do the same for Custom2 to Custom4. Load takes each row's Visible and
        /// Display values for the matching custom menu box and SSP keep box.
        /// </summary>
        private UIDataSet.CustomRow custom1Row;
        private UIDataSet.CustomRow custom2Row;
        private UIDataSet.CustomRow custom3Row;
        private UIDataSet.CustomRow custom4Row;
        private CheckBox PLU_Level_CheckBox;
        private CheckBox PLU_POSInfo_CheckBox;
        private CheckBox PLU_State_CheckBox;
        private CheckBox PLU_IndexPlus_CheckBox;

        /// <summary>
        /// The forty PLU import keep boxes in a fixed order. Entry i pairs with
        /// RDS.PLUImportKeep_Para[i] on load and with character i of the PLUImportKeep setting on
        /// OK, so inserting or reordering entries shifts every later field.
        /// </summary>
        private CheckBox[] cb_PLUImportKeep;
        /// <summary>
        /// Gate for PLU_Fuc_CheckBox_CheckedChanged. It starts false and Load raises it once;
        /// nothing lowers it again, so after loading, every toggle of a wired PLU function box
        /// reruns the full keep sync.
        /// </summary>
        private bool KeepCheckStarted;

        private TabPage Other_TabPage;
        private RadioButton Picture_Data_RadioButton;
        private RadioButton Picture_Url_RadioButton;
        private GroupBox picture_GroupBox;
        private RadioButton Picture_Auto_RadioButton;
        private CheckBox PLUKeep_Picture_CheckBox;
        private CheckBox PLUKeep_LevelInfo_CheckBox;
        private CheckBox PLUKeep_AIInfo_CheckBox;
        private CheckBox PLUKeep_State_CheckBox;

        /// <summary>
        /// When called with disposing true, frees the component container, then lets the Form base
        /// release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and nests every control, takes texts, positions and sizes from the resource
        /// file, and wires the event handlers. Layout is suspended while controls are added and
        /// resumed at the end, so the tree is laid out once. The order in which pages are added to
        /// Main_TabControl (Common, Display, Enable, PLUImport, Other) fixes the index 3 that
        /// Main_TabControl_SelectedIndexChanged tests.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORDANOR.MenuParameterForm));
            this.fontButton = new System.Windows.Forms.Button();
            this.Font_GroupBox = new System.Windows.Forms.GroupBox();
            this.defaultFontButton = new System.Windows.Forms.Button();
            this.MenuEnable_GroupBox = new System.Windows.Forms.GroupBox();
            this.bitmapCheckBox = new System.Windows.Forms.CheckBox();
            this.custom4CheckBox = new System.Windows.Forms.CheckBox();
            this.custom3CheckBox = new System.Windows.Forms.CheckBox();
            this.custom2CheckBox = new System.Windows.Forms.CheckBox();
            this.custom1CheckBox = new System.Windows.Forms.CheckBox();
            this.vipCheckBox = new System.Windows.Forms.CheckBox();
            this.labelCheckBox = new System.Windows.Forms.CheckBox();
            this.faceCheckBox = new System.Windows.Forms.CheckBox();
            this.wizardCheckBox = new System.Windows.Forms.CheckBox();
            this.stringCheckBox = new System.Windows.Forms.CheckBox();
            this.specCheckBox = new System.Windows.Forms.CheckBox();
            this.pLUCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.salesmanCheckBox = new System.Windows.Forms.CheckBox();
            this.unitCheckBox = new System.Windows.Forms.CheckBox();
            this.classCheckBox = new System.Windows.Forms.CheckBox();
            this.deptCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.general_GroupBox = new System.Windows.Forms.GroupBox();
            this.UseCategory_CheckBox = new System.Windows.Forms.CheckBox();
            this.rdd_Label = new System.Windows.Forms.Label();
            this.rdrd_Label = new System.Windows.Forms.Label();
            this.rdrd_d2_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rdrd_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reportdatabaseReducer_CheckBox = new System.Windows.Forms.CheckBox();
            this.costFromDevice_CheckBox = new System.Windows.Forms.CheckBox();
            this.askPLU_CheckBox = new System.Windows.Forms.CheckBox();
            this.ask_CheckBox = new System.Windows.Forms.CheckBox();
            this.askLogs_OnlyIdle_CheckBox = new System.Windows.Forms.CheckBox();
            this.askLogs_CheckBox = new System.Windows.Forms.CheckBox();
            this.multiStock_CheckBox = new System.Windows.Forms.CheckBox();
            this.openGuider_CheckBox = new System.Windows.Forms.CheckBox();
            this.dockingReport_CheckBox = new System.Windows.Forms.CheckBox();
            this.dockingCloudServer_CheckBox = new System.Windows.Forms.CheckBox();
            this.dockingEthernet_CheckBox = new System.Windows.Forms.CheckBox();
            this.DateTime_GroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DT_12H_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_24H_RadioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DT_DD_MM_YY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_DDzMMzYY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_MM_DD_YY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_MMzDDzYY_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_YYoMMoDD_RadioButton = new System.Windows.Forms.RadioButton();
            this.DT_YYYYoMMoDD_RadioButton = new System.Windows.Forms.RadioButton();
            this.CloseTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.SystemTray_GroupBox = new System.Windows.Forms.GroupBox();
            this.TipOfTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.AlwaysTray_CheckBox = new System.Windows.Forms.CheckBox();
            this.Main_TabControl = new System.Windows.Forms.TabControl();
            this.Common_TabPage = new System.Windows.Forms.TabPage();
            this.Display_TabPage = new System.Windows.Forms.TabPage();
            this.Payments_GroupBox = new System.Windows.Forms.GroupBox();
            this.Payment3_TextBox = new System.Windows.Forms.TextBox();
            this.Payment2_TextBox = new System.Windows.Forms.TextBox();
            this.Payment1_TextBox = new System.Windows.Forms.TextBox();
            this.Payment3_CheckBox = new System.Windows.Forms.CheckBox();
            this.Payment2_CheckBox = new System.Windows.Forms.CheckBox();
            this.Payment1_CheckBox = new System.Windows.Forms.CheckBox();
            this.Enable_TabPage = new System.Windows.Forms.TabPage();
            this.PLUFucEnable_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLU_UselessSSP_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimeST_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Level_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_POSInfo_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_State_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimeUD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimePD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimeSD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TimePT_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Bitmap_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_IndexPlus_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Index_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Class_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Discount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_SpecialMode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Tax_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_ItemCode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Measure_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Tare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_TarePercent_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_ALPHA_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_Bill2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLU_FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUImport_TabPage = new System.Windows.Forms.TabPage();
            this.Function_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLUFuc_AlphaAuto_CheckBox = new System.Windows.Forms.CheckBox();
            this.Keep_GroupBox = new System.Windows.Forms.GroupBox();
            this.PLUKeep_Picture_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_LevelInfo_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_AIInfo_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_State_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Name_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_AutoDiscount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Label1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_ManualDiscount_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Barcode1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SType_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_ItemCode_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeST_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Label2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Tare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text5_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SaveAsWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_MeasureWord_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Price_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text1_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text6_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_UnitID_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeUD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimePD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP4_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Index_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimeSD_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Barcode2_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Tax_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_PercentTare_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text4_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text3_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_FixedWeight_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Cost_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Bitmap_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Text7_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_Class_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_SSP3_CheckBox = new System.Windows.Forms.CheckBox();
            this.PLUKeep_TimePT_CheckBox = new System.Windows.Forms.CheckBox();
            this.Other_TabPage = new System.Windows.Forms.TabPage();
            this.picture_GroupBox = new System.Windows.Forms.GroupBox();
            this.Picture_Data_RadioButton = new System.Windows.Forms.RadioButton();
            this.Picture_Auto_RadioButton = new System.Windows.Forms.RadioButton();
            this.Picture_Url_RadioButton = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Information_Label = new System.Windows.Forms.Label();
            this.Font_GroupBox.SuspendLayout();
            this.MenuEnable_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.general_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_d2_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_NumericUpDown)).BeginInit();
            this.DateTime_GroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SystemTray_GroupBox.SuspendLayout();
            this.Main_TabControl.SuspendLayout();
            this.Common_TabPage.SuspendLayout();
            this.Display_TabPage.SuspendLayout();
            this.Payments_GroupBox.SuspendLayout();
            this.Enable_TabPage.SuspendLayout();
            this.PLUFucEnable_GroupBox.SuspendLayout();
            this.PLUImport_TabPage.SuspendLayout();
            this.Function_GroupBox.SuspendLayout();
            this.Keep_GroupBox.SuspendLayout();
            this.Other_TabPage.SuspendLayout();
            this.picture_GroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fontButton
            // 
            resources.ApplyResources(this.fontButton, "fontButton");
            this.fontButton.Name = "fontButton";
            this.fontButton.UseVisualStyleBackColor = true;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // Font_GroupBox
            // 
            this.Font_GroupBox.Controls.Add(this.defaultFontButton);
            this.Font_GroupBox.Controls.Add(this.fontButton);
            resources.ApplyResources(this.Font_GroupBox, "Font_GroupBox");
            this.Font_GroupBox.Name = "Font_GroupBox";
            this.Font_GroupBox.TabStop = false;
            // 
            // defaultFontButton
            // 
            resources.ApplyResources(this.defaultFontButton, "defaultFontButton");
            this.defaultFontButton.Name = "defaultFontButton";
            this.defaultFontButton.UseVisualStyleBackColor = true;
            this.defaultFontButton.Click += new System.EventHandler(this.defaultFontButton_Click);
            // 
            // MenuEnable_GroupBox
            // 
            this.MenuEnable_GroupBox.Controls.Add(this.bitmapCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom4CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom3CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom2CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.custom1CheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.vipCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.labelCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.faceCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.wizardCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.stringCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.specCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.pLUCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.barcodeCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.salesmanCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.unitCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.classCheckBox);
            this.MenuEnable_GroupBox.Controls.Add(this.deptCheckBox);
            resources.ApplyResources(this.MenuEnable_GroupBox, "MenuEnable_GroupBox");
            this.MenuEnable_GroupBox.Name = "MenuEnable_GroupBox";
            this.MenuEnable_GroupBox.TabStop = false;
            // 
            // bitmapCheckBox
            // 
            resources.ApplyResources(this.bitmapCheckBox, "bitmapCheckBox");
            this.bitmapCheckBox.Name = "bitmapCheckBox";
            this.bitmapCheckBox.UseVisualStyleBackColor = true;
            // 
            // custom4CheckBox
            // 
            resources.ApplyResources(this.custom4CheckBox, "custom4CheckBox");
            this.custom4CheckBox.Name = "custom4CheckBox";
            this.custom4CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom3CheckBox
            // 
            resources.ApplyResources(this.custom3CheckBox, "custom3CheckBox");
            this.custom3CheckBox.Name = "custom3CheckBox";
            this.custom3CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom2CheckBox
            // 
            resources.ApplyResources(this.custom2CheckBox, "custom2CheckBox");
            this.custom2CheckBox.Name = "custom2CheckBox";
            this.custom2CheckBox.UseVisualStyleBackColor = true;
            // 
            // custom1CheckBox
            // 
            resources.ApplyResources(this.custom1CheckBox, "custom1CheckBox");
            this.custom1CheckBox.Name = "custom1CheckBox";
            this.custom1CheckBox.UseVisualStyleBackColor = true;
            // 
            // vipCheckBox
            // 
            resources.ApplyResources(this.vipCheckBox, "vipCheckBox");
            this.vipCheckBox.Name = "vipCheckBox";
            this.vipCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelCheckBox
            // 
            resources.ApplyResources(this.labelCheckBox, "labelCheckBox");
            this.labelCheckBox.Name = "labelCheckBox";
            this.labelCheckBox.UseVisualStyleBackColor = true;
            // 
            // faceCheckBox
            // 
            resources.ApplyResources(this.faceCheckBox, "faceCheckBox");
            this.faceCheckBox.Name = "faceCheckBox";
            this.faceCheckBox.UseVisualStyleBackColor = true;
            // 
            // wizardCheckBox
            // 
            resources.ApplyResources(this.wizardCheckBox, "wizardCheckBox");
            this.wizardCheckBox.Name = "wizardCheckBox";
            this.wizardCheckBox.UseVisualStyleBackColor = true;
            // 
            // stringCheckBox
            // 
            resources.ApplyResources(this.stringCheckBox, "stringCheckBox");
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.UseVisualStyleBackColor = true;
            // 
            // specCheckBox
            // 
            resources.ApplyResources(this.specCheckBox, "specCheckBox");
            this.specCheckBox.Name = "specCheckBox";
            this.specCheckBox.UseVisualStyleBackColor = true;
            // 
            // pLUCheckBox
            // 
            resources.ApplyResources(this.pLUCheckBox, "pLUCheckBox");
            this.pLUCheckBox.Name = "pLUCheckBox";
            this.pLUCheckBox.UseVisualStyleBackColor = true;
            // 
            // barcodeCheckBox
            // 
            resources.ApplyResources(this.barcodeCheckBox, "barcodeCheckBox");
            this.barcodeCheckBox.Name = "barcodeCheckBox";
            this.barcodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // salesmanCheckBox
            // 
            resources.ApplyResources(this.salesmanCheckBox, "salesmanCheckBox");
            this.salesmanCheckBox.Name = "salesmanCheckBox";
            this.salesmanCheckBox.UseVisualStyleBackColor = true;
            // 
            // unitCheckBox
            // 
            resources.ApplyResources(this.unitCheckBox, "unitCheckBox");
            this.unitCheckBox.Name = "unitCheckBox";
            this.unitCheckBox.UseVisualStyleBackColor = true;
            // 
            // classCheckBox
            // 
            resources.ApplyResources(this.classCheckBox, "classCheckBox");
            this.classCheckBox.Name = "classCheckBox";
            this.classCheckBox.UseVisualStyleBackColor = true;
            // 
            // deptCheckBox
            // 
            resources.ApplyResources(this.deptCheckBox, "deptCheckBox");
            this.deptCheckBox.Name = "deptCheckBox";
            this.deptCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // general_GroupBox
            // 
            this.general_GroupBox.Controls.Add(this.UseCategory_CheckBox);
            this.general_GroupBox.Controls.Add(this.rdd_Label);
            this.general_GroupBox.Controls.Add(this.rdrd_Label);
            this.general_GroupBox.Controls.Add(this.rdrd_d2_NumericUpDown);
            this.general_GroupBox.Controls.Add(this.rdrd_NumericUpDown);
            this.general_GroupBox.Controls.Add(this.reportdatabaseReducer_CheckBox);
            this.general_GroupBox.Controls.Add(this.costFromDevice_CheckBox);
            this.general_GroupBox.Controls.Add(this.askPLU_CheckBox);
            this.general_GroupBox.Controls.Add(this.ask_CheckBox);
            this.general_GroupBox.Controls.Add(this.askLogs_OnlyIdle_CheckBox);
            this.general_GroupBox.Controls.Add(this.askLogs_CheckBox);
            this.general_GroupBox.Controls.Add(this.multiStock_CheckBox);
            this.general_GroupBox.Controls.Add(this.openGuider_CheckBox);
            this.general_GroupBox.Controls.Add(this.dockingReport_CheckBox);
            this.general_GroupBox.Controls.Add(this.dockingCloudServer_CheckBox);
            this.general_GroupBox.Controls.Add(this.dockingEthernet_CheckBox);
            resources.ApplyResources(this.general_GroupBox, "general_GroupBox");
            this.general_GroupBox.Name = "general_GroupBox";
            this.general_GroupBox.TabStop = false;
            // 
            // UseCategory_CheckBox
            // 
            resources.ApplyResources(this.UseCategory_CheckBox, "UseCategory_CheckBox");
            this.UseCategory_CheckBox.Name = "UseCategory_CheckBox";
            this.UseCategory_CheckBox.UseVisualStyleBackColor = true;
            this.UseCategory_CheckBox.CheckedChanged += new System.EventHandler(this.UseCategory_CheckBox_CheckedChanged);
            // 
            // rdd_Label
            // 
            resources.ApplyResources(this.rdd_Label, "rdd_Label");
            this.rdd_Label.Name = "rdd_Label";
            // 
            // rdrd_Label
            // 
            resources.ApplyResources(this.rdrd_Label, "rdrd_Label");
            this.rdrd_Label.Name = "rdrd_Label";
            // 
            // rdrd_d2_NumericUpDown
            // 
            resources.ApplyResources(this.rdrd_d2_NumericUpDown, "rdrd_d2_NumericUpDown");
            this.rdrd_d2_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.rdrd_d2_NumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rdrd_d2_NumericUpDown.Name = "rdrd_d2_NumericUpDown";
            this.rdrd_d2_NumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // rdrd_NumericUpDown
            // 
            resources.ApplyResources(this.rdrd_NumericUpDown, "rdrd_NumericUpDown");
            this.rdrd_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.Name = "rdrd_NumericUpDown";
            this.rdrd_NumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.rdrd_NumericUpDown.ValueChanged += new System.EventHandler(this.rdrd_NumericUpDown_ValueChanged);
            // 
            // reportdatabaseReducer_CheckBox
            // 
            resources.ApplyResources(this.reportdatabaseReducer_CheckBox, "reportdatabaseReducer_CheckBox");
            this.reportdatabaseReducer_CheckBox.Name = "reportdatabaseReducer_CheckBox";
            this.reportdatabaseReducer_CheckBox.UseVisualStyleBackColor = true;
            this.reportdatabaseReducer_CheckBox.Click += new System.EventHandler(this.reportdatabaseReducer_CheckBox_Click);
            // 
            // costFromDevice_CheckBox
            // 
            resources.ApplyResources(this.costFromDevice_CheckBox, "costFromDevice_CheckBox");
            this.costFromDevice_CheckBox.Name = "costFromDevice_CheckBox";
            this.costFromDevice_CheckBox.UseVisualStyleBackColor = true;
            // 
            // askPLU_CheckBox
            // 
            resources.ApplyResources(this.askPLU_CheckBox, "askPLU_CheckBox");
            this.askPLU_CheckBox.Name = "askPLU_CheckBox";
            this.askPLU_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ask_CheckBox
            // 
            resources.ApplyResources(this.ask_CheckBox, "ask_CheckBox");
            this.ask_CheckBox.Name = "ask_CheckBox";
            this.ask_CheckBox.UseVisualStyleBackColor = true;
            this.ask_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // askLogs_OnlyIdle_CheckBox
            // 
            resources.ApplyResources(this.askLogs_OnlyIdle_CheckBox, "askLogs_OnlyIdle_CheckBox");
            this.askLogs_OnlyIdle_CheckBox.Name = "askLogs_OnlyIdle_CheckBox";
            this.askLogs_OnlyIdle_CheckBox.UseVisualStyleBackColor = true;
            // 
            // askLogs_CheckBox
            // 
            resources.ApplyResources(this.askLogs_CheckBox, "askLogs_CheckBox");
            this.askLogs_CheckBox.Name = "askLogs_CheckBox";
            this.askLogs_CheckBox.UseVisualStyleBackColor = true;
            this.askLogs_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // multiStock_CheckBox
            // 
            resources.ApplyResources(this.multiStock_CheckBox, "multiStock_CheckBox");
            this.multiStock_CheckBox.Name = "multiStock_CheckBox";
            this.multiStock_CheckBox.UseVisualStyleBackColor = true;
            // 
            // openGuider_CheckBox
            // 
            resources.ApplyResources(this.openGuider_CheckBox, "openGuider_CheckBox");
            this.openGuider_CheckBox.Name = "openGuider_CheckBox";
            this.openGuider_CheckBox.UseVisualStyleBackColor = true;
            this.openGuider_CheckBox.CheckedChanged += new System.EventHandler(this.openGuider_CheckBox_CheckedChanged);
            // 
            // dockingReport_CheckBox
            // 
            resources.ApplyResources(this.dockingReport_CheckBox, "dockingReport_CheckBox");
            this.dockingReport_CheckBox.Name = "dockingReport_CheckBox";
            this.dockingReport_CheckBox.UseVisualStyleBackColor = true;
            // 
            // dockingCloudServer_CheckBox
            // 
            resources.ApplyResources(this.dockingCloudServer_CheckBox, "dockingCloudServer_CheckBox");
            this.dockingCloudServer_CheckBox.Name = "dockingCloudServer_CheckBox";
            this.dockingCloudServer_CheckBox.UseVisualStyleBackColor = true;
            // 
            // dockingEthernet_CheckBox
            // 
            resources.ApplyResources(this.dockingEthernet_CheckBox, "dockingEthernet_CheckBox");
            this.dockingEthernet_CheckBox.Name = "dockingEthernet_CheckBox";
            this.dockingEthernet_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DateTime_GroupBox
            // 
            this.DateTime_GroupBox.Controls.Add(this.panel2);
            this.DateTime_GroupBox.Controls.Add(this.panel1);
            resources.ApplyResources(this.DateTime_GroupBox, "DateTime_GroupBox");
            this.DateTime_GroupBox.Name = "DateTime_GroupBox";
            this.DateTime_GroupBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DT_12H_RadioButton);
            this.panel2.Controls.Add(this.DT_24H_RadioButton);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DT_12H_RadioButton
            // 
            resources.ApplyResources(this.DT_12H_RadioButton, "DT_12H_RadioButton");
            this.DT_12H_RadioButton.Name = "DT_12H_RadioButton";
            this.DT_12H_RadioButton.TabStop = true;
            this.DT_12H_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_24H_RadioButton
            // 
            resources.ApplyResources(this.DT_24H_RadioButton, "DT_24H_RadioButton");
            this.DT_24H_RadioButton.Name = "DT_24H_RadioButton";
            this.DT_24H_RadioButton.TabStop = true;
            this.DT_24H_RadioButton.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DT_DD_MM_YY_RadioButton);
            this.panel1.Controls.Add(this.DT_DDzMMzYY_RadioButton);
            this.panel1.Controls.Add(this.DT_MM_DD_YY_RadioButton);
            this.panel1.Controls.Add(this.DT_MMzDDzYY_RadioButton);
            this.panel1.Controls.Add(this.DT_YYoMMoDD_RadioButton);
            this.panel1.Controls.Add(this.DT_YYYYoMMoDD_RadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DT_DD_MM_YY_RadioButton
            // 
            resources.ApplyResources(this.DT_DD_MM_YY_RadioButton, "DT_DD_MM_YY_RadioButton");
            this.DT_DD_MM_YY_RadioButton.Name = "DT_DD_MM_YY_RadioButton";
            this.DT_DD_MM_YY_RadioButton.TabStop = true;
            this.DT_DD_MM_YY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_DDzMMzYY_RadioButton
            // 
            resources.ApplyResources(this.DT_DDzMMzYY_RadioButton, "DT_DDzMMzYY_RadioButton");
            this.DT_DDzMMzYY_RadioButton.Name = "DT_DDzMMzYY_RadioButton";
            this.DT_DDzMMzYY_RadioButton.TabStop = true;
            this.DT_DDzMMzYY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_MM_DD_YY_RadioButton
            // 
            resources.ApplyResources(this.DT_MM_DD_YY_RadioButton, "DT_MM_DD_YY_RadioButton");
            this.DT_MM_DD_YY_RadioButton.Name = "DT_MM_DD_YY_RadioButton";
            this.DT_MM_DD_YY_RadioButton.TabStop = true;
            this.DT_MM_DD_YY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_MMzDDzYY_RadioButton
            // 
            resources.ApplyResources(this.DT_MMzDDzYY_RadioButton, "DT_MMzDDzYY_RadioButton");
            this.DT_MMzDDzYY_RadioButton.Name = "DT_MMzDDzYY_RadioButton";
            this.DT_MMzDDzYY_RadioButton.TabStop = true;
            this.DT_MMzDDzYY_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_YYoMMoDD_RadioButton
            // 
            resources.ApplyResources(this.DT_YYoMMoDD_RadioButton, "DT_YYoMMoDD_RadioButton");
            this.DT_YYoMMoDD_RadioButton.Name = "DT_YYoMMoDD_RadioButton";
            this.DT_YYoMMoDD_RadioButton.TabStop = true;
            this.DT_YYoMMoDD_RadioButton.UseVisualStyleBackColor = true;
            // 
            // DT_YYYYoMMoDD_RadioButton
            // 
            resources.ApplyResources(this.DT_YYYYoMMoDD_RadioButton, "DT_YYYYoMMoDD_RadioButton");
            this.DT_YYYYoMMoDD_RadioButton.Name = "DT_YYYYoMMoDD_RadioButton";
            this.DT_YYYYoMMoDD_RadioButton.TabStop = true;
            this.DT_YYYYoMMoDD_RadioButton.UseVisualStyleBackColor = true;
            // 
            // CloseTray_CheckBox
            // 
            resources.ApplyResources(this.CloseTray_CheckBox, "CloseTray_CheckBox");
            this.CloseTray_CheckBox.Name = "CloseTray_CheckBox";
            this.CloseTray_CheckBox.UseVisualStyleBackColor = true;
            this.CloseTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // SystemTray_GroupBox
            // 
            this.SystemTray_GroupBox.Controls.Add(this.TipOfTray_CheckBox);
            this.SystemTray_GroupBox.Controls.Add(this.AlwaysTray_CheckBox);
            this.SystemTray_GroupBox.Controls.Add(this.CloseTray_CheckBox);
            resources.ApplyResources(this.SystemTray_GroupBox, "SystemTray_GroupBox");
            this.SystemTray_GroupBox.Name = "SystemTray_GroupBox";
            this.SystemTray_GroupBox.TabStop = false;
            // 
            // TipOfTray_CheckBox
            // 
            resources.ApplyResources(this.TipOfTray_CheckBox, "TipOfTray_CheckBox");
            this.TipOfTray_CheckBox.Name = "TipOfTray_CheckBox";
            this.TipOfTray_CheckBox.UseVisualStyleBackColor = true;
            this.TipOfTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // AlwaysTray_CheckBox
            // 
            resources.ApplyResources(this.AlwaysTray_CheckBox, "AlwaysTray_CheckBox");
            this.AlwaysTray_CheckBox.Name = "AlwaysTray_CheckBox";
            this.AlwaysTray_CheckBox.UseVisualStyleBackColor = true;
            this.AlwaysTray_CheckBox.CheckedChanged += new System.EventHandler(this.Ask_CheckBox_CheckedChanged);
            // 
            // Main_TabControl
            // 
            this.Main_TabControl.Controls.Add(this.Common_TabPage);
            this.Main_TabControl.Controls.Add(this.Display_TabPage);
            this.Main_TabControl.Controls.Add(this.Enable_TabPage);
            this.Main_TabControl.Controls.Add(this.PLUImport_TabPage);
            this.Main_TabControl.Controls.Add(this.Other_TabPage);
            resources.ApplyResources(this.Main_TabControl, "Main_TabControl");
            this.Main_TabControl.Name = "Main_TabControl";
            this.Main_TabControl.SelectedIndex = 0;
            this.Main_TabControl.SelectedIndexChanged += new System.EventHandler(this.Main_TabControl_SelectedIndexChanged);
            // 
            // Common_TabPage
            // 
            this.Common_TabPage.Controls.Add(this.general_GroupBox);
            this.Common_TabPage.Controls.Add(this.SystemTray_GroupBox);
            resources.ApplyResources(this.Common_TabPage, "Common_TabPage");
            this.Common_TabPage.Name = "Common_TabPage";
            this.Common_TabPage.UseVisualStyleBackColor = true;
            // 
            // Display_TabPage
            // 
            this.Display_TabPage.Controls.Add(this.Payments_GroupBox);
            this.Display_TabPage.Controls.Add(this.Font_GroupBox);
            this.Display_TabPage.Controls.Add(this.DateTime_GroupBox);
            resources.ApplyResources(this.Display_TabPage, "Display_TabPage");
            this.Display_TabPage.Name = "Display_TabPage";
            this.Display_TabPage.UseVisualStyleBackColor = true;
            // 
            // Payments_GroupBox
            // 
            this.Payments_GroupBox.Controls.Add(this.Payment3_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment2_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment1_TextBox);
            this.Payments_GroupBox.Controls.Add(this.Payment3_CheckBox);
            this.Payments_GroupBox.Controls.Add(this.Payment2_CheckBox);
            this.Payments_GroupBox.Controls.Add(this.Payment1_CheckBox);
            resources.ApplyResources(this.Payments_GroupBox, "Payments_GroupBox");
            this.Payments_GroupBox.Name = "Payments_GroupBox";
            this.Payments_GroupBox.TabStop = false;
            // 
            // Payment3_TextBox
            // 
            resources.ApplyResources(this.Payment3_TextBox, "Payment3_TextBox");
            this.Payment3_TextBox.Name = "Payment3_TextBox";
            // 
            // Payment2_TextBox
            // 
            resources.ApplyResources(this.Payment2_TextBox, "Payment2_TextBox");
            this.Payment2_TextBox.Name = "Payment2_TextBox";
            // 
            // Payment1_TextBox
            // 
            resources.ApplyResources(this.Payment1_TextBox, "Payment1_TextBox");
            this.Payment1_TextBox.Name = "Payment1_TextBox";
            // 
            // Payment3_CheckBox
            // 
            resources.ApplyResources(this.Payment3_CheckBox, "Payment3_CheckBox");
            this.Payment3_CheckBox.Name = "Payment3_CheckBox";
            this.Payment3_CheckBox.UseVisualStyleBackColor = true;
            this.Payment3_CheckBox.CheckedChanged += new System.EventHandler(this.Payment3_CheckBox_CheckedChanged);
            // 
            // Payment2_CheckBox
            // 
            resources.ApplyResources(this.Payment2_CheckBox, "Payment2_CheckBox");
            this.Payment2_CheckBox.Name = "Payment2_CheckBox";
            this.Payment2_CheckBox.UseVisualStyleBackColor = true;
            this.Payment2_CheckBox.CheckedChanged += new System.EventHandler(this.Payment2_CheckBox_CheckedChanged);
            // 
            // Payment1_CheckBox
            // 
            resources.ApplyResources(this.Payment1_CheckBox, "Payment1_CheckBox");
            this.Payment1_CheckBox.Name = "Payment1_CheckBox";
            this.Payment1_CheckBox.UseVisualStyleBackColor = true;
            this.Payment1_CheckBox.CheckedChanged += new System.EventHandler(this.Payment1_CheckBox_CheckedChanged);
            // 
            // Enable_TabPage
            // 
            this.Enable_TabPage.Controls.Add(this.PLUFucEnable_GroupBox);
            this.Enable_TabPage.Controls.Add(this.MenuEnable_GroupBox);
            resources.ApplyResources(this.Enable_TabPage, "Enable_TabPage");
            this.Enable_TabPage.Name = "Enable_TabPage";
            this.Enable_TabPage.UseVisualStyleBackColor = true;
            // 
            // PLUFucEnable_GroupBox
            // 
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_UselessSSP_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeST_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Level_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_POSInfo_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_State_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeUD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimePD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimeSD_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TimePT_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Bitmap_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_IndexPlus_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Index_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Class_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Discount_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_SpecialMode_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Tax_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_ItemCode_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_SaveAsWeight_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Measure_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Tare_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_TarePercent_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_ALPHA_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_Bill2_CheckBox);
            this.PLUFucEnable_GroupBox.Controls.Add(this.PLU_FixedWeight_CheckBox);
            resources.ApplyResources(this.PLUFucEnable_GroupBox, "PLUFucEnable_GroupBox");
            this.PLUFucEnable_GroupBox.Name = "PLUFucEnable_GroupBox";
            this.PLUFucEnable_GroupBox.TabStop = false;
            // 
            // PLU_UselessSSP_CheckBox
            // 
            resources.ApplyResources(this.PLU_UselessSSP_CheckBox, "PLU_UselessSSP_CheckBox");
            this.PLU_UselessSSP_CheckBox.Name = "PLU_UselessSSP_CheckBox";
            this.PLU_UselessSSP_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLU_TimeST_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeST_CheckBox, "PLU_TimeST_CheckBox");
            this.PLU_TimeST_CheckBox.Name = "PLU_TimeST_CheckBox";
            this.PLU_TimeST_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeST_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Level_CheckBox
            // 
            resources.ApplyResources(this.PLU_Level_CheckBox, "PLU_Level_CheckBox");
            this.PLU_Level_CheckBox.Name = "PLU_Level_CheckBox";
            this.PLU_Level_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Level_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_POSInfo_CheckBox
            // 
            resources.ApplyResources(this.PLU_POSInfo_CheckBox, "PLU_POSInfo_CheckBox");
            this.PLU_POSInfo_CheckBox.Name = "PLU_POSInfo_CheckBox";
            this.PLU_POSInfo_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_POSInfo_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_State_CheckBox
            // 
            resources.ApplyResources(this.PLU_State_CheckBox, "PLU_State_CheckBox");
            this.PLU_State_CheckBox.Name = "PLU_State_CheckBox";
            this.PLU_State_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_State_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimeUD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeUD_CheckBox, "PLU_TimeUD_CheckBox");
            this.PLU_TimeUD_CheckBox.Name = "PLU_TimeUD_CheckBox";
            this.PLU_TimeUD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeUD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimePD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimePD_CheckBox, "PLU_TimePD_CheckBox");
            this.PLU_TimePD_CheckBox.Name = "PLU_TimePD_CheckBox";
            this.PLU_TimePD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimePD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimeSD_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimeSD_CheckBox, "PLU_TimeSD_CheckBox");
            this.PLU_TimeSD_CheckBox.Name = "PLU_TimeSD_CheckBox";
            this.PLU_TimeSD_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimeSD_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TimePT_CheckBox
            // 
            resources.ApplyResources(this.PLU_TimePT_CheckBox, "PLU_TimePT_CheckBox");
            this.PLU_TimePT_CheckBox.Name = "PLU_TimePT_CheckBox";
            this.PLU_TimePT_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TimePT_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Bitmap_CheckBox
            // 
            resources.ApplyResources(this.PLU_Bitmap_CheckBox, "PLU_Bitmap_CheckBox");
            this.PLU_Bitmap_CheckBox.Name = "PLU_Bitmap_CheckBox";
            this.PLU_Bitmap_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Bitmap_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_IndexPlus_CheckBox
            // 
            resources.ApplyResources(this.PLU_IndexPlus_CheckBox, "PLU_IndexPlus_CheckBox");
            this.PLU_IndexPlus_CheckBox.Name = "PLU_IndexPlus_CheckBox";
            this.PLU_IndexPlus_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_IndexPlus_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Index_CheckBox
            // 
            resources.ApplyResources(this.PLU_Index_CheckBox, "PLU_Index_CheckBox");
            this.PLU_Index_CheckBox.Name = "PLU_Index_CheckBox";
            this.PLU_Index_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Index_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Class_CheckBox
            // 
            resources.ApplyResources(this.PLU_Class_CheckBox, "PLU_Class_CheckBox");
            this.PLU_Class_CheckBox.Name = "PLU_Class_CheckBox";
            this.PLU_Class_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Class_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Discount_CheckBox
            // 
            resources.ApplyResources(this.PLU_Discount_CheckBox, "PLU_Discount_CheckBox");
            this.PLU_Discount_CheckBox.Name = "PLU_Discount_CheckBox";
            this.PLU_Discount_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Discount_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_SpecialMode_CheckBox
            // 
            resources.ApplyResources(this.PLU_SpecialMode_CheckBox, "PLU_SpecialMode_CheckBox");
            this.PLU_SpecialMode_CheckBox.Name = "PLU_SpecialMode_CheckBox";
            this.PLU_SpecialMode_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_SpecialMode_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Tax_CheckBox
            // 
            resources.ApplyResources(this.PLU_Tax_CheckBox, "PLU_Tax_CheckBox");
            this.PLU_Tax_CheckBox.Name = "PLU_Tax_CheckBox";
            this.PLU_Tax_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Tax_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_ItemCode_CheckBox
            // 
            resources.ApplyResources(this.PLU_ItemCode_CheckBox, "PLU_ItemCode_CheckBox");
            this.PLU_ItemCode_CheckBox.Name = "PLU_ItemCode_CheckBox";
            this.PLU_ItemCode_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_ItemCode_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.PLU_SaveAsWeight_CheckBox, "PLU_SaveAsWeight_CheckBox");
            this.PLU_SaveAsWeight_CheckBox.Name = "PLU_SaveAsWeight_CheckBox";
            this.PLU_SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_SaveAsWeight_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Measure_CheckBox
            // 
            resources.ApplyResources(this.PLU_Measure_CheckBox, "PLU_Measure_CheckBox");
            this.PLU_Measure_CheckBox.Name = "PLU_Measure_CheckBox";
            this.PLU_Measure_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Measure_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_Tare_CheckBox
            // 
            resources.ApplyResources(this.PLU_Tare_CheckBox, "PLU_Tare_CheckBox");
            this.PLU_Tare_CheckBox.Name = "PLU_Tare_CheckBox";
            this.PLU_Tare_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Tare_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_TarePercent_CheckBox
            // 
            resources.ApplyResources(this.PLU_TarePercent_CheckBox, "PLU_TarePercent_CheckBox");
            this.PLU_TarePercent_CheckBox.Name = "PLU_TarePercent_CheckBox";
            this.PLU_TarePercent_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_TarePercent_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_ALPHA_CheckBox
            // 
            resources.ApplyResources(this.PLU_ALPHA_CheckBox, "PLU_ALPHA_CheckBox");
            this.PLU_ALPHA_CheckBox.Name = "PLU_ALPHA_CheckBox";
            this.PLU_ALPHA_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_ALPHA_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            this.PLU_ALPHA_CheckBox.Click += new System.EventHandler(this.PLU_ALPHA_CheckBox_Click);
            // 
            // PLU_Bill2_CheckBox
            // 
            resources.ApplyResources(this.PLU_Bill2_CheckBox, "PLU_Bill2_CheckBox");
            this.PLU_Bill2_CheckBox.Name = "PLU_Bill2_CheckBox";
            this.PLU_Bill2_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_Bill2_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLU_FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.PLU_FixedWeight_CheckBox, "PLU_FixedWeight_CheckBox");
            this.PLU_FixedWeight_CheckBox.Name = "PLU_FixedWeight_CheckBox";
            this.PLU_FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            this.PLU_FixedWeight_CheckBox.CheckedChanged += new System.EventHandler(this.PLU_Fuc_CheckBox_CheckedChanged);
            // 
            // PLUImport_TabPage
            // 
            this.PLUImport_TabPage.Controls.Add(this.Function_GroupBox);
            this.PLUImport_TabPage.Controls.Add(this.Keep_GroupBox);
            resources.ApplyResources(this.PLUImport_TabPage, "PLUImport_TabPage");
            this.PLUImport_TabPage.Name = "PLUImport_TabPage";
            this.PLUImport_TabPage.UseVisualStyleBackColor = true;
            // 
            // Function_GroupBox
            // 
            this.Function_GroupBox.Controls.Add(this.PLUFuc_AlphaAuto_CheckBox);
            resources.ApplyResources(this.Function_GroupBox, "Function_GroupBox");
            this.Function_GroupBox.Name = "Function_GroupBox";
            this.Function_GroupBox.TabStop = false;
            // 
            // PLUFuc_AlphaAuto_CheckBox
            // 
            resources.ApplyResources(this.PLUFuc_AlphaAuto_CheckBox, "PLUFuc_AlphaAuto_CheckBox");
            this.PLUFuc_AlphaAuto_CheckBox.Name = "PLUFuc_AlphaAuto_CheckBox";
            this.PLUFuc_AlphaAuto_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Keep_GroupBox
            // 
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Picture_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_LevelInfo_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_AIInfo_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_State_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Name_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_AutoDiscount_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Label1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_ManualDiscount_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Barcode1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SType_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_ItemCode_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeST_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Label2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Tare_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text5_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SaveAsWeight_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_MeasureWord_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Price_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text1_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text6_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_UnitID_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeUD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimePD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP4_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Index_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimeSD_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Barcode2_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Tax_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_PercentTare_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text4_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text3_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_FixedWeight_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Cost_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Bitmap_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Text7_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_Class_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_SSP3_CheckBox);
            this.Keep_GroupBox.Controls.Add(this.PLUKeep_TimePT_CheckBox);
            resources.ApplyResources(this.Keep_GroupBox, "Keep_GroupBox");
            this.Keep_GroupBox.Name = "Keep_GroupBox";
            this.Keep_GroupBox.TabStop = false;
            // 
            // PLUKeep_Picture_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Picture_CheckBox, "PLUKeep_Picture_CheckBox");
            this.PLUKeep_Picture_CheckBox.Name = "PLUKeep_Picture_CheckBox";
            this.PLUKeep_Picture_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_LevelInfo_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_LevelInfo_CheckBox, "PLUKeep_LevelInfo_CheckBox");
            this.PLUKeep_LevelInfo_CheckBox.Name = "PLUKeep_LevelInfo_CheckBox";
            this.PLUKeep_LevelInfo_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_AIInfo_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_AIInfo_CheckBox, "PLUKeep_AIInfo_CheckBox");
            this.PLUKeep_AIInfo_CheckBox.Name = "PLUKeep_AIInfo_CheckBox";
            this.PLUKeep_AIInfo_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_State_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_State_CheckBox, "PLUKeep_State_CheckBox");
            this.PLUKeep_State_CheckBox.Name = "PLUKeep_State_CheckBox";
            this.PLUKeep_State_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Name_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Name_CheckBox, "PLUKeep_Name_CheckBox");
            this.PLUKeep_Name_CheckBox.Name = "PLUKeep_Name_CheckBox";
            this.PLUKeep_Name_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_AutoDiscount_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_AutoDiscount_CheckBox, "PLUKeep_AutoDiscount_CheckBox");
            this.PLUKeep_AutoDiscount_CheckBox.Name = "PLUKeep_AutoDiscount_CheckBox";
            this.PLUKeep_AutoDiscount_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Label1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Label1_CheckBox, "PLUKeep_Label1_CheckBox");
            this.PLUKeep_Label1_CheckBox.Name = "PLUKeep_Label1_CheckBox";
            this.PLUKeep_Label1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_ManualDiscount_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_ManualDiscount_CheckBox, "PLUKeep_ManualDiscount_CheckBox");
            this.PLUKeep_ManualDiscount_CheckBox.Name = "PLUKeep_ManualDiscount_CheckBox";
            this.PLUKeep_ManualDiscount_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Barcode1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Barcode1_CheckBox, "PLUKeep_Barcode1_CheckBox");
            this.PLUKeep_Barcode1_CheckBox.Name = "PLUKeep_Barcode1_CheckBox";
            this.PLUKeep_Barcode1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SType_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SType_CheckBox, "PLUKeep_SType_CheckBox");
            this.PLUKeep_SType_CheckBox.Name = "PLUKeep_SType_CheckBox";
            this.PLUKeep_SType_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_ItemCode_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_ItemCode_CheckBox, "PLUKeep_ItemCode_CheckBox");
            this.PLUKeep_ItemCode_CheckBox.Name = "PLUKeep_ItemCode_CheckBox";
            this.PLUKeep_ItemCode_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeST_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeST_CheckBox, "PLUKeep_TimeST_CheckBox");
            this.PLUKeep_TimeST_CheckBox.Name = "PLUKeep_TimeST_CheckBox";
            this.PLUKeep_TimeST_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Label2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Label2_CheckBox, "PLUKeep_Label2_CheckBox");
            this.PLUKeep_Label2_CheckBox.Name = "PLUKeep_Label2_CheckBox";
            this.PLUKeep_Label2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP1_CheckBox, "PLUKeep_SSP1_CheckBox");
            this.PLUKeep_SSP1_CheckBox.Name = "PLUKeep_SSP1_CheckBox";
            this.PLUKeep_SSP1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Tare_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Tare_CheckBox, "PLUKeep_Tare_CheckBox");
            this.PLUKeep_Tare_CheckBox.Name = "PLUKeep_Tare_CheckBox";
            this.PLUKeep_Tare_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text5_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text5_CheckBox, "PLUKeep_Text5_CheckBox");
            this.PLUKeep_Text5_CheckBox.Name = "PLUKeep_Text5_CheckBox";
            this.PLUKeep_Text5_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text2_CheckBox, "PLUKeep_Text2_CheckBox");
            this.PLUKeep_Text2_CheckBox.Name = "PLUKeep_Text2_CheckBox";
            this.PLUKeep_Text2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SaveAsWeight_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SaveAsWeight_CheckBox, "PLUKeep_SaveAsWeight_CheckBox");
            this.PLUKeep_SaveAsWeight_CheckBox.Name = "PLUKeep_SaveAsWeight_CheckBox";
            this.PLUKeep_SaveAsWeight_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_MeasureWord_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_MeasureWord_CheckBox, "PLUKeep_MeasureWord_CheckBox");
            this.PLUKeep_MeasureWord_CheckBox.Name = "PLUKeep_MeasureWord_CheckBox";
            this.PLUKeep_MeasureWord_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Price_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Price_CheckBox, "PLUKeep_Price_CheckBox");
            this.PLUKeep_Price_CheckBox.Name = "PLUKeep_Price_CheckBox";
            this.PLUKeep_Price_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text1_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text1_CheckBox, "PLUKeep_Text1_CheckBox");
            this.PLUKeep_Text1_CheckBox.Name = "PLUKeep_Text1_CheckBox";
            this.PLUKeep_Text1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text6_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text6_CheckBox, "PLUKeep_Text6_CheckBox");
            this.PLUKeep_Text6_CheckBox.Name = "PLUKeep_Text6_CheckBox";
            this.PLUKeep_Text6_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_UnitID_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_UnitID_CheckBox, "PLUKeep_UnitID_CheckBox");
            this.PLUKeep_UnitID_CheckBox.Name = "PLUKeep_UnitID_CheckBox";
            this.PLUKeep_UnitID_CheckBox.UseVisualStyleBackColor = true;
            this.PLUKeep_UnitID_CheckBox.CheckedChanged += new System.EventHandler(this.PLUKeep_UnitID_CheckBox_CheckedChanged);
            // 
            // PLUKeep_SSP2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP2_CheckBox, "PLUKeep_SSP2_CheckBox");
            this.PLUKeep_SSP2_CheckBox.Name = "PLUKeep_SSP2_CheckBox";
            this.PLUKeep_SSP2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeUD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeUD_CheckBox, "PLUKeep_TimeUD_CheckBox");
            this.PLUKeep_TimeUD_CheckBox.Name = "PLUKeep_TimeUD_CheckBox";
            this.PLUKeep_TimeUD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimePD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimePD_CheckBox, "PLUKeep_TimePD_CheckBox");
            this.PLUKeep_TimePD_CheckBox.Name = "PLUKeep_TimePD_CheckBox";
            this.PLUKeep_TimePD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP4_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP4_CheckBox, "PLUKeep_SSP4_CheckBox");
            this.PLUKeep_SSP4_CheckBox.Name = "PLUKeep_SSP4_CheckBox";
            this.PLUKeep_SSP4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Index_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Index_CheckBox, "PLUKeep_Index_CheckBox");
            this.PLUKeep_Index_CheckBox.Name = "PLUKeep_Index_CheckBox";
            this.PLUKeep_Index_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimeSD_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimeSD_CheckBox, "PLUKeep_TimeSD_CheckBox");
            this.PLUKeep_TimeSD_CheckBox.Name = "PLUKeep_TimeSD_CheckBox";
            this.PLUKeep_TimeSD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Barcode2_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Barcode2_CheckBox, "PLUKeep_Barcode2_CheckBox");
            this.PLUKeep_Barcode2_CheckBox.Name = "PLUKeep_Barcode2_CheckBox";
            this.PLUKeep_Barcode2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Tax_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Tax_CheckBox, "PLUKeep_Tax_CheckBox");
            this.PLUKeep_Tax_CheckBox.Name = "PLUKeep_Tax_CheckBox";
            this.PLUKeep_Tax_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_PercentTare_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_PercentTare_CheckBox, "PLUKeep_PercentTare_CheckBox");
            this.PLUKeep_PercentTare_CheckBox.Name = "PLUKeep_PercentTare_CheckBox";
            this.PLUKeep_PercentTare_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text4_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text4_CheckBox, "PLUKeep_Text4_CheckBox");
            this.PLUKeep_Text4_CheckBox.Name = "PLUKeep_Text4_CheckBox";
            this.PLUKeep_Text4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text3_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text3_CheckBox, "PLUKeep_Text3_CheckBox");
            this.PLUKeep_Text3_CheckBox.Name = "PLUKeep_Text3_CheckBox";
            this.PLUKeep_Text3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_FixedWeight_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_FixedWeight_CheckBox, "PLUKeep_FixedWeight_CheckBox");
            this.PLUKeep_FixedWeight_CheckBox.Name = "PLUKeep_FixedWeight_CheckBox";
            this.PLUKeep_FixedWeight_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Cost_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Cost_CheckBox, "PLUKeep_Cost_CheckBox");
            this.PLUKeep_Cost_CheckBox.Name = "PLUKeep_Cost_CheckBox";
            this.PLUKeep_Cost_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Bitmap_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Bitmap_CheckBox, "PLUKeep_Bitmap_CheckBox");
            this.PLUKeep_Bitmap_CheckBox.Name = "PLUKeep_Bitmap_CheckBox";
            this.PLUKeep_Bitmap_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Text7_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Text7_CheckBox, "PLUKeep_Text7_CheckBox");
            this.PLUKeep_Text7_CheckBox.Name = "PLUKeep_Text7_CheckBox";
            this.PLUKeep_Text7_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_Class_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_Class_CheckBox, "PLUKeep_Class_CheckBox");
            this.PLUKeep_Class_CheckBox.Name = "PLUKeep_Class_CheckBox";
            this.PLUKeep_Class_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_SSP3_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_SSP3_CheckBox, "PLUKeep_SSP3_CheckBox");
            this.PLUKeep_SSP3_CheckBox.Name = "PLUKeep_SSP3_CheckBox";
            this.PLUKeep_SSP3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // PLUKeep_TimePT_CheckBox
            // 
            resources.ApplyResources(this.PLUKeep_TimePT_CheckBox, "PLUKeep_TimePT_CheckBox");
            this.PLUKeep_TimePT_CheckBox.Name = "PLUKeep_TimePT_CheckBox";
            this.PLUKeep_TimePT_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Other_TabPage
            // 
            this.Other_TabPage.Controls.Add(this.picture_GroupBox);
            resources.ApplyResources(this.Other_TabPage, "Other_TabPage");
            this.Other_TabPage.Name = "Other_TabPage";
            this.Other_TabPage.UseVisualStyleBackColor = true;
            // 
            // picture_GroupBox
            // 
            this.picture_GroupBox.Controls.Add(this.Picture_Data_RadioButton);
            this.picture_GroupBox.Controls.Add(this.Picture_Auto_RadioButton);
            this.picture_GroupBox.Controls.Add(this.Picture_Url_RadioButton);
            resources.ApplyResources(this.picture_GroupBox, "picture_GroupBox");
            this.picture_GroupBox.Name = "picture_GroupBox";
            this.picture_GroupBox.TabStop = false;
            // 
            // Picture_Data_RadioButton
            // 
            resources.ApplyResources(this.Picture_Data_RadioButton, "Picture_Data_RadioButton");
            this.Picture_Data_RadioButton.Name = "Picture_Data_RadioButton";
            this.Picture_Data_RadioButton.TabStop = true;
            this.Picture_Data_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Picture_Auto_RadioButton
            // 
            resources.ApplyResources(this.Picture_Auto_RadioButton, "Picture_Auto_RadioButton");
            this.Picture_Auto_RadioButton.Name = "Picture_Auto_RadioButton";
            this.Picture_Auto_RadioButton.TabStop = true;
            this.Picture_Auto_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Picture_Url_RadioButton
            // 
            resources.ApplyResources(this.Picture_Url_RadioButton, "Picture_Url_RadioButton");
            this.Picture_Url_RadioButton.Name = "Picture_Url_RadioButton";
            this.Picture_Url_RadioButton.TabStop = true;
            this.Picture_Url_RadioButton.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Main_TabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Information_Label);
            this.splitContainer1.Panel2.Controls.Add(this.cancelButton);
            this.splitContainer1.Panel2.Controls.Add(this.okButton);
            // 
            // Information_Label
            // 
            resources.ApplyResources(this.Information_Label, "Information_Label");
            this.Information_Label.ForeColor = System.Drawing.Color.Red;
            this.Information_Label.Name = "Information_Label";
            // 
            // MenuParameterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MenuParameterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MenuParameterForm_Load);
            this.Font_GroupBox.ResumeLayout(false);
            this.MenuEnable_GroupBox.ResumeLayout(false);
            this.MenuEnable_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.general_GroupBox.ResumeLayout(false);
            this.general_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_d2_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdrd_NumericUpDown)).EndInit();
            this.DateTime_GroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.SystemTray_GroupBox.ResumeLayout(false);
            this.SystemTray_GroupBox.PerformLayout();
            this.Main_TabControl.ResumeLayout(false);
            this.Common_TabPage.ResumeLayout(false);
            this.Display_TabPage.ResumeLayout(false);
            this.Payments_GroupBox.ResumeLayout(false);
            this.Payments_GroupBox.PerformLayout();
            this.Enable_TabPage.ResumeLayout(false);
            this.PLUFucEnable_GroupBox.ResumeLayout(false);
            this.PLUFucEnable_GroupBox.PerformLayout();
            this.PLUImport_TabPage.ResumeLayout(false);
            this.Function_GroupBox.ResumeLayout(false);
            this.Function_GroupBox.PerformLayout();
            this.Keep_GroupBox.ResumeLayout(false);
            this.Keep_GroupBox.PerformLayout();
            this.Other_TabPage.ResumeLayout(false);
            this.picture_GroupBox.ResumeLayout(false);
            this.picture_GroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only builds the controls. Every value is filled in later by MenuParameterForm_Load, so
        /// nothing reflects the settings before the form loads.
        /// </summary>
        public MenuParameterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the custom field definitions and keeps the first row for each of the Table names
        /// Custom1 to Custom4. A name with no row leaves its field unchanged, which is null on a
        /// new form, and Load then hides the matching boxes.
        /// </summary>
        private void FindCustom()
        {
            // The file is looked up in the directory of the executable. StartupPath carries no
            // trailing separator, hence the added backslash.
            string uri = System.Windows.Forms.Application.StartupPath + "\\Custom.xml";
            uiDataSet.Custom.ReadXml(uri);
            // Table is in brackets so the filter expression reads it as a column name. Select
            // returns an empty array when nothing matches, which the Length checks rely on.
            DataRow[] customs = uiDataSet.Custom.Select("[Table] = 'Custom1'");
            if (customs.Length > 0) {
                // Only the first match is kept, and later rows with the same Table value are
                // ignored. The as cast gives null if the row is not a CustomRow.
                custom1Row = customs[0] as UIDataSet.CustomRow;
            }
            customs = uiDataSet.Custom.Select("[Table] = 'Custom2'");
            if (customs.Length > 0) {
                custom2Row = customs[0] as UIDataSet.CustomRow;
            }
            customs = uiDataSet.Custom.Select("[Table] = 'Custom3'");
            if (customs.Length > 0) {
                custom3Row = customs[0] as UIDataSet.CustomRow;
            }
            customs = uiDataSet.Custom.Select("[Table] = 'Custom4'");
            if (customs.Length > 0) {
                custom4Row = customs[0] as UIDataSet.CustomRow;
            }
        }

        /// <summary>
        /// Adjusts the dialog when the language socket name contains Syrilia. It hides the
        /// multi-stock, cost-from-device, payment and VIP controls and four PLU function boxes, and
        /// renames two keep boxes. It also moves the Text6 keep box into the slot of the
        /// manual-discount box and hides the Text2 and Text3 keep boxes. Load calls it after the
        /// keep sync, so these changes are the last ones made at load.
        /// </summary>
        private void LangSocket_Syrilia()
        {
            multiStock_CheckBox.Visible = costFromDevice_CheckBox.Visible = Payments_GroupBox.Visible = vipCheckBox.Visible = PLU_ALPHA_CheckBox.Visible = PLU_Measure_CheckBox.Visible = PLU_SaveAsWeight_CheckBox.Visible = PLU_Tax_CheckBox.Visible = false;
            PLUKeep_AutoDiscount_CheckBox.Text = "Desconto";
            PLUKeep_Text6_CheckBox.Text = "Lot";
            // Bounds carries position and size together, so Text6 takes over exactly the area that
            // the manual-discount box gives up when it is hidden.
            PLUKeep_Text6_CheckBox.Bounds = PLUKeep_ManualDiscount_CheckBox.Bounds;
            PLUKeep_ManualDiscount_CheckBox.Visible = false;
            PLUKeep_Text1_CheckBox.Text = "Texto longo";
            PLUKeep_Text2_CheckBox.Visible = false;
            PLUKeep_Text3_CheckBox.Visible = false;
        }
        /// <summary>
        /// With Text2 and Text3 hidden under Syrilia, their keep state follows the Text1 box. OK
        /// calls this before building the keep string, so characters 22, 23 and 24 of PLUImportKeep
        /// (counted from zero) always carry the same digit.
        /// </summary>
        private void LangSocket_Syrilia_OK()
        {
            PLUKeep_Text2_CheckBox.Checked = PLUKeep_Text3_CheckBox.Checked = PLUKeep_Text1_CheckBox.Checked;
        }
        /// <summary>
        /// Hides ten PLU function boxes when the socket name contains Drarorio. Only Visible
        /// changes: their Checked values stay as loaded, the keep sync has already run with them,
        /// and OK still saves them.
        /// </summary>
        private void LangSocket_Drarorio()
        {
            PLU_FixedWeight_CheckBox.Visible = PLU_Measure_CheckBox.Visible = PLU_Bill2_CheckBox.Visible = PLU_UselessSSP_CheckBox.Visible = PLU_SaveAsWeight_CheckBox.Visible = PLU_SpecialMode_CheckBox.Visible = PLU_TimeST_CheckBox.Visible = PLU_TimeSD_CheckBox.Visible = PLU_TimePT_CheckBox.Visible = PLU_TimePD_CheckBox.Visible = false;
        }
        /// <summary>
        /// Fills the dialog in a fixed order: captions, font, keep flags, feature and function
        /// states, and then direct handler calls that set the dependent states. After that come
        /// custom fields, date formats, payments, and the overrides for right and socket. Assigning
        /// Checked raises CheckedChanged only when the value actually changes, which is why several
        /// handlers are also called directly instead of relying on events.
        /// </summary>
        private void MenuParameterForm_Load(object sender, EventArgs e)
        {
            //加载语言资源
            this.Text = Program.GetLang("pw_AdvancedSetting");
            SystemTray_GroupBox.Text = Program.GetLang("pw_SystemTrayIcon");
            CloseTray_CheckBox.Text = Program.GetLang("pw_HideToSystemTrayWhenClose");
            AlwaysTray_CheckBox.Text = Program.GetLang("pw_AlwaysShowSystemTrayIcon");
            TipOfTray_CheckBox.Text = Program.GetLang("pw_ShowTipsOnSystemTrayIcon");
            // In control text a single ampersand marks a keyboard mnemonic, so the doubled one
            // makes the caption show one literal ampersand between the two joined texts.
            UseCategory_CheckBox.Text = string.Format(Program.GetLang("pw_UseXXXinsteadofXXX"), Program.GetLang("pw_Category"), Program.GetLang("pw_Class") + " && " + Program.GetLang("pw_Dept"));
            ask_CheckBox.Text = Program.GetLang("pw_Realtimesynchronization");
            askLogs_CheckBox.Text = Program.GetLang("pw_Logs");
            askPLU_CheckBox.Text = Program.GetLang("pw_PLU");
            askLogs_OnlyIdle_CheckBox.Text = Program.GetLang("pw_OnlyInIdle");
            costFromDevice_CheckBox.Text = Program.GetLang("pw_CostFromDevice_____");
            openGuider_CheckBox.Text = Program.GetLang("pw_OpenGuider");
            general_GroupBox.Text = Program.GetLang("pw_GeneralSetting");
            DateTime_GroupBox.Text = Program.GetLang("pw_DateTime");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            defaultFontButton.Text = Program.GetLang("pw_SystemDefault"); ;
            Font_GroupBox.Text = Program.GetLang("pw_Font");
            fontButton.Text = Program.GetLang("pw_Choose");
            MenuEnable_GroupBox.Text = Program.GetLang("pw_MenuEnable");
            okButton.Text = Program.GetLang("pw_OK");
            multiStock_CheckBox.Text = Program.GetLang("pw_MultiStock");
            // One pattern text with a placeholder serves all three docking boxes, and only the
            // inserted name differs.
            dockingEthernet_CheckBox.Text = string.Format(Program.GetLang("pw_AlwaysDock_X"), Program.GetLang("pw_Ethernet"));
            dockingReport_CheckBox.Text = string.Format(Program.GetLang("pw_AlwaysDock_X"), Program.GetLang("pw_Report"));
            dockingCloudServer_CheckBox.Text = string.Format(Program.GetLang("pw_AlwaysDock_X"), Program.GetLang("pw_CloudServer"));
            PLUImport_TabPage.Text = Program.GetLang("pw_PLUImport");
            Keep_GroupBox.Text = Program.GetLang("pw_KeepSegement");
            Function_GroupBox.Text = Program.GetLang("pw_Function");
            PLUFuc_AlphaAuto_CheckBox.Text = Program.GetLang("pw_AlphaAutoGenerate");
            PLUKeep_AutoDiscount_CheckBox.Text = Program.GetLang("pw_AutoDiscount");
            // These Bill1 and Bill2 captions do not last. Once the keep sync runs,
            // PLU_Fuc_CheckBox_CheckedChanged rewrites the barcode and print-format captions,
            // dropping the prefixes when Bill2 is off.
            PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode");
            PLUKeep_Barcode2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode");
            // A chained assignment gives the function box and its keep box the same caption. The
            // five time captions below use the same pattern.
            PLU_Bitmap_CheckBox.Text = PLUKeep_Bitmap_CheckBox.Text = Program.GetLang("pw_Bitmap");
            PLUKeep_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
            PLUKeep_Cost_CheckBox.Text = Program.GetLang("pw_Cost");
            PLUKeep_FixedWeight_CheckBox.Text = Program.GetLang("pw_FixedWeight");
            PLUKeep_MeasureWord_CheckBox.Text = Program.GetLang("pw_MeasureWord");
            PLUKeep_SaveAsWeight_CheckBox.Text = Program.GetLang("pw_SaveAsWeight");
            PLUKeep_Index_CheckBox.Text = Program.GetLang("pw_IndexBarcode");
            PLUKeep_ItemCode_CheckBox.Text = Program.GetLang("pw_ItemCode");
            PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat");
            PLUKeep_Label2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat");
            PLUKeep_ManualDiscount_CheckBox.Text = Program.GetLang("pw_ManualDiscount");
            PLUKeep_Name_CheckBox.Text = Program.GetLang("pw_Name");
            PLUKeep_Price_CheckBox.Text = Program.GetLang("pw_UPrice");
            PLUKeep_SType_CheckBox.Text = Program.GetLang("pw_SpecialMode");
            PLUKeep_Tare_CheckBox.Text = Program.GetLang("pw_Tare");
            PLUKeep_PercentTare_CheckBox.Text = Program.GetLang("pw_PercentTare");
            PLUKeep_Tax_CheckBox.Text = Program.GetLang("pw_Tax");
            PLUKeep_Text1_CheckBox.Text = Program.GetLang("pw_Text1");
            PLUKeep_Text2_CheckBox.Text = Program.GetLang("pw_Text2");
            PLUKeep_Text3_CheckBox.Text = Program.GetLang("pw_Text3");
            PLUKeep_Text4_CheckBox.Text = Program.GetLang("pw_Text4");
            PLUKeep_Text5_CheckBox.Text = Program.GetLang("pw_Text5");
            PLUKeep_Text6_CheckBox.Text = Program.GetLang("pw_Text6");
            PLUKeep_Text7_CheckBox.Text = Program.GetLang("pw_Text7");
            PLU_TimePD_CheckBox.Text = PLUKeep_TimePD_CheckBox.Text = Program.GetLang("pw_PackageDays");
            PLU_TimePT_CheckBox.Text = PLUKeep_TimePT_CheckBox.Text = Program.GetLang("pw_PackageTime");
            PLU_TimeSD_CheckBox.Text = PLUKeep_TimeSD_CheckBox.Text = Program.GetLang("pw_SaleDays");
            PLU_TimeST_CheckBox.Text = PLUKeep_TimeST_CheckBox.Text = Program.GetLang("pw_SaleTime");
            PLU_TimeUD_CheckBox.Text = PLUKeep_TimeUD_CheckBox.Text = Program.GetLang("pw_ShelfDays");
            PLUKeep_UnitID_CheckBox.Text = Program.GetLang("pw_Unit");
            // Puts the four SSP keep boxes on top of the group box's z-order, so they draw above
            // any sibling that shares their area.
            PLUKeep_SSP1_CheckBox.BringToFront(); PLUKeep_SSP2_CheckBox.BringToFront(); PLUKeep_SSP3_CheckBox.BringToFront(); PLUKeep_SSP4_CheckBox.BringToFront();
            barcodeCheckBox.Text = Program.GetLang("pw_Barcode");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            classCheckBox.Text = Program.GetLang("pw_Class");
            deptCheckBox.Text = Program.GetLang("pw_Dept");
            faceCheckBox.Text = Program.GetLang("pw_Shortcutkey");
            labelCheckBox.Text = Program.GetLang("pw_PrintFormat");
            pLUCheckBox.Text = Program.GetLang("pw_PLU");
            wizardCheckBox.Text = Program.GetLang("pw_ConfigWizard");
            salesmanCheckBox.Text = Program.GetLang("pw_Salesman");
            specCheckBox.Text = Program.GetLang("pw_GlobalSpec");
            stringCheckBox.Text = Program.GetLang("pw_GlobalText");
            unitCheckBox.Text = Program.GetLang("pw_Unit");
            vipCheckBox.Text = Program.GetLang("pw_VIP");
            bitmapCheckBox.Text = Program.GetLang("pw_Bitmap");
            PLU_State_CheckBox.Text = Program.GetLang("pw_State");
            PLU_POSInfo_CheckBox.Text = Program.GetLang("pw_POSInfo");
            PLU_Level_CheckBox.Text = Program.GetLang("pw_LevelInfo");
            PLUFucEnable_GroupBox.Text = Program.GetLang("pw_PLUFunctionEnable");
            PLU_ALPHA_CheckBox.Text = Program.GetLang("pw_AlphaSearch");
            PLU_Measure_CheckBox.Text = Program.GetLang("pw_MeasureWord");
            PLU_SaveAsWeight_CheckBox.Text = Program.GetLang("pw_SaveAsWeight");
            PLU_TarePercent_CheckBox.Text = Program.GetLang("pw_PercentTare");
            PLU_UselessSSP_CheckBox.Text = Program.GetLang("pw_UselessSSP");
            PLU_Tare_CheckBox.Text = Program.GetLang("pw_Tare");
            PLU_FixedWeight_CheckBox.Text = Program.GetLang("pw_FixedWeight");
            PLU_Tax_CheckBox.Text = Program.GetLang("pw_Tax");
            PLU_Bill2_CheckBox.Text = Program.GetLang("pw_Bill2");
            PLU_SpecialMode_CheckBox.Text = Program.GetLang("pw_SpecialMode");
            PLU_Index_CheckBox.Text = Program.GetLang("pw_IndexBarcode");
            PLU_ItemCode_CheckBox.Text = Program.GetLang("pw_ItemCode");
            PLU_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
            PLU_Discount_CheckBox.Text = Program.GetLang("pw_DiscountInfo");
            Payments_GroupBox.Text = Program.GetLang("pw_Payments");
            Common_TabPage.Text = Program.GetLang("pw_Common");
            Display_TabPage.Text = Program.GetLang("pw_Display");
            Enable_TabPage.Text = Program.GetLang("pw_EnableDisable");
            reportdatabaseReducer_CheckBox.Text = Program.GetLang("pw_DeleteOldLogs") + ":";
            rdrd_Label.Text = Program.GetLang("pw_Days");
            Other_TabPage.Text = Program.GetLang("pw_Other");
            picture_GroupBox.Text = Program.GetLang("pw_Picture");
            Picture_Auto_RadioButton.Text = Program.GetLang("pw_Auto");
            Picture_Url_RadioButton.Text = Program.GetLang("pw_UrlMode");
            Picture_Data_RadioButton.Text = Program.GetLang("pw_DataMode");
            PLUKeep_Picture_CheckBox.Text = Program.GetLang("pw_Picture");
            PLUKeep_State_CheckBox.Text = Program.GetLang("pw_State");
            PLUKeep_AIInfo_CheckBox.Text = Program.GetLang("pw_AIInfo");
            PLUKeep_LevelInfo_CheckBox.Text = Program.GetLang("pw_LevelInfo");
            //加载字体设置
            this.Font = ctfont = Properties.Settings.Default.CustomFont;
            // If this turns the box on, UseCategory_CheckBox_CheckedChanged runs at once. The
            // explicit call at the end of Load still repeats it, because deptCheckBox.Visible is
            // set again in between.
            UseCategory_CheckBox.Checked = Properties.Settings.Default.ADV_UseCategory;
            
            //加载PLU引入保留字段
            cb_PLUImportKeep = new CheckBox[]{
                PLUKeep_Name_CheckBox,
                PLUKeep_ItemCode_CheckBox,
                PLUKeep_Index_CheckBox,
                PLUKeep_Class_CheckBox,
                PLUKeep_UnitID_CheckBox,
                PLUKeep_Tare_CheckBox,
                PLUKeep_PercentTare_CheckBox,
                PLUKeep_FixedWeight_CheckBox,
                PLUKeep_MeasureWord_CheckBox,
                PLUKeep_Price_CheckBox,
                PLUKeep_Cost_CheckBox,
                PLUKeep_Tax_CheckBox,
                PLUKeep_SSP1_CheckBox,
                PLUKeep_SSP2_CheckBox,
                PLUKeep_SSP3_CheckBox,
                PLUKeep_SSP4_CheckBox,
                PLUKeep_SType_CheckBox,
                PLUKeep_Label1_CheckBox,
                PLUKeep_Barcode1_CheckBox,
                PLUKeep_Label2_CheckBox,
                PLUKeep_Barcode2_CheckBox,
                PLUKeep_Bitmap_CheckBox,
                PLUKeep_Text1_CheckBox,
                PLUKeep_Text2_CheckBox,
                PLUKeep_Text3_CheckBox,
                PLUKeep_Text4_CheckBox,
                PLUKeep_Text5_CheckBox,
                PLUKeep_Text6_CheckBox,
                PLUKeep_Text7_CheckBox,
                PLUKeep_TimeSD_CheckBox,
                PLUKeep_TimeST_CheckBox,
                PLUKeep_TimePD_CheckBox,
                PLUKeep_TimePT_CheckBox,
                PLUKeep_TimeUD_CheckBox,
                PLUKeep_ManualDiscount_CheckBox,
                PLUKeep_AutoDiscount_CheckBox,
                PLUKeep_Picture_CheckBox,
                PLUKeep_State_CheckBox,
                PLUKeep_AIInfo_CheckBox,
                PLUKeep_LevelInfo_CheckBox
            };
            // Reads one flag per box in cb_PLUImportKeep order, and any value above zero ticks the
            // box, so the 2 that OK writes counts as kept. RDS.PLUImportKeep_Para must hold at
            // least forty elements. Ticking the unit box here raises
            // PLUKeep_UnitID_CheckBox_CheckedChanged, and boxes ticked here may be cleared later
            // by the keep sync when their function is off.
            for (int i = 0; i < cb_PLUImportKeep.Length; i++) {
                cb_PLUImportKeep[i].Checked = RDS.PLUImportKeep_Para[i] > 0 ? true : false;
            }
            PLUFuc_AlphaAuto_CheckBox.Checked = Properties.Settings.Default.PLUImportAlphaAG;

            //加载功能选择
            CloseTray_CheckBox.Checked = Properties.Settings.Default.gen_CloseTray;
            AlwaysTray_CheckBox.Checked = Properties.Settings.Default.gen_AlwaysTray;
            TipOfTray_CheckBox.Checked = Properties.Settings.Default.gen_TipOfTray;
            // The unit and VIP menu boxes are forced off, disabled and hidden whatever is stored,
            // so OK always writes false to Enable_Unit and Enable_VIP.
            unitCheckBox.Checked = unitCheckBox.Enabled = unitCheckBox.Visible = false;
            vipCheckBox.Checked = vipCheckBox.Enabled = vipCheckBox.Visible = false;
            wizardCheckBox.Checked = Properties.Settings.Default.Enable_Wizard;
            specCheckBox.Checked = Properties.Settings.Default.Enable_TMS;
            stringCheckBox.Checked = Properties.Settings.Default.Enable_TMT;
            faceCheckBox.Checked = Properties.Settings.Default.Enable_SCP;
            deptCheckBox.Checked = Properties.Settings.Default.Enable_Dept;
            classCheckBox.Checked = Properties.Settings.Default.Enable_Class;
            pLUCheckBox.Checked = Properties.Settings.Default.Enable_PLU;
            labelCheckBox.Checked = Properties.Settings.Default.Enable_Label;
            barcodeCheckBox.Checked = Properties.Settings.Default.Enable_Barcode;
            salesmanCheckBox.Checked = Properties.Settings.Default.Enable_Salesman;
            bitmapCheckBox.Checked = Properties.Settings.Default.Enable_Bitmap;
            // Visibility comes from separate Visible_ settings, so a hidden box still keeps and
            // saves its stored Enable_ value. The wizard box is the exception: it is cleared below
            // when Visible_Wizard is false.
            wizardCheckBox.Visible = Properties.Settings.Default.Visible_Wizard;
            specCheckBox.Visible = Properties.Settings.Default.Visible_TMS;
            stringCheckBox.Visible = Properties.Settings.Default.Visible_TMT;
            faceCheckBox.Visible = Properties.Settings.Default.Visible_SCP;
            deptCheckBox.Visible = Properties.Settings.Default.Visible_Dept;
            classCheckBox.Visible = Properties.Settings.Default.Visible_Class;
            pLUCheckBox.Visible = Properties.Settings.Default.Visible_PLU;
            labelCheckBox.Visible = Properties.Settings.Default.Visible_Label;
            barcodeCheckBox.Visible = Properties.Settings.Default.Visible_Barcode;
            salesmanCheckBox.Visible = Properties.Settings.Default.Visible_Salesman;
            bitmapCheckBox.Visible = Properties.Settings.Default.Visible_Bitmap;
            // Ticking the sync or logs box here raises Ask_CheckBox_CheckedChanged, but only on a
            // change from false, hence the direct call further down.
            ask_CheckBox.Checked = Properties.Settings.Default.gen_Ask;
            askPLU_CheckBox.Checked = Properties.Settings.Default.gen_AskPLU;
            askLogs_CheckBox.Checked = Properties.Settings.Default.gen_AskLogs;
            askLogs_OnlyIdle_CheckBox.Checked = Properties.Settings.Default.gen_AskLogs_OnlyIdle;
            costFromDevice_CheckBox.Checked = Properties.Settings.Default.gen_CostFromDevice;
            PLU_ALPHA_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_AlphaSearch;
            PLU_Measure_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_MeasureWord;
            PLU_SaveAsWeight_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_PcsSaveInWeight;
            PLU_Tare_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Tare;
            PLU_TarePercent_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_PercentTare;
            PLU_UselessSSP_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_UselessSSP;
            PLU_FixedWeight_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_FixedWeight;
            PLU_Tax_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Tax;
            PLU_Bill2_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Bill2;
            PLU_SpecialMode_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_SpecialMode;
            PLU_Discount_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Discount;
            PLU_ItemCode_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_ItemCode;
            // Enable_PLU_Index is a three-state string compared without regard to case. false
            // turns both index boxes off and hides the plus box, and plus turns both on. Any other
            // text, True included, turns the index box on and leaves plus off but shown. OK writes
            // back False, Plus or True.
            if (Properties.Settings.Default.Enable_PLU_Index.ToLower() == "false") {
                PLU_Index_CheckBox.Checked = PLU_IndexPlus_CheckBox.Checked = PLU_IndexPlus_CheckBox.Visible = false;
            } else if (Properties.Settings.Default.Enable_PLU_Index.ToLower() == "plus") {
                PLU_Index_CheckBox.Checked = PLU_IndexPlus_CheckBox.Checked = PLU_IndexPlus_CheckBox.Visible = true;
            } else {
                PLU_Index_CheckBox.Checked = PLU_IndexPlus_CheckBox.Visible = true;
                PLU_IndexPlus_CheckBox.Checked = false;
            }
            PLU_Class_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Class;
            PLU_Bitmap_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Bitmap;
            PLU_TimeSD_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_TimeSD;
            PLU_TimeST_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_TimeST;
            PLU_TimePD_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_TimePD;
            PLU_TimePT_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_TimePT;
            PLU_TimeUD_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_TimeUD;
            PLU_State_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_State;
            PLU_POSInfo_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_POSInfo;
            PLU_Level_CheckBox.Checked = Properties.Settings.Default.Enable_PLU_Level;
            // Url and Data select their buttons by exact match, and any other stored text selects
            // Auto.
            if (Properties.Settings.Default.gen_PictureMode == "Url") {
                Picture_Url_RadioButton.Checked = true;
            } else if (Properties.Settings.Default.gen_PictureMode == "Data") {
                Picture_Data_RadioButton.Checked = true;
            } else {
                Picture_Auto_RadioButton.Checked = true;
            }
            // A stored count of zero means old-log deletion is off. Example: a stored 30 ticks the
            // box and shows 30, and through rdrd_NumericUpDown_ValueChanged the second box becomes
            // 20.
            int rdrd_days = Properties.Settings.Default.gen_RDRD;
            if (rdrd_days == 0) {
                reportdatabaseReducer_CheckBox.Checked = false;
            } else {
                reportdatabaseReducer_CheckBox.Checked = true;
                // NumericUpDown throws for a Value outside its Minimum and Maximum, so a nonzero
                // stored count has to lie within 3 to 999.
                rdrd_NumericUpDown.Value = rdrd_days;
            }
            // Click comes only from the user, not from assigning Checked, so the handler is called
            // directly to set the Enabled state. When the box is off, this also resets the count
            // to 32.
            reportdatabaseReducer_CheckBox_Click(null, null);

            // Sets the Enabled state of the PLU, logs and only-idle boxes from the loaded values,
            // even when no CheckedChanged event fired above.
            Ask_CheckBox_CheckedChanged(null, null);
            // Every function box holds its loaded value by now, so the keep boxes are synced with
            // them once here, and again whenever the user toggles a PLU function box. Until this
            // flag is raised PLU_Fuc_CheckBox_CheckedChanged returns at once, so the Checked
            // assignments above cannot clear keep boxes that were just loaded from RDS.
            KeepCheckStarted = true;
            // Both arguments are null because the handler reads the boxes directly and never uses
            // them.
            PLU_Fuc_CheckBox_CheckedChanged(null, null);
            // When the wizard menu is hidden it is also unticked and locked, so OK stores
            // Enable_Wizard as false.
            if (!Properties.Settings.Default.Visible_Wizard) {
                wizardCheckBox.Checked = false;
                wizardCheckBox.Enabled = false;
            }
            // The VIP box is already off and disabled from the forced reset above, so this only
            // repeats that state when Visible_VIP is false.
            if (!Properties.Settings.Default.Visible_VIP) {
                vipCheckBox.Checked = false;
                vipCheckBox.Enabled = false;
            }
            //加载客户自定义字段
            FindCustom();
            // Custom fields are applied after the keep sync, so each row's Visible value decides
            // at load whether its SSP keep box shows, taking precedence over what the UselessSSP
            // branch set. A missing row hides both the custom menu box and its SSP keep box.
            if (custom1Row == null) {
                PLUKeep_SSP1_CheckBox.Visible = custom1CheckBox.Visible = false;
            } else {
                // Both boxes take their visibility and caption from the same Custom.xml row, so
                // that file alone decides what they show.
                PLUKeep_SSP1_CheckBox.Visible = custom1CheckBox.Visible = custom1Row.Visible;
                PLUKeep_SSP1_CheckBox.Text = custom1CheckBox.Text = custom1Row.Display;
            }
            if (custom2Row == null) {
                PLUKeep_SSP2_CheckBox.Visible = custom2CheckBox.Visible = false;
            } else {
                PLUKeep_SSP2_CheckBox.Visible = custom2CheckBox.Visible = custom2Row.Visible;
                PLUKeep_SSP2_CheckBox.Text = custom2CheckBox.Text = custom2Row.Display;
            }
            if (custom3Row == null) {
                PLUKeep_SSP3_CheckBox.Visible = custom3CheckBox.Visible = false;
            } else {
                PLUKeep_SSP3_CheckBox.Visible = custom3CheckBox.Visible = custom3Row.Visible;
                PLUKeep_SSP3_CheckBox.Text = custom3CheckBox.Text = custom3Row.Display;
            }
            if (custom4Row == null) {
                PLUKeep_SSP4_CheckBox.Visible = custom4CheckBox.Visible = false;
            } else {
                PLUKeep_SSP4_CheckBox.Visible = custom4CheckBox.Visible = custom4Row.Visible;
                PLUKeep_SSP4_CheckBox.Text = custom4CheckBox.Text = custom4Row.Display;
            }
            // The settings keep the Custum spelling, and okButton_Click writes to the same names,
            // so load and save must be renamed together.
            custom1CheckBox.Checked = Properties.Settings.Default.Enable_Custum1;
            custom2CheckBox.Checked = Properties.Settings.Default.Enable_Custum2;
            custom3CheckBox.Checked = Properties.Settings.Default.Enable_Custum3;
            custom4CheckBox.Checked = Properties.Settings.Default.Enable_Custum4;
            // The general and docking settings are loaded for every right, and OK saves them for
            // every right too.
            multiStock_CheckBox.Checked = Properties.Settings.Default.gen_MultiStock;
            dockingEthernet_CheckBox.Checked = Properties.Settings.Default.gen_DockingEthernet;
            dockingCloudServer_CheckBox.Checked = Properties.Settings.Default.gen_DockingCloudServer;
            dockingReport_CheckBox.Checked = Properties.Settings.Default.gen_DockingReport;
            // When this turns the box on, openGuider_CheckBox_CheckedChanged enables the Ethernet
            // and report docking boxes. The cloud-server docking box does not depend on it.
            openGuider_CheckBox.Checked = Properties.Settings.Default.gen_OpenGuider;
            //加载日期时间格式
            if (Properties.Settings.Default.gen_dtType_Date == "dd-MM-yy") {
                DT_DD_MM_YY_RadioButton.Checked = true;
            } else if (Properties.Settings.Default.gen_dtType_Date == "dd/MM/yy") {
                DT_DDzMMzYY_RadioButton.Checked = true;
            } else if (Properties.Settings.Default.gen_dtType_Date == "MM-dd-yy") {
                DT_MM_DD_YY_RadioButton.Checked = true;
            } else if (Properties.Settings.Default.gen_dtType_Date == "MM/dd/yy") {
                DT_MMzDDzYY_RadioButton.Checked = true;
            } else if (Properties.Settings.Default.gen_dtType_Date == "yy.MM.dd") {
                DT_YYoMMoDD_RadioButton.Checked = true;
            } else {
                DT_YYYYoMMoDD_RadioButton.Checked = true;
            }
            // Only hh:mm:ss tt selects the 12-hour button, and anything else means 24-hour. For
            // 14:05:09 the first pattern gives 02:05:09 with a day-period designator, the second
            // gives 14:05:09.
            if (Properties.Settings.Default.gen_dtType_Time == "hh:mm:ss tt") {
                DT_12H_RadioButton.Checked = true;
            } else {
                DT_24H_RadioButton.Checked = true;
            }
            // An empty payment text means the payment is not customized. The box then shows the
            // language default and stays disabled. A stored text ticks its check box, so that OK
            // saves it again as edited.
            if (Properties.Settings.Default.Text_Payment1.Length == 0) {
                Payment1_TextBox.Text = Program.GetLang("pw_Payment1");
                Payment1_TextBox.Enabled = false;
            } else {
                Payment1_TextBox.Text = Properties.Settings.Default.Text_Payment1;
                Payment1_CheckBox.Checked = true;
                Payment1_TextBox.Enabled = true;
            }
            if (Properties.Settings.Default.Text_Payment2.Length == 0) {
                Payment2_TextBox.Text = Program.GetLang("pw_Payment2");
                Payment2_TextBox.Enabled = false;
            } else {
                Payment2_TextBox.Text = Properties.Settings.Default.Text_Payment2;
                Payment2_CheckBox.Checked = true;
                Payment2_TextBox.Enabled = true;
            }
            if (Properties.Settings.Default.Text_Payment3.Length == 0) {
                Payment3_TextBox.Text = Program.GetLang("pw_Payment3");
                Payment3_TextBox.Enabled = false;
            } else {
                Payment3_TextBox.Text = Properties.Settings.Default.Text_Payment3;
                Payment3_CheckBox.Checked = true;
                Payment3_TextBox.Enabled = true;
            }
            // A Guest sees the payment, font, menu-enable and PLU function groups but cannot
            // change them, and OK also skips writing those settings for a Guest.
            if (Program.right == RS.Right.Guest) {
                Payments_GroupBox.Enabled = Font_GroupBox.Enabled = MenuEnable_GroupBox.Enabled = PLUFucEnable_GroupBox.Enabled = false;
            }
            // While the main form holds a startup object, closing to the tray is forced on and
            // locked, so OK saves gen_CloseTray as true.
            if (Program.mf != null && Program.mf.startup != null) {
                CloseTray_CheckBox.Checked = true;
                CloseTray_CheckBox.Enabled = false;
            }
            Program.LabelRight_SetXLocaltion(new Control[] { reportdatabaseReducer_CheckBox }, new Control[] { rdrd_d2_NumericUpDown, rdd_Label, rdrd_NumericUpDown, rdrd_Label });
            //部分UI效果设计
            PLUKeep_UnitID_CheckBox_CheckedChanged(null, null);
            // InitializeComponent sets SelectedIndex before it wires the handler, so the
            // information text for the first page is set by this direct call.
            Main_TabControl_SelectedIndexChanged(null, null);
            // The socket adjustments come after the keep sync and the unit handler, so nothing
            // later in Load shows the boxes they hide. Contains matches anywhere in the socket
            // name, so one name can trigger both adjustments.
            if (Program.LangSocket.Contains("Syrilia")) {
                LangSocket_Syrilia();
            }
            if (Program.LangSocket.Contains("Drarorio")) {
                LangSocket_Drarorio();
            }
            // Under a NoTare socket the tare boxes are hidden only when tare is off. A stored tare
            // setting therefore stays visible and can still be turned off.
            if (Program.LangSocket.Contains("NoTare") && !PLU_Tare_CheckBox.Checked) {
                PLU_Tare_CheckBox.Visible = false;
                PLU_TarePercent_CheckBox.Visible = false;
            }
            // Runs last, so the category captions and the hidden department box take precedence
            // over the class captions and the Visible_Dept value set earlier in Load.
            UseCategory_CheckBox_CheckedChanged(null, null);
        }
        /// <summary>
        /// Copies the controls back into Properties.Settings.Default, saves once, refreshes state
        /// held by the main form and closes. For a Guest the font, feature, PLU function and
        /// payment block is skipped. The general, tray, format, keep and picture settings are
        /// written for everyone.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Set only when sync stays on and one of the four ask settings differs from its stored
            // value. It has to be worked out before those settings are overwritten further down.
            bool changeAsks = false;
            // Must run before the keep string is built, so the hidden Text2 and Text3 boxes are
            // saved with the Text1 state.
            if (Program.LangSocket.Contains("Syrilia")) {
                LangSocket_Syrilia_OK();
            }
            if (Program.right != RS.Right.Guest) {
                // ctfont is whatever Load read or a font button chose, so an untouched dialog
                // writes the same font back.
                Properties.Settings.Default.CustomFont = ctfont;
                Properties.Settings.Default.ADV_UseCategory = UseCategory_CheckBox.Checked;
                Properties.Settings.Default.Enable_Wizard = wizardCheckBox.Checked;
                Properties.Settings.Default.Enable_TMS = specCheckBox.Checked;
                Properties.Settings.Default.Enable_TMT = stringCheckBox.Checked;
                Properties.Settings.Default.Enable_SCP = faceCheckBox.Checked;
                Properties.Settings.Default.Enable_Dept = deptCheckBox.Checked;
                Properties.Settings.Default.Enable_Class = classCheckBox.Checked;
                Properties.Settings.Default.Enable_PLU = pLUCheckBox.Checked;
                Properties.Settings.Default.Enable_Label = labelCheckBox.Checked;
                // Enable_Unit and Enable_VIP take the state of boxes that Load forced off.
                Properties.Settings.Default.Enable_Unit = unitCheckBox.Checked;
                Properties.Settings.Default.Enable_Barcode = barcodeCheckBox.Checked;
                Properties.Settings.Default.Enable_Salesman = salesmanCheckBox.Checked;
                Properties.Settings.Default.Enable_VIP = vipCheckBox.Checked;
                Properties.Settings.Default.Enable_Bitmap = bitmapCheckBox.Checked;
                Properties.Settings.Default.Enable_Custum1 = custom1CheckBox.Checked;
                Properties.Settings.Default.Enable_Custum2 = custom2CheckBox.Checked;
                Properties.Settings.Default.Enable_Custum3 = custom3CheckBox.Checked;
                Properties.Settings.Default.Enable_Custum4 = custom4CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_AlphaSearch = PLU_ALPHA_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_MeasureWord = PLU_Measure_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_PcsSaveInWeight = PLU_SaveAsWeight_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Tare = PLU_Tare_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_PercentTare = PLU_TarePercent_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_UselessSSP = PLU_UselessSSP_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_FixedWeight = PLU_FixedWeight_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Tax = PLU_Tax_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Bill2 = PLU_Bill2_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_SpecialMode = PLU_SpecialMode_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Discount = PLU_Discount_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_ItemCode = PLU_ItemCode_CheckBox.Checked;
                // Index and plus fold into one string. Index off gives False whatever plus shows,
                // index on with plus gives Plus, and otherwise True. Load reads these back without
                // regard to case.
                if (!PLU_Index_CheckBox.Checked) {
                    Properties.Settings.Default.Enable_PLU_Index = "False";
                } else if (PLU_IndexPlus_CheckBox.Checked) {
                    Properties.Settings.Default.Enable_PLU_Index = "Plus";
                } else {
                    Properties.Settings.Default.Enable_PLU_Index = "True";
                }
                Properties.Settings.Default.Enable_PLU_Class = PLU_Class_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Bitmap = PLU_Bitmap_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_TimeSD = PLU_TimeSD_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_TimeST = PLU_TimeST_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_TimePD = PLU_TimePD_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_TimePT = PLU_TimePT_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_TimeUD = PLU_TimeUD_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_State = PLU_State_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_POSInfo = PLU_POSInfo_CheckBox.Checked;
                Properties.Settings.Default.Enable_PLU_Level = PLU_Level_CheckBox.Checked;
                // A payment text is written only while its box is ticked, trimmed at both ends.
                // Example: "  Card " is stored as "Card".
                if (Payment1_CheckBox.Checked) {
                    Properties.Settings.Default.Text_Payment1 = Payment1_TextBox.Text.Trim();
                }
                if (Payment2_CheckBox.Checked) {
                    Properties.Settings.Default.Text_Payment2 = Payment2_TextBox.Text.Trim();
                }
                if (Payment3_CheckBox.Checked) {
                    Properties.Settings.Default.Text_Payment3 = Payment3_TextBox.Text.Trim();
                }
            }
            // From here on, settings are written for every right, Guest included.
            Properties.Settings.Default.gen_MultiStock = multiStock_CheckBox.Checked;
            Properties.Settings.Default.gen_DockingEthernet = dockingEthernet_CheckBox.Checked;
            Properties.Settings.Default.gen_DockingCloudServer = dockingCloudServer_CheckBox.Checked;
            Properties.Settings.Default.gen_DockingReport = dockingReport_CheckBox.Checked;
            Properties.Settings.Default.gen_OpenGuider = openGuider_CheckBox.Checked;
            // Zero stands for deletion off, matching the zero test in Load. Otherwise the count,
            // within 3 to 999, is stored as an int.
            if (reportdatabaseReducer_CheckBox.Checked) {
                Properties.Settings.Default.gen_RDRD = (int)rdrd_NumericUpDown.Value;
            } else {
                Properties.Settings.Default.gen_RDRD = 0;
            }
            // The chain mirrors the one in Load, and the final else pairs with Load's fallback, so
            // saving and reloading keeps the same button selected.
            if (DT_DD_MM_YY_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Date = "dd-MM-yy";
            } else if (DT_DDzMMzYY_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Date = "dd/MM/yy";
            } else if (DT_MM_DD_YY_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Date = "MM-dd-yy";
            } else if (DT_MMzDDzYY_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Date = "MM/dd/yy";
            } else if (DT_YYoMMoDD_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Date = "yy.MM.dd";
            } else {
                Properties.Settings.Default.gen_dtType_Date = "yyyy.MM.dd";
            }
            // hh gives a 12-hour clock with tt adding the day-period designator, and HH gives a
            // 24-hour clock.
            if (DT_12H_RadioButton.Checked) {
                Properties.Settings.Default.gen_dtType_Time = "hh:mm:ss tt";
            } else {
                Properties.Settings.Default.gen_dtType_Time = "HH:mm:ss";
            }
            //保存PLU引入保留字段信息
            string PLUImportKeep = "";
            // One character per keep box in array order, 2 for kept and 0 for not. Example: with
            // only Name and Price kept, the string is 2000000002 followed by thirty zeros, forty
            // characters in all.
            for (int i = 0; i < cb_PLUImportKeep.Length; i++) {
                PLUImportKeep += cb_PLUImportKeep[i].Checked ? "2" : "0";
            }
            Properties.Settings.Default.PLUImportKeep = PLUImportKeep;
            Properties.Settings.Default.PLUImportAlphaAG = PLUFuc_AlphaAuto_CheckBox.Checked;
            // Example: stored gen_Ask true and gen_AskLogs false, and the user ticks logs. Sync is
            // on and logs differ, so the network form is refreshed later. With sync turned off the
            // flag is never set, whatever else changed.
            if (ask_CheckBox.Checked && (ask_CheckBox.Checked != Properties.Settings.Default.gen_Ask || askPLU_CheckBox.Checked != Properties.Settings.Default.gen_AskPLU || askLogs_CheckBox.Checked != Properties.Settings.Default.gen_AskLogs || askLogs_OnlyIdle_CheckBox.Checked != Properties.Settings.Default.gen_AskLogs_OnlyIdle)) {
                changeAsks = true;
            }
            Properties.Settings.Default.gen_Ask = ask_CheckBox.Checked;
            Properties.Settings.Default.gen_AskPLU = askPLU_CheckBox.Checked;
            Properties.Settings.Default.gen_AskLogs = askLogs_CheckBox.Checked;
            Properties.Settings.Default.gen_AskLogs_OnlyIdle = askLogs_OnlyIdle_CheckBox.Checked;
            Properties.Settings.Default.gen_CostFromDevice = costFromDevice_CheckBox.Checked;
            Properties.Settings.Default.gen_CloseTray = CloseTray_CheckBox.Checked;
            Properties.Settings.Default.gen_AlwaysTray = AlwaysTray_CheckBox.Checked;
            Properties.Settings.Default.gen_TipOfTray = TipOfTray_CheckBox.Checked;
            // The else branch writes Auto, which is also what Load falls back to for any text
            // other than Url or Data.
            if (Picture_Url_RadioButton.Checked) {
                Properties.Settings.Default.gen_PictureMode = "Url";
            } else if (Picture_Data_RadioButton.Checked) {
                Properties.Settings.Default.gen_PictureMode = "Data";
            } else {
                Properties.Settings.Default.gen_PictureMode = "Auto";
            }
            // One Save covers every assignment above, including those made outside the Guest
            // check.
            Properties.Settings.Default.Save();
            // RDS.PLUImportKeep_Get is called only after Save, once the new PLUImportKeep string
            // is stored.
            RDS.PLUImportKeep_Get();
            // The main form may be absent. When it is present, UpdateRight and
            // mf_Dock_Guider_Judge run after the settings are stored. Its network form gets
            // UpdateAskAll only when changeAsks is set and the form exists and is not disposed.
            if (Program.mf != null) {
                Program.mf.UpdateRight();
                Program.mf.mf_Dock_Guider_Judge();
                if (changeAsks && Program.mf.m_netForm != null && !Program.mf.m_netForm.IsDisposed) {
                    Program.mf.m_netForm.UpdateAskAll();
                }
            }
            // Close runs only after every setting has been saved and the main form notified.
            this.Close();
        }

        #region ---方法---
        #region fontButton_Click
        /// <summary>
        /// Opens a font picker seeded with ctfont. On OK the chosen font becomes ctfont and the
        /// dialog's own font at once, as a preview, but nothing is saved before okButton_Click. The
        /// using block disposes the picker whichever way it closes.
        /// </summary>
        private void fontButton_Click(object sender, EventArgs e)
        {
            using (FontDialog fontDialog = new FontDialog()) {
                fontDialog.Font = ctfont;
                if (fontDialog.ShowDialog(this) == DialogResult.OK) {
                    this.Font = ctfont = fontDialog.Font;
                    this.Invalidate();
                }
            }
        }
        #endregion

        #region defaultFontButton_Click
        /// <summary>
        /// Switches ctfont and the form to the system default font. As with the picker, it is
        /// stored only when OK is pressed by a user who is not a Guest.
        /// </summary>
        private void defaultFontButton_Click(object sender, EventArgs e)
        {
            this.Font = ctfont = SystemFonts.DefaultFont;
            this.Invalidate();
        }
        #endregion

        #region openGuider_CheckBox_CheckedChanged
        /// <summary>
        /// Ethernet and report docking can be changed only while the guider is on. Disabling a box
        /// keeps its Checked value, and OK saves it as it stands.
        /// </summary>
        private void openGuider_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dockingEthernet_CheckBox.Enabled = dockingReport_CheckBox.Enabled = openGuider_CheckBox.Checked;
        }
        #endregion

        #region Ask_CheckBox_CheckedChanged
        /// <summary>
        /// Shared by the sync, logs and three tray boxes, but it reads only the sync and logs
        /// boxes, so a tray change just recomputes the same state. Example: sync on and logs off
        /// enables PLU and logs and disables only-idle; sync off disables all three.
        /// </summary>
        private void Ask_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            askPLU_CheckBox.Enabled = askLogs_CheckBox.Enabled = ask_CheckBox.Checked;
            // Only-idle applies to log syncing, so it needs both sync and logs ticked.
            askLogs_OnlyIdle_CheckBox.Enabled = ask_CheckBox.Checked && askLogs_CheckBox.Checked;
        }
        #endregion

        #region Payment1_CheckBox_CheckedChanged
        /// <summary>
        /// Unticking resets the text to the language default and locks the box. Ticking unlocks it
        /// with whatever text it holds. Payment2 and Payment3 follow the same rule.
        /// </summary>
        private void Payment1_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Payment1_CheckBox.Checked) {
                Payment1_TextBox.Text = Program.GetLang("pw_Payment1");
            }
            Payment1_TextBox.Enabled = Payment1_CheckBox.Checked;
        }
        #endregion

        #region Payment2_CheckBox_CheckedChanged
        /// <summary>
        /// Same rule as Payment1, for the second payment text and its own language default.
        /// </summary>
        private void Payment2_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Payment2_CheckBox.Checked) {
                Payment2_TextBox.Text = Program.GetLang("pw_Payment2");
            }
            Payment2_TextBox.Enabled = Payment2_CheckBox.Checked;

        }
        #endregion

        #region Payment3_CheckBox_CheckedChanged
        /// <summary>
        /// Same rule again, for the third payment text.
        /// </summary>
        private void Payment3_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Payment3_CheckBox.Checked) {
                Payment3_TextBox.Text = Program.GetLang("pw_Payment3");
            }
            Payment3_TextBox.Enabled = Payment3_CheckBox.Checked;
        }
        #endregion
        #region PLUKeep_UnitID_CheckBox_CheckedChanged
        /// <summary>
        /// Keeping tare, percent tare, fixed weight, measure word and save-as-weight depends on
        /// keeping the unit. Without it those five are disabled and unticked; with it they are only
        /// re-enabled and keep their ticks. Enabled here is separate from the Visible state set by
        /// PLU_Fuc_CheckBox_CheckedChanged.
        /// </summary>
        private void PLUKeep_UnitID_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PLUKeep_UnitID_CheckBox.Checked) {
                PLUKeep_Tare_CheckBox.Enabled = PLUKeep_PercentTare_CheckBox.Enabled = PLUKeep_FixedWeight_CheckBox.Enabled = PLUKeep_MeasureWord_CheckBox.Enabled = PLUKeep_SaveAsWeight_CheckBox.Enabled = true;
            } else {
                PLUKeep_Tare_CheckBox.Enabled = PLUKeep_PercentTare_CheckBox.Enabled = PLUKeep_FixedWeight_CheckBox.Enabled = PLUKeep_MeasureWord_CheckBox.Enabled = PLUKeep_SaveAsWeight_CheckBox.Enabled = false;
                // Each of these assignments can raise CheckedChanged on a keep box, but none of
                // the five has a handler wired, so no further work follows.
                PLUKeep_Tare_CheckBox.Checked = PLUKeep_PercentTare_CheckBox.Checked = PLUKeep_FixedWeight_CheckBox.Checked = PLUKeep_MeasureWord_CheckBox.Checked = PLUKeep_SaveAsWeight_CheckBox.Checked = false;
            }
        }
        #endregion
        #region PLU_Fuc_CheckBox_CheckedChanged
        /// <summary>
        /// Keeps the import page in line with the function page. For each PLU function, its keep
        /// box is visible only while the function is on, and turning the function off unticks the
        /// keep box, so no keep flag is left on for a function that is off. It also rewrites the
        /// Bill1 and Bill2 captions.
        /// </summary>
        private void PLU_Fuc_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Returns at once until Load raises KeepCheckStarted, so the many Checked assignments
            // in Load do not each start a sync.
            if (!KeepCheckStarted) return;
            // The auto-generate option shows only with alpha search on, and is unticked whenever
            // alpha search is off.
            Function_GroupBox.Visible = PLU_ALPHA_CheckBox.Checked;
            if (!PLU_ALPHA_CheckBox.Checked) {
                PLUFuc_AlphaAuto_CheckBox.Checked = false;
            }
            PLUKeep_ItemCode_CheckBox.Visible = PLU_ItemCode_CheckBox.Checked;
            if (!PLU_ItemCode_CheckBox.Checked) {
                PLUKeep_ItemCode_CheckBox.Checked = false;
            }
            PLUKeep_Index_CheckBox.Visible = PLU_Index_CheckBox.Checked;
            if (!PLU_Index_CheckBox.Checked) {
                PLUKeep_Index_CheckBox.Checked = false;
            }
            PLUKeep_Class_CheckBox.Visible = PLU_Class_CheckBox.Checked;
            if (!PLU_Class_CheckBox.Checked) {
                PLUKeep_Class_CheckBox.Checked = false;
            }
            // One discount function controls two keep boxes, manual and automatic discount.
            PLUKeep_ManualDiscount_CheckBox.Visible = PLUKeep_AutoDiscount_CheckBox.Visible = PLU_Discount_CheckBox.Checked;
            if (!PLU_Discount_CheckBox.Checked) {
                PLUKeep_ManualDiscount_CheckBox.Checked = PLUKeep_AutoDiscount_CheckBox.Checked = false;
            }
            PLUKeep_Tare_CheckBox.Visible = PLU_Tare_CheckBox.Checked;
            if (!PLU_Tare_CheckBox.Checked) {
                PLUKeep_Tare_CheckBox.Checked = false;
            }
            // Percent tare depends on tare. With tare off, the percent-tare function box is
            // disabled and unticked and its keep box hidden and unticked. Unticking the function
            // box raises this handler again, and the nested run finds the same state and ends the
            // same way. With tare on, percent tare is unlocked and its keep box follows its own
            // tick.
            if (PLU_Tare_CheckBox.Checked) {
                PLU_TarePercent_CheckBox.Enabled = true;
                PLUKeep_PercentTare_CheckBox.Visible = PLU_TarePercent_CheckBox.Checked;
                if (!PLU_TarePercent_CheckBox.Checked) {
                    PLUKeep_PercentTare_CheckBox.Checked = false;
                }
            } else {
                PLUKeep_PercentTare_CheckBox.Visible = PLU_TarePercent_CheckBox.Enabled = false;
                PLUKeep_PercentTare_CheckBox.Checked = PLU_TarePercent_CheckBox.Checked = false;
            }
            // With UselessSSP on, every run of this handler shows all four SSP keep boxes,
            // including any that Load hid for a missing custom row. With it off they are only
            // unticked, and their visibility is left as it was.
            if (PLU_UselessSSP_CheckBox.Checked) {
                PLUKeep_SSP1_CheckBox.Visible = PLUKeep_SSP2_CheckBox.Visible = PLUKeep_SSP3_CheckBox.Visible = PLUKeep_SSP4_CheckBox.Visible = true;
            } else {
                PLUKeep_SSP1_CheckBox.Checked = PLUKeep_SSP2_CheckBox.Checked = PLUKeep_SSP3_CheckBox.Checked = PLUKeep_SSP4_CheckBox.Checked = false;
            }
            // The measure word, save-as-weight, fixed weight, tax, special mode, bitmap and five
            // time functions below each follow the same pattern: show the keep box while on,
            // untick it when off.
            PLUKeep_MeasureWord_CheckBox.Visible = PLU_Measure_CheckBox.Checked;
            if (!PLU_Measure_CheckBox.Checked) {
                PLUKeep_MeasureWord_CheckBox.Checked = false;
            }
            PLUKeep_SaveAsWeight_CheckBox.Visible = PLU_SaveAsWeight_CheckBox.Checked;
            if (!PLU_SaveAsWeight_CheckBox.Checked) {
                PLUKeep_SaveAsWeight_CheckBox.Checked = false;
            }
            PLUKeep_FixedWeight_CheckBox.Visible = PLU_FixedWeight_CheckBox.Checked;
            if (!PLU_FixedWeight_CheckBox.Checked) {
                PLUKeep_FixedWeight_CheckBox.Checked = false;
            }
            PLUKeep_Tax_CheckBox.Visible = PLU_Tax_CheckBox.Checked;
            if (!PLU_Tax_CheckBox.Checked) {
                PLUKeep_Tax_CheckBox.Checked = false;
            }
            PLUKeep_SType_CheckBox.Visible = PLU_SpecialMode_CheckBox.Checked;
            if (!PLU_SpecialMode_CheckBox.Checked) {
                PLUKeep_SType_CheckBox.Checked = false;
            }
            PLUKeep_Bitmap_CheckBox.Visible = PLU_Bitmap_CheckBox.Checked;
            if (!PLU_Bitmap_CheckBox.Checked) {
                PLUKeep_Bitmap_CheckBox.Checked = false;
            }
            PLUKeep_TimeSD_CheckBox.Visible = PLU_TimeSD_CheckBox.Checked;
            if (!PLU_TimeSD_CheckBox.Checked) {
                PLUKeep_TimeSD_CheckBox.Checked = false;
            }
            PLUKeep_TimeST_CheckBox.Visible = PLU_TimeST_CheckBox.Checked;
            if (!PLU_TimeST_CheckBox.Checked) {
                PLUKeep_TimeST_CheckBox.Checked = false;
            }
            PLUKeep_TimePD_CheckBox.Visible = PLU_TimePD_CheckBox.Checked;
            if (!PLU_TimePD_CheckBox.Checked) {
                PLUKeep_TimePD_CheckBox.Checked = false;
            }
            PLUKeep_TimePT_CheckBox.Visible = PLU_TimePT_CheckBox.Checked;
            if (!PLU_TimePT_CheckBox.Checked) {
                PLUKeep_TimePT_CheckBox.Checked = false;
            }
            PLUKeep_TimeUD_CheckBox.Visible = PLU_TimeUD_CheckBox.Checked;
            if (!PLU_TimeUD_CheckBox.Checked) {
                PLUKeep_TimeUD_CheckBox.Checked = false;
            }
            // Bill2 controls the second label and barcode keep boxes and the captions of the first
            // pair. Without Bill2 those read as plain barcode and print format; with it, each
            // caption gets a Bill1 or Bill2 prefix.
            PLUKeep_Label2_CheckBox.Visible = PLUKeep_Barcode2_CheckBox.Visible = PLU_Bill2_CheckBox.Checked;
            if (!PLU_Bill2_CheckBox.Checked) {
                PLUKeep_Label2_CheckBox.Checked = PLUKeep_Barcode2_CheckBox.Checked = false;
                PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Barcode");
                PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_PrintFormat");
            } else {
                PLUKeep_Barcode1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_Barcode");
                PLUKeep_Barcode2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_Barcode");
                PLUKeep_Label1_CheckBox.Text = Program.GetLang("pw_Bill1") + "-" + Program.GetLang("pw_PrintFormat");
                PLUKeep_Label2_CheckBox.Text = Program.GetLang("pw_Bill2") + "-" + Program.GetLang("pw_PrintFormat");
            }
        }
        /// <summary>
        /// Click comes only from the user and is raised after CheckedChanged, so the function group
        /// is already shown when ticking alpha search also ticks auto-generate. Loading the
        /// settings never raises Click, so the stored PLUImportAlphaAG value stays as it was.
        /// </summary>
        private void PLU_ALPHA_CheckBox_Click(object sender, EventArgs e)
        {
            if (PLU_ALPHA_CheckBox.Checked) {
                PLUFuc_AlphaAuto_CheckBox.Checked = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Index 3 is PLUImport_TabPage, given the order in which pages are added. The red
        /// information line appears only there and is cleared on every other page, so reordering
        /// the pages moves this text.
        /// </summary>
        private void Main_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Main_TabControl.SelectedIndex == 3) {
                Information_Label.Text = string.Format(Program.GetLang("pw_UsedForXandY"), Program.GetLang("pw_CustomFile"), Program.GetLang("pw_ExcelCSVFile"));
            } else {
                Information_Label.Text = "";
            }
        }

        /// <summary>
        /// Ticking enables the day count. Unticking resets it to 32 and locks it, so the next tick
        /// starts from 32 rather than an old value. If the value changes, ValueChanged sets the
        /// second box to 21, since 32 * 2 / 3 is 21.33 and truncates to 21.
        /// </summary>
        private void reportdatabaseReducer_CheckBox_Click(object sender, EventArgs e)
        {
            if (reportdatabaseReducer_CheckBox.Checked) {
                rdrd_NumericUpDown.Enabled = true;
            } else {
                rdrd_NumericUpDown.Value = 32;
                rdrd_NumericUpDown.Enabled = false;
            }
        }

        private void rdrd_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Decimal arithmetic followed by a cast that truncates toward zero. Examples: 3 gives
            // 2, the second box's minimum; 30 gives 20; 999 gives 666, within its maximum. So
            // every value in the main box's 3 to 999 range yields a legal second value.
            rdrd_d2_NumericUpDown.Value = (int)(rdrd_NumericUpDown.Value * 2 / 3);
        }

        /// <summary>
        /// Swaps class wording for category wording on the PLU function, keep and menu boxes, and
        /// hides the department menu box while categories are in use. Unticking restores the class
        /// captions and shows the department box whatever Visible_Dept holds.
        /// </summary>
        private void UseCategory_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UseCategory_CheckBox.Checked) {
                PLUKeep_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedCategory");
                PLU_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedCategory");
                classCheckBox.Text = Program.GetLang("pw_Category");
                deptCheckBox.Visible = false;
            } else {
                PLUKeep_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
                PLU_Class_CheckBox.Text = Program.GetLang("pw_AffiliatedClass");
                classCheckBox.Text = Program.GetLang("pw_Class");
                deptCheckBox.Visible = true;
            }
        }
    }
}
