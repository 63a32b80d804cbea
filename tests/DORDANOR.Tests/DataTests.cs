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
        ds.Salesman.Rows.Add(12, "Ann", "", 0, 0, "", "", 1);
        DORDANORDataSet.SalesmanRow row = (DORDANORDataSet.SalesmanRow)ds.Salesman.Rows.Add(13, "Bob", "7", 5, 20, "B", "2&5", 1);
        new SalesmanTableAdapter().Update(ds.Salesman);
        row.Name = "Bobby";
        ds.Salesman.FindBySalesmanID(12).Delete();
        new SalesmanTableAdapter().Update(ds.Salesman);

        DORDANORDataSet back = new DORDANORDataSet();
        new SalesmanTableAdapter().Fill(back.Salesman);
        Assert.Single(back.Salesman);
        Assert.Equal("Bobby", back.Salesman[0].Name);
        Assert.Equal("2&5", back.Salesman[0].RightFBS);

        new SalesmanTableAdapter().DeleteQuery();
        new SalesmanTableAdapter().Fill(back.Salesman);
        Assert.Empty(back.Salesman);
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
