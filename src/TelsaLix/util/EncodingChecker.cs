/*
 * Guesses a text file's encoding from its first four bytes or fewer. It checks the byte order
 * marks of UTF-8, UTF-32 LE, UTF-16 LE and UTF-16 BE, and falls back to Encoding.Default when none
 * matches.
 */
using System.IO;
using System.Text;

namespace TelsaLix.util
{
    /// <summary>
    /// 按文件开头的 BOM 判断文本编码，没有 BOM 时返回默认编码
    /// </summary>
    public class EncodingChecker
    {
        public static Encoding GetType(string path)
        {
            byte[] head = new byte[4];
            int n;
            // FileShare.ReadWrite lets it read a file another process holds open for writing.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                n = fs.Read(head, 0, head.Length);
            }
            if (n >= 3 && head[0] == 0xEF && head[1] == 0xBB && head[2] == 0xBF)
                return Encoding.UTF8;
            // Tested before UTF-16 LE because the UTF-32 LE mark FF FE 00 00 starts with the
            // UTF-16 LE mark FF FE.
            if (n >= 4 && head[0] == 0xFF && head[1] == 0xFE && head[2] == 0 && head[3] == 0)
                return Encoding.UTF32;
            if (n >= 2 && head[0] == 0xFF && head[1] == 0xFE)
                return Encoding.Unicode;
            if (n >= 2 && head[0] == 0xFE && head[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            return Encoding.Default;
        }
    }
}
