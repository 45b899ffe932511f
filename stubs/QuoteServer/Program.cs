// Stand-in for the vendor's server (quoteserver.example and reports.example), which can't be had here.
// It serves on 127.0.0.1. The program reaches it through http_proxy=http://127.0.0.1:<port>/, so the
// requests arrive with the fixed hosts' URLs and are answered by path:
//   GET  /upgrade/<file>              a file of the folder given on the command line (version.xml, pakage.zip)
//   POST /BaoJiaTongService.svc       the SOAP 1.1 operations of IBaoJiaTongService, as basicHttpBinding sends them
//   POST /ClientHTTP/ReceiveReport    ProductMonitor.PostReport's form; "success" when Key is right, else "fail"
// Every call and its values are written to the log (standard output).
// Usage: mono QuoteServer.exe <port> <upgrade folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Mivovan.Utility.Interface;

namespace Stubs
{
    public class QuoteServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        readonly TcpListener listener;
        readonly string folder;

        /// <summary>The port it serves on (0 given: a free one).</summary>
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>The log lines written so far.</summary>
        public readonly List<string> Log = new List<string>();

        public QuoteServer(int port, string folder)
        {
            this.folder = folder;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            var server = new QuoteServer(int.Parse(args[0]), args[1]);
            server.Write("QuoteServer on 127.0.0.1:" + args[0] + ", upgrade folder " + Path.GetFullPath(args[1]));
            server.Start();
            Thread.Sleep(Timeout.Infinite);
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
                        ThreadPool.QueueUserWorkItem(_ =>
                        {
                            try { Handle(client); }
                            catch (Exception e) { Write("  error " + e.Message); }
                        });
                    }
                }
                catch (SocketException)
                {
                    // stopped
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Write(string line)
        {
            lock (Log)
                Log.Add(line);
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + line);
        }

        /// <summary>One HTTP/1.1 request on a connection, answered and closed.</summary>
        void Handle(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // Request line and headers, up to the empty line.
                var head = new List<string>();
                var line = new StringBuilder();
                for (int b; head.Count == 0 || head[head.Count - 1] != ""; )
                {
                    if ((b = stream.ReadByte()) < 0)
                        return;
                    if (b == '\n')
                    {
                        head.Add(line.ToString().TrimEnd('\r'));
                        line.Clear();
                    }
                    else
                        line.Append((char)b);
                }
                Func<string, string> header = name => head.Skip(1)
                    .Where(h => h.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                    .Select(h => h.Substring(name.Length + 1).Trim()).FirstOrDefault();
                if (header("Expect") == "100-continue")
                    Send(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                var body = new byte[int.Parse(header("Content-Length") ?? "0")];
                for (int read = 0; read < body.Length; )
                    read += stream.Read(body, read, body.Length - read);

                // Through the proxy setting the target is the whole URL; asked directly, only the path.
                string[] request = head[0].Split(' ');
                string method = request[0];
                var url = new Uri(new Uri("http://127.0.0.1/"), request[1]);
                string path = url.AbsolutePath;
                Write(method + " " + url);
                string text = Encoding.UTF8.GetString(body);
                string file = Path.Combine(folder, Path.GetFileName(path));
                if (method == "GET" && path.StartsWith("/upgrade/") && File.Exists(file))
                    Reply(stream, "200 OK", "application/octet-stream", File.ReadAllBytes(file));
                else if (method == "POST" && path == "/BaoJiaTongService.svc")
                    Reply(stream, "200 OK", "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(Service(text)));
                else if (method == "POST" && path == "/ClientHTTP/ReceiveReport")
                    Reply(stream, "200 OK", "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(Report(text)));
                else
                {
                    Write("  404");
                    Reply(stream, "404 Not Found", "text/plain", new byte[0]);
                }
            }
        }

        static void Send(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }

        static void Reply(Stream stream, string status, string contentType, byte[] data)
        {
            Send(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(data, 0, data.Length);
        }

        /// <summary>One SOAP operation: logs the operation and its parameters, answers its response.</summary>
        string Service(string body)
        {
            XElement call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string op = call.Name.LocalName;
            Write("  " + op + " " + string.Join(" ", call.Elements().Select(p => p.Name.LocalName + "=" + p.Value)));
            var response = new XElement(Tempuri + (op + "Response"));
            if (op == "AddMessage")
                response.Add(new XElement(Tempuri + "AddMessageResult", true));
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body", response)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The usage report: the Key must be ProductClientInfo.GetKey of the other fields.</summary>
        string Report(string body)
        {
            var form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
            Func<string, string> field = name => form.ContainsKey(name) ? form[name] : "";
            var info = new ProductClientInfo
            {
                MachineName = field("MachineName"),
                OSVersion = field("OSVersion"),
                ProductID = field("ProductID"),
                ProductName = field("ProductName"),
                ProductVersion = field("ProductVersion"),
                LicsenceID = field("LicsenceID")
            };
            string result = field("Key") == info.GetKey() ? "success" : "fail";
            Write("  report " + string.Join(" ", form.Select(p => p.Key + "=" + p.Value)) + " -> " + result);
            return result;
        }
    }
}
