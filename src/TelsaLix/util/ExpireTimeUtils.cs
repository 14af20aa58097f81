/*
 * Decides whether something is stale by comparing a stored or observed time with the current time
 * plus an allowed age in seconds. ConfigWrite stores the current timestamp for a key under the
 * "expire" section, and ConfigIsExpire later reads it back, so a key counts as fresh only after a
 * write. FileIsExpire uses a file's last write time instead.
 */
using System;
using System.IO;

namespace TelsaLix.util
{
    public class ExpireTimeUtils
    {
        /// <summary>
        /// 返回键值是否过期
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="deltaSecond">时间差</param>
        /// <returns></returns>
        public static bool ConfigIsExpire(string key, long deltaSecond)
        {
            string timeStr = XmlConfig.XML(1).Read("expire", key);
            if (timeStr == null)
                return true;

            long timeVal;
            if (!long.TryParse(timeStr, out timeVal))
                return true;

            // Equal counts as fresh: with a stored value of 1000 and a delta of 60, the key
            // expires only once the current timestamp passes 1060.
            if (timeVal + deltaSecond < Utils.GetTimestampS())
                return true;

            return false;
        }
        /// <summary>
        /// 配置时间戳
        /// </summary>
        /// <param name="key"></param>
        public static void ConfigWrite(string key)
        {
            XmlConfig.XML(1).Write(Utils.GetTimestampS().ToString(), "expire", key);
        }
        /// <summary>
        /// 文件是否过期
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="deltaSecond"></param>
        /// <returns></returns>
        public static bool FileIsExpire(string filePath, long deltaSecond)
        {
            FileInfo file = new FileInfo(filePath);
            return Convert.ToInt64((DateTime.Now - file.LastWriteTime).TotalSeconds) > deltaSecond;
        }

    }
}
