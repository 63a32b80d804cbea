namespace DORDANOR
{
    partial class CloudServerForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudServerForm));
            this.oldDataSet = new DORDANOR.DORDANORDataSet();
            this.faceListComboBox = new System.Windows.Forms.ComboBox();
            this.faceListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.faceCheckBox = new System.Windows.Forms.CheckBox();
            this.stringCheckBox = new System.Windows.Forms.CheckBox();
            this.specCheckBox = new System.Windows.Forms.CheckBox();
            this.labelCheckBox = new System.Windows.Forms.CheckBox();
            this.pLUCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.salesmanCheckBox = new System.Windows.Forms.CheckBox();
            this.classCheckBox = new System.Windows.Forms.CheckBox();
            this.deptCheckBox = new System.Windows.Forms.CheckBox();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.clearCheckBox = new System.Windows.Forms.CheckBox();
            this.expandshrink_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.cloudServer_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.expand_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shrink_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Flow_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.function_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.LogOut_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Store_ToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.linkTest_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Function_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.editDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SynchronizeSend_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SynchronizeReceive_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSDInitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Login_Button = new System.Windows.Forms.Button();
            this.Pass_Label = new System.Windows.Forms.Label();
            this.User_Label = new System.Windows.Forms.Label();
            this.user_TextBox = new System.Windows.Forms.TextBox();
            this.pass_TextBox = new System.Windows.Forms.TextBox();
            this.Device_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.listView = new System.Windows.Forms.ListView();
            this.deviceMACColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.numlistColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.deviceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.storeNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.versionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.cs_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage_DORDANOR = new System.Windows.Forms.TabPage();
            this.pLUPicture_CheckBox = new System.Windows.Forms.CheckBox();
            this.dordanorData_TextBox = new System.Windows.Forms.TextBox();
            this.scPageDisplay_CheckBox = new System.Windows.Forms.CheckBox();
            this.tMSbrowseButton = new System.Windows.Forms.Button();
            this.tMSCheckBox = new System.Windows.Forms.CheckBox();
            this.tMSFileBox = new System.Windows.Forms.TextBox();
            this.upgradebrowseButton = new System.Windows.Forms.Button();
            this.upgradeCheckBox = new System.Windows.Forms.CheckBox();
            this.upgradeFileBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.RadioButton();
            this.openButton = new System.Windows.Forms.RadioButton();
            this.exeButton = new System.Windows.Forms.Button();
            this.wizardCheckBox = new System.Windows.Forms.CheckBox();
            this.custom4CheckBox = new System.Windows.Forms.CheckBox();
            this.custom3CheckBox = new System.Windows.Forms.CheckBox();
            this.custom2CheckBox = new System.Windows.Forms.CheckBox();
            this.custom1CheckBox = new System.Windows.Forms.CheckBox();
            this.fontComboBox = new System.Windows.Forms.ComboBox();
            this.fontCheckBox = new System.Windows.Forms.CheckBox();
            this.Login_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.login_Label = new System.Windows.Forms.Label();
            this.automatic_Login_CheckBox = new System.Windows.Forms.CheckBox();
            this.remember_Password_CheckBox = new System.Windows.Forms.CheckBox();
            this.remember_User_CheckBox = new System.Windows.Forms.CheckBox();
            this.faceListTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceListTableAdapter();
            this.faceTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceTableAdapter();
            this.cloudServerNewDataSet = new DORDANOR.CloudServerDataSet();
            this.newDataSet = new DORDANOR.DORDANORDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.oldDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.expandshrink_ToolStrip.SuspendLayout();
            this.function_ToolStrip.SuspendLayout();
            this.Device_SplitContainer.Panel1.SuspendLayout();
            this.Device_SplitContainer.Panel2.SuspendLayout();
            this.Device_SplitContainer.SuspendLayout();
            this.cs_TabControl.SuspendLayout();
            this.tabPage_DORDANOR.SuspendLayout();
            this.Login_SplitContainer.Panel1.SuspendLayout();
            this.Login_SplitContainer.Panel2.SuspendLayout();
            this.Login_SplitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cloudServerNewDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // oldDataSet
            // 
            this.oldDataSet.DataSetName = "DORDANORDataSet";
            this.oldDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // faceListComboBox
            // 
            this.faceListComboBox.DataSource = this.faceListBindingSource;
            this.faceListComboBox.DisplayMember = "ScaleNum";
            this.faceListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faceListComboBox.DropDownWidth = 200;
            this.faceListComboBox.Enabled = false;
            this.faceListComboBox.FormattingEnabled = true;
            this.faceListComboBox.Location = new System.Drawing.Point(54, 270);
            this.faceListComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.faceListComboBox.Name = "faceListComboBox";
            this.faceListComboBox.Size = new System.Drawing.Size(148, 26);
            this.faceListComboBox.TabIndex = 41;
            this.faceListComboBox.ValueMember = "ScaleNum";
            this.faceListComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.faceListComboBox_Format);
            // 
            // faceListBindingSource
            // 
            this.faceListBindingSource.DataMember = "FaceList";
            this.faceListBindingSource.DataSource = this.oldDataSet;
            // 
            // bmpCheckBox
            // 
            this.bmpCheckBox.AutoSize = true;
            this.bmpCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bmpCheckBox.Location = new System.Drawing.Point(220, 114);
            this.bmpCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.Size = new System.Drawing.Size(70, 22);
            this.bmpCheckBox.TabIndex = 37;
            this.bmpCheckBox.Text = "_bmp";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // faceCheckBox
            // 
            this.faceCheckBox.AutoSize = true;
            this.faceCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.faceCheckBox.Location = new System.Drawing.Point(18, 240);
            this.faceCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.faceCheckBox.Name = "faceCheckBox";
            this.faceCheckBox.Size = new System.Drawing.Size(70, 22);
            this.faceCheckBox.TabIndex = 29;
            this.faceCheckBox.Text = "face";
            this.faceCheckBox.UseVisualStyleBackColor = true;
            this.faceCheckBox.CheckedChanged += new System.EventHandler(this.faceCheckBox_CheckedChanged);
            // 
            // stringCheckBox
            // 
            this.stringCheckBox.AutoSize = true;
            this.stringCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stringCheckBox.Location = new System.Drawing.Point(18, 81);
            this.stringCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.Size = new System.Drawing.Size(88, 22);
            this.stringCheckBox.TabIndex = 28;
            this.stringCheckBox.Text = "string";
            this.stringCheckBox.UseVisualStyleBackColor = true;
            // 
            // specCheckBox
            // 
            this.specCheckBox.AutoSize = true;
            this.specCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.specCheckBox.Location = new System.Drawing.Point(18, 48);
            this.specCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.specCheckBox.Name = "specCheckBox";
            this.specCheckBox.Size = new System.Drawing.Size(70, 22);
            this.specCheckBox.TabIndex = 27;
            this.specCheckBox.Text = "spec";
            this.specCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelCheckBox
            // 
            this.labelCheckBox.AutoSize = true;
            this.labelCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCheckBox.Location = new System.Drawing.Point(18, 303);
            this.labelCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.labelCheckBox.Name = "labelCheckBox";
            this.labelCheckBox.Size = new System.Drawing.Size(79, 22);
            this.labelCheckBox.TabIndex = 33;
            this.labelCheckBox.Text = "label";
            this.labelCheckBox.UseVisualStyleBackColor = true;
            // 
            // pLUCheckBox
            // 
            this.pLUCheckBox.AutoSize = true;
            this.pLUCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pLUCheckBox.Location = new System.Drawing.Point(18, 180);
            this.pLUCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.pLUCheckBox.Name = "pLUCheckBox";
            this.pLUCheckBox.Size = new System.Drawing.Size(61, 22);
            this.pLUCheckBox.TabIndex = 32;
            this.pLUCheckBox.Text = "pLU";
            this.pLUCheckBox.ThreeState = true;
            this.pLUCheckBox.UseVisualStyleBackColor = true;
            this.pLUCheckBox.CheckedChanged += new System.EventHandler(this.pLUCheckBox_CheckedChanged);
            // 
            // barcodeCheckBox
            // 
            this.barcodeCheckBox.AutoSize = true;
            this.barcodeCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeCheckBox.Location = new System.Drawing.Point(18, 336);
            this.barcodeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.barcodeCheckBox.Name = "barcodeCheckBox";
            this.barcodeCheckBox.Size = new System.Drawing.Size(97, 22);
            this.barcodeCheckBox.TabIndex = 34;
            this.barcodeCheckBox.Text = "barcode";
            this.barcodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // salesmanCheckBox
            // 
            this.salesmanCheckBox.AutoSize = true;
            this.salesmanCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.salesmanCheckBox.Location = new System.Drawing.Point(220, 81);
            this.salesmanCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.salesmanCheckBox.Name = "salesmanCheckBox";
            this.salesmanCheckBox.Size = new System.Drawing.Size(106, 22);
            this.salesmanCheckBox.TabIndex = 35;
            this.salesmanCheckBox.Text = "salesman";
            this.salesmanCheckBox.UseVisualStyleBackColor = true;
            // 
            // classCheckBox
            // 
            this.classCheckBox.AutoSize = true;
            this.classCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.classCheckBox.Location = new System.Drawing.Point(18, 147);
            this.classCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.classCheckBox.Name = "classCheckBox";
            this.classCheckBox.Size = new System.Drawing.Size(79, 22);
            this.classCheckBox.TabIndex = 31;
            this.classCheckBox.Text = "class";
            this.classCheckBox.UseVisualStyleBackColor = true;
            // 
            // deptCheckBox
            // 
            this.deptCheckBox.AutoSize = true;
            this.deptCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deptCheckBox.Location = new System.Drawing.Point(18, 114);
            this.deptCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.deptCheckBox.Name = "deptCheckBox";
            this.deptCheckBox.Size = new System.Drawing.Size(70, 22);
            this.deptCheckBox.TabIndex = 30;
            this.deptCheckBox.Text = "dept";
            this.deptCheckBox.UseVisualStyleBackColor = true;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clearCheckBox
            // 
            this.clearCheckBox.AutoSize = true;
            this.clearCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clearCheckBox.Location = new System.Drawing.Point(18, 15);
            this.clearCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.clearCheckBox.Name = "clearCheckBox";
            this.clearCheckBox.Size = new System.Drawing.Size(79, 22);
            this.clearCheckBox.TabIndex = 42;
            this.clearCheckBox.Text = "clear";
            this.clearCheckBox.UseVisualStyleBackColor = true;
            // 
            // expandshrink_ToolStrip
            // 
            this.expandshrink_ToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.expandshrink_ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.expandshrink_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cloudServer_ToolStripLabel,
            this.expand_toolStripButton,
            this.shrink_ToolStripButton,
            this.Flow_ToolStripButton});
            this.expandshrink_ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.expandshrink_ToolStrip.Name = "expandshrink_ToolStrip";
            this.expandshrink_ToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.expandshrink_ToolStrip.Size = new System.Drawing.Size(1394, 31);
            this.expandshrink_ToolStrip.TabIndex = 47;
            this.expandshrink_ToolStrip.Text = "toolStrip1";
            // 
            // cloudServer_ToolStripLabel
            // 
            this.cloudServer_ToolStripLabel.Name = "cloudServer_ToolStripLabel";
            this.cloudServer_ToolStripLabel.Size = new System.Drawing.Size(125, 28);
            this.cloudServer_ToolStripLabel.Text = "oCloudServer";
            // 
            // expand_toolStripButton
            // 
            this.expand_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.expand_toolStripButton.Image = global::DORDANOR.Properties.Resources.Expand;
            this.expand_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.expand_toolStripButton.Name = "expand_toolStripButton";
            this.expand_toolStripButton.Size = new System.Drawing.Size(105, 28);
            this.expand_toolStripButton.Text = "oExpand";
            this.expand_toolStripButton.Click += new System.EventHandler(this.expand_toolStripButton_Click);
            // 
            // shrink_ToolStripButton
            // 
            this.shrink_ToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.shrink_ToolStripButton.Image = global::DORDANOR.Properties.Resources.Shrink;
            this.shrink_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.shrink_ToolStripButton.Name = "shrink_ToolStripButton";
            this.shrink_ToolStripButton.Size = new System.Drawing.Size(95, 28);
            this.shrink_ToolStripButton.Text = "oShrink";
            this.shrink_ToolStripButton.Click += new System.EventHandler(this.shrink_ToolStripButton_Click);
            // 
            // Flow_ToolStripButton
            // 
            this.Flow_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Flow_ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Flow_ToolStripButton.Image")));
            this.Flow_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Flow_ToolStripButton.Name = "Flow_ToolStripButton";
            this.Flow_ToolStripButton.Size = new System.Drawing.Size(139, 28);
            this.Flow_ToolStripButton.Text = "oResidual flow";
            // 
            // function_ToolStrip
            // 
            this.function_ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.function_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogOut_ToolStripButton,
            this.Store_ToolStripComboBox,
            this.linkTest_ToolStripButton,
            this.cancelToolStripButton,
            this.Function_ToolStripDropDownButton});
            this.function_ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.function_ToolStrip.Name = "function_ToolStrip";
            this.function_ToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.function_ToolStrip.Size = new System.Drawing.Size(959, 32);
            this.function_ToolStrip.TabIndex = 48;
            this.function_ToolStrip.Text = "toolStrip1";
            // 
            // LogOut_ToolStripButton
            // 
            this.LogOut_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LogOut_ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("LogOut_ToolStripButton.Image")));
            this.LogOut_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LogOut_ToolStripButton.Name = "LogOut_ToolStripButton";
            this.LogOut_ToolStripButton.Size = new System.Drawing.Size(90, 29);
            this.LogOut_ToolStripButton.Text = "oLogOut";
            this.LogOut_ToolStripButton.Click += new System.EventHandler(this.LogOut_ToolStripButton_Click);
            // 
            // Store_ToolStripComboBox
            // 
            this.Store_ToolStripComboBox.Name = "Store_ToolStripComboBox";
            this.Store_ToolStripComboBox.Size = new System.Drawing.Size(148, 32);
            // 
            // linkTest_ToolStripButton
            // 
            this.linkTest_ToolStripButton.Image = global::DORDANOR.Properties.Resources.Repeat;
            this.linkTest_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.linkTest_ToolStripButton.Name = "linkTest_ToolStripButton";
            this.linkTest_ToolStripButton.Size = new System.Drawing.Size(96, 29);
            this.linkTest_ToolStripButton.Text = "linkTest";
            this.linkTest_ToolStripButton.Click += new System.EventHandler(this.linkTest_ToolStripButton_Click);
            // 
            // cancelToolStripButton
            // 
            this.cancelToolStripButton.Enabled = false;
            this.cancelToolStripButton.Image = global::DORDANOR.Properties.Resources.Undo;
            this.cancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelToolStripButton.Name = "cancelToolStripButton";
            this.cancelToolStripButton.Size = new System.Drawing.Size(84, 29);
            this.cancelToolStripButton.Text = "cancel";
            this.cancelToolStripButton.Click += new System.EventHandler(this.cancelToolStripButton_Click);
            // 
            // Function_ToolStripDropDownButton
            // 
            this.Function_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Function_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editDeviceToolStripMenuItem,
            this.editStoreToolStripMenuItem,
            this.addStoreToolStripMenuItem,
            this.toolStripSeparator1,
            this.refreshToolStripMenuItem,
            this.toolStripSeparator2,
            this.SynchronizeSend_ToolStripMenuItem,
            this.SynchronizeReceive_ToolStripMenuItem,
            this.cSDInitToolStripMenuItem});
            this.Function_ToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("Function_ToolStripDropDownButton.Image")));
            this.Function_ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Function_ToolStripDropDownButton.Name = "Function_ToolStripDropDownButton";
            this.Function_ToolStripDropDownButton.Size = new System.Drawing.Size(109, 29);
            this.Function_ToolStripDropDownButton.Text = "oFunction";
            // 
            // editDeviceToolStripMenuItem
            // 
            this.editDeviceToolStripMenuItem.Name = "editDeviceToolStripMenuItem";
            this.editDeviceToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.editDeviceToolStripMenuItem.Text = "oEditDevice";
            this.editDeviceToolStripMenuItem.Click += new System.EventHandler(this.editDeviceToolStripMenuItem_Click);
            // 
            // editStoreToolStripMenuItem
            // 
            this.editStoreToolStripMenuItem.Name = "editStoreToolStripMenuItem";
            this.editStoreToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.editStoreToolStripMenuItem.Text = "oEditStore";
            this.editStoreToolStripMenuItem.Click += new System.EventHandler(this.editStoreToolStripMenuItem_Click);
            // 
            // addStoreToolStripMenuItem
            // 
            this.addStoreToolStripMenuItem.Name = "addStoreToolStripMenuItem";
            this.addStoreToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.addStoreToolStripMenuItem.Text = "oAddStore";
            this.addStoreToolStripMenuItem.Click += new System.EventHandler(this.addStoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(262, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.refreshToolStripMenuItem.Text = "oRefresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(262, 6);
            // 
            // SynchronizeSend_ToolStripMenuItem
            // 
            this.SynchronizeSend_ToolStripMenuItem.Name = "SynchronizeSend_ToolStripMenuItem";
            this.SynchronizeSend_ToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.SynchronizeSend_ToolStripMenuItem.Text = "oSynchronize Send";
            this.SynchronizeSend_ToolStripMenuItem.Click += new System.EventHandler(this.SynchronizeSend_ToolStripMenuItem_Click);
            // 
            // SynchronizeReceive_ToolStripMenuItem
            // 
            this.SynchronizeReceive_ToolStripMenuItem.Name = "SynchronizeReceive_ToolStripMenuItem";
            this.SynchronizeReceive_ToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.SynchronizeReceive_ToolStripMenuItem.Text = "oSynchronize Receive";
            this.SynchronizeReceive_ToolStripMenuItem.Click += new System.EventHandler(this.SynchronizeReceive_ToolStripMenuItem_Click);
            // 
            // cSDInitToolStripMenuItem
            // 
            this.cSDInitToolStripMenuItem.Name = "cSDInitToolStripMenuItem";
            this.cSDInitToolStripMenuItem.Size = new System.Drawing.Size(265, 28);
            this.cSDInitToolStripMenuItem.Text = "CSD Init ";
            this.cSDInitToolStripMenuItem.Click += new System.EventHandler(this.cSDInitToolStripMenuItem_Click);
            // 
            // Login_Button
            // 
            this.Login_Button.Location = new System.Drawing.Point(16, 228);
            this.Login_Button.Margin = new System.Windows.Forms.Padding(4);
            this.Login_Button.Name = "Login_Button";
            this.Login_Button.Size = new System.Drawing.Size(375, 34);
            this.Login_Button.TabIndex = 10;
            this.Login_Button.Text = "Login";
            this.Login_Button.UseVisualStyleBackColor = true;
            this.Login_Button.Click += new System.EventHandler(this.Login_Button_Click);
            // 
            // Pass_Label
            // 
            this.Pass_Label.AutoSize = true;
            this.Pass_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Pass_Label.Location = new System.Drawing.Point(18, 74);
            this.Pass_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Pass_Label.Name = "Pass_Label";
            this.Pass_Label.Size = new System.Drawing.Size(44, 18);
            this.Pass_Label.TabIndex = 8;
            this.Pass_Label.Text = "pass";
            // 
            // User_Label
            // 
            this.User_Label.AutoSize = true;
            this.User_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.User_Label.Location = new System.Drawing.Point(18, 33);
            this.User_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.User_Label.Name = "User_Label";
            this.User_Label.Size = new System.Drawing.Size(44, 18);
            this.User_Label.TabIndex = 6;
            this.User_Label.Text = "name";
            // 
            // user_TextBox
            // 
            this.user_TextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.user_TextBox.Location = new System.Drawing.Point(158, 28);
            this.user_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.user_TextBox.Name = "user_TextBox";
            this.user_TextBox.Size = new System.Drawing.Size(234, 28);
            this.user_TextBox.TabIndex = 7;
            this.user_TextBox.Text = "13000000000";
            // 
            // pass_TextBox
            // 
            this.pass_TextBox.Location = new System.Drawing.Point(158, 69);
            this.pass_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.pass_TextBox.Name = "pass_TextBox";
            this.pass_TextBox.PasswordChar = '*';
            this.pass_TextBox.Size = new System.Drawing.Size(234, 28);
            this.pass_TextBox.TabIndex = 9;
            this.pass_TextBox.Text = "PASSWORD_PLACEHOLDER";
            this.pass_TextBox.TextChanged += new System.EventHandler(this.pass_TextBox_TextChanged);
            // 
            // Device_SplitContainer
            // 
            this.Device_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Device_SplitContainer.Location = new System.Drawing.Point(0, 32);
            this.Device_SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.Device_SplitContainer.Name = "Device_SplitContainer";
            // 
            // Device_SplitContainer.Panel1
            // 
            this.Device_SplitContainer.Panel1.Controls.Add(this.listView);
            // 
            // Device_SplitContainer.Panel2
            // 
            this.Device_SplitContainer.Panel2.Controls.Add(this.cs_TabControl);
            this.Device_SplitContainer.Size = new System.Drawing.Size(959, 821);
            this.Device_SplitContainer.SplitterDistance = 387;
            this.Device_SplitContainer.SplitterWidth = 6;
            this.Device_SplitContainer.TabIndex = 51;
            // 
            // listView
            // 
            this.listView.CheckBoxes = true;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.deviceMACColumnHeader,
            this.numlistColumnHeader,
            this.deviceNameColumnHeader,
            this.statusColumnHeader,
            this.storeNameColumnHeader,
            this.versionColumnHeader});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Margin = new System.Windows.Forms.Padding(4);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.Size = new System.Drawing.Size(387, 821);
            this.listView.SmallImageList = this.imageList;
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_ItemCheck);
            this.listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_ItemChecked);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // deviceMACColumnHeader
            // 
            this.deviceMACColumnHeader.DisplayIndex = 1;
            this.deviceMACColumnHeader.Text = "oDeviceMAC";
            this.deviceMACColumnHeader.Width = 120;
            // 
            // numlistColumnHeader
            // 
            this.numlistColumnHeader.DisplayIndex = 0;
            this.numlistColumnHeader.Text = "";
            this.numlistColumnHeader.Width = 27;
            // 
            // deviceNameColumnHeader
            // 
            this.deviceNameColumnHeader.Text = "oDeviceName";
            this.deviceNameColumnHeader.Width = 120;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = "oStatus";
            this.statusColumnHeader.Width = 120;
            // 
            // storeNameColumnHeader
            // 
            this.storeNameColumnHeader.Text = "oStoreName";
            this.storeNameColumnHeader.Width = 120;
            // 
            // versionColumnHeader
            // 
            this.versionColumnHeader.Text = "oVersion";
            this.versionColumnHeader.Width = 180;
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
            // cs_TabControl
            // 
            this.cs_TabControl.Controls.Add(this.tabPage_DORDANOR);
            this.cs_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cs_TabControl.Location = new System.Drawing.Point(0, 0);
            this.cs_TabControl.Margin = new System.Windows.Forms.Padding(4);
            this.cs_TabControl.Name = "cs_TabControl";
            this.cs_TabControl.SelectedIndex = 0;
            this.cs_TabControl.Size = new System.Drawing.Size(566, 821);
            this.cs_TabControl.TabIndex = 0;
            // 
            // tabPage_DORDANOR
            // 
            this.tabPage_DORDANOR.AutoScroll = true;
            this.tabPage_DORDANOR.Controls.Add(this.pLUPicture_CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.dordanorData_TextBox);
            this.tabPage_DORDANOR.Controls.Add(this.scPageDisplay_CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.tMSbrowseButton);
            this.tabPage_DORDANOR.Controls.Add(this.tMSCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.tMSFileBox);
            this.tabPage_DORDANOR.Controls.Add(this.upgradebrowseButton);
            this.tabPage_DORDANOR.Controls.Add(this.upgradeCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.upgradeFileBox);
            this.tabPage_DORDANOR.Controls.Add(this.saveButton);
            this.tabPage_DORDANOR.Controls.Add(this.openButton);
            this.tabPage_DORDANOR.Controls.Add(this.exeButton);
            this.tabPage_DORDANOR.Controls.Add(this.wizardCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.custom4CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.custom3CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.custom2CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.custom1CheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.fontComboBox);
            this.tabPage_DORDANOR.Controls.Add(this.fontCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.clearCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.labelCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.specCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.pLUCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.stringCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.barcodeCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.faceCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.salesmanCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.bmpCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.classCheckBox);
            this.tabPage_DORDANOR.Controls.Add(this.faceListComboBox);
            this.tabPage_DORDANOR.Controls.Add(this.deptCheckBox);
            this.tabPage_DORDANOR.Location = new System.Drawing.Point(4, 28);
            this.tabPage_DORDANOR.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_DORDANOR.Name = "tabPage_DORDANOR";
            this.tabPage_DORDANOR.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage_DORDANOR.Size = new System.Drawing.Size(558, 789);
            this.tabPage_DORDANOR.TabIndex = 1;
            this.tabPage_DORDANOR.Text = "dordanorTabPage";
            this.tabPage_DORDANOR.UseVisualStyleBackColor = true;
            // 
            // pLUPicture_CheckBox
            // 
            this.pLUPicture_CheckBox.AutoSize = true;
            this.pLUPicture_CheckBox.Enabled = false;
            this.pLUPicture_CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pLUPicture_CheckBox.Location = new System.Drawing.Point(54, 210);
            this.pLUPicture_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.pLUPicture_CheckBox.Name = "pLUPicture_CheckBox";
            this.pLUPicture_CheckBox.Size = new System.Drawing.Size(106, 22);
            this.pLUPicture_CheckBox.TabIndex = 69;
            this.pLUPicture_CheckBox.Text = "pPicture";
            this.pLUPicture_CheckBox.UseVisualStyleBackColor = true;
            this.pLUPicture_CheckBox.Visible = false;
            // 
            // dordanorData_TextBox
            // 
            this.dordanorData_TextBox.Location = new System.Drawing.Point(16, 543);
            this.dordanorData_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.dordanorData_TextBox.Multiline = true;
            this.dordanorData_TextBox.Name = "dordanorData_TextBox";
            this.dordanorData_TextBox.ReadOnly = true;
            this.dordanorData_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dordanorData_TextBox.Size = new System.Drawing.Size(516, 146);
            this.dordanorData_TextBox.TabIndex = 68;
            this.dordanorData_TextBox.WordWrap = false;
            // 
            // scPageDisplay_CheckBox
            // 
            this.scPageDisplay_CheckBox.AutoSize = true;
            this.scPageDisplay_CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.scPageDisplay_CheckBox.Location = new System.Drawing.Point(18, 369);
            this.scPageDisplay_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.scPageDisplay_CheckBox.Name = "scPageDisplay_CheckBox";
            this.scPageDisplay_CheckBox.Size = new System.Drawing.Size(151, 22);
            this.scPageDisplay_CheckBox.TabIndex = 67;
            this.scPageDisplay_CheckBox.Text = "scPageDisplay";
            this.scPageDisplay_CheckBox.UseVisualStyleBackColor = true;
            // 
            // tMSbrowseButton
            // 
            this.tMSbrowseButton.Enabled = false;
            this.tMSbrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tMSbrowseButton.Location = new System.Drawing.Point(436, 442);
            this.tMSbrowseButton.Margin = new System.Windows.Forms.Padding(4);
            this.tMSbrowseButton.Name = "tMSbrowseButton";
            this.tMSbrowseButton.Size = new System.Drawing.Size(46, 34);
            this.tMSbrowseButton.TabIndex = 62;
            this.tMSbrowseButton.Text = "...";
            this.tMSbrowseButton.UseVisualStyleBackColor = true;
            this.tMSbrowseButton.Visible = false;
            // 
            // tMSCheckBox
            // 
            this.tMSCheckBox.AutoSize = true;
            this.tMSCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tMSCheckBox.Location = new System.Drawing.Point(18, 438);
            this.tMSCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.tMSCheckBox.Name = "tMSCheckBox";
            this.tMSCheckBox.Size = new System.Drawing.Size(106, 22);
            this.tMSCheckBox.TabIndex = 61;
            this.tMSCheckBox.Text = "tMS File";
            this.tMSCheckBox.UseVisualStyleBackColor = true;
            this.tMSCheckBox.Visible = false;
            // 
            // tMSFileBox
            // 
            this.tMSFileBox.Enabled = false;
            this.tMSFileBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tMSFileBox.Location = new System.Drawing.Point(158, 442);
            this.tMSFileBox.Margin = new System.Windows.Forms.Padding(4);
            this.tMSFileBox.Name = "tMSFileBox";
            this.tMSFileBox.Size = new System.Drawing.Size(268, 28);
            this.tMSFileBox.TabIndex = 60;
            this.tMSFileBox.Visible = false;
            // 
            // upgradebrowseButton
            // 
            this.upgradebrowseButton.Enabled = false;
            this.upgradebrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upgradebrowseButton.Location = new System.Drawing.Point(436, 399);
            this.upgradebrowseButton.Margin = new System.Windows.Forms.Padding(4);
            this.upgradebrowseButton.Name = "upgradebrowseButton";
            this.upgradebrowseButton.Size = new System.Drawing.Size(46, 34);
            this.upgradebrowseButton.TabIndex = 59;
            this.upgradebrowseButton.Text = "...";
            this.upgradebrowseButton.UseVisualStyleBackColor = true;
            // 
            // upgradeCheckBox
            // 
            this.upgradeCheckBox.AutoSize = true;
            this.upgradeCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upgradeCheckBox.Location = new System.Drawing.Point(18, 402);
            this.upgradeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.upgradeCheckBox.Name = "upgradeCheckBox";
            this.upgradeCheckBox.Size = new System.Drawing.Size(97, 22);
            this.upgradeCheckBox.TabIndex = 58;
            this.upgradeCheckBox.Text = "upgrade";
            this.upgradeCheckBox.UseVisualStyleBackColor = true;
            this.upgradeCheckBox.Visible = false;
            this.upgradeCheckBox.CheckedChanged += new System.EventHandler(this.upgradeCheckBox_CheckedChanged);
            // 
            // upgradeFileBox
            // 
            this.upgradeFileBox.Enabled = false;
            this.upgradeFileBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.upgradeFileBox.Location = new System.Drawing.Point(158, 402);
            this.upgradeFileBox.Margin = new System.Windows.Forms.Padding(4);
            this.upgradeFileBox.Name = "upgradeFileBox";
            this.upgradeFileBox.Size = new System.Drawing.Size(268, 28);
            this.upgradeFileBox.TabIndex = 57;
            this.upgradeFileBox.Visible = false;
            // 
            // saveButton
            // 
            this.saveButton.AutoSize = true;
            this.saveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.saveButton.Location = new System.Drawing.Point(18, 474);
            this.saveButton.Margin = new System.Windows.Forms.Padding(4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(123, 22);
            this.saveButton.TabIndex = 54;
            this.saveButton.Text = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.CheckedChanged += new System.EventHandler(this.saveButton_CheckedChanged);
            // 
            // openButton
            // 
            this.openButton.AutoSize = true;
            this.openButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.openButton.Location = new System.Drawing.Point(18, 507);
            this.openButton.Margin = new System.Windows.Forms.Padding(4);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(123, 22);
            this.openButton.TabIndex = 56;
            this.openButton.Text = "openButton";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.CheckedChanged += new System.EventHandler(this.saveButton_CheckedChanged);
            // 
            // exeButton
            // 
            this.exeButton.Enabled = false;
            this.exeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exeButton.Location = new System.Drawing.Point(320, 492);
            this.exeButton.Margin = new System.Windows.Forms.Padding(4);
            this.exeButton.Name = "exeButton";
            this.exeButton.Size = new System.Drawing.Size(183, 34);
            this.exeButton.TabIndex = 55;
            this.exeButton.Text = "exeButton";
            this.exeButton.UseVisualStyleBackColor = true;
            this.exeButton.Click += new System.EventHandler(this.exeButton_Click);
            // 
            // wizardCheckBox
            // 
            this.wizardCheckBox.AutoSize = true;
            this.wizardCheckBox.ForeColor = System.Drawing.Color.Red;
            this.wizardCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.wizardCheckBox.Location = new System.Drawing.Point(220, 15);
            this.wizardCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.wizardCheckBox.Name = "wizardCheckBox";
            this.wizardCheckBox.Size = new System.Drawing.Size(160, 22);
            this.wizardCheckBox.TabIndex = 53;
            this.wizardCheckBox.Text = "oConfig Wizard";
            this.wizardCheckBox.UseVisualStyleBackColor = true;
            this.wizardCheckBox.Visible = false;
            // 
            // custom4CheckBox
            // 
            this.custom4CheckBox.AutoSize = true;
            this.custom4CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custom4CheckBox.Location = new System.Drawing.Point(411, 147);
            this.custom4CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.custom4CheckBox.Name = "custom4CheckBox";
            this.custom4CheckBox.Size = new System.Drawing.Size(106, 22);
            this.custom4CheckBox.TabIndex = 52;
            this.custom4CheckBox.Text = "_custom4";
            this.custom4CheckBox.UseVisualStyleBackColor = true;
            this.custom4CheckBox.Visible = false;
            // 
            // custom3CheckBox
            // 
            this.custom3CheckBox.AutoSize = true;
            this.custom3CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custom3CheckBox.Location = new System.Drawing.Point(411, 114);
            this.custom3CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.custom3CheckBox.Name = "custom3CheckBox";
            this.custom3CheckBox.Size = new System.Drawing.Size(106, 22);
            this.custom3CheckBox.TabIndex = 51;
            this.custom3CheckBox.Text = "_custom3";
            this.custom3CheckBox.UseVisualStyleBackColor = true;
            this.custom3CheckBox.Visible = false;
            // 
            // custom2CheckBox
            // 
            this.custom2CheckBox.AutoSize = true;
            this.custom2CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custom2CheckBox.Location = new System.Drawing.Point(411, 81);
            this.custom2CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.custom2CheckBox.Name = "custom2CheckBox";
            this.custom2CheckBox.Size = new System.Drawing.Size(106, 22);
            this.custom2CheckBox.TabIndex = 50;
            this.custom2CheckBox.Text = "_custom2";
            this.custom2CheckBox.UseVisualStyleBackColor = true;
            this.custom2CheckBox.Visible = false;
            // 
            // custom1CheckBox
            // 
            this.custom1CheckBox.AutoSize = true;
            this.custom1CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custom1CheckBox.Location = new System.Drawing.Point(411, 48);
            this.custom1CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.custom1CheckBox.Name = "custom1CheckBox";
            this.custom1CheckBox.Size = new System.Drawing.Size(106, 22);
            this.custom1CheckBox.TabIndex = 49;
            this.custom1CheckBox.Text = "_custom1";
            this.custom1CheckBox.UseVisualStyleBackColor = true;
            this.custom1CheckBox.Visible = false;
            // 
            // fontComboBox
            // 
            this.fontComboBox.DropDownWidth = 200;
            this.fontComboBox.Enabled = false;
            this.fontComboBox.FormattingEnabled = true;
            this.fontComboBox.Location = new System.Drawing.Point(250, 180);
            this.fontComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.fontComboBox.Name = "fontComboBox";
            this.fontComboBox.Size = new System.Drawing.Size(148, 26);
            this.fontComboBox.TabIndex = 47;
            this.fontComboBox.Visible = false;
            // 
            // fontCheckBox
            // 
            this.fontCheckBox.AutoSize = true;
            this.fontCheckBox.Enabled = false;
            this.fontCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.fontCheckBox.Location = new System.Drawing.Point(220, 147);
            this.fontCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.fontCheckBox.Name = "fontCheckBox";
            this.fontCheckBox.Size = new System.Drawing.Size(79, 22);
            this.fontCheckBox.TabIndex = 46;
            this.fontCheckBox.Text = "_font";
            this.fontCheckBox.UseVisualStyleBackColor = true;
            this.fontCheckBox.Visible = false;
            this.fontCheckBox.CheckedChanged += new System.EventHandler(this.fontCheckBox_CheckedChanged);
            // 
            // Login_SplitContainer
            // 
            this.Login_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Login_SplitContainer.Location = new System.Drawing.Point(0, 31);
            this.Login_SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.Login_SplitContainer.Name = "Login_SplitContainer";
            // 
            // Login_SplitContainer.Panel1
            // 
            this.Login_SplitContainer.Panel1.Controls.Add(this.panel1);
            // 
            // Login_SplitContainer.Panel2
            // 
            this.Login_SplitContainer.Panel2.Controls.Add(this.Device_SplitContainer);
            this.Login_SplitContainer.Panel2.Controls.Add(this.function_ToolStrip);
            this.Login_SplitContainer.Size = new System.Drawing.Size(1394, 853);
            this.Login_SplitContainer.SplitterDistance = 429;
            this.Login_SplitContainer.SplitterWidth = 6;
            this.Login_SplitContainer.TabIndex = 52;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.login_Label);
            this.panel1.Controls.Add(this.automatic_Login_CheckBox);
            this.panel1.Controls.Add(this.remember_Password_CheckBox);
            this.panel1.Controls.Add(this.remember_User_CheckBox);
            this.panel1.Controls.Add(this.Login_Button);
            this.panel1.Controls.Add(this.User_Label);
            this.panel1.Controls.Add(this.Pass_Label);
            this.panel1.Controls.Add(this.user_TextBox);
            this.panel1.Controls.Add(this.pass_TextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 853);
            this.panel1.TabIndex = 0;
            // 
            // login_Label
            // 
            this.login_Label.AutoSize = true;
            this.login_Label.ForeColor = System.Drawing.Color.Red;
            this.login_Label.Location = new System.Drawing.Point(16, 291);
            this.login_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.login_Label.Name = "login_Label";
            this.login_Label.Size = new System.Drawing.Size(80, 18);
            this.login_Label.TabIndex = 18;
            this.login_Label.Text = "oMessage";
            // 
            // automatic_Login_CheckBox
            // 
            this.automatic_Login_CheckBox.AutoSize = true;
            this.automatic_Login_CheckBox.Location = new System.Drawing.Point(21, 186);
            this.automatic_Login_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.automatic_Login_CheckBox.Name = "automatic_Login_CheckBox";
            this.automatic_Login_CheckBox.Size = new System.Drawing.Size(196, 22);
            this.automatic_Login_CheckBox.TabIndex = 17;
            this.automatic_Login_CheckBox.Text = "oRemember password";
            this.automatic_Login_CheckBox.UseVisualStyleBackColor = true;
            this.automatic_Login_CheckBox.CheckedChanged += new System.EventHandler(this.remember_Password_CheckBox_CheckedChanged);
            // 
            // remember_Password_CheckBox
            // 
            this.remember_Password_CheckBox.AutoSize = true;
            this.remember_Password_CheckBox.Location = new System.Drawing.Point(21, 152);
            this.remember_Password_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.remember_Password_CheckBox.Name = "remember_Password_CheckBox";
            this.remember_Password_CheckBox.Size = new System.Drawing.Size(196, 22);
            this.remember_Password_CheckBox.TabIndex = 12;
            this.remember_Password_CheckBox.Text = "oRemember password";
            this.remember_Password_CheckBox.UseVisualStyleBackColor = true;
            this.remember_Password_CheckBox.CheckedChanged += new System.EventHandler(this.remember_Password_CheckBox_CheckedChanged);
            // 
            // remember_User_CheckBox
            // 
            this.remember_User_CheckBox.AutoSize = true;
            this.remember_User_CheckBox.Location = new System.Drawing.Point(21, 118);
            this.remember_User_CheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.remember_User_CheckBox.Name = "remember_User_CheckBox";
            this.remember_User_CheckBox.Size = new System.Drawing.Size(205, 22);
            this.remember_User_CheckBox.TabIndex = 11;
            this.remember_User_CheckBox.Text = "oRemember user name";
            this.remember_User_CheckBox.UseVisualStyleBackColor = true;
            this.remember_User_CheckBox.CheckedChanged += new System.EventHandler(this.remember_Password_CheckBox_CheckedChanged);
            // 
            // faceListTableAdapter
            // 
            this.faceListTableAdapter.ClearBeforeFill = true;
            // 
            // faceTableAdapter
            // 
            this.faceTableAdapter.ClearBeforeFill = true;
            // 
            // cloudServerNewDataSet
            // 
            this.cloudServerNewDataSet.DataSetName = "CloudServerDataSet";
            this.cloudServerNewDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // newDataSet
            // 
            this.newDataSet.DataSetName = "DORDANORDataSet";
            this.newDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CloudServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1394, 884);
            this.Controls.Add(this.Login_SplitContainer);
            this.Controls.Add(this.expandshrink_ToolStrip);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CloudServerForm";
            this.Text = "CloudServer";
            this.Load += new System.EventHandler(this.CloudServerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oldDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.expandshrink_ToolStrip.ResumeLayout(false);
            this.expandshrink_ToolStrip.PerformLayout();
            this.function_ToolStrip.ResumeLayout(false);
            this.function_ToolStrip.PerformLayout();
            this.Device_SplitContainer.Panel1.ResumeLayout(false);
            this.Device_SplitContainer.Panel2.ResumeLayout(false);
            this.Device_SplitContainer.ResumeLayout(false);
            this.cs_TabControl.ResumeLayout(false);
            this.tabPage_DORDANOR.ResumeLayout(false);
            this.tabPage_DORDANOR.PerformLayout();
            this.Login_SplitContainer.Panel1.ResumeLayout(false);
            this.Login_SplitContainer.Panel2.ResumeLayout(false);
            this.Login_SplitContainer.Panel2.PerformLayout();
            this.Login_SplitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cloudServerNewDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
