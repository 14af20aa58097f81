/*
 * Zips a WTF folder with ZipFile, reporting success as a bool and logging any exception through
 * ALog.E.
 */
using System;
using System.IO;
using System.IO.Compression;
using TelsaLix.util;

namespace TelsaLix.zipUntil
{
    public class ZipUntils
    {
        /// <summary>
        /// 把 WTF 目录压缩成 zipPath，失败（目录为 null 或不存在、zipPath 已存在也算）返回 false
        /// </summary>
        public static bool CompressWowWTF(string wtfDir, string zipPath)
        {
            if (wtfDir == null || !Directory.Exists(wtfDir))
            {
                return false;
            }
            try
            {
                // true puts the folder itself at the archive root, so entries read WTF/Account/...
                // rather than Account/....
                ZipFile.CreateFromDirectory(wtfDir, zipPath, CompressionLevel.Optimal, true);
                return true;
            }
            catch (Exception e)
            {
                ALog.E(e);
                return false;
            }
        }
    }
}
