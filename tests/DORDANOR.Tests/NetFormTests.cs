/*
 * Drives NetForm against devices on loopback addresses, played by ScaleStandIn.Scale objects or a
 * raw TcpListener, and checks what is sent, received and stored. Open writes PLUs, a barcode, a
 * salesman and the given device rows, shows a new MainForm as Program.mf, and opens the window
 * with 18 flags through PopMdiChild_Ethernet_Hold. Execute clicks exeButton unless told not to,
 * then pumps messages until the form's running list is empty, failing after about 20 seconds. Each
 * test ends by closing Program.mf.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.ReportDataSetTableAdapters;
using Xunit;

public class NetFormTests
{
    /// <summary>
    /// Flags 2, 3 and 10 are set; the first test expects exactly BAR, PLU and SAL records from
    /// them.
    /// </summary>
    static readonly bool[] PluBarcodeSalesman = Enumerable.Range(0, 18).Select(i => i == 2 || i == 3 || i == 10).ToArray();

    /// <summary>A new database with two PLUs, a barcode and a salesman, the devices given, and the Ethernet window opened from another window.</summary>
    static NetForm Open(bool[] flags, params string[] devices)
    {
        DORDANORDataSet ds = TestEnv.StorePLUs("P1", "P2");
        DORDANORDataSet.BarcodeRow b = ds.Barcode.NewBarcodeRow();
        (b.Name, b.TChar) = ("EAN", "1ABCD");
        ds.Barcode.AddBarcodeRow(b);
        DORDANORDataSet.SalesmanRow s = ds.Salesman.NewSalesmanRow();
        (s.Name, s.RightFBS) = ("Ann", "2&3");
        ds.Salesman.AddSalesmanRow(s);
        new BarcodeTableAdapter().Update(ds.Barcode);
        new SalesmanTableAdapter().Update(ds.Salesman);
        ReportDataSet rs = new ReportDataSet();
        // Each address becomes a checked device row, so each one is a target when Execute runs.
        foreach (string ip in devices)
        {
            ReportDataSet.DeviceRow d = rs.Device.NewDeviceRow();
            (d.IP, d.Checked) = (ip, true);
            rs.Device.AddDeviceRow(d);
        }
        new DeviceTableAdapter().Update(rs.Device);
        Program.mf = new MainForm();
        Program.mf.Show();
        FormHelper.Pump();
        // The flags are passed by position. In the tests shown, flag 3 alone checks
        // barcodeCheckBox, and flags 5 and 6 check faceCheckBox and scPageDisplay_CheckBox.
        Program.mf.PopMdiChild_Ethernet_Hold(flags[0], flags[1], flags[2], flags[3], flags[4], flags[5], flags[6], flags[7], flags[8], flags[9],
            flags[10], flags[11], flags[12], flags[13], flags[14], flags[15], flags[16], flags[17]);
        FormHelper.Pump();
        return Program.mf.m_netForm;
    }

    static void Execute(NetForm f, bool click = true)
    {
        if (click)
            f.Field<Button>("exeButton").PerformClick();
        // Work counts as finished when the running list is empty. 400 passes of 50 ms give about
        // 20 seconds before the assertion below reports jobs still left.
        for (int i = 0; i < 400 && f.Field<List<NetForm.MyTag>>("running").Count > 0; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Assert.Empty(f.Field<List<NetForm.MyTag>>("running"));
    }

    [Fact]
    public void ChosenDataReachesEachCheckedDeviceAndADeadOneIsLogged()
    {
        ScaleStandIn.Scale a = new ScaleStandIn.Scale("127.0.0.2", 5702), b = new ScaleStandIn.Scale("127.0.0.3", 5702);
        a.Start();
        b.Start();
        // The third address has no listener, so its row must show the pw_DeviceLinkError text in
        // column 6 and the output box must name the address.
        NetForm f = Open(PluBarcodeSalesman, "127.0.0.2:5702", "127.0.0.3:5702", "127.0.0.9:5702");
        Execute(f);
        DORDANORDataSet ds = new DORDANORDataSet();
        new PLUTableAdapter().Fill(ds.PLU);
        new SalesmanTableAdapter().Fill(ds.Salesman);
        foreach (ScaleStandIn.Scale scale in new[] { a, b })
        {
            Assert.Equal(new[] { "BAR", "PLU", "SAL" }, scale.Records.Keys.OrderBy(k => k));
            // Each device must receive the PLU lines exactly as RDS.DataSet_GetPLUString renders
            // the stored rows, in table order.
            Assert.Equal(ds.PLU.Cast<DORDANORDataSet.PLURow>().Select(r => RDS.DataSet_GetPLUString(r, RDS.CheckPara.iScaleType_TM, true, false)), scale.Records["PLU"]);
            Assert.Equal(new[] { RDS.DataSet_GetSalesmanString(ds.Salesman[0], RDS.CheckPara.iScaleType_TM) }, scale.Records["SAL"]);
            // Only the start of the barcode line is compared: the fields BAR, 10 and EAN, tab
            // separated.
            Assert.StartsWith("BAR\t10\tEAN\t", Assert.Single(scale.Records["BAR"]));
        }
        ListViewItem dead = f.Field<ListView>("listView").Items.Cast<ListViewItem>().Single(i => i.Text == "127.0.0.9:5702");
        Assert.Equal(Program.GetLang("pw_DeviceLinkError"), dead.SubItems[6].Text);
        Assert.Contains("127.0.0.9:5702", f.Field<TextBox>("dordanorData_TextBox").Text);
        a.Stop();
        b.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void SectionsAreFramedAndClearedFirstWhenAsked()
    {
        TcpListener listener = new TcpListener(IPAddress.Parse("127.0.0.4"), 5703);
        listener.Start();
        List<string> lines = new List<string>();
        // The device thread records each line until the stream ends or UPL END arrives. It answers
        // a UPL TIM request with one TIM record followed by END.
        Thread device = new Thread(() =>
        {
            using (TcpClient c = listener.AcceptTcpClient())
            using (StreamReader r = new StreamReader(c.GetStream()))
            using (StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true })
                for (string line; (line = r.ReadLine()) != null && line != "UPL\tEND\t";)
                {
                    lines.Add(line);
                    if (line == "UPL\tTIM\t")
                        w.Write("TIM\t26\t1\t2\t3\t4\t5\t\nEND\t\n");
                }
        });
        device.Start();
        // Flags 10 and 17 are expected to give a clear of the salesman section, a salesman
        // download and a TIM upload.
        NetForm f = Open(Enumerable.Range(0, 18).Select(i => i == 10 || i == 17).ToArray(), "127.0.0.4:5703");
        Execute(f);
        device.Join(5000);
        listener.Stop();
        // The expected order is an empty line, the CLR SAL and CLR END block, the download of Ann
        // framed by DWL SAL and END SAL, another empty line, then the UPL TIM request. The closing
        // UPL END is absent because the loop stops on it.
        Assert.Equal(new[] { "", "CLR\tSAL\t", "CLR\tEND\t", "DWL\tSAL\t", "SAL\t1\tAnn\t\t0\t0\t\t6\t0\t", "END\tSAL\t", "", "UPL\tTIM\t" }, lines);
        Assert.Equal(Program.GetLang("pw_Finish"), f.Field<ListView>("listView").Items[0].SubItems[6].Text);
        Program.mf.Close();
    }

    [Fact]
    public void HoldFlagsChooseTheirItems()
    {
        NetForm f = Open(Enumerable.Range(0, 18).Select(i => i == 5 || i == 6).ToArray());
        string[] Checked() => new[] { "specCheckBox", "stringCheckBox", "pLUCheckBox", "barcodeCheckBox", "labelCheckBox", "faceCheckBox", "scPageDisplay_CheckBox",
            "deptCheckBox", "classCheckBox", "salesmanCheckBox", "clearCheckBox", "wizardCheckBox" }.Where(n => f.Field<CheckBox>(n).Checked).ToArray();
        // After the first call only the faces and page-display boxes are checked, and the
        // saveButton radio is checked.
        Assert.Equal(new[] { "faceCheckBox", "scPageDisplay_CheckBox" }, Checked());
        Assert.True(f.Field<RadioButton>("saveButton").Checked);
        // A second call with only flag 3 set replaces the checked set rather than adding to it,
        // and it reuses the window that is already open.
        Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
        Assert.Equal(new[] { "barcodeCheckBox" }, Checked());
        Assert.Same(f, Program.mf.m_netForm);
        Program.mf.Close();
    }

    [Fact]
    public void DevicesAreAddedEditedSortedAndDeleted()
    {
        NetForm f = Open(new bool[18], "127.0.0.7");
        ListView list = f.Field<ListView>("listView");
        // ParaEditForm controls are reached by index. In the add dialog the first three take
        // address, name and type. In the edit dialog the first control is a number, set to 7,
        // which is later read back as ClassFilter.
        MessageBoxes.Answer<ParaEditForm>(p => { p.ctControl[0].Text = "127.0.0.6"; p.ctControl[1].Text = "Till"; ((NumericUpDown)p.ctControl[2]).Value = 1; p.DialogResult = DialogResult.OK; },
            () => f.Field<ToolStripButton>("addToolStripButton").PerformClick());
        list.Items.Cast<ListViewItem>().First(i => i.Text == "127.0.0.6").Selected = true;
        MessageBoxes.Answer<ParaEditForm>(p => { ((NumericUpDown)p.ctControl[0]).Value = 7; p.DialogResult = DialogResult.OK; },
            () => f.Field<ToolStripButton>("editClass_ToolStripButton").PerformClick());
        // The list comes ordered by address; a click on that column turns the order round.
        Assert.Equal(new[] { "127.0.0.6", "127.0.0.7" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        // The ColumnClick handler is invoked through reflection for column 0, the address column.
        f.Call("listView_ColumnClick", list, new ColumnClickEventArgs(0));
        Assert.Equal("127.0.0.7", list.Items[0].Text);

        ReportDataSet rs = new ReportDataSet();
        new DeviceTableAdapter().Fill(rs.Device);
        ReportDataSet.DeviceRow till = rs.Device.FindByIP("127.0.0.6");
        Assert.Equal(("Till", 1, 7), (till.MachineName, till.Type, till.ClassFilter));

        list.SelectedItems.Clear();
        list.Items[0].Selected = true;
        f.Field<ToolStripButton>("deleteToolStripButton").PerformClick();
        new DeviceTableAdapter().Fill(rs.Device);
        Assert.Equal(new[] { "127.0.0.6" }, rs.Device.Cast<ReportDataSet.DeviceRow>().Select(r => r.IP));
        Program.mf.Close();
    }

    [Fact]
    public void TileDocksTheWindowIntoTheStartPageAndOut()
    {
        TestEnv.Init();
        Program.mf = new MainForm();
        Program.mf.Show();
        FormHelper.Pump();
        GuiderForm g = Program.mf.m_guiderForm;
        // Opening the window from the start page is expected to dock it at the size of the guider
        // form's ur_Panel, with the second split panel collapsed.
        Program.mf.Guider_Click_Ethernet();
        FormHelper.Pump();
        NetForm f = Program.mf.m_netForm;
        Assert.True(f.mf_Docked);
        Assert.Equal(g.ur_Panel.Size, f.Size);
        SplitContainer split = f.Field<SplitContainer>("splitContainer");
        Assert.True(split.Panel2Collapsed);
        // expand_type("ur") shows the second panel and expand_normal collapses it again, so while
        // docked the split follows the guider's layout.
        g.expand_type("ur");
        Assert.False(split.Panel2Collapsed);
        g.expand_normal();
        Assert.True(split.Panel2Collapsed);
        // A second Guider_Click_Ethernet undocks the window into a sizable form with both panels
        // shown.
        Program.mf.Guider_Click_Ethernet();
        Assert.False(f.mf_Docked);
        Assert.False(split.Panel2Collapsed);
        Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
        Program.mf.Close();
    }

    [Fact]
    public void TmsFileFromTheBarcodeWindowHoldsTheDownloadAndSendsTheSameRecords()
    {
        // Opening and closing a window first leaves the database that Open prepares, without a
        // NetForm on screen.
        Open(new bool[18]).Close();
        BarcodeForm barcodes = Program.mf.ShowChild<BarcodeForm>();
        FormHelper.Pump();
        string path = Path.Combine(Path.GetTempPath(), "dordanor-test.tms");
        // The barcode window's TMS file button is expected to open a NetForm with the barcode box
        // already checked. The test adds PLUs and writes the download to a file instead of sending
        // it to a device.
        MessageBoxes.Answer<NetForm>(d =>
        {
            Assert.True(d.Field<CheckBox>("barcodeCheckBox").Checked);
            d.Field<CheckBox>("pLUCheckBox").Checked = true;
            d.DownloadToFile(path);
            d.Close();
        }, () => barcodes.Field<ToolStripButton>("P0_TMSFile_toolStripButton").PerformClick());
        string[] lines = File.ReadAllLines(path);
        // Leaving out AIF lines, the file must hold a framed PLU block followed by a framed BAR
        // block. It must also hold three PLU or BAR lines, matching the two stored PLUs and the
        // one barcode.
        Assert.Equal(new[] { "DWL\tPLU\t", "END\tPLU\t", "DWL\tBAR\t", "END\tBAR\t" }, lines.Where(l => l.StartsWith("DWL\t") && !l.Contains("AIF") || l.StartsWith("END\t") && !l.Contains("AIF")));
        Assert.Equal(3, lines.Count(l => l.StartsWith("PLU\t") || l.StartsWith("BAR\t")));
        Program.mf.Close();

        ScaleStandIn.Scale scale = new ScaleStandIn.Scale("127.0.0.5", 5704);
        scale.Start();
        NetForm f = Open(new bool[18], "127.0.0.5:5704");
        // Sending the saved file through tMSCheckBox must deliver the same PLU and BAR lines, in
        // file order.
        f.Field<CheckBox>("tMSCheckBox").Checked = true;
        f.Field<TextBox>("tMSFileBox").Text = path;
        Execute(f);
        Assert.Equal(lines.Where(l => l.StartsWith("PLU\t")), scale.Records["PLU"]);
        Assert.Equal(lines.Where(l => l.StartsWith("BAR\t")), scale.Records["BAR"]);
        scale.Stop();
        Program.mf.Close();
    }

    static string PluLine(int id, string name, decimal price)
    {
        // The row comes from a throwaway table and is only formatted, never added, so PluLine
        // gives the exact text of one PLU line as sent to or received from a device.
        DORDANORDataSet.PLURow r = new DORDANORDataSet().PLU.NewPLURow();
        (r.PLUID, r.Name, r.Price, r.Valid) = (id, name, price, true);
        return RDS.DataSet_GetPLUString(r, RDS.CheckPara.iScaleType_TM, true, false);
    }

    [Fact]
    public void ReceivedPlusMergeIntoTheDatabaseKeepingProtectedFields()
    {
        ScaleStandIn.Scale scale = new ScaleStandIn.Scale("127.0.0.6", 5705);
        // The scale holds PLU 1 with a new name and price, and a new PLU 7; the openButton mode
        // reads them back.
        scale.Hold(new[] { PluLine(1, "From scale", 9m), PluLine(7, "Plum", 3.25m) });
        scale.Start();
        // With PLUImportKeep "2", PLU 1 is expected to keep its stored name P1 while taking price
        // 9, and PLU 7 is added as sent.
        DORDANOR.Properties.Settings.Default.PLUImportKeep = "2";
        RDS.PLUImportKeep_Get();
        NetForm f = Open(new bool[18], "127.0.0.6:5705");
        f.Field<RadioButton>("openButton").Checked = true;
        f.Field<CheckBox>("pLUCheckBox").Checked = true;
        Execute(f);
        DORDANOR.Properties.Settings.Default.Reset();
        RDS.PLUImportKeep_Get();
        DORDANORDataSet ds = new DORDANORDataSet();
        new PLUTableAdapter().Fill(ds.PLU);
        Assert.Equal(new[] { 1, 2, 7 }, ds.PLU.Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID).OrderBy(i => i));
        Assert.Equal(("P1", 9m), (ds.PLU.FindByPLUID(1).Name, ds.PLU.FindByPLUID(1).Price));
        Assert.Equal(PluLine(7, "Plum", 3.25m), RDS.DataSet_GetPLUString(ds.PLU.FindByPLUID(7), RDS.CheckPara.iScaleType_TM, true, false));
        scale.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void DeviceSettingsReachTheDevice()
    {
        ScaleStandIn.Scale scale = new ScaleStandIn.Scale("127.0.0.7", 5706);
        scale.Hold(new[] { "TIM\t01\t1\t1\t0\t0\t0\t" });
        scale.Start();
        NetForm f = Open(new bool[18], "127.0.0.7:5706");
        ListView list = f.Field<ListView>("listView");
        list.Items[0].Selected = true;
        // Find works on the selected item and is not started through exeButton, so Execute only
        // waits. The result fills column 2 of the item with the device type and column 8 with a
        // value.
        f.Field<ToolStripButton>("findToolStripButton").PerformClick();
        Execute(f, false);
        Assert.Equal(("Scale", "00:00:7F:00:00:07"), (list.Items[0].SubItems[2].Text, list.Items[0].SubItems[8].Text));
        f.Field<ToolStripButton>("timeToolStripButton").PerformClick();
        Execute(f, false);
        // The time button must set the device clock to within a minute of now.
        Assert.InRange(scale.Clock, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        MessageBoxes.Answer<ParaEditForm>(p => { p.ctControl[1].Text = "Deli"; p.DialogResult = DialogResult.OK; },
            () => f.Field<ToolStripButton>("renameToolStripButton").PerformClick());
        Execute(f, false);
        Assert.Equal("Deli", scale.Name);
        f.Field<ToolStripButton>("shutToolStripButton").PerformClick();
        Execute(f, false);
        Assert.True(scale.Off);
        Program.mf.Close();
    }

    [Fact]
    public void CollectedReportsShowInTheDockedReportWindow()
    {
        ScaleStandIn.Scale scale = new ScaleStandIn.Scale("127.0.0.8", 5707);
        scale.Hold(new[] { "RPT\t1\t2.500\t3.75\t", "RPT\t2\t1.000\t2.00\t", "LOG\tpower on\t" });
        scale.Start();
        // Only the first address has a listener, so the second must appear in ReportError_TextBox
        // while the first device's three records are stored.
        NetForm f = Open(new bool[18], "127.0.0.8:5707", "127.0.0.9:5707");
        Program.mf.Guider_Click_Report();
        f.Field<TabControl>("MonitorDelay_E3_Label").SelectedTab = f.Field<TabPage>("reportTabPage");
        FormHelper.Pump();
        f.Field<Button>("repButton").PerformClick();
        Execute(f, false);
        ReportDataSet rs = new ReportDataSet();
        new ReportTableAdapter().Fill(rs.Report);
        // Each record line is split into its Kind and the rest, with the trailing tab dropped:
        // RPT, 1, 2.500, 3.75 gives Kind RPT and a Record that keeps the tab between 1, 2.500 and
        // 3.75.
        Assert.Equal(new[] { "RPT 1\t2.500\t3.75", "RPT 2\t1.000\t2.00", "LOG power on" }, rs.Report.Cast<ReportDataSet.ReportRow>().Select(r => r.Kind + " " + r.Record));
        FormHelper.Pump();
        Assert.True(Program.mf.m_reportForm.mf_Docked);
        // After Guider_Click_Report the report window is docked and shows one grid row per stored
        // record.
        Assert.Equal(3, Program.mf.m_reportForm.Controls.OfType<DataGridView>().Single().Rows.Count);
        Assert.Contains("127.0.0.9:5707", f.Field<TextBox>("ReportError_TextBox").Text);
        scale.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void ReportsOfTwoDevicesCollectedTwiceAreKeptOnceEach()
    {
        ScaleStandIn.Scale one = new ScaleStandIn.Scale("127.0.0.11", 5709), two = new ScaleStandIn.Scale("127.0.0.12", 5709);
        foreach (ScaleStandIn.Scale scale in new[] { one, two })
        {
            scale.Hold(new[] { "RPT\t1\t2.500\t3.75\t", "RPT\t2\t1.000\t2.00\t", "LOG\tpower on\t" });
            scale.Start();
        }
        NetForm f = Open(new bool[18], "127.0.0.11:5709", "127.0.0.12:5709");
        f.Field<TabControl>("MonitorDelay_E3_Label").SelectedTab = f.Field<TabPage>("reportTabPage");
        FormHelper.Pump();
        // Two rounds of the same three records from each of two devices must leave six rows, not
        // twelve, so records already collected are not stored again.
        for (int i = 0; i < 2; i++)
        {
            f.Field<Button>("repButton").PerformClick();
            Execute(f, false);
        }
        ReportDataSet rs = new ReportDataSet();
        new ReportTableAdapter().Fill(rs.Report);
        Assert.Equal(6, rs.Report.Count);
        Assert.Equal("", f.Field<TextBox>("ReportError_TextBox").Text);
        one.Stop();
        two.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void RealTimeRequestsFollowTheSettings()
    {
        ScaleStandIn.Scale scale = new ScaleStandIn.Scale("127.0.0.10", 5708);
        scale.Hold(new[] { "RPT\t1\t2.500\t3.75\t", "LOG\tpower on\t" });
        scale.Start();
        NetForm f = Open(new bool[18], "127.0.0.10:5708");
        System.Windows.Forms.Timer timer = f.Field<System.Windows.Forms.Timer>("reportTimer");
        Assert.False(timer.Enabled);
        DORDANOR.Properties.Settings.Default.gen_AskLogs = true;
        // UpdateAskAll is expected to follow gen_AskLogs, enabling reportTimer when it is true and
        // disabling it after a reset.
        f.UpdateAskAll();
        Assert.True(timer.Enabled);
        // The tick handler is run directly rather than waiting for the timer. With only logs asked
        // for, only the LOG record is expected to be stored, not the held RPT line.
        f.Call("reportTimer_Tick", timer, EventArgs.Empty);
        Execute(f, false);
        DORDANOR.Properties.Settings.Default.Reset();
        f.UpdateAskAll();
        Assert.False(timer.Enabled);
        ReportDataSet rs = new ReportDataSet();
        new ReportTableAdapter().Fill(rs.Report);
        Assert.Equal(new[] { "LOG" }, rs.Report.Cast<ReportDataSet.ReportRow>().Select(r => r.Kind));
        scale.Stop();
        Program.mf.Close();
    }
}
