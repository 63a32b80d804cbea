/*
 * A dialog for choosing which PLU rows to act on: all of them, a PLU number range, an item code
 * range, one class, or one department. Load fills the PLU, Class and Dept tables, filters the two
 * lists and seeds the range spinners from the loaded PLUs. One shared handler shows only the panel
 * for the checked radio button. On OK the choice is stored in private fields, which the caller
 * reads back through the Get properties once the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class FaceAutoFilterForm : Form
    {
        /// <summary>
        /// Set by okButton_Click: 0 for all PLUs, 1 for PLU number range, 2 for item code range, 3
        /// for class, 4 for department.
        /// </summary>
        public int GetSort
        {
            get { return Sort; }
        }

        /// <summary>
        /// The low bound for sorts 1 and 2, the selected ClassID or DeptID for sorts 3 and 4, and 0
        /// for sort 0.
        /// </summary>
        public int GetP1
        {
            get { return P1; }
        }

        /// <summary>
        /// The high bound for sorts 1 and 2; 0 for every other sort.
        /// </summary>
        public int GetP2
        {
            get { return P2; }
        }

        public bool GetClearAllFirst
        {
            get { return ClearAllFirst; }
        }

        /// <summary>
        /// The constructor value until OK is pressed, after which it holds the spinner's value.
        /// </summary>
        public int GetLimit
        {
            get { return limit; }
        }

        /// <summary>
        /// An inlimit of 0 hides the count spinner on load. Any other value shows the spinner
        /// preset to it, so it must fit the spinner's Maximum of 999, since an out-of-range Value
        /// throws.
        /// </summary>
        public FaceAutoFilterForm(int inlimit = 0 )
        {
            limit = inlimit;
            InitializeComponent();
        }

        private void FaceAutoFilterForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Shortcutkey");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            this.AllClear_CheckBox.Text = Program.GetLang("pw_ClearAllFirst");
            this.classIDDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Number");
            this.nameDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Name");
            this.deptIDDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_AffiliatedDept");
            this.dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");
            this.dataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Name");
            this.AllPLU_RadioButton.Text = Program.GetLang("pw_AllPLU");
            this.PLUNumber_Label.Text = this.PLUNumber_RadioButton.Text = Program.GetLang("pw_PLUNumber");
            this.ItemCode_Label.Text = this.ItemCode_RadioButton.Text = Program.GetLang("pw_ItemCode");
            this.Class_RadioButton.Text = Properties.Settings.Default.ADV_UseCategory ? Program.GetLang("pw_Category") : Program.GetLang("pw_Class");
            this.Dept_RadioButton.Text = Program.GetLang("pw_Dept");
            this.Dept_RadioButton.Visible = !Properties.Settings.Default.ADV_UseCategory;
            this.limitLabel.Text = Program.GetLang("pw_NumberOfAutoAllocation");

            this.Font = Properties.Settings.Default.CustomFont;

            // All three tables are filled before the filters and range seeding below use them.
            // ClearBeforeFill on each adapter makes a refill replace rows rather than append them.
            pLUTableAdapter.Fill(this.dordaNorDataSet.PLU);

            classTableAdapter.Fill(this.dordaNorDataSet.Class);

            deptTableAdapter.Fill(this.dordaNorDataSet.Dept);

            // Keeps IDs from one below the configured minimum upward; for example, a minClassID of
            // 5 gives the filter "ClassID >= 4".
            this.classBindingSource.Filter = "ClassID >= " + (DORDANOR.Properties.Settings.Default.minClassID - 1);
            this.deptBindingSource.Filter = "DeptID >= " + (DORDANOR.Properties.Settings.Default.minDeptID - 1);

            // Called directly to lay out the panels for the initial state. AllPLU starts checked,
            // so this collapses the right pane and unchecks the clear-all box. The handler never
            // reads its arguments, so nulls are fine here.
            AllPLU_RadioButton_CheckedChanged(null, null);

            // With no PLU rows the spinners are left as they are.
            if (this.dordaNorDataSet.PLU.Count >= 1)
            {

                // Each minimum starts at its spinner's Maximum and each maximum at 0, so the first
                // real row replaces them.
                int maxPLUID = 0;
                int minPLUID = 9999999;
                int maxRemark = 0;
                int minRemark = 99999999;


                foreach (DORDANORDataSet.PLURow row in this.dordaNorDataSet.PLU)
                {
                    if (maxPLUID < row.PLUID)
                        maxPLUID = row.PLUID;

                    if (minPLUID > row.PLUID)
                        minPLUID = row.PLUID;


                    if (maxRemark < row.Remark)
                        maxRemark = row.Remark;

                    if (minRemark > row.Remark)
                        minRemark = row.Remark;
                }



                // Clamped before being assigned to the spinners. For example, PLUIDs 0, 5 and 12
                // give a low bound of 1 and a high bound of 12.
                if (minPLUID <= 0)
                    minPLUID = 1;
                if (maxPLUID > 9999979)
                    maxPLUID = 9999979;




                if (minRemark < 0)
                    minRemark = 0;
                if (maxRemark > 99999999)
                    maxRemark = 99999999;


                // These four spinners are also bound to the DA_ columns of the current PLU row.
                this.PLUNumber_Low_NumericUpDown.Value = minPLUID;
                this.PLUNumber_High_NumericUpDown.Value = maxPLUID;
                this.ItemCode_Low_NumericUpDown.Value = minRemark;
                this.ItemCode_High_NumericUpDown.Value = maxRemark;
            }

            if (limit == 0)
                limit_NumericUpDown.Visible = limitLabel.Visible = false;
            else
            {
                limit_NumericUpDown.Visible = limitLabel.Visible = true;
                limit_NumericUpDown.Value = limit;
            }


        }

        /// <summary>
        /// Returns null when the filtered grid has no current row (Position -1). Otherwise it
        /// unwraps the DataRowView, which holds a Class row because the binding source is over that
        /// table.
        /// </summary>
        private DORDANORDataSet.ClassRow GetCurrentClassRow()
        {
            if (this.classBindingSource.Position == -1)
                return null;

            DataRowView drv = (DataRowView)this.classBindingSource.Current;
            DORDANORDataSet.ClassRow resultRow = (DORDANORDataSet.ClassRow)drv.Row;

            return resultRow;
        }

        /// <summary>
        /// Same pattern as GetCurrentClassRow, but over the Dept binding source.
        /// </summary>
        private DORDANORDataSet.DeptRow GetCurrentDeptRow()
        {
            if (this.deptBindingSource.Position == -1)
                return null;

            DataRowView drv = (DataRowView)this.deptBindingSource.Current;
            DORDANORDataSet.DeptRow resultRow = (DORDANORDataSet.DeptRow)drv.Row;

            return resultRow;
        }


        /// <summary>
        /// Until OK succeeds these keep their defaults, which read as all PLUs with no clearing.
        /// </summary>
        int Sort = 0;
        int P1 = 0;
        int P2 = 0;
        bool ClearAllFirst = false;
        int limit = 0;
        /// <summary>
        /// Stores the choice for the caller to read back through the Get properties. The button's
        /// DialogResult closes the dialog after this runs, unless a class or department is chosen
        /// while its list has none. The range fields are reset first so that a stale range never
        /// leaks into a later choice.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.P1 = 0;
                this.P2 = 0;

                ClearAllFirst = this.AllClear_CheckBox.Checked;
                // Read even when the spinner is hidden, so the caller's limit is always replaced
                // here.
                limit = (int)this.limit_NumericUpDown.Value;

                if (PLUNumber_RadioButton.Checked)
                {
                    Sort = 1;
                    this.P1 = (int)this.PLUNumber_Low_NumericUpDown.Value;
                    this.P2 = (int)this.PLUNumber_High_NumericUpDown.Value;
                }
                else if (ItemCode_RadioButton.Checked)
                {
                    Sort = 2;
                    this.P1 = (int)this.ItemCode_Low_NumericUpDown.Value;
                    this.P2 = (int)this.ItemCode_High_NumericUpDown.Value;
                }
                else if (Class_RadioButton.Checked)
                {
                    Sort = 3;
                    // With no class selected this row is null. The dereference below then throws,
                    // and the catch keeps the dialog open for a choice.
                    DORDANORDataSet.ClassRow currentRow = GetCurrentClassRow();

                    this.P1 = currentRow.ClassID;
                }
                else if (Dept_RadioButton.Checked)
                {
                    Sort = 4;
                    DORDANORDataSet.DeptRow currentRow = GetCurrentDeptRow();

                    this.P1 = currentRow.DeptID;
                }
                else
                {
                    // P1 and P2 stay at the 0 set above.
                    Sort = 0;
                }

            }
            catch (Exception)
            {
                // Sort is reset so that a failed class or department pick is not reported as a
                // choice.
                Sort = 0;
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Shared by all five radio buttons. A switch fires it once for the button that clears and
        /// once for the one that sets, and each call rebuilds the layout from scratch, so the order
        /// does not matter.
        /// </summary>
        private void AllPLU_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.PLUNumber_Panel.Visible = ItemCode_Panel.Visible = Class_Panel.Visible = Dept_Panel.Visible = false;

            // Rows 0 to 3 hold the PLU number, item code, class and department panels. All rows
            // are made Absolute first, then only the chosen row is set to Percent, so it takes the
            // free space.
            SizeType st = SizeType.Absolute;
            FAF_TableLayoutPanel.RowStyles[0].SizeType = st;
            FAF_TableLayoutPanel.RowStyles[1].SizeType = st;
            FAF_TableLayoutPanel.RowStyles[2].SizeType = st;
            FAF_TableLayoutPanel.RowStyles[3].SizeType = st;

            if (PLUNumber_RadioButton.Checked)
            {
                // Any filtered choice turns on clear-all-first by default; the user can still
                // untick it before pressing OK.
                AllClear_CheckBox.Checked = true;

                this.FAF_SplitContainer.Panel2Collapsed = false;
                this.PLUNumber_Panel.Visible = true;
                FAF_TableLayoutPanel.RowStyles[0].SizeType = SizeType.Percent;
            }
            else if (ItemCode_RadioButton.Checked)
            {
                AllClear_CheckBox.Checked = true;

                this.FAF_SplitContainer.Panel2Collapsed = false;
                this.ItemCode_Panel.Visible = true;
                FAF_TableLayoutPanel.RowStyles[1].SizeType = SizeType.Percent;
            }
            else if (Class_RadioButton.Checked)
            {
                AllClear_CheckBox.Checked = true;

                this.FAF_SplitContainer.Panel2Collapsed = false;
                this.Class_Panel.Visible = true;
                FAF_TableLayoutPanel.RowStyles[2].SizeType = SizeType.Percent;
            }
            else if (Dept_RadioButton.Checked)
            {
                AllClear_CheckBox.Checked = true;

                this.FAF_SplitContainer.Panel2Collapsed = false;
                this.Dept_Panel.Visible = true;
                FAF_TableLayoutPanel.RowStyles[3].SizeType = SizeType.Percent;
            }
            else
            {
                // With all PLUs chosen no panel applies, so the right pane is collapsed.
                AllClear_CheckBox.Checked = false;

                this.FAF_SplitContainer.Panel2Collapsed = true;
            }
        }
    }
}
