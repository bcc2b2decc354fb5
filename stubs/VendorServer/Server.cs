// Stand-in for the vendor's web server (vendor.example), which can't be reached here. It listens on
// 127.0.0.1 and is reached as the program's HTTP proxy (http_proxy, or the settings ProxyURL and
// ProxyPort), so each request names the absolute URL in its request line. It answers:
//   GET  /overeni-dic-vies/download/akce.txt, akceeur.txt: the price, from the file of that name in its folder;
//   POST /shop/lc/objednat-kontrola-dic.php: an order or a voucher request (windows-1250), appended to
//        objednavky.txt in its folder and printed;
//   GET  /shop/lc/vrat-lc-kontrola-dic.php: the licence server, which always refuses;
//   anything else: 404.
// Each request is printed with its answer's status.
// Start: VendorServer.exe [port] (8089 when none is given).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VendorServer
{
    public class Server
    {
        readonly string slozka;
        readonly TcpListener listener;

        public Server(string slozka, int port)
        {
            this.slozka = slozka;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        static void Main(string[] args)
        {
            var server = new Server(AppDomain.CurrentDomain.BaseDirectory, args.Length > 0 ? int.Parse(args[0]) : 8089);
            Console.WriteLine("vendor.example stand-in listening on 127.0.0.1:" + server.Start());
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>starts listening and returns the port</summary>
        public int Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string[] request = ReadLine(stream).Split(' ');
                int length = 0;
                for (string header = ReadLine(stream); header != ""; header = ReadLine(stream))
                {
                    if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        length = int.Parse(header.Substring(15).Trim());
                    if (header.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                }
                byte[] body = new byte[length];
                for (int read = 0, n; read < length; read += n)
                    if ((n = stream.Read(body, read, length - read)) == 0) break;

                string target = request.Length > 1 ? request[1] : "", path = target;
                if (Uri.TryCreate(path, UriKind.Absolute, out Uri url)) path = url.AbsolutePath;
                string method = request[0], status = "200 OK";
                byte[] answer = Encoding.ASCII.GetBytes("OK");
                if (method == "GET" && (path == "/overeni-dic-vies/download/akce.txt" || path == "/overeni-dic-vies/download/akceeur.txt")
                    && File.Exists(Path.Combine(slozka, Path.GetFileName(path))))
                {
                    answer = File.ReadAllBytes(Path.Combine(slozka, Path.GetFileName(path)));
                }
                else if (method == "POST" && path == "/shop/lc/objednat-kontrola-dic.php")
                {
                    lock (this)
                    {
                        using (FileStream file = new FileStream(Path.Combine(slozka, "objednavky.txt"), FileMode.Append))
                        {
                            file.Write(body, 0, body.Length);
                            file.Write(new byte[] { 13, 10 }, 0, 2);
                        }
                    }
                    Console.WriteLine(Encoding.GetEncoding("windows-1250").GetString(body));
                }
                else if (method == "GET" && path == "/shop/lc/vrat-lc-kontrola-dic.php")
                {
                    answer = Encoding.ASCII.GetBytes("licence nenalezena");
                }
                else
                {
                    status = "404 Not Found";
                    answer = Encoding.ASCII.GetBytes("Not Found");
                }
                Console.WriteLine(method + " " + target + " " + status);
                Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n"));
                Write(stream, answer);
            }
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b != -1 && b != '\n'; b = stream.ReadByte())
                if (b != '\r') line.Append((char)b);
            return line.ToString();
        }

        static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }
    }
}
