namespace DORDANOR
{
    partial class BarcodeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.barcodeDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.barcodeFormatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uIDataSet = new DORDANOR.UIDataSet();
            this.barcodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.basicPage = new System.Windows.Forms.TabPage();
            this.Base64Copy_Button = new System.Windows.Forms.Button();
            this.edit_basicpage_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.barIDLabel1 = new System.Windows.Forms.Label();
            this.formatLabel1 = new System.Windows.Forms.Label();
            this.barIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.view_basicpage_panel = new System.Windows.Forms.Panel();
            this.label_ViewOnly3 = new System.Windows.Forms.Label();
            this.label_ViewOnly1 = new System.Windows.Forms.Label();
            this.label_ViewOnly2 = new System.Windows.Forms.Label();
            this.B1D_Panel = new System.Windows.Forms.Panel();
            this.B1D_Font_ComboBox = new System.Windows.Forms.ComboBox();
            this.B1D_Font_Label = new System.Windows.Forms.Label();
            this.B1D_W0_Label = new System.Windows.Forms.Label();
            this.B1D_W1_Label = new System.Windows.Forms.Label();
            this.B1D_W0_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.B1D_W1_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.B1D_ITF_Panel = new System.Windows.Forms.Panel();
            this.B1D_ITFB_ComboBox = new System.Windows.Forms.ComboBox();
            this.B1D_ITFB_Blank_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.B1D_ITFB_Label = new System.Windows.Forms.Label();
            this.B1D_ITFB_Border_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.B1D_ITFB_Border_Label = new System.Windows.Forms.Label();
            this.B1D_ITFB_Blank_Label = new System.Windows.Forms.Label();
            this.QR_Panel = new System.Windows.Forms.Panel();
            this.QR_CheckLvl_ComboBox = new System.Windows.Forms.ComboBox();
            this.QRSize_Label = new System.Windows.Forms.Label();
            this.QR_CheckLvl_Label = new System.Windows.Forms.Label();
            this.QR_PrintSize_Label = new System.Windows.Forms.Label();
            this.QR_Version_Label = new System.Windows.Forms.Label();
            this.QR_BarSize_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.QR_BarSize_Label = new System.Windows.Forms.Label();
            this.QR_Version_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PDF417_Panel = new System.Windows.Forms.Panel();
            this.PDF417_CheckLvl_ComboBox = new System.Windows.Forms.ComboBox();
            this.PDF417_BarHeight_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PDF417_CheckLvl_Label = new System.Windows.Forms.Label();
            this.PDF417_Rows_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PDF417_Columns_Label = new System.Windows.Forms.Label();
            this.PDF417_BarWide_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PDF417_BarWide_Label = new System.Windows.Forms.Label();
            this.PDF417_Columns_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PDF417_Rows_Label = new System.Windows.Forms.Label();
            this.PDF417_BarHeight_Label = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.B1D_Check_Panel = new System.Windows.Forms.Panel();
            this.checkLabel1 = new System.Windows.Forms.Label();
            this.checkComboBox = new System.Windows.Forms.ComboBox();
            this.barcodeCheckBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Const_Panel = new System.Windows.Forms.Panel();
            this.num1Label1 = new System.Windows.Forms.Label();
            this.num1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.num2Label1 = new System.Windows.Forms.Label();
            this.num2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.adv_Panel = new System.Windows.Forms.Panel();
            this.checkNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.adv_CheckBox = new System.Windows.Forms.CheckBox();
            this.adv_Label = new System.Windows.Forms.Label();
            this.CodeCopy_Button = new System.Windows.Forms.Button();
            this.subPage = new System.Windows.Forms.TabPage();
            this.BarSub_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.view_subpage_panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Info_Panel = new System.Windows.Forms.Panel();
            this.Group_Label = new System.Windows.Forms.Label();
            this.BarNum_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Version_Error_Label = new System.Windows.Forms.Label();
            this.TE_label = new System.Windows.Forms.Label();
            this.TChar_TextBox = new System.Windows.Forms.TextBox();
            this.barcodeBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorID = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorGoto = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.P0_TMSFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.P0_Ethernet_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.barcodeTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TypeCopy_Button = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeFormatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            this.tabControl.SuspendLayout();
            this.basicPage.SuspendLayout();
            this.edit_basicpage_TableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barIDNumericUpDown)).BeginInit();
            this.view_basicpage_panel.SuspendLayout();
            this.B1D_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_W0_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_W1_NumericUpDown)).BeginInit();
            this.B1D_ITF_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_ITFB_Blank_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_ITFB_Border_NumericUpDown)).BeginInit();
            this.QR_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QR_BarSize_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QR_Version_NumericUpDown)).BeginInit();
            this.PDF417_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_BarHeight_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_Rows_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_BarWide_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_Columns_NumericUpDown)).BeginInit();
            this.B1D_Check_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeCheckBindingSource)).BeginInit();
            this.Const_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2NumericUpDown)).BeginInit();
            this.adv_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNumericUpDown)).BeginInit();
            this.subPage.SuspendLayout();
            this.BarSub_TableLayoutPanel.SuspendLayout();
            this.view_subpage_panel.SuspendLayout();
            this.Info_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarNum_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingNavigator)).BeginInit();
            this.barcodeBindingNavigator.SuspendLayout();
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
            this.splitContainer.Panel1.Controls.Add(this.barcodeDataGridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            // 
            // barcodeDataGridView
            // 
            this.barcodeDataGridView.AllowUserToAddRows = false;
            this.barcodeDataGridView.AutoGenerateColumns = false;
            this.barcodeDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.barcodeDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.barcodeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn2});
            this.barcodeDataGridView.DataSource = this.barcodeBindingSource;
            resources.ApplyResources(this.barcodeDataGridView, "barcodeDataGridView");
            this.barcodeDataGridView.Name = "barcodeDataGridView";
            this.barcodeDataGridView.RowTemplate.Height = 23;
            this.barcodeDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.barcodeDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.barcodeDataGridView_DataError);
            this.barcodeDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barcodeDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BarID";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Format";
            this.dataGridViewTextBoxColumn2.DataSource = this.barcodeFormatBindingSource;
            this.dataGridViewTextBoxColumn2.DisplayMember = "Display";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "Value";
            // 
            // barcodeFormatBindingSource
            // 
            this.barcodeFormatBindingSource.DataMember = "Barcode_Format";
            this.barcodeFormatBindingSource.DataSource = this.uIDataSet;
            this.barcodeFormatBindingSource.Filter = "[Display] <> \'#NULL#\'";
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            this.uIDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uIDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barcodeBindingSource
            // 
            this.barcodeBindingSource.DataMember = "Barcode";
            this.barcodeBindingSource.DataSource = this.dordaNorDataSet;
            this.barcodeBindingSource.Filter = "";
            this.barcodeBindingSource.Sort = "";
            this.barcodeBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.barcodeBindingSource_BindingComplete);
            this.barcodeBindingSource.CurrentChanged += new System.EventHandler(this.barcodeBindingSource_CurrentChanged);
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.basicPage);
            this.tabControl.Controls.Add(this.subPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // basicPage
            // 
            resources.ApplyResources(this.basicPage, "basicPage");
            this.basicPage.Controls.Add(this.Base64Copy_Button);
            this.basicPage.Controls.Add(this.edit_basicpage_TableLayoutPanel);
            this.basicPage.Controls.Add(this.TypeCopy_Button);
            this.basicPage.Controls.Add(this.CodeCopy_Button);
            this.basicPage.Name = "basicPage";
            this.basicPage.UseVisualStyleBackColor = true;
            // 
            // Base64Copy_Button
            // 
            resources.ApplyResources(this.Base64Copy_Button, "Base64Copy_Button");
            this.Base64Copy_Button.Name = "Base64Copy_Button";
            this.Base64Copy_Button.UseVisualStyleBackColor = true;
            this.Base64Copy_Button.Click += new System.EventHandler(this.Base64Copy_Button_Click);
            // 
            // edit_basicpage_TableLayoutPanel
            // 
            resources.ApplyResources(this.edit_basicpage_TableLayoutPanel, "edit_basicpage_TableLayoutPanel");
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.view_basicpage_panel, 0, 8);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.B1D_Panel, 0, 4);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.B1D_ITF_Panel, 0, 5);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.QR_Panel, 0, 6);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.PDF417_Panel, 0, 7);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.panel6, 0, 9);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.B1D_Check_Panel, 0, 2);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.Const_Panel, 0, 1);
            this.edit_basicpage_TableLayoutPanel.Controls.Add(this.adv_Panel, 0, 3);
            this.edit_basicpage_TableLayoutPanel.Name = "edit_basicpage_TableLayoutPanel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.barIDLabel1);
            this.panel1.Controls.Add(this.formatLabel1);
            this.panel1.Controls.Add(this.barIDNumericUpDown);
            this.panel1.Controls.Add(this.formatComboBox);
            this.panel1.Controls.Add(this.nameLabel);
            this.panel1.Controls.Add(this.nameTextBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // barIDLabel1
            // 
            resources.ApplyResources(this.barIDLabel1, "barIDLabel1");
            this.barIDLabel1.Name = "barIDLabel1";
            // 
            // formatLabel1
            // 
            resources.ApplyResources(this.formatLabel1, "formatLabel1");
            this.formatLabel1.Name = "formatLabel1";
            // 
            // barIDNumericUpDown
            // 
            this.barIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.barcodeBindingSource, "BarID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.barIDNumericUpDown, "barIDNumericUpDown");
            this.barIDNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.barIDNumericUpDown.Name = "barIDNumericUpDown";
            // 
            // formatComboBox
            // 
            this.formatComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.barcodeBindingSource, "Format", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.formatComboBox.DataSource = this.barcodeFormatBindingSource;
            this.formatComboBox.DisplayMember = "Display";
            this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox.DropDownWidth = 200;
            this.formatComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.formatComboBox, "formatComboBox");
            this.formatComboBox.Name = "formatComboBox";
            this.formatComboBox.ValueMember = "Value";
            this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.formatComboBox_SelectedIndexChanged);
            this.formatComboBox.SelectionChangeCommitted += new System.EventHandler(this.formatComboBox_SelectionChangeCommitted);
            this.formatComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.barcodeComboBox_Format);
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.barcodeBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            // 
            // view_basicpage_panel
            // 
            this.view_basicpage_panel.Controls.Add(this.label_ViewOnly3);
            this.view_basicpage_panel.Controls.Add(this.label_ViewOnly1);
            this.view_basicpage_panel.Controls.Add(this.label_ViewOnly2);
            resources.ApplyResources(this.view_basicpage_panel, "view_basicpage_panel");
            this.view_basicpage_panel.Name = "view_basicpage_panel";
            // 
            // label_ViewOnly3
            // 
            resources.ApplyResources(this.label_ViewOnly3, "label_ViewOnly3");
            this.label_ViewOnly3.BackColor = System.Drawing.Color.Transparent;
            this.label_ViewOnly3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_ViewOnly3.ForeColor = System.Drawing.Color.Firebrick;
            this.label_ViewOnly3.Name = "label_ViewOnly3";
            this.label_ViewOnly3.Click += new System.EventHandler(this.barcodeNewRow);
            // 
            // label_ViewOnly1
            // 
            resources.ApplyResources(this.label_ViewOnly1, "label_ViewOnly1");
            this.label_ViewOnly1.BackColor = System.Drawing.Color.Transparent;
            this.label_ViewOnly1.ForeColor = System.Drawing.Color.Firebrick;
            this.label_ViewOnly1.Name = "label_ViewOnly1";
            // 
            // label_ViewOnly2
            // 
            resources.ApplyResources(this.label_ViewOnly2, "label_ViewOnly2");
            this.label_ViewOnly2.BackColor = System.Drawing.Color.Transparent;
            this.label_ViewOnly2.ForeColor = System.Drawing.Color.Firebrick;
            this.label_ViewOnly2.Name = "label_ViewOnly2";
            // 
            // B1D_Panel
            // 
            this.B1D_Panel.Controls.Add(this.B1D_Font_ComboBox);
            this.B1D_Panel.Controls.Add(this.B1D_Font_Label);
            this.B1D_Panel.Controls.Add(this.B1D_W0_Label);
            this.B1D_Panel.Controls.Add(this.B1D_W1_Label);
            this.B1D_Panel.Controls.Add(this.B1D_W0_NumericUpDown);
            this.B1D_Panel.Controls.Add(this.B1D_W1_NumericUpDown);
            resources.ApplyResources(this.B1D_Panel, "B1D_Panel");
            this.B1D_Panel.Name = "B1D_Panel";
            // 
            // B1D_Font_ComboBox
            // 
            this.B1D_Font_ComboBox.DisplayMember = "Display";
            this.B1D_Font_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.B1D_Font_ComboBox.DropDownWidth = 200;
            this.B1D_Font_ComboBox.FormattingEnabled = true;
            this.B1D_Font_ComboBox.Items.AddRange(new object[] {
            resources.GetString("B1D_Font_ComboBox.Items"),
            resources.GetString("B1D_Font_ComboBox.Items1"),
            resources.GetString("B1D_Font_ComboBox.Items2"),
            resources.GetString("B1D_Font_ComboBox.Items3")});
            resources.ApplyResources(this.B1D_Font_ComboBox, "B1D_Font_ComboBox");
            this.B1D_Font_ComboBox.Name = "B1D_Font_ComboBox";
            this.B1D_Font_ComboBox.ValueMember = "Value";
            this.B1D_Font_ComboBox.SelectionChangeCommitted += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_Font_Label
            // 
            resources.ApplyResources(this.B1D_Font_Label, "B1D_Font_Label");
            this.B1D_Font_Label.Name = "B1D_Font_Label";
            // 
            // B1D_W0_Label
            // 
            resources.ApplyResources(this.B1D_W0_Label, "B1D_W0_Label");
            this.B1D_W0_Label.Name = "B1D_W0_Label";
            // 
            // B1D_W1_Label
            // 
            resources.ApplyResources(this.B1D_W1_Label, "B1D_W1_Label");
            this.B1D_W1_Label.Name = "B1D_W1_Label";
            // 
            // B1D_W0_NumericUpDown
            // 
            resources.ApplyResources(this.B1D_W0_NumericUpDown, "B1D_W0_NumericUpDown");
            this.B1D_W0_NumericUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.B1D_W0_NumericUpDown.Name = "B1D_W0_NumericUpDown";
            this.B1D_W0_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_W1_NumericUpDown
            // 
            resources.ApplyResources(this.B1D_W1_NumericUpDown, "B1D_W1_NumericUpDown");
            this.B1D_W1_NumericUpDown.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.B1D_W1_NumericUpDown.Name = "B1D_W1_NumericUpDown";
            this.B1D_W1_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_ITF_Panel
            // 
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_ComboBox);
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_Blank_NumericUpDown);
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_Label);
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_Border_NumericUpDown);
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_Border_Label);
            this.B1D_ITF_Panel.Controls.Add(this.B1D_ITFB_Blank_Label);
            resources.ApplyResources(this.B1D_ITF_Panel, "B1D_ITF_Panel");
            this.B1D_ITF_Panel.Name = "B1D_ITF_Panel";
            // 
            // B1D_ITFB_ComboBox
            // 
            this.B1D_ITFB_ComboBox.DisplayMember = "Display";
            this.B1D_ITFB_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.B1D_ITFB_ComboBox.DropDownWidth = 200;
            this.B1D_ITFB_ComboBox.FormattingEnabled = true;
            this.B1D_ITFB_ComboBox.Items.AddRange(new object[] {
            resources.GetString("B1D_ITFB_ComboBox.Items"),
            resources.GetString("B1D_ITFB_ComboBox.Items1"),
            resources.GetString("B1D_ITFB_ComboBox.Items2")});
            resources.ApplyResources(this.B1D_ITFB_ComboBox, "B1D_ITFB_ComboBox");
            this.B1D_ITFB_ComboBox.Name = "B1D_ITFB_ComboBox";
            this.B1D_ITFB_ComboBox.ValueMember = "Value";
            this.B1D_ITFB_ComboBox.SelectionChangeCommitted += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_ITFB_Blank_NumericUpDown
            // 
            resources.ApplyResources(this.B1D_ITFB_Blank_NumericUpDown, "B1D_ITFB_Blank_NumericUpDown");
            this.B1D_ITFB_Blank_NumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.B1D_ITFB_Blank_NumericUpDown.Name = "B1D_ITFB_Blank_NumericUpDown";
            this.B1D_ITFB_Blank_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_ITFB_Label
            // 
            resources.ApplyResources(this.B1D_ITFB_Label, "B1D_ITFB_Label");
            this.B1D_ITFB_Label.Name = "B1D_ITFB_Label";
            // 
            // B1D_ITFB_Border_NumericUpDown
            // 
            resources.ApplyResources(this.B1D_ITFB_Border_NumericUpDown, "B1D_ITFB_Border_NumericUpDown");
            this.B1D_ITFB_Border_NumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.B1D_ITFB_Border_NumericUpDown.Name = "B1D_ITFB_Border_NumericUpDown";
            this.B1D_ITFB_Border_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // B1D_ITFB_Border_Label
            // 
            resources.ApplyResources(this.B1D_ITFB_Border_Label, "B1D_ITFB_Border_Label");
            this.B1D_ITFB_Border_Label.Name = "B1D_ITFB_Border_Label";
            // 
            // B1D_ITFB_Blank_Label
            // 
            resources.ApplyResources(this.B1D_ITFB_Blank_Label, "B1D_ITFB_Blank_Label");
            this.B1D_ITFB_Blank_Label.Name = "B1D_ITFB_Blank_Label";
            // 
            // QR_Panel
            // 
            this.QR_Panel.Controls.Add(this.QR_CheckLvl_ComboBox);
            this.QR_Panel.Controls.Add(this.QRSize_Label);
            this.QR_Panel.Controls.Add(this.QR_CheckLvl_Label);
            this.QR_Panel.Controls.Add(this.QR_PrintSize_Label);
            this.QR_Panel.Controls.Add(this.QR_Version_Label);
            this.QR_Panel.Controls.Add(this.QR_BarSize_NumericUpDown);
            this.QR_Panel.Controls.Add(this.QR_BarSize_Label);
            this.QR_Panel.Controls.Add(this.QR_Version_NumericUpDown);
            resources.ApplyResources(this.QR_Panel, "QR_Panel");
            this.QR_Panel.Name = "QR_Panel";
            // 
            // QR_CheckLvl_ComboBox
            // 
            this.QR_CheckLvl_ComboBox.DisplayMember = "Display";
            this.QR_CheckLvl_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QR_CheckLvl_ComboBox.DropDownWidth = 200;
            this.QR_CheckLvl_ComboBox.FormattingEnabled = true;
            this.QR_CheckLvl_ComboBox.Items.AddRange(new object[] {
            resources.GetString("QR_CheckLvl_ComboBox.Items"),
            resources.GetString("QR_CheckLvl_ComboBox.Items1"),
            resources.GetString("QR_CheckLvl_ComboBox.Items2"),
            resources.GetString("QR_CheckLvl_ComboBox.Items3")});
            resources.ApplyResources(this.QR_CheckLvl_ComboBox, "QR_CheckLvl_ComboBox");
            this.QR_CheckLvl_ComboBox.Name = "QR_CheckLvl_ComboBox";
            this.QR_CheckLvl_ComboBox.ValueMember = "Value";
            this.QR_CheckLvl_ComboBox.SelectionChangeCommitted += new System.EventHandler(this.checkValue_Update);
            // 
            // QRSize_Label
            // 
            resources.ApplyResources(this.QRSize_Label, "QRSize_Label");
            this.QRSize_Label.Name = "QRSize_Label";
            // 
            // QR_CheckLvl_Label
            // 
            resources.ApplyResources(this.QR_CheckLvl_Label, "QR_CheckLvl_Label");
            this.QR_CheckLvl_Label.Name = "QR_CheckLvl_Label";
            // 
            // QR_PrintSize_Label
            // 
            resources.ApplyResources(this.QR_PrintSize_Label, "QR_PrintSize_Label");
            this.QR_PrintSize_Label.Name = "QR_PrintSize_Label";
            // 
            // QR_Version_Label
            // 
            resources.ApplyResources(this.QR_Version_Label, "QR_Version_Label");
            this.QR_Version_Label.Name = "QR_Version_Label";
            // 
            // QR_BarSize_NumericUpDown
            // 
            resources.ApplyResources(this.QR_BarSize_NumericUpDown, "QR_BarSize_NumericUpDown");
            this.QR_BarSize_NumericUpDown.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.QR_BarSize_NumericUpDown.Name = "QR_BarSize_NumericUpDown";
            this.QR_BarSize_NumericUpDown.ValueChanged += new System.EventHandler(this.QR_BarSize_NumericUpDown_ValueChanged);
            this.QR_BarSize_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // QR_BarSize_Label
            // 
            resources.ApplyResources(this.QR_BarSize_Label, "QR_BarSize_Label");
            this.QR_BarSize_Label.Name = "QR_BarSize_Label";
            // 
            // QR_Version_NumericUpDown
            // 
            resources.ApplyResources(this.QR_Version_NumericUpDown, "QR_Version_NumericUpDown");
            this.QR_Version_NumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.QR_Version_NumericUpDown.Name = "QR_Version_NumericUpDown";
            this.QR_Version_NumericUpDown.ValueChanged += new System.EventHandler(this.QR_Version_NumericUpDown_ValueChanged);
            this.QR_Version_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_Panel
            // 
            this.PDF417_Panel.Controls.Add(this.PDF417_CheckLvl_ComboBox);
            this.PDF417_Panel.Controls.Add(this.PDF417_BarHeight_NumericUpDown);
            this.PDF417_Panel.Controls.Add(this.PDF417_CheckLvl_Label);
            this.PDF417_Panel.Controls.Add(this.PDF417_Rows_NumericUpDown);
            this.PDF417_Panel.Controls.Add(this.PDF417_Columns_Label);
            this.PDF417_Panel.Controls.Add(this.PDF417_BarWide_NumericUpDown);
            this.PDF417_Panel.Controls.Add(this.PDF417_BarWide_Label);
            this.PDF417_Panel.Controls.Add(this.PDF417_Columns_NumericUpDown);
            this.PDF417_Panel.Controls.Add(this.PDF417_Rows_Label);
            this.PDF417_Panel.Controls.Add(this.PDF417_BarHeight_Label);
            resources.ApplyResources(this.PDF417_Panel, "PDF417_Panel");
            this.PDF417_Panel.Name = "PDF417_Panel";
            // 
            // PDF417_CheckLvl_ComboBox
            // 
            this.PDF417_CheckLvl_ComboBox.DisplayMember = "Display";
            this.PDF417_CheckLvl_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PDF417_CheckLvl_ComboBox.DropDownWidth = 200;
            this.PDF417_CheckLvl_ComboBox.FormattingEnabled = true;
            this.PDF417_CheckLvl_ComboBox.Items.AddRange(new object[] {
            resources.GetString("PDF417_CheckLvl_ComboBox.Items"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items1"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items2"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items3"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items4"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items5"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items6"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items7"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items8"),
            resources.GetString("PDF417_CheckLvl_ComboBox.Items9")});
            resources.ApplyResources(this.PDF417_CheckLvl_ComboBox, "PDF417_CheckLvl_ComboBox");
            this.PDF417_CheckLvl_ComboBox.Name = "PDF417_CheckLvl_ComboBox";
            this.PDF417_CheckLvl_ComboBox.ValueMember = "Value";
            this.PDF417_CheckLvl_ComboBox.SelectionChangeCommitted += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_BarHeight_NumericUpDown
            // 
            resources.ApplyResources(this.PDF417_BarHeight_NumericUpDown, "PDF417_BarHeight_NumericUpDown");
            this.PDF417_BarHeight_NumericUpDown.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PDF417_BarHeight_NumericUpDown.Name = "PDF417_BarHeight_NumericUpDown";
            this.PDF417_BarHeight_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_CheckLvl_Label
            // 
            resources.ApplyResources(this.PDF417_CheckLvl_Label, "PDF417_CheckLvl_Label");
            this.PDF417_CheckLvl_Label.Name = "PDF417_CheckLvl_Label";
            // 
            // PDF417_Rows_NumericUpDown
            // 
            resources.ApplyResources(this.PDF417_Rows_NumericUpDown, "PDF417_Rows_NumericUpDown");
            this.PDF417_Rows_NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.PDF417_Rows_NumericUpDown.Name = "PDF417_Rows_NumericUpDown";
            this.PDF417_Rows_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_Columns_Label
            // 
            resources.ApplyResources(this.PDF417_Columns_Label, "PDF417_Columns_Label");
            this.PDF417_Columns_Label.Name = "PDF417_Columns_Label";
            // 
            // PDF417_BarWide_NumericUpDown
            // 
            resources.ApplyResources(this.PDF417_BarWide_NumericUpDown, "PDF417_BarWide_NumericUpDown");
            this.PDF417_BarWide_NumericUpDown.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PDF417_BarWide_NumericUpDown.Name = "PDF417_BarWide_NumericUpDown";
            this.PDF417_BarWide_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_BarWide_Label
            // 
            resources.ApplyResources(this.PDF417_BarWide_Label, "PDF417_BarWide_Label");
            this.PDF417_BarWide_Label.Name = "PDF417_BarWide_Label";
            // 
            // PDF417_Columns_NumericUpDown
            // 
            resources.ApplyResources(this.PDF417_Columns_NumericUpDown, "PDF417_Columns_NumericUpDown");
            this.PDF417_Columns_NumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.PDF417_Columns_NumericUpDown.Name = "PDF417_Columns_NumericUpDown";
            this.PDF417_Columns_NumericUpDown.Leave += new System.EventHandler(this.checkValue_Update);
            // 
            // PDF417_Rows_Label
            // 
            resources.ApplyResources(this.PDF417_Rows_Label, "PDF417_Rows_Label");
            this.PDF417_Rows_Label.Name = "PDF417_Rows_Label";
            // 
            // PDF417_BarHeight_Label
            // 
            resources.ApplyResources(this.PDF417_BarHeight_Label, "PDF417_BarHeight_Label");
            this.PDF417_BarHeight_Label.Name = "PDF417_BarHeight_Label";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // B1D_Check_Panel
            // 
            this.B1D_Check_Panel.Controls.Add(this.checkLabel1);
            this.B1D_Check_Panel.Controls.Add(this.checkComboBox);
            resources.ApplyResources(this.B1D_Check_Panel, "B1D_Check_Panel");
            this.B1D_Check_Panel.Name = "B1D_Check_Panel";
            // 
            // checkLabel1
            // 
            resources.ApplyResources(this.checkLabel1, "checkLabel1");
            this.checkLabel1.Name = "checkLabel1";
            // 
            // checkComboBox
            // 
            this.checkComboBox.DataSource = this.barcodeCheckBindingSource;
            this.checkComboBox.DisplayMember = "Display";
            this.checkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.checkComboBox.DropDownWidth = 200;
            this.checkComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.checkComboBox, "checkComboBox");
            this.checkComboBox.Name = "checkComboBox";
            this.checkComboBox.ValueMember = "Value";
            this.checkComboBox.SelectionChangeCommitted += new System.EventHandler(this.checkValue_Update);
            // 
            // barcodeCheckBindingSource
            // 
            this.barcodeCheckBindingSource.DataMember = "Barcode_Check";
            this.barcodeCheckBindingSource.DataSource = this.uIDataSet;
            // 
            // Const_Panel
            // 
            this.Const_Panel.Controls.Add(this.num1Label1);
            this.Const_Panel.Controls.Add(this.num1NumericUpDown);
            this.Const_Panel.Controls.Add(this.num2Label1);
            this.Const_Panel.Controls.Add(this.num2NumericUpDown);
            resources.ApplyResources(this.Const_Panel, "Const_Panel");
            this.Const_Panel.Name = "Const_Panel";
            // 
            // num1Label1
            // 
            resources.ApplyResources(this.num1Label1, "num1Label1");
            this.num1Label1.Name = "num1Label1";
            // 
            // num1NumericUpDown
            // 
            this.num1NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.barcodeBindingSource, "Num1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.num1NumericUpDown, "num1NumericUpDown");
            this.num1NumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.num1NumericUpDown.Name = "num1NumericUpDown";
            // 
            // num2Label1
            // 
            resources.ApplyResources(this.num2Label1, "num2Label1");
            this.num2Label1.Name = "num2Label1";
            // 
            // num2NumericUpDown
            // 
            this.num2NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.barcodeBindingSource, "Num2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.num2NumericUpDown, "num2NumericUpDown");
            this.num2NumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.num2NumericUpDown.Name = "num2NumericUpDown";
            // 
            // adv_Panel
            // 
            this.adv_Panel.Controls.Add(this.checkNumericUpDown);
            this.adv_Panel.Controls.Add(this.adv_CheckBox);
            this.adv_Panel.Controls.Add(this.adv_Label);
            resources.ApplyResources(this.adv_Panel, "adv_Panel");
            this.adv_Panel.Name = "adv_Panel";
            // 
            // checkNumericUpDown
            // 
            this.checkNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.barcodeBindingSource, "Check", true));
            resources.ApplyResources(this.checkNumericUpDown, "checkNumericUpDown");
            this.checkNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.checkNumericUpDown.Name = "checkNumericUpDown";
            this.checkNumericUpDown.ValueChanged += new System.EventHandler(this.checkNumericUpDown_ValueChanged);
            // 
            // adv_CheckBox
            // 
            resources.ApplyResources(this.adv_CheckBox, "adv_CheckBox");
            this.adv_CheckBox.Name = "adv_CheckBox";
            this.adv_CheckBox.UseVisualStyleBackColor = true;
            this.adv_CheckBox.CheckedChanged += new System.EventHandler(this.adv_CheckBox_CheckedChanged);
            this.adv_CheckBox.Click += new System.EventHandler(this.adv_CheckBox_Click);
            // 
            // adv_Label
            // 
            resources.ApplyResources(this.adv_Label, "adv_Label");
            this.adv_Label.Name = "adv_Label";
            // 
            // CodeCopy_Button
            // 
            resources.ApplyResources(this.CodeCopy_Button, "CodeCopy_Button");
            this.CodeCopy_Button.Name = "CodeCopy_Button";
            this.CodeCopy_Button.UseVisualStyleBackColor = true;
            this.CodeCopy_Button.Click += new System.EventHandler(this.CodeCopy_Button_Click);
            // 
            // subPage
            // 
            resources.ApplyResources(this.subPage, "subPage");
            this.subPage.Controls.Add(this.BarSub_TableLayoutPanel);
            this.subPage.Name = "subPage";
            this.subPage.UseVisualStyleBackColor = true;
            // 
            // BarSub_TableLayoutPanel
            // 
            resources.ApplyResources(this.BarSub_TableLayoutPanel, "BarSub_TableLayoutPanel");
            this.BarSub_TableLayoutPanel.Controls.Add(this.view_subpage_panel, 0, 0);
            this.BarSub_TableLayoutPanel.Controls.Add(this.Info_Panel, 0, 1);
            this.BarSub_TableLayoutPanel.Controls.Add(this.TE_label, 0, 35);
            this.BarSub_TableLayoutPanel.Controls.Add(this.TChar_TextBox, 0, 34);
            this.BarSub_TableLayoutPanel.Name = "BarSub_TableLayoutPanel";
            // 
            // view_subpage_panel
            // 
            this.view_subpage_panel.Controls.Add(this.label4);
            this.view_subpage_panel.Controls.Add(this.label5);
            this.view_subpage_panel.Controls.Add(this.label6);
            resources.ApplyResources(this.view_subpage_panel, "view_subpage_panel");
            this.view_subpage_panel.Name = "view_subpage_panel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.Firebrick;
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.barcodeNewRow);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Firebrick;
            this.label6.Name = "label6";
            // 
            // Info_Panel
            // 
            this.Info_Panel.Controls.Add(this.Group_Label);
            this.Info_Panel.Controls.Add(this.BarNum_NumericUpDown);
            this.Info_Panel.Controls.Add(this.Version_Error_Label);
            resources.ApplyResources(this.Info_Panel, "Info_Panel");
            this.Info_Panel.Name = "Info_Panel";
            // 
            // Group_Label
            // 
            resources.ApplyResources(this.Group_Label, "Group_Label");
            this.Group_Label.Name = "Group_Label";
            // 
            // BarNum_NumericUpDown
            // 
            resources.ApplyResources(this.BarNum_NumericUpDown, "BarNum_NumericUpDown");
            this.BarNum_NumericUpDown.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.BarNum_NumericUpDown.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.BarNum_NumericUpDown.Name = "BarNum_NumericUpDown";
            this.BarNum_NumericUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.BarNum_NumericUpDown.ValueChanged += new System.EventHandler(this.BarNum_NumericUpDown_ValueChanged);
            // 
            // Version_Error_Label
            // 
            resources.ApplyResources(this.Version_Error_Label, "Version_Error_Label");
            this.Version_Error_Label.BackColor = System.Drawing.Color.Transparent;
            this.Version_Error_Label.ForeColor = System.Drawing.Color.Firebrick;
            this.Version_Error_Label.Name = "Version_Error_Label";
            // 
            // TE_label
            // 
            resources.ApplyResources(this.TE_label, "TE_label");
            this.TE_label.Name = "TE_label";
            // 
            // TChar_TextBox
            // 
            this.TChar_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.barcodeBindingSource, "TChar", true));
            resources.ApplyResources(this.TChar_TextBox, "TChar_TextBox");
            this.TChar_TextBox.Name = "TChar_TextBox";
            // 
            // barcodeBindingNavigator
            // 
            this.barcodeBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.barcodeBindingNavigator.BindingSource = this.barcodeBindingSource;
            this.barcodeBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.barcodeBindingNavigator.DeleteItem = null;
            this.barcodeBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator1,
            this.bindingNavigatorID,
            this.bindingNavigatorGoto,
            this.bindingNavigatorFilter,
            this.P0_TMSFile_toolStripButton,
            this.P0_Ethernet_toolStripButton});
            resources.ApplyResources(this.barcodeBindingNavigator, "barcodeBindingNavigator");
            this.barcodeBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.barcodeBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.barcodeBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.barcodeBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.barcodeBindingNavigator.Name = "barcodeBindingNavigator";
            this.barcodeBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorAddNewItem;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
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
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = global::DORDANOR.Properties.Resources.bindingNavigatorDeleteItem;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // bindingNavigatorID
            // 
            this.bindingNavigatorID.Name = "bindingNavigatorID";
            resources.ApplyResources(this.bindingNavigatorID, "bindingNavigatorID");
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
            // P0_TMSFile_toolStripButton
            // 
            resources.ApplyResources(this.P0_TMSFile_toolStripButton, "P0_TMSFile_toolStripButton");
            this.P0_TMSFile_toolStripButton.Name = "P0_TMSFile_toolStripButton";
            this.P0_TMSFile_toolStripButton.Click += new System.EventHandler(this.P0_TMSFile_toolStripButton_Click);
            // 
            // P0_Ethernet_toolStripButton
            // 
            resources.ApplyResources(this.P0_Ethernet_toolStripButton, "P0_Ethernet_toolStripButton");
            this.P0_Ethernet_toolStripButton.Name = "P0_Ethernet_toolStripButton";
            this.P0_Ethernet_toolStripButton.Click += new System.EventHandler(this.P0_Ethernet_toolStripButton_Click);
            // 
            // barcodeTableAdapter
            // 
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // TypeCopy_Button
            // 
            resources.ApplyResources(this.TypeCopy_Button, "TypeCopy_Button");
            this.TypeCopy_Button.Name = "TypeCopy_Button";
            this.TypeCopy_Button.UseVisualStyleBackColor = true;
            this.TypeCopy_Button.Click += new System.EventHandler(this.TypeCopy_Button_Click);
            // 
            // BarcodeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.barcodeBindingNavigator);
            this.Name = "BarcodeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BarcodeForm_FormClosing);
            this.Load += new System.EventHandler(this.BarForm_Load);
            this.Leave += new System.EventHandler(this.BarcodeForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeFormatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.basicPage.ResumeLayout(false);
            this.edit_basicpage_TableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barIDNumericUpDown)).EndInit();
            this.view_basicpage_panel.ResumeLayout(false);
            this.view_basicpage_panel.PerformLayout();
            this.B1D_Panel.ResumeLayout(false);
            this.B1D_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_W0_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_W1_NumericUpDown)).EndInit();
            this.B1D_ITF_Panel.ResumeLayout(false);
            this.B1D_ITF_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_ITFB_Blank_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1D_ITFB_Border_NumericUpDown)).EndInit();
            this.QR_Panel.ResumeLayout(false);
            this.QR_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QR_BarSize_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QR_Version_NumericUpDown)).EndInit();
            this.PDF417_Panel.ResumeLayout(false);
            this.PDF417_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_BarHeight_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_Rows_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_BarWide_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDF417_Columns_NumericUpDown)).EndInit();
            this.B1D_Check_Panel.ResumeLayout(false);
            this.B1D_Check_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeCheckBindingSource)).EndInit();
            this.Const_Panel.ResumeLayout(false);
            this.Const_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2NumericUpDown)).EndInit();
            this.adv_Panel.ResumeLayout(false);
            this.adv_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNumericUpDown)).EndInit();
            this.subPage.ResumeLayout(false);
            this.BarSub_TableLayoutPanel.ResumeLayout(false);
            this.BarSub_TableLayoutPanel.PerformLayout();
            this.view_subpage_panel.ResumeLayout(false);
            this.view_subpage_panel.PerformLayout();
            this.Info_Panel.ResumeLayout(false);
            this.Info_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarNum_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingNavigator)).EndInit();
            this.barcodeFormatBindingSource.Sort = "Value";
            this.barcodeCheckBindingSource.Sort = "Value";
            this.barcodeBindingNavigator.ResumeLayout(false);
            this.barcodeBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DORDANORDataSet dordaNorDataSet;
        private System.Windows.Forms.BindingSource barcodeBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.BarcodeTableAdapter barcodeTableAdapter;
        private System.Windows.Forms.BindingNavigator barcodeBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView barcodeDataGridView;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage basicPage;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TabPage subPage;
        private System.Windows.Forms.ComboBox checkComboBox;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.NumericUpDown barIDNumericUpDown;
        private System.Windows.Forms.NumericUpDown num2NumericUpDown;
        private System.Windows.Forms.NumericUpDown num1NumericUpDown;
        private System.Windows.Forms.BindingSource barcodeCheckBindingSource;
        private UIDataSet uIDataSet;
        private System.Windows.Forms.BindingSource barcodeFormatBindingSource;
        private System.Windows.Forms.ToolStripButton bindingNavigatorGoto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorID;
        private System.Windows.Forms.ToolStripButton bindingNavigatorFilter;
        private System.Windows.Forms.Panel view_basicpage_panel;
        private System.Windows.Forms.Label label_ViewOnly3;
        private System.Windows.Forms.Label label_ViewOnly1;
        private System.Windows.Forms.Label label_ViewOnly2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel view_subpage_panel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton P0_TMSFile_toolStripButton;
        private System.Windows.Forms.ToolStripButton P0_Ethernet_toolStripButton;
        private System.Windows.Forms.TableLayoutPanel BarSub_TableLayoutPanel;
        private System.Windows.Forms.Panel Info_Panel;
        private System.Windows.Forms.NumericUpDown BarNum_NumericUpDown;
        private System.Windows.Forms.Label Version_Error_Label;
        private System.Windows.Forms.Label TE_label;
        private System.Windows.Forms.TextBox TChar_TextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label num2Label1;
        private System.Windows.Forms.Label num1Label1;
        private System.Windows.Forms.Label barIDLabel1;
        private System.Windows.Forms.Label checkLabel1;
        private System.Windows.Forms.Label formatLabel1;
        private System.Windows.Forms.Label Group_Label;
        private System.Windows.Forms.TableLayoutPanel edit_basicpage_TableLayoutPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel B1D_Panel;
        private System.Windows.Forms.ComboBox B1D_Font_ComboBox;
        private System.Windows.Forms.Label B1D_Font_Label;
        private System.Windows.Forms.Label B1D_W0_Label;
        private System.Windows.Forms.Label B1D_W1_Label;
        private System.Windows.Forms.NumericUpDown B1D_W0_NumericUpDown;
        private System.Windows.Forms.NumericUpDown B1D_W1_NumericUpDown;
        private System.Windows.Forms.Panel B1D_ITF_Panel;
        private System.Windows.Forms.ComboBox B1D_ITFB_ComboBox;
        private System.Windows.Forms.NumericUpDown B1D_ITFB_Blank_NumericUpDown;
        private System.Windows.Forms.Label B1D_ITFB_Label;
        private System.Windows.Forms.NumericUpDown B1D_ITFB_Border_NumericUpDown;
        private System.Windows.Forms.Label B1D_ITFB_Border_Label;
        private System.Windows.Forms.Label B1D_ITFB_Blank_Label;
        private System.Windows.Forms.Panel QR_Panel;
        private System.Windows.Forms.ComboBox QR_CheckLvl_ComboBox;
        private System.Windows.Forms.Label QRSize_Label;
        private System.Windows.Forms.Label QR_CheckLvl_Label;
        private System.Windows.Forms.Label QR_PrintSize_Label;
        private System.Windows.Forms.Label QR_Version_Label;
        private System.Windows.Forms.NumericUpDown QR_BarSize_NumericUpDown;
        private System.Windows.Forms.Label QR_BarSize_Label;
        private System.Windows.Forms.NumericUpDown QR_Version_NumericUpDown;
        private System.Windows.Forms.Panel PDF417_Panel;
        private System.Windows.Forms.ComboBox PDF417_CheckLvl_ComboBox;
        private System.Windows.Forms.NumericUpDown PDF417_BarHeight_NumericUpDown;
        private System.Windows.Forms.Label PDF417_CheckLvl_Label;
        private System.Windows.Forms.NumericUpDown PDF417_Rows_NumericUpDown;
        private System.Windows.Forms.Label PDF417_Columns_Label;
        private System.Windows.Forms.NumericUpDown PDF417_BarWide_NumericUpDown;
        private System.Windows.Forms.Label PDF417_BarWide_Label;
        private System.Windows.Forms.NumericUpDown PDF417_Columns_NumericUpDown;
        private System.Windows.Forms.Label PDF417_Rows_Label;
        private System.Windows.Forms.Label PDF417_BarHeight_Label;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel B1D_Check_Panel;
        private System.Windows.Forms.Panel Const_Panel;
        private System.Windows.Forms.NumericUpDown checkNumericUpDown;
        private System.Windows.Forms.Panel adv_Panel;
        private System.Windows.Forms.CheckBox adv_CheckBox;
        private System.Windows.Forms.Label adv_Label;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button Base64Copy_Button;
        private System.Windows.Forms.Button CodeCopy_Button;
        private System.Windows.Forms.Button TypeCopy_Button;
    }
}
