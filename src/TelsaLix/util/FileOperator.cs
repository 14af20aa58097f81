/*
 * Keeps a text file in memory as a key/value dictionary and writes it back in place. Lines of the
 * form "##key:value" become named entries. Every other line is kept verbatim under a generated key
 * built from Prefix and a running counter, so a flush can reproduce it. ReLoadFile fills the
 * dictionary through LoadFile, and Get, Set and Del work on it. FlushFile writes all entries to a
 * temporary file, swaps that file in for the original and reloads, reusing the encoding detected
 * on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace TelsaLix.util
{
    /// <summary>
    /// 文件操作类（文件加载、Key-Value键值方式赋值和查询，检错）
    /// </summary>
    public class FileOperator
    {
        /// <summary>
        /// Marks the generated keys for verbatim lines; FlushFile writes any entry whose key starts
        /// with it without the "## key:" wrapper.
        /// </summary>
        private static readonly string Prefix = "@##$$%^";

        /// <summary>
        /// 有效数据
        /// </summary>
        private Dictionary<string, string> Entries;

        /// <summary>
        /// 文件路径
        /// </summary>
        private string FilePath;

        /// <summary>
        /// 文件库编码
        /// </summary>
        private System.Text.Encoding mFileEncoding = System.Text.Encoding.Default;

        //构造函数
        public FileOperator(string filePath)
        {
            this.FilePath = filePath;
            Entries = new Dictionary<string, string>();
        }

        ~FileOperator()
        {
            Entries.Clear();
            Entries = null;
        }

        /// <summary>
        /// 重新加载文件
        /// </summary>
        /// <returns>ture-成功</returns>
        public bool ReLoadFile()
        {
            // A null or empty path returns false without touching the entries already loaded.
            if (FilePath == null || FilePath.Length == 0)
            {
                ALog.D("File Path not inited!! " + FilePath);
                return false;
            }
            return LoadFile(FilePath);
        }
        /// <summary>
        /// 重新加载文件
        /// </summary>
        /// <returns>ture-成功</returns>
        public bool ReLoadFile(string filePath)
        {
            // The new path is stored before it is checked, so a later FlushFile targets it even
            // when this load fails.
            FilePath = filePath;
            if (FilePath == null || FilePath.Length == 0)
            {
                ALog.D("File Path not inited!! " + FilePath);
                return false;
            }
            return LoadFile(FilePath);
        }

        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="url">url地址</param>
        /// <returns>成功-true</returns>
        private bool LoadFile(string url)
        {
            bool ret = true;
            // Entries are cleared first, so a missing file leaves the object empty and returns
            // false.
            Entries.Clear();
            if (!File.Exists(url))
            {
                return false;
            }
            // The encoding picked here for reading is kept, and FlushFile writes with the same
            // one.
            mFileEncoding = EncodingChecker.GetType(url);
            try
            {
                StreamReader sr = new StreamReader(url, mFileEncoding);
                string strLine;
                // i numbers the verbatim lines in file order, giving keys such as "@##$$%^0" and
                // "@##$$%^1" for the first two.
                int i = 0;

                for (; (strLine = sr.ReadLine()) != null; )
                {
                    // Empty or one-character lines are kept verbatim; this check also ensures
                    // strLine[1] exists for the "##" test below.
                    if (strLine.Length <= 1)
                    {
                        // 原始数据
                        string key = string.Format("{0}{1}", Prefix, i);
                        i++;
                        if (Entries.ContainsKey(key))
                        {
                            Entries[key] = strLine;
                        }
                        else
                        {
                            Entries.Add(key, strLine);
                        }

                        continue;
                    }

                    // For "## name: v" the two marks are cut, the key before the first colon is
                    // trimmed to "name", and the value " v" keeps its spaces; a "##" line with no
                    // colon is dropped.
                    if (strLine[0] == '#' && strLine[1] == '#')
                    {
                        strLine = strLine.Substring(2, strLine.Length - 2);
                        int index = strLine.IndexOf(':');
                        if (index == -1)
                        {
                            continue;
                        }
                        string key = strLine.Substring(0, index).Trim();
                        if (Entries.ContainsKey(key))
                        {
                            Entries[key] = strLine.Substring(index + 1, strLine.Length - index - 1);
                        }
                        else
                        {
                            Entries.Add(key, strLine.Substring(index + 1, strLine.Length - index - 1));
                        }
                    }
                    else
                    {
                        // 其余保留数据
                        string key = string.Format("{0}{1}", Prefix, i);
                        i++;
                        if (Entries.ContainsKey(key))
                        {
                            Entries[key] = strLine;
                        }
                        else
                        {
                            Entries.Add(key, strLine);
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                // Any read error discards whatever was parsed so far and reports failure.
                ALog.D(ex.ToString());
                Entries.Clear();
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 取键值
        /// </summary>
        /// <param name="key">内容关键字</param>
        /// <returns>结果内容</returns>
        public string Get(string key)
        {
            // A missing key and a stored null both come back as an empty string.
            string valueStr = "";
            if (Entries.ContainsKey(key))
            {
                valueStr = Entries[key];
            }
            return valueStr ?? "";
        }

        /// <summary>
        /// 写key/value值
        /// </summary>
        /// <param name="key">待修改内容关键字</param>
        /// <param name="value">修改后的内容</param>
        /// <param name="do_flush">写入文件</param>
        public void Set(string key, string value, bool do_flush = false)
        {
            // Adds or overwrites in memory only; the file changes when do_flush is true or when
            // FlushFile is called later.
            if (Entries.ContainsKey(key))
            {
                Entries[key] = value;
            }
            else
            {
                Entries.Add(key, value);
            }

            if (do_flush)
            {
                FlushFile();
            }
        }

        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="key">待删除内容关键字</param>
        /// <param name="do_flush">在写入文件</param>
        public void Del(string key, bool do_flush = false)
        {
            // An unknown key is ignored, and then no flush happens even when do_flush is true.
            if (Entries.ContainsKey(key))
            {
                Entries.Remove(key);
                if (do_flush)
                {
                    FlushFile();
                }
            }
        }

        /// <summary>
        /// 将key/value键值写入文件，并从写好的文件重新加载节点内容
        /// </summary>
        public void FlushFile()
        {
            // Only an existing file is rewritten; with no file at FilePath, in-memory changes are
            // not saved anywhere.
            if (!File.Exists(FilePath))
            {
                return;
            }

            string fileName = Path.GetFileName(FilePath);
            // The temporary file is put in the target's own folder, with 16 random characters
            // before the file name.
            string tempFileName = Path.Combine(Path.GetDirectoryName(FilePath), getRandomStr(16) + fileName);
            // The temporary file is opened in append mode with the encoding found at load time.
            StreamWriter sw = new StreamWriter(tempFileName, true, mFileEncoding);
            try
            {
                string valueStr;

                foreach (string key in Entries.Keys)
                {
                    // keyLen caps the slice at the key's length so Substring cannot run past a
                    // short key; a key such as "@##$$%^5" is written raw, while "name" is written
                    // as "## name:value".
                    int keyLen = key.Length > Prefix.Length ? Prefix.Length : key.Length;
                    if (Prefix == key.Substring(0, keyLen))
                    {
                        sw.WriteLine(Entries[key]);
                    }
                    else
                    {
                        // The space after "##" does no harm, because LoadFile trims keys and the
                        // entry reads back under the same key.
                        valueStr = string.Format("## {0}:{1}", key, Entries[key]);
                        sw.WriteLine(valueStr);
                    }
                }

                sw.Close();
                //拷贝文件
                File.Delete(FilePath);
                File.Move(tempFileName, FilePath);
                // After a successful flush the entries are read back from the written file, so a
                // later Set and flush keeps them.
                LoadFile(FilePath);
            }
            catch (Exception ex)
            {
                // On failure the writer is closed and the error logged; the entries in memory are
                // left as they were.
                sw.Close();
                ALog.D(ex.ToString());
            }
        }
        #region getRandomStr
        /// <summary>
        /// 获得字符型随机数
        /// </summary>
        /// <param name="len">长度</param>
        /// <param name="bcomplex">简单还是复杂</param>
        /// <returns></returns>
        public string getRandomStr(int len, bool bcomplex = false)
        {
            if (len <= 0)
            {
                return "";
            }

            string refStr = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if (bcomplex)
            {
                refStr = refStr + "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~";
            }

            StringBuilder refAddStr = new StringBuilder();
            // A new Random is made on each call; Next excludes its upper bound, so each pick is a
            // valid index into refStr.
            Random rd = new Random();
            for (int i = 0; i < len; ++i)
            {
                refAddStr.Append(refStr.Substring(rd.Next(0, refStr.Length), 1));
            }
            return refAddStr.ToString();
        }

        #endregion
    }
}
