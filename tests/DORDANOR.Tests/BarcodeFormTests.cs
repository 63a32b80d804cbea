/*
 * Drives the barcode format window through its own controls and reads the Barcode table back with
 * a fresh adapter, checking that each add, edit and delete reaches the database at once, without a
 * save. Each test opens the window as a child of a new main window and pumps messages so its
 * bindings settle; OpenWith first deletes the database and seeds it with chosen format numbers.
 * The tests cover refused numbers, the advanced options and their check value, the group editors,
 * going to a number, a typed value, updates to other open windows and the super admin's copy
 * button.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class BarcodeFormTests
{
    /// <summary>
    /// Sets up the environment, puts a fresh main window in Program.mf and opens the barcode window
    /// through it; the pump lets it load and bind before any control is touched.
    /// </summary>
    static BarcodeForm Open()
    {
        TestEnv.Init();
        Program.mf = new MainForm();
        Program.mf.Show();
        BarcodeForm f = Program.mf.ShowChild<BarcodeForm>();
        FormHelper.Pump();
        return f;
    }

    /// <summary>
    /// Fills a new data set from the database, so an assertion sees only what the window has
    /// already written and not its in-memory rows.
    /// </summary>
    static DORDANORDataSet Stored()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        new BarcodeTableAdapter().Fill(ds.Barcode);
        return ds;
    }

    [Fact]
    public void AddEditAndDeleteFormatsAreStoredAtOnce()
    {
        // Deleting the file starts from an empty table, so the two added formats are expected to
        // get numbers 10 and 11 with no save.
        File.Delete(Database.FileName);
        BarcodeForm f = Open();
        BindingSource bs = f.Field<BindingSource>("barcodeBindingSource");
        f.Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
        bs.EndEdit();
        f.Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
        bs.EndEdit();
        Assert.Equal(new[] { 10, 11 }, new[] { Stored().Barcode[0].BarID, Stored().Barcode[1].BarID });

        bs.Position = 0;
        f.Field<TextBox>("nameTextBox").Text = "Weight";
        f.Field<ComboBox>("formatComboBox").SelectedValue = 11;
        bs.EndEdit();
        // The edit is expected in the database as soon as EndEdit runs; 10 is the first format
        // added above.
        DORDANORDataSet.BarcodeRow stored = Stored().Barcode.FindByBarID(10);
        Assert.Equal("Weight", stored.Name);
        Assert.Equal(11, stored.Format);

        bs.Position = 1;
        // Making a cell of grid row 1 current points the delete button at format 11, so one stored
        // format is left.
        f.Field<DataGridView>("barcodeDataGridView").CurrentCell = f.Field<DataGridView>("barcodeDataGridView").Rows[1].Cells[0];
        f.Field<ToolStripButton>("bindingNavigatorDeleteItem").PerformClick();
        Assert.Single(Stored().Barcode);
        Program.mf.Close();
    }

    /// <summary>
    /// Deletes the database and stores one row per number given, named F plus the number, before
    /// opening the window, so each test starts from known formats.
    /// </summary>
    static BarcodeForm OpenWith(params int[] ids)
    {
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        foreach (int id in ids)
        {
            DORDANORDataSet.BarcodeRow r = ds.Barcode.NewBarcodeRow();
            r.BarID = id;
            r.Name = "F" + id;
            ds.Barcode.AddBarcodeRow(r);
        }
        new BarcodeTableAdapter().Update(ds.Barcode);
        return Open();
    }

    [Fact]
    public void NumbersAboveTheMaximumOrBelowTheUserRangeAreRefused()
    {
        BarcodeForm f = OpenWith(0, 5, 20);
        BindingSource bs = f.Field<BindingSource>("barcodeBindingSource");
        Assert.Equal(2, bs.List.Count);   // the ordinary user sees rows from 1 on
        bs.Position = bs.Find("BarID", 5);
        f.Field<ToolStripButton>("bindingNavigatorDeleteItem").PerformClick();
        Assert.NotNull(Stored().Barcode.FindByBarID(5));   // nor deletes one below 10
        // Changing format 20 to 150 is expected to be refused, leaving 20 stored; changing it to
        // 30 is expected to be kept.
        bs.Position = bs.Find("BarID", 20);
        ((DataRowView)bs.Current)["BarID"] = 150;
        bs.EndEdit();
        Assert.NotNull(Stored().Barcode.FindByBarID(20));
        ((DataRowView)bs.Current)["BarID"] = 30;
        bs.EndEdit();
        Assert.NotNull(Stored().Barcode.FindByBarID(30));
        Program.mf.Close();
    }

    [Fact]
    public void AdvancedOptionsComposeAndDecodeTheCheckValue()
    {
        BarcodeForm f = OpenWith(20);
        f.Field<ComboBox>("formatComboBox").SelectedValue = 11;
        f.Field<CheckBox>("adv_CheckBox").Checked = true;
        f.Field<ComboBox>("QR_CheckLvl_ComboBox").SelectedValue = 1;
        f.Field<NumericUpDown>("QR_Version_NumericUpDown").Value = 3;
        f.Field<NumericUpDown>("QR_BarSize_NumericUpDown").Value = 4;
        // With these options the recomputed check value is expected to be 33668; the second half
        // sets a check value on format 5 and expects the options read from it to give the same
        // value back.
        f.Call("GetNewCheck");
        Assert.Equal(33668m, f.Field<NumericUpDown>("checkNumericUpDown").Value);

        f.Field<ComboBox>("formatComboBox").SelectedValue = 5;
        f.Field<NumericUpDown>("checkNumericUpDown").Value = 21636;
        Assert.Equal(1, f.Field<ComboBox>("B1D_Font_ComboBox").SelectedValue);
        Assert.Equal(2m, f.Field<NumericUpDown>("B1D_W0_NumericUpDown").Value);
        Assert.Equal(5m, f.Field<NumericUpDown>("B1D_W1_NumericUpDown").Value);
        f.Call("GetNewCheck");
        Assert.Equal(21636m, f.Field<NumericUpDown>("checkNumericUpDown").Value);
        Program.mf.Close();
    }

    [Fact]
    public void FieldGroupsRoundTripThroughTheGroupEditors()
    {
        OpenWith(20);
        DORDANORDataSet ds = Stored();
        // The field string is written straight to the database and the window reopened, so the
        // group editors must read it on load; they are expected to count 7 groups and show the
        // error label.
        ds.Barcode[0].TChar = "1500A2400B3300C4200A5100B6300A7210C";
        new BarcodeTableAdapter().Update(ds.Barcode);
        Program.mf.Close();
        BarcodeForm f = Open();
        f.Field<TabControl>("tabControl").SelectedTab = f.Field<TabPage>("subPage");
        FormHelper.Pump();
        Assert.Equal(7m, f.Field<NumericUpDown>("BarNum_NumericUpDown").Value);
        Assert.Equal("1500A2400B3300C4200A5100B6300A7210C", f.Field<TextBox>("TChar_TextBox").Text);
        Assert.True(f.Field<Label>("Version_Error_Label").Visible);
        Program.mf.Close();
    }

    [Fact]
    public void GoToFindsAFormat()
    {
        BarcodeForm f = OpenWith(20, 30, 40);
        BindingSource bs = f.Field<BindingSource>("barcodeBindingSource");
        f.Field<ToolStripTextBox>("bindingNavigatorID").Text = "30";
        f.Field<ToolStripButton>("bindingNavigatorGoto").PerformClick();
        Assert.Equal(30, ((DataRowView)bs.Current)["BarID"]);

        Program.mf.Close();
    }

    [Fact]
    public void ATypedNumberLeftWithTabIsKept()
    {
        BarcodeForm f = OpenWith(20, 30);
        NumericUpDown constant = f.Field<NumericUpDown>("num1NumericUpDown");
        constant.Focus();
        // Only the text is typed, Value is not set; moving focus and then the row is expected to
        // store 5 for format 20, while format 30 shows 0.
        constant.Text = "5";
        f.Field<ComboBox>("formatComboBox").Focus();
        f.Field<BindingSource>("barcodeBindingSource").Position = 1;
        Assert.Equal(5, Stored().Barcode.FindByBarID(20).Num1);
        Assert.Equal("0", constant.Text);
        Program.mf.Close();
    }

    [Fact]
    public void ChangesReachTheOtherOpenWindowsWhenTheWindowCloses()
    {
        OpenWith(20);
        PluForm plu = Program.mf.ShowChild<PluForm>();
        BarcodeForm f = Program.mf.ShowChild<BarcodeForm>();
        FormHelper.Pump();
        // The name is only changed, not saved; closing the barcode window is expected to carry it
        // into the open PLU window's data set.
        f.Field<TextBox>("nameTextBox").Text = "Renamed";
        f.Close();
        FormHelper.Pump();
        Assert.Equal("Renamed", plu.Field<DORDANORDataSet>("dordaNorDataSet").Barcode.FindByBarID(20).Name);
        Program.mf.Close();
    }

    [Fact]
    public void CopyButtonsAreOfferedToTheSuperAdminOnly()
    {
        BarcodeForm f = OpenWith(20);
        Assert.False(f.Field<Button>("CodeCopy_Button").Visible);
        Program.mf.Close();
        // Program.right is static, so the finally block puts the standard user back for the tests
        // that follow.
        Program.right = Program.Right.SuperAdmin;
        try
        {
            f = Open();
            Assert.True(f.Field<Button>("CodeCopy_Button").Visible);
            f.Field<Button>("CodeCopy_Button").PerformClick();
            Assert.Equal(RDS.TMD_Barcode_GetFull(Stored().Barcode[0]), Clipboard.GetText());
        }
        finally
        {
            Program.right = Program.Right.StandardUser;
            Program.mf.Close();
        }
    }
}
