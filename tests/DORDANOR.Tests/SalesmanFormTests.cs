/*
 * Tests the salesman window the same way. OpenWith stores the given numbers as salesmen in a new
 * database and opens the window under a new main window, and Stored reads the table back through
 * its adapter. Blocked functions appear three ways: checkboxes tagged with their number, a text of
 * numbers joined by '&', and a mask number. The tests check that the three stay in step, that
 * out-of-range numbers are refused, and that rights can be copied from a sale job.
 */
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class SalesmanFormTests
{
    static SalesmanForm OpenWith(params int[] ids)
    {
        TestEnv.Init();
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        foreach (int id in ids)
            ds.Salesman.Rows.Add(id, "S" + id, "", 0, 0, "", "", 0);
        new SalesmanTableAdapter().Update(ds.Salesman);
        Program.mf = new MainForm();
        Program.mf.Show();
        SalesmanForm f = Program.mf.ShowChild<SalesmanForm>();
        FormHelper.Pump();
        return f;
    }

    static DORDANORDataSet.SalesmanDataTable Stored()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        new SalesmanTableAdapter().Fill(ds.Salesman);
        return ds.Salesman;
    }

    /// <summary>
    /// Finds the checkbox whose Tag is the function number in the window's private list. First
    /// throws if no box carries that number.
    /// </summary>
    static CheckBox Right(SalesmanForm f, int number) => f.Field<System.Collections.Generic.List<CheckBox>>("rightfb_CheckBox").First(c => (int)c.Tag == number);

    [Fact]
    public void AddedSalesmanWithBlockedFunctionsIsStoredAtOnce()
    {
        SalesmanForm f = OpenWith();
        BindingSource bs = f.Field<BindingSource>("salesmanBindingSource");
        f.Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
        f.Field<TextBox>("nameTextBox").Text = "Ann";
        bs.EndEdit();
        // Unchecking 2 and 33 gives the text 2&33 but the mask 2: function n sets bit n - 1, so 2
        // gives 2 and 33 has no bit. The handler is called by hand with the last box as sender.
        Right(f, 2).Checked = false;
        Right(f, 33).Checked = false;
        f.Call("rightfbNumericUpDown_ValueChanged", Right(f, 33), System.EventArgs.Empty);
        Assert.Equal("2&33", f.Field<TextBox>("rightfbs_TextBox").Text);
        Assert.Equal(2m, f.Field<NumericUpDown>("rightfbNumericUpDown").Value);
        bs.EndEdit();
        // Each EndEdit is expected to store the row at once, with no explicit save.
        Assert.Equal("Ann", Stored()[0].Name);
        Assert.Equal("2&33", Stored()[0].RightFBS);

        // Setting the text works back to the boxes: 1&13 unchecks 13, rechecks 2 and gives the
        // mask 1 + 4096 = 4097.
        f.Field<TextBox>("rightfbs_TextBox").Text = "1&13";
        Assert.False(Right(f, 13).Checked);
        Assert.True(Right(f, 2).Checked);
        Assert.Equal(4097m, f.Field<NumericUpDown>("rightfbNumericUpDown").Value);
        Program.mf.Close();
    }

    [Fact]
    public void NumbersOutsideTheUserRangeAreNotStored()
    {
        SalesmanForm f = OpenWith(5);
        BindingSource bs = f.Field<BindingSource>("salesmanBindingSource");
        ((DataRowView)bs.Current)["SalesmanID"] = DORDANOR.Properties.Settings.Default.maxSalesmanID + 1;
        // Both a number above maxSalesmanID and 0 are refused on EndEdit, so the stored number
        // stays 5.
        bs.EndEdit();
        Assert.Equal(5, Stored()[0].SalesmanID);
        ((DataRowView)bs.Current)["SalesmanID"] = 0;
        bs.EndEdit();
        Assert.Equal(5, Stored()[0].SalesmanID);
        Program.mf.Close();
    }

    [Fact]
    public void SelectedSalesmenAreDeleted()
    {
        SalesmanForm f = OpenWith(3, 4, 5);
        DataGridView g = f.Field<DataGridView>("salesmanDataGridView");
        g.ClearSelection();
        // Rows 0 and 2 are salesmen 3 and 5, so deleting both leaves only 4.
        g.Rows[0].Selected = g.Rows[2].Selected = true;
        f.Field<ToolStripButton>("bindingNavigatorDeleteItem").PerformClick();
        Assert.Equal(new[] { 4 }, Stored().Rows.Cast<DORDANORDataSet.SalesmanRow>().Select(r => r.SalesmanID).ToArray());
        Program.mf.Close();
    }

    [Fact]
    public void RightsAreCopiedFromTheSaleJob()
    {
        SalesmanForm f = OpenWith(3, 4);
        DORDANORDataSet ds = f.Field<DORDANORDataSet>("dordaNorDataSet");
        // The new database is expected to hold sale job 1. The jobs are then assigned in the
        // window's data set only.
        string cashier = ds.SaleJob.FindBySaleJobID(1).RightFBS;
        ds.Salesman.FindBySalesmanID(3).SaleJobID = 1;
        ds.Salesman.FindBySalesmanID(4).SaleJobID = 1;
        f.Field<BindingSource>("salesmanBindingSource").Position = 0;
        Right(f, 5).Checked = false;
        f.Call("rightfbNumericUpDown_ValueChanged", Right(f, 5), System.EventArgs.Empty);
        // Flush_Button copies job 1's rights, which are expected to block function 6, over the
        // current salesman's unchecked 5. Salesman 4 keeps empty rights through SaveData until the
        // toolbar flush writes them too.
        f.Field<Button>("Flush_Button").PerformClick();
        Assert.Equal(cashier, f.Field<TextBox>("rightfbs_TextBox").Text);
        Assert.False(Right(f, 6).Checked);
        f.Call("SaveData");
        Assert.Equal(cashier, Stored().FindBySalesmanID(3).RightFBS);
        Assert.Equal("", Stored().FindBySalesmanID(4).RightFBS);
        f.Field<ToolStripButton>("saleJob_Flush_ToolStripButton").PerformClick();
        Assert.Equal(cashier, Stored().FindBySalesmanID(4).RightFBS);

        // A flush that the database refuses is told, and the window goes on.
        ds.Salesman.FindBySalesmanID(4).SaleJobID = 3;
        // The trigger aborts every update of Salesman, so the stored rights must stay those of job
        // 1 although salesman 4 now points at job 3. It is dropped afterwards so that later writes
        // pass.
        TestEnv.Execute("CREATE TRIGGER refuse BEFORE UPDATE ON Salesman BEGIN SELECT RAISE(ABORT, 'refused'); END");
        Assert.True(MessageBoxes.Shows(() => f.Field<ToolStripButton>("saleJob_Flush_ToolStripButton").PerformClick()));
        Assert.Equal(cashier, Stored().FindBySalesmanID(4).RightFBS);
        TestEnv.Execute("DROP TRIGGER refuse");
        Program.mf.Close();
    }

    [Fact]
    public void GoToFindsASalesmanAndOtherWindowsSeeChanges()
    {
        SalesmanForm f = OpenWith(3, 4);
        f.Field<ToolStripTextBox>("bindingNavigatorID").Text = "4";
        f.Field<ToolStripButton>("bindingNavigatorGoto").PerformClick();
        Assert.Equal(4, ((DataRowView)f.Field<BindingSource>("salesmanBindingSource").Current)["SalesmanID"]);

        // The rename is written through a second data set. DataSet_Update, given the table and
        // another window's name, is expected to make the open salesman window reload it.
        DORDANORDataSet ds = new DORDANORDataSet();
        new SalesmanTableAdapter().Fill(ds.Salesman);
        ds.Salesman.FindBySalesmanID(4).Name = "Renamed";
        new SalesmanTableAdapter().Update(ds.Salesman);
        Program.mf.DataSet_Update("Salesman", "TXTForm");
        Assert.Equal("Renamed", f.Field<DORDANORDataSet>("dordaNorDataSet").Salesman.FindBySalesmanID(4).Name);
        Program.mf.Close();
    }
}
