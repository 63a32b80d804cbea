// Stand-in for a label scale on the network (not the scale's firmware): it listens on a TCP
// address and port, takes the line stream that the Ethernet window writes to a device and keeps
// the records of each section, the way the scale would store them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ScaleStandIn
{
    public class Scale
    {
        readonly TcpListener listener;
        /// <summary>The records kept per section (PLU, BAR, SAL, ...), each a whole line; a record
        /// with the number of one already kept (its second field, a key's page and key) takes its place.</summary>
        public readonly Dictionary<string, List<string>> Records = new Dictionary<string, List<string>>();
        /// <summary>The scale's clock: the time it answers with, moved by a TIM section.</summary>
        public DateTime Clock => DateTime.Now + clockOffset;
        TimeSpan clockOffset;
        /// <summary>Set once a shut-down section came: the scale takes no more connections.</summary>
        public bool Off;
        /// <summary>The scale's name, MAC and address, as the settings sections set them.</summary>
        public string Name = "Scale", Mac, Address;
        readonly string factoryMac;

        public Scale(string address, int port)
        {
            listener = new TcpListener(IPAddress.Parse(address), port);
            Address = address;
            Mac = factoryMac = "00:00:" + string.Join(":", IPAddress.Parse(address).GetAddressBytes().Select(b => b.ToString("X2")));
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true })
            {
                section = null;
                for (string line; (line = reader.ReadLine()) != null;)
                    Take(line, writer);
            }
        }

        /// <summary>The section that the lines taken now belong to.</summary>
        string section;

        /// <summary>
        /// Takes one line of the stream and writes what the scale answers. A section opens with
        /// "&lt;word&gt;\t&lt;SEC&gt;\t" and ends with "END\t&lt;SEC&gt;\t"; "CLR\t&lt;SEC&gt;\t"
        /// empties a section first. "UPL\tTIM\t" asks for the clock, in two-digit fields from the
        /// year to the second; "UPL\tEND\t" closes the exchange.
        /// </summary>
        public void Take(string line, TextWriter writer)
        {
            string[] f = line.Split('\t');
            if (f.Length < 2)
                return;
            lock (Records)
            {
                if (f[0] == "UPL" && f[1] == "TIM")
                {
                    writer.WriteLine("TIM\t{0:yy}\t{0:MM}\t{0:dd}\t{0:HH}\t{0:mm}\t{0:ss}\t", Clock);
                    writer.WriteLine("END\t");
                }
                else if (f[0] == "UPL" && f[1] == "INF")
                    writer.WriteLine("INF\t{0}\t{1}\t\nEND\tINF\t", Name, Mac);
                else if (f[0] == "UPL" && f[1] != "END")
                {
                    // A request for a section: its records, then its END.
                    if (Records.TryGetValue(f[1], out List<string> held))
                        foreach (string r in held)
                            writer.WriteLine(r);
                    writer.WriteLine("END\t{0}\t", f[1]);
                }
                else if (f[0] == "UPL")
                {
                }
                else if (f[0] == "CLR")
                {
                    if (f[1] != "END")
                        Records.Remove(f[1]);
                }
                else if (f[0] == "END")
                    section = null;
                else if (section == null)
                    section = f[1];
                else
                    Keep(section, line, f);
            }
        }

        void Keep(string section, string line, string[] f)
        {
            // The device settings: a TIM record sets the clock, OFF shuts the scale down, INF sets its
            // name, NET its address, MAC its MAC (an empty one gives back the first).
            if (f[0] == "TIM" && f.Length > 6)
            {
                clockOffset = new DateTime(2000 + int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]), int.Parse(f[6])) - DateTime.Now;
                return;
            }
            if (f[0] == "OFF")
            {
                Off = true;
                listener.Stop();
            }
            if (f[0] == "INF" || f[0] == "NET" || f[0] == "MAC")
            {
                if (f[0] == "INF")
                    Name = f[1];
                else if (f[0] == "NET")
                    Address = f[1];
                else
                    Mac = f[1] == "" ? factoryMac : f[1];
                return;
            }
            if (!Records.TryGetValue(section, out List<string> list))
                Records[section] = list = new List<string>();
            // A record is numbered by its first field, a key of a layout (SCP) by its page and key.
            int numbered = f[0] == "SCP" ? 3 : 2;
            int i = list.FindIndex(r => r.Split('\t').Take(numbered).SequenceEqual(f.Take(numbered)));
            // Label items (LAS) and the end of a label (LAE) belong to the label before them.
            if (i >= 0 && f[0] != "LAS" && f[0] != "LAE")
                list[i] = line;
            else
                list.Add(line);
        }

        /// <summary>Takes records as if they had come in their sections: a line a record, its tag first (PLU, RPT, LOG, STK, ...).</summary>
        public void Hold(IEnumerable<string> lines)
        {
            lock (Records)
                foreach (string line in lines)
                {
                    string[] f = line.Split('\t');
                    if (f.Length > 1)
                        Keep(f[0], line, f);
                }
        }

        /// <summary>
        /// ScaleStandIn address port [file]: holds the records of the file (a line a record) and runs
        /// until Enter is pressed, then prints what it kept.
        /// </summary>
        public static void Main(string[] args)
        {
            Scale scale = new Scale(args.Length > 0 ? args[0] : "127.0.0.2", args.Length > 1 ? int.Parse(args[1]) : 5002);
            if (args.Length > 2)
                scale.Hold(File.ReadAllLines(args[2]));
            scale.Start();
            Console.WriteLine("Listening; press Enter to stop.");
            Console.ReadLine();
            scale.Stop();
            lock (scale.Records)
                foreach (KeyValuePair<string, List<string>> s in scale.Records)
                    foreach (string r in s.Value)
                        Console.WriteLine(r);
        }
    }
}
