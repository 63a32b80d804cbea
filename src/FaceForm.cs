/*
 * Shows a background picture with a grid of keys drawn over it and lets the user assign a product
 * (or a negative function code) to each key, per scale number. Load fills the FaceList, Face and
 * PLU tables, reads Combo.xml for the layout, page and function lists, restores the last scale
 * number, and only then hooks the selection and row-changed handlers before calling ChangeFace
 * once. ChangeFace reads the chosen layout's XML into ScPLU_PageInfo and ScPLU_Section, loads the
 * page bitmap and sizes myPanel. Paint, save and print all render through DrawFace_bmp. Clicks map
 * panel pixels back to bitmap pixels to find a key, and every Face or FaceList row change is
 * written to the database at once and sets DataSet_Changed, which Leave reports to the main form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DORDANOR.Properties;

namespace DORDANOR
{
    public class FaceForm : Form
    {
        /// <summary>
        /// Owns the binding sources created with it, so Dispose releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal DORDANORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        /// <summary>
        /// Lets DataSet_Refresh re-invoke itself on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void DataSet_RefreshCallback(string Type);
        internal DORDANORDataSetTableAdapters.FaceTableAdapter faceTableAdapter;
        internal DORDANORDataSet dordaNorDataSet;
        private BindingSource pLUBindingSource;
        private SplitContainer splitContainer;
        private ComboBox faceComboBox;
        private Label layoutLabel;
        private ComboBox layoutComboBox;
        private Button fontButton;
        private Label faceLabel;
        /// <summary>
        /// Drawing surface for the face; ChangeFace sizes it to the bitmap and its Paint,
        /// MouseClick and MouseMove events drive display and editing.
        /// </summary>
        internal MyPanel myPanel;
        internal CheckBox idCheckBox;
        private Button clearButton;
        private Button autoButton;
        internal UIDataSet uiDataSet;
        private BindingSource scPLUL_bindingSource;
        private BindingSource scPLUP_bindingSource;
        private Button P0_Ethernet_button;
        private Button P0_TMSFile_button;
        internal DORDANORDataSetTableAdapters.FaceListTableAdapter faceListTableAdapter;
        private Label scaleNum_Label;
        /// <summary>
        /// Its SelectedValue is the ScaleNum used by every Face and FaceList lookup in this form,
        /// so most methods assume an item is selected.
        /// </summary>
        internal ComboBox faceListComboBox;
        internal BindingSource faceListBindingSource;
        private Button addButton;
        internal Button delButton;
        private Button Print_Button;
        private Button Picture_Button;
        internal DORDANORDataSetTableAdapters.ClassTableAdapter classTableAdapter;
        public FaceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard disposal; releases the container of components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. faceComboBox and layoutComboBox bind SelectedValue to
        /// the current FaceList row's PageMode and Layout, so picking a page or layout writes into
        /// that row. scPLUL_bindingSource hides layout entries whose Display is '#NULL#'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaceForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.myPanel = new MyPanel();
            this.Picture_Button = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.P0_Ethernet_button = new System.Windows.Forms.Button();
            this.autoButton = new System.Windows.Forms.Button();
            this.P0_TMSFile_button = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.idCheckBox = new System.Windows.Forms.CheckBox();
            this.faceLabel = new System.Windows.Forms.Label();
            this.faceComboBox = new System.Windows.Forms.ComboBox();
            this.faceListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dordaNorDataSet = new DORDANORDataSet();
            this.scPLUP_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uiDataSet = new UIDataSet();
            this.scaleNum_Label = new System.Windows.Forms.Label();
            this.layoutLabel = new System.Windows.Forms.Label();
            this.faceListComboBox = new System.Windows.Forms.ComboBox();
            this.layoutComboBox = new System.Windows.Forms.ComboBox();
            this.scPLUL_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fontButton = new System.Windows.Forms.Button();
            this.Print_Button = new System.Windows.Forms.Button();
            this.pluTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.faceTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceTableAdapter();
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.faceListTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.FaceListTableAdapter();
            this.classTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.ClassTableAdapter();
            this.editButton = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPLUP_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPLUL_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.myPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.editButton);
            this.splitContainer.Panel2.Controls.Add(this.Picture_Button);
            this.splitContainer.Panel2.Controls.Add(this.delButton);
            this.splitContainer.Panel2.Controls.Add(this.addButton);
            this.splitContainer.Panel2.Controls.Add(this.P0_Ethernet_button);
            this.splitContainer.Panel2.Controls.Add(this.autoButton);
            this.splitContainer.Panel2.Controls.Add(this.P0_TMSFile_button);
            this.splitContainer.Panel2.Controls.Add(this.clearButton);
            this.splitContainer.Panel2.Controls.Add(this.idCheckBox);
            this.splitContainer.Panel2.Controls.Add(this.faceLabel);
            this.splitContainer.Panel2.Controls.Add(this.faceComboBox);
            this.splitContainer.Panel2.Controls.Add(this.scaleNum_Label);
            this.splitContainer.Panel2.Controls.Add(this.layoutLabel);
            this.splitContainer.Panel2.Controls.Add(this.faceListComboBox);
            this.splitContainer.Panel2.Controls.Add(this.layoutComboBox);
            this.splitContainer.Panel2.Controls.Add(this.fontButton);
            this.splitContainer.Panel2.Controls.Add(this.Print_Button);
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.TabStop = false;
            // 
            // myPanel
            // 
            resources.ApplyResources(this.myPanel, "myPanel");
            this.myPanel.Name = "myPanel";
            this.myPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.myPanel_Paint);
            this.myPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.myPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // Picture_Button
            // 
            resources.ApplyResources(this.Picture_Button, "Picture_Button");
            this.Picture_Button.Name = "Picture_Button";
            this.Picture_Button.UseVisualStyleBackColor = true;
            this.Picture_Button.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // delButton
            // 
            resources.ApplyResources(this.delButton, "delButton");
            this.delButton.Name = "delButton";
            this.delButton.UseVisualStyleBackColor = true;
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.Name = "addButton";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // P0_Ethernet_button
            // 
            resources.ApplyResources(this.P0_Ethernet_button, "P0_Ethernet_button");
            this.P0_Ethernet_button.Name = "P0_Ethernet_button";
            this.P0_Ethernet_button.UseVisualStyleBackColor = true;
            this.P0_Ethernet_button.Click += new System.EventHandler(this.P0_Ethernet_button_Click);
            // 
            // autoButton
            // 
            resources.ApplyResources(this.autoButton, "autoButton");
            this.autoButton.Name = "autoButton";
            this.autoButton.UseVisualStyleBackColor = true;
            this.autoButton.Click += new System.EventHandler(this.autoButton_Click);
            // 
            // P0_TMSFile_button
            // 
            resources.ApplyResources(this.P0_TMSFile_button, "P0_TMSFile_button");
            this.P0_TMSFile_button.Name = "P0_TMSFile_button";
            this.P0_TMSFile_button.UseVisualStyleBackColor = true;
            this.P0_TMSFile_button.Click += new System.EventHandler(this.P0_TMSFile_button_Click);
            // 
            // clearButton
            // 
            resources.ApplyResources(this.clearButton, "clearButton");
            this.clearButton.Name = "clearButton";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // idCheckBox
            // 
            resources.ApplyResources(this.idCheckBox, "idCheckBox");
            this.idCheckBox.Name = "idCheckBox";
            this.idCheckBox.UseVisualStyleBackColor = true;
            this.idCheckBox.CheckedChanged += new System.EventHandler(this.idCheckBox_CheckedChanged);
            // 
            // faceLabel
            // 
            resources.ApplyResources(this.faceLabel, "faceLabel");
            this.faceLabel.Name = "faceLabel";
            // 
            // faceComboBox
            // 
            this.faceComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.faceListBindingSource, "PageMode", true));
            this.faceComboBox.DataSource = this.scPLUP_bindingSource;
            this.faceComboBox.DisplayMember = "Display";
            this.faceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faceComboBox.DropDownWidth = 250;
            this.faceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.faceComboBox, "faceComboBox");
            this.faceComboBox.Name = "faceComboBox";
            this.faceComboBox.ValueMember = "Page";
            // 
            // faceListBindingSource
            // 
            this.faceListBindingSource.DataMember = "FaceList";
            this.faceListBindingSource.DataSource = this.dordaNorDataSet;
            this.faceListBindingSource.Filter = "";
            this.faceListBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.faceListBindingSource_BindingComplete);
            // 
            // dordaNorDataSet
            // 
            this.dordaNorDataSet.DataSetName = "DORDANORDataSet";
            this.dordaNorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // scPLUP_bindingSource
            // 
            this.scPLUP_bindingSource.DataMember = "ScPLU_Page";
            this.scPLUP_bindingSource.DataSource = this.uiDataSet;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // scaleNum_Label
            // 
            resources.ApplyResources(this.scaleNum_Label, "scaleNum_Label");
            this.scaleNum_Label.Name = "scaleNum_Label";
            // 
            // layoutLabel
            // 
            resources.ApplyResources(this.layoutLabel, "layoutLabel");
            this.layoutLabel.Name = "layoutLabel";
            // 
            // faceListComboBox
            // 
            this.faceListComboBox.DataSource = this.faceListBindingSource;
            this.faceListComboBox.DisplayMember = "ScaleNum";
            this.faceListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faceListComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.faceListComboBox, "faceListComboBox");
            this.faceListComboBox.Name = "faceListComboBox";
            this.faceListComboBox.ValueMember = "ScaleNum";
            this.faceListComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.faceListComboBox_Format);
            // 
            // layoutComboBox
            // 
            this.layoutComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.faceListBindingSource, "Layout", true));
            this.layoutComboBox.DataSource = this.scPLUL_bindingSource;
            this.layoutComboBox.DisplayMember = "Display";
            this.layoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layoutComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.layoutComboBox, "layoutComboBox");
            this.layoutComboBox.Name = "layoutComboBox";
            this.layoutComboBox.ValueMember = "Layout";
            // 
            // scPLUL_bindingSource
            // 
            this.scPLUL_bindingSource.DataMember = "ScPLU_Layout";
            this.scPLUL_bindingSource.DataSource = this.uiDataSet;
            this.scPLUL_bindingSource.Filter = "[Display] <> '#NULL#'";
            // 
            // fontButton
            // 
            resources.ApplyResources(this.fontButton, "fontButton");
            this.fontButton.Name = "fontButton";
            this.fontButton.UseVisualStyleBackColor = true;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // Print_Button
            // 
            resources.ApplyResources(this.Print_Button, "Print_Button");
            this.Print_Button.Name = "Print_Button";
            this.Print_Button.UseVisualStyleBackColor = true;
            this.Print_Button.Click += new System.EventHandler(this.Print_Button_Click);
            // 
            // pluTableAdapter
            // 
            this.pluTableAdapter.ClearBeforeFill = true;
            // 
            // faceTableAdapter
            // 
            this.faceTableAdapter.ClearBeforeFill = true;
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataMember = "PLU";
            this.pLUBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // faceListTableAdapter
            // 
            this.faceListTableAdapter.ClearBeforeFill = true;
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            // 
            // editButton
            // 
            resources.ApplyResources(this.editButton, "editButton");
            this.editButton.Name = "editButton";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // FaceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "FaceForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FaceForm_FormClosing);
            this.Load += new System.EventHandler(this.FaceForm_Load);
            this.Leave += new System.EventHandler(this.FaceForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faceListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPLUP_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPLUL_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Font for product names on keys; starts from the faceFont setting and fontButton replaces
        /// it.
        /// </summary>
        private Font _font;
        /// <summary>
        /// Smaller font, size 9 in the form's font family, used for the PLU number in the lower
        /// half of a key.
        /// </summary>
        private Font _idFont;
        /// <summary>
        /// _dpiGx/_dpiGy hold the screen resolution and _dpiBx/_dpiBy the bitmap's; their ratio
        /// converts between panel pixels and bitmap pixels.
        /// </summary>
        private float _dpiGx;
        private float _dpiBx;
        private float _dpiGy;
        private float _dpiBy;
        /// <summary>
        /// Background for the current page, loaded by ChangeFace; DrawFace_bmp copies it, so it
        /// must be set before the first paint.
        /// </summary>
        private Bitmap _bitmap;
        private string _layout;
        /// <summary>
        /// Page key from faceComboBox, compared with ScPLU_Section.Page to pick the sections that
        /// belong to the shown page.
        /// </summary>
        internal string _page;
        private Button editButton;
        /// <summary>
        /// Value/display pair parsed from the "Shortcut Fuction" list in Combo.xml; a key with
        /// PLUID -n shows the Display of the entry whose Value is n.
        /// </summary>
        internal class SimComboVD_No
        {
            private int value;
            public int Value
            {
                get { return value; }
                set { this.value = value; }
            }
            private string display;
            public string Display
            {
                get { return display; }
                set { display = value; }
            }
        }
        SimComboVD_No[] ctFuc;
        /// <summary>
        /// Returns a new bitmap, which the caller must dispose, holding the background plus each
        /// assigned key's text. For every section on the current page it walks the Num_X by Num_Y
        /// grid. Key address = Data_Offset + x + y * Num_X; for example Data_Offset 10, Num_X 4, x
        /// 1, y 2 gives key 19. The cell is at Start + index * Offset, with size Rect_X by Rect_Y
        /// in bitmap pixels.
        /// </summary>
        internal Bitmap DrawFace_bmp()
        {
            Bitmap ret = new Bitmap(_bitmap);
            // Gives the copy the source's resolution so that Paint and printing, which size the
            // image by its DPI, treat it like the background.
            ret.SetResolution(_bitmap.HorizontalResolution, _bitmap.VerticalResolution);
            using (Graphics g = Graphics.FromImage(ret))
            {
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                StringFormat strFormat_ID = new StringFormat();
                strFormat_ID.Alignment = StringAlignment.Far;
                strFormat_ID.LineAlignment = StringAlignment.Far;

                foreach (UIDataSet.ScPLU_SectionRow ScPLU_Section_Row in uiDataSet.ScPLU_Section)
                {
                    if (ScPLU_Section_Row.Page == _page)
                    {
                        for (int y = 0; y < ScPLU_Section_Row.Num_Y; y++)
                        {
                            for (int x = 0; x < ScPLU_Section_Row.Num_X; x++)
                            {
                                int PLUID = GetFacePLU(ScPLU_Section_Row.Data_Page, ScPLU_Section_Row.Data_Offset + x + y * ScPLU_Section_Row.Num_X);
                                // 0 marks an empty key and draws nothing. Negative IDs are
                                // function entries, drawn by name but never with a number, because
                                // the ID is only drawn for PLUID > 0.
                                if (PLUID != 0)
                                {
                                    string s = GetPLUName(PLUID);
                                    g.DrawString(s, _font, Brushes.Black, new RectangleF(
                                        ScPLU_Section_Row.Start_X + x * ScPLU_Section_Row.Offset_X,
                                        ScPLU_Section_Row.Start_Y + y * ScPLU_Section_Row.Offset_Y,
                                        ScPLU_Section_Row.Rect_X,
                                        ScPLU_Section_Row.Rect_Y),
                                        strFormat);

                                    if (idCheckBox.Checked == true
                                        && PLUID > 0)
                                    {
                                        // The number goes into the lower half of the cell, aligned
                                        // to the bottom-right corner, below the centred name.
                                        g.DrawString(PLUID.ToString(), _idFont, Brushes.Black, new RectangleF(
                                            ScPLU_Section_Row.Start_X + x * ScPLU_Section_Row.Offset_X,
                                            ScPLU_Section_Row.Start_Y + y * ScPLU_Section_Row.Offset_Y + (ScPLU_Section_Row.Rect_Y / 2),
                                            ScPLU_Section_Row.Rect_X,
                                            ScPLU_Section_Row.Rect_Y / 2),
                                            strFormat_ID);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Set after any write to FaceList or Face. FaceForm_Leave clears it once it has told the
        /// main form.
        /// </summary>
        private bool DataSet_Changed = false;
        /// <summary>
        /// Writes FaceList edits to the database as soon as a row changes. Commit and Rollback come
        /// from AcceptChanges/RejectChanges, which Update itself raises, so skipping them keeps the
        /// handler from running again on its own write. On failure the change stays pending, and
        /// SaveData at close tries again.
        /// </summary>
        private void FaceList_FaceListRowChanged(object sender, DORDANORDataSet.FaceListRowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
                return;
            try
            {
                faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    this,
                    Program.GetLang("pw_Error_OperationFailed")
                    + System.Environment.NewLine
                    + System.Environment.NewLine
                    + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same immediate write-through as for FaceList, applied to the Face table of key
        /// assignments.
        /// </summary>
        private void Face_FaceRowChanged(object sender, DORDANORDataSet.FaceRowChangeEvent e)
        {
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
                return;
            try
            {
                faceTableAdapter.Update(dordaNorDataSet.Face);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    this,
                    Program.GetLang("pw_Error_OperationFailed")
                    + System.Environment.NewLine
                    + System.Environment.NewLine
                    + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Reloads a table after another window changed it. Any thread may call it, because it
        /// re-enters itself on the UI thread. Only "Face" and "PLU" do anything. Fill clears the
        /// target table first, since ClearBeforeFill is set in InitializeComponent.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DataSet_RefreshCallback(DataSet_Refresh), new object[] { Type });
                return;
            }
            if (Type == "Face")
            {
                dordaNorDataSet.Dept.Clear();
                faceTableAdapter.Fill(dordaNorDataSet.Face);
                myPanel.Invalidate();
            }
            if (Type == "PLU")
            {
                dordaNorDataSet.PLU.Clear();
                pluTableAdapter.Fill(dordaNorDataSet.PLU);
                myPanel.Invalidate();
            }
        }

        /// <summary>
        /// Tells the main form which table changed, naming this form as the source.
        /// </summary>
        private void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "FaceForm");
        }
        /// <summary>
        /// The order matters. Tables and Combo.xml are loaded before any selection is made, and the
        /// SelectedIndexChanged and row-changed handlers are attached only after the scale, layout
        /// and page have been restored. That way the setup selections neither rebuild the face
        /// twice nor write to the database.
        /// </summary>
        private void FaceForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Shortcutkey");
            addButton.Text = Program.GetLang("pw_AddNew");
            editButton.Text = Program.GetLang("pw_Edit");
            autoButton.Text = Program.GetLang("pw_AutoAllocation");
            clearButton.Text = Program.GetLang("pw_ClearAll");
            delButton.Text = Program.GetLang("pw_Delete");
            faceLabel.Text = Program.GetLang("pw_Page");
            fontButton.Text = Program.GetLang("pw_Font");
            idCheckBox.Text = Program.GetLang("pw_PLUNo");
            layoutLabel.Text = Program.GetLang("pw_Layout");
            P0_Ethernet_button.Text = Program.GetLang("pw_Ethernet");
            P0_TMSFile_button.Text = Program.GetLang("pw_TMSFile");
            Picture_Button.Text = Program.GetLang("pw_SavePicture");
            scaleNum_Label.Text = Program.GetLang("pw_ID");
            Print_Button.Text = Program.GetLang("pw_Print");

            this.Font = DORDANOR.Properties.Settings.Default.CustomFont;
            faceListTableAdapter.Fill(dordaNorDataSet.FaceList);
            faceTableAdapter.Fill(dordaNorDataSet.Face);
            pluTableAdapter.Fill(dordaNorDataSet.PLU);
            delButton.Enabled = (dordaNorDataSet.FaceList.Count > 1);

            _font = DORDANOR.Properties.Settings.Default.faceFont;
            _idFont = new Font(this.Font.FontFamily, 9);

            string File_Path = Application.StartupPath + @"\Combo.xml";
            uiDataSet.ReadXml(File_Path);


            // Drops layout entries whose second column is an empty string. The loop walks from the
            // end, so if Delete removes a row at once, the indexes still to visit do not shift.
            for (int i = uiDataSet.ScPLU_Layout.Rows.Count; i > 0; i--)
            {
                if ((uiDataSet.ScPLU_Layout.Rows[i - 1].ItemArray[1] as string) == "")
                {
                    uiDataSet.ScPLU_Layout.Rows[i - 1].Delete();
                }
            }
            // Commits the deletions so they do not appear as pending changes of uiDataSet.
            uiDataSet.ScPLU_Layout.AcceptChanges();

            string Sim_ComboVD_No = uiDataSet.SimCombo.FindByName("Shortcut Fuction").ValueDisplay;

            // The list alternates value and text, e.g. "63|Pay {0}|1|Void" yields two entries (63
            // and 1). An odd trailing item is dropped by the integer division.
            String[] FuncText = Sim_ComboVD_No.Split(new char[] { '|' });
            ctFuc = new SimComboVD_No[(FuncText.Length) / 2];
            for (int i = 0; i < FuncText.Length / 2; i++)
            {
                SimComboVD_No temp = new SimComboVD_No();
                temp.Value = int.Parse(FuncText[i * 2]);
                // Codes 63, 64 and 65 have a {0} placeholder that is filled with the matching
                // payment name; the other codes keep their text as written.
                if (temp.Value == 63)
                {
                    temp.Display = string.Format(FuncText[i * 2 + 1], Program.GetLang_Plus("pw_Payment1"));
                }
                else if (temp.Value == 64)
                {
                    temp.Display = string.Format(FuncText[i * 2 + 1], Program.GetLang_Plus("pw_Payment2"));
                }
                else if (temp.Value == 65)
                {
                    temp.Display = string.Format(FuncText[i * 2 + 1], Program.GetLang_Plus("pw_Payment3"));
                }
                else
                {
                    temp.Display = FuncText[i * 2 + 1];
                }

                ctFuc[i] = temp;
            }

            try
            {
                DORDANORDataSet.FaceListRow faceListRow;
                // Applies the first row's layout and page before the saved scale number is
                // restored below.
                faceListRow = dordaNorDataSet.FaceList.FindByScaleNum((int)faceListComboBox.SelectedValue);
                if (faceListRow != null)
                {
                    layoutComboBox.SelectedValue = faceListRow.Layout;
                    faceComboBox.SelectedValue = faceListRow.PageMode;
                }

                // Restores the scale number chosen last time (saved by
                // faceListComboBox_SelectedIndexChanged); -1 means it no longer exists and the
                // first entry is used.
                int FindIndex = faceListBindingSource.Find("ScaleNum", DORDANOR.Properties.Settings.Default.ScFile_ScaleNum);
                if (FindIndex != -1)
                {
                    faceListComboBox.SelectedIndex = FindIndex;
                }
                if (faceListComboBox.SelectedIndex == -1)
                {
                    faceListComboBox.SelectedIndex = 0;
                }
                faceListRow = dordaNorDataSet.FaceList.FindByScaleNum((int)faceListComboBox.SelectedValue);

                // Falls back in order: the row's Layout, then the defaultSCP setting, then the
                // first list entry. The page below falls back the same way, without the last step.
                layoutComboBox.SelectedValue = faceListRow.Layout;
                if (layoutComboBox.SelectedIndex == -1)
                {
                    layoutComboBox.SelectedValue = DORDANOR.Properties.Settings.Default.defaultSCP;
                }
                if (layoutComboBox.SelectedIndex == -1)
                {
                    layoutComboBox.SelectedIndex = 0;
                }

                faceComboBox.SelectedValue = faceListRow.PageMode;
                if (faceComboBox.SelectedIndex == -1)
                {
                    faceComboBox.SelectedValue = DORDANOR.Properties.Settings.Default.defaultSCP_Page;
                }
            }
            catch (Exception)
            {
            }

            faceComboBox.SelectedIndexChanged += new EventHandler(faceComboBox_SelectedIndexChanged);
            layoutComboBox.SelectedIndexChanged += new EventHandler(layoutComboBox_SelectedIndexChanged);
            faceListComboBox.SelectedIndexChanged += new EventHandler(faceListComboBox_SelectedIndexChanged);
            dordaNorDataSet.FaceList.FaceListRowChanged += new DORDANORDataSet.FaceListRowChangeEventHandler(FaceList_FaceListRowChanged);
            dordaNorDataSet.Face.FaceRowChanged += new DORDANORDataSet.FaceRowChangeEventHandler(Face_FaceRowChanged);
            ChangeFace();
        }

        /// <summary>
        /// Rebuilds the face for the current layout and page. It returns early if either selection
        /// is empty or the page is not in the layout file. In that case _bitmap and the panel keep
        /// their old values, but the section tables already hold the new layout.
        /// </summary>
        private void ChangeFace()
        {
            if (layoutComboBox.SelectedValue == null)
                return;
            if (faceComboBox.SelectedValue == null)
                return;
            _layout = layoutComboBox.SelectedValue.ToString();
            _page = faceComboBox.SelectedValue.ToString();

            string File_Path = Application.StartupPath + @"\ScPLU\" + _layout + ".xml";
            // Both tables are cleared first, so sections from the previous layout do not mix with
            // the new one; both are read from the same layout file.
            uiDataSet.ScPLU_PageInfo.Clear();
            uiDataSet.ScPLU_Section.Clear();
            uiDataSet.ScPLU_PageInfo.ReadXml(File_Path);
            uiDataSet.ScPLU_Section.ReadXml(File_Path);

            UIDataSet.ScPLU_PageInfoRow ScPLU_PageInfo_Row =
                (UIDataSet.ScPLU_PageInfoRow)uiDataSet.ScPLU_PageInfo.Rows.Find(_page);
            if (ScPLU_PageInfo_Row == null)
                return;

            _bitmap = new Bitmap(Application.StartupPath + "/ScPLU/" + ScPLU_PageInfo_Row.Bitmap);

            using (Graphics g = this.CreateGraphics())
            {
                _dpiGx = g.DpiX;
                _dpiGy = g.DpiY;
            }
            _dpiBx = _bitmap.HorizontalResolution;
            _dpiBy = _bitmap.VerticalResolution;

            // Panel size is the bitmap's physical size in screen pixels plus a 5 px margin, e.g.
            // 800 px at 300 dpi on a 96 dpi screen gives 800 * 96 / 300 + 5 = 261. This matches
            // how DrawImage at a point scales by the image's resolution.
            myPanel.Width = (int)(_bitmap.Width * _dpiGx / _dpiBx + 5);
            myPanel.Height = (int)(_bitmap.Height * _dpiGy / _dpiBy + 5);

            myPanel.Invalidate();
        }
        /// <summary>
        /// If the page selection is lost, it falls back to the defaultSCP_Page setting, then to the
        /// first entry. Setting the selection raises this event again before the face is rebuilt.
        /// </summary>
        private void faceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (faceComboBox.SelectedIndex == -1)
            {
                faceComboBox.SelectedValue = DORDANOR.Properties.Settings.Default.defaultSCP_Page;
                if (faceComboBox.SelectedIndex == -1)
                {
                    faceComboBox.SelectedIndex = 0;
                }
            }
            ChangeFace();
        }
        /// <summary>
        /// Same fallback for the layout, using the defaultSCP setting and then the first entry.
        /// </summary>
        private void layoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (layoutComboBox.SelectedIndex == -1)
            {
                layoutComboBox.SelectedValue = DORDANOR.Properties.Settings.Default.defaultSCP;
                if (layoutComboBox.SelectedIndex == -1)
                {
                    layoutComboBox.SelectedIndex = 0;
                }
            }
            ChangeFace();
        }
        /// <summary>
        /// Runs when the user picks another scale number, and is also called directly with nulls
        /// after add, edit and delete to resync. It saves the choice as ScFile_ScaleNum for the
        /// next Load and rebuilds the face for that scale.
        /// </summary>
        internal void faceListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            faceListBindingSource.Find("ScaleNum", (int)faceListComboBox.SelectedValue);
            DORDANOR.Properties.Settings.Default.ScFile_ScaleNum = (int)faceListComboBox.SelectedValue;
            DORDANOR.Properties.Settings.Default.Save();
            ChangeFace();
            DataSet_Changed = true;
        }
        /// <summary>
        /// Linear search of the installed GDI+ encoders by MIME type; returns null when none
        /// matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            for (int j = 0; j < codecs.Length; ++j)
            {
                if (codecs[j].MimeType == mimeType)
                {
                    return codecs[j];
                }
            }
            return null;
        }

        /// <summary>
        /// Saves as JPEG with the given quality (0 to 100) passed as the single encoder parameter.
        /// </summary>
        internal static void SaveJPGWithCompressionSetting(Image image, string szFileName, long lCompression)
        {
            EncoderParameters eps = new EncoderParameters(1);
            eps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, lCompression);
            ImageCodecInfo ici = GetEncoderInfo("image/jpeg");
            image.Save(szFileName, ici, eps);
        }
        /// <summary>
        /// Renders the face through DrawFace_bmp and saves it as a JPEG at quality 100; the
        /// rendered bitmap is disposed once written.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDlg = new SaveFileDialog())
            {
                saveDlg.Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________");
                saveDlg.AddExtension = true;

                if (saveDlg.ShowDialog(this) == DialogResult.OK)
                {
                    using (Bitmap img = DrawFace_bmp())
                    {
                        SaveJPGWithCompressionSetting(img, saveDlg.FileName, 100);
                    }
                }
            }
        }

        /// <summary>
        /// Changes the key-name font and stores it in settings, so it persists across sessions; the
        /// ID font is not affected.
        /// </summary>
        private void fontButton_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = _font;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                _font = dlg.Font;
                DORDANOR.Properties.Settings.Default.faceFont = _font;
                DORDANOR.Properties.Settings.Default.Save();
                myPanel.Invalidate();
            }
        }
        /// <summary>
        /// Non-negative IDs look up the PLU table and return an empty string when the product is
        /// missing. Negative IDs look up the function list, e.g. -63 returns the Display of the
        /// entry with Value 63. Unknown codes also give an empty string.
        /// </summary>
        private string GetPLUName(int PLUID)
        {
            if (PLUID >= 0)
            {
                DORDANORDataSet.PLURow PLU_Row = dordaNorDataSet.PLU.FindByPLUID(PLUID);
                if (PLU_Row == null)
                    return string.Empty;
                return PLU_Row.Name;
            }
            else
            {
                for (int i = 0; i < ctFuc.Length; i++)
                {
                    if (ctFuc[i].Value == -PLUID)
                    {
                        return ctFuc[i].Display;
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Reads the PLU assigned to a key of the current scale; a missing Face row reads as 0, the
        /// same as an empty key.
        /// </summary>
        private int GetFacePLU(int page, int offset)
        {
            DORDANORDataSet.FaceRow faceRow =
                dordaNorDataSet.Face.FindByScaleNumPageIDKeyID((int)faceListComboBox.SelectedValue, page, offset);
            if (faceRow == null)
                return 0;
            return faceRow.PLUID;
        }
        /// <summary>
        /// Updates the key's row or adds one under the current FaceList row. Either change raises
        /// FaceRowChanged, which writes it to the database at once.
        /// </summary>
        private void UpdateFacePLU(int page, int offset, int PLUID)
        {
            DORDANORDataSet.FaceRow faceRow =
                dordaNorDataSet.Face.FindByScaleNumPageIDKeyID((int)faceListComboBox.SelectedValue, page, offset);
            if (faceRow != null)
            {
                faceRow.PLUID = PLUID;
            }
            else
            {
                DORDANORDataSet.FaceListRow faceListRow;
                faceListRow = dordaNorDataSet.FaceList.FindByScaleNum((int)faceListComboBox.SelectedValue);
                dordaNorDataSet.Face.AddFaceRow(faceListRow, page, offset, PLUID);
            }
        }
        /// <summary>
        /// Removes the key's row entirely, after which GetFacePLU reads it as 0.
        /// </summary>
        private void ClearFacePLU(int page, int offset)
        {
            DORDANORDataSet.FaceRow faceRow =
                dordaNorDataSet.Face.FindByScaleNumPageIDKeyID((int)faceListComboBox.SelectedValue, page, offset);
            if (faceRow != null)
                faceRow.Delete();
        }

        /// <summary>
        /// Writes any pending changes, for example ones whose immediate write failed. FaceList is
        /// written before Face, so a newly added scale row exists before the key rows that refer to
        /// it.
        /// </summary>
        public void SaveData()
        {
            if (dordaNorDataSet.HasChanges())
            {
                try
                {
                    faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                    faceTableAdapter.Update(dordaNorDataSet.Face);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        this,
                        Program.GetLang("pw_Error_OperationFailed")
                        + System.Environment.NewLine
                        + System.Environment.NewLine
                        + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Detaches the handlers before the final save, so no row or selection event triggers
        /// further writes or redraws while the form closes.
        /// </summary>
        private void FaceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dordaNorDataSet.FaceList.FaceListRowChanged -= new DORDANORDataSet.FaceListRowChangeEventHandler(FaceList_FaceListRowChanged);
            dordaNorDataSet.Face.FaceRowChanged -= new DORDANORDataSet.FaceRowChangeEventHandler(Face_FaceRowChanged);
            faceComboBox.SelectedIndexChanged -= new EventHandler(faceComboBox_SelectedIndexChanged);
            layoutComboBox.SelectedIndexChanged -= new EventHandler(layoutComboBox_SelectedIndexChanged);
            faceListComboBox.SelectedIndexChanged -= new EventHandler(faceListComboBox_SelectedIndexChanged);

            SaveData();
        }

        /// <summary>
        /// Converts the click from panel pixels to bitmap pixels, e.g. x 100 on a 96 dpi screen
        /// with a 300 dpi bitmap gives 100 * 300 / 96 = 312. It then hit-tests key cells in section
        /// order and acts on the first match only.
        /// </summary>
        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            Point ptL = new Point((int)(e.X * _dpiBx / _dpiGx), (int)(e.Y * _dpiBy / _dpiGy));
            foreach (UIDataSet.ScPLU_SectionRow ScPLU_Section_Row in uiDataSet.ScPLU_Section)
            {
                if (ScPLU_Section_Row.Page == _page)
                {
                    for (int y = 0; y < ScPLU_Section_Row.Num_Y; y++)
                    {
                        for (int x = 0; x < ScPLU_Section_Row.Num_X; x++)
                        {
                            Rectangle rect = new Rectangle(
                                ScPLU_Section_Row.Start_X + x * ScPLU_Section_Row.Offset_X,
                                ScPLU_Section_Row.Start_Y + y * ScPLU_Section_Row.Offset_Y,
                                ScPLU_Section_Row.Rect_X,
                                ScPLU_Section_Row.Rect_Y);
                            if (rect.Contains(ptL))
                            {
                                int PLUID = GetFacePLU(ScPLU_Section_Row.Data_Page, ScPLU_Section_Row.Data_Offset + x + y * ScPLU_Section_Row.Num_X);
                                using (SelForm selForm = new SelForm())
                                {
                                    selForm.PLU = PLUID;
                                    // The selection dialog starts from the PLU already on the key
                                    // and from the filter used last time; the filter it ends with
                                    // is kept for the next click.
                                    selForm.SG_Filter = LastFilter;
                                    DialogResult diaRes = selForm.ShowDialog(this);
                                    // OK assigns the chosen PLU, Ignore empties the key by storing
                                    // 0 (the row is kept), and any other result leaves the key
                                    // unchanged.
                                    if (diaRes == DialogResult.OK)
                                    {
                                        UpdateFacePLU(ScPLU_Section_Row.Data_Page,
                                            ScPLU_Section_Row.Data_Offset + x + y * ScPLU_Section_Row.Num_X,
                                            selForm.PLU);
                                    }
                                    else if (diaRes == DialogResult.Ignore)
                                    {
                                        UpdateFacePLU(ScPLU_Section_Row.Data_Page,
                                            ScPLU_Section_Row.Data_Offset + x + y * ScPLU_Section_Row.Num_X,
                                            0);
                                    }
                                    // Reloads products after the dialog, so names drawn next come
                                    // from the database.
                                    pluTableAdapter.Fill(dordaNorDataSet.PLU);
                                    LastFilter = selForm.SG_Filter;
                                }
                                myPanel.Invalidate();
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same coordinate conversion and hit test as MouseClick to show a hand cursor
        /// over a key and an arrow elsewhere.
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            Point ptL = new Point((int)(e.X * _dpiBx / _dpiGx), (int)(e.Y * _dpiBy / _dpiGy));
            foreach (UIDataSet.ScPLU_SectionRow ScPLU_Section_Row in uiDataSet.ScPLU_Section)
            {
                if (ScPLU_Section_Row.Page == _page)
                {
                    for (int y = 0; y < ScPLU_Section_Row.Num_Y; y++)
                    {
                        for (int x = 0; x < ScPLU_Section_Row.Num_X; x++)
                        {
                            Rectangle rect = new Rectangle(
                                ScPLU_Section_Row.Start_X + x * ScPLU_Section_Row.Offset_X,
                                ScPLU_Section_Row.Start_Y + y * ScPLU_Section_Row.Offset_Y,
                                ScPLU_Section_Row.Rect_X,
                                ScPLU_Section_Row.Rect_Y);
                            if (rect.Contains(ptL))
                            {
                                myPanel.Cursor = Cursors.Hand;
                                return;
                            }
                        }
                    }
                }
            }

            myPanel.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Re-renders the whole face on every paint. DrawImage at a point scales by the bitmap's
        /// DPI, matching the panel size set in ChangeFace.
        /// </summary>
        private void myPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Bitmap img = DrawFace_bmp())
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, new Point(0, 0));
            }
        }

        /// <summary>
        /// Toggling the number display only needs a repaint, because DrawFace_bmp reads the
        /// checkbox each time.
        /// </summary>
        private void idCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            myPanel.Invalidate();
        }

        /// <summary>
        /// Empties every key of the current scale by setting PLUID to 0 instead of deleting rows.
        /// Each assignment is written at once by FaceRowChanged, and the Update afterwards sends
        /// anything still pending. autoButton_Click also calls this with null arguments.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            foreach (DORDANORDataSet.FaceRow faceRow in dordaNorDataSet.Face)
            {
                if (faceRow.ScaleNum == (int)faceListComboBox.SelectedValue)
                {
                    faceRow.PLUID = 0;
                }
            }
            faceTableAdapter.Update(dordaNorDataSet.Face);
            DataSet_Changed = true;
            myPanel.Invalidate();
        }

        /// <summary>
        /// Product filter of the selection dialog, remembered between key clicks.
        /// </summary>
        string LastFilter = "";
        /// <summary>
        /// Clears the layout, then fills keys on the current page in order with products that pass
        /// the chosen filter, until either the keys or the products run out. With only one layout
        /// the filter dialog is skipped, and sort stays 0, which accepts every product. Cancelling
        /// the dialog changes nothing.
        /// </summary>
        private void autoButton_Click(object sender, EventArgs e)
        {
            int sort = 0;
            int p1 = 0;
            int p2 = 0;
            bool del_Exist = false;
            // The filter dialog needs at least two scale entries; GetSort selects the test in the
            // loop below, and p1/p2 are its bounds or IDs.
            if (dordaNorDataSet.FaceList.Count >= 2)
            {
                using (FaceAutoFilterForm faf = new FaceAutoFilterForm(0))
                {
                    if (faf.ShowDialog(this) == DialogResult.OK)
                    {
                        sort = faf.GetSort;
                        p1 = faf.GetP1;
                        p2 = faf.GetP2;
                        del_Exist = faf.GetClearAllFirst;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            clearButton_Click(null, null);

            if (del_Exist)
            {
                foreach (DORDANORDataSet.FaceRow faceRow in dordaNorDataSet.Face)
                {
                    if (faceRow.ScaleNum == (int)faceListComboBox.SelectedValue)
                    {
                        faceRow.PLUID = 0;
                    }
                }
            }

            // Reloads products so allocation uses the current database contents in table order.
            pluTableAdapter.Fill(dordaNorDataSet.PLU);

            // First pass counts the keys on the current page across all its sections, to size the
            // address arrays.
            int btnCount = 0;
            foreach (UIDataSet.ScPLU_SectionRow ScPLU_Section_Row in uiDataSet.ScPLU_Section)
            {
                if (ScPLU_Section_Row.Page == _page)
                {
                    btnCount += ScPLU_Section_Row.Num_X * ScPLU_Section_Row.Num_Y;
                }
            }

            int[] Data_Page = new int[btnCount];
            int[] Data_Offset = new int[btnCount];

            // Second pass flattens the keys into (page, offset) pairs in section order. Within a
            // section the offset is Data_Offset + (i - y1), e.g. Data_Offset 20 with 3x2 keys
            // starting at slot 4 gives slots 4..9 offsets 20..25, the same as x + y * Num_X in
            // DrawFace_bmp.
            btnCount = 0;
            foreach (UIDataSet.ScPLU_SectionRow ScPLU_Section_Row in uiDataSet.ScPLU_Section)
            {
                if (ScPLU_Section_Row.Page == _page)
                {
                    int y1 = btnCount;
                    for (int i = btnCount; i < btnCount + ScPLU_Section_Row.Num_X * ScPLU_Section_Row.Num_Y; i++)
                    {
                        Data_Page[i] = ScPLU_Section_Row.Data_Page;
                        Data_Offset[i] = ScPLU_Section_Row.Data_Offset + i - y1;
                    }
                    btnCount += ScPLU_Section_Row.Num_X * ScPLU_Section_Row.Num_Y;
                }
            }

            // The Class table is needed only for the department filter.
            if (sort == 4)
            {
                classTableAdapter.Fill(dordaNorDataSet.Class);
            }

            int j = 0;
            foreach (DORDANORDataSet.PLURow pluRow in dordaNorDataSet.PLU)
            {
                if (j >= btnCount)
                    break;
                // Sort 1 keeps PLUIDs within [p1, p2], 2 keeps Remark within [p1, p2], 3 keeps
                // ClassID equal to p1, and 4 keeps products whose class belongs to department p1.
                // Any other value keeps every product.
                if (sort == 1)
                {
                    if (pluRow.PLUID > p2)
                        continue;
                    if (pluRow.PLUID < p1)
                        continue;
                }
                else if (sort == 2)
                {
                    if (pluRow.Remark > p2)
                        continue;
                    if (pluRow.Remark < p1)
                        continue;
                }
                else if (sort == 3)
                {
                    if (pluRow.ClassID != p1)
                        continue;
                }
                else if (sort == 4)
                {
                    DORDANORDataSet.ClassRow classRow = dordaNorDataSet.Class.FindByClassID(pluRow.ClassID);
                    if (classRow == null || classRow.DeptID != p1)
                        continue;
                }

                // j advances only when a product is placed, so filtered products leave no gaps;
                // the loop stops once every key is filled.
                DORDANORDataSet.FaceRow faceRow =
                    dordaNorDataSet.Face.FindByScaleNumPageIDKeyID((int)faceListComboBox.SelectedValue,
                    Data_Page[j], Data_Offset[j]);
                if (faceRow != null)
                {
                    faceRow.PLUID = pluRow.PLUID;
                }
                else
                {
                    DORDANORDataSet.FaceListRow faceListRow = dordaNorDataSet.FaceList.FindByScaleNum((int)faceListComboBox.SelectedValue);
                    dordaNorDataSet.Face.AddFaceRow(faceListRow, Data_Page[j], Data_Offset[j], pluRow.PLUID);
                }
                j++;
            }

            faceTableAdapter.Update(dordaNorDataSet.Face);
            DataSet_Changed = true;
            myPanel.Invalidate();
        }

        /// <summary>
        /// Asks the main form to open the Ethernet window with this fixed set of options. If that
        /// window is docked, this form is restored and closed.
        /// </summary>
        private void P0_Ethernet_button_Click(object sender, EventArgs e)
        {
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, true, true, false, false, false, false, false, false, false, false, false, false, false);
            if (Program.mf.m_netForm.mf_Docked)
            {
                WindowState = FormWindowState.Normal;
                Close();
            }
        }

        /// <summary>
        /// Opens the main form's TMS file dialog with the same option set as the Ethernet button.
        /// </summary>
        private void P0_TMSFile_button_Click(object sender, EventArgs e)
        {
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, true, true, false, false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Proposes the smallest unused scale number from 1 upward, e.g. with 1, 2 and 4 taken it
        /// offers 3. It then asks for number and name and confirms before creating the entry.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            int ScaleNum = 1;
            while (true)
            {
                if (dordaNorDataSet.FaceList.FindByScaleNum(ScaleNum) == null)
                    break;
                ScaleNum++;
            }

            List<ParaEditForm.PEpart> partList = new List<ParaEditForm.PEpart>();

            ParaEditForm.PEpart part = new ParaEditForm.PEpart();
            part.des = Program.GetLang("pw_Number");
            part.dv = ScaleNum;
            part.type = ParaEditForm.PEtype.Int;
            partList.Add(part);

            part = new ParaEditForm.PEpart();
            part.des = Program.GetLang("pw_Name");
            part.dv = "";
            partList.Add(part);

            using (ParaEditForm fm = new ParaEditForm(Program.GetLang("pw_Edit"), partList, 100))
            {
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    ScaleNum = (int)((NumericUpDown)fm.ctControl[0]).Value;
                    string Name = fm.ctControl[1].Text;
                    DialogResult res = MessageBox.Show(
                        this,
                        string.Format(Program.GetLang("pw_Add_0__"), ScaleNum.ToString() + ": " + Name),
                        Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        try
                        {
                            // Creation is delegated to the program; only when it reports success
                            // is the data saved and the new number selected.
                            if (Program.Public_Cal_NewSCP(ref dordaNorDataSet, ScaleNum, Name))
                            {
                                SaveData();
                                faceListComboBox.SelectedValue = ScaleNum;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(
                                this,
                                Program.GetLang("pw_Error_OperationFailed")
                                + System.Environment.NewLine
                                + System.Environment.NewLine
                                + ex.Message,
                                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Runs even after failure or a declined creation: it resyncs the face
                            // to the current selection and allows deleting only while more than
                            // one scale entry exists.
                            DataSet_Changed = true;
                            faceListComboBox_SelectedIndexChanged(null, null);
                            delButton.Enabled = (dordaNorDataSet.FaceList.Count > 1);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Deletes the selected scale entry and its keys after confirmation, but never the last
        /// remaining entry. Each Delete raises the row-changed handlers, which write it at once,
        /// and SaveData then sends anything left.
        /// </summary>
        private void delButton_Click(object sender, EventArgs e)
        {
            if (faceListComboBox.SelectedIndex == -1)
                return;
            int ScaleNum = (int)faceListComboBox.SelectedValue;
            DORDANORDataSet.FaceListRow faceListRow = dordaNorDataSet.FaceList.FindByScaleNum(ScaleNum);
            if (faceListRow == null)
                return;
            if (dordaNorDataSet.FaceList.Count > 1)
            {
                DialogResult res = MessageBox.Show(
                    this,
                    string.Format(Program.GetLang("pw_Delete_0__"), ScaleNum.ToString() + ": " + faceListRow.Name),
                    Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    try
                    {
                        // A layout's keys go with it.
                        foreach (DORDANORDataSet.FaceRow key in faceListRow.GetFaceRows())
                        {
                            key.Delete();
                        }
                        faceListRow.Delete();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            this,
                            Program.GetLang("pw_Error_OperationFailed")
                            + System.Environment.NewLine
                            + System.Environment.NewLine
                            + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed"), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    SaveData();
                    DataSet_Changed = true;
                    faceListComboBox_SelectedIndexChanged(null, null);
                }
            }
            // Re-evaluated even when the user declines, so the button follows the current entry
            // count.
            delButton.Enabled = (dordaNorDataSet.FaceList.Count > 1);

        }

        /// <summary>
        /// When a bound combo pushes Layout or PageMode into the FaceList row, the edit is ended at
        /// once, so the row change fires and is written immediately. If ending it fails, the
        /// message is shown and the edit is cancelled, which restores the row's previous values.
        /// </summary>
        private void faceListBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            BindingSource bs = sender as BindingSource;
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                try
                {
                    bs.EndEdit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        this,
                        Program.GetLang("pw_Error_OperationFailed")
                        + System.Environment.NewLine
                        + System.Environment.NewLine
                        + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    bs.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Tells the main form about changes once per batch when focus leaves the form, then resets
        /// the flag.
        /// </summary>
        private void FaceForm_Leave(object sender, EventArgs e)
        {
            if (DataSet_Changed)
            {
                DataSet_Update("Face");
                DataSet_Changed = false;
            }
        }

        /// <summary>
        /// Rotates the face 90 degrees when its orientation differs from the paper's, then centres
        /// it. PaperSize is in hundredths of an inch, so the image width becomes px * 100 / dpi;
        /// e.g. paper 850 and 1500 px at 300 dpi gives (850 - 500) / 2 = 175. An image larger than
        /// the paper is placed at the edge.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap img = DrawFace_bmp();

            PrintDocument pd = sender as PrintDocument;

            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if ((pd.DefaultPageSettings.PaperSize.Width > pd.DefaultPageSettings.PaperSize.Height)
                != (img.Width > img.Height))
            {
                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            int xw = (int)(e.PageSettings.PaperSize.Width - img.Width * 100 / img.HorizontalResolution) / 2;
            int yw = (int)(e.PageSettings.PaperSize.Height - img.Height * 100 / img.VerticalResolution) / 2;

            if (xw < 0)
                xw = 0;

            if (yw < 0)
                yw = 0;

            e.Graphics.DrawImage(img, new Point(xw, yw));
            img.Dispose();
        }
        /// <summary>
        /// Prints one page through printDocument_PrintPage after the user confirms the print
        /// dialog. On error it shows the message and ends the print job through the controller.
        /// </summary>
        private void Print_Button_Click(object sender, EventArgs e)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

                PrintDialog pdg = new PrintDialog();
                pdg.Document = pd;

                if (pdg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        pd.Print();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, Program.GetLang("pw_Error_OperationFailed"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pd.PrintController.OnEndPrint(pd, new PrintEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Shows each scale entry as "ScaleNum - Name", e.g. "3 - Counter", while the selected
        /// value stays the bare ScaleNum.
        /// </summary>
        private void faceListComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView rowView = (System.Data.DataRowView)e.ListItem;
            if (rowView != null)
            {
                e.Value = string.Format("{0} - {1}", rowView["ScaleNum"], rowView["Name"]);
            }
        }

        /// <summary>
        /// Edits only the name of the selected scale entry; the number field is shown but disabled.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (faceListComboBox.SelectedIndex == -1)
                return;
            int ScaleNum = (int)faceListComboBox.SelectedValue;
            DORDANORDataSet.FaceListRow faceListRow = dordaNorDataSet.FaceList.FindByScaleNum(ScaleNum);
            if (faceListRow == null)
                return;

            List<ParaEditForm.PEpart> partList = new List<ParaEditForm.PEpart>();

            ParaEditForm.PEpart part = new ParaEditForm.PEpart();
            part.des = Program.GetLang("pw_Number");
            part.enable = false;
            part.dv = ScaleNum;
            part.type = ParaEditForm.PEtype.Int;
            partList.Add(part);

            part = new ParaEditForm.PEpart();
            part.des = Program.GetLang("pw_Name");
            part.dv = faceListRow.Name;
            partList.Add(part);

            using (ParaEditForm fm = new ParaEditForm(Program.GetLang("pw_Edit"), partList, 100))
            {
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    ScaleNum = (int)((NumericUpDown)fm.ctControl[0]).Value;
                    string Name = fm.ctControl[1].Text;

                    // The name is saved only if the number is still the selected one. The finally
                    // block then resyncs the face and the delete button whether or not the save
                    // succeeded.
                    if (ScaleNum == (int)faceListComboBox.SelectedValue)
                    {
                        try
                        {
                            faceListRow.Name = Name;
                            SaveData();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(
                                this,
                                Program.GetLang("pw_Error_OperationFailed")
                                + System.Environment.NewLine
                                + System.Environment.NewLine
                                + ex.Message,
                                Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            DataSet_Changed = true;
                            faceListComboBox_SelectedIndexChanged(null, null);
                            delButton.Enabled = (dordaNorDataSet.FaceList.Count > 1);
                        }
                    }

                }
            }
        }
    }
}
