namespace DORDANOR
{
    partial class TXTForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TXTForm));
            this.browseButton = new System.Windows.Forms.Button();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.typeTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.RadioButton();
            this.openButton = new System.Windows.Forms.RadioButton();
            this.exeButton = new System.Windows.Forms.Button();
            this.txtfile = new System.Windows.Forms.Label();
            this.formtypeComboBox = new System.Windows.Forms.ComboBox();
            this.formypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.formtype = new System.Windows.Forms.Label();
            this.dordaNorDataSet = new DORDANOR.DORDANORDataSet();
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.dordanorOldSet = new DORDANOR.DORDANORDataSet();
            this.txtPage_clear_checkbox = new System.Windows.Forms.CheckBox();
            this.Custom_Button = new System.Windows.Forms.Button();
            this.custom2TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom2TableAdapter();
            this.custom1TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom1TableAdapter();
            this.custom3TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom3TableAdapter();
            this.salesmanTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.SalesmanTableAdapter();
            this.custom4TableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.Custom4TableAdapter();
            this.faceListTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceListTableAdapter();
            this.faceTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.formypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorOldSet)).BeginInit();
            this.SuspendLayout();
            // 
            // browseButton
            // 
            resources.ApplyResources(this.browseButton, "browseButton");
            this.browseButton.Name = "browseButton";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // filenameTextBox
            // 
            resources.ApplyResources(this.filenameTextBox, "filenameTextBox");
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.TextChanged += new System.EventHandler(this.filenameTextBox_TextChanged);
            // 
            // typeTextBox
            // 
            this.typeTextBox.AcceptsReturn = true;
            this.typeTextBox.AcceptsTab = true;
            resources.ApplyResources(this.typeTextBox, "typeTextBox");
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.TextChanged += new System.EventHandler(this.typeTextBox_TextChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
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
            this.openButton.Checked = true;
            this.openButton.Name = "openButton";
            this.openButton.TabStop = true;
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.CheckedChanged += new System.EventHandler(this.saveButton_CheckedChanged);
            // 
            // exeButton
            // 
            this.exeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.exeButton, "exeButton");
            this.exeButton.Name = "exeButton";
            this.exeButton.UseVisualStyleBackColor = true;
            this.exeButton.Click += new System.EventHandler(this.exeButton_Click);
            // 
            // txtfile
            // 
            resources.ApplyResources(this.txtfile, "txtfile");
            this.txtfile.Name = "txtfile";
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
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // formtype
            // 
            resources.ApplyResources(this.formtype, "formtype");
            this.formtype.Name = "formtype";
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
            // dordanorOldSet
            // 
            this.dordanorOldSet.DataSetName = "DORDANORDataSet";
            this.dordanorOldSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtPage_clear_checkbox
            // 
            resources.ApplyResources(this.txtPage_clear_checkbox, "txtPage_clear_checkbox");
            this.txtPage_clear_checkbox.Name = "txtPage_clear_checkbox";
            this.txtPage_clear_checkbox.UseVisualStyleBackColor = true;
            // 
            // Custom_Button
            // 
            resources.ApplyResources(this.Custom_Button, "Custom_Button");
            this.Custom_Button.Name = "Custom_Button";
            this.Custom_Button.UseVisualStyleBackColor = true;
            this.Custom_Button.Click += new System.EventHandler(this.Custom_Button_Click);
            // 
            // table adapters
            // 
            this.custom2TableAdapter.ClearBeforeFill = true;
            this.custom1TableAdapter.ClearBeforeFill = true;
            this.custom3TableAdapter.ClearBeforeFill = true;
            this.salesmanTableAdapter.ClearBeforeFill = true;
            this.custom4TableAdapter.ClearBeforeFill = true;
            this.faceListTableAdapter.ClearBeforeFill = true;
            this.faceTableAdapter.ClearBeforeFill = true;
            // 
            // TXTForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.txtPage_clear_checkbox);
            this.Controls.Add(this.formtype);
            this.Controls.Add(this.formtypeComboBox);
            this.Controls.Add(this.typeTextBox);
            this.Controls.Add(this.txtfile);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.Custom_Button);
            this.Controls.Add(this.exeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TXTForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TXTForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.formypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorOldSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.TextBox filenameTextBox;
        private System.Windows.Forms.TextBox typeTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.RadioButton saveButton;
        private System.Windows.Forms.RadioButton openButton;
        private System.Windows.Forms.Button exeButton;
        private System.Windows.Forms.Label txtfile;
        private System.Windows.Forms.ComboBox formtypeComboBox;
        private System.Windows.Forms.Label formtype;
        private System.Windows.Forms.BindingSource formypeBindingSource;
        private UIDataSet uiDataSet;
        private DORDANORDataSet dordaNorDataSet;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
        private DORDANORDataSet dordanorOldSet;
        private System.Windows.Forms.CheckBox txtPage_clear_checkbox;
        private System.Windows.Forms.Button Custom_Button;
        private DORDANOR.DORDANORDataSetTableAdapters.Custom2TableAdapter custom2TableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.Custom1TableAdapter custom1TableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.Custom3TableAdapter custom3TableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.SalesmanTableAdapter salesmanTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.Custom4TableAdapter custom4TableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.FaceListTableAdapter faceListTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.FaceTableAdapter faceTableAdapter;
    }
}
