/*
 * Turns strings into gzip-compressed Base64 text and back, using UTF-8 for the text bytes.
 * Compress and Decompress handle the text and Base64 steps and hand the stream work to
 * CompressInner and DecompressInner. Null or empty input gives an empty string in both directions.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace TelsaLix.util
{
    public class StringGzipUtil
    {
        /// <summary>
        /// Gzip compress to string
        /// </summary>
        /// <param name="rawString"></param>
        /// <returns></returns>
        public string Compress(string rawString)
        {
            if (string.IsNullOrEmpty(rawString))
            {
                return "";
            }
            byte[] rawData = System.Text.Encoding.UTF8.GetBytes(rawString);
            return System.Convert.ToBase64String(CompressInner(rawData));
        }

        /// <summary>
        /// compress to bytes
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        private byte[] CompressInner(byte[] rawData)
        {
            MemoryStream ms = new MemoryStream();
            // leaveOpen is true so that ms can still be read after the gzip stream is closed.
            GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress, true);
            compressedzipStream.Write(rawData, 0, rawData.Length);
            // Closing flushes the final compressed block and the gzip footer into ms; reading ms
            // before this would give incomplete data.
            compressedzipStream.Close();
            return ms.ToArray();
        }

        #region Gzip解压缩
        /// <summary>
        /// Gzip解压缩为字符串
        /// </summary>
        /// <param name="zippedString"></param>
        /// <returns></returns>
        public string Decompress(string zippedString)
        {
            if (string.IsNullOrEmpty(zippedString))
            {
                return "";
            }
            // Any failure here, such as input that is not Base64 or not gzip data, is swallowed
            // and returns an empty string, the same result as empty input.
            try
            {
                byte[] zippedData = System.Convert.FromBase64String(zippedString);
                return System.Text.Encoding.UTF8.GetString(DecompressInner(zippedData));
            }
            catch (Exception ex)
            { }

            return "";
        }

        /// <summary>
        /// Gzip解压缩为byte[]
        /// </summary>
        private byte[] DecompressInner(byte[] zippedData)
        {
            using GZipStream zip = new GZipStream(new MemoryStream(zippedData), CompressionMode.Decompress);
            MemoryStream outBuffer = new MemoryStream();
            byte[] block = new byte[1024];
            // Reads in 1024-byte blocks until Read returns 0 at the end of the stream, so output
            // of any length is collected.
            for (; ; )
            {
                int readSize = zip.Read(block, 0, block.Length);
                if (readSize <= 0)
                {
                    break;
                }
                else
                {
                    outBuffer.Write(block, 0, readSize);
                }
            }
            zip.Close();

            return outBuffer.ToArray();
        }

        #endregion
    }
}
