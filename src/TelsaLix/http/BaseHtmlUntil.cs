/*
 * Fetches pages with HttpWebRequest and parses them with HtmlAgilityPack. GetUrlRootNode chains
 * Get and GetUrlRootNodeHtml; it turns any exception into a null result plus a reason for the user
 * from ErrorInfo. Get applies the proxy from the network settings through CurrentProxy, a
 * 20-second timeout, a browser user agent and gzip/deflate decoding, and reports the address
 * reached after redirects.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using BaseInfos.httpUtil;
using HtmlAgilityPack;

namespace TelsaLix.http
{
    public class BaseHtmlUntil
    {
        /// <summary>
        /// 取得网页并解析；取不到时返回 null，errorInfo 说明原因
        /// </summary>
        public static HtmlNode GetUrlRootNode(string url, out string errorInfo, string encoding = "utf-8")
        {
            errorInfo = null;
            try
            {
                // Redirects are followed, no cookies are kept and the final address is discarded.
                return GetUrlRootNodeHtml(Get(url, encoding, null, true, out Uri _));
            }
            catch (Exception e)
            {
                errorInfo = ErrorInfo(e);
                util.ALog.D("GetUrlRootNode " + url + " " + e.Message);
                return null;
            }
        }

        public static HtmlNode GetUrlRootNodeHtml(string html)
        {
            // Null html gives null rather than an empty document, so callers only need to test the
            // result.
            if (html == null)
            {
                return null;
            }
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode;
        }

        /// <summary>
        /// 以数字开头、只有数字和千位分隔符的数，如 "12" 或 "1,234"
        /// </summary>
        public static bool IsNum(string s)
        {
            // The first character must be a digit, so ",12" fails but "1,,2" passes; the position
            // of commas is not checked.
            if (string.IsNullOrEmpty(s) || s[0] < '0' || s[0] > '9')
            {
                return false;
            }
            foreach (char c in s)
            {
                if ((c < '0' || c > '9') && c != ',')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 出错时给用户看的原因
        /// </summary>
        internal static string ErrorInfo(Exception e)
        {
            var web = e as WebException;
            // Only a 404 response counts as a missing page; other HTTP statuses and exceptions
            // that are not WebException fall through to the general reason.
            if (web?.Response is HttpWebResponse r && r.StatusCode == HttpStatusCode.NotFound)
            {
                return "网址不存在或改名";
            }
            if (web?.Status == WebExceptionStatus.Timeout)
            {
                return "超时";
            }
            return "其他错误";
        }

        /// <summary>
        /// 网络设置里的 http 代理；没有设置（或不是 http 代理）时为系统代理
        /// </summary>
        internal static IWebProxy CurrentProxy()
        {
            ProxyInfo info = SystemSetting.CurrentProxyInfo;
            // Any mode other than 1, or an empty IP, falls back to the system's default proxy.
            if (info.Mod == 1 && !string.IsNullOrEmpty(info.IP))
            {
                return new WebProxy(info.IP, info.Port);
            }
            return WebRequest.DefaultWebProxy;
        }

        /// <summary>
        /// GET 网页文字；finalUrl 为跳转之后的地址
        /// </summary>
        internal static string Get(string url, string encoding, CookieContainer cookies, bool allowAutoRedirect, out Uri finalUrl)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Proxy = CurrentProxy();
            // 20000 ms; when it runs out, GetResponse throws a WebException with status Timeout,
            // which ErrorInfo reports as 超时.
            request.Timeout = 20000;
            request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64)";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = allowAutoRedirect;
            // GetResponse throws for HTTP error statuses such as 404, which is how ErrorInfo gets
            // a response to inspect.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding)))
            {
                // ResponseUri is the address after any redirects that were followed.
                finalUrl = response.ResponseUri;
                return reader.ReadToEnd();
            }
        }
    }
}
