// Stand-in for the add-on sites (curseforge, wowace, wowinterface, wowui.178.com), which can't be
// reached here: an HTTP proxy on 127.0.0.1 that answers every request itself from files in a
// folder. CONNECT is answered too, with TLS under the self-signed certificate beside this file
// (site.pfx; site.crt is what Mono is told to trust, with cert-sync). The program is pointed at it
// through its own network settings (http proxy, 127.0.0.1, this port).
//
// A request for http(s)://HOST/PATH?QUERY is answered from FOLDER/HOST/PATH ("index.html" when
// that is a folder); a file named "PATH?QUERY" there is taken first. Anything else is 404.
// Usage: SiteStandIn.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace SiteStandIn
{
    public class SiteServer : StandIns.LoopbackServer
    {
        private readonly string mFolder;
        private readonly X509Certificate2 mCertificate;

        public SiteServer(int port, string folder) : base(port)
        {
            mFolder = Path.GetFullPath(folder);
            string pfx = Path.Combine(Path.GetDirectoryName(typeof(SiteServer).Assembly.Location), "site.pfx");
            mCertificate = new X509Certificate2(pfx, "", X509KeyStorageFlags.Exportable);
        }

        protected override void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (Stream stream = client.GetStream())
                {
                    string[] head = ReadHead(stream);
                    if (head == null)
                        return;
                    string[] request = head[0].Split(' ');
                    if (request[0] == "CONNECT")
                    {
                        string host = request[1].Split(':')[0];
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n", null);
                        using (var tls = new SslStream(stream))
                        {
                            tls.AuthenticateAsServer(mCertificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                            string[] inner = ReadHead(tls);
                            // Only the first request inside the tunnel is answered; the tunnel
                            // then closes, where a real proxy keeps relaying it for as long as the
                            // client uses it.
                            if (inner != null)
                                Answer(tls, host, inner[0].Split(' ')[1]);
                        }
                        return;
                    }
                    string target = request[1];
                    if (target.StartsWith("http://"))
                    {
                        var uri = new Uri(target);
                        Answer(stream, uri.Host, uri.PathAndQuery);
                    }
                    else
                    {
                        Answer(stream, HostOf(head), target);
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        private static string HostOf(string[] head)
        {
            foreach (string line in head)
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                    return line.Substring(5).Trim().Split(':')[0];
            return "";
        }

        private void Answer(Stream stream, string host, string pathAndQuery)
        {
            string file = Resolve(host, pathAndQuery);
            if (file == null)
            {
                Write(stream, "HTTP/1.1 404 Not Found\r\nContent-Type: text/html; charset=utf-8\r\nConnection: close\r\n",
                    Encoding.UTF8.GetBytes("<html><body>404 Not Found</body></html>"));
                return;
            }
            // Every answer says Connection: close, and Serve disposes the stream after it, so a
            // client gets one response per connection instead of the HTTP/1.1 keep-alive a real
            // server would give.
            Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: " + ContentType(file) + "\r\nConnection: close\r\n", File.ReadAllBytes(file));
        }

        /// <summary>The file that answers HOST/PATH?QUERY, or null.</summary>
        public string Resolve(string host, string pathAndQuery)
        {
            int q = pathAndQuery.IndexOf('?');
            string path = Uri.UnescapeDataString(q < 0 ? pathAndQuery : pathAndQuery.Substring(0, q));
            string query = q < 0 ? "" : pathAndQuery.Substring(q + 1);
            string file = Path.GetFullPath(Path.Combine(mFolder, host, path.TrimStart('/')));
            if (!file.StartsWith(mFolder + Path.DirectorySeparatorChar))
                return null;
            if (Directory.Exists(file))
                file = Path.Combine(file, "index.html");
            if (query.Length > 0 && File.Exists(file + "?" + query))
                return file + "?" + query;
            return File.Exists(file) ? file : null;
        }

        private static string ContentType(string file)
        {
            // Only .png, .jpg, .jpeg and .zip get their own types; any other file, scripts and
            // stylesheets included, is labelled as UTF-8 HTML.
            string name = file.Split('?')[0].ToLowerInvariant();
            if (name.EndsWith(".png")) return "image/png";
            if (name.EndsWith(".jpg") || name.EndsWith(".jpeg")) return "image/jpeg";
            if (name.EndsWith(".zip")) return "application/zip";
            return "text/html; charset=utf-8";
        }

        private static void Write(Stream stream, string head, byte[] body)
        {
            if (body != null)
                head += "Content-Length: " + body.Length + "\r\n\r\n";
            byte[] bytes = Encoding.ASCII.GetBytes(head);
            stream.Write(bytes, 0, bytes.Length);
            if (body != null)
                stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        /// <summary>The request line and headers, up to the blank line; null if the peer closed.</summary>
        private static string[] ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                head.Append((char)b);
                if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
                    return head.ToString().TrimEnd().Split(new[] { "\r\n" }, StringSplitOptions.None);
            }
            return null;
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SiteStandIn.exe <port> <folder>");
                Environment.Exit(2);
            }
            var server = new SiteServer(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("site stand-in: http proxy on 127.0.0.1:" + server.Port + ", pages from " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
