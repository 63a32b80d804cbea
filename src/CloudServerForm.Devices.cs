/*
 * Runs the cloud server window: it localizes the controls, restores remembered login settings,
 * lists the cloud server and its devices, and builds the JSON messages sent over the ws socket.
 * The device list always starts with a cloud server row whose CsTag holds no device, followed by
 * the devices in jc_GetDevice that match the store chosen in the store combo box. Selecting or
 * checking rows runs UpdateUI, which relabels the transfer buttons and enables the execute button
 * only when there is a valid target. Each WS_ method fills a request object, stamps it with ws_Key
 * and a type string, serializes it and sends it at once. The docking methods move the form into a
 * host panel and switch between the collapsed and expanded layouts, and store editing sends
 * changes through CS_GetResult before copying them into the cached stores, devices and list rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.ComponentModel;

using System.Collections.Generic;

using System.Xml;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZRLIB;
using Formatting = Newtonsoft.Json.Formatting;

namespace DORDANOR
{
    public partial class CloudServerForm : Form
    {
        private void CloudServerForm_Load(object sender, EventArgs e)
        {
            // The worker reports progress and supports cancellation; WS_LinkTest_T0 and
            // WS_LinkTest_T1 call BW.ReportProgress, which needs WorkerReportsProgress set to true
            // here.
            BW = new BackgroundWorker();
            BW.WorkerSupportsCancellation = BW.WorkerReportsProgress = true;
            BW.DoWork += new DoWorkEventHandler(BW_DoWork);
            BW.ProgressChanged += new ProgressChangedEventHandler(BW_ProgressChanged);

            this.Text = cloudServer_ToolStripLabel.Text = Program.GetLang("pw_CloudServer");
            Flow_ToolStripButton.Visible = false;
            expand_toolStripButton.Visible = shrink_ToolStripButton.Visible = false;
            expandshrink_ToolStrip.Visible = false;
            // TC_NotLogin runs before any login attempt, so the form opens in its logged-out
            // state; the automatic login further down may change that.
            TC_NotLogin();

            #region 界面语言
            expand_toolStripButton.Text = Program.GetLang("pw_Expand");
            shrink_ToolStripButton.Text = Program.GetLang("pw_Shrink");
            cancelToolStripButton.Text = Program.GetLang("pw_Cancel");
            barcodeCheckBox.Text = Program.GetLang("pw_Barcode");
            bmpCheckBox.Text = Program.GetLang("pw_Bitmap");
            deptCheckBox.Text = Program.GetLang("pw_Dept");
            faceCheckBox.Text = Program.GetLang("pw_Shortcutkey");
            labelCheckBox.Text = Program.GetLang("pw_PrintFormat");
            pLUCheckBox.Text = Program.GetLang("pw_PLU");
            pLUPicture_CheckBox.Text = Program.GetLang("pw_Picture");
            salesmanCheckBox.Text = Program.GetLang("pw_Salesman");
            specCheckBox.Text = Program.GetLang("pw_GlobalSpec");
            stringCheckBox.Text = Program.GetLang("pw_GlobalText");
            scPageDisplay_CheckBox.Text = Program.GetLang("pw_ShortcutPageAndDisplay");
            clearCheckBox.Text = Program.GetLang("pw_ClearData");
            exeButton.Text = Program.GetLang("pw_Execute");
            fontCheckBox.Text = Program.GetLang("pw_Font");
            wizardCheckBox.Text = Program.GetLang("pw_ConfigWizard");
            saveButton.Text = Program.GetLang("pw_DownloadToDevice");
            openButton.Text = Program.GetLang("pw_Upload_ToSoftware_");
            upgradeCheckBox.Text = Program.GetLang("pw_Upgrade");
            User_Label.Text = Program.GetLang("pw_User");
            Pass_Label.Text = Program.GetLang("pw_Password");
            remember_User_CheckBox.Text = string.Format(Program.GetLang("pw_RememberXXX"), Program.GetLang("pw_User"));
            remember_Password_CheckBox.Text = string.Format(Program.GetLang("pw_RememberXXX"), Program.GetLang("pw_Password"));
            automatic_Login_CheckBox.Text = Program.GetLang("pw_AutomaticLogin");
            Login_Button.Text = Program.GetLang("pw_Login");
            linkTest_ToolStripButton.Text = Program.GetLang("pw_LinkTest");
            refreshToolStripMenuItem.Text = Program.GetLang("pw_Refresh");
            LogOut_ToolStripButton.Text = Program.GetLang("pw_Logout");
            Function_ToolStripDropDownButton.Text = Program.GetLang("pw_Function");
            editDeviceToolStripMenuItem.Text = string.Format(Program.GetLang("pw_EditXXX"), Program.GetLang("pw_Device"));
            editStoreToolStripMenuItem.Text = string.Format(Program.GetLang("pw_EditXXX"), Program.GetLang("pw_Store"));
            addStoreToolStripMenuItem.Text = string.Format(Program.GetLang("pw_AddXXX"), Program.GetLang("pw_Store"));
            deviceMACColumnHeader.Text = Program.GetLang("pw_ID");
            deviceNameColumnHeader.Text = Program.GetLang("pw_Name");
            statusColumnHeader.Text = Program.GetLang("pw_NetworkStatus");
            storeNameColumnHeader.Text = Program.GetLang("pw_ShopName");
            versionColumnHeader.Text = Program.GetLang("pw_Version");
            SynchronizeReceive_ToolStripMenuItem.Text = Program.GetLang("pw_AuxiliaryData") + ": " + Program.GetLang("pw_SynchronizeReceive");
            SynchronizeSend_ToolStripMenuItem.Text = Program.GetLang("pw_AuxiliaryData") + ": " + Program.GetLang("pw_SynchronizeSend");
            tabPage_DORDANOR.Text = Program.GetLang("pw_Data");
            #endregion
            // The localized text is turned into a dictionary of integers through
            // Program.GetDictionaryINT and stored for later lookups of VIP state values.
            CloudServerVIPState = Program.GetDictionaryINT(Program.GetLang("pw_CloudServerVIPState"));
            login_Label.Text = "";
            // Only a SuperAdmin sees this menu item; the raw data text box further down uses the
            // same check.
            cSDInitToolStripMenuItem.Visible = Program.right == Program.Right.SuperAdmin;
            Menu_VE();

            faceListTableAdapter.Fill(oldDataSet.FaceList);
            // Restores the last scale face list; if the saved value is not in the list,
            // SelectedIndex stays -1 and the first entry is chosen instead.
            faceListComboBox.SelectedValue = Properties.Settings.Default.ScFile_ScaleNum;
            if (faceListComboBox.SelectedIndex == -1)
                faceListComboBox.SelectedIndex = 0;

            // The combo box starts with just the "[All]" entry (value 0), so ListView_Update can
            // cast SelectedValue to int even before any stores are loaded.
            StoreCombo_Clear();
            // From now on every change of the store selection rebuilds the device list.
            Store_ToolStripComboBox.ComboBox.SelectedIndexChanged += new EventHandler(ListView_Update);
            Store_ToolStripComboBox.ComboBox.DropDownWidth = 200;

            #region remember
            // CloudServer_SavePassword is graded: 1 remembers only the user name, 2 also remembers
            // the password, and 3 or more adds automatic login.
            if (Properties.Settings.Default.CloudServer_SavePassword == 1)
            {
                remember_Password_CheckBox.Checked = false;
                remember_User_CheckBox.Checked = true;
                user_TextBox.Text = Properties.Settings.Default.CloudServer_RM_User;
            }
            else if (Properties.Settings.Default.CloudServer_SavePassword >= 2)
            {
                remember_Password_CheckBox.Checked = true;
                remember_User_CheckBox.Checked = true;
                user_TextBox.Text = Properties.Settings.Default.CloudServer_RM_User;
                // A masked password is shown only when both a user name and a stored password
                // exist; otherwise the password box is cleared.
                if (Properties.Settings.Default.CloudServer_RM_User != "" && Properties.Settings.Default.CloudServer_RM_PWD != "")
                {
                    // The box shows a fixed mask instead of the stored password;
                    // remembered_Password marks that the text is this mask. The flag is set after
                    // the text, because pass_TextBox_TextChanged clears it on every text change.
                    pass_TextBox.Text = "******";
                    remembered_Password = true;
                    if (Properties.Settings.Default.CloudServer_SavePassword >= 3)
                    {
                        automatic_Login_CheckBox.Checked = true;
                        // Logs in straight away while the form is still loading, passing null for
                        // both sender and event args.
                        Login_Button_Click(null, null);
                    }
                }
                else
                    pass_TextBox.Text = "";
            }
            #endregion
            dordanorData_TextBox.Visible = Program.right == Program.Right.SuperAdmin;
            // Sets the button states for the current selection, which is empty at this point.
            UpdateUI();
        }

        #region mf    Docking
        /// <summary>
        /// expanding==mf_Docked_Pos时，窗体最大化
        /// </summary>
        public void mf_Dock_Start(Panel pl, string expanding, string pos)
        {
            // Stores the dock position and host panel, which mf_Dock_In, mf_Dock_Out and the
            // expand button use later.
            mf_Docked_Pos = pos;
            mf_Docking_Panel = pl;
            mf_Docking = true;

            mf_Dock_In();
            // The form opens expanded only when the requested expanding position equals its own
            // dock position; otherwise it keeps the collapsed layout that mf_Dock_In sets up.
            if (expanding == mf_Docked_Pos)
            {
                mf_Expand();
            }
            else
            {
                mf_Shrink();
            }
        }

        /// <summary>
        /// 窗体关闭 -- 停靠完成
        /// </summary>
        public void mf_Dock_End()
        {
            // The docking flag is cleared before undocking and closing, so code that runs while
            // closing sees the form as no longer docked.
            mf_Docking = false;
            mf_Dock_Out();
            Close();
        }
        /// <summary>
        /// 目的停靠窗体加载
        /// </summary>
        public void mf_Dock_In()
        {
            Docking.In(this, mf_Docking_Panel);

            // While docked, the second split panel is hidden so only the device list shows;
            // mf_Expand brings it back.
            Device_SplitContainer.Panel2Collapsed = true;

            expandshrink_ToolStrip.Visible = true;
            expand_toolStripButton.Visible = true;
            shrink_ToolStripButton.Visible = false;
            mf_Docked = true;
        }
        /// <summary>
        /// 取消停靠窗体加载
        /// </summary>
        public void mf_Dock_Out()
        {
            // Reverses mf_Dock_In: hands the form back from the panel, hides the expand/shrink
            // strip and shows the second split panel again.
            Docking.Out(this, mf_Docking_Panel);

            expandshrink_ToolStrip.Visible = false;
            expand_toolStripButton.Visible = false;
            shrink_ToolStripButton.Visible = false;
            Device_SplitContainer.Panel2Collapsed = false;
            mf_Docked = false;
        }

        /// <summary>
        /// 最大化界面
        /// </summary>
        public void mf_Expand()
        {
            expand_toolStripButton.Visible = false;
            shrink_ToolStripButton.Visible = true;
            Device_SplitContainer.Panel2Collapsed = false;
        }
        /// <summary>
        /// 经典模型
        /// </summary>
        public void mf_Shrink()
        {
            expand_toolStripButton.Visible = true;
            shrink_ToolStripButton.Visible = false;
            Device_SplitContainer.Panel2Collapsed = true;
        }

        private void expand_toolStripButton_Click(object sender, EventArgs e)
        {
            // Expanding is done by the main form's guider form for this form's dock position
            // rather than by calling mf_Expand directly.
            Program.mf.m_guiderForm.expand_type(mf_Docked_Pos);
        }

        private void shrink_ToolStripButton_Click(object sender, EventArgs e)
        {
            Program.mf.m_guiderForm.expand_normal();
        }
        #endregion
        #region WS_AT
        private void faceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            faceListComboBox.Enabled = faceCheckBox.Checked;
        }
        private void WS_SendHex(List<string> macs, string data)
        {
            // Builds one hex packet: the data is read as two characters per byte, and it is framed
            // with a header, a packet number, a length and the trailing "03".
            WS_HexPage_Accept tx = new WS_HexPage_Accept();
            #region 检查单包数据合法性
            // Empty, null or odd-length data and data over 65535 bytes are dropped without sending
            // anything, and ws_NID does not advance.
            if (data == null) return;
            int datalen = data.Length;
            if (datalen == 0) return;
            if (datalen % 2 > 0) return;
            datalen /= 2;
            if (datalen > 65535) return;
            #endregion
            #region 包头计算
            string head, resplen;
            // Up to 255 bytes use header "020D" with the length from ToX2; longer data uses "020E"
            // with the length from ToX4. For example, data "A1B2" is 2 bytes, so it uses "020D"
            // with ToX2 of 2.
            if (datalen <= 255)
            {
                head = "020D";
                resplen = datalen.ToX2();
            }
            else
            {
                head = "020E";
                resplen = datalen.ToX4();
            }
            #endregion
            #region 封包
            // The packet number is stored in ws_NID_LastString as well as in the message, so later
            // code can match a reply to the last packet sent.
            ws_NID_LastString = tx.accept.cmd_info.nid = ws_NID.ToX4();
            char c = data.Substring(0, 1).ToCharArray()[0];
            // The cd field depends only on the first character of the data: '0' to '7' give "01",
            // while '8', '9' and any letter give "11". For example, "A1B2" starts with 'A', so cd
            // is "11".
            if (c < '8')
                tx.accept.cmd_info.cd = "01";
            else
                tx.accept.cmd_info.cd = "11";

            tx.accept.cmd_info.cmd = head + tx.accept.cmd_info.nid + resplen + data + "03";
            tx.accept.macs = macs;
            tx.key = ws_Key;
            tx.type = "DS-ON-SEND";
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            #endregion
            ws.Send(txjson);
            ws_NID++;//发送一包就增加一包的索引
            // The packet number wraps at 16 bits: after 0xFFFF the increment gives 0x10000, and
            // the mask turns it back into 0.
            ws_NID &= 0xffff;
        }
        private void WS_SendPos(List<string> macs, string tmsfile)
        {
            // Sends a file's content to the listed device uniques as a "PS-ON-SEND" message with
            // execute 1 and merge 2; WS_ReceivePos uses the same message type with other values.
            WS_SendPos_Accept tx = new WS_SendPos_Accept();
            #region 封包
            tx.accept.cmd_info.content = tmsfile;
            tx.accept.cmd_info.data = 1;
            tx.accept.cmd_info.execute = 1;
            tx.accept.cmd_info.effect = 1;
            tx.accept.cmd_info.merge = 2;
            tx.accept.uniques = macs;
            tx.key = ws_Key; 
            tx.type = "PS-ON-SEND";
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            #endregion
            ws.Send(txjson);
        }
        private void WS_ReceivePos(string dv_mac, string content)
        {
            // Builds the same "PS-ON-SEND" message as WS_SendPos, but for the one given device,
            // with execute 2 and merge 1.
            WS_SendPos_Accept tx = new WS_SendPos_Accept();
            #region 封包
            tx.accept.cmd_info.content = content;
            tx.accept.cmd_info.data = 1;
            tx.accept.cmd_info.execute = 2;
            tx.accept.cmd_info.effect = 1;
            tx.accept.cmd_info.merge = 1;
            tx.accept.uniques = new List<string>();
            tx.accept.uniques.Add(dv_mac);
            tx.key = ws_Key;
            tx.type = "PS-ON-SEND";
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            #endregion
            ws.Send(txjson);
        }
        private void WS_SendServer(List<WS_SendServer_File> fileList)
        {
            // Sends the file list for the logged-in user id as "SV-BASICS-SYNC", with merge and
            // effect set to "1".
            WS_SendServer_Accept tx = new WS_SendServer_Accept();
            tx.key = ws_Key;
            tx.type = "SV-BASICS-SYNC";
            tx.accept.uid = jc_LoginRx.id;
            tx.accept.fileList = fileList;
            tx.accept.merge = "1";
            tx.accept.effect = "1";
            tx.accept.create = true;
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            ws.Send(txjson);
        }
        private void WS_ReceiveServer(List<WS_SendServer_File> fileList)
        {
            // Same message as WS_SendServer but typed "SV-BASICS-VER", and merge and effect are
            // not set.
            WS_SendServer_Accept tx = new WS_SendServer_Accept();
            tx.key = ws_Key;
            tx.type = "SV-BASICS-VER";
            tx.accept.uid = jc_LoginRx.id;
            tx.accept.fileList = fileList;
            tx.accept.create = true;
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            ws.Send(txjson);
        }
        private void WS_LinkTest_T0(List<string> macs)
        {
            // An empty list sends nothing and leaves ws_RunningTask unchanged.
            if (macs.Count <= 0)
                return;
            WS_LinkTest_T0_Accept tx = new WS_LinkTest_T0_Accept();
            string logInfo = "";
            // Adds each id as a device entry keyed by mac and joins the ids with commas for the
            // log; for example, two ids A and B give the log text "A,B".
            foreach (string item in macs)
            {
                WS_LinkTest_T0_Device dev = new WS_LinkTest_T0_Device();
                dev.mac = item;
                tx.accept.devices.Add(dev);
                if (logInfo == "")
                    logInfo = item;
                else
                    logInfo += "," + item;
            }
            tx.accept.check_type = "MAC";
            tx.key = ws_Key;
            tx.type = "DS-LINE-CHECK";
            // The progress text has the form "ids|label", so whatever handles BW_ProgressChanged
            // can split the device list from the action name.
            BW.ReportProgress(0, logInfo + "|" + Program.GetLang("pw_LinkTest"));
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            // The running task is recorded before the message goes out, so it is already set when
            // a reply arrives.
            ws_RunningTask = "DS-LINE-CHECK";
            ws.Send(txjson);
        }
        private void WS_LinkTest_T1(List<string> macs)
        {
            if (macs.Count <= 0)
                return;
            // Same as WS_LinkTest_T0, except that it uses the "PS-LINE-CHECK" type and stores each
            // id in the device's unique field instead of mac.
            WS_LinkTest_T1_Accept tx = new WS_LinkTest_T1_Accept();
            string logInfo = "";
            foreach (string item in macs)
            {
                WS_LinkTest_T1_Device dev = new WS_LinkTest_T1_Device();
                dev.unique = item;
                tx.accept.devices.Add(dev);
                if (logInfo == "")
                    logInfo = item;
                else
                    logInfo += "," + item;
            }
            tx.accept.check_type = "MAC";
            tx.key = ws_Key;
            tx.type = "PS-LINE-CHECK";
            BW.ReportProgress(0, logInfo + "|" + Program.GetLang("pw_LinkTest"));
            string txjson = JsonConvert.SerializeObject(tx, Formatting.None, js_NoNullValue);
            ws_RunningTask = "PS-LINE-CHECK";
            ws.Send(txjson);
        }
        #endregion
        #region 机器列表
        #region 列排序
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 1 holds line numbers, which are rebuilt after every sort, so clicking it does
            // nothing.
            if (e.Column == 1)
                return;
            // 确定所单击的列是否是当前列。
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // 反转当前排序。
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                    lvwColumnSorter.Order = SortOrder.Descending;
                else
                    lvwColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // 设置列号。
                lvwColumnSorter.SortColumn = e.Column;
                // Clicking a new column always starts in ascending order; clicking the same column
                // again flips the order.
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
            // 执行排序。
            listView.ListViewItemSorter = lvwColumnSorter;
            listView.Sort();
            // The sorter is removed right after sorting, so rows added later by listAdd stay in
            // the order they were added instead of being placed by sort order.
            listView.ListViewItemSorter = null;
            // Line numbers are tied to row positions, so they must be rewritten after rows move.
            listView_LineNum();
        }
        #endregion
        private void ListView_Update(object sender, EventArgs e)
        {
            // Store id 0 is the "[All]" entry, which shows every device and disables store editing
            // because there is no store to edit.
            ctStoreID = (int)Store_ToolStripComboBox.ComboBox.SelectedValue;
            editStoreToolStripMenuItem.Enabled = (ctStoreID != 0);
            listView.Items.Clear();
            // The cloud server row is always added first, so it is row 0 and the first device gets
            // line number 1.
            listServer();
            foreach (JC_Device_Get item in jc_GetDevice)
            {
                if (ctStoreID == 0 || ctStoreID == item.storeId)
                    listAdd(item);
            }
        }
        #region 获取登录结果
        private bool listView_GetMulti()//正忙或者空闲都可
        {
            // Collects the checked rows into BW_cht, or only the selected row when nothing is
            // checked, and returns true if at least one push was accepted.
            BW_cht.clear();
            if (listView.CheckedItems.Count > 0)
            {
                bool rst = false;
                foreach (ListViewItem item in listView.CheckedItems)
                {
                    if (BW_cht.push(item))
                        rst = true;
                }
                return rst;
            }
            return BW_cht.push(GetCurrentItem());
        }
        /// <summary>
        /// 这里是强制上传，允许空闲、忙碌
        /// </summary>
        private bool listView_GetSingle()//正忙或者空闲都可
        {
            // Always uses only the selected row and ignores checked rows, so an upload goes to one
            // device at a time.
            BW_cht.clear();
            return BW_cht.push(GetCurrentItem());
        }
        /// <summary>
        /// 获取登录结果，并转移到列集合，返回是否有结果需要处理
        /// </summary>
        private bool listView_GetAllShowed()
        {
            // Pushes every visible row, including the cloud server row, and returns whether any
            // push was accepted.
            BW_cht.clear();
            bool rst = false;
            foreach (ListViewItem item in listView.Items)
            {
                if (BW_cht.push(item))
                    rst = true;
            }
            return rst;
        }
        #endregion

        public void listServer()
        {
            #region deviceServer
            // Builds a placeholder device record for the cloud server whose deviceMac is the
            // localized server name, so later code can treat the server like a device.
            deviceServer = new JC_Device_Get();
            deviceServer.state = "0";
            deviceServer.deviceName = "";
            deviceServer.deviceMac = Program.GetLang("pw_CloudServer");//全局常量必须先构建后使用
            #endregion
            // The id column is left empty and the CsTag holds no device; ItemCheck and UpdateUI
            // rely on the null device to recognize this row as the server.
            ListViewItem lvi = new ListViewItem(new string[] { "",//id，mac：为空时不加到list中
                                    "",//linenum
                                    Program.GetLang("pw_CloudServer"),//name
                                    Program.GetLang("pw_Idle"),//state
                                    "",//shop
                                    ""//version
                                    }, "Flag_green");
            lvi.Tag = new CsTag(null);
            listView.Items.Add(lvi);
        }

        public void listAdd(JC_Device_Get device)
        {
            // The line number is the row count before this row is added, so with the server row at
            // index 0 the devices get 1, 2, 3 and so on.
            ListViewItem lvi = new ListViewItem(new string[] { 
                                    device.deviceMac,
                                    listView.Items.Count.ToString(),//linenum
                                    device.deviceName,//name
                                    device.onlineState == "1" ? Program.GetLang("pw_Online") : Program.GetLang("pw_Offline"),//state
                                    device.storeName,//shop
                                    device.version + "(" + device.encoding + ")"
                                    }, device.onlineState == "1" ? "Flag_green" : "Flag_gray");
            lvi.Tag = new CsTag(device);
            listView.Items.Add(lvi);
        }
        private void listView_LineNum()
        {
            foreach (ListViewItem item in listView.Items)
            {
                // Row 0 gets a blank number because listServer places the cloud server row first.
                if (item.Index == 0)//cloudServer
                    item.SubItems[1].Text = "";
                else
                    item.SubItems[1].Text = item.Index.ToString();
            }
        }
        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CsTag ct = listView.Items[e.Index].Tag as CsTag;
            // A check is undone on the server row and on any device whose onlineState is not "1",
            // so only online devices can ever be checked.
            if (ct.device == null || ct.device.onlineState != "1")//订阅设备或者下线设备
                e.NewValue = CheckState.Unchecked;
        }
        private void UpdateUI()
        {
            ListViewItem lvi = GetCurrentItem();
            if (lvi != null)
            {
                // The row's CsTag decides the mode: a null device means the cloud server row, and
                // any other value means a real device.
                JC_Device_Get dv = (lvi.Tag as CsTag).device;
                if (dv == null)    //服务器
                {
                    // For the server row the two buttons become synchronize send and receive, and
                    // execute needs only one of them to be checked.
                    saveButton.Text = Program.GetLang("pw_CloudServer") + ": " + Program.GetLang("pw_SynchronizeSend");
                    openButton.Text = Program.GetLang("pw_CloudServer") + ": " + Program.GetLang("pw_SynchronizeReceive");
                    saveButton.Enabled = openButton.Enabled = true;
                    if (saveButton.Checked)
                        exeButton.Enabled = true;
                    else if (openButton.Checked)
                        exeButton.Enabled = true;
                    else
                        exeButton.Enabled = false;
                }
                else
                {
                    saveButton.Text = Program.GetLang("pw_DownloadToDevice");
                    openButton.Text = Program.GetLang("pw_Upload_ToSoftware_");
                    saveButton.Enabled = openButton.Enabled = true;
                    if (saveButton.Checked)
                    {
                        // Downloading goes to all checked online devices, or to the selected row
                        // when none are checked; execute stays disabled if BW_cht accepted
                        // nothing.
                        if (listView_GetMulti())
                        {
                            exeButton.Enabled = true;
                        }
                        else
                            exeButton.Enabled = false;
                    }
                    else if (openButton.Checked)
                    {
                        if (listView_GetSingle())
                        {
                            exeButton.Enabled = true;
                        }
                        else
                            exeButton.Enabled = false;
                    }
                    else
                        exeButton.Enabled = false;
                }
            }
            else
            {
                // With no row selected, no transfer direction can be chosen and execute stays
                // disabled.
                saveButton.Text = Program.GetLang("pw_DownloadToDevice");
                openButton.Text = Program.GetLang("pw_Upload_ToSoftware_");
                saveButton.Enabled = openButton.Enabled = false;
                exeButton.Enabled = false;
            }
        }
        private void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            UpdateUI();
        }
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }
        private ListViewItem GetCurrentItem()
        {
            if (listView.SelectedItems.Count < 1)
                return null;
            return listView.SelectedItems[0];
        }

        private void FindCustom()
        {
            // Reads Custom.xml from the program folder and keeps the first row for each of the
            // table names Custom1 to Custom4; a name with no rows leaves its field as it was.
            string xmlfile = Application.StartupPath + "\\Custom.xml";
            uiDataSet.Custom.ReadXml(xmlfile);
            DataRow[] rows = uiDataSet.Custom.Select("[Table] = 'Custom1'");
            if (rows.Length > 0)
            {
                custom1Row = rows[0] as UIDataSet.CustomRow;
            }
            rows = uiDataSet.Custom.Select("[Table] = 'Custom2'");
            if (rows.Length > 0)
            {
                custom2Row = rows[0] as UIDataSet.CustomRow;
            }
            rows = uiDataSet.Custom.Select("[Table] = 'Custom3'");
            if (rows.Length > 0)
            {
                custom3Row = rows[0] as UIDataSet.CustomRow;
            }
            rows = uiDataSet.Custom.Select("[Table] = 'Custom4'");
            if (rows.Length > 0)
            {
                custom4Row = rows[0] as UIDataSet.CustomRow;
            }
        }

        private void ItemDefaultEnable_Change()
        {
            // Clear, bitmap and TMS options can only be used when downloading. Upgrade and font
            // also need a right level other than User.
            clearCheckBox.Enabled =
            bmpCheckBox.Enabled =
            tMSCheckBox.Enabled = saveButton.Checked;
            upgradeCheckBox.Enabled =
            fontCheckBox.Enabled = (saveButton.Checked && Program.right != Program.Right.User);
            // Switching to upload unchecks the download-only options, so none of them stay checked
            // without being usable.
            if (openButton.Checked)
                fontCheckBox.Checked = bmpCheckBox.Checked =
                upgradeCheckBox.Checked = tMSCheckBox.Checked = false;
            // The file box and browse button for upgrade and TMS are enabled only while their
            // checkbox is checked.
            upgradeFileBox.Enabled = upgradebrowseButton.Enabled = upgradeCheckBox.Checked;
            tMSFileBox.Enabled = tMSbrowseButton.Enabled = tMSCheckBox.Checked;
        }
        private void saveButton_CheckedChanged(object sender, EventArgs e)
        {
            ItemDefaultEnable_Change();
            pLUPicture_CheckBox.Visible = saveButton.Checked;
            exeButton.Enabled = saveButton.Checked || openButton.Checked;
            // Each visible custom option follows its row's Export flag when downloading and its
            // Import flag otherwise; an option that gets disabled is also unchecked, so it cannot
            // run hidden.
            if (custom1CheckBox.Visible && custom1Row != null)
            {
                custom1CheckBox.Enabled = saveButton.Checked ? custom1Row.Export : custom1Row.Import;
                if (!custom1CheckBox.Enabled)
                    custom1CheckBox.Checked = false;
            }
            if (custom2CheckBox.Visible && custom2Row != null)
            {
                custom2CheckBox.Enabled = saveButton.Checked ? custom2Row.Export : custom2Row.Import;
                if (!custom2CheckBox.Enabled)
                    custom2CheckBox.Checked = false;
            }
            if (custom3CheckBox.Visible && custom3Row != null)
            {
                custom3CheckBox.Enabled = saveButton.Checked ? custom3Row.Export : custom3Row.Import;
                if (!custom3CheckBox.Enabled)
                    custom3CheckBox.Checked = false;
            }
            if (custom4CheckBox.Visible && custom4Row != null)
            {
                custom4CheckBox.Enabled = saveButton.Checked ? custom4Row.Export : custom4Row.Import;
                if (!custom4CheckBox.Enabled)
                    custom4CheckBox.Checked = false;
            }
        }
        private void StoreCombo_Clear()
        {
            // A data source with only the "[All]" entry (value 0), used before any stores are
            // known.
            SimComboVD_No[] sc = new SimComboVD_No[1];
            SimComboVD_No s = new SimComboVD_No();
            s.Value = 0;
            s.Display = "[" + Program.GetLang("pw_All") + "]";
            sc[0] = s;
            Store_ToolStripComboBox.ComboBox.DataSource = sc;
            Store_ToolStripComboBox.ComboBox.ValueMember = "Value";
            Store_ToolStripComboBox.ComboBox.DisplayMember = "Display";
        }
        private void StoreCombo_Update(int storeID)
        {
            try
            {
                // Slot 0 is always "[All]" with value 0, followed by one entry per store; for
                // example, three stores give four entries.
                SimComboVD_No[] sc = new SimComboVD_No[jc_GetStore.Length + 1];
                SimComboVD_No s = new SimComboVD_No();
                s.Value = 0;
                s.Display = "[" + Program.GetLang("pw_All") + "]";
                sc[0] = s;
                int scp = 1;
                foreach (JC_Store_Get item in jc_GetStore)
                {
                    s = new SimComboVD_No();
                    s.Value = item.id;
                    s.Display = item.name;
                    sc[scp] = s;
                    scp++;
                }
                Store_ToolStripComboBox.ComboBox.DataSource = sc;
                Store_ToolStripComboBox.ComboBox.ValueMember = "Value";
                Store_ToolStripComboBox.ComboBox.DisplayMember = "Display";

                // Choosing the previous store again brings back the earlier filter; per the note,
                // this assignment can fire SelectedIndexChanged and so rebuild the device list
                // through ListView_Update. Any exception in this method is caught and ignored.
                Store_ToolStripComboBox.ComboBox.SelectedValue = storeID;//重复设置此项会导致触发SelectedIndexChanged
            }
            catch (Exception)
            { }
        }

        #region remember
        private void remember_Password_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both checkboxes. Changing the other checkbox's Checked state from
            // here runs this handler again for that checkbox.
            if (sender == remember_User_CheckBox)
            {
                if (!remember_User_CheckBox.Checked)
                {
                    // Turning off "remember user" also turns off password remembering and
                    // automatic login. If the password box holds the stored mask, it is cleared so
                    // the mask cannot be sent as a password.
                    automatic_Login_CheckBox.Checked = remember_Password_CheckBox.Checked = false;

                    if (remembered_Password)
                    {
                        // The flag is cleared before the text is changed, and
                        // pass_TextBox_TextChanged would clear it anyway.
                        remembered_Password = false;
                        pass_TextBox.Text = "";
                    }
                }
            }
            else if (sender == remember_Password_CheckBox)
            {
                // Remembering a password needs the user name, so checking it also checks "remember
                // user".
                if (remember_Password_CheckBox.Checked)
                    remember_User_CheckBox.Checked = true;
                else
                {
                    if (remembered_Password)
                    {
                        automatic_Login_CheckBox.Checked = remembered_Password = false;
                        pass_TextBox.Text = "";
                    }
                }
                // Automatic login can only be chosen while the password is remembered.
                automatic_Login_CheckBox.Enabled = remember_Password_CheckBox.Checked;
            }
        }
        private void pass_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit in the password box means it no longer holds the stored mask.
            remembered_Password = false;
        }
        #endregion
        #region CS_Log
        private void CS_Log_Tip(string Info)
        {
            // Calls from other threads, such as the background worker, are passed to the UI thread
            // with Invoke before the text box is touched.
            if (dordanorData_TextBox.InvokeRequired)
            {
                CS_Log_Tip_Callback d = new CS_Log_Tip_Callback(CS_Log_Tip);
                this.Invoke(d, new object[] { Info });
            }
            else
            {
                #region 长度处理
                string txts = dordanorData_TextBox.Text;
                // Once the log reaches 4096 characters, everything up to the first line break at
                // or after position 2048 is dropped. For example, 5000 characters with a break at
                // 2100 keep the 2898 characters after it; with no such break the log starts empty.
                if (txts.Length >= 4096)
                {
                    int cut = txts.IndexOf("\r\n", 2048);
                    txts = cut >= 0 ? txts.Substring(cut + 2) : "";
                }
                if (txts.Length > 0)
                    txts += "\r\n";
                #endregion
                #region 添加
                DateTime dtTip = DateTime.Now;
                // Each entry gets a timestamp in the configured time format. The same text without
                // the timestamp also goes to DORDANORData.txt when the FXP_Logs_DORDANOR setting
                // is on.
                dordanorData_TextBox.Text = txts + dtTip.ToString(Properties.Settings.Default.gen_dtType_Time) + " " + Info;
                if (Properties.Settings.Default.FXP_Logs_DORDANOR)
                    Program.WriteFileLine("DORDANORData.txt", Info);
                #endregion
            }
        }

        private void CS_Log_Run(string input)
        {
            CS_Log_Tip(input);
        }
        #endregion

        #region getstore
        private JC_Store_Get FindStore(int id)
        {
            // Returns the first cached store whose id equals ctStoreID, or null when none matches.
            return (from r in jc_GetStore where r.id == ctStoreID select r).FirstOrDefault();
        }
        #endregion

        #region edit store
        private void editStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JC_Store_Get st = FindStore(ctStoreID);
            if (st == null)
                return;
            // The editor fields are added in a fixed order (id, name, admin, store SID, address,
            // mobile), and ctControl[1] to ctControl[5] below are read by that same order. The id
            // field is shown read-only.
            List<ParaEditForm.PEpart> pEs = new List<ParaEditForm.PEpart>();
            ParaEditForm.PEpart pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_Store"); pEp.dv = st.id.ToString(); pEp.enable = false;
            pEs.Add(pEp);
            pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_Name"); pEp.dv = st.name;
            pEs.Add(pEp);
            pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_Admin"); pEp.dv = st.adminId;
            pEs.Add(pEp);
            pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_StoreSID"); pEp.dv = st.storeSid;
            pEs.Add(pEp);
            pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_Address"); pEp.dv = st.address;
            pEs.Add(pEp);
            pEp = new ParaEditForm.PEpart();
            pEp.des = Program.GetLang("pw_Mobile"); pEp.dv = st.mobile;
            pEs.Add(pEp);
            using (ParaEditForm paraForm = new ParaEditForm(Program.GetLang("pw_Edit"), pEs, 100))
            {
                if (paraForm.ShowDialog(this) == DialogResult.OK)
                {
                    string name = paraForm.ctControl[1].Text;
                    string adminId = paraForm.ctControl[2].Text;
                    string storeSid = paraForm.ctControl[3].Text;
                    string address = paraForm.ctControl[4].Text;
                    string mobile = paraForm.ctControl[5].Text;
                    // Nothing is sent to the server when the dialog returns the values unchanged.
                    if (st.name != name || st.adminId != adminId || st.storeSid != storeSid || st.address != address || st.mobile != mobile)
                    {
                        JC_Store_Edit rx = new JC_Store_Edit();
                        rx.userId = st.userId;
                        rx.storeId = st.id;
                        rx.name = name;
                        rx.adminId = adminId;
                        rx.storeSid = storeSid;
                        rx.address = address;
                        rx.mobile = mobile;

                        // Local copies change only after CS_GetResult reports success, so a failed
                        // edit leaves the cached data and the list as they were.
                        if (this.CS_GetResult<JC_Store_Edit>(rx, web_Store_Edit))
                        {
                            if (st.name != name)
                            {
                                // A new store name is copied into every cached device of that
                                // store and into column 4 (shop) of their rows, so the list is
                                // correct without reloading it.
                                foreach (JC_Device_Get item in jc_GetDevice)
                                {
                                    if (item.storeId == st.id)
                                        item.storeName = name;
                                }
                                foreach (ListViewItem item in listView.Items)
                                {
                                    JC_Device_Get dv = (item.Tag as CsTag).device;
                                    if (dv != null && dv.storeId == st.id)
                                        item.SubItems[4].Text = name;//shopname
                                }
                            }

                            st.name = rx.name;
                            st.adminId = rx.adminId;
                            st.storeSid = rx.storeSid;
                            st.address = rx.address;
                            st.mobile = rx.mobile;

                            // Rebuilds the store combo box so it shows the new name while keeping
                            // the same store selected.
                            StoreCombo_Update(ctStoreID);
                        }
                    }
                }
            }

        }
        #endregion
        #endregion
    }
}
