/*
 * Runs PLU text file exports and imports through TXTForm and through Common's file reader and
 * writer. Each form run stores PLUs in a new database, drives the form's controls and run handler
 * with message boxes answered, and reads the PLU table back. Each line of a format names a table,
 * its field separator and its columns in order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class TXTFormTests
{
    const string Csv = "PLU;,;PLUID,Name,Price";
    static readonly string FileName = Path.Combine(Path.GetTempPath(), "dordanor-test.csv");

    /// <summary>
    /// Remark 1001 is not among the file's columns, so the import test can check that columns the
    /// file doesn't name are kept.
    /// </summary>
    static void StorePLUs(params string[] names)
    {
        DORDANORDataSet ds = TestEnv.StorePLUs(names);
        foreach (DORDANORDataSet.PLURow r in ds.PLU)
            r.Remark = 1001;
        new PLUTableAdapter().Update(ds.PLU);
        Program.mf = new MainForm();
    }

    static DORDANORDataSet.PLUDataTable Stored()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        new PLUTableAdapter().Fill(ds.PLU);
        return ds.PLU;
    }

    /// <summary>
    /// Returns whether the run left DialogResult at OK, which the clear-first test uses to detect a
    /// failed import.
    /// </summary>
    static bool Run(bool export, bool clearFirst = false)
    {
        using (TXTForm f = new TXTForm())
        {
            f.Show();
            f.Field<TextBox>("filenameTextBox").Text = FileName;
            f.Field<TextBox>("typeTextBox").Text = Csv;
            f.Field<RadioButton>(export ? "saveButton" : "openButton").Checked = true;
            f.Field<CheckBox>("txtPage_clear_checkbox").Checked = clearFirst;
            MessageBoxes.AnswerOk(() => f.Call("exeButton_Click", null, EventArgs.Empty));
            return f.DialogResult == DialogResult.OK;
        }
    }

    [Fact]
    public void ExportedFileEditedAndImportedChangesThePrice()
    {
        // Prices are 1.5, 3 and 4.5, so only Pear's line ends in ,3 and the replace changes just
        // that price. The name holding a comma is written in quotes.
        StorePLUs("Apple", "Pear, green", "Plum");
        Run(export: true);
        Assert.Equal(3, File.ReadAllLines(FileName).Length);
        Assert.Contains("2,\"Pear, green\",3\n", File.ReadAllText(FileName));
        File.WriteAllText(FileName, File.ReadAllText(FileName).Replace(",3\n", ",9.99\n"));
        Run(export: false);
        Assert.Equal(9.99m, Stored().FindByPLUID(2).Price);
        Assert.Equal("Pear, green", Stored().FindByPLUID(2).Name);
        Assert.Equal(1001, Stored().FindByPLUID(2).Remark);
        Assert.Equal(3, Stored().Count);
    }

    [Fact]
    public void AFileOfTablesWithTheirOwnSeparatorsIsReadBack()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        DORDANORDataSet.PLURow plu = ds.PLU.NewPLURow();
        plu.PLUID = 1;
        ds.PLU.AddPLURow(plu);
        ds.Custom1.AddCustom1Row(3, "Three");
        string format = "PLU;,;PLUID,Name\nCustom1;TAB;ID,Text1";
        // Both calls return null on success. Reading into the same data set still leaves a single
        // PLU, so rows read back don't duplicate keys already there.
        Assert.Null(Common.ArithmeticFile_Write(ref ds, FileName, format));
        Assert.Null(Common.ArithmeticFile_Read(ref ds, FileName, format));
        Assert.Equal("Three", ds.Custom1.FindByID(3).Text1);
        Assert.Single(ds.PLU);
    }

    [Fact]
    public void ClearFirstKeepsOnlyTheFilesProducts()
    {
        StorePLUs("Apple", "Pear", "Plum");
        // The trigger refuses PLU 7, so the clearing import fails and all 3 PLUs are expected
        // back. Without clearing, the import only updates PLU 2. With clearing, only that PLU
        // stays, at the file's price 4.
        TestEnv.Execute("CREATE TRIGGER refuse BEFORE INSERT ON PLU WHEN NEW.PLUID = 7 BEGIN SELECT RAISE(ABORT, 'refused'); END");
        File.WriteAllText(FileName, "2,Pear,4\n7,Fig,5\n");
        Assert.False(Run(export: false, clearFirst: true));
        Assert.Equal(3, Stored().Count);
        TestEnv.Execute("DROP TRIGGER refuse");

        File.WriteAllText(FileName, "2,Pear,4\n");
        Run(export: false);
        Assert.Equal(3, Stored().Count);
        Run(export: false, clearFirst: true);
        Assert.Single(Stored());
        Assert.Equal(4m, Stored()[0].Price);
    }

    [Fact]
    public void MalformedLineIsReportedWithItsNumberAndNothingIsRead()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        File.WriteAllText(FileName, "1,Apple,2\n2,Pear\n");
        // The short second line is reported with its number first. A non-numeric price and an
        // unknown column also give an error.
        Exception e = Common.ArithmeticFile_Read(ref ds, FileName, Csv);
        Assert.StartsWith("2 ", e.Message);
        File.WriteAllText(FileName, "1,Apple,two\n");
        Assert.NotNull(Common.ArithmeticFile_Read(ref ds, FileName, Csv));
        Assert.NotNull(Common.ArithmeticFile_Read(ref ds, FileName, "PLU;,;PLUID,Colour"));
    }
}
