using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("DORDANOR.Tests")]

namespace DORDANOR
{
    /// <summary>
    /// The start of the program and the helpers that all windows share.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Roles of the user, lowest first.
        /// </summary>
        public enum Right { Guest, User, StandardUser, SuperAdmin }
        /// <summary>
        /// How FormatDecimal writes a number for a device.
        /// </summary>
        public enum DecimalFormat { Price, Weight }

        /// <summary>
        /// The main window.
        /// </summary>
        public static MainForm mf;
        /// <summary>
        /// The role of the user: the start's argument, else the ordinary user (nothing logs a user in).
        /// </summary>
        public static Right right = Right.StandardUser;
        /// <summary>
        /// Feature switches of the language set ("Syrilia", "NoTare", "ClassFilter", ...); none by default.
        /// </summary>
        public static string LangSocket = "";
        /// <summary>
        /// Keyword that opens a section of the download stream.
        /// </summary>
        public static string LangDWL = "DWL";
        /// <summary>
        /// The configuration text made by the wizard, sent to the device as it is.
        /// </summary>
        public static string sWizard = "";
        /// <summary>
        /// Guards the database while a device job reads it.
        /// </summary>
        public static readonly ReaderWriterLock dordanorLock = new ReaderWriterLock();

        static readonly Dictionary<string, string> lang = LoadLang();

        static Dictionary<string, string> LoadLang()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            using (StreamReader sr = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("DORDANOR.Lang.txt")))
                for (string l; (l = sr.ReadLine()) != null;)
                    if (l.StartsWith("pw_"))
                        d[l.Substring(0, l.IndexOf('='))] = l.Substring(l.IndexOf('=') + 1);
            return d;
        }

        /// <summary>
        /// The role may be given as the one argument: Guest, User, StandardUser or SuperAdmin.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // Only a role's name is taken, in any case (Enum.Parse also takes numbers and lists).
                bool known = false;
                foreach (Right r in Enum.GetValues(typeof(Right)))
                {
                    if (string.Equals(r.ToString(), args[0], StringComparison.OrdinalIgnoreCase))
                    {
                        right = r;
                        known = true;
                    }
                }
                if (!known)
                {
                    MessageBox.Show(string.Format(GetLang("pw_Error_Role"), args[0], string.Join(", ", Enum.GetNames(typeof(Right)))),
                        GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mf = new MainForm();
            Application.Run(mf);
        }

        /// <summary>
        /// The text of a language key; an unknown key gives the key itself.
        /// </summary>
        public static string GetLang(string key)
        {
            return lang.TryGetValue(key, out string text) ? text : key;
        }

        /// <summary>
        /// The text of a key that the user may rename: the payment names.
        /// </summary>
        public static string GetLang_Plus(string key)
        {
            string own = null;
            if (key == "pw_Payment1") own = Properties.Settings.Default.Text_Payment1;
            else if (key == "pw_Payment2") own = Properties.Settings.Default.Text_Payment2;
            else if (key == "pw_Payment3") own = Properties.Settings.Default.Text_Payment3;
            return string.IsNullOrEmpty(own) ? GetLang(key) : own;
        }

        public static int ParseInt(string s, int defaultValue = 0)
        {
            return int.TryParse(s, out int v) ? v : defaultValue;
        }

        /// <summary>
        /// A free text made safe for one field of a tab-separated device record.
        /// </summary>
        public static string FormatString(string s)
        {
            if (s == null) return "";
            return s.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        public static string FormatDecimal(decimal value, DecimalFormat kind)
        {
            return value.ToString(kind == DecimalFormat.Weight ? "0.000" : "0.00", CultureInfo.InvariantCulture);
        }

        public static int Power10(int n)
        {
            int v = 1;
            for (int i = 0; i < n; i++) v *= 10;
            return v;
        }

        /// <summary>
        /// The rightmost edge of the controls.
        /// </summary>
        public static int LabelRight_CalXLocaltion(Control[] ctrls)
        {
            int x = 0;
            foreach (Control c in ctrls)
                x = Math.Max(x, c.Left + c.Width);
            return x;
        }

        /// <summary>
        /// Moves the right-hand controls, all by the same distance, so that the leftmost of them
        /// starts just after the rightmost edge of the left-hand controls (labels whose text was
        /// just set).
        /// </summary>
        public static void LabelRight_SetXLocaltion(Control[] left, Control[] right)
        {
            int start = int.MaxValue;
            foreach (Control c in right)
                start = Math.Min(start, c.Left);
            int shift = LabelRight_CalXLocaltion(left) + 6 - start;
            foreach (Control c in right)
                c.Left += shift;
        }

        /// <summary>
        /// Appends a line to a log file in the program's folder.
        /// </summary>
        public static void WriteFileLine(string fileName, string line)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, fileName), line + Environment.NewLine);
        }

        /// <summary>
        /// Adds a new shortcut-key layout to the data set, on the default hardware layout and page;
        /// its keys get rows as they are assigned. A number already in use throws.
        /// </summary>
        public static bool Public_Cal_NewSCP(ref DORDANORDataSet ds, int scaleNum, string name)
        {
            if (ds.FaceList.FindByScaleNum(scaleNum) != null)
                throw new ArgumentException(scaleNum.ToString());
            ds.FaceList.AddFaceListRow(scaleNum, name, Properties.Settings.Default.defaultSCP, Properties.Settings.Default.defaultSCP_Page);
            return true;
        }

        /// <summary>
        /// A "value|text|value|text" list as a map from value to text.
        /// </summary>
        public static Dictionary<int, string> GetDictionaryINT(string valueDisplayList)
        {
            Dictionary<int, string> d = new Dictionary<int, string>();
            string[] s = valueDisplayList.Split('|');
            for (int i = 0; i + 1 < s.Length; i += 2)
                d[int.Parse(s[i])] = s[i + 1];
            return d;
        }
    }
}
