/*
 * Keeps one lazily created store per file index, each wrapping an XmlDocument that is loaded once
 * and saved back to disk on every Write. Read and Write walk the path one child element per
 * segment under the root. Both lock the document, so calls from different threads do not
 * interleave.
 */
using System;
using System.IO;
using System.Xml;

namespace TelsaLix
{
    /// <summary>
    /// 配置存储：XML(0) 程序设置，XML(1) 过期时间，各为我的文档下的一个 XML 文件。
    /// 路径的每一段是一层节点；没有的节点读出 null。
    /// </summary>
    public class XmlConfig
    {
        private static readonly string[] sFileNames = { "config.xml", "expire.xml" };
        /// <summary>
        /// One slot per file name, filled by XML(n) on first use.
        /// </summary>
        private static readonly XmlConfig[] sStores = new XmlConfig[sFileNames.Length];

        private readonly string mFile;
        private readonly XmlDocument mDoc = new XmlDocument();

        private XmlConfig(string file)
        {
            mFile = file;
            try
            {
                if (File.Exists(file))
                    mDoc.Load(file);
            }
            catch (XmlException)
            {
                // A file that is not valid XML is discarded and a fresh root is used; the next
                // Write overwrites the file.
                mDoc.RemoveAll();
            }
            // Covers both a missing file and a discarded one, so DocumentElement is never null
            // afterwards.
            if (mDoc.DocumentElement == null)
                mDoc.AppendChild(mDoc.CreateElement("config"));
        }

        public static XmlConfig XML(int n = 0)
        {
            lock (sStores)
            {
                // n must be 0 or 1; any other index throws IndexOutOfRangeException.
                if (sStores[n] == null)
                    sStores[n] = new XmlConfig(Utils.GetMyDocumentPath(null, sFileNames[n]));
                return sStores[n];
            }
        }

        public string Read(params string[] path)
        {
            lock (mDoc)
            {
                XmlElement node = mDoc.DocumentElement;
                foreach (string name in path)
                {
                    // EncodeLocalName lets keys that are not valid XML names still be stored; the
                    // indexer returns only the first child with that name.
                    node = node[XmlConvert.EncodeLocalName(name)];
                    if (node == null)
                        return null;
                }
                return node.InnerText;
            }
        }

        public void Write(string value, params string[] path)
        {
            lock (mDoc)
            {
                XmlElement node = mDoc.DocumentElement;
                foreach (string name in path)
                {
                    string local = XmlConvert.EncodeLocalName(name);
                    // Missing steps are created, so a later Read of the same path finds them.
                    node = node[local] ?? (XmlElement)node.AppendChild(mDoc.CreateElement(local));
                }
                node.InnerText = value;
                // Saving on every Write means a failed disk write throws from here, after the
                // in-memory value has already changed.
                mDoc.Save(mFile);
            }
        }
    }
}
