using System;
using System.IO;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program reads its data files from Application.StartupPath, which under the test host is the
/// host's own folder: the files that the build copies beside the program are copied there once.
/// </summary>
static class TestEnv
{
    static bool done;

    public static void Init()
    {
        if (done) return;
        done = true;
        string from = AppDomain.CurrentDomain.BaseDirectory, to = Application.StartupPath;
        if (Path.GetFullPath(from).TrimEnd('/') == Path.GetFullPath(to).TrimEnd('/')) return;
        foreach (string f in new[] { "Combo.xml", "Custom.xml" })
            File.Copy(Path.Combine(from, f), Path.Combine(to, f), true);
        foreach (string dir in new[] { "Resources", "ScPLU" })
            if (Directory.Exists(Path.Combine(from, dir)))
                foreach (string f in Directory.GetFiles(Path.Combine(from, dir)))
                {
                    Directory.CreateDirectory(Path.Combine(to, dir));
                    File.Copy(f, Path.Combine(to, dir, Path.GetFileName(f)), true);
                }
    }

    /// <summary>A new database holding the valid PLUs 1, 2, ... of the names given, priced 1.5 a number; the data set they came from.</summary>
    public static DORDANOR.DORDANORDataSet StorePLUs(params string[] names)
    {
        Init();
        File.Delete(DORDANOR.Database.FileName);
        DORDANOR.DORDANORDataSet ds = new DORDANOR.DORDANORDataSet();
        for (int i = 0; i < names.Length; i++)
        {
            DORDANOR.DORDANORDataSet.PLURow r = ds.PLU.NewPLURow();
            (r.PLUID, r.Name, r.Valid, r.Price) = (i + 1, names[i], true, (i + 1) * 1.5m);
            ds.PLU.AddPLURow(r);
        }
        new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter().Update(ds.PLU);
        return ds;
    }

    /// <summary>Runs a statement on the database, as another program could.</summary>
    public static void Execute(string sql)
    {
        using (Mono.Data.Sqlite.SqliteConnection c = DORDANOR.Database.Open())
        using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, c))
            cmd.ExecuteNonQuery();
    }

    /// <summary>The PLUs that the database holds.</summary>
    public static DORDANOR.DORDANORDataSet.PLUDataTable StoredPLU()
    {
        DORDANOR.DORDANORDataSet ds = new DORDANOR.DORDANORDataSet();
        new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter().Fill(ds.PLU);
        return ds.PLU;
    }
}
