/*
 * Writes log lines to the debug output: D plainly or with a [tag] prefix, E with an [E] prefix.
 * DAndFile also appends a line stamped with the time to a per-day file. One static lock serializes
 * the file writes, and any exception while writing the file is swallowed.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace TelsaLix.util
{
    /// <summary>
    /// 调试日志：D/E 输出到调试窗口，DAndFile 另追加到程序目录下的 日志 文件夹
    /// </summary>
    public class ALog
    {
        private static readonly object sFileLock = new object();

        public static void D(string msg)
        {
            // Debug.WriteLine is compiled only when DEBUG is defined, so release builds print
            // nothing here.
            Debug.WriteLine(msg);
        }

        public static void D(string tag, string msg)
        {
            Debug.WriteLine("[" + tag + "] " + msg);
        }

        public static void E(string msg)
        {
            Debug.WriteLine("[E] " + msg);
        }

        public static void E(Exception e)
        {
            E(e.ToString());
        }

        public static void DAndFile(string msg)
        {
            D(msg);
            try
            {
                lock (sFileLock)
                {
                    // The name comes from the date at write time, so lines after midnight go to
                    // the next day's file.
                    string logFile = Utils.GetCurrentAppPath("日志", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    File.AppendAllText(logFile, DateTime.Now.ToString("HH:mm:ss ") + msg + Environment.NewLine);
                }
            }
            catch (Exception)
            { }
        }
    }
}
