namespace DORDANOR {
    partial class SalesmanForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DORDANORDataSet dordaNorDataSet;
        private System.Windows.Forms.BindingSource salesmanBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.SalesmanTableAdapter salesmanTableAdapter;
        private System.Windows.Forms.BindingNavigator salesmanBindingNavigator;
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
        private System.Windows.Forms.DataGridView salesmanDataGridView;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.NumericUpDown salesmanIDNumericUpDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorID;
        private System.Windows.Forms.ToolStripButton bindingNavigatorGoto;
        private System.Windows.Forms.ToolStripButton bindingNavigatorFilter;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.ToolStripButton P0_TMSFile_toolStripButton;
        private System.Windows.Forms.ToolStripButton P0_Ethernet_toolStripButton;
        private System.Windows.Forms.NumericUpDown discountlowNumericUpDown;
        private System.Windows.Forms.NumericUpDown rightfbNumericUpDown;
        private System.Windows.Forms.NumericUpDown discounthighNumericUpDown;
        private System.Windows.Forms.GroupBox rightfb_GroupBox;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountlowdataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discounthighdataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codedataGridViewTextBoxColumn;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Label priceChangeInfo_Label;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label rightfb_Label;
        private System.Windows.Forms.Label discountHigh_Label;
        private System.Windows.Forms.Label discountLow_Label;
        private System.Windows.Forms.Label salesmanIDLabel;
        private System.Windows.Forms.TextBox rightfbs_TextBox;
        private System.Windows.Forms.Label saleJob_Label;
        private System.Windows.Forms.ToolStripButton saleJob_Flush_ToolStripButton;
        private System.Windows.Forms.ComboBox saleJob_ComboBox;
        private System.Windows.Forms.BindingSource saleJobBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.SaleJobTableAdapter saleJobTableAdapter;
        private System.Windows.Forms.Button Flush_Button;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesmanForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.salesmanDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountlowdataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discounthighdataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codedataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesmanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.saleJob_ComboBox = new System.Windows.Forms.ComboBox();
            this.saleJobBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saleJob_Label = new System.Windows.Forms.Label();
            this.rightfb_GroupBox = new System.Windows.Forms.GroupBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.priceChangeInfo_Label = new System.Windows.Forms.Label();
            this.codeLabel = new System.Windows.Forms.Label();
            this.rightfb_Label = new System.Windows.Forms.Label();
            this.discountHigh_Label = new System.Windows.Forms.Label();
            this.discountLow_Label = new System.Windows.Forms.Label();
            this.salesmanIDLabel = new System.Windows.Forms.Label();
            this.rightfbNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.discounthighNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.discountlowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.salesmanIDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nameLabel = new System.Windows.Forms.Label();
            this.rightfbs_TextBox = new System.Windows.Forms.TextBox();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.salesmanBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.saleJob_Flush_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salesmanTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SalesmanTableAdapter();
            this.saleJobTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SaleJobTableAdapter();
            this.Flush_Button = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleJobBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightfbNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discounthighNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountlowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanIDNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingNavigator)).BeginInit();
            this.salesmanBindingNavigator.SuspendLayout();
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
            this.splitContainer.Panel1.Controls.Add(this.salesmanDataGridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.Flush_Button);
            this.splitContainer.Panel2.Controls.Add(this.saleJob_ComboBox);
            this.splitContainer.Panel2.Controls.Add(this.saleJob_Label);
            this.splitContainer.Panel2.Controls.Add(this.rightfb_GroupBox);
            this.splitContainer.Panel2.Controls.Add(this.passwordLabel);
            this.splitContainer.Panel2.Controls.Add(this.passwordTextBox);
            this.splitContainer.Panel2.Controls.Add(this.priceChangeInfo_Label);
            this.splitContainer.Panel2.Controls.Add(this.codeLabel);
            this.splitContainer.Panel2.Controls.Add(this.rightfb_Label);
            this.splitContainer.Panel2.Controls.Add(this.discountHigh_Label);
            this.splitContainer.Panel2.Controls.Add(this.discountLow_Label);
            this.splitContainer.Panel2.Controls.Add(this.salesmanIDLabel);
            this.splitContainer.Panel2.Controls.Add(this.rightfbNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.discounthighNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.discountlowNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.salesmanIDNumericUpDown);
            this.splitContainer.Panel2.Controls.Add(this.nameLabel);
            this.splitContainer.Panel2.Controls.Add(this.rightfbs_TextBox);
            this.splitContainer.Panel2.Controls.Add(this.codeTextBox);
            this.splitContainer.Panel2.Controls.Add(this.nameTextBox);
            // 
            // salesmanDataGridView
            // 
            this.salesmanDataGridView.AllowUserToAddRows = false;
            this.salesmanDataGridView.AutoGenerateColumns = false;
            this.salesmanDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.salesmanDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.salesmanDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.salesmanDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.discountlowdataGridViewTextBoxColumn,
            this.discounthighdataGridViewTextBoxColumn,
            this.codedataGridViewTextBoxColumn});
            this.salesmanDataGridView.DataSource = this.salesmanBindingSource;
            resources.ApplyResources(this.salesmanDataGridView, "salesmanDataGridView");
            this.salesmanDataGridView.Name = "salesmanDataGridView";
            this.salesmanDataGridView.RowTemplate.Height = 23;
            this.salesmanDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.salesmanDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.salesmanDataGridView_DataError);
            this.salesmanDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.salesmanDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SalesmanID";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // discountlowdataGridViewTextBoxColumn
            // 
            this.discountlowdataGridViewTextBoxColumn.DataPropertyName = "Discount_Low";
            resources.ApplyResources(this.discountlowdataGridViewTextBoxColumn, "discountlowdataGridViewTextBoxColumn");
            this.discountlowdataGridViewTextBoxColumn.Name = "discountlowdataGridViewTextBoxColumn";
            // 
            // discounthighdataGridViewTextBoxColumn
            // 
            this.discounthighdataGridViewTextBoxColumn.DataPropertyName = "Discount_High";
            resources.ApplyResources(this.discounthighdataGridViewTextBoxColumn, "discounthighdataGridViewTextBoxColumn");
            this.discounthighdataGridViewTextBoxColumn.Name = "discounthighdataGridViewTextBoxColumn";
            // 
            // codedataGridViewTextBoxColumn
            // 
            this.codedataGridViewTextBoxColumn.DataPropertyName = "Code";
            resources.ApplyResources(this.codedataGridViewTextBoxColumn, "codedataGridViewTextBoxColumn");
            this.codedataGridViewTextBoxColumn.Name = "codedataGridViewTextBoxColumn";
            // 
            // salesmanBindingSource
            // 
            this.salesmanBindingSource.DataMember = "Salesman";
            this.salesmanBindingSource.DataSource = this.dordaNorDataSet;
            this.salesmanBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.salesmanBindingSource_BindingComplete);
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saleJob_ComboBox
            // 
            this.saleJob_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.salesmanBindingSource, "SaleJobID", true));
            this.saleJob_ComboBox.DataSource = this.saleJobBindingSource;
            this.saleJob_ComboBox.DisplayMember = "Name";
            this.saleJob_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.saleJob_ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.saleJob_ComboBox, "saleJob_ComboBox");
            this.saleJob_ComboBox.Name = "saleJob_ComboBox";
            this.saleJob_ComboBox.ValueMember = "SaleJobID";
            this.saleJob_ComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.saleJob_ComboBox_Format);
            this.saleJob_ComboBox.SelectedValueChanged += new System.EventHandler(this.saleJob_ComboBox_SelectedValueChanged);
            // 
            // saleJobBindingSource
            // 
            this.saleJobBindingSource.DataMember = "SaleJob";
            this.saleJobBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // saleJob_Label
            // 
            resources.ApplyResources(this.saleJob_Label, "saleJob_Label");
            this.saleJob_Label.Name = "saleJob_Label";
            // 
            // rightfb_GroupBox
            // 
            resources.ApplyResources(this.rightfb_GroupBox, "rightfb_GroupBox");
            this.rightfb_GroupBox.Name = "rightfb_GroupBox";
            this.rightfb_GroupBox.TabStop = false;
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.salesmanBindingSource, "Password", true));
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            // 
            // priceChangeInfo_Label
            // 
            resources.ApplyResources(this.priceChangeInfo_Label, "priceChangeInfo_Label");
            this.priceChangeInfo_Label.ForeColor = System.Drawing.Color.Red;
            this.priceChangeInfo_Label.Name = "priceChangeInfo_Label";
            // 
            // codeLabel
            // 
            resources.ApplyResources(this.codeLabel, "codeLabel");
            this.codeLabel.Name = "codeLabel";
            // 
            // rightfb_Label
            // 
            resources.ApplyResources(this.rightfb_Label, "rightfb_Label");
            this.rightfb_Label.Name = "rightfb_Label";
            // 
            // discountHigh_Label
            // 
            resources.ApplyResources(this.discountHigh_Label, "discountHigh_Label");
            this.discountHigh_Label.Name = "discountHigh_Label";
            // 
            // discountLow_Label
            // 
            resources.ApplyResources(this.discountLow_Label, "discountLow_Label");
            this.discountLow_Label.Name = "discountLow_Label";
            // 
            // salesmanIDLabel
            // 
            resources.ApplyResources(this.salesmanIDLabel, "salesmanIDLabel");
            this.salesmanIDLabel.Name = "salesmanIDLabel";
            // 
            // rightfbNumericUpDown
            // 
            resources.ApplyResources(this.rightfbNumericUpDown, "rightfbNumericUpDown");
            this.rightfbNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.rightfbNumericUpDown.Name = "rightfbNumericUpDown";
            // 
            // discounthighNumericUpDown
            // 
            this.discounthighNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.salesmanBindingSource, "Discount_High", true));
            resources.ApplyResources(this.discounthighNumericUpDown, "discounthighNumericUpDown");
            this.discounthighNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.discounthighNumericUpDown.Name = "discounthighNumericUpDown";
            // 
            // discountlowNumericUpDown
            // 
            this.discountlowNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.salesmanBindingSource, "Discount_Low", true));
            resources.ApplyResources(this.discountlowNumericUpDown, "discountlowNumericUpDown");
            this.discountlowNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.discountlowNumericUpDown.Name = "discountlowNumericUpDown";
            // 
            // salesmanIDNumericUpDown
            // 
            this.salesmanIDNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.salesmanBindingSource, "SalesmanID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.salesmanIDNumericUpDown, "salesmanIDNumericUpDown");
            this.salesmanIDNumericUpDown.Maximum = ((decimal)(global::DORDANOR.Properties.Settings.Default.maxSalesmanID));
            this.salesmanIDNumericUpDown.Name = "salesmanIDNumericUpDown";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // rightfbs_TextBox
            // 
            this.rightfbs_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.salesmanBindingSource, "RightFBS", true));
            resources.ApplyResources(this.rightfbs_TextBox, "rightfbs_TextBox");
            this.rightfbs_TextBox.Name = "rightfbs_TextBox";
            this.rightfbs_TextBox.TextChanged += new System.EventHandler(this.rightfbNumericUpDown_ValueChanged);
            // 
            // codeTextBox
            // 
            this.codeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.salesmanBindingSource, "Code", true));
            resources.ApplyResources(this.codeTextBox, "codeTextBox");
            this.codeTextBox.Name = "codeTextBox";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.salesmanBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.Name = "nameTextBox";
            // 
            // salesmanBindingNavigator
            // 
            this.salesmanBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.salesmanBindingNavigator.BindingSource = this.salesmanBindingSource;
            this.salesmanBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.salesmanBindingNavigator.DeleteItem = null;
            this.salesmanBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.P0_Ethernet_toolStripButton,
            this.saleJob_Flush_ToolStripButton});
            resources.ApplyResources(this.salesmanBindingNavigator, "salesmanBindingNavigator");
            this.salesmanBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.salesmanBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.salesmanBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.salesmanBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.salesmanBindingNavigator.Name = "salesmanBindingNavigator";
            this.salesmanBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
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
            // saleJob_Flush_ToolStripButton
            // 
            this.saleJob_Flush_ToolStripButton.Image = global::DORDANOR.Properties.Resources.Refresh;
            resources.ApplyResources(this.saleJob_Flush_ToolStripButton, "saleJob_Flush_ToolStripButton");
            this.saleJob_Flush_ToolStripButton.Name = "saleJob_Flush_ToolStripButton";
            this.saleJob_Flush_ToolStripButton.Click += new System.EventHandler(this.saleJob_Flush_ToolStripButton_Click);
            // 
            // salesmanTableAdapter
            // 
            this.salesmanTableAdapter.ClearBeforeFill = true;
            // 
            // saleJobTableAdapter
            // 
            this.saleJobTableAdapter.ClearBeforeFill = true;
            // 
            // Flush_Button
            // 
            resources.ApplyResources(this.Flush_Button, "Flush_Button");
            this.Flush_Button.Name = "Flush_Button";
            this.Flush_Button.UseVisualStyleBackColor = true;
            this.Flush_Button.Click += new System.EventHandler(this.Flush_Button_Click);
            // 
            // SalesmanForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.salesmanBindingNavigator);
            this.Name = "SalesmanForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SalesmanForm_FormClosing);
            this.Load += new System.EventHandler(this.SalesmanForm_Load);
            this.Leave += new System.EventHandler(this.SalesmanForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesmanDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleJobBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightfbNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discounthighNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountlowNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanIDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesmanBindingNavigator)).EndInit();
            this.salesmanBindingNavigator.ResumeLayout(false);
            this.salesmanBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
