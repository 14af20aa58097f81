/*
 * Exercises the proxy settings panel and the add-on detail window by calling their private
 * handlers through UiHelper, with page bodies set up through Sites.Page and dialog text collected
 * by UiHelper.Dialogs. The first test saves a proxy, rejects a bad address, and checks the
 * connection test's result for a page with game versions, a page without them and a port where
 * nothing listens. The second test checks the screenshots and description that are loaded, and
 * that the page link is passed to the desktop opener found on PATH.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OtherForms;
using TelsaLix.UI;
using Xunit;

namespace TelsaLix.Tests.Windows
{
    public class WebWindowTests
    {
        /// <summary>
        /// The connection test is expected to fetch this URL, so the tests set its body to choose
        /// the outcome.
        /// </summary>
        private const string TestPage = "https://www.curseforge.com/wow/addons?filter-sort=1";

        [Fact]
        public void NetworkPanelSavesAndTests()
        {
            Sites.Use();
            int port = SystemSetting.CurrentProxyInfo.Port;
            // Starts from mode 0 with an empty address, so the later asserts can tell whether a
            // save happened.
            SystemSetting.SaveWebProxy(0, "", "");
            using (var main = new MainLibForm())
            using (var dialogs = new UiHelper.Dialogs(DialogResult.OK))
            {
                main.Show();
                UiHelper.Call(main, "MyNewWebBtn_Click", null, EventArgs.Empty);
                NetWorkPanel panel = main.Controls.OfType<NetWorkPanel>().Single();
                UiHelper.Field<Control>(panel, "IPTextBox").Text = "not an ip!";
                UiHelper.Field<Control>(panel, "PortTextBox").Text = port.ToString();
                var http = UiHelper.Field<RadioButton>(panel, "ModHttpBtn");
                // The HTTP radio is passed as sender, so the handler is asked to switch to HTTP
                // mode.
                UiHelper.Call(panel, "ModNoneBtn_Click", http, EventArgs.Empty);
                Assert.Single(dialogs.Texts);
                // The unparsable address gives exactly one dialog, and mode stays 0, so nothing
                // was saved.
                Assert.Equal(0, SystemSetting.CurrentProxyInfo.Mod);

                UiHelper.Field<Control>(panel, "IPTextBox").Text = " 127.0.0.1 ";
                UiHelper.Call(panel, "ModNoneBtn_Click", http, EventArgs.Empty);
                Assert.True(http.Checked);
                Assert.Equal((1, "127.0.0.1", port), (SystemSetting.CurrentProxyInfo.Mod, SystemSetting.CurrentProxyInfo.IP, SystemSetting.CurrentProxyInfo.Port));

                Func<string, bool> reported = text => main.Controls.OfType<Label>().Any(l => l.Text == text);
                // Builds three option lines with ids ending 0, 1 and 2, giving a page that does
                // list game versions.
                string lines = string.Concat(Enumerable.Range(0, 3).Select(i => "<option id=\"filter-game-version-gameversion-" + i + "\"></option>\n"));
                Sites.Page(TestPage, "<select>\n" + lines + "</select>");
                UiHelper.Call(panel, "cxFlatButton2_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => reported("网络正常，可以访问插件网站！"), 30000));

                Sites.Page(TestPage, "<p>no versions here</p>");
                UiHelper.Call(panel, "cxFlatButton2_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => reported("无法正常访问插件网站，请检查网络设置。"), 30000));

                // A page that does not load (nothing listens on the port) is reported as a failure too.
                bool? reachable = null;
                var report = panel.TestCB;
                // Wraps the callback so the result is recorded while the panel's own reporting
                // still runs.
                panel.TestCB = (suc, html) => { reachable = suc; report(suc, html); };
                // Binding to port 0 gets a free loopback port, and stopping the listener leaves
                // nothing on it, so the fetch through the proxy fails.
                var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                closed.Start();
                UiHelper.Field<Control>(panel, "PortTextBox").Text = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port.ToString();
                closed.Stop();
                UiHelper.Call(panel, "SaveProxyBtn_Click", null, EventArgs.Empty);
                UiHelper.Call(panel, "cxFlatButton2_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => reachable == false, 30000));

                // This handler is expected to remove the panel from the main form.
                UiHelper.Call(panel, "cxFlatButton1_Click", null, EventArgs.Empty);
                Assert.Empty(main.Controls.OfType<NetWorkPanel>());
            }
        }

        [Fact]
        public void DetailWindowShowsTheAddonAndOpensItsPage()
        {
            Sites.Use();
            // The site's page URL is built from this name, both when loading the details and when
            // the link is opened.
            string webname = "info777-Grid.html";
            Sites.Page("https://www.wowinterface.com/downloads/" + webname, "<div class=\"boxtab-section\" id=\"info_t\"><div id=\"patch\"><b>9.0.2</b></div>\r\n"
                + "<div id=\"safe\">Updated: 03-15-19 07:42 PM</div><div id=\"author\"><div id=\"version\">Version: r1</div>by <b>Pastamancer</b></div>\r\n"
                + "<a class=\"lightbox\" href=\"//cdn.example/grid1.png\"><img src=\"//cdn.example/t.png\"></a><a class=\"lightbox\" href=\"//cdn.example/grid2.png\"></a>\r\n"
                + "<div class=\"postmessage\">Compact raid frames</div></div>\r\n<strong>Category Jump</strong>");
            Image blank = IconResource.GetImage("ic_info");
            using (var opener = new TempDir())
            using (var form = new DetailAndScreenForm(null, webname, "wi", new[] { blank, blank, blank }))
            {
                form.Show();
                var pictures = UiHelper.Field<Control>(form, "PicPanel");
                var html = UiHelper.Field<Control>(form, "htmlPanel1");
                Assert.True(UiHelper.WaitUntil(() => pictures.Controls.Count == 2, 30000));
                Assert.Equal("http://cdn.example/grid1.png", ((PictureBox)pictures.Controls[0]).ImageLocation);
                Assert.Contains("Compact raid frames", html.Text);

                // The link goes to the add-on's page through the desktop's opener (here a stand-in).
                string opened = Path.Combine(opener.Path, "opened.txt");
                // The script writes its arguments to opened.txt, so the URL passed to the opener
                // can be read back.
                opener.Executable("xdg-open", "echo \"$@\" > \"" + opened + "\"\n");
                string path = Environment.GetEnvironmentVariable("PATH");
                // Putting the temp directory first with ':' makes this script the xdg-open that is
                // found.
                Environment.SetEnvironmentVariable("PATH", opener.Path + ":" + path);
                try
                {
                    UiHelper.Call(form, "OrigLink_LinkClicked", null, null);
                    // Waits for content and not just the file, because the shell redirect creates
                    // the file before writing to it.
                    Assert.True(UiHelper.WaitUntil(() => File.Exists(opened) && new FileInfo(opened).Length > 0));
                    Assert.Equal("https://www.wowinterface.com/downloads/" + webname, File.ReadAllText(opened).Trim());
                }
                finally
                {
                    // Restores PATH even when an assert fails, so later tests find the usual
                    // programs.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }
    }
}
