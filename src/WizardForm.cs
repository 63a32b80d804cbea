/*
 * Handles the WizardForm events for a scale's key face, for label items and for barcode settings.
 * Auto placement fills the keys of the selected scale's current page (`_page`) with PLU rows that
 * pass an optional filter, and saves the Face table. The rendered face can be saved as a JPEG or
 * printed centred on the page. Label items get a free SubID when they are added or cloned. The
 * remaining handlers copy control values into `ctSC` and refresh their preview labels. Most
 * handlers use the scale number from `faceListComboBox.SelectedValue` as the key into
 * `dordaNorDataSet`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class WizardForm : Form
    {
        // for Client quick edit
        private void autoButton_Click(object sender, EventArgs e)
        {
            // `count` first totals the keys on the page and is then reset and reused as the fill
            // index when the key map is built.
            int count, i;
            // filter modes: none, PLUID, Remark, Class, Dept.
            int GroupMode = 0, p1 = 0, p2 = 0;
            // This stays false when the dialog is not shown, so existing assignments are kept by
            // default.
            bool del_Exist = false;
            // The filter dialog appears only when at least two face lists exist. With fewer,
            // `GroupMode` stays 0, so every PLU is placed without a filter and without clearing
            // first.
            if (dordaNorDataSet.FaceList.Count >= 2)
            {
                using (FaceAutoFilterForm faf = new FaceAutoFilterForm(0))
                {
                    if (faf.ShowDialog(this) == DialogResult.OK)
                    {
                        GroupMode = faf.GetSort;
                        p1 = faf.GetP1;
                        p2 = faf.GetP2;
                        del_Exist = faf.GetClearAllFirst;
                    }
                    else
                    {
                        // Cancelling the dialog leaves every table unchanged.
                        return;
                    }
                }
            }
            if (del_Exist)
            {
                // Clearing sets `PLUID` to 0 on every Face row of the selected scale instead of
                // deleting the rows. The rows stay in place, so the lookup further down finds and
                // reuses them.
                foreach (DORDANORDataSet.FaceRow item in dordaNorDataSet.Face)
                {
                    if (item.ScaleNum == (int)faceListComboBox.SelectedValue)
                    {
                        item.PLUID = 0;
                    }
                }
            }
            // The PLU table is reloaded so that placement walks the PLU rows as they are stored
            // now.
            pluTableAdapter.Fill(this.dordaNorDataSet.PLU);
            count = 0;
            // The first pass sizes the key map. Each section on the current page adds `Num_X *
            // Num_Y` keys, so a 4x3 section and a 2x5 section give 12 + 10 = 22.
            foreach (UIDataSet.ScPLU_SectionRow item in uIDataSet.ScPLU_Section)
            {
                if (item.Page == _page)
                {
                    count += item.Num_X * item.Num_Y;
                }
            }
            // Both arrays map a flat key index on this page to the Face row's `PageID` and
            // `KeyID`.
            int[] PageID = new int[count], InPageID = new int[count];
            count = 0;
            foreach (UIDataSet.ScPLU_SectionRow item in uIDataSet.ScPLU_Section)
            {
                if (item.Page == _page)
                {
                    int start = count;
                    // Each section takes the next run of indexes. For example, a second section
                    // with `Data_Offset` 40 that follows a 12-key section fills indexes 12 to 21
                    // with offsets 40 to 49.
                    for (i = count, count += item.Num_X * item.Num_Y; i < count; i++)
                    {
                        PageID[i] = item.Data_Page;
                        InPageID[i] = item.Data_Offset + i - start;
                    }
                }
            }
            // The Class table is loaded only for dept filtering, which needs each class's
            // `DeptID`.
            if (GroupMode == 4)
            {
                classTableAdapter.Fill(dordaNorDataSet.Class);
            }
            i = 0;
            // PLUs are placed in table order. `i` advances only when a PLU passes the filter, so
            // matching PLUs fill the keys one after another, and the loop stops once every key is
            // filled. Keys left over when fewer PLUs match keep their previous PLU unless they
            // were cleared above.
            foreach (DORDANORDataSet.PLURow item in dordaNorDataSet.PLU)
            {
                if (i >= count)
                {
                    break;
                }
                switch (GroupMode)
                {
                    case 1: // PLUID
                        // The range is inclusive at both ends, from `p1` to `p2`.
                        if (item.PLUID > p2 || item.PLUID < p1)
                        {
                            continue;
                        }
                        break;
                    case 2: // Remark
                        if (item.Remark > p2 || item.Remark < p1)
                        {
                            continue;
                        }
                        break;
                    case 3: // CLASS
                        // Class and dept filtering use only `p1` as an exact ID. `p2` is ignored.
                        if (item.ClassID != p1)
                        {
                            continue;
                        }
                        break;
                    case 4: // DEPT
                        // A PLU whose class is not found in the Class table is skipped.
                        DORDANORDataSet.ClassRow myrow = dordaNorDataSet.Class.FindByClassID(item.ClassID);
                        if (myrow == null || myrow.DeptID != p1)
                        {
                            continue;
                        }
                        break;
                }
                // A key that already has a Face row is overwritten in place. Otherwise a new row
                // is added under the scale's FaceList row.
                DORDANORDataSet.FaceRow lowproduct = dordaNorDataSet.Face.FindByScaleNumPageIDKeyID((int)faceListComboBox.SelectedValue, PageID[i], InPageID[i]);
                if (lowproduct != null)
                {
                    lowproduct.PLUID = item.PLUID;
                }
                else
                {
                    DORDANORDataSet.FaceListRow myrow = dordaNorDataSet.FaceList.FindByScaleNum((int)faceListComboBox.SelectedValue);
                    dordaNorDataSet.Face.AddFaceRow(myrow, PageID[i], InPageID[i], item.PLUID);
                }
                ++i;
            }
            // All Face changes are saved in one update after the loop, and the panel is then
            // redrawn to show the new layout.
            faceTableAdapter.Update(dordaNorDataSet.Face);
            myPanel.Invalidate();
        }

        // for Client quick edit
        private void saveButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog ctSFD = new SaveFileDialog())
            {
                ctSFD.Filter = Program.GetLang("pw_JPEGFile___jpg____jpg_AllFile_________");
                ctSFD.AddExtension = true;
                if (ctSFD.ShowDialog(this) == DialogResult.OK)
                {
                    using (Bitmap src = DrawFace_bmp())
                    {
                        // The face is saved at JPEG quality 100. The bitmap is disposed as soon as
                        // it is written.
                        SaveJPGWithCompressionSetting(src, ctSFD.FileName, 100L);
                    }
                }
            }
        }
        private void idCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the panel so that the checkbox change shows.
            myPanel.Invalidate();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // `Validate` and `EndEdit` commit any pending edit first, so the scan for the highest
            // SubID sees the current values.
            this.Validate();
            DORDANORDataSet.LabelItemRow newRow;
            try
            {
                labelItemBindingSource.EndEdit();
                int i, Pos;
                // `Max` ends as the highest SubID plus one. With no rows it becomes 0.
                int Max = -1;
                foreach (DataRowView Data_Row in labelItemBindingSource)
                {
                    newRow = (DORDANORDataSet.LabelItemRow)Data_Row.Row;
                    if (newRow.SubID > Max)
                    {
                        Max = newRow.SubID;
                    }
                }
                PropertyDescriptorCollection pdc = labelItemBindingSource.CurrencyManager.GetItemProperties();
                ++Max;
                // Past the configured maximum, the lowest unused SubID from 0 up to the maximum is
                // taken instead. For example, with a maximum of 9 and SubIDs 0 to 9 in use except
                // 3, the new item gets 3. If all are in use, nothing is added.
                if (Max > Properties.Settings.Default.maxLabelItemID)
                {
                    for (i = 0; i <= Properties.Settings.Default.maxLabelItemID; ++i)
                    {
                        Pos = labelItemBindingSource.Find(pdc["SubID"], i);
                        if (Pos == -1)
                        {
                            Max = i;
                            break;
                        }
                    }
                    if (i > Properties.Settings.Default.maxLabelItemID)
                    {
                        return;
                    }
                }
                // The new row becomes current, so `GetCurrentItemRow` returns it. The font combo
                // is reset to its first entry before the commit.
                labelItemBindingSource.AddNew();
                GetCurrentItemRow().SubID = Max;
                fontComboBox.SelectedIndex = 0;
                labelItemBindingSource.EndEdit();
                // The row is found again by its SubID after commit, because its position in the
                // list may have changed. It is then made current.
                Pos = labelItemBindingSource.Find(pdc["SubID"], Max);
                if (Pos != -1)
                {
                    labelItemBindingSource.Position = Pos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // `CancelEdit` drops an uncommitted new row or edit left by the failure.
                labelItemBindingSource.CancelEdit();
            }
        }
        /// <summary>
        /// Cloning uses the same SubID allocation as adding, then copies every column of the
        /// current row into the new row.
        /// </summary>
        private void cloneToolStripButton_Click(object sender, EventArgs e)
        {
            this.Validate();
            DORDANORDataSet.LabelItemRow newRow;
            try
            {
                object[] items;
                labelItemBindingSource.EndEdit();
                int i, Pos;
                int Max = -1;
                foreach (DataRowView Data_Row in labelItemBindingSource)
                {
                    newRow = (DORDANORDataSet.LabelItemRow)Data_Row.Row;
                    if (newRow.SubID > Max)
                    {
                        Max = newRow.SubID;
                    }
                }
                PropertyDescriptorCollection pdc = labelItemBindingSource.CurrencyManager.GetItemProperties();
                ++Max;
                if (Max > Properties.Settings.Default.maxLabelItemID)
                {
                    for (i = 0; i <= Properties.Settings.Default.maxLabelItemID; ++i)
                    {
                        Pos = labelItemBindingSource.Find(pdc["SubID"], i);
                        if (Pos == -1)
                        {
                            Max = i;
                            break;
                        }
                    }
                    if (i > Properties.Settings.Default.maxLabelItemID)
                    {
                        return;
                    }
                }
                // With no current row there is nothing to copy, so no row is added.
                newRow = GetCurrentItemRow();
                if (newRow == null)
                {
                    return;
                }
                // The values are copied before `AddNew`, because `AddNew` changes which row is
                // current. Index 1 receives the new number, which the later Find by SubID expects
                // to locate.
                items = newRow.ItemArray;
                items[1] = Max;
                labelItemBindingSource.AddNew();
                GetCurrentItemRow().ItemArray = items;
                fontComboBox.SelectedIndex = 0;
                labelItemBindingSource.EndEdit();
                Pos = labelItemBindingSource.Find(pdc["SubID"], Max);
                if (Pos != -1)
                {
                    labelItemBindingSource.Position = Pos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                labelItemBindingSource.CancelEdit();
            }
        }
        private void faceListBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only completions that wrote a control value back to the data source are handled.
            // Each such edit is committed at once.
            if (e.BindingCompleteContext != BindingCompleteContext.DataSourceUpdate)
            {
                return;
            }
            BindingSource Bind = sender as BindingSource;
            try
            {
                Bind.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed commit is rolled back so that the row returns to its stored values.
                Bind.CancelEdit();
            }
        }
        private void P5_ZeroBack_x_radioButton_CheckChanged(object sender, EventArgs e)
        {
            // The first four buttons map to `MG_ZeroBack` 1 to 4, and the Unconfirmed button maps
            // to 0. If none is checked, the value is left unchanged.
            if (P5_ZeroBack_1_radioButton.Checked)
            {
                ctSC.MG_ZeroBack = 1;
            }
            else if (P5_ZeroBack_2_radioButton.Checked)
            {
                ctSC.MG_ZeroBack = 2;
            }
            else if (P5_ZeroBack_3_radioButton.Checked)
            {
                ctSC.MG_ZeroBack = 3;
            }
            else if (P5_ZeroBack_4_radioButton.Checked)
            {
                ctSC.MG_ZeroBack = 4;
            }
            else if (P5_Unconfirmed_0_radioButton.Checked)
            {
                ctSC.MG_ZeroBack = 0;
            }
        }
        private void P1_Part6_xxxxDecimal_NumericUpDown_Visible()
        {
            // Every decimal input starts enabled and every use flag starts true. The V2 labels are
            // set visible and stay visible after this.
            P1_Part6_MoneyDecimal_NumericUpDown.Enabled = P1_Part6_MoneyDecimal_V2_Label.Visible
                = P1_Part6_WeightDecimal_NumericUpDown.Enabled = P1_Part6_WeightDecimal_V2_Label.Visible
                = P1_Part6_PcsDecimal_NumericUpDown.Enabled = P1_Part6_PcsDecimal_V2_Label.Visible = true;
            ctSC.Barcode_CR_Decimal_Weight_Use = ctSC.Barcode_CR_Decimal_Pcs_Use = ctSC.Barcode_CR_Decimal_Money_Use = true;
            // When the Part4 group is hidden, weight and pcs decimals stay in use only with
            // `P3Amount` checked, and money decimals only with `P3Total` checked.
            if (!P1_Part4_groupBox.Visible)
            {
                if (!P1_P3Amount_radioButton.Checked)
                {
                    P1_Part6_WeightDecimal_NumericUpDown.Enabled = P1_Part6_PcsDecimal_NumericUpDown.Enabled = false;
                    ctSC.Barcode_CR_Decimal_Weight_Use = ctSC.Barcode_CR_Decimal_Pcs_Use = false;
                }
                if (!P1_P3Total_radioButton.Checked)
                {
                    P1_Part6_MoneyDecimal_NumericUpDown.Enabled = false;
                    ctSC.Barcode_CR_Decimal_Money_Use = false;
                }
            }
        }
        private void P1_Part6_xxxxDecimal_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The three decimal counts are stored first, because the previews below read them back
            // from `ctSC`.
            ctSC.Barcode_CR_Decimal_Money = (int)P1_Part6_MoneyDecimal_NumericUpDown.Value;
            ctSC.Barcode_CR_Decimal_Weight = (int)P1_Part6_WeightDecimal_NumericUpDown.Value;
            ctSC.Barcode_CR_Decimal_Pcs = (int)P1_Part6_PcsDecimal_NumericUpDown.Value;
            P1_Part6_MoneyDecimal_V2_Label.Text = SampleMoney.ToString();
            // This shows the sample amount scaled by the decimal count. For example, a
            // `SampleMoney` of 12345 with 2 decimals shows "123.45" between the prefix and suffix
            // texts.
            P1_Part6_MoneyDecimal_V1_Label.Text = P2_Prefix_textBox.Text
                + ((double)SampleMoney / Program.Power10(ctSC.Barcode_CR_Decimal_Money)).ToString()
                + P2_Suffix_textBox.Text;
            P1_Part6_WeightDecimal_V2_Label.Text = SampleWeight.ToString();
            P1_Part6_WeightDecimal_V1_Label.Text = ((double)SampleWeight / Program.Power10(ctSC.Barcode_CR_Decimal_Weight)).ToString()
                + P2_PrintUnit_addWeight_label.Text;
            // The pcs preview pairs one unit with 10 to the power of the decimal count. For
            // example, 3 decimals shows "1" with the unit text against "1000".
            P1_Part6_PcsDecimal_V1_Label.Text = "1" + P2_PrintUnit_addPcs_label.Text;
            P1_Part6_PcsDecimal_V2_Label.Text = Program.Power10(ctSC.Barcode_CR_Decimal_Pcs).ToString();
        }
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Bitmap bm = DrawFace_bmp();
            System.Drawing.Printing.PrintDocument ctPD = sender as System.Drawing.Printing.PrintDocument;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The bitmap is turned 90 degrees when its landscape or portrait shape differs from
            // the paper's.
            if (ctPD.DefaultPageSettings.PaperSize.Width > ctPD.DefaultPageSettings.PaperSize.Height
                != bm.Width > bm.Height)
            {
                bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            // `PaperSize` is in hundredths of an inch, so pixels times 100 divided by the DPI
            // converts the bitmap to the same unit before centring. For example, paper 827 wide
            // and 600 px at 96 DPI gives 625, so X = (827 - 625) / 2 = 101.
            int Data_X = (int)(e.PageSettings.PaperSize.Width - bm.Width * 100 / bm.HorizontalResolution) / 2;
            int Data_Y = (int)(e.PageSettings.PaperSize.Height - bm.Height * 100 / bm.VerticalResolution) / 2;
            // An image larger than the paper would give a negative offset, so it is pinned to the
            // top-left corner.
            if (Data_X < 0)
            {
                Data_X = 0;
            }
            if (Data_Y < 0)
            {
                Data_Y = 0;
            }
            e.Graphics.DrawImage(bm, new Point(Data_X, Data_Y));
            // A fresh bitmap is rendered for each page and disposed after drawing.
            bm.Dispose();
        }
        /// <summary>
        /// Print the current page
        /// </summary>
        private void Print_Button_Click(object sender, EventArgs e)
        {
            using (System.Drawing.Printing.PrintDocument ctPD = new System.Drawing.Printing.PrintDocument())
            {
                // The page handler must be attached before `Print`, because it draws the whole
                // output.
                ctPD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
                PrintDialog ctPD_PD = new PrintDialog();
                ctPD_PD.Document = ctPD;
                if (ctPD_PD.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ctPD.Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Program.GetLang("pw_Error_OperationFailed"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a printing failure the controller's end-of-print step is invoked
                        // explicitly.
                        ctPD.PrintController.OnEndPrint(ctPD, new System.Drawing.Printing.PrintEventArgs());
                    }
                }
            }
        }
        private void P7_ItemValue(object sender, EventArgs e)
        {
            // The version, size, single-QR and no-last-enter controls are enabled only while the
            // sum-QR option is selected.
            QRVersion_Label.Enabled = QRSize_Label.Enabled = P1_P7_QRVersion_NumericUpDown.Enabled = P1_P7_NoLastEnter_CheckBox.Enabled
                = P1_P7_SingleQR_CheckBox.Enabled = P1_P7_SumQR_RadioButton.Checked;
            ctSC.Barcode_CR_QR = P1_P7_SumQR_RadioButton.Checked;
            // Bit 0 holds the single-QR option and bit 1 the no-last-enter option. Both checked
            // gives 3.
            ctSC.Barcode_CR_QR_Para = (P1_P7_SingleQR_CheckBox.Checked ? 1 : 0)
                    | (P1_P7_NoLastEnter_CheckBox.Checked ? 2 : 0);
            // Reruns the type handler so that the controls depending on the QR choice are
            // refreshed.
            P1_TypeX_radioButton_CheckedChanged(null, null);
        }
        private void BarcodeStringDebug()
        {
            // The single barcode is shown as is, unless QR mode has bit 0 set, in which case its
            // sum-QR form is shown instead.
            char[] BarcodeString = GetBarcode_Single();
            if (ctSC.Barcode_CR_QR)
            {
                if ((ctSC.Barcode_CR_QR_Para & 1) == 0)
                {
                    barcode_CashRegister_Info_Label.Text = new string(BarcodeString);
                }
                else
                {
                    barcode_CashRegister_Info_Label.Text = GetBarcode_SumQR(BarcodeString);
                }
            }
            else
            {
                barcode_CashRegister_Info_Label.Text = new string(BarcodeString);
            }
            // When `Mode_Prepack` is on and `Mode_OneItemOnly` is off, "|" and the summary code
            // are appended. The summary is sum QR when bit 0 is clear, nothing when bit 0 is set
            // because it was already shown, and sum EAN outside QR mode.
            if (ctSC.Mode_Prepack && !ctSC.Mode_OneItemOnly)
            {
                if (ctSC.Barcode_CR_QR)
                {
                    if ((ctSC.Barcode_CR_QR_Para & 1) == 0)
                    {
                        barcode_CashRegister_Info_Label.Text += "|" + GetBarcode_SumQR(BarcodeString);
                    }
                    else
                    {
                        barcode_CashRegister_Info_Label.Text += "|";
                    }
                }
                else
                {
                    barcode_CashRegister_Info_Label.Text += "|" + GetBarcode_SumEAN(BarcodeString);
                }
            }
            // The info area is resized to fit the new label text.
            InfoResize();
        }

        /// <summary>
        /// Simulate a PLU barcode
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BarcodeStringDebug();
        }
        
        private void P1_P7_QRVersion_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            decimal QRCodeSize;
            ctSC.Barcode_CR_QR_Version = (int)P1_P7_QRVersion_NumericUpDown.Value;
            // The minimum printed size grows 1.5 mm per version from a 6.5 mm base. Version 1
            // gives 8 mm and version 10 gives 21 mm.
            QRCodeSize = 6.5m + ctSC.Barcode_CR_QR_Version * 1.5m;
            QRSize_Label.Text = "≥" + QRCodeSize.ToString() + "mm * " + QRCodeSize.ToString() + "mm";
        }
        private void faceListComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView Data_RowView = (DataRowView)e.ListItem;
            if (Data_RowView != null)
            {
                // Each entry is shown as scale number, a dash, then name.
                e.Value = String.Format("{0} - {1}", Data_RowView["ScaleNum"], Data_RowView["Name"]);
            }
        }
        private void editButton_Click(object sender, EventArgs e)
        {
            // With no face list selected, there is nothing to edit.
            if (faceListComboBox.SelectedIndex == -1)
            {
                return;
            }
            int EditID = (int)faceListComboBox.SelectedValue;
            DORDANORDataSet.FaceListRow Data_Row = dordaNorDataSet.FaceList.FindByScaleNum(EditID);
            if (Data_Row == null)
            {
                return;
            }
            // The dialog gets two fields: the scale number, shown disabled with its current value,
            // and the editable name.
            List<ParaEditForm.PEpart> ctListPEpart = new List<ParaEditForm.PEpart>();
            ParaEditForm.PEpart ctPE;
            ctPE = new ParaEditForm.PEpart();
            ctPE.des = Program.GetLang("pw_Number");
            ctPE.enable = false;
            ctPE.dv = EditID;
            ctPE.type = ParaEditForm.PEtype.Int;
            ctListPEpart.Add(ctPE);
            ctPE = new ParaEditForm.PEpart();
            ctPE.des = Program.GetLang("pw_Name");
            ctPE.dv = Data_Row.Name;
            ctListPEpart.Add(ctPE);
            Int32 Data_Num;
            using (ParaEditForm ctF = new ParaEditForm(Program.GetLang("pw_Edit"), ctListPEpart, 100))
            {
                if (ctF.ShowDialog(this) == DialogResult.OK)
                {
                    Data_Num = (Int32)((NumericUpDown)ctF.ctControl[0]).Value;
                    // The name is saved only if the number read back still equals the edited scale
                    // number.
                    if (Data_Num == EditID)
                    {
                        try
                        {
                            Data_Row.Name = ctF.ctControl[1].Text;
                            faceListTableAdapter.Update(this.dordaNorDataSet.FaceList);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // The selection handler is rerun whether or not saving failed. Delete
                            // is enabled only while more than one face list exists.
                            faceListComboBox_SelectedIndexChanged(null, null);
                            delButton.Enabled = dordaNorDataSet.FaceList.Count > 1;
                        }
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose, and the base form is disposed
            // in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
