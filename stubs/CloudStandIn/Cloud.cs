// Stand-in for the cloud server (not the real service): HTTP for the REST calls of the cloud
// server window, with the reply envelope it reads ({state, data: {code, msg, data}}), and a
// WebSocket at /ws for the device messages. It keeps one account, its stores and its devices in
// memory, read from a small JSON file.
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
            server = new HttpServer(IPAddress.Parse(address), port);
            server.OnPost += OnPost;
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
            }
            return new JObject { ["state"] = 0, ["msg"] = "Not found: " + path };
        }

        JObject Store(int id) => Stores.FirstOrDefault(s => (int)s["id"] == id);
        public JObject Device(string mac) => Devices.FirstOrDefault(d => (string)d["deviceMac"] == mac);
        bool Online(string mac) => (string)Device(mac)?["onlineState"] == "1";

        /// <summary>The reply to a WebSocket message {type, key, accept}; null for none.</summary>
        public JObject Answer(JObject message)
        {
            string type = (string)message["type"];
            if (!Valid((string)message["key"]))
                return new JObject { ["type"] = type, ["code"] = "00B" };
            JToken accept = message["accept"];
            switch (type)
            {
                case "DS-LINE-CHECK":
                    return new JObject { ["type"] = type, ["code"] = "2000", ["send"] = new JArray(accept["devices"].Select(d => (string)d["mac"])
                        .Select(mac => new JObject { ["code"] = Online(mac) ? "42" : "43", ["mac"] = mac })) };
                case "PS-LINE-CHECK":
                    return new JObject { ["type"] = type, ["code"] = "2000", ["send"] = new JArray(accept["devices"].Select(d => (string)d["unique"])
                        .Select(unique => new JObject { ["result_code"] = Online(unique) ? "42" : "43", ["unique"] = unique })) };
            }
            return new JObject { ["type"] = type, ["code"] = "4004" };
        }

        class Socket : WebSocketBehavior
        {
            public Cloud cloud;

            protected override void OnMessage(MessageEventArgs e)
            {
                System.Threading.Thread.Sleep(cloud.ReplyDelay);
                JObject reply;
                lock (cloud)
                    reply = cloud.Answer(JObject.Parse(e.Data));
                if (reply != null)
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
            Console.WriteLine(new JObject { ["stores"] = new JArray(cloud.Stores), ["devices"] = new JArray(cloud.Devices) });
        }
    }
}
