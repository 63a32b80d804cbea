/*
 * Tests NetForm's file work: spreadsheet and text imports into the PLU table, and copying the
 * database file to an address and back. Open starts from a deleted database holding one PLU, ID 1
 * named Kept. It opens the form through Program.mf.Guider_Click_Excel, selects the named tab page
 * and pumps messages so the page is ready. Temp writes lines to a file in the temp folder and
 * returns its path; reusing a name replaces the earlier file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class NetFormFileTests
{
    static NetForm Open(string page)
    {
        TestEnv.Init();
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        DORDANORDataSet.PLURow p = ds.PLU.NewPLURow();
        (p.PLUID, p.Name, p.Price) = (1, "Kept", 1m);
        ds.PLU.AddPLURow(p);
        new PLUTableAdapter().Update(ds.PLU);
        Program.mf = new MainForm();
        Program.mf.Show();
        Program.mf.Guider_Click_Excel();
        NetForm f = Program.mf.m_netForm;
        f.Field<TabControl>("MonitorDelay_E3_Label").SelectedTab = f.Field<TabPage>(page);
        FormHelper.Pump();
        return f;
    }

    static string Temp(string name, params string[] lines)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        File.WriteAllLines(path, lines);
        return path;
    }

    [Fact]
    public void CsvAndXlsxPlusAreImportedByTheColumnMapping()
    {
        NetForm f = Open("excelPage");
        DORDANORDataSet ds = f.Field<DORDANORDataSet>("dordanorDataSet");
        ds.Excel.Rows.Add(1, "PLUID");
        ds.Excel.Rows.Add(2, "Name");
        ds.Excel.Rows.Add(3, "Price");
        // Each Excel row maps a file column to a PLU field: 1 to PLUID, 2 to Name and 3 to Price.
        // The ExcelDefault row supplies UnitID 4, which the assertions expect on the new PLU 22
        // but not on the existing PLU 1.
        ds.ExcelDefault.Rows.Add(1, "UnitID", "4");
        // With PLUImportKeep "2" loaded into RDS, PLU 1 is expected to keep its name Kept while
        // taking the imported price 2.5.
        DORDANOR.Properties.Settings.Default.PLUImportKeep = "2";
        RDS.PLUImportKeep_Get();
        // The header line adds no PLU; the three data lines give IDs 1, 3 and 4.
        f.Field<TextBox>("excelfileTextBox").Text = Temp("plus.csv", "No,Name,Price", "1,New name,2.5", "3,Pear,0.8", "4,Fig,1.75");
        f.Field<Button>("excelExebutton").PerformClick();
        f.Field<TextBox>("excelfileTextBox").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "plus.xlsx");
        f.Field<Button>("excelExebutton").PerformClick();
        // A missing file with the clear box checked must leave the table as it was, so the final
        // set still holds both earlier imports.
        f.Field<CheckBox>("excelPage_clear_checkbox").Checked = true;
        f.Field<TextBox>("excelfileTextBox").Text = Path.Combine(Path.GetTempPath(), "missing.csv");
        f.Field<Button>("excelExebutton").PerformClick();
        DORDANOR.Properties.Settings.Default.Reset();
        RDS.PLUImportKeep_Get();
        DORDANORDataSet.PLUDataTable plus = TestEnv.StoredPLU();
        Assert.Equal(new[] { 1, 3, 4, 21, 22 }, plus.Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID).OrderBy(i => i));
        Assert.Equal(("Kept", 2.5m, 0), (plus.FindByPLUID(1).Name, plus.FindByPLUID(1).Price, plus.FindByPLUID(1).UnitID));
        Assert.Equal(("Lime", 0.9m, 4), (plus.FindByPLUID(22).Name, plus.FindByPLUID(22).Price, plus.FindByPLUID(22).UnitID));
        Program.mf.Close();
    }

    [Fact]
    public void ARowWithABadNumberIsRefusedAndNamed()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        ds.Excel.Rows.Add(1, "PLUID");
        ds.Excel.Rows.Add(2, "Price");
        TestEnv.Init();
        File.Delete(Database.FileName);
        List<string> errors = new List<string>();
        // Excel_Import runs without a form and returns the number of rows stored. With column 2 as
        // Price, "6,one" is refused, so two rows are stored and the single error contains " 2:",
        // the position of that row.
        int n = NetForm.Excel_Import(Temp("bad.csv", "5,1.5", "6,one", "7,3"), ds.Excel, ds.ExcelDefault, false, errors);
        Assert.Equal(2, n);
        Assert.Contains(" 2:", Assert.Single(errors));
        Assert.Equal(new[] { 5, 7 }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID));
        errors.Clear();
        // With no mapping there is no PLUID column, so nothing is stored and the only error is
        // "PLUID".
        ds.Excel.Clear();
        Assert.Equal(0, NetForm.Excel_Import(Temp("bad.csv", "5,1.5"), ds.Excel, ds.ExcelDefault, false, errors));
        Assert.Equal(new[] { "PLUID" }, errors);
    }

    [Fact]
    public void CustomTextFileIsImportedFromItsPageAndWhenItChangesWithNoBox()
    {
        NetForm f = Open("txtPage");
        string file = Temp("plus.txt", "8,Quince,2.20", "9,Date,6.00");
        f.Field<TextBox>("txtfileTextBox").Text = file;
        f.Field<TextBox>("typeTextBox").Text = "PLU;,;PLUID,Name,Price";
        // Shows closes any message box the import raises and reports it, so an unexpected dialog
        // fails the test instead of hanging it.
        Assert.False(MessageBoxes.Shows(() => f.Field<Button>("txtExebutton").PerformClick()));
        Assert.Equal(("Quince", 2.2m), (TestEnv.StoredPLU().FindByPLUID(8).Name, TestEnv.StoredPLU().FindByPLUID(8).Price));
        Assert.Equal(file, DORDANOR.Properties.Settings.Default.txtfilePath);
        // With the auto box checked, rewriting the file is expected to re-import it without being
        // asked. The loop pumps messages for up to about five seconds until PLU 8 has the new
        // price.
        f.Field<CheckBox>("txtPage_auto_checkbox").Checked = true;
        Assert.False(MessageBoxes.Shows(() =>
        {
            File.WriteAllLines(file, new[] { "8,Quince,2.40" });
            for (int i = 0; i < 100 && TestEnv.StoredPLU().FindByPLUID(8).Price != 2.4m; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }));
        Assert.Equal(2.4m, TestEnv.StoredPLU().FindByPLUID(8).Price);
        Assert.EndsWith(string.Format("{0}: 1 {1}", Program.GetLang("pw_PLUImport"), Program.GetLang("pw_PLU")), f.Field<TextBox>("dordanorData_TextBox").Text.Trim());
        f.Field<CheckBox>("txtPage_auto_checkbox").Checked = false;
        DORDANOR.Properties.Settings.Default.Reset();
        Program.mf.Close();
    }

    [Fact]
    public void DatabaseFileGoesToAnAddressAndComesBack()
    {
        NetForm f = Open("mdbTabPage");
        string remote = Path.Combine(Path.GetTempPath(), "dordanor-remote");
        Directory.CreateDirectory(remote);
        File.Delete(Path.Combine(remote, "DORDANOR.db3"));
        f.Field<TextBox>("uriTextBox").Text = new Uri(remote).AbsoluteUri;
        Label state = f.Field<Label>("progressLabel");
        // Wait clears the progress label, clicks the button, and pumps messages for up to about
        // five seconds until the label gets text. It then requires that text to be
        // pw_OperationSuccess.
        void Wait(Button b)
        {
            state.Text = "";
            b.PerformClick();
            for (int i = 0; i < 100 && state.Text == ""; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(Program.GetLang("pw_OperationSuccess"), state.Text);
        }
        Wait(f.Field<Button>("uploadButton"));
        Assert.Equal(File.ReadAllBytes(Database.FileName), File.ReadAllBytes(Path.Combine(remote, "DORDANOR.db3")));
        // After DeleteQuery runs, the download is expected to bring PLU 1 back from the uploaded
        // copy.
        new PLUTableAdapter().DeleteQuery();
        Wait(f.Field<Button>("downloadButton"));
        Assert.Equal("Kept", TestEnv.StoredPLU().FindByPLUID(1).Name);
        Program.mf.Close();
    }
}
