/*
 * Connects the cloud server window to an account: a REST login gives a token, the token opens a
 * WebSocket, and the account's stores and devices are fetched into arrays that the list and menu
 * handlers read. Each longer job goes through Run, which starts the BackgroundWorker BW with a
 * CloudAction, and BW_DoWork calls the job's method. Steps are reported as "devices|text" progress
 * and the end as progress 100, which BW_ProgressChanged turns into BW_Done on the UI thread.
 * Device jobs send a message and then poll fields for the reply (ws_RunningTask, BW_ws_MACs,
 * ws_RxString, ws_PS_ON_SEND_Content) in 100 ms steps for up to ten seconds. A job's options and
 * streams are set in BW_cp and BW_streams on the UI thread before Run, so they must be filled
 * before the worker starts.
 */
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
        string web_Domain
        {
            get
            {
                return Settings.Default.CloudServer_Domain.TrimEnd('/');
            }
        }

        BackgroundWorker BW;
        /// <summary>
        /// The devices of the running job. macs_t0 and macs_t1 map an encoding name to the MACs of
        /// the scales and of the tills. macs_f0 and macs_f1 are checked to see which devices are
        /// still left after each step, and remove drops a device that failed.
        /// </summary>
        readonly CHexTarget BW_cht = new CHexTarget();
        /// <summary>
        /// The devices that a job still waits for.
        /// </summary>
        readonly List<string> BW_ws_MACs = new List<string>();
        Dictionary<int, string> CloudServerVIPState;
        int ctStoreID;
        UIDataSet.CustomRow custom1Row, custom2Row, custom3Row, custom4Row;
        JC_Device_Get deviceServer;
        /// <summary>
        /// The arrays start empty rather than null, so the list code can read them before any
        /// login; logging out resets them the same way.
        /// </summary>
        JC_Device_Get[] jc_GetDevice = new JC_Device_Get[0];
        JC_Store_Get[] jc_GetStore = new JC_Store_Get[0];
        List<JC_KindTree_Get_Part> jc_KindTree_Get = new List<JC_KindTree_Get_Part>();
        JC_LoginRx jc_LoginRx;
        int jc_PubPLU_Get_PageNumber, jc_PubPLU_Get_PageSize, jc_PubPLU_Get_Total, jc_UserPic_Get_PageNumber;
        /// <summary>
        /// Leaves null properties out of the request JSON, so an unset field is omitted rather than
        /// sent as null.
        /// </summary>
        readonly JsonSerializerSettings js_NoNullValue = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        readonly ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        bool remembered_Password;
        WebSocket ws;
        /// <summary>
        /// ws_Key is the token the WebSocket messages carry. ws_RunningTask names the server task a
        /// job waits for, and "" means none is waiting.
        /// </summary>
        string ws_Key = "", ws_NID_LastString = "", ws_RunningTask = "", ws_PS_ON_SEND_Content = "";
        int ws_NID, ws_SendServer_Result_Status;
        /// <summary>
        /// The worker reads and clears this queue only while it holds a lock on the queue itself,
        /// so any code that adds replies must take the same lock.
        /// </summary>
        readonly Queue<string> ws_RxString = new Queue<string>();
        readonly Dictionary<string, string> ws_SendServer_Result_Files = new Dictionary<string, string>();
        string account = "", password = "";

        public CloudServerForm()
        {
            InitializeComponent();
        }

        // ---- REST ----

        /// <summary>
        /// Posts a JSON body and gives the reply's text.
        /// </summary>
        private string Post(string url, string json, string header = null)
        {
            // Setting Encoding to UTF-8 makes the client send the body and read the reply as
            // UTF-8.
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The header is given as "Name: value" and split at the first colon. For example
                // "Authorization: Bearer x" gives the name "Authorization" and the value "Bearer
                // x", and any later colons stay in the value.
                if (header != null)
                    client.Headers.Add(header.Split(':')[0].Trim(), header.Substring(header.IndexOf(':') + 1).Trim());
                // UploadString throws a WebException when the request fails or the server answers
                // with an error status; callers catch that type.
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
            // The body is serialised once and reused if the call is repeated after a new login.
            string body = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            for (int attempt = 0; attempt < 2; attempt++)
            {
                // Before any login, jc_LoginRx is null and the null token adds nothing to the
                // string, so the URL ends in "?token=".
                JObject reply = JsonConvert.DeserializeObject<JObject>(Post(web_Domain + path + "?token=" + (jc_LoginRx == null ? null : jc_LoginRx.token), body));
                JObject data = reply["data"] as JObject;
                string code = data == null ? null : (string)data["code"];
                // Both the outer state 1 and the inner code "40000" are needed. A success with no
                // payload returns a JSON null token instead of null, so callers still count it as
                // success.
                if ((int?)reply["state"] == 1 && code == "40000")
                    return data["data"] == null ? JValue.CreateNull() : data["data"];
                // Only the first attempt may retry. ReLogin replaces jc_LoginRx, so the second
                // pass builds its URL with the new token; a second "00B" is logged and gives null.
                if (code == "00B" && attempt == 0 && ReLogin())
                    continue;
                string msg = data == null ? null : (string)data["msg"];
                // Logs "state-code:message", taking the inner msg first and then the outer one.
                // For example, a refused call with state 1 and code "00B" logs "1-00B:" followed
                // by the server's text.
                CS_Log_Tip(string.Format("{0}-{1}:{2}", reply["state"], code, msg == null ? (string)reply["msg"] : msg));
                return null;
            }
            return null;
        }

        /// <summary>
        /// True when the call succeeded. Network and JSON errors become a logged message and false,
        /// while any other exception is rethrown.
        /// </summary>
        private bool CS_GetResult<T>(T tx, string path)
        {
            try
            {
                return CS_Request(tx, path) != null;
            }
            catch (Exception ex)
            {
                if (!(ex is WebException || ex is JsonException))
                    throw;
                CS_Log_Tip(string.Format("{0}:{1}", Program.GetLang("pw_Error_OperationFailed"), ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Logs in with the account and password (code "200"); the server's message when it refuses.
        /// </summary>
        private string Login()
        {
            // tick1 carries the local clock's ticks at the moment of the request.
            JC_LoginTx tx = new JC_LoginTx { account = account, pwd = password, tick1 = DateTime.Now.Ticks };
            // Network and JSON errors are not caught here; BW_DoWork or ReLogin handles them.
            JC_LoginRx_State rx = JsonConvert.DeserializeObject<JC_LoginRx_State>(Post(web_Domain + web_Login, JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue)));
            // Login success is code "200", not the "40000" of the other calls. null means success,
            // and any other return is the text to show.
            if (rx.state == 1 && rx.data != null && rx.data.code == "200")
            {
                jc_LoginRx = rx.data.data;
                return null;
            }
            if (rx.data != null && rx.data.msg != null)
                return rx.data.msg;
            // Falls back to the outer message, then to the generic failure text, so a refusal
            // always has a non-null text.
            return rx.msg != null ? rx.msg : Program.GetLang("pw_Error_OperationFailed");
        }

        /// <summary>
        /// A new login when the token has expired.
        /// </summary>
        private bool ReLogin()
        {
            try
            {
                // A refusal from the server counts as a failed new login without throwing, and
                // CS_Request then logs the original "00B" reply.
                if (Login() != null)
                {
                    return false;
                }
                // The WebSocket's messages carry the new token too.
                ws_Key = jc_LoginRx.token;
                return true;
            }
            catch (Exception ex)
            {
                // Only network and JSON errors are turned into false; other exceptions still
                // propagate.
                if (!(ex is WebException || ex is JsonException))
                    throw;
                return false;
            }
        }

        /// <summary>
        /// The stores and the devices of the account.
        /// </summary>
        private void CS_Lists_Get()
        {
            // Both requests are made before either is checked. If one fails, the earlier arrays
            // stay as they were and the failure is only in the log.
            JToken stores = CS_Request(new JC_Info_User { userId = jc_LoginRx.userId }, web_Store_Get);
            JToken devices = CS_Request(new JC_Info_Device { userId = jc_LoginRx.userId, balanceTypes = new List<int> { 0, 1 } }, web_Device_Get);
            if (stores == null || devices == null)
                return;
            // A success with a JSON null payload gives null from ToObject, so the array is reset
            // to empty rather than left null.
            jc_GetStore = stores.ToObject<JC_Store_Get[]>();
            if (jc_GetStore == null)
                jc_GetStore = new JC_Store_Get[0];
            jc_GetDevice = devices.ToObject<JC_Device_Get[]>();
            if (jc_GetDevice == null)
                jc_GetDevice = new JC_Device_Get[0];
        }

        /// <summary>
        /// Opens the WebSocket that the server names for the account.
        /// </summary>
        private void WS_Open()
        {
            // If this request fails, no socket is opened, but the login job still counts as
            // successful.
            JToken reply = CS_Request(new JC_Info_User { userId = jc_LoginRx.userId }, web_WS_Get);
            JC_WS_Get at = reply == null ? null : reply.ToObject<JC_WS_Get>();
            if (at == null)
                return;
            ws_Key = jc_LoginRx.token;
            // The server's domain is preferred over its IP. The token goes in the query string,
            // and it is copied to ws_Key first so that later messages use the same token.
            ws = new WebSocket(string.Format("ws://{0}:{1}/ws?token={2}", at.domain == null ? at.ip : at.domain, at.port, ws_Key));
            ws.OnMessage += new EventHandler<MessageEventArgs>(WS_OnMessage);
            ws.OnClose += new EventHandler<CloseEventArgs>(WS_OnClose);
            ws.OnError += new EventHandler<WebSocketSharp.ErrorEventArgs>(WS_OnError);
            // Connect blocks the worker thread until the socket is open or has failed.
            ws.Connect();
        }

        // ---- The worker: one job at a time ----

        /// <summary>
        /// Runs a job and reports its end as progress 100, "job|refusal" with an empty refusal
        /// when it went through.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the CloudAction that Run passed in.
            CloudAction action = (CloudAction)e.Argument;
            string refused = "";
            try
            {
                switch (action)
                {
                    case CloudAction.Login:
                        // Login returns null on success. It is turned into "" because the end
                        // message uses an empty refusal to mean success.
                        refused = Login();
                        if (refused == null)
                            refused = "";
                        if (refused == "")
                        {
                            WS_Open();
                            CS_Lists_Get();
                        }
                        break;
                    case CloudAction.ReFresh:
                        CS_Lists_Get();
                        break;
                    case CloudAction.LinkTest:
                        // The link test asks the scales and then the tills, waiting up to ten
                        // seconds after each request. It takes copies of the lists, because failed
                        // devices can be removed while the test runs.
                        WS_LinkTest_T0(BW_cht.macs_f0.ToList());
                        WS_Wait();
                        WS_LinkTest_T1(BW_cht.macs_f1.ToList());
                        WS_Wait();
                        break;
                    case CloudAction.Download:
                        WS_Download();
                        break;
                    case CloudAction.Upload:
                        WS_Upload();
                        break;
                    case CloudAction.DataSynchronizeSend:
                    // CSD_Init sends in the same way as a data send; only its options differ, and
                    // cSDInitToolStripMenuItem_Click sets them.
                    case CloudAction.CSD_Init:
                        SV_Send();
                        break;
                    case CloudAction.DataSynchronizeReceive:
                        SV_Receive();
                        break;
                    case CloudAction.AuxiliarySynchronizeSend:
                        Pictures_Send();
                        break;
                    case CloudAction.AuxiliarySynchronizeReceive:
                        Auxiliary_Receive();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only these four exception types become the job's refusal text; any other
                // exception propagates out of the worker.
                if (!(ex is WebException || ex is JsonException || ex is InvalidOperationException || ex is IOException))
                    throw;
                refused = ex.Message;
            }
            // Every job ends here with progress 100. For example, "Login|" means success and
            // "Login|" followed by the server's text means a refusal.
            BW.ReportProgress(100, action + "|" + refused);
        }

        /// <summary>
        /// Waits for the reply that clears the running task, ten seconds at most.
        /// </summary>
        private void WS_Wait()
        {
            // Polls 100 times at 100 ms each, so it waits ten seconds at most. It stops early when
            // the task is cleared or the job is cancelled.
            for (int i = 0; i < 100 && ws_RunningTask != "" && !BW.CancellationPending; i++)
                Thread.Sleep(100);
            // The task is cleared even after a timeout, so the next wait does not start on a stale
            // name. Callers find out the result from their own status fields.
            ws_RunningTask = "";
        }

        /// <summary>
        /// "devices|text": -1 failed or offline, 0 a job's step, 101 online or done; 100
        /// "job|refusal" ends a job.
        /// </summary>
        private void BW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The text is split into at most two parts, so the second part may itself contain '|'.
            string[] parts = ((string)e.UserState).Split(new char[] { '|' }, 2);
            if (e.ProgressPercentage == 100)
            {
                // parts[1] always exists here, because BW_DoWork always writes a '|' after the
                // action's name, and Enum.Parse turns that name back into the action.
                BW_Done((CloudAction)Enum.Parse(typeof(CloudAction), parts[0]), parts[1]);
                return;
            }
            // A step with no '|' gives an empty text. A leading '|', as in Auxiliary_Receive's
            // report, names "" and so targets the server row.
            ShowOnRows(parts[0], parts.Length > 1 ? parts[1] : "", e.ProgressPercentage);
            CS_Log_Tip((string)e.UserState);
        }

        /// <summary>
        /// Shows a job's state on the rows of the devices named (the server row's name is ""):
        /// progress 101 ends it well (green), -1 badly (red).
        /// </summary>
        private void ShowOnRows(string names, string text, int progress)
        {
            // Splitting "" gives one empty name, which matches the server row, whose first column
            // is empty.
            string[] macs = names.Split(',');
            foreach (ListViewItem item in listView.Items)
            {
                if (macs.Contains(item.SubItems[0].Text))
                {
                    item.SubItems[3].Text = text;
                    // Progress 0 changes only the text; the flag changes only at the end states
                    // 101 and -1.
                    if (progress == 101 || progress == -1)
                    {
                        item.ImageKey = progress == 101 ? "Flag_green" : "Flag_red";
                    }
                }
            }
        }

        private void BW_Done(CloudAction action, string refused)
        {
            // Cancelling has no meaning once the job has ended, so the button is turned off.
            cancelToolStripButton.Enabled = false;
            // The jobs of the server row end on that row.
            if (action == CloudAction.DataSynchronizeSend || action == CloudAction.DataSynchronizeReceive || action == CloudAction.CSD_Init
                || action == CloudAction.AuxiliarySynchronizeSend || action == CloudAction.AuxiliarySynchronizeReceive)
            {
                // Success shows the success text with a green flag, and a refusal shows the
                // refusal with a red flag.
                ShowOnRows("", refused == "" ? Program.GetLang("pw_OperationSuccess") : refused, refused == "" ? 101 : -1);
            }
            if (refused != "")
            {
                // A failed login shows its reason on the login panel, which is still visible at
                // that point.
                if (action == CloudAction.Login)
                    login_Label.Text = refused;
                CS_Log_Tip(refused);
                return;
            }
            if (action == CloudAction.Login || action == CloudAction.ReFresh)
            {
                // After a login or refresh, the panels switch and the store list is rebuilt with
                // ctStoreID selected, and then the device list is rebuilt.
                if (action == CloudAction.Login)
                    TC_Login();
                StoreCombo_Update(ctStoreID);
                ListView_Update(this, EventArgs.Empty);
                UpdateUI();
            }
            else if (action != CloudAction.LinkTest)
                CS_Log_Tip(action + ": " + Program.GetLang("pw_OperationSuccess"));
        }

        private void Run(CloudAction action)
        {
            // Only one job runs at a time; a request made while the worker is busy is dropped
            // without any message.
            if (BW.IsBusy)
                return;
            cancelToolStripButton.Enabled = true;
            BW.RunWorkerAsync(action);
        }

        private void cancelToolStripButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending. Clearing ws_RunningTask also ends a
            // WS_Wait straight away instead of after its ten seconds.
            BW.CancelAsync();
            ws_RunningTask = "";
        }

        // ---- Login ----

        /// <summary>
        /// Before the login: the login panel alone.
        /// </summary>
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
            // The server address is asked for only while the setting is empty. An empty answer or
            // a cancelled dialog stops the login.
            if (Settings.Default.CloudServer_Domain == "")
            {
                Control[] c = ParaEditForm.Ask(this, 100, Program.GetLang("pw_CloudServer"), ParaEditForm.Part("pw_Address", ""));
                if (c == null || c[0].Text.Trim() == "")
                    return;
                Settings.Default.CloudServer_Domain = c[0].Text.Trim();
            }
            account = user_TextBox.Text.Trim();
            // When remembered_Password is set, the password is read from the settings instead of
            // the box.
            password = remembered_Password ? Settings.Default.CloudServer_RM_PWD : pass_TextBox.Text;
            // For example, with the user and password boxes checked and automatic login unchecked,
            // the level is 2; unchecking the user box gives 0 whatever the others are.
            Settings.Default.CloudServer_SavePassword = !remember_User_CheckBox.Checked ? 0 : !remember_Password_CheckBox.Checked ? 1 : automatic_Login_CheckBox.Checked ? 3 : 2;
            Settings.Default.CloudServer_RM_User = remember_User_CheckBox.Checked ? account : "";
            // The password is stored in the settings just as it was typed.
            Settings.Default.CloudServer_RM_PWD = remember_Password_CheckBox.Checked ? password : "";
            Settings.Default.Save();
            login_Label.Text = Program.GetLang("pw_Login") + "...";
            Run(CloudAction.Login);
        }

        private void LogOut_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The socket is closed before the token and lists are dropped. Without this, a
            // logged-out window would keep a live connection.
            if (ws != null)
                ws.Close();
            ws = null;
            jc_LoginRx = null;
            jc_GetDevice = new JC_Device_Get[0];
            jc_GetStore = new JC_Store_Get[0];
            listView.Items.Clear();
            StoreCombo_Clear();
            // After logging out, the next login takes its password from the box and not from the
            // settings.
            remembered_Password = false;
            pass_TextBox.Text = "";
            TC_NotLogin();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run(CloudAction.ReFresh);
        }

        /// <summary>
        /// The online check of the checked devices, or of the selected one.
        /// </summary>
        private void linkTest_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The job runs only when listView_GetMulti returns true.
            if (listView_GetMulti())
                Run(CloudAction.LinkTest);
        }

        // ---- Stores and devices ----

        private void addStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control[] c = ParaEditForm.Ask(this, 100, addStoreToolStripMenuItem.Text, ParaEditForm.Part("pw_Name", ""), ParaEditForm.Part("pw_Address", ""), ParaEditForm.Part("pw_Mobile", ""));
            // A name is required; the address and mobile are sent just as typed.
            if (c == null || c[0].Text.Trim() == "")
                return;
            JC_Store_Add tx = new JC_Store_Add { userId = jc_LoginRx.userId, name = c[0].Text.Trim(), address = c[1].Text, mobile = c[2].Text, adminId = "", storeSid = "" };
            // A successful add refreshes the lists, which shows the new store.
            if (CS_GetResult(tx, web_Store_Add))
                Run(CloudAction.ReFresh);
        }

        /// <summary>
        /// Moves the selected device to a store (by its number).
        /// </summary>
        private void editDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem current = GetCurrentItem();
            CsTag tag = current == null ? null : current.Tag as CsTag;
            JC_Device_Get device = tag == null ? null : tag.device;
            if (device == null)
                return;
            ParaEditForm.PEpart mac = ParaEditForm.Part("pw_Device", device.deviceMac);
            // The MAC is shown for reference but cannot be edited; only the store number goes back
            // to the server.
            mac.enable = false;
            Control[] c = ParaEditForm.Ask(this, 100, editDeviceToolStripMenuItem.Text, mac, ParaEditForm.Part("pw_Store", device.storeId, ParaEditForm.PEtype.Int));
            if (c == null)
                return;
            // c[1] is the numeric field of the store number, and its decimal value is cast to int.
            JC_Device_Edit tx = new JC_Device_Edit { deviceMac = device.deviceMac, storeId = (int)((NumericUpDown)c[1]).Value, userId = jc_LoginRx.userId };
            if (CS_GetResult(tx, web_Device_Edit))
                Run(CloudAction.ReFresh);
        }

        // ---- The data page ----

        /// <summary>
        /// The data items that the settings show.
        /// </summary>
        private void Menu_VE()
        {
            Settings set = Settings.Default;
            // One PLU setting shows or hides both the PLU box and the PLU picture box.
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
            System.Data.DataRowView view = e.ListItem as System.Data.DataRowView;
            // For example, ScaleNum 3 and Name "Main" are shown as "3 - Main".
            if (view != null)
                e.Value = string.Format("{0} - {1}", view["ScaleNum"], view["Name"]);
        }

        // ---- Sending to and receiving from the devices and the account ----

        /// <summary>
        /// The options of the job that runs, and the streams it sends: "0"/"1" (scale/till) and the encoding, "sv" to the account.
        /// </summary>
        RDS.CheckPara BW_cp;
        readonly Dictionary<string, byte[]> BW_streams = new Dictionary<string, byte[]>();
        /// <summary>
        /// The bytes of one frame to a scale.
        /// </summary>
        const int WS_PacketSize = 1024;

        private RDS.CheckPara CheckParaFromPage()
        {
            // The page's state is read on the UI thread before Run, because the worker thread must
            // not read the controls.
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
                bcustom1 = custom1CheckBox.Checked,
                bcustom2 = custom2CheckBox.Checked,
                bcustom3 = custom3CheckBox.Checked,
                bcustom4 = custom4CheckBox.Checked,
                bWizard = wizardCheckBox.Checked,
                bclear = clearCheckBox.Checked,
                bprotect = Program.right == Program.Right.StandardUser,
            };
        }

        private static Encoding DeviceEncoding(string name)
        {
            // An empty name or "utf-8" in any case gives UTF-8 with no byte order mark; any other
            // name is looked up with Encoding.GetEncoding.
            return name == "" || name.ToLower() == "utf-8" ? new UTF8Encoding(false) : Encoding.GetEncoding(name);
        }

        /// <summary>
        /// The server row: the account's data sent or received; a device row: the chosen data sent
        /// to the checked devices (the stream of the Ethernet window's download, in each device's
        /// encoding), or received from the selected one.
        /// </summary>
        private void exeButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = GetCurrentItem();
            if (item == null || BW.IsBusy)
                return;
            BW_cp = CheckParaFromPage();
            // The server row's tag has no device, and that is how the account's data is told apart
            // from a device's data.
            bool server = (item.Tag as CsTag).device == null;
            // When openButton is checked, data is received: into the account's data from the
            // server, or from a single selected device.
            if (openButton.Checked)
            {
                if (server)
                    Run(CloudAction.DataSynchronizeReceive);
                else if (listView_GetSingle())
                    Run(CloudAction.Upload);
                return;
            }
            if (!server && !listView_GetMulti())
                return;
            // The earlier streams are cleared, so a job only finds the streams built for it.
            BW_streams.Clear();
            using (NetForm net = new NetForm())
                if (server)
                    BW_streams["sv"] = net.Download(BW_cp, 0, new UTF8Encoding(false));
                else
                {
                    // One stream is built per encoding. The key is "0" for scales or "1" for tills
                    // followed by the encoding name, so a scale group with the name "" uses the
                    // key "0".
                    foreach (string enc in BW_cht.macs_t0.Keys)
                        BW_streams["0" + enc] = net.Download(BW_cp, 0, DeviceEncoding(enc));
                    foreach (string enc in BW_cht.macs_t1.Keys)
                        BW_streams["1" + enc] = net.Download(BW_cp, 1, DeviceEncoding(enc));
                }
            // The streams are built on the UI thread before the worker starts, and the worker only
            // reads them.
            Run(server ? CloudAction.DataSynchronizeSend : CloudAction.Download);
        }

        /// <summary>
        /// The stream to the scales in frames, to the tills in one message, a group per encoding.
        /// </summary>
        private void WS_Download()
        {
            // The groups are copied with ToList, because failed devices are removed from BW_cht
            // while the loop runs.
            foreach (KeyValuePair<string, List<string>> group in BW_cht.macs_t0.ToList())
            {
                List<string> macs = group.Value.ToList();
                byte[] data = BW_streams["0" + group.Key];
                // Each scale group is sent in 1024-byte frames. For example, 2500 bytes give
                // frames at 0, 1024 and 2048 of sizes 1024, 1024 and 452. Sending stops when the
                // group has no devices left or the job is cancelled.
                for (int at = 0; at < data.Length && macs.Count > 0 && !BW.CancellationPending; at += WS_PacketSize)
                {
                    // The devices are listed as waiting before the frame is sent, so that an
                    // answer cannot come before its device is listed.
                    BW_ws_MACs.AddRange(macs);
                    // The frame goes as hex digits without dashes; for example, the bytes 0x0A
                    // 0xFF become "0AFF".
                    WS_SendHex(macs, BitConverter.ToString(data, at, Math.Min(WS_PacketSize, data.Length - at)).Replace("-", ""));
                    WS_Wait_MACs();
                    // Only devices still in macs_f0 get the next frame, so a device that missed a
                    // frame gets no more frames.
                    macs = macs.Where(BW_cht.macs_f0.Contains).ToList();
                }
                WS_Done(macs);
            }
            foreach (KeyValuePair<string, List<string>> group in BW_cht.macs_t1.ToList())
            {
                List<string> uniques = group.Value.ToList();
                BW_ws_MACs.AddRange(uniques);
                // A till receives its whole stream in one message, decoded as text in the group's
                // encoding.
                WS_SendPos(uniques, DeviceEncoding(group.Key).GetString(BW_streams["1" + group.Key]));
                WS_Wait_MACs();
                // Only the tills still in macs_f1 after the wait are reported as done.
                WS_Done(uniques.Where(BW_cht.macs_f1.Contains).ToList());
            }
        }

        /// <summary>
        /// Waits until each device took the message, ten seconds at most; one that did not is a link error.
        /// </summary>
        private void WS_Wait_MACs()
        {
            for (int i = 0; i < 100 && BW_ws_MACs.Count > 0 && !BW.CancellationPending; i++)
                Thread.Sleep(100);
            // Any device still waiting after the wait counts as failed. It is removed from the job
            // and its row turns red, except after a cancel, when none is reported.
            foreach (string mac in BW_ws_MACs.ToList())
                if (!BW.CancellationPending)
                {
                    BW_cht.remove(mac);
                    BW.ReportProgress(-1, mac + "|" + Program.GetLang("pw_DeviceLinkError"));
                }
            // The list is cleared so that the next send starts with no devices waiting.
            BW_ws_MACs.Clear();
        }

        private void WS_Done(List<string> macs)
        {
            if (macs.Count > 0 && !BW.CancellationPending)
                BW.ReportProgress(101, string.Join(",", macs) + "|" + Program.GetLang("pw_OperationSuccess"));
        }

        /// <summary>
        /// The chosen sections of the selected device into the database, a request each.
        /// </summary>
        private void WS_Upload()
        {
            string mac = null, encoding = null;
            // The first device found is used, looking at the scale groups first and then the till
            // groups, together with its group's encoding.
            foreach (Dictionary<string, List<string>> groups in new Dictionary<string, List<string>>[] { BW_cht.macs_t0, BW_cht.macs_t1 })
                foreach (KeyValuePair<string, List<string>> group in groups)
                    if (mac == null && group.Value.Count > 0)
                    {
                        mac = group.Value[0];
                        encoding = group.Key;
                    }
            if (mac == null)
                throw new InvalidOperationException(Program.GetLang("pw_Error_OperationFailed"));
            // Whether the device is a till decides how each section is requested.
            bool till = BW_cht.macs_f1.Contains(mac);
            Encoding enc = DeviceEncoding(encoding);
            NetForm.Receive(BW_cp, delegate (string sec)
            {
                // Each section is requested on its own. Once cancel is asked, null is returned
                // instead of sending any more requests.
                return BW.CancellationPending ? null : Records(till ? WS_Request_Pos(mac, sec) : WS_Request_Hex(mac, sec, enc), sec);
            }, Received(mac));
        }

        private Action<string, int> Received(string who)
        {
            return delegate (string table, int count)
            {
                // Each stored section is reported as a step, for example the device's MAC followed
                // by "|PLU 12".
                BW.ReportProgress(0, who + "|" + table + " " + count);
                // The data set is updated through BeginInvoke on the window's thread, because this
                // runs on the worker.
                BeginInvoke(new MethodInvoker(delegate
                {
                    Program.mf.DataSet_Update(table, "CloudServerForm");
                }));
            };
        }

        /// <summary>
        /// The records of a section in a text of lines.
        /// </summary>
        private static List<string[]> Records(string text, string sec)
        {
            List<string[]> records = new List<string[]>();
            // Lines are split on '\n', a trailing '\r' is dropped, and fields are split on tabs. A
            // line is kept only when its first field equals the section. For example,
            // "PLU\t1\tApple\r" with the section "PLU" gives ["PLU","1","Apple"].
            foreach (string line in text.Split('\n'))
            {
                string[] f = line.TrimEnd('\r').Split('\t');
                if (f[0] == sec)
                    records.Add(f);
            }
            return records;
        }

        /// <summary>
        /// A till answers a request with the section's records in its reply's content.
        /// </summary>
        private string WS_Request_Pos(string mac, string sec)
        {
            // The content is cleared before the request, so an earlier reply cannot be taken as
            // this section's.
            ws_PS_ON_SEND_Content = "";
            // The request has the form "UPL", a tab, the section, a tab and CRLF.
            WS_ReceivePos(mac, string.Format("UPL\t{0}\t\r\n", sec));
            for (int i = 0; i < 100 && ws_PS_ON_SEND_Content == "" && !BW.CancellationPending; i++)
                Thread.Sleep(100);
            // A timeout and a cancel both end here with no content, and both throw the link error
            // that BW_DoWork reports as the refusal.
            if (ws_PS_ON_SEND_Content == "")
                throw new IOException(mac + ": " + Program.GetLang("pw_DeviceLinkError"));
            return ws_PS_ON_SEND_Content;
        }

        /// <summary>
        /// A scale answers a request in data packets (code 50), the section's records up to its END.
        /// </summary>
        private string WS_Request_Hex(string mac, string sec, Encoding enc)
        {
            // Packets left from an earlier request are discarded first.
            lock (ws_RxString)
                ws_RxString.Clear();
            WS_SendHex(new List<string> { mac }, BitConverter.ToString(enc.GetBytes(string.Format("UPL\t{0}\t\r\n", sec))).Replace("-", ""));
            List<byte> got = new List<byte>();
            for (int i = 0; i < 100 && !BW.CancellationPending; i++)
            {
                lock (ws_RxString)
                    while (ws_RxString.Count > 0)
                    {
                        string hex = ws_RxString.Dequeue();
                        // Each pair of hex digits becomes one byte; a trailing odd digit is
                        // skipped.
                        for (int at = 0; at + 1 < hex.Length; at += 2)
                            got.Add(Convert.ToByte(hex.Substring(at, 2), 16));
                    }
                // All the bytes received so far are decoded again on each pass, and the text is
                // complete once "END" followed by a tab appears anywhere in it.
                string text = enc.GetString(got.ToArray());
                if (text.Contains("END\t"))
                    return text;
                Thread.Sleep(100);
            }
            // Ten seconds without an END, or a cancel, throws the link error.
            throw new IOException(mac + ": " + Program.GetLang("pw_DeviceLinkError"));
        }

        /// <summary>
        /// The account's data: the chosen data as one file in the object storage, registered with
        /// SV-BASICS-SYNC; the PLU pictures first when they are chosen.
        /// </summary>
        private void SV_Send()
        {
            // When pictures are chosen, they are sent before the data file.
            if (BW_cp.bpLUPicture)
                Pictures_Send();
            // The object key is the date as yyMMdd, then the account's id, then
            // "basic/data/TMS.txt", so each day has its own file per account.
            string key = string.Format("{0}/{1}/basic/data/TMS.txt", DateTime.Now.ToString("yyMMdd"), jc_LoginRx.id);
            // OSS_Upload returns its exception instead of throwing it, and it is rethrown here so
            // that BW_DoWork reports it.
            Exception failed = RDS.OSS_Upload(key, Encoding.UTF8.GetString(BW_streams["sv"]));
            if (failed != null)
                throw failed;
            // The status is set to 1 before sending, and only a 0 left after the wait counts as
            // failure.
            ws_SendServer_Result_Status = 1;
            ws_RunningTask = "SV-BASICS-SYNC";
            WS_SendServer(new List<WS_SendServer_File> { new WS_SendServer_File("TMS", RDS.OSS_Url(key)) });
            WS_Wait();
            if (ws_SendServer_Result_Status == 0)
                throw new IOException("SV-BASICS-SYNC: " + Program.GetLang("pw_Error_OperationFailed"));
        }

        /// <summary>
        /// The account's data file (SV-BASICS-VER gives where it is), its chosen sections into the database.
        /// </summary>
        private void SV_Receive()
        {
            // Old file addresses are cleared, so a missing "TMS" entry after the wait means the
            // server named none.
            ws_SendServer_Result_Files.Clear();
            ws_SendServer_Result_Status = 1;
            ws_RunningTask = "SV-BASICS-VER";
            WS_ReceiveServer(new List<WS_SendServer_File> { new WS_SendServer_File("TMS") });
            WS_Wait();
            string url;
            // A status of 0, no "TMS" entry or an empty address all stop the job with the same
            // error.
            if (ws_SendServer_Result_Status == 0 || !ws_SendServer_Result_Files.TryGetValue("TMS", out url) || url == "")
                throw new IOException("SV-BASICS-VER: " + Program.GetLang("pw_Error_OperationFailed"));
            string text;
            // The file is read as UTF-8, matching how SV_Send builds the stream.
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                text = client.DownloadString(url);
            // Every section is taken from the same downloaded text, and progress is reported under
            // the cloud server's name.
            NetForm.Receive(BW_cp, delegate (string sec)
            {
                return Records(text, sec);
            }, Received(Program.GetLang("pw_CloudServer")));
        }

        /// <summary>
        /// The PLU pictures to the account: a picture that is new or changed becomes a local row
        /// again (the changed one's copy on the cloud is deleted), then the local rows are uploaded
        /// and registered.
        /// </summary>
        private void Pictures_Send()
        {
            // The local picture table is loaded first, so each PLU can be compared with what was
            // sent before.
            RDS.CloudServer_Picture_Get();
            DORDANORDataSet ds = new DORDANORDataSet();
            new DORDANORDataSetTableAdapters.PLUTableAdapter().Fill(ds.PLU);
            List<int> replaced = new List<int>();
            // Only PLUs that have a picture are looked at.
            foreach (DORDANORDataSet.PLURow plu in ds.PLU.Select("[Picture] <> ''"))
            {
                string name = plu.PLUID + ".jpg";
                CloudServerDataSet.PictureRow pr = RDS.CloudServer_Picture_FindRow(name);
                // A picture whose stored content equals the PLU's is skipped as unchanged.
                if (pr != null && pr.objPicture == plu.Picture)
                    continue;
                if (pr == null)
                    pr = RDS.cloudServerDataSet.Picture.AddPictureRow(name, name, 0, plu.Picture, 0);
                else
                {
                    // A non-zero id means the old picture is on the cloud, so that id is collected
                    // for deletion.
                    if (pr.id != 0)
                        replaced.Add(pr.id);
                    pr.pluPicture = name;
                    pr.fromUser = 0;
                    pr.objPicture = plu.Picture;
                    // An id of 0 marks the row as local, so the upload that follows takes it.
                    pr.id = 0;
                }
            }
            // The rows are saved before any request, so a failure in the requests still leaves the
            // table up to date.
            RDS.CloudServer_Picture_Update();
            if (replaced.Count > 0)
                CS_UserPic_Delete(replaced);
            CS_UserPic_Upload();
        }

        /// <summary>
        /// The account's pictures into the pictures kept here, then the public catalogue and the kind tree.
        /// </summary>
        private void Auxiliary_Receive()
        {
            RDS.CloudServer_Picture_Get();
            // A null list means the request failed, and the whole job fails.
            List<JC_UserPic_Get> pictures = CS_UserPic_Get();
            if (pictures == null)
                throw new IOException(Program.GetLang("pw_Error_OperationFailed"));
            foreach (JC_UserPic_Get p in pictures)
            {
                CloudServerDataSet.PictureRow pr = RDS.CloudServer_Picture_FindRow(p.fileName);
                // A picture not yet kept here gets a new row named after its file.
                if (pr == null)
                    pr = RDS.cloudServerDataSet.Picture.AddPictureRow(p.fileName, "", 0, "", 0);
                // The row stores the cloud's URL, the account's id and the cloud's picture id,
                // which marks it as coming from the cloud.
                pr.pluPicture = p.url;
                pr.fromUser = jc_LoginRx.id;
                pr.id = p.id;
            }
            RDS.CloudServer_Picture_Update();
            // The public catalogue is fetched first; if it fails, the kind tree is not fetched.
            if (!CS_PubPLU_Get() || !CS_KindTree_Get())
                throw new IOException(Program.GetLang("pw_Error_OperationFailed"));
            // The leading '|' gives an empty device name, so the counts appear on the server row,
            // as "<table> <count>, Kind <count>".
            BW.ReportProgress(0, "|" + string.Format("{0} {1}, {2} {3}", RDS.cloudServerDataSet.ServerPLU.TableName, RDS.cloudServerDataSet.ServerPLU.Count, "Kind", jc_KindTree_Get.Count));
        }

        private void SynchronizeSend_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run(CloudAction.AuxiliarySynchronizeSend);
        }

        private void SynchronizeReceive_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run(CloudAction.AuxiliarySynchronizeReceive);
        }

        /// <summary>
        /// The account's data on the cloud made from this computer's: every item and the pictures sent.
        /// </summary>
        private void cSDInitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BW.IsBusy)
                return;
            // Every item is chosen, along with clearing; face, font, upgrade, TMS file and custom
            // items keep their defaults.
            BW_cp = new RDS.CheckPara { bspec = true, bstring = true, bdept = true, bclass = true, bscg = true, bsgf = true, bpLU = 1, bpLUPicture = true, bAIF = true,
                bbarcode = true, blabel = true, bsalesman = true, bbitmap = true, bWizard = true, bclear = true };
            using (NetForm net = new NetForm())
                BW_streams["sv"] = net.Download(BW_cp, 0, new UTF8Encoding(false));
            Run(CloudAction.CSD_Init);
        }
    }
}
