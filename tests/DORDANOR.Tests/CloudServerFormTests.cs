using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

public class CloudServerFormTests
{
    /// <summary>A stand-in cloud with one store, an online and an offline scale and an online till.</summary>
    static CloudStandIn.Cloud Cloud(int port)
    {
        CloudStandIn.Cloud cloud = new CloudStandIn.Cloud("127.0.0.1", port, JObject.Parse(@"{account: 'demo', password: 'demo', stores: [{id: 1, name: 'Main'}], devices: [
            {deviceMac: 'M1', deviceName: 'Scale 1', storeId: 1, onlineState: '1', balanceType: 0, encoding: 'UTF-8', version: '1'},
            {deviceMac: 'M2', deviceName: 'Scale 2', storeId: 1, onlineState: '0', balanceType: 0, encoding: 'UTF-8', version: '1'},
            {deviceMac: 'T1', deviceName: 'Till', storeId: 1, onlineState: '1', balanceType: 1, encoding: '', version: '2'}]}"));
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
        Program.mf.Guider_Click_CloudServer();
        FormHelper.Pump();
        CloudServerForm f = Program.mf.m_cloudServerForm;
        f.Field<TextBox>("user_TextBox").Text = "demo";
        f.Field<TextBox>("pass_TextBox").Text = password;
        f.Field<Button>("Login_Button").PerformClick();
        Wait(f);
        return f;
    }

    static void Wait(CloudServerForm f)
    {
        for (int i = 0; i < 300 && f.Field<BackgroundWorker>("BW").IsBusy; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        FormHelper.Pump();
    }

    static ListViewItem Row(CloudServerForm f, string mac) => f.Field<ListView>("listView").Items.Cast<ListViewItem>().Single(i => i.Text == mac);

    [Fact]
    public void AWrongPasswordIsRefusedAndTheRightOneListsStoresAndDevices()
    {
        CloudStandIn.Cloud cloud = Cloud(8701);
        CloudServerForm f = Open(8701, "nope");
        Assert.Equal("Wrong account or password", f.Field<Label>("login_Label").Text);
        Assert.True(f.Field<SplitContainer>("Login_SplitContainer").Panel2Collapsed);

        f.Field<TextBox>("pass_TextBox").Text = "demo";
        f.Field<Button>("Login_Button").PerformClick();
        Wait(f);
        Assert.False(f.Field<SplitContainer>("Login_SplitContainer").Panel2Collapsed);
        Assert.Equal(new[] { "", "M1", "M2", "T1" }, f.Field<ListView>("listView").Items.Cast<ListViewItem>().Select(i => i.Text));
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
        cloud.ExpireTokens();
        cloud.Devices.RemoveAt(0);
        f.Call("refreshToolStripMenuItem_Click", null, null);
        Wait(f);
        Assert.Equal(2, cloud.Logins);
        Assert.Equal(3, f.Field<ListView>("listView").Items.Count);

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
        MessageBoxes.Answer<ParaEditForm>(p => { p.ctControl[0].Text = "Second"; p.DialogResult = DialogResult.OK; },
            () => f.Call("addStoreToolStripMenuItem_Click", null, null));
        Wait(f);
        Row(f, "M2").Selected = true;
        MessageBoxes.Answer<ParaEditForm>(p => { ((NumericUpDown)p.ctControl[1]).Value = 2; p.DialogResult = DialogResult.OK; },
            () => f.Call("editDeviceToolStripMenuItem_Click", null, null));
        Wait(f);
        Assert.Equal(2, (int)cloud.Device("M2")["storeId"]);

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
        cloud.ReplyDelay = 8000;
        Stopwatch watch = Stopwatch.StartNew();
        f.Call("linkTest_ToolStripButton_Click", null, null);
        FormHelper.Pump();
        f.Field<ToolStripButton>("cancelToolStripButton").PerformClick();
        Wait(f);
        Assert.True(watch.ElapsedMilliseconds < 5000);
        Assert.False(f.Field<ToolStripButton>("cancelToolStripButton").Enabled);

        cloud.Stop();
        f.Call("linkTest_ToolStripButton_Click", null, null);
        Wait(f);
        Assert.Contains("not Open", f.Field<TextBox>("dordanorData_TextBox").Text);
        Program.mf.Close();
    }
}
