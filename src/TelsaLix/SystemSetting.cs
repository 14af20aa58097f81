/*
 * Reads and writes settings as integers in XmlConfig.XML(), one top-level node per key. Each
 * property reads the stored text again on every access, so a value saved by the matching Save
 * method shows up at once. A missing key, or text that does not parse as an integer, reads as 0.
 * The proxy is stored as three keys and read back as a new ProxyInfo.
 */
using BaseInfos.httpUtil;

namespace TelsaLix
{
    /// <summary>
    /// 程序设置，保存在 XmlConfig.XML(0)，重启后仍在。开关为 1 开、0 关，没有保存过的为 0。
    /// </summary>
    public class SystemSetting
    {
        /// <summary>
        /// 主窗口宽度，侧边窗口贴着它停靠
        /// </summary>
        public static int MainFormWidth { get; set; } = 960;

        public static int IsSmartIgnoreChecked => ReadInt("smart_ignore");
        public static void SaveSmartIgnoreChecked(int v) => Save("smart_ignore", v);

        /// <summary>
        /// Unlike the other switches, this one becomes a bool: only a stored 1 counts as on, so 2
        /// reads as false.
        /// </summary>
        public static bool IsEnsureBeforeUpdate => ReadInt("ensure_before_update") == 1;
        public static void SaveEnsureBeforeUpdate(int v) => Save("ensure_before_update", v);

        public static int IsUsingAlphaChecked => ReadInt("using_alpha");
        public static void SaveUsingAlphaChecked(int v) => Save("using_alpha", v);

        public static int IsUseAUCOS => ReadInt("using_au_cos");
        public static void SaveUsingAUCOS(int v) => Save("using_au_cos", v);

        public static int IsNoGridSingleColor => ReadInt("no_grid_single_color");
        public static void SaveIsGridViewSingleLineBackColor(int v) => Save("no_grid_single_color", v);

        public static int IsGridPaddingLine => ReadInt("grid_padding_line");
        public static void SaveGridViewHasPaddingLine(int v) => Save("grid_padding_line", v);

        public static int IsCloseDirectly => ReadInt("close_directly");
        public static void SaveDirectlyClose(int v) => Save("close_directly", v);

        public static int IsDonotCheckUpdate => ReadInt("donot_check_update");
        public static void SaveDonotCheckUpdate(int v) => Save("donot_check_update", v);

        public static int UnzipFuncNum => ReadInt("unzip_func");
        public static void SaveUnzipFuncNum(int v) => Save("unzip_func", v);

        /// <summary>
        /// A new object on every read, so changing it saves nothing; a missing proxy_ip gives an
        /// empty IP.
        /// </summary>
        public static ProxyInfo CurrentProxyInfo => new ProxyInfo
        {
            Mod = ReadInt("proxy_mod"),
            IP = XmlConfig.XML().Read("proxy_ip") ?? "",
            Port = ReadInt("proxy_port"),
        };

        public static void SaveWebProxy(int mod, string ip, string port)
        {
            Save("proxy_mod", mod);
            XmlConfig.XML().Write(ip, "proxy_ip");
            // A port that is not an integer, such as "80a" or an empty string, is stored as 0.
            XmlConfig.XML().Write(int.TryParse(port, out int p) ? p.ToString() : "0", "proxy_port");
        }

        /// <summary>
        /// Shared by every integer setting, which is why unsaved and unreadable values both come
        /// back as 0.
        /// </summary>
        private static int ReadInt(string key)
        {
            return int.TryParse(XmlConfig.XML().Read(key), out int v) ? v : 0;
        }

        private static void Save(string key, int v)
        {
            XmlConfig.XML().Write(v.ToString(), key);
        }
    }
}
