/*
 * Scrapes the wowui.178.com add-on site and implements IAddonWebsite for it. GetPageList and
 * Search each build a listing URL and hand it to GetPageListInner, which reads the pager for the
 * page count and turns each item div into an AddonObject178 keyed by its relative href. That same
 * href is the webname that WebnameToUrl and GetRecentDownloadUrl later join to the host.
 * GetAddonCnInfosFrom178 is a separate static scraper of another listing that yields Addon178Info
 * values. GetFileHistoryList, GetScreenshots, GetAddonUpdated and GetAddonSelf throw
 * NotSupportedException, while GetCategoryList and GetAllGameVersions return null.
 */
using System.Collections.Generic;
using TelsaLix.http;
using TelsaLix.httpUtil;
using TelsaLix.PrefStorage;
using TelsaLix.util;
using TelsaLix.WowAddonSearch;

namespace TelsaLix.AddonSeeker
{
    /// <summary>
    /// 网易插件搜索器
    /// </summary>
    class One78WebSite : IAddonWebsite
    {
        #region set get方法
        /// <summary>
        /// The site lists 10 per page, and the URL takes an item offset. For example, page 3 gives
        /// offset 20 and page 1 gives 0. total_page is only ever raised, never reset.
        /// </summary>
        public static List<Addon178Info> GetAddonCnInfosFrom178(ref int total_page, int page = 1)
        {
            string url = "http://wowui.178.com/wow/0_747/u/";
            List<Addon178Info> results = new List<Addon178Info>();
            string url_num;
            if (page == 1)
            {
                url_num = "0";
            }
            else
            {
                int num = (page - 1) * 10;
                url_num = num.ToString();
            }
            string real_url = url + url_num;

            try
            {
                string errorInfo;
                // A failed fetch returns the empty list without throwing, and the errorInfo from
                // the fetch is dropped.
                HtmlAgilityPack.HtmlNode root = BaseHtmlUntil.GetUrlRootNode(real_url, out errorInfo, "UTF-8");
                if (root == null)
                {
                    return results;
                }
                //获取总页码数
                HtmlAgilityPack.HtmlNodeCollection page_divs = root.SelectNodes("//div[@class='pageCut']");
                // Assumes the pager div exists. A null collection throws here, is logged and is
                // rethrown to the caller.
                if (page_divs.Count > 0)
                {
                    // If the pager has no anchors, node is null and the foreach throws. That
                    // exception is then logged and rethrown like any other.
                    HtmlAgilityPack.HtmlNodeCollection node = page_divs[0].SelectNodes(".//a");
                    foreach (HtmlAgilityPack.HtmlNode one in node)
                    {
                        string page_str = one.InnerText;
                        // Non-numeric pager links, such as next or previous, are skipped, so only
                        // page numbers can raise total_page.
                        if (BaseHtmlUntil.IsNum(page_str))
                        {
                            int calc_total_page = System.Convert.ToInt32(page_str);
                            if (calc_total_page > total_page)
                            {
                                total_page = calc_total_page;
                            }
                        }
                    }
                }
                // A page with no item divs gives a null collection, so the loop throws instead of
                // returning an empty list.
                HtmlAgilityPack.HtmlNodeCollection li_a = root.SelectNodes("//div[@class='item']");
                foreach (HtmlAgilityPack.HtmlNode one in li_a)
                {
                    Addon178Info addon = new Addon178Info();
                    // Each item must have a target=_blank anchor, a dig div and a btn anchor. If
                    // one is missing, the whole call throws and the items already parsed are lost.
                    addon.addonname = one.SelectSingleNode(".//a[@target='_blank']").InnerText;
                    addon.info = one.SelectSingleNode(".//div[@class='dig']").InnerText;
                    string tmp_href = one.SelectSingleNode(".//a[@class='btn']").GetAttributeValue("href", "");
                    // An empty href leaves zipname unset.
                    if (tmp_href.Length > 0)
                    {
                        // The zip name is the last path segment of the download href. For example,
                        // ".../x/abc.zip" gives "abc.zip".
                        string[] tmpstrs = tmp_href.Split('/');
                        // Split always returns at least one element, so this check always passes.
                        // A href ending in "/" gives an empty zipname.
                        if (tmpstrs.Length > 0)
                        {
                            int totallength = tmpstrs.Length;
                            addon.zipname = tmpstrs[totallength - 1];
                        }
                    }
                    results.Add(addon);
                }
            }
            catch (System.Exception ex)
            {
                ALog.E("GetAddonCnInfosFrom178 " + ex.ToString());
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
            return results;
        }

        #endregion

        public List<AddonCategory> GetCategoryList()
        {
            return null;//178网易无此需求
        }

        public List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string errorInfo, ref int total, int page = 1)
        {
            throw new System.NotSupportedException();
        }


        /// <summary>
        /// 获取最近版本下载地址
        /// </summary>
        /// <returns></returns>
        public string GetRecentDownloadUrl(string webname)
        {
            string errorInfo;
            // Fetches the add-on's detail page, which is the host joined to the relative webname.
            HtmlAgilityPack.HtmlNode root = TelsaLix.http.BaseHtmlUntil.GetUrlRootNode(WebnameToUrl(webname), out errorInfo, "UTF-8");
            if (root == null)
            {
                return null;
            }
            // Both the pageContentBox div and the down anchor are required, and a missing one
            // throws to the caller. The href is relative, so an empty one gives just the host.
            string downAUrl = root.SelectSingleNode(".//div[@class='pageContentBox']").SelectSingleNode(".//a[@class='down']").GetAttributeValue("href", "");
            return "http://wowui.178.com" + downAUrl;
        }

        public string GetRecentDownloadUrl(string webname, List<FileHistory> list)
        {
            // The file history list is ignored, and the link always comes from the detail page.
            return GetRecentDownloadUrl(webname);
        }
        /// <summary>
        /// Parse exceptions are logged and the partial dictionary is returned with errorInfo null;
        /// a fetch error returns before that. total_page becomes the largest page number in the
        /// pager of a page that was read.
        /// </summary>
        private Dictionary<string, AddonObject> GetPageListInner(string real_url, ref int total_page, out string errorInfo)
        {
            Dictionary<string, AddonObject> list_item = new Dictionary<string, AddonObject>();
            try
            {
                HtmlAgilityPack.HtmlNode root = TelsaLix.http.BaseHtmlUntil.GetUrlRootNode(real_url, out errorInfo, "UTF-8");
                // On a fetch failure, errorInfo keeps the value from GetUrlRootNode, the
                // dictionary is empty and total_page is left as the caller passed it.
                if (root == null) // 网络错误
                {
                    return list_item;
                }

                // Reset only after a successful fetch, so a page with no pager reports a single
                // page.
                total_page = 1;
                HtmlAgilityPack.HtmlNodeCollection page_as = root.SelectNodes("//div[@class='pageCut']//a");
                if (page_as != null)
                {
                    foreach (HtmlAgilityPack.HtmlNode one in page_as)
                    {
                        if (BaseHtmlUntil.IsNum(one.InnerText))
                        {
                            total_page = System.Math.Max(total_page, System.Convert.ToInt32(one.InnerText));
                        }
                    }
                }

                // A search with no matches yields a null collection. The loop then throws, and the
                // catch turns this into an empty dictionary.
                HtmlAgilityPack.HtmlNodeCollection li_a = root.SelectNodes("//div[@class='item']");
                foreach (HtmlAgilityPack.HtmlNode one in li_a)
                {

                    AddonObject178 item = new AddonObject178();
                    item.webType = "178";
                    item.beDef = false;
                    item.addonname = one.SelectSingleNode(".//a[@target='_blank']").InnerText;
                    // The relative href serves both as the dictionary key and as the webname later
                    // passed to WebnameToUrl.
                    item.webname = one.SelectSingleNode(".//a[@target='_blank']").GetAttributeValue("href", "");
                    item.description = one.SelectSingleNode(".//div[@class='dig']").InnerText;
                    item.downzip = one.SelectSingleNode(".//a[@class='btn']").GetAttributeValue("href", "");
                    HtmlAgilityPack.HtmlNode src_n = one.SelectSingleNode(".//span[@class='pic']//img");
                    if (src_n != null)
                    {
                        item.src = src_n.GetAttributeValue("src", "");
                    }
                    // Without the other div, updated, downloaded and version stay unset. When the
                    // div exists, all three spans are required, and version is read from the span
                    // with class "like".
                    HtmlAgilityPack.HtmlNode otherdiv = one.SelectSingleNode(".//div[@class='other']");
                    if (otherdiv != null)
                    {
                        item.updated = otherdiv.SelectSingleNode(".//span[@class='date']").InnerText;
                        item.downloaded = otherdiv.SelectSingleNode(".//span[@class='down']").InnerText;
                        item.version = otherdiv.SelectSingleNode(".//span[@class='like']").InnerText;
                    }
                    // Keyed by the relative href. A repeated href throws, and the entries added
                    // before it are kept.
                    list_item.Add(item.webname, item);
                }
            }
            catch (System.Exception e)
            {
                ALog.E(e);
            }
            errorInfo = null;
            return list_item;
        }

        public Dictionary<string, AddonObject> GetPageList(string cate_href, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page, List<FilterTemplate> sort_types, int page = 1)
        {
            // Offset paging with 10 per page, as in GetAddonCnInfosFrom178.
            string url = "http://wowui.178.com/wow/0_800/u/"; //每页10个
            string url_num = "0";
            // A page of 1 or below keeps offset "0". For example, page 3 gives "20".
            if (page > 1)
            {
                url_num = ((page - 1) * 10).ToString();
            }
            // Requires at least one sort template. Its Value replaces the final "u" segment of the
            // base URL.
            FilterTemplate templates = sort_types[0];
            string real_url = url.Replace("/u/", "/" + templates.Value + "/") + url_num;

            return GetPageListInner(real_url, ref total_page, out errorInfo);
        }

        public List<ScreenshotMap> GetScreenshots(string url)
        {
            throw new System.NotSupportedException();
        }

        public Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum = 1)
        {
            // pageNum is not used, so every call returns the first results page.
            string real_url = "http://wowui.178.com/wow/?k=" + System.Uri.EscapeDataString(queryWords);
            // The query is percent-escaped, so "deadly boss" becomes "deadly%20boss". total
            // receives the page count of the search results.
            return GetPageListInner(real_url, ref total, out errorInfo);
        }

        public string WebnameToUrl(string webname)
        {
            // Webnames here are site-relative hrefs, so the host is simply prefixed. The history
            // and picture URLs below are built the same way.
            return "http://wowui.178.com" + webname;
        }

        public string WebnameToFileHistoryUrl(string webname, bool isAll)
        {
            // isAll is ignored, so the history URL is the same as the detail URL.
            return "http://wowui.178.com" + webname;
        }

        public string WebnameToPicturesUrl(string webname)
        {
            return "http://wowui.178.com" + webname;
        }

        public long GetAddonUpdated(string webname)
        {
            throw new System.NotSupportedException();
        }

        public AddonSelf GetAddonSelf(string url, bool withPictures = false, bool withChangelogs = false)
        {
            throw new System.NotSupportedException();
        }

        public List<string> GetAllGameVersions(string url)
        {
            return null;
        }
    }
}
