/*
 * Keeps the Ethernet window's device list and runs jobs on the devices. Each list item carries one
 * row of the Device table in its Tag: edits change the row, SaveDevices writes it back and ShowRow
 * repaints the item. RunOnDevices gives every device its own MyTag and BackgroundWorker, which
 * runs Connect and then the job, shows progress in the status column and ends in Finished. The
 * running list is shared state: while it holds any tag, check changes are undone, deleting is
 * refused and UpdateUI disables most buttons. A download reads its options through
 * CheckParaFromPage and needs LoadData to fill the tables before any worker reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.Properties;

namespace DORDANOR
{
    /// <summary>
    /// The Ethernet window: the list of devices (scales and tills) and the jobs that send data to
    /// the checked ones, each over its own TCP connection in a BackgroundWorker.
    /// </summary>
    public partial class NetForm : Form
    {
        /// <summary>
        /// The port of a device whose address names none ("address:port" names one).
        /// </summary>
        public const int DevicePort = 5002;

        /// <summary>
        /// One job with one device.
        /// </summary>
        public class MyTag
        {
            /// <summary>
            /// The worker that runs the job. Request and SaveCustom poll its CancellationPending,
            /// and Finished treats a pending cancellation as a failure even when the job returned
            /// normally.
            /// </summary>
            public BackgroundWorker BW;
            /// <summary>
            /// RunOnDevices and Download put an RDS.CheckPara at index 0, and Receive casts Args[0]
            /// back to that type.
            /// </summary>
            public object[] Args;
            /// <summary>
            /// Set by Connect to the open connection. In Download it is a new TcpClient that never
            /// connects. Finished closes it when it is not null.
            /// </summary>
            public TcpClient Client;
            /// <summary>
            /// 1 = till (POS), otherwise a label scale.
            /// </summary>
            public int deviceType;
            /// <summary>
            /// The outgoing stream. Connect wraps the network stream in it; Download wraps a
            /// MemoryStream. Text stays buffered until Flush, which is why Command, End and
            /// SaveCustom flush after each section.
            /// </summary>
            public StreamWriter sw;
            /// <summary>
            /// A UTF-8 writer for the texts that need it where sw is not UTF-8 (none here).
            /// </summary>
            public StreamWriter swutf;
            /// <summary>
            /// Copied from the device row. ShowRow shows 0 as a blank cell.
            /// </summary>
            public int ClassFilter;
            /// <summary>
            /// UTF-8 without a byte order mark. Connect uses it for the writer and AsyReadLine for
            /// the reader, so both directions share one encoding.
            /// </summary>
            public Encoding Enc = new UTF8Encoding(false);
            /// <summary>
            /// IPP holds the row's address text, which may end in ":port". Connect splits it, and
            /// reports and logs use it as given.
            /// </summary>
            public string Mac = "", IPP = "";
            /// <summary>
            /// The list row that this job's progress and final icon are written to.
            /// </summary>
            public ListViewItem Item;
            /// <summary>
            /// Set when the stream goes into a TMS file: no device answers.
            /// </summary>
            public bool ToFile;
            /// <summary>
            /// Created on the first read and then kept, so text buffered past one line is still
            /// there for the next call.
            /// </summary>
            StreamReader sr;

            /// <summary>
            /// One line from the device; an IOException when none came within the read timeout.
            /// </summary>
            public string AsyReadLine()
            {
                // In file mode each read returns "END\t", so Request ends at once with no records
                // instead of waiting out its 30-second deadline.
                if (ToFile)
                    return "END\t";
                if (sr == null)
                    sr = new StreamReader(Client.GetStream(), Enc);
                // Connect sets a 1000 ms ReceiveTimeout, so a read with no data throws IOException
                // after about a second. Request catches it and loops again.
                string line = sr.ReadLine();
                // ReadLine gives null once the device has closed the stream. Turning that into an
                // IOException makes Request treat it like a timeout, so it keeps retrying until
                // its deadline and then fails.
                if (line == null)
                    throw new IOException();
                return line;
            }
        }

        /// <summary>
        /// True between mf_Dock_In and mf_Dock_Out.
        /// </summary>
        public bool mf_Docked;
        public string mf_Docked_Pos = "";
        /// <summary>
        /// Set by mf_Dock_Start and cleared by mf_Dock_End. While it is set, NetForm_FormClosing
        /// refuses a close by the user.
        /// </summary>
        public bool mf_Docking;
        public Panel mf_Docking_Panel;
        /// <summary>
        /// Rows of Custom.xml found by FindCustom. A row is null when the file has no entry for
        /// that table, and both the option boxes and SaveCustom skip a null row.
        /// </summary>
        private UIDataSet.CustomRow custom1Row, custom2Row, custom3Row, custom4Row;
        /// <summary>
        /// Backs the device list. Each list item's Tag is one DeviceRow of its Device table, and
        /// SaveDevices writes this table to the database.
        /// </summary>
        private readonly ReportDataSet reportDataSet = new ReportDataSet();
        /// <summary>
        /// One tag per started worker: added before RunWorkerAsync and removed in Finished. A
        /// non-empty list is what UpdateUI, listView_ItemCheck, deleteToolStripButton_Click and
        /// reportTimer_Tick read as busy.
        /// </summary>
        private readonly List<MyTag> running = new List<MyTag>();
        // The columns of the device list.
        const int ColIP = 0, ColShop = 1, ColName = 2, ColNo = 3, ColType = 4, ColClass = 5, ColStatus = 6, ColCount = 7, ColMac = 8;
        // The pictures of the device list: waiting, idle, done, failed.
        const int ImgBusy = 0, ImgIdle = 1, ImgDone = 2, ImgFailed = 3;

        /// <summary>
        /// Set, the window is the TMS file dialog: the data page alone, and Execute writes the stream
        /// of a download into a file instead of sending it.
        /// </summary>
        public bool TMSFileDialog;

        public NetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data items in the order of PopMdiChild_Ethernet_Hold's flags: 0 spec, 1 strings, 2 PLUs,
        /// 3 barcodes, 4 labels, 5 key layout, 6 shortcut pages and display, 7 departments,
        /// 8 classes, 9 units, 10 salesmen, 11 bitmaps, 12 font, 13 VIP, 14 QCH, 15 custom tables,
        /// 16 wizard, 17 clear first.
        /// </summary>
        private CheckBox[][] HoldItems()
        {
            // Index i of this array answers flags[i] in Hold. Entry 15 holds four boxes, so the
            // single custom flag sets all four custom tables.
            return new CheckBox[][] {
                new CheckBox[] { specCheckBox }, new CheckBox[] { stringCheckBox }, new CheckBox[] { pLUCheckBox }, new CheckBox[] { barcodeCheckBox },
                new CheckBox[] { labelCheckBox }, new CheckBox[] { faceCheckBox }, new CheckBox[] { scPageDisplay_CheckBox }, new CheckBox[] { deptCheckBox },
                new CheckBox[] { classCheckBox }, new CheckBox[] { unitCheckBox }, new CheckBox[] { salesmanCheckBox }, new CheckBox[] { bmpCheckBox },
                new CheckBox[] { fontCheckBox }, new CheckBox[] { vipCheckBox }, new CheckBox[] { qchCheckBox },
                new CheckBox[] { custom1CheckBox, custom2CheckBox, custom3CheckBox, custom4CheckBox }, new CheckBox[] { wizardCheckBox }, new CheckBox[] { clearCheckBox } };
        }

        /// <summary>
        /// Chooses "send to devices" with just the items whose flags are set.
        /// </summary>
        public void Hold(bool[] flags)
        {
            // Choosing the send direction first lets saveButton_CheckedChanged set each box's
            // Enabled state before the loop reads it. flags needs at least 18 entries, one per
            // group, or the loop runs past its end.
            saveButton.Checked = true;
            CheckBox[][] items = HoldItems();
            for (int i = 0; i < items.Length; i++)
                foreach (CheckBox c in items[i])
                    c.Checked = flags[i] && c.Enabled;
            selAllCheckBox.Checked = false;
        }

        private void NetForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_Ethernet");
            this.Font = Settings.Default.CustomFont;
            FindCustom();
            faceListTableAdapter.Fill(dordanorDataSet.FaceList);
            // Font files are listed from the "binary" folder beside the program, by file name
            // only. When the folder is missing the list stays empty.
            string fonts = Path.Combine(Application.StartupPath, "binary");
            if (Directory.Exists(fonts))
                fontComboBox.Items.AddRange(Directory.GetFiles(fonts).Select(Path.GetFileName).ToArray());
            new ReportDataSetTableAdapters.DeviceTableAdapter().Fill(reportDataSet.Device);
            foreach (ReportDataSet.DeviceRow row in reportDataSet.Device)
                AddItem(row);
            // Must be set before any column click, because listView_ColumnClick casts
            // ListViewItemSorter to ColumnSorter. It starts on column 0, ascending.
            listView.ListViewItemSorter = new ColumnSorter();
            reCheckBox.CheckedChanged += new EventHandler(reCheckBox_CheckedChanged);
            // Turns the report timer on or off to match the settings and reCheckBox.
            UpdateAskAll();
            FilePages_Load();
            // With neither direction chosen, sending is the default.
            if (!saveButton.Checked && !openButton.Checked)
                saveButton.Checked = true;
            // As the TMS file dialog, the device list and toolbar are hidden and only the data tab
            // is kept. The loop runs from the last page down so that RemoveAt does not shift the
            // pages still to be visited.
            if (TMSFileDialog)
            {
                Text = Program.GetLang("pw_TMSFile");
                splitContainer.Panel1Collapsed = true;
                toolStrip.Visible = openButton.Visible = saveButton.Visible = false;
                for (int i = MonitorDelay_E3_Label.TabPages.Count - 1; i >= 0; i--)
                    if (MonitorDelay_E3_Label.TabPages[i] != dordanorTabPage)
                        MonitorDelay_E3_Label.TabPages.RemoveAt(i);
            }
            // CheckedChanged fires only when a value changes, so these handlers are called
            // directly to bring the dependent controls in line with the starting check states.
            saveButton_CheckedChanged(saveButton, e);
            faceCheckBox_CheckedChanged(faceCheckBox, e);
            pLUCheckBox_CheckedChanged(pLUCheckBox, e);
            vipCheckBox_CheckedChanged(vipCheckBox, e);
            UpdateUI();
        }

        private void reCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAskAll();
        }

        private void FindCustom()
        {
            // Reads Custom.xml from the program folder. A missing or unreadable file throws an
            // exception, which ends the load.
            uiDataSet.Custom.ReadXml(Application.StartupPath + "\\Custom.xml");
            custom1Row = FindCustom("Custom1");
            custom2Row = FindCustom("Custom2");
            custom3Row = FindCustom("Custom3");
            custom4Row = FindCustom("Custom4");
            CheckBox[] boxes = { custom1CheckBox, custom2CheckBox, custom3CheckBox, custom4CheckBox };
            UIDataSet.CustomRow[] rows = { custom1Row, custom2Row, custom3Row, custom4Row };
            for (int i = 0; i < 4; i++)
            {
                // A box is shown only when its row exists and is marked Visible, and its text
                // comes from the row's Display value.
                boxes[i].Visible = rows[i] != null && rows[i].Visible;
                if (rows[i] != null)
                    boxes[i].Text = rows[i].Display;
            }
        }

        /// <summary>
        /// The row of Custom.xml that describes a custom table, or null.
        /// </summary>
        private UIDataSet.CustomRow FindCustom(string table)
        {
            // The table name is placed straight into the filter. The callers pass only the fixed
            // names Custom1 to Custom4, and the first matching row wins.
            DataRow[] rows = uiDataSet.Custom.Select("[Table] = '" + table + "'");
            return rows.Length > 0 ? rows[0] as UIDataSet.CustomRow : null;
        }

        // ---- The device list ----

        private void AddItem(ReportDataSet.DeviceRow row)
        {
            // The item starts with one empty sub-item per column, so ShowRow can index SubItems
            // with the Col constants. The status and count columns stay blank until a job writes
            // them.
            ListViewItem item = new ListViewItem(new string[listView.Columns.Count]) { Tag = row, ImageIndex = ImgIdle };
            // Set before the item joins the list. listView_ItemChecked also returns when the row
            // already holds the value, so this does not write the row back again.
            item.Checked = row.Checked;
            listView.Items.Add(item);
            ShowRow(item);
        }

        private static void ShowRow(ListViewItem item)
        {
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
            item.SubItems[ColIP].Text = row.IP;
            item.SubItems[ColShop].Text = row.ShopName;
            item.SubItems[ColName].Text = row.MachineName;
            item.SubItems[ColNo].Text = row.MachineNo.ToString();
            // Type 1 shows as POS; any other value shows as TM.
            item.SubItems[ColType].Text = row.Type == 1 ? "POS" : "TM";
            item.SubItems[ColClass].Text = row.ClassFilter == 0 ? "" : row.ClassFilter.ToString();
            item.SubItems[ColMac].Text = row.MAC;
        }

        private void SaveDevices()
        {
            // The adapter writes added, changed and deleted rows of the Device table back to the
            // database.
            new ReportDataSetTableAdapters.DeviceTableAdapter().Update(reportDataSet.Device);
        }

        private ListViewItem SelectedItem
        {
            get
            {
                // Null when no item or several items are selected, so the single-device buttons do
                // nothing while several are selected.
                return listView.SelectedItems.Count == 1 ? listView.SelectedItems[0] : null;
            }
        }

        /// <summary>
        /// Adds a device by its address ("address" or "address:port"), name and type (0 scale, 1 till).
        /// </summary>
        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_AddNew"), ParaEditForm.Part("pw_Address", ""), ParaEditForm.Part("pw_Name", ""), ParaEditForm.Part("pw_Type", 0, ParaEditForm.PEtype.Int));
            // The code treats a null result, or an empty address, as nothing entered.
            if (c == null || c[0].Text.Trim() == "")
                return;
            if (reportDataSet.Device.FindByIP(c[0].Text.Trim()) != null)
            {
                dordanorData_Log_Info(Program.GetLang("pw_Error_OperationFailed") + ": " + c[0].Text.Trim());
                return;
            }
            ReportDataSet.DeviceRow row = reportDataSet.Device.NewDeviceRow();
            row.IP = c[0].Text.Trim();
            row.MachineName = c[1].Text;
            // Only 1 makes a till; any other number becomes 0, a scale.
            row.Type = ((NumericUpDown)c[2]).Value == 1 ? 1 : 0;
            reportDataSet.Device.AddDeviceRow(row);
            SaveDevices();
            AddItem(row);
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedItem;
            // Refused while any job runs, because running tags still write to their items in
            // Finished.
            if (item == null || running.Count > 0)
                return;
            ((ReportDataSet.DeviceRow)item.Tag).Delete();
            SaveDevices();
            listView.Items.Remove(item);
            UpdateUI();
        }

        private void renameToolStripButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedItem;
            if (item == null)
                return;
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_Edit"), ParaEditForm.Part("pw_ShopName", row.ShopName), ParaEditForm.Part("pw_Name", row.MachineName), ParaEditForm.Part("pw_Number", row.MachineNo, ParaEditForm.PEtype.Int));
            if (c == null)
                return;
            row.ShopName = c[0].Text;
            row.MachineName = c[1].Text;
            row.MachineNo = (int)((NumericUpDown)c[2]).Value;
            SaveDevices();
            ShowRow(item);
            // The device takes the name too.
            SendSetting("INF", row.MachineName);
        }

        /// <summary>
        /// The class whose PLUs alone go to this device (0 all).
        /// </summary>
        private void editClass_ToolStripButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedItem;
            if (item == null)
                return;
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
            Control[] c = ParaEditForm.Ask(this, 120, Program.GetLang("pw_Edit"), ParaEditForm.Part("pw_Class", row.ClassFilter, ParaEditForm.PEtype.Int));
            if (c == null)
                return;
            // 0 means every class.
            row.ClassFilter = (int)((NumericUpDown)c[0]).Value;
            SaveDevices();
            ShowRow(item);
        }

        /// <summary>
        /// Checks all devices, or clears them all when all are checked.
        /// </summary>
        private void selAllToolStripButton_Click(object sender, EventArgs e)
        {
            // Checks all when any item is unchecked; otherwise clears all. With 3 of 5 checked,
            // all 5 become checked; with 5 of 5 checked, all are cleared. While a job runs,
            // listView_ItemCheck undoes each change.
            bool check = listView.CheckedItems.Count < listView.Items.Count;
            foreach (ListViewItem item in listView.Items)
                item.Checked = check;
        }

        /// <summary>
        /// Orders the devices by the clicked column; a second click turns the order round.
        /// </summary>
        private class ColumnSorter : IComparer
        {
            public int Column;
            public bool Descending;

            public int Compare(object x, object y)
            {
                string a = ((ListViewItem)x).SubItems[Column].Text, b = ((ListViewItem)y).SubItems[Column].Text;
                int r = long.TryParse(a, out long na) && long.TryParse(b, out long nb) ? na.CompareTo(nb) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
                return Descending ? -r : r;
            }
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnSorter sorter = (ColumnSorter)listView.ListViewItemSorter;
            // Computed before Column is updated: the same column flips the direction, and a new
            // column starts ascending.
            sorter.Descending = sorter.Column == e.Column && !sorter.Descending;
            sorter.Column = e.Column;
            listView.Sort();
        }

        /// <summary>
        /// The checked devices stay as they are while a job runs.
        /// </summary>
        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the change, so putting back the current value cancels it, and
            // ItemChecked then sees no change to save.
            if (running.Count > 0)
                e.NewValue = e.CurrentValue;
        }

        private void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)e.Item.Tag;
            // A row that is already detached, or that already holds the new value, needs no save.
            if (row == null || row.RowState == DataRowState.Detached || row.Checked == e.Item.Checked)
                return;
            row.Checked = e.Item.Checked;
            SaveDevices();
            UpdateUI();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void UpdateUI()
        {
            bool idle = running.Count == 0;
            deleteToolStripButton.Enabled = renameToolStripButton.Enabled = editClass_ToolStripButton.Enabled = idle && SelectedItem != null;
            // && binds tighter than ||. Executing needs no running job and a direction chosen, and
            // then one of: the TMS file dialog, any checked device, or receiving with exactly one
            // device selected.
            exeButton.Enabled = idle && (saveButton.Checked || openButton.Checked) && (TMSFileDialog || listView.CheckedItems.Count > 0 || openButton.Checked && SelectedItem != null);
            cancelToolStripButton.Enabled = !idle;
            addToolStripButton.Enabled = idle;
        }

        // ---- The data items ----

        private void ItemDefaultEnable_Change()
        {
            // Clearing, bitmaps and the TMS file are offered only when sending. Upgrade and font
            // also need a user right other than User.
            clearCheckBox.Enabled = bmpCheckBox.Enabled = tMSCheckBox.Enabled = saveButton.Checked;
            upgradeCheckBox.Enabled = fontCheckBox.Enabled = saveButton.Checked && Program.right != Program.Right.User;
            // Receiving unchecks these four, so they never go into a receive.
            if (openButton.Checked)
                fontCheckBox.Checked = bmpCheckBox.Checked = upgradeCheckBox.Checked = tMSCheckBox.Checked = false;
            // Each path box and its browse button follow their own check box.
            upgradeFileBox.Enabled = upgradebrowseButton.Enabled = upgradeCheckBox.Checked;
            tMSFileBox.Enabled = tMSbrowseButton.Enabled = tMSCheckBox.Checked;
        }

        private void saveButton_CheckedChanged(object sender, EventArgs e)
        {
            ItemDefaultEnable_Change();
            // Pictures of PLUs exist only in a send.
            pLUPicture_CheckBox.Visible = saveButton.Checked;
            // Each custom option follows its row's Export flag when sending and its Import flag
            // when receiving.
            CheckBox[] boxes = { custom1CheckBox, custom2CheckBox, custom3CheckBox, custom4CheckBox };
            UIDataSet.CustomRow[] rows = { custom1Row, custom2Row, custom3Row, custom4Row };
            for (int i = 0; i < 4; i++)
                if (rows[i] != null)
                {
                    // Enabled follows the row's Export flag when sending and its Import flag when
                    // receiving.
                    boxes[i].Enabled = saveButton.Checked ? rows[i].Export : rows[i].Import;
                    // &= unchecks a box that has just been disabled and leaves an enabled box as
                    // it is.
                    boxes[i].Checked &= boxes[i].Enabled;
                }
            UpdateUI();
        }

        private void faceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            faceListComboBox.Enabled = faceCheckBox.Checked;
        }

        private void pLUCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            pLUPicture_CheckBox.Enabled = pLUCheckBox.Checked;
        }

        private void vipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            vipPointCheckBox.Enabled = vipCheckBox.Checked;
        }

        private void fontCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            fontComboBox.Enabled = fontCheckBox.Checked;
        }

        private void tMSCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ItemDefaultEnable_Change();
        }

        private void upgradeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ItemDefaultEnable_Change();
        }

        /// <summary>
        /// The wizard's text can be sent only once the wizard has made one.
        /// </summary>
        private void quicksetCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Undoes the check when Program.sWizard is empty.
            if (wizardCheckBox.Checked && Program.sWizard == "")
                wizardCheckBox.Checked = false;
        }

        private void selAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Select-all leaves the unit, font, wizard and clear boxes alone. When it is checked,
            // only enabled and visible boxes get checked; when it is cleared, every listed box is
            // unchecked.
            foreach (CheckBox c in new CheckBox[] { specCheckBox, stringCheckBox, pLUCheckBox, barcodeCheckBox, labelCheckBox, faceCheckBox, scPageDisplay_CheckBox,
                deptCheckBox, classCheckBox, salesmanCheckBox, bmpCheckBox, vipCheckBox, qchCheckBox, custom1CheckBox, custom2CheckBox, custom3CheckBox, custom4CheckBox })
                c.Checked = selAllCheckBox.Checked && c.Enabled && c.Visible;
        }

        private void faceListComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView view = e.ListItem as DataRowView;
            if (view != null)
                e.Value = string.Format("{0} - {1}", view["ScaleNum"], view["Name"]);
        }

        private void BrowseInto(TextBox box)
        {
            // A cancelled dialog leaves the box's text unchanged.
            using (OpenFileDialog dialog = new OpenFileDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    box.Text = dialog.FileName;
        }

        private void tMSbrowseButton_Click(object sender, EventArgs e) { BrowseInto(tMSFileBox); }
        private void upgradebrowseButton_Click(object sender, EventArgs e) { BrowseInto(upgradeFileBox); }

        /// <summary>
        /// The download options chosen on the page.
        /// </summary>
        private RDS.CheckPara CheckParaFromPage()
        {
            // Read on the UI thread, and again for each device in RunOnDevices, so every tag gets
            // its own options. sface is 0 when faces are unchecked or none is chosen. One box sets
            // both bscg and bsgf. bAIF follows the PLU box. bvip is 0, 1, or 2 when points go too.
            // Text options are empty when unchecked.
            return new RDS.CheckPara
            {
                bspec = specCheckBox.Checked,
                bstring = stringCheckBox.Checked,
                sface = faceCheckBox.Checked && faceListComboBox.SelectedValue != null ? Convert.ToInt32(faceListComboBox.SelectedValue) : 0,
                bdept = deptCheckBox.Checked,
                bclass = classCheckBox.Checked,
                bscg = scPageDisplay_CheckBox.Checked,
                bsgf = scPageDisplay_CheckBox.Checked,
                bpLU = pLUCheckBox.Checked ? 1 : 0,
                bpLUPicture = pLUCheckBox.Checked && pLUPicture_CheckBox.Checked,
                bAIF = pLUCheckBox.Checked,
                bbarcode = barcodeCheckBox.Checked,
                blabel = labelCheckBox.Checked,
                bsalesman = salesmanCheckBox.Checked,
                sFont = fontCheckBox.Checked ? fontComboBox.Text : "",
                bbitmap = bmpCheckBox.Checked,
                sUpgrade = upgradeCheckBox.Checked ? upgradeFileBox.Text : "",
                sTMSfile = tMSCheckBox.Checked ? tMSFileBox.Text : "",
                bvip = vipCheckBox.Checked ? (vipPointCheckBox.Checked ? 2 : 1) : 0,
                bqch = qchCheckBox.Checked,
                bcustom1 = custom1CheckBox.Checked,
                bcustom2 = custom2CheckBox.Checked,
                bcustom3 = custom3CheckBox.Checked,
                bcustom4 = custom4CheckBox.Checked,
                bWizard = wizardCheckBox.Checked,
                bclear = clearCheckBox.Checked,
                // The ordinary user's download leaves the built-in departments and salesmen alone.
                bprotect = Program.right == Program.Right.StandardUser,
            };
        }

        /// <summary>
        /// Reads the tables that a download sends.
        /// </summary>
        private void LoadData()
        {
            // Fills the form's data set from the database on the calling thread. The download and
            // SaveCustom read these tables from the workers, so this must finish before any worker
            // starts.
            specTableAdapter.Fill(dordanorDataSet.Spec);
            stringTableAdapter.Fill(dordanorDataSet.String);
            faceListTableAdapter.Fill(dordanorDataSet.FaceList);
            faceTableAdapter.Fill(dordanorDataSet.Face);
            deptTableAdapter.Fill(dordanorDataSet.Dept);
            // Classes are loaded through RDS, which takes the data set by ref.
            RDS.DataSet_LoadClass_ByCategorySettings(ref dordanorDataSet);
            new ScPageTableAdapter().Fill(dordanorDataSet.ScPage);
            new ScPageDisplayTableAdapter().Fill(dordanorDataSet.ScPageDisplay);
            pLUTableAdapter.Fill(dordanorDataSet.PLU);
            new AIFTableAdapter().Fill(dordanorDataSet.AIF);
            barcodeTableAdapter.Fill(dordanorDataSet.Barcode);
            labelTableAdapter.Fill(dordanorDataSet.Label);
            labelItemTableAdapter.Fill(dordanorDataSet.LabelItem);
            salesmanTableAdapter.Fill(dordanorDataSet.Salesman);
            new BitmapTableAdapter().Fill(dordanorDataSet.Bitmap);
            vipTableAdapter.Fill(dordanorDataSet.VIP);
            qchTableAdapter.Fill(dordanorDataSet.QCH);
            custom1TableAdapter.Fill(dordanorDataSet.Custom1);
            custom2TableAdapter.Fill(dordanorDataSet.Custom2);
            custom3TableAdapter.Fill(dordanorDataSet.Custom3);
            custom4TableAdapter.Fill(dordanorDataSet.Custom4);
        }

        private void exeButton_Click(object sender, EventArgs e)
        {
            if (TMSFileDialog)
            {
                // The window returns OK only after a file has been written; a cancelled save
                // dialog keeps it open.
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "TMS|*.tms|*.*|*.*" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        DownloadToFile(dialog.FileName);
                        DialogResult = DialogResult.OK;
                    }
                return;
            }
            if (openButton.Checked)
            {
                // Data is received from one device: the one selected, else the first checked.
                ListViewItem item = SelectedItem;
                if (item == null && listView.CheckedItems.Count > 0)
                    item = listView.CheckedItems[0];
                if (item != null)
                    RunOnDevices(new ListViewItem[] { item }, new Action<MyTag>(Receive), "pw_Finish", dordanorData_TextBox);
                return;
            }
            // Runs before any worker starts, so the workers all read tables that are already
            // filled.
            LoadData();
            RunOnDevices(listView.CheckedItems.Cast<ListViewItem>().ToList(), new Action<MyTag>(DownloadDORDANOR), "pw_Finish", dordanorData_TextBox);
        }

        /// <summary>
        /// Runs a job with each device given, each over its own connection in its own worker; its
        /// progress shows in the device's status, the done text when it ends, a failure in the log
        /// box given.
        /// </summary>
        private void RunOnDevices(IEnumerable<ListViewItem> items, Action<MyTag> job, string done, TextBox log)
        {
            foreach (ListViewItem item in items)
            {
                ReportDataSet.DeviceRow row = (ReportDataSet.DeviceRow)item.Tag;
                // Each device gets its own tag, built from its row, with its own copy of the
                // page's options.
                MyTag tag = new MyTag { IPP = row.IP, Mac = row.MAC, deviceType = row.Type, ClassFilter = row.ClassFilter, Item = item, Args = new object[] { CheckParaFromPage() } };
                tag.BW = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                // Connect and the job run on the worker's thread. An exception from either ends
                // the worker, and Finished gets it as a.Error.
                tag.BW.DoWork += delegate (object s, DoWorkEventArgs a)
                {
                    Connect(tag);
                    job(tag);
                };
                tag.BW.ProgressChanged += delegate (object s, ProgressChangedEventArgs a)
                {
                    // Raised on the UI thread for a worker started from it, so the status cell can
                    // be written here.
                    tag.Item.SubItems[ColStatus].Text = (string)a.UserState;
                };
                tag.BW.RunWorkerCompleted += delegate (object s, RunWorkerCompletedEventArgs a)
                {
                    Finished(tag, a, done, log);
                };
                item.ImageIndex = ImgBusy;
                // Added before the worker starts, so UpdateUI sees the job as running.
                running.Add(tag);
                tag.BW.RunWorkerAsync();
            }
            // With no items, nothing starts and the buttons stay as they were.
            UpdateUI();
        }

        /// <summary>
        /// Writes the stream that a download of the chosen items sends to a scale into a file (the
        /// scale's TMS file), through the same code as the download.
        /// </summary>
        internal void DownloadToFile(string path)
        {
            // Device type 0 means a scale stream, written as UTF-8 without a byte order mark.
            File.WriteAllBytes(path, Download(CheckParaFromPage(), 0, new UTF8Encoding(false)));
        }

        /// <summary>
        /// The stream that a download of the chosen items sends to a device of the type given (1 a
        /// till), in the encoding given; DownloadDORDANOR writes it into memory instead of a
        /// connection (a job whose client never connects; no device answer is awaited).
        /// </summary>
        internal byte[] Download(RDS.CheckPara cp, int deviceType, Encoding enc)
        {
            LoadData();
            // ToFile makes every read return END. The worker is never started, so
            // CancellationPending stays false and the whole download runs on this thread.
            MyTag tag = new MyTag { ToFile = true, Client = new TcpClient(), Args = new object[] { cp }, deviceType = deviceType, Enc = enc,
                BW = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true } };
            MemoryStream stream = new MemoryStream();
            // Disposing the writer flushes it and closes the MemoryStream; ToArray still returns
            // the bytes of a closed MemoryStream.
            using (tag.sw = new StreamWriter(stream, enc))
                DownloadDORDANOR(tag);
            tag.Client.Close();
            return stream.ToArray();
        }

        /// <summary>
        /// Opens the connection to the tag's device, within sendTimeOut milliseconds.
        /// </summary>
        private static void Connect(MyTag tag)
        {
            string[] address = tag.IPP.Split(':');
            int port = address.Length > 1 ? int.Parse(address[1]) : DevicePort;
            TcpClient client = new TcpClient();
            // The wait is at least 1000 ms: a sendTimeOut of 500 still waits a full second. A
            // timeout gives the link-error IOException. A refused connection makes Wait throw an
            // AggregateException, which also ends the job as an error.
            if (!client.ConnectAsync(address[0], port).Wait(Math.Max(1000, Settings.Default.sendTimeOut)) || !client.Connected)
            {
                client.Close();
                throw new IOException(Program.GetLang("pw_DeviceLinkError"));
            }
            // A setting of 0 or less keeps the system's default buffer size.
            if (Settings.Default.sendBufSize > 0)
                client.SendBufferSize = Settings.Default.sendBufSize;
            // Each read waits at most one second, so Request's loop can check cancellation and its
            // 30-second deadline between reads.
            client.ReceiveTimeout = 1000;
            tag.Client = client;
            tag.sw = new StreamWriter(client.GetStream(), tag.Enc);
        }

        private void Finished(MyTag tag, RunWorkerCompletedEventArgs a, string done, TextBox log)
        {
            // The connection is closed whatever the outcome.
            if (tag.Client != null)
                tag.Client.Close();
            running.Remove(tag);
            // Jobs never set e.Cancel, so a job that returned normally after CancelAsync counts as
            // failed through CancellationPending.
            bool failed = a.Error != null || a.Cancelled || tag.BW.CancellationPending;
            tag.Item.ImageIndex = failed ? ImgFailed : ImgDone;
            // Any exception shows as a link error in the status column, with its message written
            // to the given log box. A cancelled job keeps its last progress text.
            if (a.Error != null)
            {
                tag.Item.SubItems[ColStatus].Text = Program.GetLang("pw_DeviceLinkError");
                Log_Info(log, Program.GetLang("pw_DeviceLinkError") + " :" + string.Format(Program.GetLang("pw_cInfo_SingleDevice"), tag.Mac, tag.IPP) + " " + a.Error.Message);
            }
            else if (!failed)
                tag.Item.SubItems[ColStatus].Text = Program.GetLang(done);
            UpdateUI();
        }

        private void cancelToolStripButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets the flag; each job stops when it next checks
            // CancellationPending.
            foreach (MyTag tag in running)
                tag.BW.CancelAsync();
        }

        /// <summary>
        /// The progress of a job, shown in its device's status column.
        /// </summary>
        private void ReportProgress(MyTag tag, string text)
        {
            // Only the text is used; the percentage is always 0.
            tag.BW.ReportProgress(0, text);
        }

        /// <summary>
        /// A line of the log box, with the time; also written to DORDANORData.txt when FXP_Logs_DORDANOR is set.
        /// </summary>
        private void dordanorData_Log_Info(string info)
        {
            Log_Info(dordanorData_TextBox, info);
        }

        private void Log_Info(TextBox box, string info)
        {
            // Workers log through here. BeginInvoke queues the call on the UI thread and does not
            // wait for it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<TextBox, string>(Log_Info), box, info);
                return;
            }
            string line = DateTime.Now.ToString(Settings.Default.gen_dtType_Time) + " " + info;
            box.AppendText(line + Environment.NewLine);
            if (Settings.Default.FXP_Logs_DORDANOR)
                Program.WriteFileLine("DORDANORData.txt", line);
        }

        /// <summary>
        /// A log box keeps its last 4096 characters and shows its end.
        /// </summary>
        private static void LogBox_TextChanged(TextBox box)
        {
            // Setting Text raises TextChanged once more. That second call finds exactly 4096
            // characters and does not trim again.
            if (box.TextLength > 4096)
                box.Text = box.Text.Substring(box.TextLength - 4096);
            box.SelectionStart = box.TextLength;
            box.ScrollToCaret();
        }

        private void dordanorData_TextBox_TextChanged(object sender, EventArgs e) { LogBox_TextChanged(dordanorData_TextBox); }
        private void ReportInfo_TextBox_TextChanged(object sender, EventArgs e) { LogBox_TextChanged(ReportInfo_TextBox); }
        private void ReportError_TextBox_TextChanged(object sender, EventArgs e) { LogBox_TextChanged(ReportError_TextBox); }

        /// <summary>
        /// One custom table as its own section: "&lt;table&gt;\t{ID}\t{Text1}\t" a record.
        /// </summary>
        private void SaveCustom(StreamWriter sw, UIDataSet.CustomRow row, MyTag tag, RDS.CheckPara cp)
        {
            if (row == null)
                return;
            // With clearing chosen, a CLR section for the table goes ahead of its records.
            if (cp.bclear)
            {
                sw.WriteLine("CLR\t{0}\t", row._Table);
                sw.WriteLine("CLR\tEND\t");
            }
            sw.WriteLine(Program.LangDWL + "\t{0}\t", row._Table);
            // Read from the form's data set, so LoadData must already have filled the custom
            // tables.
            DataTable table = dordanorDataSet.Tables[row._Table];
            // A cancelled job stops between records, but the END line below is still written, so
            // the section is closed.
            for (int i = 0; i < table.Rows.Count && !tag.BW.CancellationPending; i++)
            {
                sw.WriteLine("{0}\t{1}\t{2}\t", row._Table, table.Rows[i]["ID"], Program.FormatString(Convert.ToString(table.Rows[i]["Text1"])));
                // The table has at least one row inside the loop, so there is no division by zero.
                // Record 50 of 200 shows 25%.
                ReportProgress(tag, string.Format("{0} {1} / {2} ({3}%)", row.Display, i + 1, table.Rows.Count, (i + 1) * 100 / table.Rows.Count));
            }
            sw.WriteLine("END\t{0}\t", row._Table);
            sw.Flush();
        }

        private void NetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing cancels every running job. While docked, a close by the user is refused;
            // mf_Dock_End clears mf_Docking before calling Close, so its own close goes through.
            cancelToolStripButton_Click(sender, e);
            if (mf_Docking && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        // ---- Docking into the start page ----

        /// <summary>
        /// Docks the window into a panel of the start page; it opens expanded when expanding is its position.
        /// </summary>
        public void mf_Dock_Start(Panel pl, string expanding, string pos)
        {
            mf_Docked_Pos = pos;
            mf_Docking_Panel = pl;
            mf_Docking = true;
            mf_Dock_In();
            // Opens expanded only when the expanding position given is this window's position.
            if (expanding == mf_Docked_Pos)
                mf_Expand();
            else
                mf_Shrink();
        }

        public void mf_Dock_End()
        {
            mf_Docking = false;
            mf_Dock_Out();
            Close();
        }

        public void mf_Dock_In()
        {
            Docking.In(this, mf_Docking_Panel);
            expandshrink_ToolStrip.Visible = true;
            mf_Docked = true;
        }

        public void mf_Dock_Out()
        {
            Docking.Out(this, mf_Docking_Panel);
            expandshrink_ToolStrip.Visible = false;
            // Undocked, the data pages are shown again even if the window had been shrunk.
            splitContainer.Panel2Collapsed = false;
            mf_Docked = false;
        }

        /// <summary>
        /// Expanded, the docked window shows the data pages beside the device list.
        /// </summary>
        public void mf_Expand()
        {
            expand_toolStripButton.Visible = false;
            shrink_ToolStripButton.Visible = true;
            splitContainer.Panel2Collapsed = false;
        }

        public void mf_Shrink()
        {
            expand_toolStripButton.Visible = true;
            shrink_ToolStripButton.Visible = false;
            // Shrunk, only the device list shows, and the expand button is offered.
            splitContainer.Panel2Collapsed = true;
        }

        private void expand_Button_Click(object sender, EventArgs e)
        {
            Program.mf.m_guiderForm.expand_type(mf_Docked_Pos);
        }

        private void shrink_ToolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.m_guiderForm.expand_normal();
        }
    }
}
