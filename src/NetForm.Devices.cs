using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.Properties;
using DORDANOR.ReportDataSetTableAdapters;

namespace DORDANOR
{
    /// <summary>
    /// The Ethernet window's other device jobs: receiving data, device settings, reports and stock.
    /// A request asks for one section ("UPL\t&lt;SEC&gt;\t") and the device answers its records and
    /// "END"; a setting goes as a section of its own, like the sections of a download;
    /// "UPL\tEND\t" closes the exchange.
    /// </summary>
    public partial class NetForm
    {
        /// <summary>
        /// The records of one section that the device holds.
        /// </summary>
        private static List<string[]> Request(MyTag tag, string sec)
        {
            tag.sw.WriteLine("UPL\t{0}\t", sec);
            tag.sw.Flush();
            List<string[]> records = new List<string[]>();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!tag.BW.CancellationPending)
            {
                if (DateTime.Now >= deadline)
                    throw new IOException(Program.GetLang("pw_DeviceDataError"));
                string line;
                try
                {
                    line = tag.AsyReadLine();
                }
                catch (IOException)
                {
                    continue;
                }
                string[] f = line.Split('\t');
                if (f[0] == "END")
                    break;
                if (f[0] == sec)
                    records.Add(f);
            }
            return records;
        }

        /// <summary>
        /// A setting for the device, as a section of its own with one record.
        /// </summary>
        private static void Command(MyTag tag, string sec, params object[] fields)
        {
            tag.sw.WriteLine(Program.LangDWL + "\t{0}\t", sec);
            StringBuilder record = new StringBuilder(sec + "\t");
            foreach (object f in fields)
                record.Append(Program.FormatString(Convert.ToString(f)) + "\t");
            tag.sw.WriteLine(record.ToString());
            tag.sw.WriteLine("END\t{0}\t", sec);
            tag.sw.Flush();
        }

        private static void End(MyTag tag)
        {
            tag.sw.WriteLine("UPL\tEND\t");
            tag.sw.Flush();
        }

        /// <summary>
        /// Tells the other windows that a table changed.
        /// </summary>
        private void Changed(string table)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                Program.mf.DataSet_Update(table, "NetForm");
            }));
        }

        // ---- Receiving data into the database ----

        /// <summary>
        /// Takes the chosen sections of the device into the database.
        /// </summary>
        private void Receive(MyTag tag)
        {
            Receive((RDS.CheckPara)tag.Args[0], delegate (string sec)
            {
                return tag.BW.CancellationPending ? null : Request(tag, sec);
            }, Received(tag));
            End(tag);
        }

        private Action<string, int> Received(MyTag tag)
        {
            return delegate (string table, int count)
            {
                ReportProgress(tag, string.Format("{0} {1}", table, count));
                Changed(table);
            };
        }

        /// <summary>
        /// Takes the chosen sections, each asked from a device by request (null when the job
        /// stops), into the database by number: a record the database lacks is added, one it holds
        /// is replaced, save the protected fields of a PLU. received gets each table and its count.
        /// </summary>
        internal static void Receive(RDS.CheckPara cp, Func<string, List<string[]>> request, Action<string, int> received)
        {
            DORDANORDataSet ds = new DORDANORDataSet();
            Receive(cp.bpLU > 0, "PLU", ds.PLU, new PLUTableAdapter(), request, received);
            Receive(cp.bbarcode, "BAR", ds.Barcode, new BarcodeTableAdapter(), request, received);
            Receive(cp.bsalesman, "SAL", ds.Salesman, new SalesmanTableAdapter(), request, received);
            Receive(cp.bclass, "CLS", ds.Class, new ClassTableAdapter(), request, received);
            Receive(cp.bdept, "DPT", ds.Dept, new DeptTableAdapter(), request, received);
        }

        private static void Receive<T>(bool chosen, string sec, T table, TableAdapter<T> adapter, Func<string, List<string[]>> request, Action<string, int> received) where T : DataTable
        {
            List<string[]> records = chosen ? request(sec) : null;
            if (records == null)
                return;
            Program.dordanorLock.AcquireWriterLock(Settings.Default.sendTimeOut);
            try
            {
                adapter.Fill(table);
                foreach (string[] r in records)
                    RDS.DataSet_SetRecord(table, sec, r);
                adapter.Update(table);
            }
            finally
            {
                Program.dordanorLock.ReleaseWriterLock();
            }
            received(table.TableName, records.Count);
        }

        // ---- Device settings ----

        private IEnumerable<ListViewItem> Chosen()
        {
            return listView.CheckedItems.Count > 0 ? listView.CheckedItems.Cast<ListViewItem>().ToList() : listView.SelectedItems.Cast<ListViewItem>().ToList();
        }

        /// <summary>
        /// Asks the listed devices who they are: name and MAC; those that answer are online.
        /// </summary>
        private void findToolStripButton_Click(object sender, EventArgs e)
        {
            RunOnDevices(listView.Items.Cast<ListViewItem>().ToList(), delegate (MyTag tag)
            {
                string[] inf = Request(tag, "INF").FirstOrDefault();
                End(tag);
                if (inf != null && inf.Length > 2)
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)tag.Item.Tag;
                        row.MachineName = inf[1];
                        row.MAC = inf[2];
                        SaveDevices();
                        ShowRow(tag.Item);
                    }));
            }, "pw_Online", dordanorData_TextBox);
        }

        /// <summary>
        /// Sets the clocks of the devices to this computer's and reads them back.
        /// </summary>
        private void timeToolStripButton_Click(object sender, EventArgs e)
        {
            RunOnDevices(Chosen(), delegate (MyTag tag)
            {
                DateTime now = DateTime.Now;
                Command(tag, "TIM", now.Year % 100, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                string[] t = Request(tag, "TIM").FirstOrDefault();
                End(tag);
                if (t != null)
                    dordanorData_Log_Info(string.Format("{0} {1}: {2}", Program.GetLang("pw_DateTime"), tag.IPP, string.Join(" ", t.Skip(1))));
            }, "pw_Finish", dordanorData_TextBox);
        }

        /// <summary>
        /// One setting sent to the device of the row, after the user gave its value.
        /// </summary>
        private void SendSetting(string sec, params object[] fields)
        {
            ListViewItem item = SelectedItem;
            if (item != null)
                RunOnDevices(new ListViewItem[] { item }, delegate (MyTag tag)
                {
                    Command(tag, sec, fields);
                    End(tag);
                }, "pw_Finish", dordanorData_TextBox);
        }

        /// <summary>
        /// Gives the selected device a new address, and keeps it in the list.
        /// </summary>
        private void ipToolStripButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedItem;
            if (item == null)
                return;
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_Edit"), ParaEditForm.Part("pw_Address", row.IP));
            if (c == null || c[0].Text.Trim() == "" || reportDataSet.Device.FindByIP(c[0].Text.Trim()) != null)
                return;
            SendSetting("NET", c[0].Text.Split(':')[0].Trim());
            row.IP = c[0].Text.Trim();
            SaveDevices();
            ShowRow(item);
        }

        private void MAC_ToolStripButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedItem;
            if (item == null)
                return;
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_Edit"), ParaEditForm.Part("pw_Address", row.MAC));
            if (c == null)
                return;
            SendSetting("MAC", c[0].Text.Trim());
            row.MAC = c[0].Text.Trim();
            SaveDevices();
            ShowRow(item);
        }

        /// <summary>
        /// An empty MAC gives the device back the one it came with.
        /// </summary>
        private void MACr_ToolStripButton_Click(object sender, EventArgs e)
        {
            SendSetting("MAC", "");
        }

        private void shutToolStripButton_Click(object sender, EventArgs e)
        {
            RunOnDevices(Chosen(), delegate (MyTag tag)
            {
                Command(tag, "OFF", 1);
                End(tag);
            }, "pw_Finish", dordanorData_TextBox);
        }

        /// <summary>
        /// The minutes between the automatic collections of reports (0 stops them).
        /// </summary>
        private void taskToolStripButton_Click(object sender, EventArgs e)
        {
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_Report"), ParaEditForm.Part("pw_Auto", reportTimer.Interval / 60000, ParaEditForm.PEtype.Int));
            if (c == null)
                return;
            int minutes = (int)((NumericUpDown)c[0]).Value;
            if (minutes > 0)
                reportTimer.Interval = minutes * 60000;
            reCheckBox.Checked = minutes > 0;
        }

        // ---- Reports, logs and stock ----

        /// <summary>
        /// The collections of several devices add to the one report table one after another.
        /// </summary>
        private static readonly object reportLock = new object();

        /// <summary>
        /// Collects records of the kinds given from the device into the report table, after the
        /// records collected before, and drops the records older than gen_RDRD days (0 keeps them all).
        /// </summary>
        private void Collect(MyTag tag, params string[] kinds)
        {
            List<string[]> records = new List<string[]>();
            foreach (string kind in kinds)
            {
                foreach (string[] r in Request(tag, kind))
                {
                    records.Add(new string[] { kind, string.Join("\t", r.Skip(1)).TrimEnd('\t') });
                }
            }
            End(tag);
            lock (reportLock)
            {
                ReportDataSet rs = new ReportDataSet();
                ReportTableAdapter adapter = new ReportTableAdapter();
                adapter.Fill(rs.Report);
                string oldest = DateTime.Now.AddDays(-Settings.Default.gen_RDRD).ToString("yyyy-MM-dd HH:mm:ss");
                HashSet<string> kept = new HashSet<string>();
                foreach (ReportDataSet.ReportRow old in rs.Report.Select())
                {
                    if (Settings.Default.gen_RDRD > 0 && string.CompareOrdinal(old.Time, oldest) < 0)
                    {
                        old.Delete();
                    }
                    else
                    {
                        kept.Add(old.IP + "\n" + old.Kind + "\n" + old.Record);
                    }
                }
                // A record that the device hands over again is kept once.
                foreach (string[] record in records)
                {
                    if (kept.Add(tag.IPP + "\n" + record[0] + "\n" + record[1]))
                    {
                        rs.Report.AddReportRow(tag.IPP, record[0], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), record[1]);
                    }
                }
                adapter.Update(rs.Report);
            }
            Log_Info(ReportInfo_TextBox, string.Format("{0}: {1} ({2})", tag.IPP, records.Count, string.Join(", ", kinds)));
            Changed("Report");
        }

        private void repButton_Click(object sender, EventArgs e)
        {
            RunOnDevices(Chosen(), delegate (MyTag tag)
            {
                Collect(tag, "RPT", "LOG");
            }, "pw_Finish", ReportError_TextBox);
        }

        private void repAllButton_Click(object sender, EventArgs e)
        {
            RunOnDevices(listView.Items.Cast<ListViewItem>().ToList(), delegate (MyTag tag)
            {
                Collect(tag, "RPT", "LOG");
            }, "pw_Finish", ReportError_TextBox);
        }

        /// <summary>
        /// Stock taking: the stock records of the devices; renumbered, the earlier ones go first.
        /// </summary>
        private void TabledAuto_Button_Click(object sender, EventArgs e)
        {
            if (TabledAutoReNumber_CheckBox.Checked)
            {
                ReportDataSet rs = new ReportDataSet();
                new ReportTableAdapter().Fill(rs.Report);
                foreach (ReportDataSet.ReportRow r in rs.Report.Select("[Kind] = 'STK'"))
                    r.Delete();
                new ReportTableAdapter().Update(rs.Report);
            }
            RunOnDevices(Chosen(), delegate (MyTag tag)
            {
                Collect(tag, "STK");
            }, "pw_Finish", ReportError_TextBox);
        }

        /// <summary>
        /// The stock taken so far: records and devices.
        /// </summary>
        private void ExistStock_Button_Click(object sender, EventArgs e)
        {
            ReportDataSet rs = new ReportDataSet();
            new ReportTableAdapter().Fill(rs.Report);
            DataRow[] stock = rs.Report.Select("[Kind] = 'STK'");
            List<string> devices = new List<string>();
            foreach (ReportDataSet.ReportRow r in stock)
                if (!devices.Contains(r.IP))
                    devices.Add(r.IP);
            nTabledNumber_Label.Text = stock.Length.ToString();
            nTabledInfo_Label.Text = devices.Count.ToString();
        }

        /// <summary>
        /// Shows the collected records in the report window.
        /// </summary>
        private void showButton_Click(object sender, EventArgs e)
        {
            Program.mf.ShowReport();
        }

        /// <summary>
        /// The real-time requests follow the settings: reports, logs and PLUs at the timer.
        /// </summary>
        public void UpdateAskAll()
        {
            reportTimer.Enabled = reCheckBox.Checked || Settings.Default.gen_Ask || Settings.Default.gen_AskLogs || Settings.Default.gen_AskPLU;
        }

        private void reportTimer_Tick(object sender, EventArgs e)
        {
            Settings set = Settings.Default;
            if (running.Count > 0 && set.gen_AskLogs_OnlyIdle)
                return;
            List<string> kinds = new List<string>();
            if (reCheckBox.Checked || set.gen_Ask)
                kinds.Add("RPT");
            if (set.gen_AskLogs)
                kinds.Add("LOG");
            RunOnDevices(listView.CheckedItems.Cast<ListViewItem>().ToList(), delegate (MyTag tag)
            {
                if (set.gen_AskPLU)
                {
                    Receive(true, "PLU", new DORDANORDataSet().PLU, new PLUTableAdapter(), delegate (string sec)
                    {
                        return Request(tag, sec);
                    }, Received(tag));
                }
                Collect(tag, kinds.ToArray());
            }, "pw_Finish", ReportError_TextBox);
        }
    }
}
