/*
 * Starts processes through the shell. ShellExecute runs a file from its own folder, and
 * ProcessStartUrl opens an address with xdg-open on Unix and with the default handler elsewhere.
 */
using System.Diagnostics;
using System.IO;

namespace TelsaLix.util
{
    public class SystemTool
    {
        /// <summary>
        /// 启动程序，工作目录为程序所在目录
        /// </summary>
        public static Process ShellExecute(string path)
        {
            // A bare file name gives an empty WorkingDirectory, which keeps the current directory.
            return Process.Start(new ProcessStartInfo(path)
            {
                UseShellExecute = true,
                WorkingDirectory = Path.GetDirectoryName(path),
            });
        }

        /// <summary>
        /// 用浏览器打开网页（Windows 之外交给 xdg-open）
        /// </summary>
        public static void ProcessStartUrl(string url)
        {
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
                return;
            }
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
