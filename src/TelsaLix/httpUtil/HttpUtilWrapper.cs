/*
 * Finds the real file link behind CurseForge add-on pages. The plain HTTP calls share one static
 * cookie container and log failures, giving "" or null instead of throwing.
 * GetCurserRealDownloadLinkByMiniblink loads the page through the Miniblink manager instead, whose
 * RealDownloadLinkCheckHtml is satisfied once a file link is present. Both paths end in
 * FindRealDownloadLink, which takes the first anchor whose path ends in /file or .zip and resolves
 * it against the page url.
 */
using System;
using System.Net;
using HtmlAgilityPack;
using TelsaLix.http;

namespace TelsaLix.httpUtil
{
    public class HttpUtilWrapper
    {
        /// <summary>
        /// Shared by every call, so cookies set by one response go out with later requests.
        /// </summary>
        private static readonly CookieContainer sCookies = new CookieContainer();

        /// <summary>
        /// 带着保存的 cookie 取网页文字；allowAutoRedirect 为 false 时不跟随跳转。取不到时为 ""。
        /// </summary>
        public static string GetWithCookiesBetter(string url, bool allowAutoRedirect = true)
        {
            try
            {
                return BaseHtmlUntil.Get(url, "utf-8", sCookies, allowAutoRedirect, out Uri _);
            }
            catch (Exception e)
            {
                util.ALog.D("GetWithCookiesBetter " + url + " " + e.Message);
                return "";
            }
        }

        /// <summary>
        /// 插件下载页（如 /wow/addons/x/download）后面的真正下载地址；找不到时为 null
        /// </summary>
        public static string GetCurseDownloadFromAddonObjHerf(string href)
        {
            // href must start with / to join cleanly onto the host.
            string url = "https://www.curseforge.com" + href;
            try
            {
                string html = BaseHtmlUntil.Get(url, "utf-8", sCookies, true, out Uri finalUrl);
                // Resolves against finalUrl, the address after redirects, so relative links point
                // where the page came from.
                return FindRealDownloadLink(html, finalUrl.ToString());
            }
            catch (Exception e)
            {
                util.ALog.D("GetCurseDownloadFromAddonObjHerf " + url + " " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// 用浏览器打开下载页，等到页面上出现下载地址再取出来；找不到时为 null
        /// </summary>
        public static string GetCurserRealDownloadLinkByMiniblink(string url)
        {
            // A null Html gives null; otherwise links are resolved against the requested url, not
            // any redirect target.
            string html = BaseInfos.Miniblink.MiniblinkSyncManager.Get().GetHtmlSyncSafe(url, new RealDownloadLinkCheckHtml(url), 1).Html;
            return html == null ? null : FindRealDownloadLink(html, url);
        }

        /// <summary>
        /// 网页上第一个指向文件的链接（以 /file 或 .zip 结尾），换成完整地址
        /// </summary>
        private static string FindRealDownloadLink(string html, string pageUrl)
        {
            HtmlNodeCollection links = BaseHtmlUntil.GetUrlRootNodeHtml(html).SelectNodes("//a[@href]");
            if (links == null)
            {
                return null;
            }
            foreach (HtmlNode a in links)
            {
                string href = WebUtility.HtmlDecode(a.GetAttributeValue("href", ""));
                // The query is dropped only for the test: "../f.zip?v=2" matches on "../f.zip",
                // and the result keeps "?v=2".
                string path = href.Split('?')[0];
                // "/file" is compared with case, ".zip" without, so "A.ZIP" matches but "/FILE"
                // does not.
                if (path.EndsWith("/file") || path.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    // new Uri throws on a malformed href; GetCurseDownloadFromAddonObjHerf turns
                    // that into null, the Miniblink path lets it through.
                    return new Uri(new Uri(pageUrl), href).ToString();
                }
            }
            return null;
        }

        private class RealDownloadLinkCheckHtml : AbstractCheckHtml
        {
            private readonly string mUrl;

            public RealDownloadLinkCheckHtml(string url)
            {
                mUrl = url;
            }

            public override CheckHtmlArgs CheckHtml(string html)
            {
                // null keeps polling; an empty page is never searched.
                return string.IsNullOrEmpty(html) || FindRealDownloadLink(html, mUrl) == null ? null : new CheckHtmlArgs { ShouldStop = true };
            }
        }
    }
}
