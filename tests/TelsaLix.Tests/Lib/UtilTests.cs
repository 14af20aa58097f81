/*
 * Round-trips utility helpers through real files, strings and the XML config. It covers a line
 * file whose "##key:value" lines are parsed and rewritten, gzip-and-base64 text packing, MD5, and
 * HTML entity decoding. It also checks expiry against stored second timestamps and file write
 * times.
 */
using System.IO;
using System.Text;
using TelsaLix.util;
using Xunit;

namespace TelsaLix.Tests.Lib
{
    public class UtilTests
    {
        [Fact]
        public void FileOperatorRoundTripKeepsRawLines()
        {
            using (var dir = new TempDir())
            {
                string path = Path.Combine(dir.Path, "a.txt");
                // Written as UTF-16 (Encoding.Unicode). Lines without "##", and "##nocolon", which
                // has no colon, sit among the key lines.
                File.WriteAllText(path, "first raw line\n##name: 值\n##nocolon\nx\n##ver:1.0\n", Encoding.Unicode);
                var fo = new FileOperator(path);
                Assert.True(fo.ReLoadFile());
                // The value is everything after the colon, so its leading space stays.
                Assert.Equal(" 值", fo.Get("name"));
                Assert.Equal("", fo.Get("missing"));
                fo.Set("ver", "2.0");
                fo.Set("added", "yes");
                // The true flag writes the file, and the lines read below show all three changes.
                fo.Del("name", true);

                string[] lines = File.ReadAllLines(path);
                Assert.Contains("first raw line", lines);
                Assert.Contains("x", lines);
                Assert.Contains("## ver:2.0", lines);
                Assert.Contains("## added:yes", lines);
                Assert.DoesNotContain(lines, l => l.Contains("name") || l.Contains("nocolon"));
                // A second flush keeps what the first one wrote.
                Assert.Equal("2.0", fo.Get("ver"));
                fo.Set("more", "1", true);
                // Raw lines come first in their own order, then the keys: ver, then added and more
                // in the order they were set.
                Assert.Equal(new[] { "first raw line", "x", "## ver:2.0", "## added:yes", "## more:1" }, File.ReadAllLines(path));
                Assert.False(new FileOperator(Path.Combine(dir.Path, "none.txt")).ReLoadFile());
            }
        }

        [Fact]
        public void GzipRoundTripAndBadInput()
        {
            var gz = new StringGzipUtil();
            string packed = gz.Compress("插件 addon ×100");
            Assert.Equal("插件 addon ×100", gz.Decompress(packed));
            Assert.Equal("", gz.Compress(null));
            Assert.Equal("", gz.Decompress("not base64!"));
            Assert.Equal("", gz.Decompress("aGVsbG8="));
        }

        [Fact]
        public void Md5AndEntityDecoding()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5.GetMD5("abc"));
            // Traced: &nbsp; becomes a plain space, &#39; and &#x27; both give an apostrophe, and
            // &amp;lt; is decoded only once, to &lt;.
            Assert.Equal("<a> \"b\" 'c' &lt;", StringFormat.HtmlEntitiesDecode("&lt;a&gt;&nbsp;&quot;b&quot; &#39;c&#x27; &amp;lt;"));
        }

        [Fact]
        public void ExpiryThroughXmlConfig()
        {
            string key = "test_key_" + System.Guid.NewGuid().ToString("N");
            Assert.True(ExpireTimeUtils.ConfigIsExpire(key, 60));
            ExpireTimeUtils.ConfigWrite(key);
            Assert.False(ExpireTimeUtils.ConfigIsExpire(key, 60));
            // A stamp 100 seconds old is past the 60-second limit.
            XmlConfig.XML(1).Write((Utils.GetTimestampS() - 100).ToString(), "expire", key);
            Assert.True(ExpireTimeUtils.ConfigIsExpire(key, 60));
            XmlConfig.XML(1).Write("garbage", "expire", key);
            Assert.True(ExpireTimeUtils.ConfigIsExpire(key, 60));
            // Store 0 has no entry for the key written under "expire" in store 1.
            Assert.Null(XmlConfig.XML(0).Read(key));

            using (var dir = new TempDir())
            {
                string f = dir.File("f.txt");
                Assert.False(ExpireTimeUtils.FileIsExpire(f, 60));
                File.SetLastWriteTime(f, System.DateTime.Now.AddMinutes(-5));
                Assert.True(ExpireTimeUtils.FileIsExpire(f, 60));
            }
        }
    }
}
