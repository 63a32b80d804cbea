/*
 * Handles the form's cloud traffic in two parts. A WebSocket handler parses each JSON reply, picks
 * a branch from its "type" and "code" fields, and turns device status codes into progress reports
 * on the BW worker, removals from BW_ws_MACs and BW_cht, queued payloads or stored sync results.
 * The other methods call the web API through Post with the login token in the query string; each
 * retries once after ReLogin when the data code is "00B" and accepts a reply only when the data
 * code is "40000". The category tree is flattened, user pictures are paged and uploaded, and the
 * public PLU catalogue is gathered page by page into cloudServerNewDataSet before it is merged
 * into RDS's tables and saved.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using Aliyun.OSS;
using ChnCharInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using WebSocketSharp;
using DORDANOR.Properties;

namespace DORDANOR
{
    public partial class CloudServerForm : Form
    {
        #region
        /// <summary>
        /// Runs for every incoming frame and handles six reply types (DS-ON-SEND, DS-LINE-CHECK,
        /// SV-BASICS-VER, SV-BASICS-SYNC, PS-ON-SEND, PS-LINE-CHECK); other types are dropped.
        /// Progress reports carry a "target|text" string, with -1 for errors or offline devices,
        /// 101 for an online list and 0 for a confirmed PS device.
        /// </summary>
        private void WS_OnMessage(object sender, MessageEventArgs e)
        {
            //PING PONG指令直接跳过
            if (e.IsPing) return;

            // A frame lacking either "type" or "code" is dropped here, before any shared state
            // changes.
            JObject jo = JsonConvert.DeserializeObject<JObject>(e.Data);
            if (!jo.ContainsKey("type")) return;
            if (!jo.ContainsKey("code")) return;

            string type = jo["type"].Value<string>();
            // Clearing ws_RunningTask marks the pending task as answered. This happens before the
            // code is checked, so a failed reply clears it too.
            if (type == ws_RunningTask) ws_RunningTask = "";
            string code = jo["code"].Value<string>();
            if (type == "DS-ON-SEND")//秤干扰返回
            {
                // Only a success code of "2000" that carries a "send" object is acted on; any
                // other code falls to the else branch and is logged with its type and code.
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    var send = jo["send"] as JObject;
                    if (send.ContainsKey("code"))
                    {
                        string sendcode = send["code"].Value<string>();
                        // A code "50" payload is queued in ws_RxString for another reader; empty
                        // data is ignored and the method ends without further action.
                        if (sendcode == "50")//八进制数据包返回
                        {
                            if (send.ContainsKey("data"))
                            {
                                string data = send["data"].Value<string>();
                                if (data.Length > 0)
                                {
                                    ws_RxString.Enqueue(data);
                                    return;
                                }
                            }
                        }
                        else if (send.ContainsKey("nid") && send.ContainsKey("mac"))
                        {
                            string nid = send["nid"].Value<string>();
                            string mac = send["mac"].Value<string>();
                            // Status codes are acted on only when the frame's nid equals
                            // ws_NID_LastString; frames for any other nid are ignored.
                            if (ws_NID_LastString == nid)
                            {
                                #region 处理不同的状态
                                // A handshake only takes the MAC off the BW_ws_MACs list; the
                                // device stays in BW_cht.
                                if (sendcode == "00")//(00)接收到握手帧
                                {
                                    BW_ws_MACs.Remove(mac); return;
                                }
                                else if (sendcode == "40" || sendcode == "42")//(40)设备开机完成/ (42)设备断开重连
                                {
                                }
                                else if (sendcode == "46")//心跳帧
                                {//心跳正常则不进行任何操作（无异常操作）
                                    return;
                                }
                                else if (sendcode == "01" || sendcode == "02" || sendcode == "03" || sendcode == "04" || sendcode == "05" || sendcode == "06")
                                {//(01)SYS 报文数据错误 / (02)CLIENT 报文数据错误 / (03)ALL 报文数据错误 / (04)SYS 计算错误 / (05)CLIENT 计算错误 / (06)ALL 计算错误
                                    // Data and calculation errors drop the device from both
                                    // BW_ws_MACs and BW_cht, then report -1 as "mac|error
                                    // text:code"; for example, code "03" ends the string with
                                    // ":03".
                                    BW_ws_MACs.Remove(mac);//清除该MAC
                                    BW_cht.remove(mac);
                                    BW.ReportProgress(-1, mac + "|" + Program.GetLang("pw_DeviceDataError") + ":" + sendcode);
                                    return;
                                }
                                else
                                {
                                    // Any code not matched above, apart from 40 and 42 which fall
                                    // through with no action, is treated as a link error with the
                                    // same removal and a -1 report.
                                    BW_ws_MACs.Remove(mac);//清除该MAC
                                    BW_cht.remove(mac);
                                    BW.ReportProgress(-1, mac + "|" + Program.GetLang("pw_DeviceLinkError") + ":" + sendcode);
                                    return;
                                }
                                #endregion
                            }
                        }
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
            else if (type == "DS-LINE-CHECK")
            {
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    // Here "send" is an array with one object per device, each carrying its own
                    // code and MAC.
                    var send = jo["send"] as JArray;
                    string macsOnline = "";
                    string macsOffline = "";
                    foreach (JObject ji in send)
                    {
                        string ji_code = ji["code"].Value<string>();
                        string ji_mac = ji["mac"].Value<string>();
                        // Codes 43 and 42 are gathered into comma-separated MAC lists, and any
                        // other code is skipped. For example, devices A (42), B (43) and C (42)
                        // give "A,C" online and "B" offline.
                        if (ji_code == "43")//目标设备[未]连接成功
                        {
                            if (macsOffline == "")
                            {
                                macsOffline = ji_mac;
                            }
                            else
                            {
                                macsOffline = macsOffline + "," + ji_mac;
                            }
                        }
                        if (ji_code == "42")//目标设备[已]连接成功
                        {
                            if (macsOnline == "")
                            {
                                macsOnline = ji_mac;
                            }
                            else
                            {
                                macsOnline = macsOnline + "," + ji_mac;
                            }
                        }
                    }
                    // Each list is reported only when it is non-empty: online devices with
                    // progress 101 and offline devices with -1.
                    if (macsOnline != "")
                    {
                        BW.ReportProgress(101, macsOnline + "|" + Program.GetLang("pw_Online"));
                    }
                    if (macsOffline != "")
                    {
                        BW.ReportProgress(-1, macsOffline + "|" + Program.GetLang("pw_Offline"));
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
            else if (type == "SV-BASICS-VER")
            {
                ///同步基础类版本号
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    var send = jo["send"] as JObject;
                    if (send.ContainsKey("status"))
                    {
                        // Each fileList entry that has both url and type is merged into
                        // ws_SendServer_Result_Files by type. An existing key is overwritten only
                        // by a non-empty url, but a new key is added even when its url is empty.
                        JArray fileList = send["fileList"] as JArray;
                        foreach (JObject ji in fileList)
                        {
                            if (ji.ContainsKey("url") && ji.ContainsKey("type"))
                            {
                                string ji_url = ji["url"].Value<string>();
                                string ji_type = ji["type"].Value<string>();
                                if (ws_SendServer_Result_Files.ContainsKey(ji_type))
                                {
                                    if (ji_url.Length > 0)
                                    {
                                        ws_SendServer_Result_Files[ji_type] = ji_url;
                                    }
                                }
                                else
                                {
                                    ws_SendServer_Result_Files.Add(ji_type, ji_url);
                                }
                            }
                        }
                        //处理status
                        int status = send["status"].Value<int>();
                        // Only status 0 changes ws_SendServer_Result_Status, setting it to 0; any
                        // other status leaves the field as it was and is just logged.
                        if (status == 0)//发送失败
                        {
                            ws_SendServer_Result_Status = 0;
                        }
                        CS_Log_Run(string.Format("{0}: status = {1}", type, status));
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
            else if (type == "SV-BASICS-SYNC")
            {
                ///同步基础类数据
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    // The sync reply carries no file list; only its status is read, with the same
                    // rule that 0 marks failure.
                    var send = jo["send"] as JObject;
                    if (send.ContainsKey("status"))
                    {
                        //处理status
                        int status = send["status"].Value<int>();
                        if (status == 0)//发送失败
                        {
                            ws_SendServer_Result_Status = 0;
                        }
                        CS_Log_Run(string.Format("{0}: status = {1}", type, status));
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
            ///以下是称重类步骤
            else if (type == "PS-ON-SEND")
            {
                ///秤干扰返回
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    // The weighing-scale reply uses "result_code" and "unique" where the DS reply
                    // uses "code" and "mac", and it is not filtered by nid.
                    var send = jo["send"] as JObject;
                    if (send.ContainsKey("result_code"))
                    {
                        string sendcode = send["result_code"].Value<string>();
                        string uniqueString = send["unique"].Value<string>();
                        int executeInt = send["execute"].Value<int>();
                        if (sendcode == "00")//(00)接收到握手帧
                        {
                            // A handshake removes the unique id from BW_ws_MACs, then "execute"
                            // chooses the follow-up step. With 2 the returned content is kept in
                            // ws_PS_ON_SEND_Content, with 1 the device is reported online with
                            // progress 0, and any other value ends with no report.
                            BW_ws_MACs.Remove(uniqueString);
                            if (executeInt == 2)
                            {//成功后存数据
                                ws_PS_ON_SEND_Content = send["content"].Value<string>();
                                return;
                            }
                            else if (executeInt == 1)//发送成功验
                            {
                                BW.ReportProgress(0, uniqueString + "|" + Program.GetLang("pw_Online"));
                                return;
                            }
                        }
                        else if (sendcode == "40" || sendcode == "42")//(40)设备开机完成/ (42)设备断开重连
                        {
                        }
                        else if (sendcode == "46")//心跳帧
                        {//心跳正常则不进行任何操作（无异常操作）
                            return;
                        }
                        else if (sendcode == "01" || sendcode == "02" || sendcode == "03" || sendcode == "04" || sendcode == "05" || sendcode == "06")
                        {//(01)SYS 报文数据错误 / (02)CLIENT 报文数据错误 / (03)ALL 报文数据错误 / (04)SYS 计算错误 / (05)CLIENT 计算错误 / (06)ALL 计算错误
                            // Error codes 01 to 06 drop the device from both lists and report -1
                            // as a data error, using the unique id in place of a MAC.
                            BW_ws_MACs.Remove(uniqueString);//清除该MAC
                            BW_cht.remove(uniqueString);
                            BW.ReportProgress(-1, uniqueString + "|" + Program.GetLang("pw_DeviceDataError") + ":" + sendcode);
                            return;
                        }
                        else
                        {
                            // Remaining codes, apart from 40, 42 and 46, count as link errors and
                            // are handled the same way.
                            BW_ws_MACs.Remove(uniqueString);//清除该MAC
                            BW_cht.remove(uniqueString);
                            BW.ReportProgress(-1, uniqueString + "|" + Program.GetLang("pw_DeviceLinkError") + ":" + sendcode);
                            return;
                        }
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
            else if (type == "PS-LINE-CHECK")
            {
                ///秤连接状态检查
                if (code == "2000" && jo.ContainsKey("send"))
                {
                    // The same online and offline grouping as DS-LINE-CHECK, but each element is
                    // read through its "result_code" and "unique" keys.
                    var send = jo["send"] as JArray;
                    string macsOnline = "";
                    string macsOffline = "";
                    foreach (JObject ji in send)
                    {
                        string sendcode = ji["result_code"].Value<string>();
                        string mac = ji["unique"].Value<string>();

                        if (sendcode == "43")//目标设备[未]连接成功
                        {
                            if (macsOffline == "")
                            {
                                macsOffline = mac;
                            }
                            else
                            {
                                macsOffline = macsOffline + "," + mac;
                            }
                        }
                        if (sendcode == "42")//目标设备[已]连接成功
                        {
                            if (macsOnline == "")
                            {
                                macsOnline = mac;
                            }
                            else
                            {
                                macsOnline = macsOnline + "," + mac;
                            }
                        }
                    }
                    if (macsOnline != "")
                    {
                        BW.ReportProgress(101, macsOnline + "|" + Program.GetLang("pw_Online"));
                    }
                    if (macsOffline != "")
                    {
                        BW.ReportProgress(-1, macsOffline + "|" + Program.GetLang("pw_Offline"));
                    }
                }
                else
                {
                    CS_Log_Tip(string.Format("{0}-{1}:{2}", Program.GetLang("pw_Error_OperationFailed"), type, code));
                }
            }
        }

        /// <summary>
        /// Logs the close code and reason to the run log and takes no other action.
        /// </summary>
        private void WS_OnClose(object sender, CloseEventArgs e)
        {
            string msg = "[WebSocket Close ({0})] {1}";
            CS_Log_Run(string.Format(msg, e.Code, e.Reason));
        }

        /// <summary>
        /// Logs the error message to the run log and takes no other action.
        /// </summary>
        private void WS_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            string msg = "[WebSocket Error] {0}";
            CS_Log_Run(string.Format(msg, e.Message));
        }
        #endregion
        #region
        /// <summary>
        /// Flattens the tree depth-first, adding each node before its children. For example, A with
        /// children B (which has child C) and D gives A, B, C, D. Nodes whose "children" is
        /// missing, not an array, or empty end the recursion.
        /// </summary>
        private void CS_KindTree_Get_Sub(ref List<JC_KindTree_Get_Part> jcc, JArray input)
        {
            foreach (JObject part in input)
            {
                jcc.Add(part.ToObject<JC_KindTree_Get_Part>());
                //sub
                JArray Children = part["children"] as JArray;
                if (Children != null && Children.Count > 0)
                {
                    CS_KindTree_Get_Sub(ref jcc, Children);
                }
            }
        }

        /// <summary>
        /// Fetches the category tree and, only on success, replaces jc_KindTree_Get with the
        /// flattened list. It returns false on a failed state, a non-40000 code, an empty row set
        /// or any exception, and jc_KindTree_Get is left unchanged in each of those cases.
        /// </summary>
        private bool CS_KindTree_Get()
        {
            /*
             * 查询卖场树
             */
            try
            {
                string request = "{\"kindCode\": \"KIN005\"}";
                // The token goes in the query string, so each retry rebuilds the URL and picks up
                // jc_LoginRx.token as it stands after ReLogin.
                string input = Post(web_Domain + web_KindTree_Get + "?token=" + jc_LoginRx.token, request);
                JObject odata = JsonConvert.DeserializeObject<JObject>(input);
                if (odata.ContainsKey("state") && odata["state"].Value<int>() == 1 && odata.ContainsKey("data"))
                {
                    JObject data = odata["data"] as JObject;
                    if (data.ContainsKey("code") && data["code"].Value<string>() == "00B")
                    {
                        // The retry happens only once; a second "00B" reply fails the 40000 check
                        // below and the method returns false.
                        if (!ReLogin()) return false;
                        input = Post(web_Domain + web_KindTree_Get + "?token=" + jc_LoginRx.token, request);
                        odata = JsonConvert.DeserializeObject<JObject>(input);
                        if (odata.ContainsKey("state") && odata["state"].Value<int>() == 1 && odata.ContainsKey("data"))
                        {
                            data = odata["data"] as JObject;
                        }
                        else return false;
                    }
                    if (data.ContainsKey("code") && data["code"].Value<string>() == "40000")
                    {
                        JArray rows = data["data"] as JArray;
                        if (rows != null && rows.Count > 0)
                        {
                            List<JC_KindTree_Get_Part> jcc = new List<JC_KindTree_Get_Part>();
                            /*
                             *延展输出内部节点
                             */
                            CS_KindTree_Get_Sub(ref jcc, rows);
                            jc_KindTree_Get = jcc;
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
        #endregion
        #region  云端图片上侍
        /// <summary>
        /// Fetches one page of the user's pictures and, as a side effect, stores the server's page
        /// count in jc_UserPic_Get_PageNumber for the paging loop. It returns null on a non-40000
        /// reply or any exception, after logging the error.
        /// </summary>
        private List<JC_UserPic_Get> CS_UserPic_Get(int page, int limit)
        {
            string input = "";
            try
            {
                JC_Info_UserPage jc = new JC_Info_UserPage();
                jc.uid = jc_LoginRx.userId;
                jc.page = page;
                jc.limit = limit;

                input = JsonConvert.SerializeObject(jc, Newtonsoft.Json.Formatting.None, js_NoNullValue);
                string str = Post(web_Domain + web_UserPic_Get + "?token=" + jc_LoginRx.token, input);

                JC_UserPic_Get_State jgs = JsonConvert.DeserializeObject<JC_UserPic_Get_State>(str);
                // A "00B" code means the token has expired; after ReLogin the same serialized
                // request is posted once more.
                if (jgs.state == 1 && jgs.data.code == "00B")//重新登陆
                {
                    if (!ReLogin()) return null;
                    str = Post(web_Domain + web_UserPic_Get + "?token=" + jc_LoginRx.token, input);
                    jgs = JsonConvert.DeserializeObject<JC_UserPic_Get_State>(str);
                }
                if (jgs.state == 1 && jgs.data.code == "40000")
                {
                    jc_UserPic_Get_PageNumber = jgs.data.data.pageNumber;
                    return jgs.data.data.rows;
                }
                CS_Log_Tip(string.Format("{0}-{1}:{2}", jgs.state, jgs.data.code, jgs.data.msg));
                return null;
            }
            catch (Exception ex)
            {
                CS_Log_Tip(string.Format("{0}:{1}", Program.GetLang("pw_Error_OperationFailed"), ex.Message));
                return null;
            }
        }
        /// <summary>
        /// Collects every page of 500 pictures, starting at page 1, until the page number reaches
        /// the stored page count. For example, a count of 3 makes three calls, and a count of 0 or
        /// 1 stops after the first page. One failed page makes the whole result null, dropping
        /// pages already gathered.
        /// </summary>
        private List<JC_UserPic_Get> CS_UserPic_Get()
        {
            int page = 1;
            int limit = 500;
            List<JC_UserPic_Get> pictures = new List<JC_UserPic_Get>();
            while (true)
            {
                List<JC_UserPic_Get> pagePictures = CS_UserPic_Get(page, limit);
                if (pagePictures == null) return null;
                foreach (JC_UserPic_Get item in pagePictures)
                {
                    pictures.Add(item);
                }
                if (page >= jc_UserPic_Get_PageNumber) break;
                page++;
            }
            return pictures;
        }
        /// <summary>
        /// 云端图片-删除图片
        /// </summary>
        /// <param name="ids">ID数组</param>
        /// <returns></returns>
        private bool CS_UserPic_Delete(List<int> ids)
        {
            // Builds the delete request from the user id and the given ids and passes it with
            // web_UserPic_Delete to CS_GetResult, whose bool is returned as is.
            JC_UserPic_Delete_Tx jus = new JC_UserPic_Delete_Tx();
            jus.uid = jc_LoginRx.userId;
            jus.ids = ids;
            return this.CS_GetResult<JC_UserPic_Delete_Tx>(jus, web_UserPic_Delete);
        }
        /// <summary>
        /// Works in two phases: it first uploads qualifying local pictures to object storage, then
        /// registers the uploaded keys through the web API and writes the returned URLs and ids
        /// back to the Picture rows.
        /// </summary>
        private void CS_UserPic_Upload()
        {
            // The six-digit year-month-day stamp forms the first segment of each storage key.
            string date = DateTime.Now.ToString("yyMMdd");

            List<string> ossFileNames = new List<string>();
            foreach (CloudServerDataSet.PictureRow pr in RDS.cloudServerDataSet.Picture)
            {
                // Only rows whose local name is set, still equals pluPicture and whose fromUser is
                // 0 are uploaded. These are pictures that have not yet been replaced by a cloud
                // URL.
                if (pr.localName == "") continue;
                if (pr.localName != pr.pluPicture) continue;
                if (pr.fromUser != 0) continue;
                // Keys take the form "date/login id/basic/plu/file name".
                string ossFileName = string.Format("{0}/{1}/basic/plu/{2}", date, jc_LoginRx.id, pr.pluPicture);
                //上级到云端
                if (RDS.OSS_Upload(ossFileName, pr.objPicture) == null) ossFileNames.Add(ossFileName);
            }
            // Only files whose OSS_Upload call returned null are listed. If none are listed, the
            // web API is not called at all.
            if (ossFileNames.Count == 0) return;

            string input = "";
            try
            {
                JC_UserPic_UploadTx jut = new JC_UserPic_UploadTx();
                jut.uid = jc_LoginRx.userId;
                jut.process = new List<int>();
                jut.contents = new List<JC_UserPic_UploadTx_Content>();
                foreach (string ossFileName in ossFileNames)
                {
                    JC_UserPic_UploadTx_Content contents = new JC_UserPic_UploadTx_Content();
                    contents.source = ossFileName;
                    contents.target = null;
                    jut.contents.Add(contents);
                }
                input = JsonConvert.SerializeObject(jut, Newtonsoft.Json.Formatting.None, js_NoNullValue);
                string str = Post(web_Domain + web_UserPic_Upload + "?token=" + jc_LoginRx.token, input);

                JC_UserPic_UploadRx_State jgs = JsonConvert.DeserializeObject<JC_UserPic_UploadRx_State>(str);
                if (jgs.state == 1 && jgs.data.code == "00B")//重新登陆
                {
                    if (!ReLogin()) return;
                    str = Post(web_Domain + web_UserPic_Upload + "?token=" + jc_LoginRx.token, input);
                    jgs = JsonConvert.DeserializeObject<JC_UserPic_UploadRx_State>(str);
                }
                if (jgs.state == 1 && jgs.data.code == "40000")
                {
                    // Each result is matched back to its row by originalFilename. A matched row
                    // gets the cloud URL, the login id as fromUser and the cloud id; the new URL
                    // no longer equals localName, so the filter above skips that row on later
                    // runs.
                    foreach (JC_UserPic_UploadRx_Result jurr in jgs.data.data.results)
                    {
                        CloudServerDataSet.PictureRow pr = RDS.CloudServer_Picture_FindRow(jurr.originalFilename);
                        if (pr != null)
                        {
                            pr.pluPicture = jurr.url;
                            pr.fromUser = jc_LoginRx.id;
                            //图片保存于云端的ID
                            pr.id = jurr.id;
                        }
                    }
                    // Changes are saved once, after every result has been applied.
                    RDS.CloudServer_Picture_Update();
                }
                else CS_Log_Tip(string.Format("{0}-{1}:{2}", jgs.state, jgs.data.code, jgs.data.msg));
            }
            catch (Exception ex)
            {
                CS_Log_Tip(string.Format("{0}:{1}", Program.GetLang("pw_Error_OperationFailed"), ex.Message));
            }
        }
        #endregion
        #region
        /// <summary>
        /// Fetches one page of the public PLU catalogue into cloudServerNewDataSet and records
        /// total, pageNumber and pageSize for the paging loop. It returns true only when the page
        /// holds rows; an empty page, a failed reply or an exception gives false.
        /// </summary>
        private bool CS_PubPLU_Get_Part(int? upper, bool? hasImg, int page, int limit)
        {
            try
            {
                string input;
                JC_PubPLU_Get_Tx jgt = new JC_PubPLU_Get_Tx();
                jgt.limit = limit;
                jgt.page = page;
                jgt.upper = upper;
                jgt.hasImg = hasImg;

                // The upper and hasImg filters are nullable, so a caller can leave either one
                // unset.
                string request = JsonConvert.SerializeObject(jgt, Newtonsoft.Json.Formatting.None, js_NoNullValue);
                // The extra header is sent with the catalogue query, and again with its retry.
                input = Post(web_Domain + web_PubPLU_Get + "?token=" + jc_LoginRx.token, request, "international-ignore: 1");
                JObject odata = JsonConvert.DeserializeObject<JObject>(input);
                if (odata.ContainsKey("state") && odata["state"].Value<int>() == 1 && odata.ContainsKey("data"))
                {
                    JObject data = odata["data"] as JObject;
                    if (data.ContainsKey("code") && data["code"].Value<string>() == "00B")
                    {
                        if (!ReLogin()) return false;
                        input = Post(web_Domain + web_PubPLU_Get + "?token=" + jc_LoginRx.token, request, "international-ignore: 1");
                        odata = JsonConvert.DeserializeObject<JObject>(input);
                        if (odata.ContainsKey("state") && odata["state"].Value<int>() == 1 && odata.ContainsKey("data"))
                        {
                            data = odata["data"] as JObject;
                        }
                        else return false;
                    }
                    if (data.ContainsKey("code") && data["code"].Value<string>() == "40000")
                    {
                        JObject somedata = data["data"] as JObject;
                        jc_PubPLU_Get_Total = somedata["total"].Value<int>();
                        jc_PubPLU_Get_PageNumber = somedata["pageNumber"].Value<int>();
                        jc_PubPLU_Get_PageSize = somedata["pageSize"].Value<int>();
                        JArray rows = somedata["rows"] as JArray;

                        if (rows != null && rows.Count > 0)
                        {
                            foreach (JObject obj in rows)
                            {
                                JC_PubPLU_Get jpg = obj.ToObject<JC_PubPLU_Get>();
                                //图片
                                string pluPicture = jpg.pluPicture;
                                // A null picture becomes empty, and a comma list keeps only its
                                // first name; for example, "a.jpg,b.jpg" becomes "a.jpg". A comma
                                // at position 0 is not cut, because IndexOf must be greater than
                                // 0.
                                if (pluPicture == null) pluPicture = "";
                                else if (pluPicture.IndexOf(",") > 0)
                                {
                                    pluPicture = pluPicture.Substring(0, pluPicture.IndexOf(","));
                                }
                                //限制图片名为256
                                if (pluPicture.Length > 256) pluPicture = "";
                                // Names longer than 256 characters were blanked just above. A
                                // pluNo already present in the staging table is skipped, so a PLU
                                // returned by both passes is stored once, from whichever page came
                                // first.
                                if (cloudServerNewDataSet.ServerPLU.FindBypluNo(jpg.pluNo) == null)
                                {
                                    CloudServerDataSet.ServerPLURow cloudServerServerPLURow = cloudServerNewDataSet.ServerPLU.NewServerPLURow();
                                    cloudServerServerPLURow.pluNo = jpg.pluNo;
                                    cloudServerServerPLURow.aiType = jpg.aiType;
                                    cloudServerServerPLURow.barCode = jpg.barCode;
                                    cloudServerServerPLURow.pluName = jpg.pluName;
                                    cloudServerServerPLURow.en = jpg.en;
                                    cloudServerServerPLURow.langSimple = jpg.langSimple;
                                    cloudServerServerPLURow.pluPicture = pluPicture;
                                    cloudServerNewDataSet.ServerPLU.AddServerPLURow(cloudServerServerPLURow);
                                    // A PLU with aiType 1 or more also gets an AIPLU row with the
                                    // same code, name and picture, its audited image count and
                                    // fromUser 0.
                                    if (jpg.aiType >= 1)
                                    {
                                        CloudServerDataSet.AIPLURow cloudServerAIPLURow = cloudServerNewDataSet.AIPLU.NewAIPLURow();
                                        cloudServerAIPLURow.code = jpg.pluNo;
                                        cloudServerAIPLURow.imgCount = jpg.aiInfo.auditedCount;
                                        cloudServerAIPLURow.name = jpg.pluName;
                                        cloudServerAIPLURow.en = jpg.en;
                                        cloudServerAIPLURow.langSimple = jpg.langSimple;
                                        cloudServerAIPLURow.fromUser = 0;
                                        cloudServerAIPLURow.aiPicture = pluPicture;
                                        cloudServerNewDataSet.AIPLU.AddAIPLURow(cloudServerAIPLURow);
                                    }
                                }
                            }
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Pages through one filtered query in blocks of 500, starting at page 1 and stopping once
        /// the page number reaches the count stored by the last call. Any failed page, including an
        /// empty one, ends the loop with false.
        /// </summary>
        private bool CS_PubPLU_Get_Part(int? upper, bool? hasImg)
        {
            int page = 1;
            int limit = 500;
            while (true)
            {
                if (!CS_PubPLU_Get_Part(upper, hasImg, page, limit)) return false;
                if (page >= jc_PubPLU_Get_PageNumber) return true;
                page++;
            }
        }

        /// <summary>
        /// Refreshes the local catalogue. It clears the staging tables, fetches two filtered passes
        /// into them, reloads RDS's ServerPLU and AIPLU tables, merges the staged rows in and saves
        /// both tables.
        /// </summary>
        private bool CS_PubPLU_Get()
        {
            cloudServerNewDataSet.ServerPLU.Clear();
            cloudServerNewDataSet.AIPLU.Clear();

            // The first pass asks for upper = 1 and the second for hasImg = true. If either pass
            // fails, the method returns before RDS's tables are loaded or changed.
            if (!CS_PubPLU_Get_Part(1, null)) return false;
            if (!CS_PubPLU_Get_Part(null, true)) return false;

            RDS.CloudServer_ServerPLU_Get();
            RDS.CloudServer_AIPLU_Get();
            // Merge with preserveChanges set to false lets the incoming rows' values replace those
            // of existing rows with the same primary key, while rows absent from the staging
            // tables are kept.
            RDS.cloudServerDataSet.ServerPLU.Merge(cloudServerNewDataSet.ServerPLU, false);
            RDS.cloudServerDataSet.AIPLU.Merge(cloudServerNewDataSet.AIPLU, false);
            RDS.CloudServer_ServerPLU_Update();
            RDS.CloudServer_AIPLU_Update();
            return true;
        }
        #endregion
    }

}
