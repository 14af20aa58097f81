using System;
using System.IO;
using System.Windows.Forms;
using SiteStandIn;

namespace TelsaLix.Tests
{
    /// <summary>
    /// The site stand-in, started once, with the program's network setting pointed at it (http
    /// proxy on 127.0.0.1), and the spider set up as the main window does it.
    /// </summary>
    internal static class Sites
    {
        private static SiteServer sServer;
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "tlx-sites-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public static void Use()
        {
            if (sServer == null)
            {
                Directory.CreateDirectory(Folder);
                sServer = new SiteServer(0, Folder);
                sServer.Start();
            }
            SystemSetting.SaveWebProxy(1, "127.0.0.1", sServer.Port.ToString());
            if (!CefSharp.Cef.IsInitialized)
                BaseInfos.Miniblink.MiniblinkSyncManager.Init(new Control(), 3);
        }

        /// <summary>Serves html for url (a query picks a file of its own).</summary>
        public static void Page(string url, string html)
        {
            var uri = new Uri(url);
            string path = Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/');
            // Every page is a folder's index.html, so a page and the pages under it can both be.
            string file = Path.Combine(Folder, uri.Host, path, "index.html");
            if (uri.Query.Length > 1)
                file += uri.Query;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<html><body>\r\n" + html + "\r\n</body></html>");
        }
    }
}
