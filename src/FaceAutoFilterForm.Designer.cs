namespace DORDANOR
{
    partial class FaceAutoFilterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaceAutoFilterForm));
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.okButton = new System.Windows.Forms.Button();
            this.classDataGridView = new System.Windows.Forms.DataGridView();
            this.classIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cancelButton = new System.Windows.Forms.Button();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.FAF_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ItemCode_Panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ItemCode_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.ItemCode_Label = new System.Windows.Forms.Label();
            this.ItemCode_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PLUNumber_Panel = new System.Windows.Forms.Panel();
            this.AD2_L1_Label = new System.Windows.Forms.Label();
            this.PLUNumber_High_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AD2_L0_Label = new System.Windows.Forms.Label();
            this.PLUNumber_Label = new System.Windows.Forms.Label();
            this.PLUNumber_Low_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Class_Panel = new System.Windows.Forms.Panel();
            this.Dept_Panel = new System.Windows.Forms.Panel();
            this.deptDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AllPLU_RadioButton = new System.Windows.Forms.RadioButton();
            this.ItemCode_RadioButton = new System.Windows.Forms.RadioButton();
            this.Dept_RadioButton = new System.Windows.Forms.RadioButton();
            this.PLUNumber_RadioButton = new System.Windows.Forms.RadioButton();
            this.Class_RadioButton = new System.Windows.Forms.RadioButton();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.deptTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.DeptTableAdapter();
            this.FAF_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.AllClear_CheckBox = new System.Windows.Forms.CheckBox();
            this.limit_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.limitLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.FAF_TableLayoutPanel.SuspendLayout();
            this.ItemCode_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode_Low_NumericUpDown)).BeginInit();
            this.PLUNumber_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLUNumber_High_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLUNumber_Low_NumericUpDown)).BeginInit();
            this.Class_Panel.SuspendLayout();
            this.Dept_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptBindingSource)).BeginInit();
            this.FAF_SplitContainer.Panel1.SuspendLayout();
            this.FAF_SplitContainer.Panel2.SuspendLayout();
            this.FAF_SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limit_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pLUTableAdapter
            // 
            this.pLUTableAdapter.ClearBeforeFill = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // classDataGridView
            // 
            this.classDataGridView.AllowUserToAddRows = false;
            this.classDataGridView.AllowUserToDeleteRows = false;
            this.classDataGridView.AutoGenerateColumns = false;
            this.classDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.classDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.classDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.classIDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.deptIDDataGridViewTextBoxColumn});
            this.classDataGridView.DataSource = this.classBindingSource;
            resources.ApplyResources(this.classDataGridView, "classDataGridView");
            this.classDataGridView.MultiSelect = false;
            this.classDataGridView.Name = "classDataGridView";
            this.classDataGridView.ReadOnly = true;
            this.classDataGridView.RowTemplate.Height = 23;
            this.classDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // classIDDataGridViewTextBoxColumn
            // 
            this.classIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.classIDDataGridViewTextBoxColumn.DataPropertyName = "ClassID";
            this.classIDDataGridViewTextBoxColumn.FillWeight = 80F;
            resources.ApplyResources(this.classIDDataGridViewTextBoxColumn, "classIDDataGridViewTextBoxColumn");
            this.classIDDataGridViewTextBoxColumn.Name = "classIDDataGridViewTextBoxColumn";
            this.classIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 120F;
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // deptIDDataGridViewTextBoxColumn
            // 
            this.deptIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.deptIDDataGridViewTextBoxColumn.DataPropertyName = "DeptID";
            this.deptIDDataGridViewTextBoxColumn.FillWeight = 60F;
            resources.ApplyResources(this.deptIDDataGridViewTextBoxColumn, "deptIDDataGridViewTextBoxColumn");
            this.deptIDDataGridViewTextBoxColumn.Name = "deptIDDataGridViewTextBoxColumn";
            this.deptIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // classBindingSource
            // 
            this.classBindingSource.DataMember = "Class";
            this.classBindingSource.DataSource = this.dordaNorDataSet;
            this.classBindingSource.Sort = "";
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
            // FAF_TableLayoutPanel
            // 
            resources.ApplyResources(this.FAF_TableLayoutPanel, "FAF_TableLayoutPanel");
            this.FAF_TableLayoutPanel.Controls.Add(this.ItemCode_Panel, 0, 1);
            this.FAF_TableLayoutPanel.Controls.Add(this.PLUNumber_Panel, 0, 0);
            this.FAF_TableLayoutPanel.Controls.Add(this.Class_Panel, 0, 2);
            this.FAF_TableLayoutPanel.Controls.Add(this.Dept_Panel, 0, 3);
            this.FAF_TableLayoutPanel.Name = "FAF_TableLayoutPanel";
            // 
            // ItemCode_Panel
            // 
            this.ItemCode_Panel.Controls.Add(this.label1);
            this.ItemCode_Panel.Controls.Add(this.ItemCode_High_NumericUpDown);
            this.ItemCode_Panel.Controls.Add(this.label2);
            this.ItemCode_Panel.Controls.Add(this.ItemCode_Label);
            this.ItemCode_Panel.Controls.Add(this.ItemCode_Low_NumericUpDown);
            resources.ApplyResources(this.ItemCode_Panel, "ItemCode_Panel");
            this.ItemCode_Panel.Name = "ItemCode_Panel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ItemCode_High_NumericUpDown
            // 
            this.ItemCode_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up2", true));
            resources.ApplyResources(this.ItemCode_High_NumericUpDown, "ItemCode_High_NumericUpDown");
            this.ItemCode_High_NumericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ItemCode_High_NumericUpDown.Name = "ItemCode_High_NumericUpDown";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ItemCode_Label
            // 
            resources.ApplyResources(this.ItemCode_Label, "ItemCode_Label");
            this.ItemCode_Label.Name = "ItemCode_Label";
            // 
            // ItemCode_Low_NumericUpDown
            // 
            this.ItemCode_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn2", true));
            resources.ApplyResources(this.ItemCode_Low_NumericUpDown, "ItemCode_Low_NumericUpDown");
            this.ItemCode_Low_NumericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ItemCode_Low_NumericUpDown.Name = "ItemCode_Low_NumericUpDown";
            // 
            // PLUNumber_Panel
            // 
            this.PLUNumber_Panel.Controls.Add(this.AD2_L1_Label);
            this.PLUNumber_Panel.Controls.Add(this.PLUNumber_High_NumericUpDown);
            this.PLUNumber_Panel.Controls.Add(this.AD2_L0_Label);
            this.PLUNumber_Panel.Controls.Add(this.PLUNumber_Label);
            this.PLUNumber_Panel.Controls.Add(this.PLUNumber_Low_NumericUpDown);
            resources.ApplyResources(this.PLUNumber_Panel, "PLUNumber_Panel");
            this.PLUNumber_Panel.Name = "PLUNumber_Panel";
            // 
            // AD2_L1_Label
            // 
            resources.ApplyResources(this.AD2_L1_Label, "AD2_L1_Label");
            this.AD2_L1_Label.Name = "AD2_L1_Label";
            // 
            // PLUNumber_High_NumericUpDown
            // 
            this.PLUNumber_High_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Up1", true));
            resources.ApplyResources(this.PLUNumber_High_NumericUpDown, "PLUNumber_High_NumericUpDown");
            this.PLUNumber_High_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.PLUNumber_High_NumericUpDown.Name = "PLUNumber_High_NumericUpDown";
            // 
            // AD2_L0_Label
            // 
            resources.ApplyResources(this.AD2_L0_Label, "AD2_L0_Label");
            this.AD2_L0_Label.Name = "AD2_L0_Label";
            // 
            // PLUNumber_Label
            // 
            resources.ApplyResources(this.PLUNumber_Label, "PLUNumber_Label");
            this.PLUNumber_Label.Name = "PLUNumber_Label";
            // 
            // PLUNumber_Low_NumericUpDown
            // 
            this.PLUNumber_Low_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pLUBindingSource, "DA_Dn1", true));
            resources.ApplyResources(this.PLUNumber_Low_NumericUpDown, "PLUNumber_Low_NumericUpDown");
            this.PLUNumber_Low_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.PLUNumber_Low_NumericUpDown.Name = "PLUNumber_Low_NumericUpDown";
            // 
            // Class_Panel
            // 
            this.Class_Panel.Controls.Add(this.classDataGridView);
            resources.ApplyResources(this.Class_Panel, "Class_Panel");
            this.Class_Panel.Name = "Class_Panel";
            // 
            // Dept_Panel
            // 
            this.Dept_Panel.Controls.Add(this.deptDataGridView);
            resources.ApplyResources(this.Dept_Panel, "Dept_Panel");
            this.Dept_Panel.Name = "Dept_Panel";
            // 
            // deptDataGridView
            // 
            this.deptDataGridView.AllowUserToAddRows = false;
            this.deptDataGridView.AllowUserToDeleteRows = false;
            this.deptDataGridView.AutoGenerateColumns = false;
            this.deptDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.deptDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.deptDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.deptDataGridView.DataSource = this.deptBindingSource;
            resources.ApplyResources(this.deptDataGridView, "deptDataGridView");
            this.deptDataGridView.MultiSelect = false;
            this.deptDataGridView.Name = "deptDataGridView";
            this.deptDataGridView.ReadOnly = true;
            this.deptDataGridView.RowTemplate.Height = 23;
            this.deptDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DeptID";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn2.FillWeight = 180F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // deptBindingSource
            // 
            this.deptBindingSource.DataMember = "Dept";
            this.deptBindingSource.DataSource = this.dordaNorDataSet;
            this.deptBindingSource.Sort = "";
            // 
            // AllPLU_RadioButton
            // 
            resources.ApplyResources(this.AllPLU_RadioButton, "AllPLU_RadioButton");
            this.AllPLU_RadioButton.Checked = true;
            this.AllPLU_RadioButton.Name = "AllPLU_RadioButton";
            this.AllPLU_RadioButton.TabStop = true;
            this.AllPLU_RadioButton.UseVisualStyleBackColor = true;
            this.AllPLU_RadioButton.CheckedChanged += new System.EventHandler(this.AllPLU_RadioButton_CheckedChanged);
            // 
            // ItemCode_RadioButton
            // 
            resources.ApplyResources(this.ItemCode_RadioButton, "ItemCode_RadioButton");
            this.ItemCode_RadioButton.Name = "ItemCode_RadioButton";
            this.ItemCode_RadioButton.UseVisualStyleBackColor = true;
            this.ItemCode_RadioButton.CheckedChanged += new System.EventHandler(this.AllPLU_RadioButton_CheckedChanged);
            // 
            // Dept_RadioButton
            // 
            resources.ApplyResources(this.Dept_RadioButton, "Dept_RadioButton");
            this.Dept_RadioButton.Name = "Dept_RadioButton";
            this.Dept_RadioButton.UseVisualStyleBackColor = true;
            this.Dept_RadioButton.CheckedChanged += new System.EventHandler(this.AllPLU_RadioButton_CheckedChanged);
            // 
            // PLUNumber_RadioButton
            // 
            resources.ApplyResources(this.PLUNumber_RadioButton, "PLUNumber_RadioButton");
            this.PLUNumber_RadioButton.Name = "PLUNumber_RadioButton";
            this.PLUNumber_RadioButton.UseVisualStyleBackColor = true;
            this.PLUNumber_RadioButton.CheckedChanged += new System.EventHandler(this.AllPLU_RadioButton_CheckedChanged);
            // 
            // Class_RadioButton
            // 
            resources.ApplyResources(this.Class_RadioButton, "Class_RadioButton");
            this.Class_RadioButton.Name = "Class_RadioButton";
            this.Class_RadioButton.UseVisualStyleBackColor = true;
            this.Class_RadioButton.CheckedChanged += new System.EventHandler(this.AllPLU_RadioButton_CheckedChanged);
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // deptTableAdapter
            // 
            this.deptTableAdapter.ClearBeforeFill = true;
            // 
            // FAF_SplitContainer
            // 
            this.FAF_SplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.FAF_SplitContainer, "FAF_SplitContainer");
            this.FAF_SplitContainer.Name = "FAF_SplitContainer";
            // 
            // FAF_SplitContainer.Panel1
            // 
            this.FAF_SplitContainer.Panel1.Controls.Add(this.AllClear_CheckBox);
            this.FAF_SplitContainer.Panel1.Controls.Add(this.AllPLU_RadioButton);
            this.FAF_SplitContainer.Panel1.Controls.Add(this.Dept_RadioButton);
            this.FAF_SplitContainer.Panel1.Controls.Add(this.PLUNumber_RadioButton);
            this.FAF_SplitContainer.Panel1.Controls.Add(this.ItemCode_RadioButton);
            this.FAF_SplitContainer.Panel1.Controls.Add(this.Class_RadioButton);
            // 
            // FAF_SplitContainer.Panel2
            // 
            this.FAF_SplitContainer.Panel2.Controls.Add(this.FAF_TableLayoutPanel);
            // 
            // AllClear_CheckBox
            // 
            resources.ApplyResources(this.AllClear_CheckBox, "AllClear_CheckBox");
            this.AllClear_CheckBox.Name = "AllClear_CheckBox";
            this.AllClear_CheckBox.UseVisualStyleBackColor = true;
            // 
            // limit_NumericUpDown
            // 
            resources.ApplyResources(this.limit_NumericUpDown, "limit_NumericUpDown");
            this.limit_NumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.limit_NumericUpDown.Name = "limit_NumericUpDown";
            // 
            // limitLabel
            // 
            resources.ApplyResources(this.limitLabel, "limitLabel");
            this.limitLabel.Name = "limitLabel";
            // 
            // FaceAutoFilterForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.limitLabel);
            this.Controls.Add(this.limit_NumericUpDown);
            this.Controls.Add(this.FAF_SplitContainer);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaceAutoFilterForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FaceAutoFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.FAF_TableLayoutPanel.ResumeLayout(false);
            this.ItemCode_Panel.ResumeLayout(false);
            this.ItemCode_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode_Low_NumericUpDown)).EndInit();
            this.PLUNumber_Panel.ResumeLayout(false);
            this.PLUNumber_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLUNumber_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLUNumber_Low_NumericUpDown)).EndInit();
            this.Class_Panel.ResumeLayout(false);
            this.Dept_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deptDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptBindingSource)).EndInit();
            this.FAF_SplitContainer.Panel1.ResumeLayout(false);
            this.FAF_SplitContainer.Panel1.PerformLayout();
            this.FAF_SplitContainer.Panel2.ResumeLayout(false);
            this.FAF_SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.limit_NumericUpDown)).EndInit();
            this.pLUBindingSource.Sort = "PLUID";
            this.ResumeLayout(false);

        }

        private DORDANORDataSet dordaNorDataSet;
        private System.Windows.Forms.BindingSource pLUBindingSource;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.DataGridView classDataGridView;
        private System.Windows.Forms.Button cancelButton;
        private UIDataSet uiDataSet;
        private System.Windows.Forms.TableLayoutPanel FAF_TableLayoutPanel;
        private System.Windows.Forms.RadioButton AllPLU_RadioButton;
        private System.Windows.Forms.RadioButton ItemCode_RadioButton;
        private System.Windows.Forms.RadioButton Dept_RadioButton;
        private System.Windows.Forms.RadioButton PLUNumber_RadioButton;
        private System.Windows.Forms.RadioButton Class_RadioButton;
        private System.Windows.Forms.Panel PLUNumber_Panel;
        private System.Windows.Forms.Label AD2_L1_Label;
        private System.Windows.Forms.NumericUpDown PLUNumber_High_NumericUpDown;
        private System.Windows.Forms.Label AD2_L0_Label;
        private System.Windows.Forms.Label PLUNumber_Label;
        private System.Windows.Forms.NumericUpDown PLUNumber_Low_NumericUpDown;
        private System.Windows.Forms.Panel ItemCode_Panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ItemCode_High_NumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ItemCode_Label;
        private System.Windows.Forms.NumericUpDown ItemCode_Low_NumericUpDown;
        private DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter classTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.DeptTableAdapter deptTableAdapter;
        private System.Windows.Forms.BindingSource classBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn classIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView deptDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.BindingSource deptBindingSource;
        private System.Windows.Forms.Panel Class_Panel;
        private System.Windows.Forms.Panel Dept_Panel;
        private System.Windows.Forms.SplitContainer FAF_SplitContainer;
        private System.Windows.Forms.CheckBox AllClear_CheckBox;
        private System.Windows.Forms.NumericUpDown limit_NumericUpDown;
        private System.Windows.Forms.Label limitLabel;
    }
}
