/*
 * Checks the static builders that turn PLU, salesman and AIF rows into tab-separated record lines,
 * along with the AIF code splitter and the rights mask.
 */
using System.Collections.Generic;
using System.Linq;
using DORDANOR;
using Xunit;

public class SharedLogicTests
{
    [Fact]
    public void RecordLinesKeepFieldOrderTabsAndTrailingTab()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        DORDANORDataSet.PLURow p = ds.PLU.NewPLURow();
        p.PLUID = 7; p.Name = "Red\tapple"; p.Price = 2.5m; p.Tare = 0.01m; p.Picture = "apple.jpg";
        // The tab in the name becomes a space so that fields keep their places. Tare has three
        // decimals and price two, the line ends in a tab, and the picture appears only with the
        // last flag set. A null row gives an empty line.
        string line = RDS.DataSet_GetPLUString(p, RDS.CheckPara.iScaleType_TM, true, false);
        string[] f = line.Split('\t');
        Assert.Equal(new[] { "PLU", "7", "0", "Red apple" }, f.Take(4));
        Assert.Equal("0.010", f[10]);
        Assert.Equal("2.50", f[13]);
        Assert.EndsWith("\t", line);
        Assert.DoesNotContain("apple.jpg", line);
        Assert.Contains("\tapple.jpg\t", RDS.DataSet_GetPLUString(p, RDS.CheckPara.iScaleType_TM, true, true));
        Assert.Equal("", RDS.DataSet_GetPLUString(null, RDS.CheckPara.iScaleType_TM, false, false));

        DORDANORDataSet.SalesmanRow s = (DORDANORDataSet.SalesmanRow)ds.Salesman.Rows.Add(3, "Ann", "12", 5, 20, "A1", "2&5&33", 1);
        // The rights text 2&5&33 is written as the mask 18.
        Assert.Equal("SAL\t3\tAnn\t12\t5\t20\tA1\t18\t1\t", RDS.DataSet_GetSalesmanString(s, RDS.CheckPara.iScaleType_TM));

        DORDANORDataSet.AIFRow a = ds.AIF.AddAIFRow("M1", "Fruit", "x");
        Assert.Equal("AIF\tM1\tFruit\tx\t", RDS.DataSet_GetAIFString(a));
        List<string> ls = new List<string>();
        // Codes are trimmed, and empty and repeated ones are skipped.
        RDS.AI_List(ref ls, "M1, M2,,M1");
        Assert.Equal(new[] { "M1", "M2" }, ls);
    }

    [Fact]
    public void RightsMaskSetsOneBitPerBlockedFunctionUpTo32()
    {
        // Bit n - 1 per function: 2 gives 2 and 5 gives 16. 33 and the empty entry add nothing, so
        // the mask is 18.
        Assert.Equal(18u, RDS.DataSet_Salesman_RightFB_Get(new List<string> { "2", "5", "33", "" }));
    }
}
