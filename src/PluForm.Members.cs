/*
 * Runs the PLU editing window. On load it fills lookup tables from Combo.xml, refreshes the data
 * tables, shows or hides panels and tabs by settings, and hooks PLU column events that refuse PLU
 * numbers outside the user's range or already taken. Edits reach dordaNorDataSet.PLU through
 * pLUBindingSource, and SaveData commits them with the table adapter; the save timer, add, clone,
 * delete, the valid toggle and closing all call it. Groups of check boxes, radio buttons and
 * number boxes mirror one number box each (flags, day masks, discount sign), and the shared busy
 * field keeps their handlers from answering each other's writes. Price levels live in one
 * LevelInfo text of eight ';'-separated levels of 25 ','-separated values, which the Lvl_ handlers
 * read into the level controls and write back from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.Properties;
using SimComboVD_No = DORDANOR.FaceForm.SimComboVD_No;

namespace DORDANOR
{
    /// <summary>
    /// The PLU window's load, save and event handlers, and the rules they compute.
    /// </summary>
    public partial class PluForm : Form
    {
        private delegate void DataSet_RefreshCallback(string Type);
        private SimComboVD_No[] CustomSpeical_1;
        private int lastFilterLevel;
        private int classFilter_Result;
        private bool TextAddSeping;
        private TextBox SumText_TextBox;
        private bool NoCTRowChanged;
        /// <summary>
        /// Set after SaveData has written PLU changes to the database, and cleared by PluForm_Leave
        /// once it has called DataSet_Update("PLU"), so that call happens only when something was
        /// written.
        /// </summary>
        private bool DataSet_Changed;
        /// <summary>
        /// The column that "go to" searches: PLUID, Remark (item code), Index or Name.
        /// </summary>
        private string gotoColumn = "PLUID";
        /// <summary>
        /// Set while a handler writes into the controls that it listens to.
        /// </summary>
        private bool busy;
        /// <summary>
        /// Set while a price level is shown, so that showing it does not rewrite LevelInfo.
        /// </summary>
        private bool lvlShowing;
        /// <summary>
        /// The price level (1 to 8) shown on the level tab; Lvl_Choose sets it and LevelInfo_Get
        /// and LevelInfo_Set index with it.
        /// </summary>
        private int lvlCurrent = 1;

        // The bits of PLU.Flag. Percent tare and fixed weight both keep their value in Flag_Value,
        // so only one of them is on at a time.
        internal const int FlagMeasure = 1, FlagTarePercent = 2, FlagFixedWeight = 4, FlagSaveAsWeight = 8;

        /// <summary>
        /// Returns null when the list has no current item, for example when it is empty or a filter
        /// hides every row; otherwise the typed PLU row behind the current DataRowView.
        /// </summary>
        private DORDANORDataSet.PLURow GetCurrentRow()
        {
            if (pLUBindingSource.Position == -1 || pLUBindingSource.Current == null)
                return null;
            return (DORDANORDataSet.PLURow)((DataRowView)pLUBindingSource.Current).Row;
        }

        /// <summary>
        /// The order matters: the combo tables are read before SetSimCombo binds from them, and the
        /// PLU table is refreshed after the tables that its combo boxes look up.
        /// </summary>
        private void PluForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_PLU");
            this.Font = Settings.Default.CustomFont;
            // Each of these tables reads its rows from the same Combo.xml in the program's folder.
            foreach (DataTable t in new DataTable[] { uiDataSet.PLU_TaxType, uiDataSet.PLU_PS_DateM, uiDataSet.PLU_PS_Time, uiDataSet.PLU_PS_Date,
                uiDataSet.PLU_DF_U, uiDataSet.PLU_DF_D, uiDataSet.PLU_DA_Sort, uiDataSet.SimCombo })
                t.ReadXml(Application.StartupPath + "\\Combo.xml");
            // Needs uiDataSet.SimCombo filled by the loop above, since it looks up its row by
            // name.
            SetSimCombo(SType_ComboBox, "PLU Special Mode");
            SetSimCombo(State_ComboBox, "PLU State");
            FindCustom();
            new UnitTableAdapter().Fill(dordaNorDataSet.Unit);
            foreach (string table in new string[] { "Class", "Barcode", "Label", "Custom1", "Custom2", "Custom3", "Custom4", "Bitmap", "AIF", "PLU" })
                DataSet_Refresh(table);
            Menu_VE();
            if (Program.LangSocket.Contains("Syrilia"))
                LangSocket_Syrilia();

            // The hidden bound fields of the first row take the places kept for them.
            MoveTo(tareNumericUpDown, Tare_Pos_NumericUpDown);
            // The places kept for Flag_Value are never seen themselves.
            TarePencent_Pos_NumericUpDown.Visible = false;
            FixedWeight_Pos_NumericUpDown.Visible = false;

            // Each optional field has its own panel, shown only when its setting is on.
            Settings set = Settings.Default;
            Basic_ALPHA_Panel.Visible = set.Enable_PLU_AlphaSearch;
            Print_Bill2_Panel.Visible = set.Enable_PLU_Bill2;
            Print_Bitmap_Panel.Visible = set.Enable_PLU_Bitmap;
            Basic_Class_Panel.Visible = set.Enable_PLU_Class;
            Basic_FixedWeight_Panel.Visible = set.Enable_PLU_FixedWeight;
            Basic_ItemCode_Panel.Visible = set.Enable_PLU_ItemCode;
            Basic_Measure_Panel.Visible = set.Enable_PLU_MeasureWord;
            Basic_SaveAsWeight_Panel.Visible = set.Enable_PLU_PcsSaveInWeight;
            Basic_TarePencent_Panel.Visible = set.Enable_PLU_PercentTare;
            Basic_SType_Panel.Visible = set.Enable_PLU_SpecialMode;
            Basic_State_Panel.Visible = set.Enable_PLU_State;
            Basic_Tare_Panel.Visible = set.Enable_PLU_Tare;
            // Tax type and tax rate share one setting, and each time field shows two panels from
            // one setting.
            Basic_TaxType_Panel.Visible = Basic_TaxRate_Panel.Visible = set.Enable_PLU_Tax;
            Time_TimeSD_1_Panel.Visible = Time_TimeSD_2_Panel.Visible = set.Enable_PLU_TimeSD;
            Time_TimeST_1_Panel.Visible = Time_TimeST_2_Panel.Visible = set.Enable_PLU_TimeST;
            Time_TimePD_1_Panel.Visible = Time_TimePD_2_Panel.Visible = set.Enable_PLU_TimePD;
            Time_TimePT_1_Panel.Visible = Time_TimePT_2_Panel.Visible = set.Enable_PLU_TimePT;
            Time_TimeUD_1_Panel.Visible = Time_TimeUD_2_Panel.Visible = set.Enable_PLU_TimeUD;
            // Enable_PLU_Index: "False" hides the index, "Plus" shows the second index too.
            Basic_Index_Panel.Visible = set.Enable_PLU_Index.ToLower() != "false";
            Basic_IndexPlus_Panel.Visible = set.Enable_PLU_Index.ToLower() == "plus";
            // A tab whose setting is off is removed from the tab control, not just hidden, so it
            // cannot be selected.
            foreach (KeyValuePair<TabPage, bool> page in new Dictionary<TabPage, bool> { { discountPage, set.Enable_PLU_Discount }, { posPage, set.Enable_PLU_POSInfo }, { lvlPage, set.Enable_PLU_Level } })
                if (!page.Value)
                    tabControl.TabPages.Remove(page.Key);

            // Hooked only after the tables are refreshed, and unhooked again in
            // PluForm_FormClosing.
            dordaNorDataSet.PLU.ColumnChanging += new DataColumnChangeEventHandler(PLU_ColumnChanging);
            dordaNorDataSet.PLU.ColumnChanged += new DataColumnChangeEventHandler(PLU_ColumnChanged);
            // Mono's grid leaves the list at its last row while the table fills.
            pLUBindingSource.Position = 0;
            // Called once by hand so the flag check boxes and the place of Flag_Value match the
            // first row before any change event fires.
            Flag_NumericUpDown_ValueChanged(Flag_NumericUpDown, EventArgs.Empty);
            // Likewise shows level 1 of the first row's LevelInfo.
            Lvl_TextBox_TextChanged(Lvl_TextBox, EventArgs.Empty);
            // Each tick calls SaveData; pLUDataGridView_CellValueChanged restarts the timer.
            timer_savetick.Start();
        }

        /// <summary>
        /// Turns the ValueDisplay text of the named SimCombo row into number-to-text pairs with
        /// Program.GetDictionaryINT and binds them, so SelectedValue is the number and the box
        /// shows the text.
        /// </summary>
        private void SetSimCombo(ComboBox box, string name)
        {
            List<SimComboVD_No> items = new List<SimComboVD_No>();
            foreach (KeyValuePair<int, string> p in Program.GetDictionaryINT(uiDataSet.SimCombo.FindByName(name).ValueDisplay))
                items.Add(new SimComboVD_No { Value = p.Key, Display = p.Value });
            box.DataSource = items;
            box.ValueMember = "Value";
            box.DisplayMember = "Display";
        }

        /// <summary>
        /// Puts a control in the place that another one keeps for it, and hides that one.
        /// </summary>
        private static void MoveTo(Control c, Control place)
        {
            // The parent is set before the bounds, so the bounds are taken in the new parent's
            // coordinates.
            c.Parent = place.Parent;
            c.Bounds = place.Bounds;
            place.Visible = false;
        }

        /// <summary>
        /// A PLU number outside the user's range, or one already taken, is refused: the old number
        /// stays and the red line says why. Mono takes no changed ProposedValue, so the old number
        /// is also put back once the column has changed.
        /// </summary>
        private void PLU_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Skipped while NoCTRowChanged is set, for other columns, for null proposals, and
            // while a refusal is pending; the last keeps the write-back in PLU_ColumnChanged from
            // being checked again.
            if (NoCTRowChanged || e.Column.ColumnName != "PLUID" || e.ProposedValue == null || refusedPLUID != null)
                return;
            int id = Convert.ToInt32(e.ProposedValue);
            // For example, a standard user with minUserPLUID 100 and maxUserPLUID 999 who proposes
            // 50 sees the PLU number label, then "50: 100 - 999".
            if (!PLUID_Allowed(id))
                Debug_Label.Text = string.Format("{0} {1}: {2} - {3}", Program.GetLang("pw_PLUNo"), id, MinPLUID, Settings.Default.maxUserPLUID);
            else if (dordaNorDataSet.PLU.Rows.Find(id) != null && dordaNorDataSet.PLU.Rows.Find(id) != e.Row)
                Debug_Label.Text = string.Format("{0} {1}: {2}", Program.GetLang("pw_PLUNo"), id, Program.GetLang("pw_Error_OperationFailed"));
            else
            {
                // An accepted number clears the red line.
                Debug_Label.Text = "";
                return;
            }
            // The old number both replaces the proposal and marks the refusal as pending for
            // PLU_ColumnChanged.
            refusedPLUID = e.Row["PLUID"];
            e.ProposedValue = refusedPLUID;
        }

        /// <summary>
        /// Non-null only between a refused PLUID proposal and the ColumnChanged event that follows
        /// it.
        /// </summary>
        private object refusedPLUID;

        private void PLU_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != "PLUID" || refusedPLUID == null)
                return;
            // If the row still holds another number, it is written back; that nested write finds
            // refusedPLUID set, so PLU_ColumnChanging lets it through, and the nested
            // PLU_ColumnChanged finds the numbers equal and only clears the mark.
            object old = refusedPLUID;
            if (!Equals(e.Row["PLUID"], old))
                e.Row["PLUID"] = old;
            refusedPLUID = null;
            // The number box shows the kept number again once its own change is over.
            BeginInvoke(new MethodInvoker(delegate
            {
                // BeginInvoke posts this to the message loop, so it runs after the current change
                // has finished.
                pLUIDNumericUpDown.Value = Convert.ToDecimal(old);
            }));
        }

        /// <summary>
        /// Standard users start at minUserPLUID and all others at 1; the top is maxUserPLUID for
        /// everyone.
        /// </summary>
        private static int MinPLUID
        {
            get
            {
                return Program.right == Program.Right.StandardUser ? Settings.Default.minUserPLUID : 1;
            }
        }

        /// <summary>
        /// Both ends are included, so minUserPLUID and maxUserPLUID themselves are allowed.
        /// </summary>
        internal static bool PLUID_Allowed(int id)
        {
            return id >= MinPLUID && id <= Settings.Default.maxUserPLUID;
        }

        /// <summary>
        /// The lowest free PLU number of the user's range, or -1 when the range is full.
        /// </summary>
        private int NewPLUID()
        {
            // A scan from the bottom of the range: with MinPLUID 1 and PLUs 1, 2 and 4 present,
            // the result is 3.
            for (int id = MinPLUID; id <= Settings.Default.maxUserPLUID; id++)
                if (dordaNorDataSet.PLU.FindByPLUID(id) == null)
                    return id;
            return -1;
        }

        /// <summary>
        /// Saves first, so a pending edit of the current row is written before the new row is
        /// added, and saves again after, so the new row reaches the database at once. A full range
        /// shows the failure text and adds nothing.
        /// </summary>
        private void AddPLU(object[] items)
        {
            SaveData();
            int id = NewPLUID();
            if (id == -1)
            {
                Debug_Label.Text = Program.GetLang("pw_Error_OperationFailed");
                return;
            }
            DORDANORDataSet.PLURow row = dordaNorDataSet.PLU.NewPLURow();
            if (items != null)
                row.ItemArray = items;
            else
                row.Valid = true;
            row.PLUID = id;
            dordaNorDataSet.PLU.AddPLURow(row);
            // Moves the list to the new row by its number.
            pLUBindingSource.Position = pLUBindingSource.Find("PLUID", id);
            SaveData();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            AddPLU(null);
        }

        private void cloneToolStripButton_Click(object sender, EventArgs e)
        {
            DORDANORDataSet.PLURow row = GetCurrentRow();
            if (row != null)
                AddPLU(row.ItemArray);
        }

        private void DeleteCurrent()
        {
            DORDANORDataSet.PLURow row = GetCurrentRow();
            // Standard users cannot delete PLUs below minUserPLUID.
            if (row == null || (Program.right == Program.Right.StandardUser && row.PLUID < Settings.Default.minUserPLUID))
                return;
            // A cell of the row that is being edited ends its edit before the row goes.
            pLUDataGridView.EndEdit();
            // The removal is saved at once instead of waiting for the timer.
            pLUBindingSource.RemoveCurrent();
            SaveData();
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteCurrent();
        }

        private void pLUDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteCurrent();
            }
        }

        /// <summary>
        /// Validate pushes the focused control's value into its binding, and EndEdit commits the
        /// current row. If that fails, the message goes to the red line and CancelEdit drops the
        /// row's pending edit.
        /// </summary>
        public void SaveData()
        {
            this.Validate();
            try
            {
                pLUBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Debug_Label.Text = ex.Message;
                pLUBindingSource.CancelEdit();
            }
            // GetChanges returns null when no row was added, changed or deleted, so an unchanged
            // table never reaches the database.
            if (dordaNorDataSet.PLU.GetChanges() == null)
                return;
            try
            {
                // On failure the rows that were not written keep their changes in the table, so a
                // later SaveData tries them again.
                pLUTableAdapter.Update(dordaNorDataSet.PLU);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void timer_savetick_Tick(object sender, EventArgs e)
        {
            SaveData();
        }

        private void pLUDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The save timer starts again, so the row is saved two seconds after the last edit.
            timer_savetick.Stop();
            timer_savetick.Start();
        }

        /// <summary>
        /// The grid's own error is shown on the red line instead.
        /// </summary>
        private void pLUDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Debug_Label.Text = e.Exception.Message;
            e.Cancel = true;
        }

        private void pLUBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only failures while writing a control's value into the data source are reported.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception != null)
                Debug_Label.Text = e.Exception.Message;
        }

        private void PluForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first, so no tick saves while the window closes.
            timer_savetick.Stop();
            dordaNorDataSet.PLU.ColumnChanging -= new DataColumnChangeEventHandler(PLU_ColumnChanging);
            dordaNorDataSet.PLU.ColumnChanged -= new DataColumnChangeEventHandler(PLU_ColumnChanged);
            // Moves focus on, so the control being edited gives up its value before the save.
            this.Select(true, true);
            SaveData();
            // Its second SaveData finds nothing left to write; it is called for the DataSet_Update
            // step.
            PluForm_Leave(sender, e);
        }

        private void PluForm_Leave(object sender, EventArgs e)
        {
            SaveData();
            if (DataSet_Changed)
            {
                DataSet_Update("PLU");
                DataSet_Changed = false;
            }
        }

        /// <summary>
        /// One handler for all four menu items: only the clicked item stays checked, and its place
        /// in the arrays picks the column, so the two arrays must stay in the same order.
        /// </summary>
        private void numberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem[] items = { numberToolStripMenuItem, itemCodeToolStripMenuItem, indexToolStripMenuItem, nameToolStripMenuItem };
            string[] columns = { "PLUID", "Remark", "Index", "Name" };
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Checked = items[i] == sender;
                if (items[i] == sender)
                {
                    gotoColumn = columns[i];
                    gotoType_ToolStripDropDownButton.Text = items[i].Text;
                }
            }
        }

        /// <summary>
        /// Goes to the first listed PLU whose chosen column equals the typed text; a name needs
        /// only contain it.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            // Empty text, or text that is only spaces, does nothing.
            string text = bindingNavigatorID.Text.Trim();
            if (text.Length == 0)
                return;
            for (int i = 0; i < pLUBindingSource.Count; i++)
            {
                // Convert.ToString turns a DBNull cell into "", so an empty cell never matches
                // non-empty text.
                string value = Convert.ToString(((DataRowView)pLUBindingSource[i])[gotoColumn]);
                // For example, "apple" finds the name "Red Apple", but the number "12" matches
                // only a cell holding exactly "12", not "012".
                if (gotoColumn == "Name" ? value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 : value == text)
                {
                    pLUBindingSource.Position = i;
                    return;
                }
            }
        }

        private void bindingNavigatorID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps the Enter key from reaching the text box after the
                // search.
                e.SuppressKeyPress = true;
                bindingNavigatorGoto_Click(sender, e);
            }
        }

        /// <summary>
        /// The filter asks for one condition; "add filter" narrows it with another one.
        /// </summary>
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Every change starts by removing the filter. A cancelled dialog unchecks the button,
            // which raises this handler again and leaves no filter.
            FilterRemove();
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm filter = new FilterForm(pLUDataGridView))
                {
                    if (filter.ShowDialog(this) == DialogResult.OK)
                        FilterAdd(filter.FilterString);
                    else
                        bindingNavigatorFilter.Checked = false;
                }
            }
            FilterUpdate();
            // "Add filter" is offered only while a filter is on.
            FilterAdd_ToolStripButton.Visible = bindingNavigatorFilter.Checked;
        }

        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e)
        {
            // Only a dialog closed with OK adds its condition.
            using (FilterForm filter = new FilterForm(pLUDataGridView))
            {
                if (filter.ShowDialog(this) == DialogResult.OK)
                {
                    FilterAdd(filter.FilterString);
                    FilterUpdate();
                }
            }
        }

        private void valid_checkBox_Click(object sender, EventArgs e)
        {
            // Commits the row as soon as the box is clicked, so the new Valid value reaches the
            // table without waiting for the row to be left.
            pLUBindingSource.EndEdit();
        }

        /// <summary>
        /// Makes all listed PLUs valid, or all not valid, turn about.
        /// </summary>
        private void validToolStripButton_Click(object sender, EventArgs e)
        {
            // The button's own checked state is the value written: the first click makes every
            // listed PLU valid, the next makes them all not valid.
            validToolStripButton.Checked = !validToolStripButton.Checked;
            // ToList takes a copy first, so rows that drop out of a filtered list as their Valid
            // changes do not disturb the loop.
            foreach (DataRowView view in pLUBindingSource.List.Cast<DataRowView>().ToList())
                view.Row["Valid"] = validToolStripButton.Checked;
            SaveData();
        }

        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            if (Program.mf.m_netForm.mf_Docked)
            {
                this.WindowState = FormWindowState.Normal;
                Close();
            }
        }

        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.ShowDialog_TMSfile_Hold(false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Shows "id - name" for items that are data rows, for example "3 - Kg"; other items keep
        /// their default text.
        /// </summary>
        private static void IdName(ListControlConvertEventArgs e, string id, string name)
        {
            DataRowView view = e.ListItem as DataRowView;
            if (view != null)
                e.Value = string.Format("{0} - {1}", view[id], view[name]);
        }

        private void pLUComboBox_Format(object sender, ListControlConvertEventArgs e) { IdName(e, "Value", "Display"); }
        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e) { IdName(e, "BarID", "Name"); }
        private void classIDComboBox_Format(object sender, ListControlConvertEventArgs e) { IdName(e, "ClassID", "Name"); }
        private void labelComboBox_Format(object sender, ListControlConvertEventArgs e) { IdName(e, "LabelID", "Name"); }
        private void unitIDComboBox_Format(object sender, ListControlConvertEventArgs e) { IdName(e, "UnitID", "Name"); }

        /// <summary>
        /// The price label names the unit that the price is for.
        /// </summary>
        private void unitIDComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRowView unit = unitIDComboBox.SelectedItem as DataRowView;
            // With no unit chosen the label reads the price text and ":" without "/".
            priceLabel1.Text = Program.GetLang("pw_UPrice") + (unit != null ? "/" + unit["Name"] : "") + ":";
        }

        /// <summary>
        /// The tax rate matters only for a tax type other than 0 (no tax).
        /// </summary>
        private void taxTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            taxTextBox.Enabled = SelectedInt(taxTypeComboBox) != 0;
        }

        /// <summary>
        /// The state applies to a PLU in a special mode only.
        /// </summary>
        private void SType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            State_ComboBox.Enabled = SelectedInt(SType_ComboBox) != 0;
        }

        /// <summary>
        /// The number that a combo box has chosen, 0 for none.
        /// </summary>
        private static int SelectedInt(ComboBox box)
        {
            // Returns 0 when nothing is chosen; otherwise the chosen value converted to int.
            return box.SelectedValue == null ? 0 : Convert.ToInt32(box.SelectedValue);
        }

        /// <summary>
        /// With PLUImportAlphaAG the alpha code follows the name.
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Settings.Default.PLUImportAlphaAG)
                Alpha_TextBox.Text = Alpha_Generate(nameTextBox.Text);
        }

        /// <summary>
        /// The alpha code of a name: the first letter or digit of each word, upper case.
        /// </summary>
        internal static string Alpha_Generate(string name)
        {
            // For example, "green apple-juice" gives "GAJ", and "(big) box" gives "BB" because
            // characters before the first letter or digit of a word are skipped; a name that is
            // all separators gives "".
            StringBuilder code = new StringBuilder();
            foreach (string word in name.Split(new char[] { ' ', '-', '_', '.', ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (char c in word)
                    if (char.IsLetterOrDigit(c))
                    {
                        code.Append(char.ToUpperInvariant(c));
                        break;
                    }
            return code.ToString();
        }

        private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Moves focus to the next tab stop, forward, wrapping round at the end.
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        // ---- Flags ----

        internal static int Flag_Compose(bool measure, bool tarePercent, bool fixedWeight, bool saveAsWeight)
        {
            // For example, measure with fixed weight gives 1 | 4 = 5.
            return (measure ? FlagMeasure : 0) | (tarePercent ? FlagTarePercent : 0) | (fixedWeight ? FlagFixedWeight : 0) | (saveAsWeight ? FlagSaveAsWeight : 0);
        }

        private void Flag_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Flag_Set sets busy while it writes the flag, so this handler does not answer that
            // write and is called once after it instead.
            if (busy) return;
            // For example, 10 = 8 | 2 ticks percent tare and save as weight.
            int flag = (int)Flag_NumericUpDown.Value;
            Measure_CheckBox.Checked = (flag & FlagMeasure) != 0;
            TarePencent_CheckBox.Checked = (flag & FlagTarePercent) != 0;
            FixedWeight_CheckBox.Checked = (flag & FlagFixedWeight) != 0;
            SaveAsWeight_CheckBox.Checked = (flag & FlagSaveAsWeight) != 0;
            // Flag_Value is shown beside the flag that uses it.
            FlagValue_NumericUpDown.Visible = TarePencent_CheckBox.Checked || FixedWeight_CheckBox.Checked;
            if (FlagValue_NumericUpDown.Visible)
                MoveTo(FlagValue_NumericUpDown, FixedWeight_CheckBox.Checked ? FixedWeight_Pos_NumericUpDown : TarePencent_Pos_NumericUpDown);
        }

        private void Flag_Set()
        {
            // Composes the flag from the four boxes and writes it under busy, then calls the
            // handler once so the place of Flag_Value follows.
            busy = true;
            Flag_NumericUpDown.Value = Flag_Compose(Measure_CheckBox.Checked, TarePencent_CheckBox.Checked, FixedWeight_CheckBox.Checked, SaveAsWeight_CheckBox.Checked);
            busy = false;
            Flag_NumericUpDown_ValueChanged(Flag_NumericUpDown, EventArgs.Empty);
        }

        /// <summary>
        /// Percent tare and fixed weight share Flag_Value: ticking one clears the other.
        /// </summary>
        private void Flag_Changed(object sender, EventArgs e)
        {
            if (sender == TarePencent_CheckBox && TarePencent_CheckBox.Checked)
                FixedWeight_CheckBox.Checked = false;
            if (sender == FixedWeight_CheckBox && FixedWeight_CheckBox.Checked)
                TarePencent_CheckBox.Checked = false;
            Flag_Set();
        }

        /// <summary>
        /// "Save as weight" is for PLUs sold by count: a weighed PLU clears it, and it clears the weighing.
        /// </summary>
        private void Measure_CheckBox_Click(object sender, EventArgs e)
        {
            // Click comes after the box has taken its new state, so Checked here is the value just
            // chosen.
            if (Measure_CheckBox.Checked)
                SaveAsWeight_CheckBox.Checked = false;
            Flag_Set();
        }

        private void SaveAsWeight_CheckBox_Click(object sender, EventArgs e)
        {
            if (SaveAsWeight_CheckBox.Checked)
                Measure_CheckBox.Checked = false;
            Flag_Set();
        }

        // ---- Discounts: markdown (DF_*) and the four automatic discounts (DA_*) ----

        private void dF_UComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The markdown value can be edited only for a type other than 0; the same holds for
            // the markdown down below.
            dF_UNNumericUpDown.Enabled = SelectedInt(dF_UComboBox) != 0;
        }

        private void dF_DComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dF_DNNumericUpDown.Enabled = SelectedInt(dF_DComboBox) != 0;
        }

        /// <summary>
        /// An automatic discount is edited only when its sort is not 0 (none).
        /// </summary>
        private void ADx_Sort_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox[] sorts = { AD1_Sort_ComboBox, AD2_Sort_ComboBox, AD3_Sort_ComboBox, AD4_Sort_ComboBox };
            Panel[] panels = { AD1_Data_Panel, AD2_Data_Panel, AD3_Data_Panel, AD4_Data_Panel };
            // One handler serves all four sort boxes; the sender's place in the array picks the
            // panel.
            int i = Array.IndexOf(sorts, sender);
            panels[i].Enabled = SelectedInt(sorts[i]) != 0;
        }

        /// <summary>
        /// The weekdays (bit 0 = Sunday) on which a discount applies, as one number.
        /// </summary>
        internal static int Day_Mask(bool[] days)
        {
            // For example, Sunday and Saturday (bits 0 and 6) give 1 + 64 = 65, and all seven days
            // give 127.
            int mask = 0;
            for (int i = 0; i < days.Length; i++)
                if (days[i])
                    mask |= 1 << i;
            return mask;
        }

        /// <summary>
        /// Day boxes and the bound day number follow each other.
        /// </summary>
        private void AD_Days(NumericUpDown number, CheckBox[] days, object sender)
        {
            // Setting the boxes from the number raises their own CheckedChanged, which would
            // otherwise rewrite the number with a half-set mask; busy makes those calls return.
            if (busy) return;
            busy = true;
            if (sender == number)
                for (int i = 0; i < days.Length; i++)
                    days[i].Checked = ((int)number.Value & (1 << i)) != 0;
            else
            {
                bool[] ticked = new bool[days.Length];
                for (int i = 0; i < days.Length; i++)
                    ticked[i] = days[i].Checked;
                number.Value = Day_Mask(ticked);
            }
            busy = false;
        }

        /// <summary>
        /// The discount number is a price to discount to (first choice) or, kept negative, a
        /// percent off (second choice); the choice follows the sign.
        /// </summary>
        private void AD_Data(RadioButton toPrice, RadioButton percent, NumericUpDown number, object sender)
        {
            if (busy) return;
            busy = true;
            if (sender == number)
            {
                // For example, a loaded -15 chooses percent, and 20 or 0 chooses the to-price
                // button.
                percent.Checked = number.Value < 0;
                toPrice.Checked = !percent.Checked;
            }
            else if (((RadioButton)sender).Checked)
                number.Value = AD_Signed(number.Value, percent.Checked);
            busy = false;
        }

        internal static decimal AD_Signed(decimal value, bool percent)
        {
            // For example, AD_Signed(-12.5, false) is 12.5 and AD_Signed(12.5, true) is -12.5.
            return percent ? -Math.Abs(value) : Math.Abs(value);
        }

        /// <summary>
        /// The value range from low to high: the other end follows the one moved past it.
        /// </summary>
        private static void AD_Range(NumericUpDown low, NumericUpDown high, object sender)
        {
            // For example, raising low to 80 while high is 60 lifts high to 80, capped at high's
            // Maximum; lowering high to 30 while low is 40 drops low to 30.
            if (low.Value <= high.Value) return;
            if (sender == low)
                high.Value = Math.Min(high.Maximum, low.Value);
            else
                low.Value = high.Value;
        }

        /// <summary>
        /// Indexes 0 to 3 are the PLU's four automatic discounts, 4 to 7 the level tab's four; a
        /// box's place in its row is its bit in Day_Mask.
        /// </summary>
        private CheckBox[] Days(int ad)
        {
            return new CheckBox[][] {
                new CheckBox[] { AD1_Day0_CheckBox, AD1_Day1_CheckBox, AD1_Day2_CheckBox, AD1_Day3_CheckBox, AD1_Day4_CheckBox, AD1_Day5_CheckBox, AD1_Day6_CheckBox },
                new CheckBox[] { AD2_Day0_CheckBox, AD2_Day1_CheckBox, AD2_Day2_CheckBox, AD2_Day3_CheckBox, AD2_Day4_CheckBox, AD2_Day5_CheckBox, AD2_Day6_CheckBox },
                new CheckBox[] { AD3_Day0_CheckBox, AD3_Day1_CheckBox, AD3_Day2_CheckBox, AD3_Day3_CheckBox, AD3_Day4_CheckBox, AD3_Day5_CheckBox, AD3_Day6_CheckBox },
                new CheckBox[] { AD4_Day0_CheckBox, AD4_Day1_CheckBox, AD4_Day2_CheckBox, AD4_Day3_CheckBox, AD4_Day4_CheckBox, AD4_Day5_CheckBox, AD4_Day6_CheckBox },
                new CheckBox[] { Lvl_AD1_Day0_CheckBox, Lvl_AD1_Day1_CheckBox, Lvl_AD1_Day2_CheckBox, Lvl_AD1_Day3_CheckBox, Lvl_AD1_Day4_CheckBox, Lvl_AD1_Day5_CheckBox, Lvl_AD1_Day6_CheckBox },
                new CheckBox[] { Lvl_AD2_Day0_CheckBox, Lvl_AD2_Day1_CheckBox, Lvl_AD2_Day2_CheckBox, Lvl_AD2_Day3_CheckBox, Lvl_AD2_Day4_CheckBox, Lvl_AD2_Day5_CheckBox, Lvl_AD2_Day6_CheckBox },
                new CheckBox[] { Lvl_AD3_Day0_CheckBox, Lvl_AD3_Day1_CheckBox, Lvl_AD3_Day2_CheckBox, Lvl_AD3_Day3_CheckBox, Lvl_AD3_Day4_CheckBox, Lvl_AD3_Day5_CheckBox, Lvl_AD3_Day6_CheckBox },
                new CheckBox[] { Lvl_AD4_Day0_CheckBox, Lvl_AD4_Day1_CheckBox, Lvl_AD4_Day2_CheckBox, Lvl_AD4_Day3_CheckBox, Lvl_AD4_Day4_CheckBox, Lvl_AD4_Day5_CheckBox, Lvl_AD4_Day6_CheckBox },
            }[ad];
        }

        private void AD1_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Days(AD1_Day_NumericUpDown, Days(0), sender); }
        private void AD2_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Days(AD2_Day_NumericUpDown, Days(1), sender); }
        private void AD3_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Days(AD3_Day_NumericUpDown, Days(2), sender); }
        private void AD4_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { AD_Days(AD4_Day_NumericUpDown, Days(3), sender); }
        private void AD1_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(AD1_Data_0_RadioButton, AD1_Data_1_RadioButton, AD1_Data_NumericUpDown, sender); }
        private void AD2_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(AD2_Data_0_RadioButton, AD2_Data_1_RadioButton, AD2_Data_NumericUpDown, sender); }
        private void AD3_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(AD3_Data_0_RadioButton, AD3_Data_1_RadioButton, AD3_Data_NumericUpDown, sender); }
        private void AD4_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { AD_Data(AD4_Data_0_RadioButton, AD4_Data_1_RadioButton, AD4_Data_NumericUpDown, sender); }
        private void AD1_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_Range(AD1_VF_Low_NumericUpDown, AD1_VF_High_NumericUpDown, sender); }
        private void AD2_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_Range(AD2_VF_Low_NumericUpDown, AD2_VF_High_NumericUpDown, sender); }
        private void AD3_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_Range(AD3_VF_Low_NumericUpDown, AD3_VF_High_NumericUpDown, sender); }
        private void AD4_VF_xxx_NumericUpDown_ValueChanged(object sender, EventArgs e) { AD_Range(AD4_VF_Low_NumericUpDown, AD4_VF_High_NumericUpDown, sender); }

        // ---- Price levels (LevelInfo) ----

        /// <summary>
        /// What one price level holds, in the order it is kept: price, markdown up (type, value) and
        /// down (type, value), then per automatic discount its sort, number, days, high and low.
        /// </summary>
        private Control[] LvlControls()
        {
            return new Control[] { Lvl_Price_NumericUpDown, Lvl_dF_UComboBox, Lvl_dF_UNNumericUpDown, Lvl_dF_DComboBox, Lvl_dF_DNNumericUpDown,
                Lvl_AD1_Sort_ComboBox, Lvl_AD1_Data_NumericUpDown, Lvl_AD1_Day_NumericUpDown, Lvl_AD1_VF_High_NumericUpDown, Lvl_AD1_VF_Low_NumericUpDown,
                Lvl_AD2_Sort_ComboBox, Lvl_AD2_Data_NumericUpDown, Lvl_AD2_Day_NumericUpDown, Lvl_AD2_VF_High_NumericUpDown, Lvl_AD2_VF_Low_NumericUpDown,
                Lvl_AD3_Sort_ComboBox, Lvl_AD3_Data_NumericUpDown, Lvl_AD3_Day_NumericUpDown, Lvl_AD3_VF_High_NumericUpDown, Lvl_AD3_VF_Low_NumericUpDown,
                Lvl_AD4_Sort_ComboBox, Lvl_AD4_Data_NumericUpDown, Lvl_AD4_Day_NumericUpDown, Lvl_AD4_VF_High_NumericUpDown, Lvl_AD4_VF_Low_NumericUpDown };
        }

        /// <summary>
        /// The PLU's own fields in the order of LvlControls, copied into a level by its buttons.
        /// </summary>
        private Control[] BaseControls()
        {
            return new Control[] { priceNumericUpDown, dF_UComboBox, dF_UNNumericUpDown, dF_DComboBox, dF_DNNumericUpDown,
                AD1_Sort_ComboBox, AD1_Data_NumericUpDown, AD1_Day_NumericUpDown, AD1_VF_High_NumericUpDown, AD1_VF_Low_NumericUpDown,
                AD2_Sort_ComboBox, AD2_Data_NumericUpDown, AD2_Day_NumericUpDown, AD2_VF_High_NumericUpDown, AD2_VF_Low_NumericUpDown,
                AD3_Sort_ComboBox, AD3_Data_NumericUpDown, AD3_Day_NumericUpDown, AD3_VF_High_NumericUpDown, AD3_VF_Low_NumericUpDown,
                AD4_Sort_ComboBox, AD4_Data_NumericUpDown, AD4_Day_NumericUpDown, AD4_VF_High_NumericUpDown, AD4_VF_Low_NumericUpDown };
        }

        internal const int LevelCount = 8, LevelFields = 25;

        /// <summary>
        /// The values of one level (1 to 8) of a LevelInfo text: levels separated by ';', their
        /// values by ','; what is missing counts 0.
        /// </summary>
        internal static decimal[] LevelInfo_Get(string info, int level)
        {
            // For example, "1.5,0,2;3" gives level 2 as 3 then 24 zeros. Null info counts as "",
            // and a part that does not parse stays 0. The invariant culture keeps '.' as the
            // decimal point, so ',' can only separate values.
            decimal[] values = new decimal[LevelFields];
            string[] levels = (info == null ? "" : info).Split(';');
            // A level beyond those in the text is all zeros: the example above gives level 3 as 25
            // zeros.
            if (level <= levels.Length)
            {
                string[] parts = levels[level - 1].Split(',');
                for (int i = 0; i < LevelFields && i < parts.Length; i++)
                    decimal.TryParse(parts[i], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out values[i]);
            }
            return values;
        }

        /// <summary>
        /// The LevelInfo text with one level's values replaced.
        /// </summary>
        internal static string LevelInfo_Set(string info, int level, decimal[] values)
        {
            // The result always has eight levels of 25 values; levels missing from info are
            // written as zeros and levels beyond the eighth are dropped. For example,
            // LevelInfo_Set(null, 2, v) puts v second among seven levels of 25 zeros.
            string[] levels = new string[LevelCount];
            for (int l = 1; l <= LevelCount; l++)
            {
                decimal[] kept = l == level ? values : LevelInfo_Get(info, l);
                string[] texts = new string[kept.Length];
                for (int i = 0; i < kept.Length; i++)
                    texts[i] = kept[i].ToString(System.Globalization.CultureInfo.InvariantCulture);
                levels[l - 1] = string.Join(",", texts);
            }
            return string.Join(";", levels);
        }

        /// <summary>
        /// A number box gives its Value and a combo box its chosen number, 0 for none.
        /// </summary>
        private static decimal ValueOf(Control c)
        {
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value;
            return SelectedInt((ComboBox)c);
        }

        private static void SetValue(Control c, decimal v)
        {
            NumericUpDown n = c as NumericUpDown;
            if (n != null)
                n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
            else
                ((ComboBox)c).SelectedValue = (int)v;
        }

        /// <summary>
        /// Shows the chosen level's values from LevelInfo.
        /// </summary>
        private void Lvl_TextBox_TextChanged(object sender, EventArgs e)
        {
            // busy is set while the 25 values go in, so the handlers of those controls, which call
            // Lvl_TextBox_NeedChange, do not write a half-shown level back.
            if (busy) return;
            busy = true;
            Control[] controls = LvlControls();
            decimal[] values = LevelInfo_Get(Lvl_TextBox.Text, lvlCurrent);
            for (int i = 0; i < LevelFields; i++)
                SetValue(controls[i], values[i]);
            busy = false;
            // lvlShowing stays set while the day boxes, radio buttons and panels are brought in
            // line, because their handlers also call Lvl_TextBox_NeedChange, which then returns.
            lvlShowing = true;
            for (int ad = 0; ad < 4; ad++)
            {
                // With the number box as sender, Lvl_Days ticks the day boxes from the mask and
                // Lvl_Data sets the radio buttons from the sign; the sort handler enables or
                // disables the discount's panel.
                Lvl_Days(ad, Lvl_DayNumbers()[ad]);
                Lvl_Data(ad, Lvl_DataNumbers()[ad]);
                Lvl_ADx_Sort_ComboBox_SelectedIndexChanged(Lvl_Sorts()[ad], e);
            }
            Lvl_dF_UComboBox_SelectedIndexChanged(sender, e);
            Lvl_dF_DComboBox_SelectedIndexChanged(sender, e);
            lvlShowing = false;
        }

        /// <summary>
        /// Writes the shown values back into the chosen level of LevelInfo.
        /// </summary>
        private void Lvl_TextBox_NeedChange(object sender, EventArgs e)
        {
            // Does nothing while values are being put into the controls, so only edits by the user
            // rewrite the level.
            if (busy || lvlShowing) return;
            busy = true;
            // ValueOf reads the 25 controls in LvlControls order, which is the stored order; the
            // new text raises TextChanged, which returns because busy is set.
            Lvl_TextBox.Text = LevelInfo_Set(Lvl_TextBox.Text, lvlCurrent, LvlControls().Select(ValueOf).ToArray());
            busy = false;
        }

        private void Lvl_Choose(int level, object sender)
        {
            // Both radio buttons raise CheckedChanged; only the newly checked one changes the
            // level.
            if (!((RadioButton)sender).Checked) return;
            lvlCurrent = level;
            Lvl_TextBox_TextChanged(sender, EventArgs.Empty);
        }

        private void Lvl_1_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(1, sender); }
        private void Lvl_2_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(2, sender); }
        private void Lvl_3_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(3, sender); }
        private void Lvl_4_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(4, sender); }
        private void Lvl_5_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(5, sender); }
        private void Lvl_6_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(6, sender); }
        private void Lvl_7_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(7, sender); }
        private void Lvl_8_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Choose(8, sender); }

        /// <summary>
        /// Copies the PLU's own fields from first to first + count - 1 into the chosen level.
        /// </summary>
        private void Lvl_CopyBase(int first, int count)
        {
            // For example, the AD2 button copies indexes 10 to 14: its sort, number, days, high
            // and low.
            Control[] from = BaseControls(), to = LvlControls();
            // busy keeps each level control's handler out during the copy; the copied values are
            // then written into LevelInfo once and shown again, so days, sign and panels follow.
            busy = true;
            for (int i = first; i < first + count; i++)
                SetValue(to[i], ValueOf(from[i]));
            busy = false;
            Lvl_TextBox_NeedChange(this, EventArgs.Empty);
            Lvl_TextBox_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The index ranges follow LvlControls: 0 price, 1 to 4 markdown, then five per automatic
        /// discount from 5.
        /// </summary>
        private void Lvl_Price_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(0, 1); }
        private void Lvl_MD_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(1, 4); }
        private void Lvl_AD1_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(5, 5); }
        private void Lvl_AD2_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(10, 5); }
        private void Lvl_AD3_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(15, 5); }
        private void Lvl_AD4_Button_Click(object sender, EventArgs e) { Lvl_CopyBase(20, 5); }

        private void Lvl_dF_UComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A level markdown value can be edited only for a type other than 0; the change is
            // then written into LevelInfo unless a level is being shown.
            Lvl_dF_UNNumericUpDown.Enabled = ValueOf(Lvl_dF_UComboBox) != 0;
            Lvl_TextBox_NeedChange(sender, e);
        }

        private void Lvl_dF_DComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lvl_dF_DNNumericUpDown.Enabled = ValueOf(Lvl_dF_DComboBox) != 0;
            Lvl_TextBox_NeedChange(sender, e);
        }

        private ComboBox[] Lvl_Sorts()
        {
            return new ComboBox[] { Lvl_AD1_Sort_ComboBox, Lvl_AD2_Sort_ComboBox, Lvl_AD3_Sort_ComboBox, Lvl_AD4_Sort_ComboBox };
        }

        private NumericUpDown[] Lvl_DayNumbers()
        {
            return new NumericUpDown[] { Lvl_AD1_Day_NumericUpDown, Lvl_AD2_Day_NumericUpDown, Lvl_AD3_Day_NumericUpDown, Lvl_AD4_Day_NumericUpDown };
        }

        private NumericUpDown[] Lvl_DataNumbers()
        {
            return new NumericUpDown[] { Lvl_AD1_Data_NumericUpDown, Lvl_AD2_Data_NumericUpDown, Lvl_AD3_Data_NumericUpDown, Lvl_AD4_Data_NumericUpDown };
        }

        private void Lvl_ADx_Sort_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel[] panels = { Lvl_AD1_Data_Panel, Lvl_AD2_Data_Panel, Lvl_AD3_Data_Panel, Lvl_AD4_Data_Panel };
            // One handler serves the four level sort boxes; the sender's place picks the panel.
            int i = Array.IndexOf(Lvl_Sorts(), sender);
            panels[i].Enabled = ValueOf(Lvl_Sorts()[i]) != 0;
            Lvl_TextBox_NeedChange(sender, e);
        }

        private void Lvl_Days(int ad, object sender)
        {
            // Days(4 + ad) picks the level tab's day boxes.
            AD_Days(Lvl_DayNumbers()[ad], Days(4 + ad), sender);
            Lvl_TextBox_NeedChange(sender, EventArgs.Empty);
        }

        private void Lvl_Data(int ad, object sender)
        {
            RadioButton[,] radios = { { Lvl_AD1_Data_0_RadioButton, Lvl_AD1_Data_1_RadioButton }, { Lvl_AD2_Data_0_RadioButton, Lvl_AD2_Data_1_RadioButton },
                { Lvl_AD3_Data_0_RadioButton, Lvl_AD3_Data_1_RadioButton }, { Lvl_AD4_Data_0_RadioButton, Lvl_AD4_Data_1_RadioButton } };
            AD_Data(radios[ad, 0], radios[ad, 1], Lvl_DataNumbers()[ad], sender);
            Lvl_TextBox_NeedChange(sender, EventArgs.Empty);
        }

        private void Lvl_AD1_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { Lvl_Days(0, sender); }
        private void Lvl_AD2_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { Lvl_Days(1, sender); }
        private void Lvl_AD3_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { Lvl_Days(2, sender); }
        private void Lvl_AD4_Day_CheckBox_CheckedChanged(object sender, EventArgs e) { Lvl_Days(3, sender); }
        private void Lvl_AD1_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Data(0, sender); }
        private void Lvl_AD2_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Data(1, sender); }
        private void Lvl_AD3_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Data(2, sender); }
        private void Lvl_AD4_Data_x_RadioButton_CheckedChanged(object sender, EventArgs e) { Lvl_Data(3, sender); }

        // ---- POS picture and AI model ----

        /// <summary>
        /// The POS picture is kept in the PLU as the image file's bytes in Base64.
        /// </summary>
        private void Picture_PictureBox_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________") })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Picture_TextBox.Text = Convert.ToBase64String(File.ReadAllBytes(dialog.FileName));
        }

        private void Picture_TextBox_TextChanged(object sender, EventArgs e)
        {
            // The old image is kept so it can be disposed after the box shows the new one.
            Image old = Picture_PictureBox.Image;
            try
            {
                // Empty text, text that is not Base64, or bytes that are not an image leave the
                // box with no picture.
                Picture_PictureBox.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(Picture_TextBox.Text)));
            }
            catch (Exception)
            {
                Picture_PictureBox.Image = null;
            }
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// Adds an AI model file to the AIF table (its name without extension is the model id, its
        /// bytes in Base64 the info) and to the PLU's list of models.
        /// </summary>
        private void aiBrowseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // For example, a file "fruit.bin" gives the model id "fruit" and the name
                // "fruit.bin".
                string id = Path.GetFileNameWithoutExtension(dialog.FileName);
                DORDANORDataSet.AIFRow row = dordaNorDataSet.AIF.FindByModelID(id);
                // A model with the same id is overwritten, not added twice.
                if (row == null)
                    row = dordaNorDataSet.AIF.AddAIFRow(id, "", "");
                row.Name = Path.GetFileName(dialog.FileName);
                row.Info = Convert.ToBase64String(File.ReadAllBytes(dialog.FileName));
                // The AIF table is written to the database at once, then DataSet_Update("AIF") is
                // called.
                aifTableAdapter.Update(dordaNorDataSet.AIF);
                DataSet_Update("AIF");
                // The list is built by passing the current text and then the new id to
                // RDS.AI_List, and the result is written back joined by commas.
                List<string> models = new List<string>();
                RDS.AI_List(ref models, AI_TextBox.Text);
                RDS.AI_List(ref models, id);
                AI_TextBox.Text = string.Join(",", models);
            }
        }

        /// <summary>
        /// Names the PLU's models that the AIF table holds.
        /// </summary>
        private void AI_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Each listed model that the AIF table holds is shown by its file name; any other is
            // shown as listed.
            List<string> models = new List<string>();
            RDS.AI_List(ref models, AI_TextBox.Text);
            for (int i = 0; i < models.Count; i++)
            {
                DORDANORDataSet.AIFRow row = dordaNorDataSet.AIF.FindByModelID(models[i]);
                if (row != null && row.Name != null)
                    models[i] = row.Name;
            }
            AI_Info_Label.Text = Program.GetLang("pw_AIInfo") + ": " + string.Join(", ", models);
        }
    }
}
