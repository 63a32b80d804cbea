using System.Data;
using Mono.Data.Sqlite;

namespace DORDANOR
{
    /// <summary>
    /// The shared data logic under the short name the windows use.
    /// </summary>
    internal class RDS : DORDANORLib.RightDataSet { }

    /// <summary>
    /// Role names used by the advanced settings window.
    /// </summary>
    internal static class RS
    {
        public static class Right
        {
            public const Program.Right Guest = Program.Right.Guest;
        }
    }

    /// <summary>
    /// Bitmaps of the database, without their picture data (the list the PLU window offers).
    /// </summary>
    public static class BitmapFuc
    {
        public static void DataSet_Bitmap_Load_Sim(ref DORDANORDataSet ds)
        {
            ds.Bitmap.Clear();
            using (SqliteConnection conn = Database.Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter("SELECT ID, Des FROM Bitmap", conn))
                da.Fill(ds.Bitmap);
        }
    }
}

namespace DORDANORBaseLib
{
    /// <summary>
    /// The ordinary user, who sees and edits only numbers from the user ranges.
    /// </summary>
    public static class UserLevel
    {
        public const DORDANOR.Program.Right Normal = DORDANOR.Program.Right.StandardUser;
    }
}

namespace ZRLIB
{
    public static class HexText
    {
        /// <summary>
        /// Two upper-case hex digits (the low byte).
        /// </summary>
        public static string ToX2(this int value)
        {
            return (value & 0xFF).ToString("X2");
        }

        /// <summary>
        /// Four upper-case hex digits (the low 16 bits): 300 gives "012C".
        /// </summary>
        public static string ToX4(this int value)
        {
            return (value & 0xFFFF).ToString("X4");
        }
    }
}
