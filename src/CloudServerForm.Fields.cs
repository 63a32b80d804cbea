/*
 * Declares the cloud server window's controls, data sets and table adapters as fields of the
 * partial class, and releases them when the window is disposed. On disposal, ws is closed first,
 * then the component container is disposed, then the base form's own cleanup runs. That order
 * holds on every disposal that is given managed resources to release.
 */
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The control fields that the cloud server window's designer creates.
    /// </summary>
    public partial class CloudServerForm
    {
        /// <summary>
        /// Holds the components that must be disposed with the window; it stays null until
        /// something assigns it, so Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When disposing is true (an explicit Dispose call), ws and the component container are
        /// released here. When it is false (finalization), managed objects may already be gone, so
        /// only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // ws may never have been set, so the Close call is skipped when it is null rather
                // than throwing during teardown.
                if (ws != null)
                {
                    // ws is closed before the components are disposed, so it is shut down while
                    // the rest of the window still exists.
                    ws.Close();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call sits outside the disposing branch, so the base form's cleanup runs on
            // both the explicit and the finalizer path.
            base.Dispose(disposing);
        }

        private DORDANORDataSet oldDataSet;
        private ComboBox faceListComboBox;
        private BindingSource faceListBindingSource;
        private CheckBox bmpCheckBox;
        private CheckBox faceCheckBox;
        private CheckBox stringCheckBox;
        private CheckBox specCheckBox;
        private CheckBox labelCheckBox;
        private CheckBox pLUCheckBox;
        private CheckBox barcodeCheckBox;
        private CheckBox salesmanCheckBox;
        private CheckBox classCheckBox;
        private CheckBox deptCheckBox;
        private UIDataSet uiDataSet;
        private CheckBox clearCheckBox;
        private ToolStrip expandshrink_ToolStrip;
        private ToolStripLabel cloudServer_ToolStripLabel;
        private ToolStripButton expand_toolStripButton;
        private ToolStripButton shrink_ToolStripButton;
        private ToolStripButton Flow_ToolStripButton;
        private ToolStrip function_ToolStrip;
        private ToolStripButton LogOut_ToolStripButton;
        private ToolStripComboBox Store_ToolStripComboBox;
        private ToolStripButton linkTest_ToolStripButton;
        private ToolStripButton cancelToolStripButton;
        private ToolStripDropDownButton Function_ToolStripDropDownButton;
        private ToolStripMenuItem editDeviceToolStripMenuItem;
        private ToolStripMenuItem editStoreToolStripMenuItem;
        private ToolStripMenuItem addStoreToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem SynchronizeSend_ToolStripMenuItem;
        private ToolStripMenuItem SynchronizeReceive_ToolStripMenuItem;
        private ToolStripMenuItem cSDInitToolStripMenuItem;
        private Button Login_Button;
        private Label Pass_Label;
        private Label User_Label;
        private TextBox user_TextBox;
        private TextBox pass_TextBox;
        private SplitContainer Device_SplitContainer;
        private ListView listView;
        private ColumnHeader deviceMACColumnHeader;
        private ColumnHeader numlistColumnHeader;
        private ColumnHeader deviceNameColumnHeader;
        private ColumnHeader statusColumnHeader;
        private ColumnHeader storeNameColumnHeader;
        private ColumnHeader versionColumnHeader;
        private ImageList imageList;
        private TabControl cs_TabControl;
        private TabPage tabPage_DORDANOR;
        private CheckBox pLUPicture_CheckBox;
        private TextBox dordanorData_TextBox;
        private CheckBox scPageDisplay_CheckBox;
        private Button tMSbrowseButton;
        private CheckBox tMSCheckBox;
        private TextBox tMSFileBox;
        private Button upgradebrowseButton;
        private CheckBox upgradeCheckBox;
        private TextBox upgradeFileBox;
        private RadioButton saveButton;
        private RadioButton openButton;
        private Button exeButton;
        private CheckBox wizardCheckBox;
        private CheckBox custom4CheckBox;
        private CheckBox custom3CheckBox;
        private CheckBox custom2CheckBox;
        private CheckBox custom1CheckBox;
        private ComboBox fontComboBox;
        private CheckBox fontCheckBox;
        private SplitContainer Login_SplitContainer;
        private Panel panel1;
        private Label login_Label;
        private CheckBox automatic_Login_CheckBox;
        private CheckBox remember_Password_CheckBox;
        private CheckBox remember_User_CheckBox;
        /// <summary>
        /// These two table adapters and the binding source above are plain fields; nothing in this
        /// part of the class creates or fills them.
        /// </summary>
        private DORDANORDataSetTableAdapters.FaceListTableAdapter faceListTableAdapter;
        private DORDANORDataSetTableAdapters.FaceTableAdapter faceTableAdapter;
        /// <summary>
        /// The window holds this CloudServerDataSet alongside two separate DORDANORDataSet fields,
        /// oldDataSet and newDataSet.
        /// </summary>
        private CloudServerDataSet cloudServerNewDataSet;
        private DORDANORDataSet newDataSet;
    }
}
