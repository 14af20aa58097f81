/*
 * Small helpers for paths, folder cleanup and text taken from web pages. Both path getters go
 * through SubPath, which creates the folder it returns, so asking for a path also makes sure the
 * folder exists. The download-count helpers turn text such as "12,345" or "8.5M" into plain digits
 * or a number.
 */
using System;
using System.IO;

namespace TelsaLix
{
    public class Utils
    {
        /// <summary>
        /// 秒级时间戳（UTC）
        /// </summary>
        public static long GetTimestampS()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// 程序目录；给出 dir 时返回（并建好）其下的子目录，再给出 file 时返回其中的文件路径
        /// </summary>
        public static string GetCurrentAppPath(string dir = null, string file = null)
        {
            return SubPath(AppDomain.CurrentDomain.BaseDirectory, dir, file);
        }

        /// <summary>
        /// 我的文档下本程序的目录，用法同 GetCurrentAppPath
        /// </summary>
        public static string GetMyDocumentPath(string dir = null, string file = null)
        {
            return SubPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "TelsaLix"), dir, file);
        }

        /// <summary>
        /// 游戏目录下的 Wow.exe
        /// </summary>
        public static string GetWowPath(string wowPath)
        {
            // Only joins the path; it does not check that Wow.exe exists.
            return Path.Combine(wowPath, "Wow.exe");
        }

        /// <summary>
        /// 删除目录里的内容；deleteSelf 为 true 时连目录本身一起删除。目录不存在时什么也不做。
        /// </summary>
        public static void DelectDir(string dir, bool deleteSelf)
        {
            if (!Directory.Exists(dir))
            {
                return;
            }
            if (deleteSelf)
            {
                // Recursive, so everything below dir is deleted along with it.
                Directory.Delete(dir, true);
                return;
            }
            // Subfolders go recursively, then files, leaving dir itself empty but still present.
            foreach (string sub in Directory.GetDirectories(dir))
            {
                Directory.Delete(sub, true);
            }
            foreach (string file in Directory.GetFiles(dir))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// s 中第一个 start 之后、下一个 end 之前的文字；找不到时为 null
        /// </summary>
        public static string GetWordsWithin(string s, string start, string end)
        {
            if (s == null)
            {
                return null;
            }
            // An empty start matches at index 0, so the result then begins at the start of s.
            int from = s.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return null;
            }
            from += start.Length;
            // The search for end begins after start; for example, with s "a[b]c[d]", start "[" and
            // end "]", the result is "b".
            int to = s.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? null : s.Substring(from, to - from);
        }

        /// <summary>
        /// 下载次数去掉千位分隔符和空白，如 "12,345" 为 "12345"
        /// </summary>
        public static string DownloadCountFormat(string count)
        {
            // Throws on a null count, since Replace is called on it directly.
            return count.Replace(",", "").Replace(" ", "").Trim();
        }

        /// <summary>
        /// 带 K/M/B 单位的下载次数换成数字，如 "8.5M" 为 8500000，"1,234" 为 1234；读不出为 0
        /// </summary>
        public static long DownloadCount2Num(string count)
        {
            // Upper-casing lets lower-case units such as "8.5m" or "2k" match the suffix checks.
            string s = DownloadCountFormat(count).ToUpperInvariant();
            double unit = 1;
            if (s.EndsWith("K")) unit = 1e3;
            else if (s.EndsWith("M")) unit = 1e6;
            else if (s.EndsWith("B")) unit = 1e9;
            if (unit > 1)
            {
                // Only one trailing unit letter is removed; any other letters leave the text
                // unparseable, which gives 0.
                s = s.Substring(0, s.Length - 1);
            }
            double num;
            // The invariant culture makes "." the decimal point whatever the system locale; for
            // example, "1.2K" gives 1.2 × 1000 = 1200, rounded to the nearest whole number.
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num)
                ? (long)Math.Round(num * unit) : 0;
        }

        private static string SubPath(string root, string dir, string file)
        {
            string path = dir == null ? root : Path.Combine(root, dir);
            // Does nothing when the folder already exists; when file is given, only its folder is
            // created, not the file.
            Directory.CreateDirectory(path);
            return file == null ? path : Path.Combine(path, file);
        }
    }
}
