/*
 * Edits the salesman table: a grid and a detail panel are bound to the same Salesman rows, a combo
 * box picks each salesman's sale job, and check boxes edit the function-denial list. Each
 * committed field edit raises the dataset's row-changed event, whose handler writes the Salesman
 * table to the database at once and sets a flag. When the form loses focus, that flag tells the
 * main form to spread the change to other forms. The main form can call DataSet_Refresh in return
 * to reload SaleJob or Salesman rows. The right check boxes, the RightFBS text and the numeric
 * right value are kept in step by one shared handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using DORDANOR.Properties;
using DORDANORBaseLib;
using DORDANORLib;
using RDS = DORDANORLib.RightDataSet;

namespace DORDANOR
{
    public partial class SalesmanForm : Form
    {
        /// <summary>
        /// Every right check box in creation order; their Tag holds the boxed int right number
        /// given to SR_Add.
        /// </summary>
        List<CheckBox> rightfb_CheckBox = new List<CheckBox>();
        /// <summary>
        /// Check boxes in the left and right layout columns, kept apart so the columns can be
        /// aligned and the group box width measured.
        /// </summary>
        List<Control> rightfb_Left = new List<Control>();
        List<Control> rightfb_Right = new List<Control>();

        public SalesmanForm() {
            InitializeComponent();
        }

        private delegate void DataSet_RefreshCallback(string Type);
        /// <summary>
        /// May be called from another thread, so it re-enters itself on the UI thread through
        /// Invoke.
        /// </summary>
        public void DataSet_Refresh(string Type) {
            if (this.InvokeRequired) {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new string[1] { Type });
            }
            else {
                if (Type == "SaleJob") {
                    DORDANORDataSet.SalesmanRow r = GetCurrentRow();
                    // The current salesman's SaleJobID is kept before the job list is refilled and
                    // written back afterwards, since the combo box bound to SaleJobID may change
                    // its selected value when its list is reset.
                    int pos = r != null ? r.SaleJobID : 0;

                    dordaNorDataSet.SaleJob.Clear();
                    saleJobTableAdapter.Fill(dordaNorDataSet.SaleJob);
                    saleJobBindingSource.ResetBindings(false);
                    if (r != null) {
                        r.SaleJobID = pos;
                    }
                }
                else if (Type == "Salesman") {
                    // Set while the Salesman table is cleared and refilled so the row-changed
                    // handler does not write every loaded row back to the database.
                    NoCTRowChanged = true;
                    dordaNorDataSet.Salesman.Clear();
                    salesmanTableAdapter.Fill(dordaNorDataSet.Salesman);
                    salesmanBindingSource.ResetBindings(false);
                    NoCTRowChanged = false;
                }
            }
        }
        /// <summary>
        /// Reports a change to the main form, naming this form as its source.
        /// </summary>
        private void DataSet_Update(string Type) { Program.mf.DataSet_Update(Type, "SalesmanForm"); }

        void LangSocket_Syrilia()
        {
            // Under the Syrilia language set, the price-change limits and their note are hidden,
            // and so are functions 2 and 7 to 13. Their values in the row stay as they are.
            discountLow_Label.Visible = discountHigh_Label.Visible = discountlowNumericUpDown.Visible = discounthighNumericUpDown.Visible = false;
            discountlowdataGridViewTextBoxColumn.Visible = discounthighdataGridViewTextBoxColumn.Visible = false;
            priceChangeInfo_Label.Visible = false;

            foreach (CheckBox cb in rightfb_CheckBox)
            {
                // Tag was stored as an int by SR_Add, so unboxing it here is exact.
                int level = (int)cb.Tag;
                if (level == 2 || (level >= 7 && level <= 13))
                {
                    cb.Visible = false;
                }
            }
        }

        /// <summary>
        /// Creates one checked right box and places it on a two-column grid: even positions go left
        /// at x 15, odd ones right at x 170, and each pair of positions takes one 22-pixel row. For
        /// pos 5 the box lands in the right column at y 20 + 2 * 22 = 64. The return value, y + 40,
        /// gives a group box height that clears that box.
        /// </summary>
        private int SR_Add(string name, int right, int pos) {
            CheckBox cb = new CheckBox();
            cb.Checked = true;
            cb.Name = name;
            cb.Text = name;
            cb.Tag = right;
            cb.AutoSize = true;
            cb.UseVisualStyleBackColor = true;
            // Click is raised only by the user, not when Checked is set in code, so syncing boxes
            // from the text box does not loop back here.
            cb.Click += new EventHandler(rightfbNumericUpDown_ValueChanged);

            int y = 20 + pos / 2 * 22;
            int x;
            if ((pos % 2) == 0) {
                x = 15;
                rightfb_Left.Add(cb);
            }
            else {
                x = 170;
                rightfb_Right.Add(cb);
            }
            cb.Location = new Point(x, y);
            rightfb_CheckBox.Add(cb);
            rightfb_GroupBox.Controls.Add(cb);

            return y + 40;
        }

        private void SalesmanForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Salesman");
            bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
            bindingNavigatorGoto.Text = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            codedataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Code");
            codeLabel.Text = Program.GetLang("pw_Code") + ":";
            dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");
            dataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Name");
            discountHigh_Label.Text = Program.GetLang("pw_PriceChangeHigh_pct_") + ":";
            discounthighdataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_PriceChangeHigh_pct_");
            discountLow_Label.Text = Program.GetLang("pw_PriceChangeLow_pct_") + ":";
            discountlowdataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_PriceChangeLow_pct_");
            nameLabel.Text = Program.GetLang("pw_Name") + ":";
            P0_Ethernet_toolStripButton.Text = Program.GetLang("pw_Ethernet");
            P0_TMSFile_toolStripButton.Text = Program.GetLang("pw_TMSFile");
            passwordLabel.Text = Program.GetLang("pw_Password") + ":";
            priceChangeInfo_Label.Text = Program.GetLang("pw_UppertwoarelowerprioritythenSpec110_112");
            rightfb_GroupBox.Text = Program.GetLang("pw_RightTable");
            rightfb_Label.Text = Program.GetLang("pw_RightFB_sl_");
            salesmanIDLabel.Text = Program.GetLang("pw_Number") + ":";
            saleJob_Label.Text = Program.GetLang("pw_SaleJob") + ":";
            saleJob_Flush_ToolStripButton.Text = string.Format(
                Program.GetLang("pw_Flush_0_of_All_1_From_2"),
                Program.GetLang("pw_RightTable"),
                Program.GetLang("pw_Salesman"),
                Program.GetLang("pw_SaleJob")
                );
            Flush_Button.Text = string.Format(
                Program.GetLang("pw_Flush_0_of_Current_1_From_2"),
                Program.GetLang("pw_RightTable"),
                Program.GetLang("pw_Salesman"),
                Program.GetLang("pw_SaleJob")
                );

            // Each SR_Add call takes the next position, so rights 1 to 13 fill positions 0 to 12.
            int pos = 0;
            SR_Add(Program.GetLang("pw_Re-print"), 1, pos++);
            SR_Add(Program.GetLang("pw_Pre-print"), 2, pos++);
            SR_Add(Program.GetLang("pw_TSale_WT"), 3, pos++);
            SR_Add(Program.GetLang("pw_TSale_CT"), 4, pos++);
            SR_Add(Program.GetLang("pw_PLUQuit"), 5, pos++);
            SR_Add(Program.GetLang("pw_Amend"), 6, pos++);

            SR_Add(Program.GetLang("pw_HangupBill"), 7, pos++);
            SR_Add(Program.GetLang("pw_LoadbackBill"), 8, pos++);
            SR_Add(Program.GetLang("pw_FProgofPrice"), 9, pos++);
            SR_Add(Program.GetLang("pw_BuyBack_OT"), 10, pos++);
            SR_Add(Program.GetLang("pw_Drawer"), 11, pos++);
            SR_Add(Program.GetLang("pw_IllegalReboot"), 12, pos++);
            SR_Add(Program.GetLang("pw_Unconfirmed"), 13, pos++);
            // Rounds up to the next even position after one blank row: with pos 13, (13 + 3) & ~1
            // gives 16, so row 7 stays empty and rights 33 and 34 start on row 8.
            pos = (pos + 3) & ~1;

            SR_Add(Program.GetLang("pw_NavigationBar"), 33, pos++);
            // The last box sits at pos 17, y 20 + 8 * 22 = 196, so desy is 236 and becomes the
            // group box height.
            int desy = SR_Add(Program.GetLang("pw_FProgNewPLU"), 34, pos++);

            this.Font = Settings.Default.CustomFont;
            if (Program.right == UserLevel.Normal) {
                // Normal users see only salesmen from minUserSalesmanID up; the filter and
                // row-changed handlers keep this limit.
                salesmanBindingSource.Filter = "SalesmanID >= " + Settings.Default.minUserSalesmanID;
            }

            Program.LabelRight_SetXLocaltion(
                new Label[] { salesmanIDLabel, nameLabel, passwordLabel, discountLow_Label, discountHigh_Label, codeLabel, rightfb_Label, saleJob_Label },
                new Control[] { salesmanIDNumericUpDown, nameTextBox, passwordTextBox, discountlowNumericUpDown, discounthighNumericUpDown, codeTextBox, rightfbNumericUpDown, rightfbs_TextBox, saleJob_ComboBox }
                );
            Program.LabelRight_SetXLocaltion(
                new Control[] { salesmanIDNumericUpDown, nameTextBox, passwordTextBox, discountlowNumericUpDown, discounthighNumericUpDown, codeTextBox, rightfbNumericUpDown, rightfbs_TextBox, saleJob_ComboBox },
                new Control[] { Flush_Button }
                );
            Program.LabelRight_SetXLocaltion(rightfb_Left.ToArray(), rightfb_Right.ToArray());
            // The width runs from the group box's left edge to the right column's computed
            // position plus a 20-pixel margin.
            rightfb_GroupBox.Size = new Size(Program.LabelRight_CalXLocaltion(rightfb_Right.ToArray()) + 20 - rightfb_GroupBox.Location.X, desy);

            // SaleJob is filled before Salesman so the combo box holds the job list when salesman
            // rows bind their SaleJobID.
            saleJobTableAdapter.Fill(this.dordaNorDataSet.SaleJob);
            salesmanTableAdapter.Fill(this.dordaNorDataSet.Salesman);
            // Subscribed only after both fills so loading rows does not trigger database writes.
            dordaNorDataSet.Salesman.SalesmanRowChanged += Salesman_SalesmanRowChanged;

            if (Program.LangSocket.Contains("Syrilia"))
            {
                LangSocket_Syrilia();
            }
        }


        bool NoCTRowChanged = false;
        bool DataSet_Changed = false;

        /// <summary>
        /// Saves the Salesman table each time a row is committed, turning each field edit into a
        /// database write.
        /// </summary>
        void Salesman_SalesmanRowChanged(object sender, DORDANORDataSet.SalesmanRowChangeEvent e)
        {
            if (NoCTRowChanged)
            {
                return;
            }
            // Update accepts changes after writing, which raises Commit; returning here keeps that
            // from starting another Update.
            if (e.Action == DataRowAction.Rollback || e.Action == DataRowAction.Commit)
            {
                return;
            }
            // IDs above maxSalesmanID, or below minUserSalesmanID for Normal users, are reverted
            // instead of saved.
            if (e.Row.SalesmanID > Settings.Default.maxSalesmanID)
            {
                e.Row.RejectChanges();
                return;
            }
            if (e.Row.SalesmanID < Settings.Default.minUserSalesmanID && Program.right == UserLevel.Normal)
            {
                e.Row.RejectChanges();
                return;
            }
            try
            {
                salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine
                    + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called on closing: Validate pushes the focused control's value, EndEdit commits the
        /// current row, and a failed commit is cancelled before any pending changes are written.
        /// </summary>
        public void SaveData() {
            Validate();
            try {
                salesmanBindingSource.EndEdit();
            }
            catch (Exception ex) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                salesmanBindingSource.CancelEdit();
            }

            if (dordaNorDataSet.HasChanges()) {
                try {
                    salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
                    DataSet_Changed = true;
                }
                catch (Exception ex) {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void SalesmanForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Unsubscribed first so the commit in SaveData is saved once here rather than again by
            // the row-changed handler.
            dordaNorDataSet.Salesman.SalesmanRowChanged -= Salesman_SalesmanRowChanged;
            this.Select(true, true);
            SaveData();
        }

        private void bindingNavigatorGoto_Click(object sender, EventArgs e) {
            if (bindingNavigatorID.Text.Length == 0) return;
            // Find returns -1 when no row in the current view has that ID, and the position then
            // stays put.
            int pos = salesmanBindingSource.Find("SalesmanID", bindingNavigatorID.Text);
            if (pos != -1) {
                salesmanBindingSource.Position = pos;
            }
        }

        /// <summary>
        /// The button checks on click. Checked opens the filter dialog and unchecked restores the
        /// base view.
        /// </summary>
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e) {
            if (bindingNavigatorFilter.Checked) {
                using (FilterForm f = new FilterForm(salesmanDataGridView)) {
                    if (f.ShowDialog(this) == DialogResult.OK) {
                        salesmanBindingSource.Filter = f.FilterString;

                        if (Program.right == UserLevel.Normal) {
                            // Normal users keep the minimum-ID limit on top of the user's own
                            // filter.
                            salesmanBindingSource.Filter += " AND SalesmanID >= " + Settings.Default.minUserSalesmanID;
                        }
                    }
                    else {
                        // Cancelling unchecks the button, which raises this handler again and
                        // takes the branch below, restoring the base filter.
                        bindingNavigatorFilter.Checked = false;
                    }
                }
            }
            else {
                if (Program.right == UserLevel.Normal) {
                    salesmanBindingSource.Filter = "SalesmanID >= " + Settings.Default.minUserSalesmanID;
                }
                else {
                    salesmanBindingSource.RemoveFilter();
                }
            }
        }

        private void salesmanDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Cell values the grid cannot convert are dropped here instead of being reported.
            e.Cancel = true;
        }

        private void salesmanBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e) {
            // When a bound control pushes a value into the row, the row edit is committed at once,
            // so the row-changed handler saves it. A commit that throws is reported and the edit
            // is cancelled.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate) {
                BindingSource cm = sender as BindingSource;
                try {
                    cm.EndEdit();
                }
                catch (Exception ex) {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cm.CancelEdit();
                }
            }
        }

        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e) {
            // Only the eleventh of the eighteen flags is set; their meanings live in the main
            // form.
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false);
        }
        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e) {
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false);
            // When the network form is docked in the main window, this form is restored from
            // minimized or maximized and closed.
            if (Program.mf.m_netForm.mf_Docked) {
                this.WindowState = FormWindowState.Normal;
                this.Close();
            }
        }

        /// <summary>
        /// Shared by the RightFBS text box and by every right check box. The text box direction
        /// turns the text into boxes and a number; the check box direction turns the boxes into
        /// text and a number.
        /// </summary>
        private void rightfbNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (sender == rightfbs_TextBox) {
                // RightFBS lists denied right numbers joined by '&': a listed number unchecks its
                // box and every unlisted box is checked.
                List<string> cbs = new List<string> ( rightfbs_TextBox.Text.Split('&') );

                foreach (CheckBox cb in rightfb_CheckBox)
                {
                    if (cbs.Contains(cb.Tag.ToString()))
                    {
                        cb.Checked = false;
                    }
                    else {
                        cb.Checked = true;
                    }
                }
                rightfbNumericUpDown.Value = RDS.DataSet_Salesman_RightFB_Get(cbs);
                return;
            }

            // Builds the list from the unchecked boxes in creation order and sets bit (n - 1) for
            // each right n from 1 to 32. With rights 2 and 9 unchecked, s is "2&9" and right is 2
            // + 256 = 258. Rights 33 and 34 appear only in the text, never in the number.
            string s = "";
            uint right = 0;
            foreach (CheckBox cb in rightfb_CheckBox) {
                if (cb.Checked) {
                    continue;
                }
                string t = cb.Tag.ToString();
                int i = Program.ParseInt(t);
                if (s == "") {
                    s = t;
                }
                else {
                    s = s + "&" + t;
                }
                if (i >= 1 && i <= 32) {
                    right |= ((uint)1) << (i - 1);
                }
            }
            // Changing the text raises TextChanged, which re-enters this method by the branch
            // above. The next line then sets the number computed here.
            rightfbs_TextBox.Text = s;
            rightfbNumericUpDown.Value = right;
        }

        /// <summary>
        /// Commits any open edit, then, if any write happened since the last report, tells the main
        /// form once and clears the flag.
        /// </summary>
        private void SalesmanForm_Leave(object sender, EventArgs e) {
            salesmanDataGridView.EndEdit();
            salesmanBindingSource.EndEdit();

            if (DataSet_Changed) {
                DataSet_Update("Salesman");
                DataSet_Changed = false;
            }
        }

        /// <summary>
        /// Row.Delete raises row-deleted events rather than row-changed ones, so the handler does
        /// not save deletions; the Update below writes all of them at once. With no rows selected,
        /// Update finds nothing to write.
        /// </summary>
        void DeleteSelect()
        {
            foreach (DataGridViewRow dr in salesmanDataGridView.SelectedRows)
            {
                DataRowView view = dr.DataBoundItem as DataRowView;
                if (view != null)
                {
                    view.Row.Delete();
                }
            }
            try
            {
                salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine
                    + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteSelect();
        }

        private void salesmanDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marked handled so the grid does not also act on the Delete key.
                e.Handled = true;
                DeleteSelect();
            }
        }



        private void saleJob_ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView drv = (DataRowView)e.ListItem;
            if (drv != null)
            {
                // Shows each job as "ID - Name", for example "3 - " followed by the job's name for
                // job 3.
                e.Value = string.Format("{0} - {1}", drv["SaleJobID"], drv["Name"]);
            }
        }

        private void saleJob_Flush_ToolStripButton_Click(object sender, EventArgs e)
        {
            // Commits the open edit first so the loop compares committed values.
            salesmanBindingSource.EndEdit();
            bool isChanged = false;
            foreach (DORDANORDataSet.SalesmanRow sr in dordaNorDataSet.Salesman)
            {
                // A SaleJobID of 0 or below has no job to copy from and is skipped. Rows whose job
                // is missing or whose RightFBS already matches are left alone.
                if (sr.SaleJobID > 0)
                {
                    DORDANORDataSet.SaleJobRow sjr = dordaNorDataSet.SaleJob.FindBySaleJobID(sr.SaleJobID);
                    if (sjr != null && sr.RightFBS != sjr.RightFBS)
                    {
                        sr.RightFBS = sjr.RightFBS;
                        isChanged = true;
                    }
                }
            }
            if (isChanged)
            {
                // Writing RightFBS already raises the row-changed handler, which saves each row.
                // This Update catches anything still pending, and tells of a failure as the
                // handler does.
                try
                {
                    salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine
                        + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns the row under the binding position, or null when the list is empty or no row is
        /// current.
        /// </summary>
        DORDANORDataSet.SalesmanRow GetCurrentRow()
        {
            if (salesmanBindingSource.Position == -1) return null;
            else if (salesmanBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)salesmanBindingSource.Current;
                return (DORDANORDataSet.SalesmanRow)drv.Row;
            }
            return null;
        }

        private void saleJob_ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the current salesman's job rights into RightFBS. The assignment raises the
        /// row-changed handler, which saves it. Nothing happens when there is no current row or its
        /// job is not found.
        /// </summary>
        private void Flush_Button_Click(object sender, EventArgs e)
        {
            DORDANORDataSet.SalesmanRow r = GetCurrentRow();
            if (r != null)
            {
                DORDANORDataSet.SaleJobRow sjr = dordaNorDataSet.SaleJob.FindBySaleJobID(r.SaleJobID);
                if (sjr != null)
                {
                    r.RightFBS = sjr.RightFBS;
                }
            }
        }
    }
}
