/*
 * Edits the rows of the Barcode table: a grid lists the rows, the basic tab edits the main fields
 * and a packed integer Check, and the detail tab holds up to 64 item boxes whose output is joined
 * into the TChar text. The table adapter fills the typed data set in Load. The ColumnChanging and
 * BarcodeRowChanged handlers then write every accepted change straight back with Update and set
 * DataSet_Changed, which Leave uses to notify the main form once. GetNewCheck packs the advanced
 * controls into Check, and checkNumericUpDown_ValueChanged unpacks Check back into them.
 * NoCTRowChanged and TChar_In stop handlers from feeding back into each other during reloads and
 * box initialisation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class BarcodeForm : Form
    {
        /// <summary>
        /// Count of item boxes created in Load; every loop over BarItemBox runs this many times,
        /// and it equals the 64 Maximum of BarNum_NumericUpDown.
        /// </summary>
        const int BI_Max = 64;
        /// <summary>
        /// Filled in Load and placed in column 0 of BarSub_TableLayoutPanel, starting at row 2.
        /// TChar is read and rebuilt in index order, so the array order is the text order.
        /// </summary>
        MyBarItemBox.BarItemBox[] BarItemBox;

        /// <summary>
        /// Set only while DataSet_Refresh clears and refills the table, so
        /// Barcode_BarcodeRowChanged does not send the reloaded rows back to the database.
        /// </summary>
        bool NoCTRowChanged = false;
        /// <summary>
        /// Set after each successful adapter Update; BarcodeForm_Leave reads it to call the main
        /// form once, then clears it.
        /// </summary>
        bool DataSet_Changed = false;

        /// <summary>
        /// Value/display pair used as a combo DataSource. The property names match the ValueMember
        /// "Value" and DisplayMember "Display" set on the combos in the designer.
        /// </summary>
        private class SimComboVD_No
        {
            private int value;
            private string display;
            public int Value   { get { return value; }   set { this.value = value; } }
            public string Display { get { return display; } set { display = value; } }
        };

        /// <summary>
        /// Kept as fields so the lists bound to the combos stay referenced for the life of the
        /// form.
        /// </summary>
        SimComboVD_No[] ct_ITF;
        SimComboVD_No[] ct_Font;
        SimComboVD_No[] ct_Check;
        SimComboVD_No[] ct_QRCheck;
        SimComboVD_No[] ct_PDF417Check;

        /// <summary>
        /// Signature used to marshal DataSet_Refresh onto the UI thread through Invoke.
        /// </summary>
        delegate void DataSet_RefreshCallback(string Type);

        public BarcodeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the typed row under the binding position, or null when the position is -1 (empty
        /// or fully filtered list) or Current is null; every caller must handle null.
        /// </summary>
        private DORDANORDataSet.BarcodeRow GetCurrentRow()
        {
            if (barcodeBindingSource.Position == -1)
            {
                return null;
            }

            if (barcodeBindingSource.Current != null)
            {
                DataRowView rowview = (DataRowView)barcodeBindingSource.Current;
                return (DORDANORDataSet.BarcodeRow)rowview.Row;
            }
            return null;
        }

        /// <summary>
        /// Public entry for another part of the program. When it is called off the UI thread, it
        /// re-invokes itself synchronously on the form's thread and returns. Only the type
        /// "Barcode" does anything; any other string is ignored.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = new DataSet_RefreshCallback(DataSet_Refresh);
                this.Invoke(d, new object[] { Type });
                return;
            }

            if (Type == "Barcode")
            {
                // The flag brackets Clear and Fill so the row events these raise are skipped by
                // the RowChanged handler. It must be reset afterwards, or later user edits would
                // never be saved.
                NoCTRowChanged = true;
                dordaNorDataSet.Barcode.Clear();
                barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
                // false tells bound controls that only values changed, not the schema, so they
                // just re-read the current row.
                barcodeBindingSource.ResetBindings(false);
                NoCTRowChanged = false;
            }
        }

        /// <summary>
        /// Passes the changed table name and this form's name to the main form, which can then
        /// refresh other views.
        /// </summary>
        void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "BarcodeForm");
        }

        /// <summary>
        /// Splits a language string of alternating value and display parts on '|'. For example,
        /// "0|A|1|B" yields two items, (0,"A") and (1,"B"). An odd trailing part is dropped by the
        /// integer division, and a value part that is not an integer makes int.Parse throw.
        /// </summary>
        private SimComboVD_No[] GetSimCombo(string langName)
        {
            string langString = Program.GetLang(langName);

            string[] langParts = langString.Split(new char[] { '|' });

            SimComboVD_No[] combo = new SimComboVD_No[langParts.Length / 2];
            for (int i = 0; i < langParts.Length / 2; i++)
            {
            	combo[i] =  new SimComboVD_No();
                combo[i].Value = int.Parse(langParts[i * 2]);
                combo[i].Display = langParts[i * 2 + 1];
            }
            return combo;
        }

        private void BarForm_Load(object sender, EventArgs e)
        {
            // Every caption and header is replaced by a language lookup, so the resource texts
            // from the designer are only placeholders.
            this.Text					    = Program.GetLang("pw_Barcode");
            barIDLabel1.Text					= Program.GetLang("pw_Number")+":";
            basicPage.Text					    = Program.GetLang("pw_BasicInfo");
            bindingNavigatorAddNewItem.Text     = Program.GetLang("pw_AddNew");
            bindingNavigatorDeleteItem.Text     = Program.GetLang("pw_Delete");
            bindingNavigatorFilter.Text         = Program.GetLang("pw_Filter");
            bindingNavigatorGoto.Text           = Program.GetLang("pw_Switchto");
            bindingNavigatorMoveFirstItem.Text  = Program.GetLang("pw_FirstRecord");
            bindingNavigatorMoveLastItem.Text   = Program.GetLang("pw_LastRecord");
            bindingNavigatorMoveNextItem.Text   = Program.GetLang("pw_NextRecord");
            bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            bindingNavigatorPositionItem.ToolTipText = Program.GetLang("pw_Current");
            checkLabel1.Text					= Program.GetLang("pw_Checkout") + ":";
            dataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Number");
            dataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Type");
            dataGridViewTextBoxColumn5.HeaderText = Program.GetLang("pw_Name");
            formatLabel1.Text				    = Program.GetLang("pw_Type") + ":";
            Group_Label.Text                    = Program.GetLang("pw_Group");
            label_ViewOnly1.Text				    = Program.GetLang("pw_ViewOnly");
            // The two placeholders receive minUserBarcodeID and 99; 99 is also the Maximum of
            // barIDNumericUpDown.
            label_ViewOnly2.Text                = String.Format(Program.GetLang("pw_CustomIDmustbetween10_29"),Properties.Settings.Default.minUserBarcodeID,99);
            label_ViewOnly3.Text				    = Program.GetLang("pw_Clicktoaddnew");
            label4.Text						    = Program.GetLang("pw_Clicktoaddnew");
            label5.Text						    = Program.GetLang("pw_ViewOnly");
            label6.Text                		    = String.Format(Program.GetLang("pw_CustomIDmustbetween10_29"), Properties.Settings.Default.minUserBarcodeID, 99);
            nameLabel.Text					    = Program.GetLang("pw_Name") + ":";
            num1Label1.Text					    = Program.GetLang("pw_Constant1_cl_");
            num2Label1.Text					    = Program.GetLang("pw_Constant2_cl_");
            P0_Ethernet_toolStripButton.Text      = Program.GetLang("pw_Ethernet");
            P0_TMSFile_toolStripButton.Text       = Program.GetLang("pw_TMSFile");
            subPage.Text					    = Program.GetLang("pw_DetailInfo");
            Version_Error_Label.Text			    = Program.GetLang("pw_SupportbydeviceafterV238A");
            B1D_Font_Label.Text                 = Program.GetLang("pw_Font")+":";
            B1D_W0_Label.Text                   = Program.GetLang("pw_Bar_NarrowDot")+":";
            B1D_W1_Label.Text                   = Program.GetLang("pw_Bar_WideDot")+":";
            B1D_ITFB_Label.Text                 = Program.GetLang("pw_Bar_ITF_Mode")+":";
            B1D_ITFB_Border_Label.Text          = Program.GetLang("pw_Bar_ITF_BoldWide")+":";
            B1D_ITFB_Blank_Label.Text           = Program.GetLang("pw_Bar_ITF_LRBlank")+":";
            QR_CheckLvl_Label.Text              = Program.GetLang("pw_Bar_CheckLevel")+":";
            QR_Version_Label.Text               = Program.GetLang("pw_Bar_QR_Version")+":";
            QR_BarSize_Label.Text               = Program.GetLang("pw_Bar_QR_BarSize")+":";
            QR_PrintSize_Label.Text             = Program.GetLang("pw_Bar_QR_PrintSize")+":";
            PDF417_CheckLvl_Label.Text          = Program.GetLang("pw_Bar_CheckLevel")+":";
            PDF417_Columns_Label.Text           = Program.GetLang("pw_Bar_PDF417_Columns")+":";
            PDF417_Rows_Label.Text              = Program.GetLang("pw_Bar_PDF417_Rows")+":";
            PDF417_BarWide_Label.Text           = Program.GetLang("pw_Bar_PDF417_BarWide")+":";
            PDF417_BarHeight_Label.Text         = Program.GetLang("pw_Bar_PDF417_BarHeight")+":";
            adv_Label.Text                      = Program.GetLang("pw_AdvancedSetting")+":";
            // SuperAdmin sees all three copy buttons. Other users see only the type button, and
            // only when LangSocket contains "BarcodeTypeDebug".
            if (Program.right == Program.Right.SuperAdmin)
            {
                CodeCopy_Button.Visible = Base64Copy_Button.Visible = true;
                TypeCopy_Button.Visible = true;
            }
            else
            {
                CodeCopy_Button.Visible = Base64Copy_Button.Visible = false;
                TypeCopy_Button.Visible = Program.LangSocket.Contains("BarcodeTypeDebug");
            }
            TypeCopy_Button.Text = Program.GetLang("pw_Type");
            CodeCopy_Button.Text    = Program.GetLang("pw_Code");
            Base64Copy_Button.Text  = Program.GetLang("pw_CopyToClipboard");

            //customFontChanged
            this.Font = Properties.Settings.Default.CustomFont;

            // Standard users get a grid filter limited to BarID >= 1.
            if (Program.right == Program.Right.StandardUser)
            {
                barcodeBindingSource.Filter = "BarID >= 1";
            }

            // Each box gets the same eight localized captions. Its button event is routed to
            // TChar_Changed, so any edit inside a box rebuilds the TChar text.
            BarItemBox = new MyBarItemBox.BarItemBox[BI_Max];
            for (int i = 0; i < BI_Max; i++)
            {
                BarItemBox[i] = new MyBarItemBox.BarItemBox(
                    Program.GetLang("pw_Sort") + ":",
                    Program.GetLang("pw_Detail_sl_"),
                    Program.GetLang("pw_Length_sl_"),
                    Program.GetLang("pw_Shift_sl_"),
                    Program.GetLang("pw_Overflow_sl_"),
                    Program.GetLang("pw_Detail_sl_"),
                    Program.GetLang("pw_Source_sl_"),
                    Program.GetLang("pw_Detail_sl_"));
                BarItemBox[i].UserControlBtnClicked += new MyBarItemBox.BarItemBox.BtnClickHandle(TChar_Changed);
                BarSub_TableLayoutPanel.Controls.Add(BarItemBox[i], 0, 2 + i);
            }

            // The same Combo.xml in the startup folder feeds four lookup tables. Format and Check
            // are bound by the designer's binding sources, so their lists appear only once these
            // reads succeed; a missing file makes Load throw.
            uIDataSet.Barcode_Format.ReadXml(System.Windows.Forms.Application.StartupPath + "\\Combo.xml");
            uIDataSet.Barcode_Check.ReadXml(System.Windows.Forms.Application.StartupPath + "\\Combo.xml");
            uIDataSet.Barcode_Source.ReadXml(System.Windows.Forms.Application.StartupPath + "\\Combo.xml");
            uIDataSet.Barcode_Over.ReadXml(System.Windows.Forms.Application.StartupPath + "\\Combo.xml");

            // Labels listed in the same order as the controls in tbxs; both arrays have 22 entries
            // and must be kept in step when a row is added or removed.
            Label[] msgLab = new Label[]
            {
                barIDLabel1,
                nameLabel,
                formatLabel1,
                num1Label1,
                num2Label1,
                checkLabel1,
                
                B1D_Font_Label,
                B1D_W0_Label,
                B1D_W1_Label,
                B1D_ITFB_Label,
                B1D_ITFB_Border_Label,
                B1D_ITFB_Blank_Label,

                QR_CheckLvl_Label,
                QR_Version_Label,
                QR_BarSize_Label,
                QR_PrintSize_Label,
                
                PDF417_CheckLvl_Label,
                PDF417_Columns_Label,
                PDF417_Rows_Label,
                PDF417_BarWide_Label,
                PDF417_BarHeight_Label,

            	adv_Label
            };

            // Controls matching msgLab one for one; QRSize_Label stands in the control position
            // for the print-size row.
            Control[] tbxs = new Control[]
            {
            	barIDNumericUpDown,
            	nameTextBox,
            	formatComboBox,
                num1NumericUpDown,
                num2NumericUpDown,
                checkComboBox,
                
                B1D_Font_ComboBox, 
                B1D_W0_NumericUpDown,
                B1D_W1_NumericUpDown,
                
                B1D_ITFB_ComboBox,
                B1D_ITFB_Border_NumericUpDown,
                B1D_ITFB_Blank_NumericUpDown,
                
                QR_CheckLvl_ComboBox,
                QR_Version_NumericUpDown,
                QR_BarSize_NumericUpDown,
                QRSize_Label,
                
                PDF417_CheckLvl_ComboBox,
                PDF417_Columns_NumericUpDown,
                PDF417_Rows_NumericUpDown,
                PDF417_BarWide_NumericUpDown,
                PDF417_BarHeight_NumericUpDown,

                adv_CheckBox
            };

            // Both arrays go to this helper together, so their shared order is what links each
            // label to its control.
            Program.LabelRight_SetXLocaltion(msgLab, tbxs);

            // The ITF, font, QR and PDF417 level lists come from language strings through
            // GetSimCombo; their Value fields are what GetNewCheck packs.
            B1D_ITFB_ComboBox.DataSource = ct_ITF = GetSimCombo("pw_Bar_ITF_Mode_Detail");
            
            B1D_Font_ComboBox.DataSource = ct_Font = GetSimCombo("pw_Bar_B1DFont");
            QR_CheckLvl_ComboBox.DataSource = ct_QRCheck = GetSimCombo("pw_Bar_QRCheck");
            PDF417_CheckLvl_ComboBox.DataSource = ct_PDF417Check = GetSimCombo("pw_Bar_PDF417Check");
            
            // Non-standard users get all four check options, 0 to 3. Standard users get only 0 and
            // 3, so the stored low two bits of Check are then limited to those choices from this
            // combo.
            if (Program.right != Program.Right.StandardUser)
            {
            	ct_Check = new SimComboVD_No[4];
            	for(int i = 0;i < 4;i++)
            	{
            		SimComboVD_No ct = new SimComboVD_No();
            		ct.Value = i;
            		if (i == 0)
            		{
            			ct.Display = "0:"+Program.GetLang("pw_TrytoAddCheckDigit") + ":" + Program.GetLang("pw_Standard");
            		}
            		else if (i == 1)
            		{
            			ct.Display = "1:"+Program.GetLang("pw_TrytoAddCheckDigit") + ":" + Program.GetLang("pw_Non_standard");
            		}
            		else if (i == 2)
            		{
            			ct.Display = "2:"+Program.GetLang("pw_TrytoAddCheckDigit") + ":" + Program.GetLang("pw_Character_0_");
            		}
            		else if (i == 3)
            		{
            			ct.Display = "3:"+Program.GetLang("pw_DoNotAddCheckDigit");
            		}
                    ct_Check[i] = ct;
            	}

            }
            else
            {
            	ct_Check = new SimComboVD_No[2];
                SimComboVD_No ct0 = new SimComboVD_No();
                ct0.Value = 0;
                ct0.Display = "0:" + Program.GetLang("pw_TrytoAddCheckDigit");
                ct_Check[0] = ct0;
                SimComboVD_No ct3 = new SimComboVD_No();
                ct3.Value = 3;
                ct3.Display = "3:" + Program.GetLang("pw_DoNotAddCheckDigit");
                ct_Check[1] = ct3;
            }
            checkComboBox.DataSource = ct_Check;

            // The table is filled before the two handlers are attached, so the initial load raises
            // no writes back to the database.
            barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
            dordaNorDataSet.Barcode.BarcodeRowChanged += new DORDANORDataSet.BarcodeRowChangeEventHandler(Barcode_BarcodeRowChanged);
            dordaNorDataSet.Barcode.ColumnChanging += new DataColumnChangeEventHandler(Barcode_ColumnChanging);

            // Sets box visibility and panel visibility once for the initial state, because the
            // value-changed events have not fired yet.
            BarNum_NumericUpDown_ValueChanged();
            UpdateVisible();

        }

        /// <summary>
        /// Rows whose BarID is below minID (minUserBarcodeID for standard users, 1 otherwise) are
        /// protected: any proposed value is replaced with the current one, so the edit becomes a
        /// no-op. For other rows, only BarID changes are checked further.
        /// </summary>
        private void Barcode_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            int minID = (Program.right == Program.Right.StandardUser) ? Properties.Settings.Default.minUserBarcodeID : 1;
            if ((int)e.Row["BarID"] < minID)//内置项目不得修改
            {
                e.ProposedValue = e.Row[e.Column.Caption];
                return;
            }
            if (e.Column.Caption != "BarID")
            {
                return;
            }
            int value = (int)e.ProposedValue;
            // A BarID above maxBarcodeID or below minID is replaced with the existing BarID; for
            // example, proposing maxBarcodeID + 1 keeps the old number.
            if (value > Properties.Settings.Default.maxBarcodeID || value < minID)
            {
                e.ProposedValue = e.Row["BarID"];
            }

            // This runs while the column is still changing, so the write covers changes already in
            // the table, not this proposed value; the RowChanged handler writes again once the
            // change lands.
            try
            {
                barcodeTableAdapter.Update(dordaNorDataSet.Barcode);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes every accepted row change to the database immediately.
        /// </summary>
        private void Barcode_BarcodeRowChanged(object sender, DORDANORDataSet.BarcodeRowChangeEvent e)
        {
            if (NoCTRowChanged)
            {
                return;
            }

            // Rollback and Commit come from RejectChanges and from the AcceptChanges done inside
            // the adapter's Update. Returning here stops the handler from recursing into another
            // Update.
            if ((e.Action == DataRowAction.Rollback) || (e.Action == DataRowAction.Commit))
            {
                return;
            }

            // Rows with BarID above maxBarcodeID are undone; the rollback this raises is ignored
            // by the check above.
            if (e.Row.BarID > Properties.Settings.Default.maxBarcodeID)
            {
                e.Row.RejectChanges();
                return;
            }
            if ((e.Row.BarID < Properties.Settings.Default.minUserBarcodeID)&&(Program.right == Program.Right.StandardUser))
            {
                e.Row.RejectChanges();
                return;
            }

            try
            {
                barcodeTableAdapter.Update(dordaNorDataSet.Barcode);
                DataSet_Changed = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Public save used by FormClosing. Validate pushes the focused control's text into its
        /// binding, and EndEdit commits the row edit. If commit fails, the edit is cancelled and
        /// only earlier changes are written.
        /// </summary>
        public void SaveData()
        {
            this.Validate();
            try
            {
                this.barcodeBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.barcodeBindingSource.CancelEdit();
            }
            if (this.dordaNorDataSet.HasChanges())
            {
                try
                {
                    this.barcodeTableAdapter.Update(this.dordaNorDataSet.Barcode);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The handlers are detached first, so the final save runs once through SaveData instead of
        /// also through the per-row handlers. Removing a freshly created delegate works because
        /// delegates compare by target and method. Select moves focus so the editing control gives
        /// up its value.
        /// </summary>
        private void BarcodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dordaNorDataSet.Barcode.ColumnChanging -= new DataColumnChangeEventHandler(Barcode_ColumnChanging);
            dordaNorDataSet.Barcode.BarcodeRowChanged -= new DORDANORDataSet.BarcodeRowChangeEventHandler(Barcode_BarcodeRowChanged);
            this.Select(true, true);
            this.SaveData();
        }

        /// <summary>
        /// Shows list items as "value - display"; a format row with Value 8 appears as "8 - "
        /// followed by its Display text.
        /// </summary>
        private void barcodeComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView cellRow = (DataRowView)e.ListItem;
            if (cellRow != null)
            {
                e.Value = String.Format("{0} - {1}", cellRow["Value"], cellRow["Display"]);
            }
        }

        /// <summary>
        /// Shows the numeric value as a letter counted from 'A': 0 gives "A", 2 gives "C".
        /// </summary>
        private void sourceComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView cellRow = (DataRowView)e.ListItem;
            if (cellRow != null)
            {
                char showValue = (char)('A' + (int)cellRow["Value"]);
                e.Value = String.Format("{0} - {1}", showValue, cellRow["Display"]);
            }
        }

        /// <summary>
        /// Empty text does nothing. Find matches the typed text against the BarID column; if no row
        /// matches, the position stays where it was.
        /// </summary>
        private void bindingNavigatorGoto_Click(object sender, EventArgs e)
        {
            if (bindingNavigatorID.Text.Length == 0)
            {
                return;
            }

            int index = barcodeBindingSource.Find("BarID", bindingNavigatorID.Text);
            if (index != -1)
            {
                barcodeBindingSource.Position = index;
            }
        }

        /// <summary>
        /// With CheckOnClick, checking opens the filter dialog. Cancelling unchecks the button,
        /// which re-enters this handler with Checked false and removes the filter.
        /// </summary>
        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (bindingNavigatorFilter.Checked)
            {
                using (FilterForm filter = new FilterForm(barcodeDataGridView))
                {
                    if (filter.ShowDialog(this) == DialogResult.OK)
                    {
                        barcodeBindingSource.Filter = filter.FilterString;
                    }
                    else
                    {
                        bindingNavigatorFilter.Checked = false;
                    }
                }
            }
            else
            {
                barcodeBindingSource.RemoveFilter();
            }
        }

        /// <summary>
        /// Cancelling here replaces the grid's default error dialog, so a bad cell value is dropped
        /// without a message.
        /// </summary>
        private void barcodeDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Bound controls use OnPropertyChanged. Ending the edit after each push turns every
        /// control change into a committed row change, which the RowChanged handler saves at once;
        /// a failed commit is reported and cancelled.
        /// </summary>
        private void barcodeBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                BindingSource s = sender as BindingSource;

                try
                {
                    s.EndEdit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    s.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Unlocks editing for rows at or above minUserBarcodeID, or for any row when the user is
        /// not a standard user. It also loads the row's TChar into the item boxes.
        /// </summary>
        private void barcodeBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            bool forEdit = false;

            DORDANORDataSet.BarcodeRow row = GetCurrentRow();

            if ((row != null) && (row.BarID >= Properties.Settings.Default.minUserBarcodeID))
            {
                forEdit = true;
            }

            if (Program.right != Program.Right.StandardUser)
            {
                forEdit = true;
            }

            // With no current row, the panels keep their previous state and nothing is reloaded.
            if (row == null)
            {
                return;
            }
            
            edit_basicpage_TableLayoutPanel.Enabled = BarSub_TableLayoutPanel.Enabled = forEdit;
            view_basicpage_panel.Visible = !forEdit;
            // The detail-page view-only notice is always hidden here, even when the detail panel
            // is disabled.
            view_subpage_panel.Visible = false;

            // ty becomes one past the last box whose GetN1 is non-zero, with a floor of 6. For
            // example, if boxes 0 to 8 are in use, ty is 9. The loop bounds it at 64, which stays
            // within BarNum's 6..64 range.
            int ty = 6;
            string charAll = row.TChar;
            for (int Ci = 0; Ci < BI_Max; Ci++)
            {
                // Each BarInit takes its part of charAll by reference, so boxes must be fed in
                // index order. TChar_In keeps TChar_Changed from rewriting the text box while the
                // boxes are loading.
                TChar_In = true;
                BarItemBox[Ci].BarInit(ref charAll);
                TChar_In = false;
                int n = BarItemBox[Ci].GetN1();
                if (n != 0) ty = Ci + 1;
            }
            if (ty < 6) ty = 6;  //Minimum 6
            // If the count changes, BarNum's ValueChanged rebuilds TChar from the boxes just
            // loaded.
            BarNum_NumericUpDown.Value = ty;
        }



        /// <summary>
        /// Handler for the clickable view-only labels; it appends a new row through the binding
        /// source.
        /// </summary>
        private void barcodeNewRow(object sender, EventArgs e)
        {
            barcodeBindingSource.AddNew();
        }

        private void P0_TMSFile_toolStripButton_Click(object sender, EventArgs e)
        {
            // Asks the main form for the TMS file dialog, with only the fourth flag of the list
            // set.
            Program.mf.ShowDialog_TMSfile_Hold(false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
        }

        private void P0_Ethernet_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same flag list for the network view. When the main form's network form reports
            // itself docked, this form is restored to normal size and closed.
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            if (Program.mf.m_netForm.mf_Docked)
            {
                this.WindowState = FormWindowState.Normal;
                Close();
            }
        }

        /// <summary>
        /// Shows Version_Error_Label when the box count is anything other than 6 or when any box
        /// reports NewVersionOnly; otherwise it hides the label.
        /// </summary>
        private void CheckOld()
        {
            if (BarNum_NumericUpDown.Value != (int)6)
            {
                //新设备才有的数据解码
                Version_Error_Label.Visible = true;
                return;
            }
            for (int Ci = 0; Ci < BI_Max; Ci++)
            {
                if (BarItemBox[Ci].NewVersionOnly())
                {
                    //新设备才有的数据解码
                    Version_Error_Label.Visible = true;
                    return;
                }
            }
            Version_Error_Label.Visible = false;
        }

        /// <summary>
        /// True only while CurrentChanged is feeding stored TChar into the boxes.
        /// </summary>
        bool TChar_In = false;
        /// <summary>
        /// Joins StringOut of the first BarNum boxes in order; hidden boxes beyond the count add
        /// nothing. The text box binding uses the default OnValidation mode, so the row's TChar
        /// updates when the box is validated.
        /// </summary>
        private void TChar_Changed()
        {
            if (!TChar_In)
            {
                string charAll = "";
                for (int Ci = 0; Ci < BarNum_NumericUpDown.Value; Ci++)
                {
                    charAll += BarItemBox[Ci].StringOut();
                }
                TChar_TextBox.Text = charAll;
            }
            CheckOld();
        }

        /// <summary>
        /// Event-signature wrapper used by each BarItemBox button.
        /// </summary>
        private void TChar_Changed(object sender, EventArgs e)
        {
            TChar_Changed();
        }

        /// <summary>
        /// Shows only the first BarNum boxes and sets the panel height to end at the bottom of
        /// TE_label.
        /// </summary>
        private void BarNum_NumericUpDown_ValueChanged()
        {
            for (int Ci = 0; Ci < BI_Max; Ci++)
            {
                BarItemBox[Ci].Visible = (Ci < BarNum_NumericUpDown.Value);
            }
            BarSub_TableLayoutPanel.Size = new Size(BarSub_TableLayoutPanel.Size.Width, TE_label.Location.Y + TE_label.Size.Height);	//如果有Scroll, 会丢失一小块窗体大小
        }
        /// <summary>
        /// A user change in the count also rebuilds TChar, so boxes that become hidden drop out of
        /// the stored text.
        /// </summary>
        private void BarNum_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            BarNum_NumericUpDown_ValueChanged();
            TChar_Changed();
        }

        /// <summary>
        /// Commits grid and binding edits, then tells the main form once if any write succeeded
        /// since the last leave.
        /// </summary>
        private void BarcodeForm_Leave(object sender, EventArgs e)
        {
            barcodeDataGridView.EndEdit();
            barcodeBindingSource.EndEdit();

            if (DataSet_Changed)
            {
                DataSet_Update("Barcode");
                DataSet_Changed = false;
            }
        }

        private void DeleteCurrent()
        {
            DORDANORDataSet.BarcodeRow row = GetCurrentRow();

            if (row != null)
            {
                // Standard users cannot delete rows below minUserBarcodeID.
                if ((Program.right == Program.Right.StandardUser) && (row.BarID < Properties.Settings.Default.minUserBarcodeID))
                {
                    return;
                }
                // RemoveCurrent marks the row deleted, and the following Update sends the
                // deletion. The navigator's DeleteItem is null in the designer, so deleting goes
                // only through this method.
                barcodeBindingSource.RemoveCurrent();
                try
                {
                    barcodeTableAdapter.Update(dordaNorDataSet.Barcode);
                    DataSet_Changed = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteCurrent();
        }

        private void barcodeDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the grid's own delete; the key goes through the same permission check
            // as the toolbar button.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteCurrent();
            }
        }


        /// <summary>
        /// Packs the controls into Check. Bits 0-1 hold the check option, and bit 7 (128) marks
        /// advanced mode. Setting checkNumericUpDown fires its ValueChanged, which unpacks the
        /// value back into the controls.
        /// </summary>
        private void GetNewCheck()
        {
            if (formatComboBox.SelectedValue == null) return;
            if (checkComboBox.SelectedValue == null) return;
            int format = (int)formatComboBox.SelectedValue;
            int check = (int)checkComboBox.SelectedValue & 3;

            if (format == 0)
            {
                //简易校验

                checkNumericUpDown.Value = check;
                return;
            }
            // When advanced mode is off, only the two check bits are stored and the other fields
            // are cleared.
            if (!adv_CheckBox.Checked)
            {
                checkNumericUpDown.Value = check;
                return;
            }
            if (format == 11)
            {
                //QR校验
                if (QR_CheckLvl_ComboBox.SelectedValue == null) return;
                // Level uses bits 2-5, version bits 8-12 and bar size bits 13-15, and no check
                // bits are set. For example, level 1 with version and size 0 gives 128 + 4 = 132.
                checkNumericUpDown.Value = 128 + (((int)QR_CheckLvl_ComboBox.SelectedValue & 15) << 2) + (((int)QR_Version_NumericUpDown.Value & 31) << 8) + (((int)QR_BarSize_NumericUpDown.Value & 7) << 13);
                return;
            }
            if (format == 8)
            {
                //PDF417校验
                if (PDF417_CheckLvl_ComboBox.SelectedValue == null) return;
                // Level uses bits 2-5, columns 8-12, rows 16-22, bar width 24-26 and height 27-29.
                // For example, level 9 with the rest 0 gives 128 + 36 = 164.
                checkNumericUpDown.Value = 128 + (((int)PDF417_CheckLvl_ComboBox.SelectedValue & 15) << 2)
                                               + (((int)PDF417_Columns_NumericUpDown.Value & 31) << 8)
                                               + (((int)PDF417_Rows_NumericUpDown.Value & 127) << 16)
                                               + (((int)PDF417_BarWide_NumericUpDown.Value & 7) << 24)
                                               + (((int)PDF417_BarHeight_NumericUpDown.Value & 7) << 27);
                Update_Version();
                return;
            }
            //标准校验
            int itfMode = 0;
            if (format == 7)
            {
                if (B1D_ITFB_ComboBox.SelectedValue == null) return;
                // Only format 7 adds ITF fields: mode in bits 16-17, border in bits 18-22 and
                // blank in bits 23-27.
                itfMode = (((int)B1D_ITFB_ComboBox.SelectedValue & 3) << 16) + (((int)B1D_ITFB_Border_NumericUpDown.Value & 31) << 18) + (((int)B1D_ITFB_Blank_NumericUpDown.Value & 31) << 23);
            }
            if (B1D_Font_ComboBox.SelectedValue == null) return;
            // Font uses bits 2-6, W0 bits 9-11 and W1 bits 12-15. For example, check 0, font 1, W0
            // 2 and W1 5 give 128 + 4 + 1024 + 20480 = 21636.
            checkNumericUpDown.Value = 128 + itfMode + check + (((int)B1D_Font_ComboBox.SelectedValue & 31) << 2)+ (((int)B1D_W0_NumericUpDown.Value & 7) << 9) + (((int)B1D_W1_NumericUpDown.Value & 15) << 12);
        }

        private void formatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVisible();
        }

        private void adv_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateVisible();
        }

        /// <summary>
        /// A decoded field outside the control's range resets the control to its Minimum rather
        /// than clamping to the nearest bound; setting Value directly out of range would throw.
        /// </summary>
        private void checkNumericUpDown_Ori(NumericUpDown nup,int value)
        {
            if(value > nup.Maximum || value < nup.Minimum)
            { 
            	nup.Value = (int)nup.Minimum;
            }
            else
            {
                nup.Value = value;
            }
        }
        /// <summary>
        /// Decodes Check into every format's controls at once. The fields overlap (bits 2 and up
        /// serve as font, QR level or PDF417 level), and only the visible panel matters. Setting
        /// SelectedValue does not raise SelectionChangeCommitted, and the numeric boxes re-encode
        /// only on Leave, so this does not loop back into GetNewCheck.
        /// </summary>
        private void checkNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (formatComboBox.SelectedValue == null) return;
            int valueC = (int)checkNumericUpDown.Value;
            checkComboBox.SelectedValue = valueC & 3;
            // Setting Checked raises CheckedChanged but not Click, so the defaults in
            // adv_CheckBox_Click are not applied during decoding.
            adv_CheckBox.Checked = ((valueC & 128) != 0);

            B1D_Font_ComboBox.SelectedValue = (valueC >> 2) & 31;
            checkNumericUpDown_Ori(B1D_W0_NumericUpDown,(valueC >> 9) & 7);
            checkNumericUpDown_Ori(B1D_W1_NumericUpDown, (valueC >> 12) & 15);

            B1D_ITFB_ComboBox.SelectedValue = (valueC >> 16) & 3;
            checkNumericUpDown_Ori(B1D_ITFB_Border_NumericUpDown, (valueC >> 18) & 31);
            checkNumericUpDown_Ori(B1D_ITFB_Blank_NumericUpDown, (valueC >> 23) & 31);

            QR_CheckLvl_ComboBox.SelectedValue = (valueC >> 2) & 15;
            checkNumericUpDown_Ori(QR_Version_NumericUpDown, (valueC >> 8) & 31);
            checkNumericUpDown_Ori(QR_BarSize_NumericUpDown, (valueC >> 13) & 7);

            PDF417_CheckLvl_ComboBox.SelectedValue = (valueC >> 2) & 15;
            checkNumericUpDown_Ori(PDF417_Columns_NumericUpDown, (valueC >> 8) & 31);
            checkNumericUpDown_Ori(PDF417_Rows_NumericUpDown, (valueC >> 16) & 127);
            checkNumericUpDown_Ori(PDF417_BarWide_NumericUpDown, (valueC >> 24) & 7);
            checkNumericUpDown_Ori(PDF417_BarHeight_NumericUpDown, (valueC >> 27) & 7);
            UpdateVisible();
        }

        /// <summary>
        /// The format last committed by the user, -1 before any choice; only
        /// formatComboBox_SelectionChangeCommitted sets it.
        /// </summary>
        int formatID = -1;
        /// <summary>
        /// A null format hides every option panel. Format 0 shows only the check panel. Format 11
        /// shows QR and format 8 shows PDF417, each only while advanced mode is on. Any other
        /// format shows the check and 1D panels, plus the ITF panel for format 7 when advanced mode
        /// is on.
        /// </summary>
        private void UpdateVisible()
        {
            if (formatComboBox.SelectedValue == null)
            {
                QR_Panel.Visible = false;
                PDF417_Panel.Visible = false;
                B1D_ITF_Panel.Visible = false;
                B1D_Check_Panel.Visible = false;
                B1D_Panel.Visible = false;
                adv_Panel.Visible = false;
                return;
            }
            if ((int)formatComboBox.SelectedValue == 0)
            {
                QR_Panel.Visible = false;
                PDF417_Panel.Visible = false;
                B1D_ITF_Panel.Visible = false;
                B1D_Check_Panel.Visible = true;
                B1D_Panel.Visible = false;
                adv_Panel.Visible = false;
                return;
            }
            if ((int)formatComboBox.SelectedValue == 11)
            {
                QR_Panel.Visible = adv_CheckBox.Checked;
                PDF417_Panel.Visible = false;
                B1D_ITF_Panel.Visible = false;
                B1D_Check_Panel.Visible = false;
                B1D_Panel.Visible = false;
                adv_Panel.Visible = true;
                return;
            }
            if ((int)formatComboBox.SelectedValue == 8) //PDF417
            {
                QR_Panel.Visible = false;
                PDF417_Panel.Visible = adv_CheckBox.Checked;
                B1D_ITF_Panel.Visible = false;
                B1D_Check_Panel.Visible = false;
                B1D_Panel.Visible = false;
                adv_Panel.Visible = true;
                Update_Version();
                return;
            }
            //STD
            if ((int)formatComboBox.SelectedValue == 7) //ITF
            {
                B1D_ITF_Panel.Visible = adv_CheckBox.Checked;
            }
            else
            {
                B1D_ITF_Panel.Visible = false;
            }
            B1D_Panel.Visible = adv_CheckBox.Checked;
            B1D_Check_Panel.Visible = true;
            QR_Panel.Visible = false;
            PDF417_Panel.Visible = false;
            adv_Panel.Visible = true;
        }

        /// <summary>
        /// Uses the QR rule of 4 × version + 17 modules per side. Version 0 counts as 1 and size 0
        /// counts as 3. The integer division happens before the decimal conversion: version 1 and
        /// size 3 give 21 × 3 / 8 = 7, shown as "≥7mm * 7mm".
        /// </summary>
        private void Update_Version()
        {
            int ver = (int)QR_Version_NumericUpDown.Value;
            if (ver == 0) ver = 1;//Auto
            int size = (int)QR_BarSize_NumericUpDown.Value;
            if (size == 0) size = 3;//Auto
            decimal bb = (ver * 4 + 17) * size / 8;
            QRSize_Label.Text = "≥" + bb.ToString() + "mm * " + bb.ToString() + "mm";
        }

        /// <summary>
        /// Shared by the combos' SelectionChangeCommitted and the numeric boxes' Leave, so Check is
        /// re-encoded only after a user choice or when focus leaves a field.
        /// </summary>
        private void checkValue_Update(object sender, EventArgs e)
        {
            GetNewCheck();
        }

        /// <summary>
        /// Clears advanced mode when the user moves into QR, PDF417 or format 0 from a different
        /// format, or from QR or PDF417 into a standard format. A switch between two standard
        /// formats keeps the advanced settings, because their bit layout is shared.
        /// </summary>
        private void formatComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (formatComboBox.SelectedValue == null) return;
            int newF = (int)formatComboBox.SelectedValue;
            if (newF == 11)   //QR
            {
                if (formatID != 11) adv_CheckBox.Checked = false;
            }
            else if (newF == 8)  //PDF417
            {
                if (formatID != 8) adv_CheckBox.Checked = false;
            }
            else if (newF == 0)  //Simple
            {
                if (formatID != 0) adv_CheckBox.Checked = false;
            }
            else  //Standard (Code128...)
            {
                if ((formatID == 8) || (formatID == 11)) adv_CheckBox.Checked = false;
            }
            formatID = newF;
            GetNewCheck();
        }

        /// <summary>
        /// By the time Click is raised, the CheckBox has already toggled, so Checked holds the new
        /// state. Turning advanced mode on resets that format's fields to defaults: QR level 1 with
        /// automatic version and size, PDF417 level 9 with all zero, and standard fields all zero.
        /// </summary>
        private void adv_CheckBox_Click(object sender, EventArgs e)
        {
            int newF = (int)formatComboBox.SelectedValue;
            if (adv_CheckBox.Checked)
            {
                //Open Adv
                if (newF == 11)   //QR
                {
                    QR_CheckLvl_ComboBox.SelectedValue = 1;
                    QR_Version_NumericUpDown.Value = 0;
                    QR_BarSize_NumericUpDown.Value = 0;
                    Update_Version();
                }
                else if (newF == 8)  //PDF417
                {
                    PDF417_CheckLvl_ComboBox.SelectedValue = 9;
                    PDF417_Columns_NumericUpDown.Value =0;
                    PDF417_Rows_NumericUpDown.Value = 0;
                    PDF417_BarWide_NumericUpDown.Value = 0;
                    PDF417_BarHeight_NumericUpDown.Value = 0;
                }
                else  //Standard (Code128...)
                {
                    checkComboBox.SelectedValue = 0;
                    B1D_Font_ComboBox.SelectedValue = 0;
                    B1D_W0_NumericUpDown.Value = 0;
                    B1D_W1_NumericUpDown.Value = 0;
                    B1D_ITFB_ComboBox.SelectedValue = 0;
                    B1D_ITFB_Border_NumericUpDown.Value = 0;
                    B1D_ITFB_Blank_NumericUpDown.Value = 0;
                }
            }
            GetNewCheck();
            UpdateVisible();
        }

        /// <summary>
        /// Commits pending edits first so the text reflects the row on screen; only a non-empty
        /// result reaches the clipboard.
        /// </summary>
        private void CodeCopy_Button_Click(object sender, EventArgs e)
        {
            barcodeDataGridView.EndEdit();
            barcodeBindingSource.EndEdit();

            DORDANORDataSet.BarcodeRow row = GetCurrentRow();
            string txt = RDS.TMD_Barcode_GetFull(row);
            if ((txt != null) &&(txt.Length > 0))
            {
                Clipboard.SetDataObject(txt);
            }
        }

        private void Base64Copy_Button_Click(object sender, EventArgs e)
        {
            barcodeDataGridView.EndEdit();
            barcodeBindingSource.EndEdit();
            DORDANORDataSet.BarcodeRow row = GetCurrentRow();
            string txt = RDS.TMD_Barcode_GetBase64(row);
            if ((txt != null) && (txt.Length > 0))
            {
                // Prefixes the result with "R", the BarID and "="; for BarID 12 the clipboard
                // starts with "R12=".
                Clipboard.SetDataObject("R" + row.BarID.ToString() + "=" + txt);
            }
        }

        /// <summary>
        /// Keeps the printed-size estimate in step with every version change, including changes
        /// made while decoding Check.
        /// </summary>
        private void QR_Version_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Update_Version();
        }

        private void QR_BarSize_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Update_Version();
        }

        /// <summary>
        /// Same commit-then-copy order as the other copy buttons, using the type text for the
        /// current row.
        /// </summary>
        private void TypeCopy_Button_Click(object sender, EventArgs e)
        {
            barcodeDataGridView.EndEdit();
            barcodeBindingSource.EndEdit();
            DORDANORDataSet.BarcodeRow row = GetCurrentRow();
            string txt = RDS.TMD_Barcode_GetType(row);
            if ((txt != null) && (txt.Length > 0))
            {
                Clipboard.SetDataObject(txt);
            }
        }
    }
}
