using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DORDANOR
{
    /// <summary>
    /// Custom text files. A format has one line per table: "Table;separator;column,column,...",
    /// the separator being one character or TAB; the file has one record a line, its fields in
    /// the format's column order. When the format names several tables, each record starts with
    /// its table's name. A field holding the separator or a quote is quoted ("..", "" for a quote).
    /// </summary>
    public static class Common
    {
        class Part
        {
            public DataTable Table;
            public char Separator;
            public string[] Columns;
        }

        static List<Part> Parse(DORDANORDataSet ds, string format)
        {
            List<Part> parts = new List<Part>();
            foreach (string line in format.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = line.Split(new char[] { ';' }, 3);
                if (p.Length != 3 || !ds.Tables.Contains(p[0].Trim()))
                    throw new FormatException(line);
                if (p[1] != "TAB" && p[1].Length != 1)
                    throw new FormatException(line);
                Part part = new Part { Table = ds.Tables[p[0].Trim()], Separator = p[1] == "TAB" ? '\t' : p[1][0] };
                part.Columns = p[2].Split(',');
                for (int i = 0; i < part.Columns.Length; i++)
                    part.Columns[i] = part.Columns[i].Trim();
                foreach (string c in part.Columns)
                    if (!part.Table.Columns.Contains(c))
                        throw new FormatException(line);
                parts.Add(part);
            }
            if (parts.Count == 0)
                throw new FormatException(format);
            return parts;
        }

        static string Field(object value, char separator)
        {
            string s = value is decimal ? ((decimal)value).ToString(CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            return s.IndexOf(separator) >= 0 || s.Contains("\"") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        static List<string> Fields(string line, char separator)
        {
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == separator && !quoted) { fields.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(c);
            }
            fields.Add(sb.ToString());
            return fields;
        }

        /// <summary>
        /// Writes the rows of the format's tables; null on success, else the error.
        /// </summary>
        public static Exception ArithmeticFile_Write(ref DORDANORDataSet ds, string fileName, string format)
        {
            try
            {
                List<Part> parts = Parse(ds, format);
                using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(false)))
                    foreach (Part part in parts)
                        foreach (DataRow row in part.Table.Rows)
                        {
                            List<string> fields = new List<string>();
                            if (parts.Count > 1)
                                fields.Add(part.Table.TableName);
                            foreach (string c in part.Columns)
                                fields.Add(Field(row[c], part.Separator));
                            sw.WriteLine(string.Join(part.Separator.ToString(), fields));
                        }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// Merges the rows stored before into the rows read: a row of both takes the read values
        /// of the columns that the format names and keeps its stored values of the others.
        /// </summary>
        public static void ArithmeticFile_Merge(DataTable read, DataTable stored, string format)
        {
            read.Merge(stored, true);
            List<string> named = new List<string>();
            foreach (Part part in Parse(new DORDANORDataSet(), format))
            {
                if (part.Table.TableName == read.TableName)
                {
                    named.AddRange(part.Columns);
                }
            }
            foreach (DataRow row in read.Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    foreach (DataColumn column in read.Columns)
                    {
                        if (!named.Contains(column.ColumnName))
                        {
                            row[column] = row[column, DataRowVersion.Original];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the file into the data set, which then holds just the file's records (columns
        /// the format leaves out take their defaults); null on success, else the error with the
        /// line it was found on.
        /// </summary>
        public static Exception ArithmeticFile_Read(ref DORDANORDataSet ds, string fileName, string format)
        {
            int n = 0;
            try
            {
                List<Part> parts = Parse(ds, format);
                ds.Clear();
                foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
                {
                    n++;
                    if (line.Trim() == "")
                        continue;
                    List<string> fields = Fields(line, parts[0].Separator);
                    Part part = parts[0];
                    if (parts.Count > 1)
                    {
                        // Each table's records start with its name and its own separator.
                        part = null;
                        foreach (Part candidate in parts)
                        {
                            if (line.StartsWith(candidate.Table.TableName + candidate.Separator))
                            {
                                part = candidate;
                            }
                        }
                        if (part == null)
                        {
                            throw new FormatException(fields[0]);
                        }
                        fields = Fields(line, part.Separator).Skip(1).ToList();
                    }
                    if (fields.Count != part.Columns.Length)
                        throw new FormatException(string.Format("{0} / {1}", fields.Count, part.Columns.Length));
                    DataRow row = part.Table.NewRow();
                    for (int i = 0; i < fields.Count; i++)
                        row[part.Columns[i]] = Convert.ChangeType(fields[i], part.Table.Columns[part.Columns[i]].DataType, CultureInfo.InvariantCulture);
                    part.Table.Rows.Add(row);
                }
                return null;
            }
            catch (Exception ex)
            {
                return n == 0 ? ex : new FormatException(string.Format("{0} ({1})", n, ex.Message), ex);
            }
        }
    }
}
