using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

public class CloudServerFormTests
{
    /// <summary>A stand-in cloud with one store, an online and an offline scale and an online till.</summary>
    static CloudStandIn.Cloud Cloud(int port)
    {
        // M1 is an online scale, M2 an offline one, T1 an online till and M3 an online scale whose
        // fault value makes data sent to it fail; the catalogue and kinds are what the auxiliary
        // receive reads back.
        CloudStandIn.Cloud cloud = new CloudStandIn.Cloud("127.0.0.1", port, JObject.Parse(@"{account: 'demo', password: 'demo', stores: [{id: 1, name: 'Main'}], devices: [
            {deviceMac: 'M1', deviceName: 'Scale 1', storeId: 1, onlineState: '1', balanceType: 0, encoding: 'UTF-8', version: '1'},
            {deviceMac: 'M2', deviceName: 'Scale 2', storeId: 1, onlineState: '0', balanceType: 0, encoding: 'UTF-8', version: '1'},
            {deviceMac: 'T1', deviceName: 'Till', storeId: 1, onlineState: '1', balanceType: 1, encoding: '', version: '2'},
            {deviceMac: 'M3', deviceName: 'Scale 3', storeId: 1, onlineState: '1', balanceType: 0, encoding: 'GBK', version: '1', fault: '02'}],
            catalogue: [{pluNo: 'A1', pluName: 'Apple', en: 'Apple', langSimple: 'en', barCode: '', isUpper: 1, aiType: 1, aiInfo: {auditedCount: 3}, pluPicture: 'http://pictures/apple.jpg,x'},
                {pluNo: 'B1', pluName: 'Bread', en: 'Bread', langSimple: 'en', barCode: '2001', isUpper: 0, aiType: 0, pluPicture: 'http://pictures/bread.jpg'}],
            kinds: [{kindCode: 'K1', name: 'Fruit', children: [{kindCode: 'K11', name: 'Apples'}]}]}"));
        cloud.Start();
        return cloud;
    }

    /// <summary>The cloud server window from the start page's tile, logged in with the password given.</summary>
    static CloudServerForm Open(int port, string password = "demo")
    {
        TestEnv.Init();
        Settings.Default.CloudServer_Domain = "http://127.0.0.1:" + port;
        Settings.Default.CloudServer_SavePassword = 0;
        Program.mf = new MainForm();
        Program.mf.Show();
        FormHelper.Pump();
        // Opening through the tile leaves the window in m_cloudServerForm; the login runs on the
        // background worker, so Open waits for it before handing the window back.
        Program.mf.Guider_Click_CloudServer();
        FormHelper.Pump();
        CloudServerForm f = Program.mf.m_cloudServerForm;
        f.Field<TextBox>("user_TextBox").Text = "demo";
        f.Field<TextBox>("pass_TextBox").Text = password;
        f.Field<Button>("Login_Button").PerformClick();
        Wait(f);
        return f;
    }

    /// <summary>A new database with two PLUs (the first with a picture) and a barcode.</summary>
    static void NewDatabase()
    {
        // StorePLUs writes P1 and P2, and CloudServer.xml beside the program is deleted so the
        // window does not start from a file an earlier test left.
        DORDANORDataSet ds = TestEnv.StorePLUs("P1", "P2");
        File.Delete(Path.Combine(Application.StartupPath, "CloudServer.xml"));
        // The picture on P1 is what the account upload is expected to send as 1.jpg; the new
        // barcode gets no number here, and the send test expects it stored as 10.
        ds.PLU[0].Picture = "AAEC";
        DORDANORDataSet.BarcodeRow b = ds.Barcode.NewBarcodeRow();
        (b.Name, b.TChar) = ("EAN", "1ABCD");
        ds.Barcode.AddBarcodeRow(b);
        new PLUTableAdapter().Update(ds.PLU);
        new BarcodeTableAdapter().Update(ds.Barcode);
    }

    /// <summary>Runs the data page's Execute on the row given: "send" to devices / the account, else receive.</summary>
    static void Execute(CloudServerForm f, string row, bool send, params string[] items)
    {
        // Selecting the row picks the device the data page works on; the named check boxes are
        // only ever set, never cleared, so a box checked by an earlier call stays checked.
        Row(f, row).Selected = true;
        foreach (string item in items)
            f.Field<CheckBox>(item).Checked = true;
        f.Field<RadioButton>(send ? "saveButton" : "openButton").Checked = true;
        f.Call("exeButton_Click", null, null);
        Wait(f);
    }

    static void Wait(CloudServerForm f)
    {
        // Waits while the worker is busy, at most 300 rounds of 50 ms, about 15 seconds; DoEvents
        // lets queued messages run on this thread, and the final pump settles what they changed.
        for (int i = 0; i < 300 && f.Field<BackgroundWorker>("BW").IsBusy; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        FormHelper.Pump();
    }

    /// <summary>
    /// Single throws when no row or more than one row has the text, so a missing device fails the
    /// test at once.
    /// </summary>
    static ListViewItem Row(CloudServerForm f, string mac) => f.Field<ListView>("listView").Items.Cast<ListViewItem>().Single(i => i.Text == mac);

    [Fact]
    public void AWrongPasswordIsRefusedAndTheRightOneListsStoresAndDevices()
    {
        CloudStandIn.Cloud cloud = Cloud(8701);
        // The refused login is expected to keep the device panel collapsed and show the refusal in
        // the login label.
        CloudServerForm f = Open(8701, "nope");
        Assert.Equal("Wrong account or password", f.Field<Label>("login_Label").Text);
        Assert.True(f.Field<SplitContainer>("Login_SplitContainer").Panel2Collapsed);

        f.Field<TextBox>("pass_TextBox").Text = "demo";
        f.Field<Button>("Login_Button").PerformClick();
        Wait(f);
        Assert.False(f.Field<SplitContainer>("Login_SplitContainer").Panel2Collapsed);
        // Expected order: the account row with empty text first, then the devices in the order the
        // cloud lists them.
        Assert.Equal(new[] { "", "M1", "M2", "T1", "M3" }, f.Field<ListView>("listView").Items.Cast<ListViewItem>().Select(i => i.Text));
        Assert.Equal(new[] { Program.GetLang("pw_Online"), Program.GetLang("pw_Offline") }, new[] { "M1", "M2" }.Select(m => Row(f, m).SubItems[3].Text));
        Assert.Equal("Main", Row(f, "T1").SubItems[4].Text);
        Assert.Equal(2, f.Field<ToolStripComboBox>("Store_ToolStripComboBox").ComboBox.Items.Count);
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void AnExpiredTokenIsRenewedOnceAndARefusedRenewalIsLogged()
    {
        CloudStandIn.Cloud cloud = Cloud(8702);
        CloudServerForm f = Open(8702);
        // With the tokens expired and the first device dropped, the refresh is expected to log in
        // once more (2 logins in all) and list 4 rows: the account and the 3 devices left.
        cloud.ExpireTokens();
        cloud.Devices.RemoveAt(0);
        f.Call("refreshToolStripMenuItem_Click", null, null);
        Wait(f);
        Assert.Equal(2, cloud.Logins);
        Assert.Equal(4, f.Field<ListView>("listView").Items.Count);
        Row(f, "T1").Checked = true;
        f.Call("linkTest_ToolStripButton_Click", null, null);
        Wait(f);
        Assert.Equal(Program.GetLang("pw_Online"), Row(f, "T1").SubItems[3].Text);

        // With the password changed the renewal is refused: no further login is counted and the
        // log box is expected to show 00B.
        cloud.ExpireTokens();
        cloud.Password = "changed";
        f.Call("refreshToolStripMenuItem_Click", null, null);
        Wait(f);
        Assert.Equal(2, cloud.Logins);
        Assert.Contains("00B", f.Field<TextBox>("dordanorData_TextBox").Text);
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void AStoreIsAddedRenamedAndADeviceMovedToIt()
    {
        CloudStandIn.Cloud cloud = Cloud(8703);
        CloudServerForm f = Open(8703);
        // The first answer names a new store; the second moves M2 to store 2 through the device
        // editor's second control, which the cloud is expected to record.
        MessageBoxes.Answer<ParaEditForm>(p => { p.ctControl[0].Text = "Second"; p.DialogResult = DialogResult.OK; },
            () => f.Call("addStoreToolStripMenuItem_Click", null, null));
        Wait(f);
        Row(f, "M2").Selected = true;
        MessageBoxes.Answer<ParaEditForm>(p => { ((NumericUpDown)p.ctControl[1]).Value = 2; p.DialogResult = DialogResult.OK; },
            () => f.Call("editDeviceToolStripMenuItem_Click", null, null));
        Wait(f);
        Assert.Equal(2, (int)cloud.Device("M2")["storeId"]);

        // Choosing store 2 is expected to narrow the list to the account row and M2, and the
        // rename to reach both the list's store column and the cloud's second store.
        f.Field<ToolStripComboBox>("Store_ToolStripComboBox").ComboBox.SelectedValue = 2;
        FormHelper.Pump();
        MessageBoxes.Answer<ParaEditForm>(p => { p.ctControl[1].Text = "Corner"; p.DialogResult = DialogResult.OK; },
            () => f.Call("editStoreToolStripMenuItem_Click", null, null));
        Assert.Equal(new[] { "", "M2" }, f.Field<ListView>("listView").Items.Cast<ListViewItem>().Select(i => i.Text));
        Assert.Equal("Corner", Row(f, "M2").SubItems[4].Text);
        Assert.Equal("Corner", (string)cloud.Stores[1]["name"]);
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void TheLinkTestShowsEachCheckedScaleAndTillOnlineOrOffline()
    {
        CloudStandIn.Cloud cloud = Cloud(8704);
        CloudServerForm f = Open(8704);
        Row(f, "M1").Checked = Row(f, "T1").Checked = true;
        // Taken offline after the login, M1 is expected to turn red only once the link test asks
        // the cloud again.
        cloud.Device("M1")["onlineState"] = "0";
        f.Call("linkTest_ToolStripButton_Click", null, null);
        Wait(f);
        Assert.Equal((Program.GetLang("pw_Offline"), "Flag_red"), (Row(f, "M1").SubItems[3].Text, Row(f, "M1").ImageKey));
        Assert.Equal((Program.GetLang("pw_Online"), "Flag_green"), (Row(f, "T1").SubItems[3].Text, Row(f, "T1").ImageKey));
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void ASlowLinkTestIsCancelledAndALostConnectionLogged()
    {
        CloudStandIn.Cloud cloud = Cloud(8705);
        CloudServerForm f = Open(8705);
        Row(f, "M1").Checked = true;
        // With an 8-second reply delay and cancel pressed at once, the worker is expected to stop
        // within 5 seconds and the cancel button to be disabled again.
        cloud.ReplyDelay = 8000;
        Stopwatch watch = Stopwatch.StartNew();
        f.Call("linkTest_ToolStripButton_Click", null, null);
        FormHelper.Pump();
        f.Field<ToolStripButton>("cancelToolStripButton").PerformClick();
        Wait(f);
        Assert.True(watch.ElapsedMilliseconds < 5000);
        Assert.False(f.Field<ToolStripButton>("cancelToolStripButton").Enabled);

        // With the cloud stopped, the log is expected to report the connection as not Open.
        cloud.Stop();
        f.Call("linkTest_ToolStripButton_Click", null, null);
        Wait(f);
        Assert.Contains("not Open", f.Field<TextBox>("dordanorData_TextBox").Text);
        Program.mf.Close();
    }

    [Fact]
    public void PLUsAndBarcodesReachTheCloudScalesAndTillsAndADataErrorFailsItsDeviceAlone()
    {
        NewDatabase();
        CloudStandIn.Cloud cloud = Cloud(8706);
        CloudServerForm f = Open(8706);
        // All three devices are sent to together: M1 is expected to hold each PLU as
        // DataSet_GetPLUString writes it and the barcode as format 10, T1 both PLUs, while M3's
        // fault 02 fails it alone with an error, a red flag and no records.
        Row(f, "M1").Checked = Row(f, "T1").Checked = Row(f, "M3").Checked = true;
        Execute(f, "M1", true, "pLUCheckBox", "barcodeCheckBox");
        DORDANORDataSet.PLUDataTable plus = TestEnv.StoredPLU();
        Assert.Equal(plus.Cast<DORDANORDataSet.PLURow>().Select(r => RDS.DataSet_GetPLUString(r, RDS.CheckPara.iScaleType_TM, true, false)), cloud.Held["M1"].Records["PLU"]);
        Assert.StartsWith("BAR\t10\tEAN\t", Assert.Single(cloud.Held["M1"].Records["BAR"]));
        Assert.Equal(2, cloud.Held["T1"].Records["PLU"].Count);
        Assert.Equal((Program.GetLang("pw_OperationSuccess"), "Flag_green"), (Row(f, "T1").SubItems[3].Text, Row(f, "T1").ImageKey));
        Assert.Equal((Program.GetLang("pw_DeviceDataError") + ":02", "Flag_red"), (Row(f, "M3").SubItems[3].Text, Row(f, "M3").ImageKey));
        Assert.Empty(cloud.Held["M3"].Records);
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void ATillsAndAScalesRecordsAreReceivedIntoTheDatabase()
    {
        NewDatabase();
        // The PLUs are emptied first, so only what the devices answer ends up stored.
        new PLUTableAdapter().DeleteQuery();
        CloudStandIn.Cloud cloud = Cloud(8707);
        // The till holds a PLU named Melon and M3, whose encoding is GBK, one named with a CJK
        // character; removing M3's fault lets it answer.
        cloud.Held["T1"].Hold(new[] { "PLU\t7\t1\tMelon\t" });
        cloud.Held["M3"].Hold(new[] { "PLU\t8\t1\t\u74dc\t" });
        cloud.Device("M3").Remove("fault");
        CloudServerForm f = Open(8707);
        Execute(f, "T1", false, "pLUCheckBox");
        // No item is named, but pLUCheckBox is still checked from the first call.
        Execute(f, "M3", false);
        Assert.Equal(new[] { "Melon", "\u74dc" }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().OrderBy(p => p.PLUID).Select(p => p.Name));
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void TheAccountsDataAndPicturesAreSentAndReceivedBack()
    {
        NewDatabase();
        CloudStandIn.Cloud cloud = Cloud(8708);
        CloudServerForm f = Open(8708);
        // Sent to the account with pictures, the cloud is expected to hold one picture named 1.jpg
        // and the local picture table its URL, marked fromUser 1.
        Execute(f, "", true, "pLUCheckBox", "pLUPicture_CheckBox");
        Assert.Equal((Program.GetLang("pw_OperationSuccess"), "Flag_green"), (Row(f, "").SubItems[3].Text, Row(f, "").ImageKey));
        Assert.Equal("1.jpg", (string)Assert.Single(cloud.Pictures)["originalFilename"]);
        CloudServerDataSet.PictureRow picture = RDS.CloudServer_Picture_FindRow("1.jpg");
        Assert.Equal(((string)cloud.Pictures[0]["url"], 1), (picture.pluPicture, picture.fromUser));

        // After the local PLUs are deleted, receiving from the account is expected to bring P1 and
        // P2 back.
        new PLUTableAdapter().DeleteQuery();
        Execute(f, "", false);
        Assert.Equal(new[] { "P1", "P2" }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().Select(p => p.Name));
        cloud.Stop();
        Program.mf.Close();
    }

    [Fact]
    public void AuxiliaryDataBringsTheCatalogueAndReplacesAChangedPicture()
    {
        NewDatabase();
        CloudStandIn.Cloud cloud = Cloud(8709);
        CloudServerForm f = Open(8709);
        // Sending the auxiliary data twice with a changed picture in between is expected to
        // replace the cloud's one picture with a new id rather than add a second.
        f.Call("SynchronizeSend_ToolStripMenuItem_Click", null, null);
        Wait(f);
        int first = (int)Assert.Single(cloud.Pictures)["id"];
        DORDANORDataSet ds = new DORDANORDataSet();
        new PLUTableAdapter().Fill(ds.PLU);
        ds.PLU[0].Picture = "AAED";
        new PLUTableAdapter().Update(ds.PLU);
        f.Call("SynchronizeSend_ToolStripMenuItem_Click", null, null);
        Wait(f);
        Assert.NotEqual(first, (int)Assert.Single(cloud.Pictures)["id"]);

        // Receiving brings the catalogue: A1's picture URL is expected to lose the part from the
        // comma on, only A1 (aiType 1) gives an AI row with its audited count 3, and the kind tree
        // 2 parts, K1 and its child K11.
        f.Call("SynchronizeReceive_ToolStripMenuItem_Click", null, null);
        Wait(f);
        Assert.Equal(new[] { "A1", "B1" }, RDS.cloudServerDataSet.ServerPLU.Cast<CloudServerDataSet.ServerPLURow>().Select(p => p.pluNo).OrderBy(n => n));
        Assert.Equal("http://pictures/apple.jpg", RDS.cloudServerDataSet.ServerPLU.FindBypluNo("A1").pluPicture);
        Assert.Equal(3, Assert.Single(RDS.cloudServerDataSet.AIPLU.Cast<CloudServerDataSet.AIPLURow>()).imgCount);
        Assert.Equal(2, f.Field<System.Collections.Generic.List<CloudServerForm.JC_KindTree_Get_Part>>("jc_KindTree_Get").Count);
        cloud.Stop();
        Program.mf.Close();
    }
}
