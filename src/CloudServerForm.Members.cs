using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace DORDANOR
{
    /// <summary>
    /// The members of the cloud server window that its designer and code use and do not declare:
    /// the account's login, the REST calls with their reply envelope ({state, data: {code, msg,
    /// data}}; code "40000" success, "00B" an expired token), the WebSocket of the device messages,
    /// the worker that runs a job at a time, and the handlers of its menu.
    /// </summary>
    public partial class CloudServerForm : Form
    {
        public bool mf_Docked;
        public string mf_Docked_Pos = "";
        bool mf_Docking;
        Panel mf_Docking_Panel;

        // The REST paths, below the server address that the setting CloudServer_Domain holds.
        const string web_Login = "/api/login", web_WS_Get = "/api/ws/get", web_Store_Get = "/api/store/get", web_Store_Add = "/api/store/add",
            web_Store_Edit = "/api/store/edit", web_Device_Get = "/api/device/get", web_Device_Edit = "/api/device/edit",
            web_KindTree_Get = "/api/kind/tree", web_UserPic_Get = "/api/userpic/get", web_UserPic_Delete = "/api/userpic/delete",
            web_UserPic_Upload = "/api/userpic/upload", web_PubPLU_Get = "/api/pubplu/get";
        string web_Domain => Settings.Default.CloudServer_Domain.TrimEnd('/');

        BackgroundWorker BW;
        readonly CHexTarget BW_cht = new CHexTarget();
        /// <summary>The devices that a job still waits for.</summary>
        readonly List<string> BW_ws_MACs = new List<string>();
        Dictionary<int, string> CloudServerVIPState;
        int ctStoreID;
        UIDataSet.CustomRow custom1Row, custom2Row, custom3Row, custom4Row;
        JC_Device_Get deviceServer;
        JC_Device_Get[] jc_GetDevice = new JC_Device_Get[0];
        JC_Store_Get[] jc_GetStore = new JC_Store_Get[0];
        List<JC_KindTree_Get_Part> jc_KindTree_Get = new List<JC_KindTree_Get_Part>();
        JC_LoginRx jc_LoginRx;
        int jc_PubPLU_Get_PageNumber, jc_PubPLU_Get_PageSize, jc_PubPLU_Get_Total, jc_UserPic_Get_PageNumber;
        readonly JsonSerializerSettings js_NoNullValue = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        readonly ListViewColumnSorterWIP lvwColumnSorter = new ListViewColumnSorterWIP();
        bool remembered_Password;
        WebSocket ws;
        string ws_Key = "", ws_NID_LastString = "", ws_RunningTask = "", ws_PS_ON_SEND_Content = "";
        int ws_NID, ws_SendServer_Result_Status;
        readonly Queue<string> ws_RxString = new Queue<string>();
        readonly Dictionary<string, string> ws_SendServer_Result_Files = new Dictionary<string, string>();
        string account = "", password = "";

        public CloudServerForm()
        {
            InitializeComponent();
        }

        // ---- REST ----

        /// <summary>Posts a JSON body and gives the reply's text.</summary>
        private string Post(string url, string json, string header = null)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                if (header != null)
                    client.Headers.Add(header.Split(':')[0].Trim(), header.Substring(header.IndexOf(':') + 1).Trim());
                return client.UploadString(url, "POST", json);
            }
        }

        /// <summary>
        /// A REST call with the account's token: the reply's data.data when the code is "40000",
        /// after one new login when the token has expired ("00B"); else null, with the server's
        /// message in the log.
        /// </summary>
        private JToken CS_Request(object tx, string path)
        {
            string body = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            for (int attempt = 0; attempt < 2; attempt++)
            {
                JObject reply = JsonConvert.DeserializeObject<JObject>(Post(web_Domain + path + "?token=" + jc_LoginRx?.token, body));
                JObject data = reply["data"] as JObject;
                string code = (string)data?["code"];
                if ((int?)reply["state"] == 1 && code == "40000")
                    return data["data"] ?? JValue.CreateNull();
                if (code == "00B" && attempt == 0 && ReLogin())
                    continue;
                CS_Log_Tip(string.Format("{0}-{1}:{2}", reply["state"], code, (string)data?["msg"] ?? (string)reply["msg"]));
                return null;
            }
            return null;
        }

        private bool CS_GetResult<T>(T tx, string path)
        {
            try
            {
                return CS_Request(tx, path) != null;
            }
            catch (Exception ex) when (ex is WebException || ex is JsonException)
            {
                CS_Log_Tip(string.Format("{0}:{1}", Program.GetLang("pw_Error_OperationFailed"), ex.Message));
                return false;
            }
        }

        /// <summary>Logs in with the account and password (code "200"); the server's message when it refuses.</summary>
        private string Login()
        {
            JC_LoginTx tx = new JC_LoginTx { account = account, pwd = password, tick1 = DateTime.Now.Ticks };
            JC_LoginRx_State rx = JsonConvert.DeserializeObject<JC_LoginRx_State>(Post(web_Domain + web_Login, JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue)));
            if (rx.state == 1 && rx.data?.code == "200")
            {
                jc_LoginRx = rx.data.data;
                return null;
            }
            return rx.data?.msg ?? rx.msg ?? Program.GetLang("pw_Error_OperationFailed");
        }

        /// <summary>A new login when the token has expired.</summary>
        private bool ReLogin()
        {
            try
            {
                return Login() == null;
            }
            catch (Exception ex) when (ex is WebException || ex is JsonException)
            {
                return false;
            }
        }

        /// <summary>The stores and the devices of the account.</summary>
        private bool CS_Lists_Get()
        {
            JToken stores = CS_Request(new JC_Info_User { userId = jc_LoginRx.userId }, web_Store_Get);
            JToken devices = CS_Request(new JC_Info_Device { userId = jc_LoginRx.userId, balanceTypes = new List<int> { 0, 1 } }, web_Device_Get);
            if (stores == null || devices == null)
                return false;
            jc_GetStore = stores.ToObject<JC_Store_Get[]>() ?? new JC_Store_Get[0];
            jc_GetDevice = devices.ToObject<JC_Device_Get[]>() ?? new JC_Device_Get[0];
            return true;
        }

        /// <summary>Opens the WebSocket that the server names for the account.</summary>
        private void WS_Open()
        {
            JC_WS_Get at = CS_Request(new JC_Info_User { userId = jc_LoginRx.userId }, web_WS_Get)?.ToObject<JC_WS_Get>();
            if (at == null)
                return;
            ws_Key = jc_LoginRx.token;
            ws = new WebSocket(string.Format("ws://{0}:{1}/ws?token={2}", at.domain ?? at.ip, at.port, ws_Key));
            ws.OnMessage += WS_OnMessage;
            ws.OnClose += WS_OnClose;
            ws.OnError += WS_OnError;
            ws.Connect();
        }

        // ---- The worker: one job at a time ----

        /// <summary>
        /// Runs a job (login, refresh, link) and reports its end as progress 100, "job|refusal"
        /// with an empty refusal when it went through.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            string job = (string)e.Argument, refused = "";
            try
            {
                switch (job)
                {
                    case "login":
                        refused = Login() ?? "";
                        if (refused == "")
                        {
                            WS_Open();
                            CS_Lists_Get();
                        }
                        break;
                    case "refresh":
                        CS_Lists_Get();
                        break;
                    case "link":
                        WS_LinkTest_T0(BW_cht.macs_f0.ToList());
                        WS_Wait();
                        WS_LinkTest_T1(BW_cht.macs_f1.ToList());
                        WS_Wait();
                        break;
                }
            }
            catch (Exception ex) when (ex is WebException || ex is JsonException || ex is InvalidOperationException)
            {
                refused = ex.Message;
            }
            BW.ReportProgress(100, job + "|" + refused);
        }

        /// <summary>Waits for the reply that clears the running task, ten seconds at most.</summary>
        private void WS_Wait()
        {
            for (int i = 0; i < 100 && ws_RunningTask != "" && !BW.CancellationPending; i++)
                Thread.Sleep(100);
            ws_RunningTask = "";
        }

        /// <summary>
        /// "devices|text": -1 failed or offline, 0 a job's step, 101 online; 100 "job|refusal"
        /// ends a job.
        /// </summary>
        private void BW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] parts = ((string)e.UserState).Split('|');
            if (e.ProgressPercentage == 100)
            {
                BW_Done(parts[0], parts[1]);
                return;
            }
            string[] macs = parts[0].Split(',');
            foreach (ListViewItem item in listView.Items)
                if (macs.Contains(item.SubItems[0].Text) && item.SubItems[0].Text != "")
                {
                    item.SubItems[3].Text = parts.Length > 1 ? parts[1] : "";
                    if (e.ProgressPercentage == 101 || e.ProgressPercentage == -1)
                        item.ImageKey = e.ProgressPercentage == 101 ? "Flag_green" : "Flag_red";
                }
            CS_Log_Tip((string)e.UserState);
        }

        private void BW_Done(string job, string refused)
        {
            cancelToolStripButton.Enabled = false;
            if (refused != "")
            {
                login_Label.Text = refused;
                CS_Log_Tip(refused);
                return;
            }
            if (job == "link")
                return;
            if (job == "login")
                TC_Login();
            StoreCombo_Update(ctStoreID);
            ListView_Update(this, EventArgs.Empty);
            UpdateUI();
        }

        private void Run(string job)
        {
            if (BW.IsBusy)
                return;
            cancelToolStripButton.Enabled = true;
            BW.RunWorkerAsync(job);
        }

        private void cancelToolStripButton_Click(object sender, EventArgs e)
        {
            BW.CancelAsync();
            ws_RunningTask = "";
        }

        // ---- Login ----

        /// <summary>Before the login: the login panel alone.</summary>
        private void TC_NotLogin()
        {
            Login_SplitContainer.Panel1Collapsed = false;
            Login_SplitContainer.Panel2Collapsed = true;
        }

        private void TC_Login()
        {
            Login_SplitContainer.Panel2Collapsed = false;
            Login_SplitContainer.Panel1Collapsed = true;
            login_Label.Text = "";
        }

        /// <summary>
        /// Logs in; the server's address is asked the first time. The remember boxes set the
        /// level of CloudServer_SavePassword: 1 the user, 2 the password too, 3 logging in at once.
        /// </summary>
        private void Login_Button_Click(object sender, EventArgs e)
        {
            if (Settings.Default.CloudServer_Domain == "")
                using (ParaEditForm f = new ParaEditForm(Program.GetLang("pw_CloudServer"), new List<ParaEditForm.PEpart> { new ParaEditForm.PEpart { des = Program.GetLang("pw_Address"), dv = "" } }, 100))
                {
                    if (f.ShowDialog(this) != DialogResult.OK || f.ctControl[0].Text.Trim() == "")
                        return;
                    Settings.Default.CloudServer_Domain = f.ctControl[0].Text.Trim();
                }
            account = user_TextBox.Text.Trim();
            password = remembered_Password ? Settings.Default.CloudServer_RM_PWD : pass_TextBox.Text;
            Settings.Default.CloudServer_SavePassword = !remember_User_CheckBox.Checked ? 0 : !remember_Password_CheckBox.Checked ? 1 : automatic_Login_CheckBox.Checked ? 3 : 2;
            Settings.Default.CloudServer_RM_User = remember_User_CheckBox.Checked ? account : "";
            Settings.Default.CloudServer_RM_PWD = remember_Password_CheckBox.Checked ? password : "";
            Settings.Default.Save();
            login_Label.Text = Program.GetLang("pw_Login") + "...";
            Run("login");
        }

        private void LogOut_ToolStripButton_Click(object sender, EventArgs e)
        {
            ws?.Close();
            ws = null;
            jc_LoginRx = null;
            jc_GetDevice = new JC_Device_Get[0];
            jc_GetStore = new JC_Store_Get[0];
            listView.Items.Clear();
            StoreCombo_Clear();
            remembered_Password = false;
            pass_TextBox.Text = "";
            TC_NotLogin();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run("refresh");
        }

        /// <summary>The online check of the checked devices, or of the selected one.</summary>
        private void linkTest_ToolStripButton_Click(object sender, EventArgs e)
        {
            if (listView_GetMulti())
                Run("link");
        }

        // ---- Stores and devices ----

        private Control[] Ask(string title, params ParaEditForm.PEpart[] parts)
        {
            using (ParaEditForm f = new ParaEditForm(title, parts.ToList(), 100))
                return f.ShowDialog(this) == DialogResult.OK ? f.ctControl : null;
        }

        private static ParaEditForm.PEpart Part(string lang, object value, ParaEditForm.PEtype type = ParaEditForm.PEtype.Text) =>
            new ParaEditForm.PEpart { des = Program.GetLang(lang), dv = value, type = type };

        private void addStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control[] c = Ask(addStoreToolStripMenuItem.Text, Part("pw_Name", ""), Part("pw_Address", ""), Part("pw_Mobile", ""));
            if (c == null || c[0].Text.Trim() == "")
                return;
            JC_Store_Add tx = new JC_Store_Add { userId = jc_LoginRx.userId, name = c[0].Text.Trim(), address = c[1].Text, mobile = c[2].Text, adminId = "", storeSid = "" };
            if (CS_GetResult(tx, web_Store_Add))
                Run("refresh");
        }

        /// <summary>Moves the selected device to a store (by its number).</summary>
        private void editDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JC_Device_Get device = (GetCurrentItem()?.Tag as CsTag)?.device;
            if (device == null)
                return;
            ParaEditForm.PEpart mac = Part("pw_Device", device.deviceMac);
            mac.enable = false;
            Control[] c = Ask(editDeviceToolStripMenuItem.Text, mac, Part("pw_Store", device.storeId, ParaEditForm.PEtype.Int));
            if (c == null)
                return;
            JC_Device_Edit tx = new JC_Device_Edit { deviceMac = device.deviceMac, storeId = (int)((NumericUpDown)c[1]).Value, userId = jc_LoginRx.userId };
            if (CS_GetResult(tx, web_Device_Edit))
                Run("refresh");
        }

        // ---- The data page ----

        /// <summary>The data items that the settings show.</summary>
        private void Menu_VE()
        {
            Settings set = Settings.Default;
            pLUCheckBox.Visible = pLUPicture_CheckBox.Visible = set.Visible_PLU;
            barcodeCheckBox.Visible = set.Visible_Barcode;
            labelCheckBox.Visible = set.Visible_Label;
            salesmanCheckBox.Visible = set.Visible_Salesman;
            classCheckBox.Visible = set.Visible_Class;
            deptCheckBox.Visible = set.Visible_Dept;
            faceCheckBox.Visible = faceListComboBox.Visible = set.Visible_SCP;
            bmpCheckBox.Visible = set.Visible_Bitmap;
            specCheckBox.Visible = set.Visible_TMS;
            stringCheckBox.Visible = set.Visible_TMT;
            wizardCheckBox.Visible = set.Visible_Wizard;
            FindCustom();
        }

        private void pLUCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            pLUPicture_CheckBox.Enabled = pLUCheckBox.Checked;
        }

        private void fontCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            fontComboBox.Enabled = fontCheckBox.Checked;
        }

        private void upgradeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ItemDefaultEnable_Change();
        }

        private void faceListComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is System.Data.DataRowView view)
                e.Value = string.Format("{0} - {1}", view["ScaleNum"], view["Name"]);
        }

        private void exeButton_Click(object sender, EventArgs e) { throw new NotImplementedException("issue 17"); }
        private void SynchronizeSend_ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException("issue 17"); }
        private void SynchronizeReceive_ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException("issue 17"); }
        private void cSDInitToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException("issue 17"); }
    }
}
