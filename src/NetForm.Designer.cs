namespace DORDANOR
{
    public partial class NetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.listView = new System.Windows.Forms.ListView();
            this.ipColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.shopNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.machineNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.machineNoColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tableColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.numlistColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.macColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ip2ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.aivColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.MonitorDelay_E3_Label = new System.Windows.Forms.TabControl();
            this.dordanorTabPage = new System.Windows.Forms.TabPage();
            this.pLUPicture_CheckBox = new System.Windows.Forms.CheckBox();
            this.scPageDisplay_CheckBox = new System.Windows.Forms.CheckBox();
            this.qchCheckBox = new System.Windows.Forms.CheckBox();
            this.faceListComboBox = new System.Windows.Forms.ComboBox();
            this.faceListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordanorDataSet = new DORDANOR.DORDANORDataSet();
            this.dordanorData_TextBox = new System.Windows.Forms.TextBox();
            this.fontComboBox = new System.Windows.Forms.ComboBox();
            this.vipPointCheckBox = new System.Windows.Forms.CheckBox();
            this.vipCheckBox = new System.Windows.Forms.CheckBox();
            this.tMSbrowseButton = new System.Windows.Forms.Button();
            this.upgradebrowseButton = new System.Windows.Forms.Button();
            this.tMSCheckBox = new System.Windows.Forms.CheckBox();
            this.upgradeCheckBox = new System.Windows.Forms.CheckBox();
            this.tMSFileBox = new System.Windows.Forms.TextBox();
            this.upgradeFileBox = new System.Windows.Forms.TextBox();
            this.custom4CheckBox = new System.Windows.Forms.CheckBox();
            this.custom3CheckBox = new System.Windows.Forms.CheckBox();
            this.custom2CheckBox = new System.Windows.Forms.CheckBox();
            this.custom1CheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.RadioButton();
            this.openButton = new System.Windows.Forms.RadioButton();
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.deptCheckBox = new System.Windows.Forms.CheckBox();
            this.fontCheckBox = new System.Windows.Forms.CheckBox();
            this.classCheckBox = new System.Windows.Forms.CheckBox();
            this.clearCheckBox = new System.Windows.Forms.CheckBox();
            this.exeButton = new System.Windows.Forms.Button();
            this.wizardCheckBox = new System.Windows.Forms.CheckBox();
            this.selAllCheckBox = new System.Windows.Forms.CheckBox();
            this.unitCheckBox = new System.Windows.Forms.CheckBox();
            this.salesmanCheckBox = new System.Windows.Forms.CheckBox();
            this.faceCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.stringCheckBox = new System.Windows.Forms.CheckBox();
            this.pLUCheckBox = new System.Windows.Forms.CheckBox();
            this.specCheckBox = new System.Windows.Forms.CheckBox();
            this.labelCheckBox = new System.Windows.Forms.CheckBox();
            this.reportTabPage = new System.Windows.Forms.TabPage();
            this.ReportInfo_TextBox = new System.Windows.Forms.TextBox();
            this.ReportError_TextBox = new System.Windows.Forms.TextBox();
            this.Report2_GroupBox = new System.Windows.Forms.GroupBox();
            this.reCheckBox = new System.Windows.Forms.CheckBox();
            this.repButton = new System.Windows.Forms.Button();
            this.repAllButton = new System.Windows.Forms.Button();
            this.Report1_GroupBox = new System.Windows.Forms.GroupBox();
            this.allDefaultStock_Button = new System.Windows.Forms.Button();
            this.TabledAutoReNumber_CheckBox = new System.Windows.Forms.CheckBox();
            this.specifyStock_Button = new System.Windows.Forms.Button();
            this.nTabledInfo_Label = new System.Windows.Forms.Label();
            this.TabledInfo_Label = new System.Windows.Forms.Label();
            this.nTabledNumber_Label = new System.Windows.Forms.Label();
            this.TabledNumber_Label = new System.Windows.Forms.Label();
            this.showButton = new System.Windows.Forms.Button();
            this.excelPage = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.excelDataGridView = new System.Windows.Forms.DataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLU_ColBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.excelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.excelDefaultDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.plu_ColbindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.excelDefaultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.excelPage_MonitorDelay_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MonitorDelay_E2_Label = new System.Windows.Forms.Label();
            this.MonitorDelay_B2_Label = new System.Windows.Forms.Label();
            this.excelPage_startup_Button = new System.Windows.Forms.Button();
            this.excelPage_systemtray_Button = new System.Windows.Forms.Button();
            this.excelPage_autoclear_checkbox = new System.Windows.Forms.CheckBox();
            this.excelPage_auto_checkbox = new System.Windows.Forms.CheckBox();
            this.excelbrowseButton = new System.Windows.Forms.Button();
            this.excelfileTextBox = new System.Windows.Forms.TextBox();
            this.excelPage_clear_checkbox = new System.Windows.Forms.CheckBox();
            this.excelPage_update_checkbox = new System.Windows.Forms.CheckBox();
            this.excelSelAllbutton = new System.Windows.Forms.Button();
            this.excelExebutton = new System.Windows.Forms.Button();
            this.txtPage = new System.Windows.Forms.TabPage();
            this.txtPage_MonitorDelay_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MonitorDelay_E1_Label = new System.Windows.Forms.Label();
            this.MonitorDelay_B1_Label = new System.Windows.Forms.Label();
            this.txtPage_autoclear_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPage_startup_Button = new System.Windows.Forms.Button();
            this.txtPage_systemtray_Button = new System.Windows.Forms.Button();
            this.txtPage_clear_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPage_auto_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPage_update_checkbox = new System.Windows.Forms.CheckBox();
            this.formtype = new System.Windows.Forms.Label();
            this.formtypeComboBox = new System.Windows.Forms.ComboBox();
            this.formypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typeTextBox = new System.Windows.Forms.TextBox();
            this.txtfile = new System.Windows.Forms.Label();
            this.txtbrowseButton = new System.Windows.Forms.Button();
            this.txtfileTextBox = new System.Windows.Forms.TextBox();
            this.txtSelAllbutton = new System.Windows.Forms.Button();
            this.txtExebutton = new System.Windows.Forms.Button();
            this.txtPagePlus = new System.Windows.Forms.TabPage();
            this.txtPagePlus_MonitorDelay_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.MonitorDelay_B3_Label = new System.Windows.Forms.Label();
            this.txtPagePlus_autoclear_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPagePlus_startup_Button = new System.Windows.Forms.Button();
            this.txtPagePlus_systemtray_Button = new System.Windows.Forms.Button();
            this.txtPagePlus_auto_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPagePlus_update_checkbox = new System.Windows.Forms.CheckBox();
            this.txtPlusSelAllbutton = new System.Windows.Forms.Button();
            this.txtPlusExebutton = new System.Windows.Forms.Button();
            this.fn_Panel = new System.Windows.Forms.Panel();
            this.txtFileExistFlush_button = new System.Windows.Forms.Button();
            this.FileName18_Label = new System.Windows.Forms.Label();
            this.FileName12_Label = new System.Windows.Forms.Label();
            this.FileName06_Label = new System.Windows.Forms.Label();
            this.FileName17_Label = new System.Windows.Forms.Label();
            this.FileName11_Label = new System.Windows.Forms.Label();
            this.FileName05_Label = new System.Windows.Forms.Label();
            this.FileName16_Label = new System.Windows.Forms.Label();
            this.FileName10_Label = new System.Windows.Forms.Label();
            this.FileName04_Label = new System.Windows.Forms.Label();
            this.FileName15_Label = new System.Windows.Forms.Label();
            this.FileName09_Label = new System.Windows.Forms.Label();
            this.FileName03_Label = new System.Windows.Forms.Label();
            this.FileName14_Label = new System.Windows.Forms.Label();
            this.FileName08_Label = new System.Windows.Forms.Label();
            this.FileName02_Label = new System.Windows.Forms.Label();
            this.FileName13_Label = new System.Windows.Forms.Label();
            this.FileName07_Label = new System.Windows.Forms.Label();
            this.FileName01_Label = new System.Windows.Forms.Label();
            this.txtPlusbrowseButton = new System.Windows.Forms.Button();
            this.txtPagePlus_clear_checkbox = new System.Windows.Forms.CheckBox();
            this.formtypePlus = new System.Windows.Forms.Label();
            this.formtypePlusComboBox = new System.Windows.Forms.ComboBox();
            this.formtypePlusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typePlusTextBox = new System.Windows.Forms.TextBox();
            this.txtfolder = new System.Windows.Forms.Label();
            this.txtPlusMonitorfile_TextBox = new System.Windows.Forms.TextBox();
            this.txtPlusfileTextBox = new System.Windows.Forms.TextBox();
            this.mdbTabPage = new System.Windows.Forms.TabPage();
            this.MDBsave_Button = new System.Windows.Forms.Button();
            this.fileComboBox = new System.Windows.Forms.ComboBox();
            this.progressLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.cancelButton = new System.Windows.Forms.Button();
            this.downloadButton = new System.Windows.Forms.Button();
            this.uploadButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.passowrdLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.uriTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.logCheckBox = new System.Windows.Forms.CheckBox();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.labelItemTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelItemTableAdapter();
            this.stringTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.StringTableAdapter();
            this.specTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SpecTableAdapter();
            this.deptTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.DeptTableAdapter();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.unitTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.UnitTableAdapter();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.salesmanTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SalesmanTableAdapter();
            this.labelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.LabelTableAdapter();
            this.faceTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceTableAdapter();
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.webClient = new System.Net.WebClient();
            this.custom1TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom1TableAdapter();
            this.custom2TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom2TableAdapter();
            this.custom3TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom3TableAdapter();
            this.custom4TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom4TableAdapter();
            this.excelDefaultTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ExcelDefaultTableAdapter();
            this.unitTableAdapter1 = new DORDANOR.DORDANORDataSetTableAdapters.UnitTableAdapter();
            this.excelTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ExcelTableAdapter();
            this.vipTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.VIPTableAdapter();
            this.faceListTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceListTableAdapter();
            this.deviceTableAdapter = new DORDANOR.ReportDataSetTableAdapters.DeviceTableAdapter();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.addToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.findToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.taskToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.timeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.renameToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ipToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MAC_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MACr_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editClass_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.expandshrink_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ethernet_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.expand_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shrink_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reportTimer = new System.Windows.Forms.Timer(this.components);
            this.qchTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.QCHTableAdapter();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.MonitorDelay_E3_Label.SuspendLayout();
            this.dordanorTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).BeginInit();
            this.reportTabPage.SuspendLayout();
            this.Report2_GroupBox.SuspendLayout();
            this.Report1_GroupBox.SuspendLayout();
            this.excelPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLU_ColBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelDefaultDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plu_ColbindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelDefaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelPage_MonitorDelay_NumericUpDown)).BeginInit();
            this.txtPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage_MonitorDelay_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formypeBindingSource)).BeginInit();
            this.txtPagePlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagePlus_MonitorDelay_NumericUpDown)).BeginInit();
            this.fn_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formtypePlusBindingSource)).BeginInit();
            this.mdbTabPage.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.expandshrink_ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).BeginInit();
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
            this.splitContainer.Panel1.Controls.Add(this.listView);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.MonitorDelay_E3_Label);
            // 
            // listView
            // 
            this.listView.CheckBoxes = true;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ipColumnHeader,
            this.shopNameColumnHeader,
            this.machineNameColumnHeader,
            this.machineNoColumnHeader,
            this.typeColumnHeader,
            this.tableColumnHeader,
            this.statusColumnHeader,
            this.numlistColumnHeader,
            this.macColumnHeader,
            this.ip2ColumnHeader,
            this.aivColumnHeader});
            resources.ApplyResources(this.listView, "listView");
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.SmallImageList = this.imageList;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_ItemCheck);
            this.listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_ItemChecked);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // ipColumnHeader
            // 
            resources.ApplyResources(this.ipColumnHeader, "ipColumnHeader");
            // 
            // shopNameColumnHeader
            // 
            resources.ApplyResources(this.shopNameColumnHeader, "shopNameColumnHeader");
            // 
            // machineNameColumnHeader
            // 
            resources.ApplyResources(this.machineNameColumnHeader, "machineNameColumnHeader");
            // 
            // machineNoColumnHeader
            // 
            resources.ApplyResources(this.machineNoColumnHeader, "machineNoColumnHeader");
            // 
            // typeColumnHeader
            // 
            resources.ApplyResources(this.typeColumnHeader, "typeColumnHeader");
            // 
            // tableColumnHeader
            // 
            resources.ApplyResources(this.tableColumnHeader, "tableColumnHeader");
            // 
            // statusColumnHeader
            // 
            resources.ApplyResources(this.statusColumnHeader, "statusColumnHeader");
            // 
            // numlistColumnHeader
            // 
            resources.ApplyResources(this.numlistColumnHeader, "numlistColumnHeader");
            // 
            // macColumnHeader
            // 
            resources.ApplyResources(this.macColumnHeader, "macColumnHeader");
            // 
            // ip2ColumnHeader
            // 
            resources.ApplyResources(this.ip2ColumnHeader, "ip2ColumnHeader");
            // 
            // aivColumnHeader
            // 
            resources.ApplyResources(this.aivColumnHeader, "aivColumnHeader");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Flag_blue");
            this.imageList.Images.SetKeyName(1, "Flag_gray");
            this.imageList.Images.SetKeyName(2, "Flag_green");
            this.imageList.Images.SetKeyName(3, "Flag_red");
            // 
            // MonitorDelay_E3_Label
            // 
            this.MonitorDelay_E3_Label.Controls.Add(this.dordanorTabPage);
            this.MonitorDelay_E3_Label.Controls.Add(this.reportTabPage);
            this.MonitorDelay_E3_Label.Controls.Add(this.excelPage);
            this.MonitorDelay_E3_Label.Controls.Add(this.txtPage);
            this.MonitorDelay_E3_Label.Controls.Add(this.txtPagePlus);
            this.MonitorDelay_E3_Label.Controls.Add(this.mdbTabPage);
            resources.ApplyResources(this.MonitorDelay_E3_Label, "MonitorDelay_E3_Label");
            this.MonitorDelay_E3_Label.Name = "MonitorDelay_E3_Label";
            this.MonitorDelay_E3_Label.SelectedIndex = 0;
            // 
            // dordanorTabPage
            // 
            resources.ApplyResources(this.dordanorTabPage, "dordanorTabPage");
            this.dordanorTabPage.Controls.Add(this.pLUPicture_CheckBox);
            this.dordanorTabPage.Controls.Add(this.scPageDisplay_CheckBox);
            this.dordanorTabPage.Controls.Add(this.qchCheckBox);
            this.dordanorTabPage.Controls.Add(this.faceListComboBox);
            this.dordanorTabPage.Controls.Add(this.dordanorData_TextBox);
            this.dordanorTabPage.Controls.Add(this.fontComboBox);
            this.dordanorTabPage.Controls.Add(this.vipPointCheckBox);
            this.dordanorTabPage.Controls.Add(this.vipCheckBox);
            this.dordanorTabPage.Controls.Add(this.tMSbrowseButton);
            this.dordanorTabPage.Controls.Add(this.upgradebrowseButton);
            this.dordanorTabPage.Controls.Add(this.tMSCheckBox);
            this.dordanorTabPage.Controls.Add(this.upgradeCheckBox);
            this.dordanorTabPage.Controls.Add(this.tMSFileBox);
            this.dordanorTabPage.Controls.Add(this.upgradeFileBox);
            this.dordanorTabPage.Controls.Add(this.custom4CheckBox);
            this.dordanorTabPage.Controls.Add(this.custom3CheckBox);
            this.dordanorTabPage.Controls.Add(this.custom2CheckBox);
            this.dordanorTabPage.Controls.Add(this.custom1CheckBox);
            this.dordanorTabPage.Controls.Add(this.saveButton);
            this.dordanorTabPage.Controls.Add(this.openButton);
            this.dordanorTabPage.Controls.Add(this.bmpCheckBox);
            this.dordanorTabPage.Controls.Add(this.deptCheckBox);
            this.dordanorTabPage.Controls.Add(this.fontCheckBox);
            this.dordanorTabPage.Controls.Add(this.classCheckBox);
            this.dordanorTabPage.Controls.Add(this.clearCheckBox);
            this.dordanorTabPage.Controls.Add(this.exeButton);
            this.dordanorTabPage.Controls.Add(this.wizardCheckBox);
            this.dordanorTabPage.Controls.Add(this.selAllCheckBox);
            this.dordanorTabPage.Controls.Add(this.unitCheckBox);
            this.dordanorTabPage.Controls.Add(this.salesmanCheckBox);
            this.dordanorTabPage.Controls.Add(this.faceCheckBox);
            this.dordanorTabPage.Controls.Add(this.barcodeCheckBox);
            this.dordanorTabPage.Controls.Add(this.stringCheckBox);
            this.dordanorTabPage.Controls.Add(this.pLUCheckBox);
            this.dordanorTabPage.Controls.Add(this.specCheckBox);
            this.dordanorTabPage.Controls.Add(this.labelCheckBox);
            this.dordanorTabPage.Name = "dordanorTabPage";
            this.dordanorTabPage.UseVisualStyleBackColor = true;
            // 
            // pLUPicture_CheckBox
            // 
            resources.ApplyResources(this.pLUPicture_CheckBox, "pLUPicture_CheckBox");
            this.pLUPicture_CheckBox.Name = "pLUPicture_CheckBox";
            this.pLUPicture_CheckBox.UseVisualStyleBackColor = true;
            // 
            // scPageDisplay_CheckBox
            // 
            resources.ApplyResources(this.scPageDisplay_CheckBox, "scPageDisplay_CheckBox");
            this.scPageDisplay_CheckBox.Name = "scPageDisplay_CheckBox";
            this.scPageDisplay_CheckBox.UseVisualStyleBackColor = true;
            // 
            // qchCheckBox
            // 
            resources.ApplyResources(this.qchCheckBox, "qchCheckBox");
            this.qchCheckBox.Name = "qchCheckBox";
            this.qchCheckBox.UseVisualStyleBackColor = true;
            // 
            // faceListComboBox
            // 
            this.faceListComboBox.DataSource = this.faceListBindingSource;
            this.faceListComboBox.DisplayMember = "ScaleNum";
            this.faceListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faceListComboBox.DropDownWidth = 200;
            resources.ApplyResources(this.faceListComboBox, "faceListComboBox");
            this.faceListComboBox.FormattingEnabled = true;
            this.faceListComboBox.Name = "faceListComboBox";
            this.faceListComboBox.ValueMember = "ScaleNum";
            this.faceListComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.faceListComboBox_Format);
            // 
            // faceListBindingSource
            // 
            this.faceListBindingSource.DataMember = "FaceList";
            this.faceListBindingSource.DataSource = this.dordanorDataSet;
            // 
            // dordanorDataSet
            // 
            this.dordanorDataSet.DataSetName = "DORDANORDataSet";
            this.dordanorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dordanorData_TextBox
            // 
            resources.ApplyResources(this.dordanorData_TextBox, "dordanorData_TextBox");
            this.dordanorData_TextBox.Name = "dordanorData_TextBox";
            this.dordanorData_TextBox.ReadOnly = true;
            this.dordanorData_TextBox.TextChanged += new System.EventHandler(this.dordanorData_TextBox_TextChanged);
            // 
            // fontComboBox
            // 
            this.fontComboBox.DropDownWidth = 200;
            resources.ApplyResources(this.fontComboBox, "fontComboBox");
            this.fontComboBox.FormattingEnabled = true;
            this.fontComboBox.Name = "fontComboBox";
            // 
            // vipPointCheckBox
            // 
            resources.ApplyResources(this.vipPointCheckBox, "vipPointCheckBox");
            this.vipPointCheckBox.Name = "vipPointCheckBox";
            this.vipPointCheckBox.UseVisualStyleBackColor = true;
            // 
            // vipCheckBox
            // 
            resources.ApplyResources(this.vipCheckBox, "vipCheckBox");
            this.vipCheckBox.Name = "vipCheckBox";
            this.vipCheckBox.UseVisualStyleBackColor = true;
            this.vipCheckBox.CheckedChanged += new System.EventHandler(this.vipCheckBox_CheckedChanged);
            // 
            // tMSbrowseButton
            // 
            resources.ApplyResources(this.tMSbrowseButton, "tMSbrowseButton");
            this.tMSbrowseButton.Name = "tMSbrowseButton";
            this.tMSbrowseButton.UseVisualStyleBackColor = true;
            this.tMSbrowseButton.Click += new System.EventHandler(this.tMSbrowseButton_Click);
            // 
            // upgradebrowseButton
            // 
            resources.ApplyResources(this.upgradebrowseButton, "upgradebrowseButton");
            this.upgradebrowseButton.Name = "upgradebrowseButton";
            this.upgradebrowseButton.UseVisualStyleBackColor = true;
            this.upgradebrowseButton.Click += new System.EventHandler(this.upgradebrowseButton_Click);
            // 
            // tMSCheckBox
            // 
            resources.ApplyResources(this.tMSCheckBox, "tMSCheckBox");
            this.tMSCheckBox.Name = "tMSCheckBox";
            this.tMSCheckBox.UseVisualStyleBackColor = true;
            this.tMSCheckBox.CheckedChanged += new System.EventHandler(this.tMSCheckBox_CheckedChanged);
            // 
            // upgradeCheckBox
            // 
            resources.ApplyResources(this.upgradeCheckBox, "upgradeCheckBox");
            this.upgradeCheckBox.Name = "upgradeCheckBox";
            this.upgradeCheckBox.UseVisualStyleBackColor = true;
            this.upgradeCheckBox.CheckedChanged += new System.EventHandler(this.upgradeCheckBox_CheckedChanged);
            // 
            // tMSFileBox
            // 
            resources.ApplyResources(this.tMSFileBox, "tMSFileBox");
            this.tMSFileBox.Name = "tMSFileBox";
            // 
            // upgradeFileBox
            // 
            resources.ApplyResources(this.upgradeFileBox, "upgradeFileBox");
            this.upgradeFileBox.Name = "upgradeFileBox";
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
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.CheckedChanged += new System.EventHandler(this.saveButton_CheckedChanged);
            // 
            // openButton
            // 
            resources.ApplyResources(this.openButton, "openButton");
            this.openButton.Name = "openButton";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.CheckedChanged += new System.EventHandler(this.saveButton_CheckedChanged);
            // 
            // bmpCheckBox
            // 
            resources.ApplyResources(this.bmpCheckBox, "bmpCheckBox");
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // deptCheckBox
            // 
            resources.ApplyResources(this.deptCheckBox, "deptCheckBox");
            this.deptCheckBox.Name = "deptCheckBox";
            this.deptCheckBox.UseVisualStyleBackColor = true;
            // 
            // fontCheckBox
            // 
            resources.ApplyResources(this.fontCheckBox, "fontCheckBox");
            this.fontCheckBox.Name = "fontCheckBox";
            this.fontCheckBox.UseVisualStyleBackColor = true;
            this.fontCheckBox.CheckedChanged += new System.EventHandler(this.fontCheckBox_CheckedChanged);
            // 
            // classCheckBox
            // 
            resources.ApplyResources(this.classCheckBox, "classCheckBox");
            this.classCheckBox.Name = "classCheckBox";
            this.classCheckBox.UseVisualStyleBackColor = true;
            // 
            // clearCheckBox
            // 
            resources.ApplyResources(this.clearCheckBox, "clearCheckBox");
            this.clearCheckBox.Name = "clearCheckBox";
            this.clearCheckBox.UseVisualStyleBackColor = true;
            // 
            // exeButton
            // 
            resources.ApplyResources(this.exeButton, "exeButton");
            this.exeButton.Name = "exeButton";
            this.exeButton.UseVisualStyleBackColor = true;
            this.exeButton.Click += new System.EventHandler(this.exeButton_Click);
            // 
            // wizardCheckBox
            // 
            resources.ApplyResources(this.wizardCheckBox, "wizardCheckBox");
            this.wizardCheckBox.ForeColor = System.Drawing.Color.Red;
            this.wizardCheckBox.Name = "wizardCheckBox";
            this.wizardCheckBox.UseVisualStyleBackColor = true;
            this.wizardCheckBox.CheckedChanged += new System.EventHandler(this.quicksetCheckBox_CheckedChanged);
            // 
            // selAllCheckBox
            // 
            resources.ApplyResources(this.selAllCheckBox, "selAllCheckBox");
            this.selAllCheckBox.Name = "selAllCheckBox";
            this.selAllCheckBox.UseVisualStyleBackColor = true;
            this.selAllCheckBox.CheckedChanged += new System.EventHandler(this.selAllCheckBox_CheckedChanged);
            // 
            // unitCheckBox
            // 
            resources.ApplyResources(this.unitCheckBox, "unitCheckBox");
            this.unitCheckBox.Name = "unitCheckBox";
            this.unitCheckBox.UseVisualStyleBackColor = true;
            // 
            // salesmanCheckBox
            // 
            resources.ApplyResources(this.salesmanCheckBox, "salesmanCheckBox");
            this.salesmanCheckBox.Name = "salesmanCheckBox";
            this.salesmanCheckBox.UseVisualStyleBackColor = true;
            // 
            // faceCheckBox
            // 
            resources.ApplyResources(this.faceCheckBox, "faceCheckBox");
            this.faceCheckBox.Name = "faceCheckBox";
            this.faceCheckBox.UseVisualStyleBackColor = true;
            this.faceCheckBox.CheckedChanged += new System.EventHandler(this.faceCheckBox_CheckedChanged);
            // 
            // barcodeCheckBox
            // 
            resources.ApplyResources(this.barcodeCheckBox, "barcodeCheckBox");
            this.barcodeCheckBox.Name = "barcodeCheckBox";
            this.barcodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // stringCheckBox
            // 
            resources.ApplyResources(this.stringCheckBox, "stringCheckBox");
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.UseVisualStyleBackColor = true;
            // 
            // pLUCheckBox
            // 
            resources.ApplyResources(this.pLUCheckBox, "pLUCheckBox");
            this.pLUCheckBox.Name = "pLUCheckBox";
            this.pLUCheckBox.ThreeState = true;
            this.pLUCheckBox.UseVisualStyleBackColor = true;
            this.pLUCheckBox.CheckedChanged += new System.EventHandler(this.pLUCheckBox_CheckedChanged);
            // 
            // specCheckBox
            // 
            resources.ApplyResources(this.specCheckBox, "specCheckBox");
            this.specCheckBox.Name = "specCheckBox";
            this.specCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelCheckBox
            // 
            resources.ApplyResources(this.labelCheckBox, "labelCheckBox");
            this.labelCheckBox.Name = "labelCheckBox";
            this.labelCheckBox.UseVisualStyleBackColor = true;
            // 
            // reportTabPage
            // 
            resources.ApplyResources(this.reportTabPage, "reportTabPage");
            this.reportTabPage.Controls.Add(this.ReportInfo_TextBox);
            this.reportTabPage.Controls.Add(this.ReportError_TextBox);
            this.reportTabPage.Controls.Add(this.Report2_GroupBox);
            this.reportTabPage.Controls.Add(this.Report1_GroupBox);
            this.reportTabPage.Controls.Add(this.nTabledInfo_Label);
            this.reportTabPage.Controls.Add(this.TabledInfo_Label);
            this.reportTabPage.Controls.Add(this.nTabledNumber_Label);
            this.reportTabPage.Controls.Add(this.TabledNumber_Label);
            this.reportTabPage.Controls.Add(this.showButton);
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.UseVisualStyleBackColor = true;
            // 
            // ReportInfo_TextBox
            // 
            resources.ApplyResources(this.ReportInfo_TextBox, "ReportInfo_TextBox");
            this.ReportInfo_TextBox.Name = "ReportInfo_TextBox";
            this.ReportInfo_TextBox.ReadOnly = true;
            this.ReportInfo_TextBox.TextChanged += new System.EventHandler(this.ReportInfo_TextBox_TextChanged);
            // 
            // ReportError_TextBox
            // 
            resources.ApplyResources(this.ReportError_TextBox, "ReportError_TextBox");
            this.ReportError_TextBox.Name = "ReportError_TextBox";
            this.ReportError_TextBox.ReadOnly = true;
            this.ReportError_TextBox.TextChanged += new System.EventHandler(this.ReportError_TextBox_TextChanged);
            // 
            // Report2_GroupBox
            // 
            this.Report2_GroupBox.Controls.Add(this.reCheckBox);
            this.Report2_GroupBox.Controls.Add(this.repButton);
            this.Report2_GroupBox.Controls.Add(this.repAllButton);
            resources.ApplyResources(this.Report2_GroupBox, "Report2_GroupBox");
            this.Report2_GroupBox.Name = "Report2_GroupBox";
            this.Report2_GroupBox.TabStop = false;
            // 
            // reCheckBox
            // 
            resources.ApplyResources(this.reCheckBox, "reCheckBox");
            this.reCheckBox.Name = "reCheckBox";
            this.reCheckBox.UseVisualStyleBackColor = true;
            // 
            // repButton
            // 
            resources.ApplyResources(this.repButton, "repButton");
            this.repButton.Name = "repButton";
            this.repButton.UseVisualStyleBackColor = true;
            this.repButton.Click += new System.EventHandler(this.repButton_Click);
            // 
            // repAllButton
            // 
            resources.ApplyResources(this.repAllButton, "repAllButton");
            this.repAllButton.Name = "repAllButton";
            this.repAllButton.UseVisualStyleBackColor = true;
            this.repAllButton.Click += new System.EventHandler(this.repAllButton_Click);
            // 
            // Report1_GroupBox
            // 
            this.Report1_GroupBox.Controls.Add(this.allDefaultStock_Button);
            this.Report1_GroupBox.Controls.Add(this.TabledAutoReNumber_CheckBox);
            this.Report1_GroupBox.Controls.Add(this.specifyStock_Button);
            resources.ApplyResources(this.Report1_GroupBox, "Report1_GroupBox");
            this.Report1_GroupBox.Name = "Report1_GroupBox";
            this.Report1_GroupBox.TabStop = false;
            // 
            // allDefaultStock_Button
            // 
            resources.ApplyResources(this.allDefaultStock_Button, "allDefaultStock_Button");
            this.allDefaultStock_Button.Name = "allDefaultStock_Button";
            this.allDefaultStock_Button.UseVisualStyleBackColor = true;
            this.allDefaultStock_Button.Click += new System.EventHandler(this.TabledAuto_Button_Click);
            // 
            // TabledAutoReNumber_CheckBox
            // 
            resources.ApplyResources(this.TabledAutoReNumber_CheckBox, "TabledAutoReNumber_CheckBox");
            this.TabledAutoReNumber_CheckBox.Checked = true;
            this.TabledAutoReNumber_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TabledAutoReNumber_CheckBox.Name = "TabledAutoReNumber_CheckBox";
            this.TabledAutoReNumber_CheckBox.UseVisualStyleBackColor = true;
            // 
            // specifyStock_Button
            // 
            resources.ApplyResources(this.specifyStock_Button, "specifyStock_Button");
            this.specifyStock_Button.Name = "specifyStock_Button";
            this.specifyStock_Button.UseVisualStyleBackColor = true;
            this.specifyStock_Button.Click += new System.EventHandler(this.ExistStock_Button_Click);
            // 
            // nTabledInfo_Label
            // 
            resources.ApplyResources(this.nTabledInfo_Label, "nTabledInfo_Label");
            this.nTabledInfo_Label.Name = "nTabledInfo_Label";
            // 
            // TabledInfo_Label
            // 
            resources.ApplyResources(this.TabledInfo_Label, "TabledInfo_Label");
            this.TabledInfo_Label.Name = "TabledInfo_Label";
            // 
            // nTabledNumber_Label
            // 
            resources.ApplyResources(this.nTabledNumber_Label, "nTabledNumber_Label");
            this.nTabledNumber_Label.Name = "nTabledNumber_Label";
            // 
            // TabledNumber_Label
            // 
            resources.ApplyResources(this.TabledNumber_Label, "TabledNumber_Label");
            this.TabledNumber_Label.Name = "TabledNumber_Label";
            // 
            // showButton
            // 
            resources.ApplyResources(this.showButton, "showButton");
            this.showButton.Name = "showButton";
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // excelPage
            // 
            resources.ApplyResources(this.excelPage, "excelPage");
            this.excelPage.Controls.Add(this.splitContainer1);
            this.excelPage.Name = "excelPage";
            this.excelPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_MonitorDelay_NumericUpDown);
            this.splitContainer1.Panel2.Controls.Add(this.MonitorDelay_E2_Label);
            this.splitContainer1.Panel2.Controls.Add(this.MonitorDelay_B2_Label);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_startup_Button);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_systemtray_Button);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_autoclear_checkbox);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_auto_checkbox);
            this.splitContainer1.Panel2.Controls.Add(this.excelbrowseButton);
            this.splitContainer1.Panel2.Controls.Add(this.excelfileTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_clear_checkbox);
            this.splitContainer1.Panel2.Controls.Add(this.excelPage_update_checkbox);
            this.splitContainer1.Panel2.Controls.Add(this.excelSelAllbutton);
            this.splitContainer1.Panel2.Controls.Add(this.excelExebutton);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.excelDataGridView);
            this.splitContainer2.Panel1.Controls.Add(this.bindingNavigator);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.excelDefaultDataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.bindingNavigator1);
            // 
            // excelDataGridView
            // 
            this.excelDataGridView.AllowUserToAddRows = false;
            this.excelDataGridView.AutoGenerateColumns = false;
            this.excelDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.excelDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.excelDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.excelDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.fieldColumn});
            this.excelDataGridView.DataSource = this.excelBindingSource;
            resources.ApplyResources(this.excelDataGridView, "excelDataGridView");
            this.excelDataGridView.Name = "excelDataGridView";
            this.excelDataGridView.RowTemplate.Height = 23;
            this.excelDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "ID";
            resources.ApplyResources(this.idColumn, "idColumn");
            this.idColumn.Name = "idColumn";
            // 
            // fieldColumn
            // 
            this.fieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fieldColumn.DataPropertyName = "Field";
            this.fieldColumn.DataSource = this.pLU_ColBindingSource;
            this.fieldColumn.DisplayMember = "Display";
            resources.ApplyResources(this.fieldColumn, "fieldColumn");
            this.fieldColumn.Name = "fieldColumn";
            this.fieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fieldColumn.ValueMember = "Field";
            // 
            // pLU_ColBindingSource
            // 
            this.pLU_ColBindingSource.DataMember = "PLU_Col";
            this.pLU_ColBindingSource.DataSource = this.uiDataSet;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // excelBindingSource
            // 
            this.excelBindingSource.DataMember = "Excel";
            this.excelBindingSource.DataSource = this.dordanorDataSet;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator.BindingSource = this.excelBindingSource;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.clearToolStripButton});
            resources.ApplyResources(this.bindingNavigator, "bindingNavigator");
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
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
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // clearToolStripButton
            // 
            resources.ApplyResources(this.clearToolStripButton, "clearToolStripButton");
            this.clearToolStripButton.Name = "clearToolStripButton";
            // 
            // excelDefaultDataGridView
            // 
            this.excelDefaultDataGridView.AllowUserToAddRows = false;
            this.excelDefaultDataGridView.AutoGenerateColumns = false;
            this.excelDefaultDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.excelDefaultDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.excelDefaultDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.excelDefaultDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.excelDefaultDataGridView.DataSource = this.excelDefaultBindingSource;
            resources.ApplyResources(this.excelDefaultDataGridView, "excelDefaultDataGridView");
            this.excelDefaultDataGridView.Name = "excelDefaultDataGridView";
            this.excelDefaultDataGridView.RowTemplate.Height = 23;
            this.excelDefaultDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Field";
            this.dataGridViewTextBoxColumn2.DataSource = this.plu_ColbindingSource1;
            this.dataGridViewTextBoxColumn2.DisplayMember = "Display";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "Field";
            // 
            // plu_ColbindingSource1
            // 
            this.plu_ColbindingSource1.DataMember = "PLU_Col";
            this.plu_ColbindingSource1.DataSource = this.uiDataSet;
            this.plu_ColbindingSource1.Filter = "[Field] <> \'\' AND [Field] <> \'PLUID\'";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Default";
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // excelDefaultBindingSource
            // 
            this.excelDefaultBindingSource.DataMember = "ExcelDefault";
            this.excelDefaultBindingSource.DataSource = this.dordanorDataSet;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.toolStripButton1;
            this.bindingNavigator1.BindingSource = this.excelDefaultBindingSource;
            this.bindingNavigator1.CountItem = this.toolStripLabel1;
            this.bindingNavigator1.DeleteItem = this.toolStripButton2;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator5,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton7});
            resources.ApplyResources(this.bindingNavigator1, "bindingNavigator1");
            this.bindingNavigator1.MoveFirstItem = this.toolStripButton3;
            this.bindingNavigator1.MoveLastItem = this.toolStripButton6;
            this.bindingNavigator1.MoveNextItem = this.toolStripButton5;
            this.bindingNavigator1.MovePreviousItem = this.toolStripButton4;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.toolStripTextBox1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripTextBox1
            // 
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButton7
            // 
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // excelPage_MonitorDelay_NumericUpDown
            // 
            resources.ApplyResources(this.excelPage_MonitorDelay_NumericUpDown, "excelPage_MonitorDelay_NumericUpDown");
            this.excelPage_MonitorDelay_NumericUpDown.Name = "excelPage_MonitorDelay_NumericUpDown";
            // 
            // MonitorDelay_E2_Label
            // 
            resources.ApplyResources(this.MonitorDelay_E2_Label, "MonitorDelay_E2_Label");
            this.MonitorDelay_E2_Label.Name = "MonitorDelay_E2_Label";
            // 
            // MonitorDelay_B2_Label
            // 
            resources.ApplyResources(this.MonitorDelay_B2_Label, "MonitorDelay_B2_Label");
            this.MonitorDelay_B2_Label.Name = "MonitorDelay_B2_Label";
            // 
            // excelPage_startup_Button
            // 
            resources.ApplyResources(this.excelPage_startup_Button, "excelPage_startup_Button");
            this.excelPage_startup_Button.Name = "excelPage_startup_Button";
            this.excelPage_startup_Button.UseVisualStyleBackColor = true;
            this.excelPage_startup_Button.Click += new System.EventHandler(this.excelPage_startup_Button_Click);
            // 
            // excelPage_systemtray_Button
            // 
            resources.ApplyResources(this.excelPage_systemtray_Button, "excelPage_systemtray_Button");
            this.excelPage_systemtray_Button.Name = "excelPage_systemtray_Button";
            this.excelPage_systemtray_Button.UseVisualStyleBackColor = true;
            this.excelPage_systemtray_Button.Click += new System.EventHandler(this.excelPage_systemtray_Button_Click);
            // 
            // excelPage_autoclear_checkbox
            // 
            resources.ApplyResources(this.excelPage_autoclear_checkbox, "excelPage_autoclear_checkbox");
            this.excelPage_autoclear_checkbox.Name = "excelPage_autoclear_checkbox";
            this.excelPage_autoclear_checkbox.UseVisualStyleBackColor = true;
            // 
            // excelPage_auto_checkbox
            // 
            resources.ApplyResources(this.excelPage_auto_checkbox, "excelPage_auto_checkbox");
            this.excelPage_auto_checkbox.Name = "excelPage_auto_checkbox";
            this.excelPage_auto_checkbox.UseVisualStyleBackColor = true;
            this.excelPage_auto_checkbox.CheckedChanged += new System.EventHandler(this.excelPage_auto_checkbox_CheckedChanged);
            // 
            // excelbrowseButton
            // 
            resources.ApplyResources(this.excelbrowseButton, "excelbrowseButton");
            this.excelbrowseButton.Name = "excelbrowseButton";
            this.excelbrowseButton.UseVisualStyleBackColor = true;
            this.excelbrowseButton.Click += new System.EventHandler(this.excelbrowseButton_Click);
            // 
            // excelfileTextBox
            // 
            resources.ApplyResources(this.excelfileTextBox, "excelfileTextBox");
            this.excelfileTextBox.Name = "excelfileTextBox";
            // 
            // excelPage_clear_checkbox
            // 
            resources.ApplyResources(this.excelPage_clear_checkbox, "excelPage_clear_checkbox");
            this.excelPage_clear_checkbox.Name = "excelPage_clear_checkbox";
            this.excelPage_clear_checkbox.UseVisualStyleBackColor = true;
            // 
            // excelPage_update_checkbox
            // 
            resources.ApplyResources(this.excelPage_update_checkbox, "excelPage_update_checkbox");
            this.excelPage_update_checkbox.Name = "excelPage_update_checkbox";
            this.excelPage_update_checkbox.UseVisualStyleBackColor = true;
            this.excelPage_update_checkbox.CheckedChanged += new System.EventHandler(this.excelPage_update_checkbox_CheckedChanged);
            // 
            // excelSelAllbutton
            // 
            this.excelSelAllbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.excelSelAllbutton, "excelSelAllbutton");
            this.excelSelAllbutton.Name = "excelSelAllbutton";
            this.excelSelAllbutton.UseVisualStyleBackColor = true;
            this.excelSelAllbutton.Click += new System.EventHandler(this.txtSelAllbutton_Click);
            // 
            // excelExebutton
            // 
            this.excelExebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.excelExebutton, "excelExebutton");
            this.excelExebutton.Name = "excelExebutton";
            this.excelExebutton.UseVisualStyleBackColor = true;
            this.excelExebutton.Click += new System.EventHandler(this.excelExebutton_Click);
            // 
            // txtPage
            // 
            resources.ApplyResources(this.txtPage, "txtPage");
            this.txtPage.Controls.Add(this.txtPage_MonitorDelay_NumericUpDown);
            this.txtPage.Controls.Add(this.MonitorDelay_E1_Label);
            this.txtPage.Controls.Add(this.MonitorDelay_B1_Label);
            this.txtPage.Controls.Add(this.txtPage_autoclear_checkbox);
            this.txtPage.Controls.Add(this.txtPage_startup_Button);
            this.txtPage.Controls.Add(this.txtPage_systemtray_Button);
            this.txtPage.Controls.Add(this.txtPage_clear_checkbox);
            this.txtPage.Controls.Add(this.txtPage_auto_checkbox);
            this.txtPage.Controls.Add(this.txtPage_update_checkbox);
            this.txtPage.Controls.Add(this.formtype);
            this.txtPage.Controls.Add(this.formtypeComboBox);
            this.txtPage.Controls.Add(this.typeTextBox);
            this.txtPage.Controls.Add(this.txtfile);
            this.txtPage.Controls.Add(this.txtbrowseButton);
            this.txtPage.Controls.Add(this.txtfileTextBox);
            this.txtPage.Controls.Add(this.txtSelAllbutton);
            this.txtPage.Controls.Add(this.txtExebutton);
            this.txtPage.Name = "txtPage";
            this.txtPage.UseVisualStyleBackColor = true;
            // 
            // txtPage_MonitorDelay_NumericUpDown
            // 
            resources.ApplyResources(this.txtPage_MonitorDelay_NumericUpDown, "txtPage_MonitorDelay_NumericUpDown");
            this.txtPage_MonitorDelay_NumericUpDown.Name = "txtPage_MonitorDelay_NumericUpDown";
            // 
            // MonitorDelay_E1_Label
            // 
            resources.ApplyResources(this.MonitorDelay_E1_Label, "MonitorDelay_E1_Label");
            this.MonitorDelay_E1_Label.Name = "MonitorDelay_E1_Label";
            // 
            // MonitorDelay_B1_Label
            // 
            resources.ApplyResources(this.MonitorDelay_B1_Label, "MonitorDelay_B1_Label");
            this.MonitorDelay_B1_Label.Name = "MonitorDelay_B1_Label";
            // 
            // txtPage_autoclear_checkbox
            // 
            resources.ApplyResources(this.txtPage_autoclear_checkbox, "txtPage_autoclear_checkbox");
            this.txtPage_autoclear_checkbox.Name = "txtPage_autoclear_checkbox";
            this.txtPage_autoclear_checkbox.UseVisualStyleBackColor = true;
            // 
            // txtPage_startup_Button
            // 
            resources.ApplyResources(this.txtPage_startup_Button, "txtPage_startup_Button");
            this.txtPage_startup_Button.Name = "txtPage_startup_Button";
            this.txtPage_startup_Button.UseVisualStyleBackColor = true;
            this.txtPage_startup_Button.Click += new System.EventHandler(this.txtPage_startup_Button_Click);
            // 
            // txtPage_systemtray_Button
            // 
            resources.ApplyResources(this.txtPage_systemtray_Button, "txtPage_systemtray_Button");
            this.txtPage_systemtray_Button.Name = "txtPage_systemtray_Button";
            this.txtPage_systemtray_Button.UseVisualStyleBackColor = true;
            this.txtPage_systemtray_Button.Click += new System.EventHandler(this.txtPage_systemtray_Button_Click);
            // 
            // txtPage_clear_checkbox
            // 
            resources.ApplyResources(this.txtPage_clear_checkbox, "txtPage_clear_checkbox");
            this.txtPage_clear_checkbox.Name = "txtPage_clear_checkbox";
            this.txtPage_clear_checkbox.UseVisualStyleBackColor = true;
            // 
            // txtPage_auto_checkbox
            // 
            resources.ApplyResources(this.txtPage_auto_checkbox, "txtPage_auto_checkbox");
            this.txtPage_auto_checkbox.Name = "txtPage_auto_checkbox";
            this.txtPage_auto_checkbox.UseVisualStyleBackColor = true;
            this.txtPage_auto_checkbox.CheckedChanged += new System.EventHandler(this.txtPage_auto_checkbox_CheckedChanged);
            // 
            // txtPage_update_checkbox
            // 
            resources.ApplyResources(this.txtPage_update_checkbox, "txtPage_update_checkbox");
            this.txtPage_update_checkbox.Name = "txtPage_update_checkbox";
            this.txtPage_update_checkbox.UseVisualStyleBackColor = true;
            this.txtPage_update_checkbox.CheckedChanged += new System.EventHandler(this.txtPage_update_checkbox_CheckedChanged);
            // 
            // formtype
            // 
            resources.ApplyResources(this.formtype, "formtype");
            this.formtype.Name = "formtype";
            // 
            // formtypeComboBox
            // 
            this.formtypeComboBox.DataSource = this.formypeBindingSource;
            this.formtypeComboBox.DisplayMember = "Display";
            this.formtypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formtypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.formtypeComboBox, "formtypeComboBox");
            this.formtypeComboBox.Name = "formtypeComboBox";
            this.formtypeComboBox.ValueMember = "Format";
            this.formtypeComboBox.SelectedIndexChanged += new System.EventHandler(this.formtypeComboBox_SelectedIndexChanged);
            // 
            // formypeBindingSource
            // 
            this.formypeBindingSource.DataMember = "TXTForm_Type";
            this.formypeBindingSource.DataSource = this.uiDataSet;
            // 
            // typeTextBox
            // 
            this.typeTextBox.AcceptsReturn = true;
            this.typeTextBox.AcceptsTab = true;
            resources.ApplyResources(this.typeTextBox, "typeTextBox");
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.TextChanged += new System.EventHandler(this.typeTextBox_TextChanged);
            // 
            // txtfile
            // 
            resources.ApplyResources(this.txtfile, "txtfile");
            this.txtfile.Name = "txtfile";
            // 
            // txtbrowseButton
            // 
            resources.ApplyResources(this.txtbrowseButton, "txtbrowseButton");
            this.txtbrowseButton.Name = "txtbrowseButton";
            this.txtbrowseButton.UseVisualStyleBackColor = true;
            this.txtbrowseButton.Click += new System.EventHandler(this.txtbrowseButton_Click);
            // 
            // txtfileTextBox
            // 
            resources.ApplyResources(this.txtfileTextBox, "txtfileTextBox");
            this.txtfileTextBox.Name = "txtfileTextBox";
            this.txtfileTextBox.TextChanged += new System.EventHandler(this.filenameTextBox_TextChanged);
            // 
            // txtSelAllbutton
            // 
            this.txtSelAllbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.txtSelAllbutton, "txtSelAllbutton");
            this.txtSelAllbutton.Name = "txtSelAllbutton";
            this.txtSelAllbutton.UseVisualStyleBackColor = true;
            this.txtSelAllbutton.Click += new System.EventHandler(this.txtSelAllbutton_Click);
            // 
            // txtExebutton
            // 
            this.txtExebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.txtExebutton, "txtExebutton");
            this.txtExebutton.Name = "txtExebutton";
            this.txtExebutton.UseVisualStyleBackColor = true;
            this.txtExebutton.Click += new System.EventHandler(this.txtExebutton_Click);
            // 
            // txtPagePlus
            // 
            resources.ApplyResources(this.txtPagePlus, "txtPagePlus");
            this.txtPagePlus.Controls.Add(this.txtPagePlus_MonitorDelay_NumericUpDown);
            this.txtPagePlus.Controls.Add(this.label2);
            this.txtPagePlus.Controls.Add(this.MonitorDelay_B3_Label);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_autoclear_checkbox);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_startup_Button);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_systemtray_Button);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_auto_checkbox);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_update_checkbox);
            this.txtPagePlus.Controls.Add(this.txtPlusSelAllbutton);
            this.txtPagePlus.Controls.Add(this.txtPlusExebutton);
            this.txtPagePlus.Controls.Add(this.fn_Panel);
            this.txtPagePlus.Controls.Add(this.txtPlusbrowseButton);
            this.txtPagePlus.Controls.Add(this.txtPagePlus_clear_checkbox);
            this.txtPagePlus.Controls.Add(this.formtypePlus);
            this.txtPagePlus.Controls.Add(this.formtypePlusComboBox);
            this.txtPagePlus.Controls.Add(this.typePlusTextBox);
            this.txtPagePlus.Controls.Add(this.txtfolder);
            this.txtPagePlus.Controls.Add(this.txtPlusMonitorfile_TextBox);
            this.txtPagePlus.Controls.Add(this.txtPlusfileTextBox);
            this.txtPagePlus.Name = "txtPagePlus";
            this.txtPagePlus.UseVisualStyleBackColor = true;
            // 
            // txtPagePlus_MonitorDelay_NumericUpDown
            // 
            resources.ApplyResources(this.txtPagePlus_MonitorDelay_NumericUpDown, "txtPagePlus_MonitorDelay_NumericUpDown");
            this.txtPagePlus_MonitorDelay_NumericUpDown.Name = "txtPagePlus_MonitorDelay_NumericUpDown";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // MonitorDelay_B3_Label
            // 
            resources.ApplyResources(this.MonitorDelay_B3_Label, "MonitorDelay_B3_Label");
            this.MonitorDelay_B3_Label.Name = "MonitorDelay_B3_Label";
            // 
            // txtPagePlus_autoclear_checkbox
            // 
            resources.ApplyResources(this.txtPagePlus_autoclear_checkbox, "txtPagePlus_autoclear_checkbox");
            this.txtPagePlus_autoclear_checkbox.Name = "txtPagePlus_autoclear_checkbox";
            this.txtPagePlus_autoclear_checkbox.UseVisualStyleBackColor = true;
            // 
            // txtPagePlus_startup_Button
            // 
            resources.ApplyResources(this.txtPagePlus_startup_Button, "txtPagePlus_startup_Button");
            this.txtPagePlus_startup_Button.Name = "txtPagePlus_startup_Button";
            this.txtPagePlus_startup_Button.UseVisualStyleBackColor = true;
            this.txtPagePlus_startup_Button.Click += new System.EventHandler(this.txtPagePlus_startup_Button_Click);
            // 
            // txtPagePlus_systemtray_Button
            // 
            resources.ApplyResources(this.txtPagePlus_systemtray_Button, "txtPagePlus_systemtray_Button");
            this.txtPagePlus_systemtray_Button.Name = "txtPagePlus_systemtray_Button";
            this.txtPagePlus_systemtray_Button.UseVisualStyleBackColor = true;
            this.txtPagePlus_systemtray_Button.Click += new System.EventHandler(this.txtPagePlus_systemtray_Button_Click);
            // 
            // txtPagePlus_auto_checkbox
            // 
            resources.ApplyResources(this.txtPagePlus_auto_checkbox, "txtPagePlus_auto_checkbox");
            this.txtPagePlus_auto_checkbox.Name = "txtPagePlus_auto_checkbox";
            this.txtPagePlus_auto_checkbox.UseVisualStyleBackColor = true;
            this.txtPagePlus_auto_checkbox.CheckedChanged += new System.EventHandler(this.txtPagePlus_auto_checkbox_CheckedChanged);
            // 
            // txtPagePlus_update_checkbox
            // 
            resources.ApplyResources(this.txtPagePlus_update_checkbox, "txtPagePlus_update_checkbox");
            this.txtPagePlus_update_checkbox.Name = "txtPagePlus_update_checkbox";
            this.txtPagePlus_update_checkbox.UseVisualStyleBackColor = true;
            this.txtPagePlus_update_checkbox.CheckedChanged += new System.EventHandler(this.txtPagePlus_update_checkbox_CheckedChanged);
            // 
            // txtPlusSelAllbutton
            // 
            this.txtPlusSelAllbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.txtPlusSelAllbutton, "txtPlusSelAllbutton");
            this.txtPlusSelAllbutton.Name = "txtPlusSelAllbutton";
            this.txtPlusSelAllbutton.UseVisualStyleBackColor = true;
            this.txtPlusSelAllbutton.Click += new System.EventHandler(this.txtSelAllbutton_Click);
            // 
            // txtPlusExebutton
            // 
            this.txtPlusExebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.txtPlusExebutton, "txtPlusExebutton");
            this.txtPlusExebutton.Name = "txtPlusExebutton";
            this.txtPlusExebutton.UseVisualStyleBackColor = true;
            this.txtPlusExebutton.Click += new System.EventHandler(this.txtPlusExebutton_Click);
            // 
            // fn_Panel
            // 
            this.fn_Panel.Controls.Add(this.txtFileExistFlush_button);
            this.fn_Panel.Controls.Add(this.FileName18_Label);
            this.fn_Panel.Controls.Add(this.FileName12_Label);
            this.fn_Panel.Controls.Add(this.FileName06_Label);
            this.fn_Panel.Controls.Add(this.FileName17_Label);
            this.fn_Panel.Controls.Add(this.FileName11_Label);
            this.fn_Panel.Controls.Add(this.FileName05_Label);
            this.fn_Panel.Controls.Add(this.FileName16_Label);
            this.fn_Panel.Controls.Add(this.FileName10_Label);
            this.fn_Panel.Controls.Add(this.FileName04_Label);
            this.fn_Panel.Controls.Add(this.FileName15_Label);
            this.fn_Panel.Controls.Add(this.FileName09_Label);
            this.fn_Panel.Controls.Add(this.FileName03_Label);
            this.fn_Panel.Controls.Add(this.FileName14_Label);
            this.fn_Panel.Controls.Add(this.FileName08_Label);
            this.fn_Panel.Controls.Add(this.FileName02_Label);
            this.fn_Panel.Controls.Add(this.FileName13_Label);
            this.fn_Panel.Controls.Add(this.FileName07_Label);
            this.fn_Panel.Controls.Add(this.FileName01_Label);
            resources.ApplyResources(this.fn_Panel, "fn_Panel");
            this.fn_Panel.Name = "fn_Panel";
            // 
            // txtFileExistFlush_button
            // 
            this.txtFileExistFlush_button.Image = global::DORDANOR.Properties.Resources.Refresh;
            resources.ApplyResources(this.txtFileExistFlush_button, "txtFileExistFlush_button");
            this.txtFileExistFlush_button.Name = "txtFileExistFlush_button";
            this.txtFileExistFlush_button.UseVisualStyleBackColor = true;
            this.txtFileExistFlush_button.Click += new System.EventHandler(this.txtFileExistFlush_button_Click);
            // 
            // FileName18_Label
            // 
            resources.ApplyResources(this.FileName18_Label, "FileName18_Label");
            this.FileName18_Label.Name = "FileName18_Label";
            // 
            // FileName12_Label
            // 
            resources.ApplyResources(this.FileName12_Label, "FileName12_Label");
            this.FileName12_Label.Name = "FileName12_Label";
            // 
            // FileName06_Label
            // 
            resources.ApplyResources(this.FileName06_Label, "FileName06_Label");
            this.FileName06_Label.Name = "FileName06_Label";
            // 
            // FileName17_Label
            // 
            resources.ApplyResources(this.FileName17_Label, "FileName17_Label");
            this.FileName17_Label.Name = "FileName17_Label";
            // 
            // FileName11_Label
            // 
            resources.ApplyResources(this.FileName11_Label, "FileName11_Label");
            this.FileName11_Label.Name = "FileName11_Label";
            // 
            // FileName05_Label
            // 
            resources.ApplyResources(this.FileName05_Label, "FileName05_Label");
            this.FileName05_Label.Name = "FileName05_Label";
            // 
            // FileName16_Label
            // 
            resources.ApplyResources(this.FileName16_Label, "FileName16_Label");
            this.FileName16_Label.Name = "FileName16_Label";
            // 
            // FileName10_Label
            // 
            resources.ApplyResources(this.FileName10_Label, "FileName10_Label");
            this.FileName10_Label.Name = "FileName10_Label";
            // 
            // FileName04_Label
            // 
            resources.ApplyResources(this.FileName04_Label, "FileName04_Label");
            this.FileName04_Label.Name = "FileName04_Label";
            // 
            // FileName15_Label
            // 
            resources.ApplyResources(this.FileName15_Label, "FileName15_Label");
            this.FileName15_Label.Name = "FileName15_Label";
            // 
            // FileName09_Label
            // 
            resources.ApplyResources(this.FileName09_Label, "FileName09_Label");
            this.FileName09_Label.Name = "FileName09_Label";
            // 
            // FileName03_Label
            // 
            resources.ApplyResources(this.FileName03_Label, "FileName03_Label");
            this.FileName03_Label.Name = "FileName03_Label";
            // 
            // FileName14_Label
            // 
            resources.ApplyResources(this.FileName14_Label, "FileName14_Label");
            this.FileName14_Label.Name = "FileName14_Label";
            // 
            // FileName08_Label
            // 
            resources.ApplyResources(this.FileName08_Label, "FileName08_Label");
            this.FileName08_Label.Name = "FileName08_Label";
            // 
            // FileName02_Label
            // 
            resources.ApplyResources(this.FileName02_Label, "FileName02_Label");
            this.FileName02_Label.Name = "FileName02_Label";
            // 
            // FileName13_Label
            // 
            resources.ApplyResources(this.FileName13_Label, "FileName13_Label");
            this.FileName13_Label.Name = "FileName13_Label";
            // 
            // FileName07_Label
            // 
            resources.ApplyResources(this.FileName07_Label, "FileName07_Label");
            this.FileName07_Label.Name = "FileName07_Label";
            // 
            // FileName01_Label
            // 
            resources.ApplyResources(this.FileName01_Label, "FileName01_Label");
            this.FileName01_Label.Name = "FileName01_Label";
            // 
            // txtPlusbrowseButton
            // 
            resources.ApplyResources(this.txtPlusbrowseButton, "txtPlusbrowseButton");
            this.txtPlusbrowseButton.Name = "txtPlusbrowseButton";
            this.txtPlusbrowseButton.UseVisualStyleBackColor = true;
            this.txtPlusbrowseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // txtPagePlus_clear_checkbox
            // 
            resources.ApplyResources(this.txtPagePlus_clear_checkbox, "txtPagePlus_clear_checkbox");
            this.txtPagePlus_clear_checkbox.Name = "txtPagePlus_clear_checkbox";
            this.txtPagePlus_clear_checkbox.UseVisualStyleBackColor = true;
            // 
            // formtypePlus
            // 
            resources.ApplyResources(this.formtypePlus, "formtypePlus");
            this.formtypePlus.Name = "formtypePlus";
            // 
            // formtypePlusComboBox
            // 
            this.formtypePlusComboBox.DataSource = this.formtypePlusBindingSource;
            this.formtypePlusComboBox.DisplayMember = "Display";
            this.formtypePlusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formtypePlusComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.formtypePlusComboBox, "formtypePlusComboBox");
            this.formtypePlusComboBox.Name = "formtypePlusComboBox";
            this.formtypePlusComboBox.ValueMember = "Format";
            this.formtypePlusComboBox.SelectedIndexChanged += new System.EventHandler(this.formtypePlusComboBox_SelectedIndexChanged);
            // 
            // formtypePlusBindingSource
            // 
            this.formtypePlusBindingSource.DataMember = "TXTPlusForm_Type";
            this.formtypePlusBindingSource.DataSource = this.uiDataSet;
            // 
            // typePlusTextBox
            // 
            this.typePlusTextBox.AcceptsReturn = true;
            this.typePlusTextBox.AcceptsTab = true;
            resources.ApplyResources(this.typePlusTextBox, "typePlusTextBox");
            this.typePlusTextBox.Name = "typePlusTextBox";
            this.typePlusTextBox.TextChanged += new System.EventHandler(this.typePlusTextBox_TextChanged);
            // 
            // txtfolder
            // 
            resources.ApplyResources(this.txtfolder, "txtfolder");
            this.txtfolder.Name = "txtfolder";
            // 
            // txtPlusMonitorfile_TextBox
            // 
            resources.ApplyResources(this.txtPlusMonitorfile_TextBox, "txtPlusMonitorfile_TextBox");
            this.txtPlusMonitorfile_TextBox.Name = "txtPlusMonitorfile_TextBox";
            this.txtPlusMonitorfile_TextBox.TextChanged += new System.EventHandler(this.txtPlusMonitorfile_TextBox_TextChanged);
            // 
            // txtPlusfileTextBox
            // 
            resources.ApplyResources(this.txtPlusfileTextBox, "txtPlusfileTextBox");
            this.txtPlusfileTextBox.Name = "txtPlusfileTextBox";
            this.txtPlusfileTextBox.TextChanged += new System.EventHandler(this.txtPlusfileTextBox_TextChanged);
            // 
            // mdbTabPage
            // 
            resources.ApplyResources(this.mdbTabPage, "mdbTabPage");
            this.mdbTabPage.Controls.Add(this.MDBsave_Button);
            this.mdbTabPage.Controls.Add(this.fileComboBox);
            this.mdbTabPage.Controls.Add(this.progressLabel);
            this.mdbTabPage.Controls.Add(this.progressBar);
            this.mdbTabPage.Controls.Add(this.cancelButton);
            this.mdbTabPage.Controls.Add(this.downloadButton);
            this.mdbTabPage.Controls.Add(this.uploadButton);
            this.mdbTabPage.Controls.Add(this.label1);
            this.mdbTabPage.Controls.Add(this.passowrdLabel);
            this.mdbTabPage.Controls.Add(this.usernameLabel);
            this.mdbTabPage.Controls.Add(this.uriTextBox);
            this.mdbTabPage.Controls.Add(this.passwordTextBox);
            this.mdbTabPage.Controls.Add(this.logCheckBox);
            this.mdbTabPage.Controls.Add(this.usernameTextBox);
            this.mdbTabPage.Name = "mdbTabPage";
            this.mdbTabPage.UseVisualStyleBackColor = true;
            // 
            // MDBsave_Button
            // 
            resources.ApplyResources(this.MDBsave_Button, "MDBsave_Button");
            this.MDBsave_Button.Name = "MDBsave_Button";
            this.MDBsave_Button.UseVisualStyleBackColor = true;
            this.MDBsave_Button.Click += new System.EventHandler(this.MDBsave_Button_Click);
            // 
            // fileComboBox
            // 
            this.fileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileComboBox.FormattingEnabled = true;
            this.fileComboBox.Items.AddRange(new object[] {
            resources.GetString("fileComboBox.Items"),
            resources.GetString("fileComboBox.Items1")});
            resources.ApplyResources(this.fileComboBox, "fileComboBox");
            this.fileComboBox.Name = "fileComboBox";
            // 
            // progressLabel
            // 
            resources.ApplyResources(this.progressLabel, "progressLabel");
            this.progressLabel.Name = "progressLabel";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // downloadButton
            // 
            resources.ApplyResources(this.downloadButton, "downloadButton");
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // uploadButton
            // 
            resources.ApplyResources(this.uploadButton, "uploadButton");
            this.uploadButton.Name = "uploadButton";
            this.uploadButton.UseVisualStyleBackColor = true;
            this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // passowrdLabel
            // 
            resources.ApplyResources(this.passowrdLabel, "passowrdLabel");
            this.passowrdLabel.Name = "passowrdLabel";
            // 
            // usernameLabel
            // 
            resources.ApplyResources(this.usernameLabel, "usernameLabel");
            this.usernameLabel.Name = "usernameLabel";
            // 
            // uriTextBox
            // 
            resources.ApplyResources(this.uriTextBox, "uriTextBox");
            this.uriTextBox.Name = "uriTextBox";
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            // 
            // logCheckBox
            // 
            resources.ApplyResources(this.logCheckBox, "logCheckBox");
            this.logCheckBox.Name = "logCheckBox";
            this.logCheckBox.UseVisualStyleBackColor = true;
            this.logCheckBox.CheckedChanged += new System.EventHandler(this.logCheckBox_CheckedChanged);
            // 
            // usernameTextBox
            // 
            resources.ApplyResources(this.usernameTextBox, "usernameTextBox");
            this.usernameTextBox.Name = "usernameTextBox";
            // 
            // labelItemTableAdapter
            // 
            this.labelItemTableAdapter.ClearBeforeFill = true;
            // 
            // stringTableAdapter
            // 
            this.stringTableAdapter.ClearBeforeFill = true;
            // 
            // specTableAdapter
            // 
            this.specTableAdapter.ClearBeforeFill = true;
            // 
            // deptTableAdapter
            // 
            this.deptTableAdapter.ClearBeforeFill = true;
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // unitTableAdapter
            // 
            this.unitTableAdapter.ClearBeforeFill = true;
            // 
            // barcodeTableAdapter
            // 
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // salesmanTableAdapter
            // 
            this.salesmanTableAdapter.ClearBeforeFill = true;
            // 
            // labelTableAdapter
            // 
            this.labelTableAdapter.ClearBeforeFill = true;
            // 
            // faceTableAdapter
            // 
            this.faceTableAdapter.ClearBeforeFill = true;
            // 
            // pLUTableAdapter
            // 
            this.pLUTableAdapter.ClearBeforeFill = true;
            // 
            // webClient
            // 
            this.webClient.BaseAddress = "";
            this.webClient.CachePolicy = null;
            this.webClient.Credentials = null;
            this.webClient.Encoding = ((System.Text.Encoding)(resources.GetObject("webClient.Encoding")));
            this.webClient.Headers = ((System.Net.WebHeaderCollection)(resources.GetObject("webClient.Headers")));
            this.webClient.QueryString = ((System.Collections.Specialized.NameValueCollection)(resources.GetObject("webClient.QueryString")));
            this.webClient.UseDefaultCredentials = false;
            this.webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.webClient_DownloadFileCompleted);
            this.webClient.UploadFileCompleted += new System.Net.UploadFileCompletedEventHandler(this.webClient_UploadFileCompleted);
            this.webClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.webClient_DownloadProgressChanged);
            this.webClient.UploadProgressChanged += new System.Net.UploadProgressChangedEventHandler(this.webClient_UploadProgressChanged);
            // 
            // custom1TableAdapter
            // 
            this.custom1TableAdapter.ClearBeforeFill = true;
            // 
            // custom2TableAdapter
            // 
            this.custom2TableAdapter.ClearBeforeFill = true;
            // 
            // custom3TableAdapter
            // 
            this.custom3TableAdapter.ClearBeforeFill = true;
            // 
            // custom4TableAdapter
            // 
            this.custom4TableAdapter.ClearBeforeFill = true;
            // 
            // excelDefaultTableAdapter
            // 
            this.excelDefaultTableAdapter.ClearBeforeFill = true;
            // 
            // unitTableAdapter1
            // 
            this.unitTableAdapter1.ClearBeforeFill = true;
            // 
            // excelTableAdapter
            // 
            this.excelTableAdapter.ClearBeforeFill = true;
            // 
            // vipTableAdapter
            // 
            this.vipTableAdapter.ClearBeforeFill = true;
            // 
            // faceListTableAdapter
            // 
            this.faceListTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripButton,
            this.deleteToolStripButton,
            this.findToolStripButton,
            this.shutToolStripButton,
            this.toolStripSeparator3,
            this.taskToolStripButton,
            this.toolStripSeparator1,
            this.selAllToolStripButton,
            this.cancelToolStripButton,
            this.timeToolStripButton,
            this.renameToolStripButton,
            this.ipToolStripButton,
            this.MAC_ToolStripButton,
            this.MACr_ToolStripButton,
            this.editClass_ToolStripButton});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Stretch = true;
            // 
            // addToolStripButton
            // 
            resources.ApplyResources(this.addToolStripButton, "addToolStripButton");
            this.addToolStripButton.Name = "addToolStripButton";
            this.addToolStripButton.Click += new System.EventHandler(this.addToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            resources.ApplyResources(this.deleteToolStripButton, "deleteToolStripButton");
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // findToolStripButton
            // 
            this.findToolStripButton.Image = global::DORDANOR.Properties.Resources.Search;
            resources.ApplyResources(this.findToolStripButton, "findToolStripButton");
            this.findToolStripButton.Name = "findToolStripButton";
            this.findToolStripButton.Click += new System.EventHandler(this.findToolStripButton_Click);
            // 
            // shutToolStripButton
            // 
            this.shutToolStripButton.Image = global::DORDANOR.Properties.Resources.Shut;
            resources.ApplyResources(this.shutToolStripButton, "shutToolStripButton");
            this.shutToolStripButton.Name = "shutToolStripButton";
            this.shutToolStripButton.Click += new System.EventHandler(this.shutToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // taskToolStripButton
            // 
            this.taskToolStripButton.Image = global::DORDANOR.Properties.Resources.Schedule;
            resources.ApplyResources(this.taskToolStripButton, "taskToolStripButton");
            this.taskToolStripButton.Name = "taskToolStripButton";
            this.taskToolStripButton.Click += new System.EventHandler(this.taskToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // selAllToolStripButton
            // 
            this.selAllToolStripButton.Image = global::DORDANOR.Properties.Resources.Checkbox;
            resources.ApplyResources(this.selAllToolStripButton, "selAllToolStripButton");
            this.selAllToolStripButton.Name = "selAllToolStripButton";
            this.selAllToolStripButton.Click += new System.EventHandler(this.selAllToolStripButton_Click);
            // 
            // cancelToolStripButton
            // 
            this.cancelToolStripButton.Image = global::DORDANOR.Properties.Resources.Undo;
            resources.ApplyResources(this.cancelToolStripButton, "cancelToolStripButton");
            this.cancelToolStripButton.Name = "cancelToolStripButton";
            this.cancelToolStripButton.Click += new System.EventHandler(this.cancelToolStripButton_Click);
            // 
            // timeToolStripButton
            // 
            this.timeToolStripButton.Image = global::DORDANOR.Properties.Resources.Time;
            resources.ApplyResources(this.timeToolStripButton, "timeToolStripButton");
            this.timeToolStripButton.Name = "timeToolStripButton";
            this.timeToolStripButton.Click += new System.EventHandler(this.timeToolStripButton_Click);
            // 
            // renameToolStripButton
            // 
            resources.ApplyResources(this.renameToolStripButton, "renameToolStripButton");
            this.renameToolStripButton.Name = "renameToolStripButton";
            this.renameToolStripButton.Click += new System.EventHandler(this.renameToolStripButton_Click);
            // 
            // ipToolStripButton
            // 
            resources.ApplyResources(this.ipToolStripButton, "ipToolStripButton");
            this.ipToolStripButton.Name = "ipToolStripButton";
            this.ipToolStripButton.Click += new System.EventHandler(this.ipToolStripButton_Click);
            // 
            // MAC_ToolStripButton
            // 
            this.MAC_ToolStripButton.Image = global::DORDANOR.Properties.Resources.MAC;
            resources.ApplyResources(this.MAC_ToolStripButton, "MAC_ToolStripButton");
            this.MAC_ToolStripButton.Name = "MAC_ToolStripButton";
            this.MAC_ToolStripButton.Click += new System.EventHandler(this.MAC_ToolStripButton_Click);
            // 
            // MACr_ToolStripButton
            // 
            this.MACr_ToolStripButton.Image = global::DORDANOR.Properties.Resources.MAC_Recover;
            resources.ApplyResources(this.MACr_ToolStripButton, "MACr_ToolStripButton");
            this.MACr_ToolStripButton.Name = "MACr_ToolStripButton";
            this.MACr_ToolStripButton.Click += new System.EventHandler(this.MACr_ToolStripButton_Click);
            // 
            // editClass_ToolStripButton
            // 
            this.editClass_ToolStripButton.Image = global::DORDANOR.Properties.Resources.Edit;
            resources.ApplyResources(this.editClass_ToolStripButton, "editClass_ToolStripButton");
            this.editClass_ToolStripButton.Name = "editClass_ToolStripButton";
            this.editClass_ToolStripButton.Click += new System.EventHandler(this.editClass_ToolStripButton_Click);
            // 
            // expandshrink_ToolStrip
            // 
            this.expandshrink_ToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.expandshrink_ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.expandshrink_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ethernet_ToolStripLabel,
            this.expand_toolStripButton,
            this.shrink_ToolStripButton});
            resources.ApplyResources(this.expandshrink_ToolStrip, "expandshrink_ToolStrip");
            this.expandshrink_ToolStrip.Name = "expandshrink_ToolStrip";
            // 
            // ethernet_ToolStripLabel
            // 
            this.ethernet_ToolStripLabel.Name = "ethernet_ToolStripLabel";
            resources.ApplyResources(this.ethernet_ToolStripLabel, "ethernet_ToolStripLabel");
            // 
            // expand_toolStripButton
            // 
            this.expand_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.expand_toolStripButton.Image = global::DORDANOR.Properties.Resources.Expand;
            resources.ApplyResources(this.expand_toolStripButton, "expand_toolStripButton");
            this.expand_toolStripButton.Name = "expand_toolStripButton";
            this.expand_toolStripButton.Click += new System.EventHandler(this.expand_Button_Click);
            // 
            // shrink_ToolStripButton
            // 
            this.shrink_ToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.shrink_ToolStripButton.Image = global::DORDANOR.Properties.Resources.Shrink;
            resources.ApplyResources(this.shrink_ToolStripButton, "shrink_ToolStripButton");
            this.shrink_ToolStripButton.Name = "shrink_ToolStripButton";
            this.shrink_ToolStripButton.Click += new System.EventHandler(this.shrink_ToolStripButton_Click);
            // 
            // reportTimer
            // 
            this.reportTimer.Interval = 60000;
            this.reportTimer.Tick += new System.EventHandler(this.reportTimer_Tick);
            // 
            // qchTableAdapter
            // 
            this.qchTableAdapter.ClearBeforeFill = true;
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.dordanorDataSet;
            // 
            // NetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.expandshrink_ToolStrip);
            this.Name = "NetForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetForm_FormClosing);
            this.Load += new System.EventHandler(this.NetForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.MonitorDelay_E3_Label.ResumeLayout(false);
            this.dordanorTabPage.ResumeLayout(false);
            this.dordanorTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).EndInit();
            this.reportTabPage.ResumeLayout(false);
            this.reportTabPage.PerformLayout();
            this.Report2_GroupBox.ResumeLayout(false);
            this.Report2_GroupBox.PerformLayout();
            this.Report1_GroupBox.ResumeLayout(false);
            this.Report1_GroupBox.PerformLayout();
            this.excelPage.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLU_ColBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelDefaultDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plu_ColbindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelDefaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelPage_MonitorDelay_NumericUpDown)).EndInit();
            this.txtPage.ResumeLayout(false);
            this.txtPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage_MonitorDelay_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formypeBindingSource)).EndInit();
            this.txtPagePlus.ResumeLayout(false);
            this.txtPagePlus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagePlus_MonitorDelay_NumericUpDown)).EndInit();
            this.fn_Panel.ResumeLayout(false);
            this.fn_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formtypePlusBindingSource)).EndInit();
            this.mdbTabPage.ResumeLayout(false);
            this.mdbTabPage.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.expandshrink_ToolStrip.ResumeLayout(false);
            this.expandshrink_ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
            this.classBindingSource.Sort = "ClassID";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
