using System.IO;
using System.Linq;
using BaseInfos;
using SmtpStandIn;
using Xunit;

namespace TelsaLix.Tests.Lib
{
    public class PostmanTests
    {
        [Fact]
        public void SendsThroughTheConfiguredServer()
        {
            using (var dir = new TempDir())
            {
                // Port 0 lets the system pick a free port, which Port reads only after Start.
                var server = new SmtpServer(0, dir.Path);
                server.Start();
                int port = server.Port;
                try
                {
                    XmlConfig.XML().Write("127.0.0.1", "smtp_host");
                    XmlConfig.XML().Write(port.ToString(), "smtp_port");
                    var postman = new Postman
                    {
                        To = new[] { "dev@mail.example" },
                        cc = new[] { "copy@mail.example" },
                        subject = "反馈\r\nline two",
                        body = "<b>hello</b>",
                        is_html = true,
                    };
                    Assert.True(postman.SendMail());

                    string mail = File.ReadAllText(Directory.GetFiles(dir.Path).Single());
                    // The sender is one of two accounts, so the pattern allows either.
                    Assert.Matches("MAIL FROM:<updater\\.(one|two)@mail\\.example>", mail);
                    Assert.Contains("RCPT TO:<dev@mail.example>", mail);
                    Assert.Contains("RCPT TO:<copy@mail.example>", mail);
                    Assert.Contains("Content-Type: text/html", mail);
                    // The body follows the first blank line and is the UTF-8 HTML in base64.
                    string body = mail.Substring(mail.IndexOf("\n\n") + 2).Trim();
                    Assert.Equal("<b>hello</b>", System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(body)));
                    // The line break in the subject is sent as two spaces, on one header line.
                    Assert.Contains("\nSubject: =?utf-8?Q?=E5=8F=8D=E9=A6=88=20=20line=20two?=\n", mail);

                    // With no recipients, SendMail returns false and does not throw.
                    Assert.False(new Postman { subject = "s", body = "b" }.SendMail());
                }
                finally
                {
                    server.Stop();
                }
                // Nothing listens on the port now: the refused send gives false.
                Assert.False(new Postman { To = new[] { "dev@mail.example" }, subject = "s", body = "b" }.SendMail());
            }
        }
    }
}
