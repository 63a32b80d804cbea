/*
 * An import/export dialog that moves database tables to and from a text file whose layout is
 * described by a format string. The user picks a file and a format, either from the Combo.xml list
 * or typed and edited by hand, and chooses import or export; exeButtonCheck keeps the execute
 * button disabled until all three are set. Export loads PLU and hands it to
 * Common.ArithmeticFile_Write. Import reads the file into dordaNorDataSet, then replaces or merges
 * each table the file filled, inside one database transaction, and tells the main form which
 * tables changed. Another window can also run the import through the internal OpenFromFile
 * overload; no message box is shown when it does, and the caller gets the PLU count and the error.
 */
using System;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class TXTForm : Form
    {
        public TXTForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The save dialog serves both directions, so it neither asks before overwriting nor
        /// requires the file to exist. It opens on the current path, and the path changes only when
        /// the user confirms with OK.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                saveFile.OverwritePrompt = false;
                saveFile.CheckFileExists = false; 
                saveFile.FileName = filenameTextBox.Text;
                if (saveFile.ShowDialog(this) == DialogResult.OK)
                {
                    filenameTextBox.Text = saveFile.FileName;
                }
            }
        }

        /// <summary>
        /// The execute button is enabled only when the format and the file name are both non-empty
        /// and one of the two radio buttons is checked. This runs whenever either text box changes
        /// and when either radio button changes, because openButton is wired to
        /// saveButton_CheckedChanged.
        /// </summary>
        private void exeButtonCheck()
        {
            if (typeTextBox.Text.Length == 0)
            {
                exeButton.Enabled = false;
                return;
            }
            if (filenameTextBox.Text.Length == 0)
            {
                exeButton.Enabled = false;
                return;
            }
            exeButton.Enabled = saveButton.Checked || openButton.Checked;
        }

        private void filenameTextBox_TextChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }

        /// <summary>
        /// Index 0 is the custom entry: the format box stays editable and the Edit button is
        /// enabled. Any higher index copies that row's Format value into the box and locks it. At
        /// index -1, nothing is copied, the box is editable and Edit is disabled.
        /// </summary>
        private void formtypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formtypeComboBox.SelectedValue != null)
            {
                typeTextBox.Text = formtypeComboBox.SelectedValue.ToString();
            }
            // 如果选择了值，将值不能改变
            typeTextBox.ReadOnly = formtypeComboBox.SelectedIndex > 0;
            // 如果自定义，将允许编辑
            Custom_Button.Enabled = formtypeComboBox.SelectedIndex == 0;
        }

        private void typeTextBox_TextChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }

        private void saveButton_CheckedChanged(object sender, EventArgs e)
        {
            exeButtonCheck();
        }

        /// <summary>
        /// Exports only PLU. The whole data set is cleared first, so no table left over from an
        /// earlier import is passed to the writer. On success the dialog result becomes OK; on
        /// failure the exception text is shown and the result is left as it was.
        /// </summary>
        private void SaveToFile()
        {
            string filename = filenameTextBox.Text;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            string type = typeTextBox.Text;
            if (string.IsNullOrEmpty(type))
            {
                return;
            }
            dordaNorDataSet.Clear();
            pLUTableAdapter.Fill(dordaNorDataSet.PLU);
            Exception error = Common.ArithmeticFile_Write(ref dordaNorDataSet, filename, type);
            if (error == null)
            {
                MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"),
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed")
                    + Environment.NewLine
                    + Environment.NewLine
                    + error.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 数据有修改或可能已经修改时，调用更新程序
        /// </summary>
        private void DataSet_Update(string Type)
        {
            // The "SaveForm" argument is passed to the main form's DataSet_Update together with
            // the name of the table that changed.
            Program.mf.DataSet_Update(Type, "SaveForm");
        }

        /// <summary>
        /// The PLUs that the last import read from its file.
        /// </summary>
        private int pluRead;

        /// <summary>
        /// Set while another window imports through this one: the result goes to that window, not
        /// into a box.
        /// </summary>
        private bool forAnotherWindow;

        /// <summary>
        /// Why the last import failed; null when it did not.
        /// </summary>
        private Exception readError;

        /// <summary>
        /// This window's import, for another window: a file in a format, its tables cleared first
        /// if asked. Returns the PLUs imported, 0 when the import failed, and why it failed.
        /// </summary>
        internal int OpenFromFile(string file, string format, bool clear, out Exception error)
        {
            // Setting these controls raises their change events, just as typing would, so
            // exeButtonCheck and the combo handlers run before the import starts.
            filenameTextBox.Text = file;
            typeTextBox.Text = format;
            txtPage_clear_checkbox.Checked = clear;
            forAnotherWindow = true;
            OpenFromFile();
            error = readError;
            // pluRead is set from the read even when the database write fails, so it is returned
            // only when the import completed and set the result to OK. For example, 120 PLU rows
            // read but a failed Update returns 0, with the exception in error.
            return DialogResult == DialogResult.OK ? pluRead : 0;
        }

        /// <summary>
        /// Imports the file, then writes to the database only the tables that came back with rows.
        /// A table the file left empty is not touched in the database, even when the clear box is
        /// checked.
        /// </summary>
        private void OpenFromFile()
        {
            string filename = filenameTextBox.Text;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            string type = typeTextBox.Text;
            if (string.IsNullOrEmpty(type))
            {
                return;
            }

            // Only dordanorOldSet is cleared here; dordaNorDataSet is handed to ArithmeticFile_Read as it
            // stands.
            dordanorOldSet.Clear();
            Exception error = Common.ArithmeticFile_Read(ref dordaNorDataSet, filename, type);
            // The count is taken right after the read, before merging or Update can change the
            // rows.
            pluRead = dordaNorDataSet.PLU.Rows.Count;
            readError = error;
            if (error == null)
            {
                // The file's tables are written in one transaction: when a write fails, the
                // database keeps what it held, and the failure is shown as a failed read is.
                try
                {
                    using (DatabaseTransaction transaction = new DatabaseTransaction())
                    {
                        // With the clear box checked, the database PLU table is emptied first and
                        // every row from the file is then written as new. Without it, the current
                        // database rows are merged in, so existing keys are updated and rows the
                        // file does not contain are kept.
                        if (dordaNorDataSet.PLU.Rows.Count != 0)
                        {
                            if (txtPage_clear_checkbox.Checked)
                            {
                                pLUTableAdapter.DeleteQuery();
                            }
                            else
                            {
                                pLUTableAdapter.Fill(dordanorOldSet.PLU);
                                // Rows sharing a primary key keep the file's values of the format's
                                // columns as current and take the database values as original. Update then
                                // issues UPDATEs for them instead of duplicate INSERTs, and keeps the
                                // database rows the file lacks.
                                Common.ArithmeticFile_Merge(dordaNorDataSet.PLU, dordanorOldSet.PLU, type);
                            }
                            pLUTableAdapter.Update(dordaNorDataSet.PLU);
                            DataSet_Update("PLU");
                        }
                        if (dordaNorDataSet.Salesman.Rows.Count != 0)
                        {
                            // Salesman and Face are always merged, whatever the clear box says;
                            // DeleteQuery is used only for PLU and Custom1 to Custom4.
                            salesmanTableAdapter.Fill(dordanorOldSet.Salesman);
                            Common.ArithmeticFile_Merge(dordaNorDataSet.Salesman, dordanorOldSet.Salesman, type);
                            salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
                            DataSet_Update("Salesman");
                        }
                        if (dordaNorDataSet.Face.Rows.Count != 0)
                        {
                            // Both face tables are loaded and merged before either is written, and
                            // FaceList is written before Face.
                            faceListTableAdapter.Fill(dordanorOldSet.FaceList);
                            faceTableAdapter.Fill(dordanorOldSet.Face);
                            Common.ArithmeticFile_Merge(dordaNorDataSet.FaceList, dordanorOldSet.FaceList, type);
                            Common.ArithmeticFile_Merge(dordaNorDataSet.Face, dordanorOldSet.Face, type);
                            faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                            faceTableAdapter.Update(dordaNorDataSet.Face);
                            DataSet_Update("Face");
                        }
                        if (dordaNorDataSet.Custom1.Rows.Count != 0)
                        {
                            if (txtPage_clear_checkbox.Checked)
                            {
                                custom1TableAdapter.DeleteQuery();
                            }
                            else
                            {
                                custom1TableAdapter.Fill(dordanorOldSet.Custom1);
                                Common.ArithmeticFile_Merge(dordaNorDataSet.Custom1, dordanorOldSet.Custom1, type);
                            }
                            custom1TableAdapter.Update(dordaNorDataSet.Custom1);
                            DataSet_Update("Custom1");
                        }
                        if (dordaNorDataSet.Custom2.Rows.Count != 0)
                        {
                            if (txtPage_clear_checkbox.Checked)
                            {
                                custom2TableAdapter.DeleteQuery();
                            }
                            else
                            {
                                custom2TableAdapter.Fill(dordanorOldSet.Custom2);
                                Common.ArithmeticFile_Merge(dordaNorDataSet.Custom2, dordanorOldSet.Custom2, type);
                            }
                            custom2TableAdapter.Update(dordaNorDataSet.Custom2);
                            DataSet_Update("Custom2");
                        }
                        if (dordaNorDataSet.Custom3.Rows.Count != 0)
                        {
                            if (txtPage_clear_checkbox.Checked)
                            {
                                custom3TableAdapter.DeleteQuery();
                            }
                            else
                            {
                                custom3TableAdapter.Fill(dordanorOldSet.Custom3);
                                Common.ArithmeticFile_Merge(dordaNorDataSet.Custom3, dordanorOldSet.Custom3, type);
                            }
                            custom3TableAdapter.Update(dordaNorDataSet.Custom3);
                            DataSet_Update("Custom3");
                        }
                        if (dordaNorDataSet.Custom4.Rows.Count != 0)
                        {
                            if (txtPage_clear_checkbox.Checked)
                            {
                                custom4TableAdapter.DeleteQuery();
                            }
                            else
                            {
                                custom4TableAdapter.Fill(dordanorOldSet.Custom4);
                                Common.ArithmeticFile_Merge(dordaNorDataSet.Custom4, dordanorOldSet.Custom4, type);
                            }
                            custom4TableAdapter.Update(dordaNorDataSet.Custom4);
                            DataSet_Update("Custom4");
                        }
                        // Nothing written inside the using block is kept unless this line is
                        // reached. Any exception above skips it and lands in the catch.
                        transaction.Commit();
                    }
                    if (!forAnotherWindow)
                    {
                        MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"),
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // OK is set only after the commit, and it is what the internal OpenFromFile
                    // overload checks before returning the count.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // A failed write is stored in readError as well, so the calling window sees it
                    // the same way it sees a failed read.
                    error = readError = ex;
                }
            }
            // error holds either the read failure or the write exception, and only one box is
            // shown for it.
            if (error != null && !forAnotherWindow)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed")
                    + Environment.NewLine
                    + Environment.NewLine
                    + error.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exeButton_Click(object sender, EventArgs e)
        {
            // The path, the format and the clear choice are saved before the operation runs, so
            // they are remembered even when it fails.
            Properties.Settings.Default.txtfilePath = filenameTextBox.Text;
            Properties.Settings.Default.txtfileFormat = typeTextBox.Text;
            Properties.Settings.Default.txtfileClear = txtPage_clear_checkbox.Checked;
            Properties.Settings.Default.Save();
            // m_netForm is told about the format through TXT_Update only if it currently exists.
            if (Program.mf.m_netForm != null)
            {
                Program.mf.m_netForm.TXT_Update();
            }
            if (saveButton.Checked)
            {
                SaveToFile();
            }
            else if (openButton.Checked)
            {
                OpenFromFile();
            }
            // The main form is notified with "TXT" after every run, whether it succeeded or
            // failed.
            Program.mf.DataSet_Update("TXT", "TXTForm");
        }

        private void TXTForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Import_Export");
            cancelButton.Text = Program.GetLang("pw_Cancel");
            exeButton.Text = Program.GetLang("pw_Execute");
            formtype.Text = Program.GetLang("pw_FileFormat");
            openButton.Text = Program.GetLang("pw_Import_ToSoftware_");
            saveButton.Text = Program.GetLang("pw_Export_ToFile_");
            txtfile.Text = Program.GetLang("pw_FileName");
            txtPage_clear_checkbox.Text = Program.GetLang("pw_ClearPLUbeforeoperation");
            Custom_Button.Text = Program.GetLang("pw_Edit");
            this.Font = Properties.Settings.Default.CustomFont;

            // Combo.xml in the program folder fills the table behind the combo box. Each row's
            // Display text is what the list shows, and its Format value is what goes into the
            // format box.
            string filePath = Application.StartupPath + "\\Combo.xml";
            uiDataSet.TXTForm_Type.ReadXml(filePath);

            if (formtypeComboBox.Items.Count > 0)
            {
                // The combo tries to reselect the saved format. If no row's Format matches it,
                // SelectedIndex is -1 and the code falls back to row 0, the custom entry.
                formtypeComboBox.SelectedValue = Properties.Settings.Default.txtfileFormat;
                if (formtypeComboBox.SelectedIndex == -1)
                {
                    formtypeComboBox.SelectedIndex = 0;
                }
            }
            else
            {
                // With an empty list, the combo is hidden and the format box grows upward to fill
                // its space. For example, with the combo at Y 20 and the box at Y 50 and 100 high,
                // the new height is 50 + 100 − 20 = 130 and the box moves to Y 20.
                formtypeComboBox.Visible = false;
                typeTextBox.Size = new System.Drawing.Size(
                    typeTextBox.Size.Width, typeTextBox.Location.Y + typeTextBox.Size.Height - formtypeComboBox.Location.Y);
                typeTextBox.Location = new System.Drawing.Point(typeTextBox.Location.X, formtypeComboBox.Location.Y);
            }

            filenameTextBox.Text = Properties.Settings.Default.txtfilePath;
            // This runs after the combo's selection handler has already filled the box, so the
            // saved format string always wins. When the fallback picks the custom row, the saved
            // text stays and remains editable.
            typeTextBox.Text = Properties.Settings.Default.txtfileFormat;
            txtPage_clear_checkbox.Checked = Properties.Settings.Default.txtfileClear;
        }

        private void Custom_Button_Click(object sender, EventArgs e)
        {
            // The editor starts from the current format string and replaces it only when it closes
            // with OK.
            using (TXTEditorForm tf = new TXTEditorForm(typeTextBox.Text, "DWL"))
            {
                if (tf.ShowDialog(this) == DialogResult.OK)
                {
                    typeTextBox.Text = tf.SG_String;
                }
            }
        }
    }
}
