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
                Directory.Delete(dir, true);
                return;
            }
            foreach (string sub in Directory.GetDirectories(dir))
            {
                Directory.Delete(sub, true);
            }
            foreach (string file in Directory.GetFiles(dir))
            {
                File.Delete(file);
            }
        }

        private static string SubPath(string root, string dir, string file)
        {
            string path = dir == null ? root : Path.Combine(root, dir);
            Directory.CreateDirectory(path);
            return file == null ? path : Path.Combine(path, file);
        }
    }
}
