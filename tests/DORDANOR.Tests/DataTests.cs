using System.IO;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class DataTests
{
    [Fact]
    public void AdapterUpdateIsReadBackByAFreshAdapterAndDeleteQueryEmptiesIt()
    {
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        ds.Barcode.AddBarcodeRow(12, "Weight", 0, 21, 0, 3, "A5");
        DORDANORDataSet.BarcodeRow row = ds.Barcode.AddBarcodeRow(13, "Price", 11, 22, 0, 128, "");
        new BarcodeTableAdapter().Update(ds.Barcode);
        row.Name = "Price QR";
        ds.Barcode.FindByBarID(12).Delete();
        new BarcodeTableAdapter().Update(ds.Barcode);

        DORDANORDataSet back = new DORDANORDataSet();
        new BarcodeTableAdapter().Fill(back.Barcode);
        Assert.Single(back.Barcode);
        Assert.Equal("Price QR", back.Barcode[0].Name);
        Assert.Equal(128, back.Barcode[0].Check);

        new BarcodeTableAdapter().DeleteQuery();
        new BarcodeTableAdapter().Fill(back.Barcode);
        Assert.Empty(back.Barcode);
    }

    [Fact]
    public void NewShortcutLayoutTakesAFreeNumberOnly()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        Assert.True(Program.Public_Cal_NewSCP(ref ds, 3, "Fruit"));
        Assert.Equal("Fruit", ds.FaceList.FindByScaleNum(3).Name);
        Assert.Throws<System.ArgumentException>(() => Program.Public_Cal_NewSCP(ref ds, 3, "Again"));
    }
}
