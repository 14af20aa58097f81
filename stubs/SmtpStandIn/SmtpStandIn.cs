// Stand-in for the SMTP server Postman sends feedback mail through (smtp.163.com can't be reached
// here): a small server on 127.0.0.1 that takes messages through the plain SMTP exchange
// (EHLO/HELO, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT; no TLS, no AUTH) and writes each
// message, as received, to a file in a folder.
// Usage: SmtpStandIn.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    /// <summary>
    /// RSET answers 250 but keeps the envelope lines, unlike RFC 5321, where RSET ends the mail
    /// transaction; here only the next MAIL clears them. DATA is taken even with no MAIL or RCPT
    /// before it, where a real server answers 503, and then the file holds only the message.
    /// </summary>
    public class SmtpServer : StandIns.LoopbackServer
    {
        private readonly string mFolder;
        private int mCount;

        public SmtpServer(int port, string folder) : base(port)
        {
            mFolder = folder;
            Directory.CreateDirectory(folder);
        }

        protected override void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 localhost SMTP stand-in");
                var envelope = new StringBuilder();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (verb)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250 localhost");
                            break;
                        case "MAIL":
                            envelope.Clear();
                            envelope.AppendLine("X-Envelope: " + line);
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            envelope.AppendLine("X-Envelope: " + line);
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder(envelope.ToString());
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            string file = Path.Combine(mFolder, "mail" + Interlocked.Increment(ref mCount) + "_" + DateTime.Now.Ticks + ".eml");
                            File.WriteAllText(file, data.ToString());
                            writer.WriteLine("250 OK queued");
                            break;
                        case "RSET":
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SmtpStandIn.exe <port> <folder>");
                Environment.Exit(2);
            }
            var server = new SmtpServer(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("SMTP stand-in on 127.0.0.1:" + server.Port + ", writing to " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
