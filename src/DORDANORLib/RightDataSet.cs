using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Mono.Data.Sqlite;

namespace DORDANORLib
{
    /// <summary>
    /// The shared data logic: the record lines of the download stream that are built from rows,
    /// the definitions of labels and barcodes, the rights mask of salesmen and the PLU import
    /// keep-fields.
    /// </summary>
    public class RightDataSet
    {
        /// <summary>
        /// The options of one download job.
        /// </summary>
        public class CheckPara
        {
            /// <summary>
            /// Device kinds, as flags: a label scale and a till.
            /// </summary>
            public const int iScaleType_TM = 1;
            public const int iScaleType_POS = 2;

            public int iScaleType = iScaleType_TM;
            public bool bspec, bstring, bclear, bdept, bclass, bscg, bsgf, bprotect, bpLUPicture;
            public bool bAIF, bbarcode, blabel, bsalesman, bbitmap, bqch, bWizard;
            public bool bcustom1, bcustom2, bcustom3, bcustom4;
            /// <summary>
            /// Shortcut-key layout to send (0 none); PLUs: 0 none, 1 all, 2 valid only; VIP: 0 none, 1 cards, 2 with points.
            /// </summary>
            public int sface, bpLU, ackPLU, bvip;
            /// <summary>
            /// Font file, firmware file and TMS file to send ("" none).
            /// </summary>
            public string sFont = "", sUpgrade = "", sTMSfile = "";

            /// <summary>
            /// Readies the options for the device whose type was just set: no file name is left null.
            /// </summary>
            public void Renew()
            {
                if (sFont == null)
                    sFont = "";
                if (sUpgrade == null)
                    sUpgrade = "";
                if (sTMSfile == null)
                    sTMSfile = "";
            }
        }

        /// <summary>
        /// Per PLU field, whether a PLU import keeps the value that the database has (order of the keep check boxes).
        /// </summary>
        public static int[] PLUImportKeep_Para = new int[40];

        static RightDataSet()
        {
            PLUImportKeep_Get();
        }

        /// <summary>
        /// Reads the keep-fields from the setting: one digit a field, above 0 kept.
        /// </summary>
        public static void PLUImportKeep_Get()
        {
            string s = DORDANOR.Properties.Settings.Default.PLUImportKeep;
            if (s == null)
                s = "";
            for (int i = 0; i < PLUImportKeep_Para.Length; i++)
                PLUImportKeep_Para[i] = i < s.Length && char.IsDigit(s[i]) ? s[i] - '0' : 0;
        }

        /// <summary>
        /// Fields tab-separated behind the section tag, ending with a tab.
        /// </summary>
        static string Line(string tag, params object[] fields)
        {
            StringBuilder sb = new StringBuilder(tag).Append('\t');
            foreach (object f in fields)
                sb.Append(f is string ? Program.FormatString((string)f) : Convert.ToString(f, System.Globalization.CultureInfo.InvariantCulture)).Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// One PLU record. The picture field is sent only when asked for. A missing row gives an
        /// empty line.
        /// </summary>
        public static string DataSet_GetPLUString(DORDANORDataSet.PLURow row, int iScaleType, bool b3, bool bPicture)
        {
            if (row == null)
                return "";
            return Line("PLU", row.PLUID, row.Valid ? 1 : 0, row.Name, row.ALPHA, row.Remark, row.Index, row.IndexOther, row.ClassID, row.UnitID,
                Program.FormatDecimal(row.Tare, Program.DecimalFormat.Weight), row.Flag, row.Flag_Value,
                Program.FormatDecimal(row.Price, Program.DecimalFormat.Price), Program.FormatDecimal(row.Cost, Program.DecimalFormat.Price),
                row.TaxType, Program.FormatDecimal(row.Tax, Program.DecimalFormat.Price), row.SspValue1, row.SspValue2, row.SspValue3, row.SspValue4,
                row.SType, row.State, row.LabelID1, row.BarT1, row.BarF1, row.LabelID2, row.BarT2, row.BarF2, row.Bitmap,
                row.Text1, row.Text2, row.Text3, row.Text4, row.Text5, row.Text6, row.Text7,
                row.PS_SD, row.PS_ST, row.PS_PD, row.PS_PT, row.PS_UD, row.PC_SD, row.PC_ST, row.PC_PD, row.PC_PT, row.PC_UD,
                row.DF_U, Program.FormatDecimal(row.DF_UN, Program.DecimalFormat.Price), row.DF_D, Program.FormatDecimal(row.DF_DN, Program.DecimalFormat.Price),
                row.DA_Sort1, row.DA_Day1, row.DA_Up1, row.DA_Dn1, row.DA_Num1, row.DA_Sort2, row.DA_Day2, row.DA_Up2, row.DA_Dn2, row.DA_Num2,
                row.DA_Sort3, row.DA_Day3, row.DA_Up3, row.DA_Dn3, row.DA_Num3, row.DA_Sort4, row.DA_Day4, row.DA_Up4, row.DA_Dn4, row.DA_Num4,
                bPicture ? row.Picture : "", row.AIInfo, row.LevelInfo);
        }

        public static string DataSet_GetAIFString(DORDANORDataSet.AIFRow row)
        {
            return Line("AIF", row.ModelID, row.Name, row.Info);
        }

        /// <summary>
        /// Adds the AI model IDs that a PLU's AI info names (comma-separated) to the list.
        /// </summary>
        public static void AI_List(ref List<string> ls, string aiInfo)
        {
            if (aiInfo == null)
                return;
            foreach (string id in aiInfo.Split(','))
                if (id.Trim() != "" && !ls.Contains(id.Trim()))
                    ls.Add(id.Trim());
        }

        /// <summary>
        /// One salesman record; the blocked functions go as their mask.
        /// </summary>
        public static string DataSet_GetSalesmanString(DORDANORDataSet.SalesmanRow row, int iScaleType)
        {
            uint mask = DataSet_Salesman_RightFB_Get(new List<string>(row.RightFBS.Split('&')));
            return Line("SAL", row.SalesmanID, row.Name, row.Password, row.Discount_Low, row.Discount_High, row.Code, mask, row.SaleJobID);
        }

        /// <summary>
        /// The mask of blocked functions: bit n-1 for each number n from 1 to 32 in the list.
        /// </summary>
        public static uint DataSet_Salesman_RightFB_Get(List<string> blocked)
        {
            uint mask = 0;
            foreach (string t in blocked)
            {
                int i = Program.ParseInt(t);
                if (i >= 1 && i <= 32)
                    mask |= 1u << (i - 1);
            }
            return mask;
        }

        /// <summary>
        /// A label with its items, as the LAB/LAS/LAE lines that scales get, in Base64 for tills.
        /// </summary>
        public static string TMD_Label_GetBase64(DORDANORDataSet.LabelRow row)
        {
            StringBuilder sb = new StringBuilder();
            List<object> fields = new List<object> { row.LabelID, row.Name, row.Sort, row.Width / 8, row.Height / 8, row.Version };
            for (int i = 1; i <= 32; i++)
                fields.Add(row["Text" + i]);
            sb.AppendLine(Line("LAB", fields.ToArray()));
            foreach (DORDANORDataSet.LabelItemRow ml in row.GetLabelItemRows())
                sb.AppendLine(Line("LAS", ml.SubID, ml.Flag1, ml.Flag2, ml.Flag3, ml.Print, ml.Angle, ml.Align, ml.Font & 255, ml.Left, ml.Top, ml.Width, ml.Height));
            sb.AppendLine("LAE\t");
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(sb.ToString()));
        }

        /// <summary>
        /// The barcode definition as its record line; "" without a row.
        /// </summary>
        public static string TMD_Barcode_GetFull(DORDANORDataSet.BarcodeRow row)
        {
            if (row == null)
                return "";
            return Line("BAR", row.BarID, row.Name, row.Format, row.Check, row.Num1, row.Num2, row.TChar);
        }

        public static string TMD_Barcode_GetBase64(DORDANORDataSet.BarcodeRow row)
        {
            if (row == null)
                return "";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(TMD_Barcode_GetFull(row)));
        }

        /// <summary>
        /// The symbology and check settings in words, for checking a definition.
        /// </summary>
        public static string TMD_Barcode_GetType(DORDANORDataSet.BarcodeRow row)
        {
            if (row == null)
                return "";
            return string.Format("Format {0}, check mode {1}, {2}, check value 0x{3:X8}, groups {4}",
                row.Format, row.Check & 3, (row.Check & 128) != 0 ? "advanced" : "simple", row.Check, row.TChar);
        }

        /// <summary>
        /// Reloads the classes: with "Category instead of Class and Dept" the categories (the
        /// departments) stand in the class list.
        /// </summary>
        public static void DataSet_LoadClass_ByCategorySettings(ref DORDANORDataSet ds)
        {
            new ClassTableAdapter().Fill(ds.Class);
            if (!DORDANOR.Properties.Settings.Default.ADV_UseCategory)
                return;
            DORDANORDataSet dept = new DORDANORDataSet();
            new DeptTableAdapter().Fill(dept.Dept);
            ds.Class.Clear();
            foreach (DORDANORDataSet.DeptRow d in dept.Dept)
            {
                DORDANORDataSet.ClassRow c = ds.Class.NewClassRow();
                c.ClassID = d.DeptID;
                c.Name = d.Name;
                c.DeptID = d.DeptID;
                ds.Class.AddClassRow(c);
            }
            ds.Class.AcceptChanges();
        }

        /// <summary>
        /// The PLU columns that each keep-field protects, in the order of PLUImportKeep_Para.
        /// </summary>
        public static readonly string[][] PLUImportKeep_Columns = {
            new string[] { "Name" }, new string[] { "Remark" }, new string[] { "Index", "IndexOther" }, new string[] { "ClassID" }, new string[] { "UnitID" }, new string[] { "Tare" },
            new string[] { "Flag", "Flag_Value" }, new string[] { "Flag", "Flag_Value" }, new string[] { "Flag" }, new string[] { "Price" }, new string[] { "Cost" }, new string[] { "TaxType", "Tax" },
            new string[] { "SspValue1" }, new string[] { "SspValue2" }, new string[] { "SspValue3" }, new string[] { "SspValue4" }, new string[] { "SType" },
            new string[] { "LabelID1" }, new string[] { "BarT1", "BarF1" }, new string[] { "LabelID2" }, new string[] { "BarT2", "BarF2" }, new string[] { "Bitmap" },
            new string[] { "Text1" }, new string[] { "Text2" }, new string[] { "Text3" }, new string[] { "Text4" }, new string[] { "Text5" }, new string[] { "Text6" }, new string[] { "Text7" },
            new string[] { "PS_SD", "PC_SD" }, new string[] { "PS_ST", "PC_ST" }, new string[] { "PS_PD", "PC_PD" }, new string[] { "PS_PT", "PC_PT" }, new string[] { "PS_UD", "PC_UD" },
            new string[] { "DF_U", "DF_UN", "DF_D", "DF_DN" },
            new string[] { "DA_Sort1", "DA_Day1", "DA_Up1", "DA_Dn1", "DA_Num1", "DA_Sort2", "DA_Day2", "DA_Up2", "DA_Dn2", "DA_Num2",
                "DA_Sort3", "DA_Day3", "DA_Up3", "DA_Dn3", "DA_Num3", "DA_Sort4", "DA_Day4", "DA_Up4", "DA_Dn4", "DA_Num4" },
            new string[] { "Picture" }, new string[] { "State" }, new string[] { "AIInfo" }, new string[] { "LevelInfo" } };

        /// <summary>
        /// Whether an import leaves this column of a PLU that the database holds as it is.
        /// </summary>
        public static bool PLUImportKeep_Is(string column)
        {
            for (int i = 0; i < PLUImportKeep_Columns.Length; i++)
                if (PLUImportKeep_Para[i] > 0 && Array.IndexOf(PLUImportKeep_Columns[i], column) >= 0)
                    return true;
            return false;
        }

        /// <summary>
        /// The columns of a device record of each section, in the record's order.
        /// </summary>
        public static string[] Record_Columns(DataTable table, string section)
        {
            switch (section)
            {
                case "BAR": return new string[] { "BarID", "Name", "Format", "Check", "Num1", "Num2", "TChar" };
                case "SAL": return new string[] { "SalesmanID", "Name", "Password", "Discount_Low", "Discount_High", "Code", "RightFBS", "SaleJobID" };
                default:
                    string[] columns = new string[table.Columns.Count];
                    for (int i = 0; i < columns.Length; i++)
                        columns[i] = table.Columns[i].ColumnName;
                    return columns;
            }
        }

        /// <summary>
        /// Takes a device record (its fields after the tag) into the table: a new row, or the row
        /// of the same number, whose protected columns stay as they are for PLUs. A salesman's
        /// blocked functions come as their mask.
        /// </summary>
        public static DataRow DataSet_SetRecord(DataTable table, string section, string[] record)
        {
            string[] columns = Record_Columns(table, section);
            DataRow row = table.Rows.Find(Convert.ChangeType(record[1], table.PrimaryKey[0].DataType, CultureInfo.InvariantCulture));
            bool held = row != null;
            if (!held)
                row = table.NewRow();
            for (int i = 0; i < columns.Length && i + 1 < record.Length; i++)
            {
                DataColumn col = table.Columns[columns[i]];
                if (held && section == "PLU" && PLUImportKeep_Is(col.ColumnName))
                    continue;
                string v = record[i + 1];
                if (col.ColumnName == "RightFBS" && section == "SAL")
                {
                    uint mask;
                    if (!uint.TryParse(v, out mask))
                        mask = 0;
                    List<string> blocked = new List<string>();
                    for (int n = 1; n <= 32; n++)
                        if ((mask & (1u << (n - 1))) != 0)
                            blocked.Add(n.ToString());
                    row[col] = string.Join("&", blocked);
                }
                else if (col.DataType == typeof(bool))
                    row[col] = v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
                else if (col.DataType == typeof(string))
                    row[col] = v;
                else
                    row[col] = Convert.ChangeType(v == "" ? "0" : v, col.DataType, CultureInfo.InvariantCulture);
            }
            if (!held)
                table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The cloud data kept on this computer: pictures, the public PLU catalogue, the AI library.
        /// </summary>
        public static CloudServerDataSet cloudServerDataSet = new CloudServerDataSet();

        /// <summary>
        /// The file beside the program that keeps the cloud data.
        /// </summary>
        static string CloudServer_File
        {
            get
            {
                return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "CloudServer.xml");
            }
        }

        /// <summary>
        /// Reads one table of the cloud data from its file.
        /// </summary>
        static void CloudServer_Get(DataTable table)
        {
            table.Clear();
            CloudServerDataSet kept = new CloudServerDataSet();
            if (System.IO.File.Exists(CloudServer_File))
                kept.ReadXml(CloudServer_File);
            table.Merge(kept.Tables[table.TableName]);
            table.AcceptChanges();
        }

        /// <summary>
        /// Writes one table of the cloud data into its file, the others as the file has them.
        /// </summary>
        static void CloudServer_Update(DataTable table)
        {
            CloudServerDataSet kept = new CloudServerDataSet();
            if (System.IO.File.Exists(CloudServer_File))
                kept.ReadXml(CloudServer_File);
            table.AcceptChanges();
            kept.Tables[table.TableName].Clear();
            kept.Tables[table.TableName].Merge(table);
            kept.WriteXml(CloudServer_File);
        }

        public static void CloudServer_Picture_Get()
        {
            CloudServer_Get(cloudServerDataSet.Picture);
        }

        public static void CloudServer_Picture_Update()
        {
            CloudServer_Update(cloudServerDataSet.Picture);
        }

        public static CloudServerDataSet.PictureRow CloudServer_Picture_FindRow(string localName)
        {
            return cloudServerDataSet.Picture.FindBylocalName(localName);
        }

        public static void CloudServer_ServerPLU_Get()
        {
            CloudServer_Get(cloudServerDataSet.ServerPLU);
        }

        public static void CloudServer_ServerPLU_Update()
        {
            CloudServer_Update(cloudServerDataSet.ServerPLU);
        }

        public static void CloudServer_AIPLU_Get()
        {
            CloudServer_Get(cloudServerDataSet.AIPLU);
        }

        public static void CloudServer_AIPLU_Update()
        {
            CloudServer_Update(cloudServerDataSet.AIPLU);
        }

        /// <summary>
        /// Puts a file into the cloud's object storage under a key (HTTP PUT below the cloud
        /// server's address, "/oss/"); null when it went well, else the error.
        /// </summary>
        public static Exception OSS_Upload(string key, string data)
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient { Encoding = Encoding.UTF8 })
                    client.UploadString(OSS_Url(key), "PUT", data);
                return null;
            }
            catch (System.Net.WebException ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// Where the object storage keeps a key.
        /// </summary>
        public static string OSS_Url(string key)
        {
            return DORDANOR.Properties.Settings.Default.CloudServer_Domain.TrimEnd('/') + "/oss/" + key;
        }
    }
}
