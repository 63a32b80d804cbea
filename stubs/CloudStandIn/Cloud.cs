// Stand-in for the cloud server (not the real service): HTTP for the REST calls of the cloud
// server window, with the reply envelope it reads ({state, data: {code, msg, data}}), a WebSocket
// at /ws for the device messages, and the object storage at /oss/<key> (PUT and GET). It keeps one
// account, its stores, its devices (each holding the records it was sent, as a stand-in scale
// does), its pictures, files and the public catalogue in memory, read from a small JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace CloudStandIn
{
    public class Cloud
    {
        readonly HttpServer server;
        readonly string address;
        readonly int port;
        public string Account, Password;
        public const int UserId = 1;
        /// <summary>The stores and devices of the account, with the fields the server gives.</summary>
        public readonly List<JObject> Stores, Devices;
        /// <summary>The public PLU catalogue and the kind tree, as the file gives them.</summary>
        readonly JArray catalogue, kinds;
        /// <summary>The objects of the storage by key, the account's pictures, its basic files by type.</summary>
        public readonly Dictionary<string, byte[]> Objects = new Dictionary<string, byte[]>();
        public readonly List<JObject> Pictures = new List<JObject>();
        int pictureIds;
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
        /// <summary>What each device holds: its records per section, like a stand-in scale.</summary>
        public readonly Dictionary<string, ScaleStandIn.Scale> Held = new Dictionary<string, ScaleStandIn.Scale>();
        readonly Dictionary<string, List<byte>> pending = new Dictionary<string, List<byte>>();
        /// <summary>The tokens given at login that are still good.</summary>
        readonly HashSet<string> tokens = new HashSet<string>();
        /// <summary>How many logins the server took.</summary>
        public int Logins;
        /// <summary>How long the WebSocket takes to answer, in milliseconds (a slow server).</summary>
        public int ReplyDelay;

        /// <summary>data: {account, password, stores: [...], devices: [...]}.</summary>
        public Cloud(string address, int port, JObject data)
        {
            this.address = address;
            this.port = port;
            Account = (string)data["account"];
            Password = (string)data["password"];
            Stores = data["stores"].Children<JObject>().ToList();
            Devices = data["devices"].Children<JObject>().ToList();
            catalogue = (JArray)data["catalogue"] ?? new JArray();
            kinds = (JArray)data["kinds"] ?? new JArray();
            foreach (JObject d in Devices)
                Held[(string)d["deviceMac"]] = new ScaleStandIn.Scale("127.0.0.1", 0);
            server = new HttpServer(IPAddress.Parse(address), port);
            server.OnPost += OnPost;
            server.OnPut += (s, e) =>
            {
                MemoryStream body = new MemoryStream();
                e.Request.InputStream.CopyTo(body);
                lock (this)
                    Objects[e.Request.Url.AbsolutePath.Substring(5)] = body.ToArray();
                e.Response.Close();
            };
            server.OnGet += (s, e) =>
            {
                byte[] bytes;
                lock (this)
                    Objects.TryGetValue(e.Request.Url.AbsolutePath.Substring(5), out bytes);
                if (bytes == null)
                    e.Response.StatusCode = 404;
                else
                {
                    e.Response.ContentLength64 = bytes.Length;
                    e.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                e.Response.Close();
            };
            server.AddWebSocketService<Socket>("/ws", s => s.cloud = this);
        }

        public void Start() => server.Start();
        public void Stop() => server.Stop();

        /// <summary>Every token given so far runs out: the next call is answered "00B".</summary>
        public void ExpireTokens()
        {
            lock (tokens)
                tokens.Clear();
        }

        void OnPost(object sender, HttpRequestEventArgs e)
        {
            string body = new StreamReader(e.Request.InputStream, Encoding.UTF8).ReadToEnd();
            JObject reply;
            lock (this)
                reply = Answer(e.Request.Url.AbsolutePath, JObject.Parse(body), e.Request.QueryString["token"]);
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            e.Response.ContentType = "application/json";
            e.Response.ContentEncoding = Encoding.UTF8;
            e.Response.ContentLength64 = bytes.Length;
            e.Response.OutputStream.Write(bytes, 0, bytes.Length);
            e.Response.Close();
        }

        static JObject Envelope(string code, string msg, JToken data = null) =>
            new JObject { ["state"] = 1, ["msg"] = "success", ["data"] = new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data } };

        bool Valid(string token)
        {
            lock (tokens)
                return token != null && tokens.Contains(token);
        }

        /// <summary>The reply to a REST call: its path, its JSON body and the token of the query.</summary>
        public JObject Answer(string path, JObject tx, string token)
        {
            string storage = "http://" + address + ":" + port + "/oss/";
            if (path == "/api/login")
            {
                if ((string)tx["account"] != Account || (string)tx["pwd"] != Password)
                    return Envelope("10001", "Wrong account or password");
                string given = Guid.NewGuid().ToString("N");
                lock (tokens)
                    tokens.Add(given);
                Logins++;
                return Envelope("200", "success", new JObject { ["token"] = given, ["id"] = UserId, ["userId"] = UserId, ["userName"] = Account });
            }
            if (!Valid(token))
                return Envelope("00B", "Token expired");
            switch (path)
            {
                case "/api/ws/get":
                    return Envelope("40000", "success", new JObject { ["ip"] = address, ["port"] = port });
                case "/api/store/get":
                    return Envelope("40000", "success", new JArray(Stores));
                case "/api/store/add":
                    JObject store = (JObject)tx.DeepClone();
                    store["id"] = Stores.Select(s => (int)s["id"]).DefaultIfEmpty(0).Max() + 1;
                    Stores.Add(store);
                    return Envelope("40000", "success", store["id"]);
                case "/api/store/edit":
                    JObject edited = Store((int)tx["storeId"]);
                    if (edited == null)
                        return Envelope("20001", "No such store");
                    foreach (string field in new[] { "name", "adminId", "storeSid", "address", "mobile" })
                        edited[field] = tx[field];
                    return Envelope("40000", "success");
                case "/api/device/get":
                    List<int> types = tx["balanceTypes"]?.ToObject<List<int>>();
                    return Envelope("40000", "success", new JArray(Devices.Where(d => types == null || types.Contains((int)d["balanceType"]))
                        .Select(d => { d["storeName"] = (string)Store((int)d["storeId"])?["name"] ?? ""; return d; })));
                case "/api/device/edit":
                    JObject device = Device((string)tx["deviceMac"]);
                    if (device == null || Store((int)tx["storeId"]) == null)
                        return Envelope("20002", "No such device or store");
                    device["storeId"] = tx["storeId"];
                    return Envelope("40000", "success");
                case "/api/userpic/upload":
                    JArray results = new JArray();
                    foreach (string source in tx["contents"].Select(c => (string)c["source"]).Where(Objects.ContainsKey))
                    {
                        JObject picture = new JObject { ["id"] = ++pictureIds, ["fileName"] = source.Split('/').Last(),
                            ["originalFilename"] = source.Split('/').Last(), ["url"] = storage + source, ["uid"] = UserId };
                        Pictures.Add(picture);
                        results.Add(picture);
                    }
                    return Envelope("40000", "success", new JObject { ["results"] = results });
                case "/api/userpic/get":
                    return Envelope("40000", "success", Page(new JArray(Pictures), (int)tx["page"], (int)tx["limit"]));
                case "/api/userpic/delete":
                    List<int> ids = tx["ids"].ToObject<List<int>>();
                    Pictures.RemoveAll(p => ids.Contains((int)p["id"]));
                    return Envelope("40000", "success");
                case "/api/pubplu/get":
                    int? upper = (int?)tx["upper"];
                    bool? hasImg = (bool?)tx["hasImg"];
                    return Envelope("40000", "success", Page(new JArray(catalogue.Where(r => (upper == null || (int?)r["isUpper"] == upper)
                        && (hasImg == null || ((string)r["pluPicture"] ?? "") != "" == hasImg))), (int)tx["page"], (int)tx["limit"]));
                case "/api/kind/tree":
                    return Envelope("40000", "success", kinds);
            }
            return new JObject { ["state"] = 0, ["msg"] = "Not found: " + path };
        }

        /// <summary>One page of rows: {rows, total, pageNumber (the count of pages), pageSize, nowPage}.</summary>
        static JObject Page(JArray all, int page, int limit) => new JObject
        {
            ["rows"] = new JArray(all.Skip((page - 1) * limit).Take(limit)), ["total"] = all.Count,
            ["pageNumber"] = Math.Max(1, (all.Count + limit - 1) / limit), ["pageSize"] = limit, ["nowPage"] = page,
        };

        JObject Store(int id) => Stores.FirstOrDefault(s => (int)s["id"] == id);
        public JObject Device(string mac) => Devices.FirstOrDefault(d => (string)d["deviceMac"] == mac);
        bool Online(string mac) => (string)Device(mac)?["onlineState"] == "1";

        /// <summary>The replies to a WebSocket message {type, key, accept}.</summary>
        public IEnumerable<JObject> Answer(JObject message)
        {
            string type = (string)message["type"];
            JToken accept = message["accept"];
            if (!Valid((string)message["key"]))
                yield return new JObject { ["type"] = type, ["code"] = "00B" };
            else if (type == "DS-LINE-CHECK")
                yield return Reply(type, new JArray(accept["devices"].Select(d => (string)d["mac"])
                    .Select(mac => new JObject { ["code"] = Online(mac) ? "42" : "43", ["mac"] = mac })));
            else if (type == "PS-LINE-CHECK")
                yield return Reply(type, new JArray(accept["devices"].Select(d => (string)d["unique"])
                    .Select(unique => new JObject { ["result_code"] = Online(unique) ? "42" : "43", ["unique"] = unique })));
            else if (type == "DS-ON-SEND")
            {
                // A frame: head 020D (one length byte) or 020E (two), the number, the length, the
                // data and 03. Each device takes the lines that are whole, answers a request in
                // data packets (code 50) and the frame with its number (00, or the fault it has).
                string cmd = (string)accept["cmd_info"]["cmd"], nid = cmd.Substring(4, 4);
                int digits = cmd.StartsWith("020D") ? 2 : 4, length = Convert.ToInt32(cmd.Substring(8, digits), 16);
                byte[] data = Enumerable.Range(0, length).Select(i => Convert.ToByte(cmd.Substring(8 + digits + i * 2, 2), 16)).ToArray();
                foreach (string mac in accept["macs"].Select(m => (string)m))
                {
                    // An offline device is not reached (43); a device with a fault refuses the frame.
                    if (!Online(mac) || Device(mac)["fault"] != null)
                    {
                        yield return Reply(type, new JObject { ["code"] = (string)Device(mac)["fault"] ?? "43", ["nid"] = nid, ["mac"] = mac });
                        continue;
                    }
                    if (!pending.TryGetValue(mac, out List<byte> bytes))
                        pending[mac] = bytes = new List<byte>();
                    bytes.AddRange(data);
                    int whole = bytes.LastIndexOf((byte)'\n') + 1;
                    string answer = Take(mac, DeviceEncoding(mac).GetString(bytes.Take(whole).ToArray()));
                    bytes.RemoveRange(0, whole);
                    if (answer != "")
                        yield return Reply(type, new JObject { ["code"] = "50", ["data"] = BitConverter.ToString(DeviceEncoding(mac).GetBytes(answer)).Replace("-", "") });
                    yield return Reply(type, new JObject { ["code"] = "00", ["nid"] = nid, ["mac"] = mac });
                }
            }
            else if (type == "PS-ON-SEND")
            {
                // A till takes the content (execute 1) or answers the requests in it (execute 2).
                int execute = (int)accept["cmd_info"]["execute"];
                foreach (string unique in accept["uniques"].Select(m => (string)m))
                {
                    string code = !Online(unique) ? "43" : (string)Device(unique)["fault"] ?? "00";
                    string answer = code == "00" ? Take(unique, (string)accept["cmd_info"]["content"]) : "";
                    yield return Reply(type, new JObject { ["result_code"] = code,
                        ["unique"] = unique, ["execute"] = execute, ["content"] = answer });
                }
            }
            else if (type == "SV-BASICS-SYNC")
            {
                foreach (JToken file in accept["fileList"])
                    Files[(string)file["type"]] = (string)file["url"];
                yield return Reply(type, new JObject { ["status"] = 1 });
            }
            else if (type == "SV-BASICS-VER")
            {
                JArray list = new JArray(accept["fileList"].Select(f => (string)f["type"]).Where(Files.ContainsKey)
                    .Select(t => new JObject { ["type"] = t, ["url"] = Files[t] }));
                yield return Reply(type, new JObject { ["status"] = list.Count > 0 ? 1 : 0, ["fileList"] = list });
            }
            else
                yield return new JObject { ["type"] = type, ["code"] = "4004" };
        }

        static JObject Reply(string type, JToken send) => new JObject { ["type"] = type, ["code"] = "2000", ["send"] = send };

        Encoding DeviceEncoding(string mac)
        {
            string name = (string)Device(mac)["encoding"] ?? "";
            return name == "" || name.ToLower() == "utf-8" ? new UTF8Encoding(false) : System.Text.Encoding.GetEncoding(name);
        }

        /// <summary>The device takes the lines of a text; what it answers.</summary>
        string Take(string mac, string text)
        {
            StringWriter answer = new StringWriter { NewLine = "\r\n" };
            foreach (string line in text.Split('\n'))
                Held[mac].Take(line.TrimEnd('\r'), answer);
            return answer.ToString();
        }

        class Socket : WebSocketBehavior
        {
            public Cloud cloud;

            protected override void OnMessage(MessageEventArgs e)
            {
                System.Threading.Thread.Sleep(cloud.ReplyDelay);
                List<JObject> replies;
                lock (cloud)
                    replies = cloud.Answer(JObject.Parse(e.Data)).ToList();
                foreach (JObject reply in replies)
                    Send(reply.ToString(Formatting.None));
            }
        }

        public static void Main(string[] args)
        {
            Cloud cloud = new Cloud(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? int.Parse(args[1]) : 8090,
                JObject.Parse(File.ReadAllText(args.Length > 2 ? args[2] : "cloud.json")));
            cloud.Start();
            Console.WriteLine("Listening; press Enter to stop.");
            Console.ReadLine();
            cloud.Stop();
            Console.WriteLine(new JObject { ["stores"] = new JArray(cloud.Stores), ["devices"] = new JArray(cloud.Devices), ["files"] = JObject.FromObject(cloud.Files) });
            foreach (KeyValuePair<string, ScaleStandIn.Scale> device in cloud.Held)
                foreach (KeyValuePair<string, List<string>> section in device.Value.Records)
                    foreach (string r in section.Value)
                        Console.WriteLine(device.Key + "\t" + r);
        }
    }
}
