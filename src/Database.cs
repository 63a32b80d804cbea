using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace DORDANOR
{
    /// <summary>
    /// The program's database: one SQLite file beside the program. When the file is missing its
    /// tables are created from the typed DataSets' schema (the data and the devices).
    /// </summary>
    public static class Database
    {
        public static string FileName = Path.Combine(Path.GetDirectoryName(typeof(Database).Assembly.Location), "DORDANOR.db3");

        public static SqliteConnection Open()
        {
            bool create = !File.Exists(FileName);
            SqliteConnection conn = new SqliteConnection("Data Source=" + FileName);
            conn.Open();
            if (create)
            {
                foreach (DataTable t in new DORDANORDataSet().Tables.Cast<DataTable>().Concat(new ReportDataSet().Tables.Cast<DataTable>()))
                    using (SqliteCommand cmd = new SqliteCommand(CreateTable(t), conn))
                        cmd.ExecuteNonQuery();
                AddFirstRows(conn);
            }
            return conn;
        }

        /// <summary>
        /// What a new database starts with: the sale jobs that salesmen take their blocked
        /// functions from (job 0 is none), a first shortcut-key layout, as the last one is
        /// never deleted, and the units that a PLU is sold by (no window edits them).
        /// </summary>
        static void AddFirstRows(SqliteConnection conn)
        {
            string[,] jobs = { { "None", "" }, { "Cashier", "1&2&6&9&10&12" }, { "Supervisor", "" }, { "Trainee", "1&2&5&6&7&8&9&10&11&12&33&34" } };
            for (int i = 0; i < jobs.GetLength(0); i++)
                Insert(conn, "INSERT INTO SaleJob (SaleJobID, Name, RightFBS) VALUES (@0, @1, @2)", i, jobs[i, 0], jobs[i, 1]);
            Insert(conn, "INSERT INTO FaceList (ScaleNum, Name, Layout, PageMode) VALUES (@0, @1, @2, @3)",
                1, "1", Properties.Settings.Default.defaultSCP, Properties.Settings.Default.defaultSCP_Page);
            string[] units = { "kg", "g", "100g", "lb", "pcs" };
            for (int i = 0; i < units.Length; i++)
                Insert(conn, "INSERT INTO Unit (UnitID, Name) VALUES (@0, @1)", i, units[i]);
        }

        static void Insert(SqliteConnection conn, string sql, params object[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        static string CreateTable(DataTable t)
        {
            List<string> cols = new List<string>();
            foreach (DataColumn c in t.Columns)
            {
                cols.Add("[" + c.ColumnName + "] " +
                    (c.DataType == typeof(int) ? "INTEGER" : c.DataType == typeof(decimal) ? "DECIMAL" : c.DataType == typeof(bool) ? "BOOLEAN" : "TEXT"));
            }
            List<string> keys = new List<string>();
            foreach (DataColumn c in t.PrimaryKey)
            {
                keys.Add("[" + c.ColumnName + "]");
            }
            string pk = string.Join(", ", keys);
            return "CREATE TABLE [" + t.TableName + "] (" + string.Join(", ", cols) + (pk == "" ? "" : ", PRIMARY KEY (" + pk + ")") + ")";
        }
    }

    /// <summary>
    /// A transaction of the database on this thread: the table adapters' calls made while it is
    /// open go through its connection, and what they write is kept only when it is committed.
    /// </summary>
    public sealed class DatabaseTransaction : IDisposable
    {
        [ThreadStatic]
        static SqliteConnection current;
        readonly SqliteTransaction transaction;

        public DatabaseTransaction()
        {
            current = Database.Open();
            transaction = current.BeginTransaction();
        }

        /// <summary>
        /// The connection of this thread's open transaction, null when there is none.
        /// </summary>
        public static SqliteConnection Current
        {
            get { return current; }
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Dispose()
        {
            transaction.Dispose();
            current.Dispose();
            current = null;
        }
    }

    /// <summary>
    /// Loads and saves one table of the database: Fill reads all its rows, Update writes the
    /// table's changes back (accepting them), DeleteQuery empties it.
    /// </summary>
    public class TableAdapter<T> : Component where T : DataTable
    {
        readonly string table;
        public bool ClearBeforeFill { get; set; } = true;

        protected TableAdapter(string table)
        {
            this.table = table;
        }

        public int Fill(T dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Mono's adapter hands each row to the table's RowChanged handlers still unsaved, and a
            // handler that writes the table would store it again: the rows come in already saved.
            DataTable loaded = dataTable.Clone();
            SqliteConnection own;
            SqliteConnection conn = Connect(out own);
            using (own)
            using (SqliteDataAdapter da = new SqliteDataAdapter("SELECT * FROM [" + table + "]", conn))
            {
                da.Fill(loaded);
            }
            dataTable.Merge(loaded);
            return loaded.Rows.Count;
        }

        public int Update(T dataTable)
        {
            SqliteConnection own;
            SqliteConnection conn = Connect(out own);
            using (own)
            using (SqliteDataAdapter da = new SqliteDataAdapter("SELECT * FROM [" + table + "]", conn))
            using (SqliteCommandBuilder cb = new SqliteCommandBuilder(da))
                return da.Update(dataTable);
        }

        public int DeleteQuery()
        {
            SqliteConnection own;
            SqliteConnection conn = Connect(out own);
            using (own)
            using (SqliteCommand cmd = new SqliteCommand("DELETE FROM [" + table + "]", conn))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The connection that a call goes through: the open transaction's on this thread, or one
        /// of the call's own (own), which the call closes.
        /// </summary>
        static SqliteConnection Connect(out SqliteConnection own)
        {
            own = DatabaseTransaction.Current == null ? Database.Open() : null;
            return own != null ? own : DatabaseTransaction.Current;
        }
    }
}

namespace DORDANOR.DORDANORDataSetTableAdapters
{
    public class PLUTableAdapter : TableAdapter<DORDANORDataSet.PLUDataTable> { public PLUTableAdapter() : base("PLU") { } }
    public class FaceTableAdapter : TableAdapter<DORDANORDataSet.FaceDataTable> { public FaceTableAdapter() : base("Face") { } }
    public class FaceListTableAdapter : TableAdapter<DORDANORDataSet.FaceListDataTable> { public FaceListTableAdapter() : base("FaceList") { } }
    public class ClassTableAdapter : TableAdapter<DORDANORDataSet.ClassDataTable> { public ClassTableAdapter() : base("Class") { } }
    public class DeptTableAdapter : TableAdapter<DORDANORDataSet.DeptDataTable> { public DeptTableAdapter() : base("Dept") { } }
    public class BarcodeTableAdapter : TableAdapter<DORDANORDataSet.BarcodeDataTable> { public BarcodeTableAdapter() : base("Barcode") { } }
    public class LabelTableAdapter : TableAdapter<DORDANORDataSet.LabelDataTable> { public LabelTableAdapter() : base("Label") { } }
    public class LabelItemTableAdapter : TableAdapter<DORDANORDataSet.LabelItemDataTable> { public LabelItemTableAdapter() : base("LabelItem") { } }
    public class StringTableAdapter : TableAdapter<DORDANORDataSet.StringDataTable> { public StringTableAdapter() : base("String") { } }
    public class SpecTableAdapter : TableAdapter<DORDANORDataSet.SpecDataTable> { public SpecTableAdapter() : base("Spec") { } }
    public class UnitTableAdapter : TableAdapter<DORDANORDataSet.UnitDataTable> { public UnitTableAdapter() : base("Unit") { } }
    public class SalesmanTableAdapter : TableAdapter<DORDANORDataSet.SalesmanDataTable> { public SalesmanTableAdapter() : base("Salesman") { } }
    public class SaleJobTableAdapter : TableAdapter<DORDANORDataSet.SaleJobDataTable> { public SaleJobTableAdapter() : base("SaleJob") { } }
    public class Custom1TableAdapter : TableAdapter<DORDANORDataSet.Custom1DataTable> { public Custom1TableAdapter() : base("Custom1") { } }
    public class Custom2TableAdapter : TableAdapter<DORDANORDataSet.Custom2DataTable> { public Custom2TableAdapter() : base("Custom2") { } }
    public class Custom3TableAdapter : TableAdapter<DORDANORDataSet.Custom3DataTable> { public Custom3TableAdapter() : base("Custom3") { } }
    public class Custom4TableAdapter : TableAdapter<DORDANORDataSet.Custom4DataTable> { public Custom4TableAdapter() : base("Custom4") { } }
    public class ExcelTableAdapter : TableAdapter<DORDANORDataSet.ExcelDataTable> { public ExcelTableAdapter() : base("Excel") { } }
    public class ExcelDefaultTableAdapter : TableAdapter<DORDANORDataSet.ExcelDefaultDataTable> { public ExcelDefaultTableAdapter() : base("ExcelDefault") { } }
    public class VIPTableAdapter : TableAdapter<DORDANORDataSet.VIPDataTable> { public VIPTableAdapter() : base("VIP") { } }
    public class QCHTableAdapter : TableAdapter<DORDANORDataSet.QCHDataTable> { public QCHTableAdapter() : base("QCH") { } }
    public class BitmapTableAdapter : TableAdapter<DORDANORDataSet.BitmapDataTable> { public BitmapTableAdapter() : base("Bitmap") { } }
    public class ScPageTableAdapter : TableAdapter<DORDANORDataSet.ScPageDataTable> { public ScPageTableAdapter() : base("ScPage") { } }
    public class ScPageDisplayTableAdapter : TableAdapter<DORDANORDataSet.ScPageDisplayDataTable> { public ScPageDisplayTableAdapter() : base("ScPageDisplay") { } }
    public class AIFTableAdapter : TableAdapter<DORDANORDataSet.AIFDataTable> { public AIFTableAdapter() : base("AIF") { } }
}

namespace DORDANOR.ReportDataSetTableAdapters
{
    public class DeviceTableAdapter : TableAdapter<ReportDataSet.DeviceDataTable> { public DeviceTableAdapter() : base("Device") { } }
    public class ReportTableAdapter : TableAdapter<ReportDataSet.ReportDataTable> { public ReportTableAdapter() : base("Report") { } }
}
