/*
 * Scrapes one addon site's HTML to implement the addon-site contract. Detail and listing pages are
 * loaded through MiniblinkSyncManager with a nested checker that decides when the HTML is
 * complete, then read with HtmlAgilityPack XPath queries. Category pages are fetched directly and
 * walked recursively, and the download link comes from a cookie-aware HTTP get. Update times
 * become seconds since the epoch held in _1970. Most public methods catch every exception, log it
 * and return a fallback (-1, null or a partly filled object), while GetRecentDownloadUrl has no
 * catch.
 */
namespace TelsaLix.AddonSeeker {
    using BaseInfos;
    using BaseInfos.Miniblink;
    using HtmlAgilityPack;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using util;
    using http;
    using httpUtil;
    using System.Text;
    
    
    internal partial class WowInterfaceWebsite : IAddonWebsite, ICategoryGetter {
        /// <summary>
        /// Epoch origin for every timestamp; its Kind is Unspecified, so subtraction applies no
        /// time-zone conversion and the page's clock time is counted as it stands.
        /// </summary>
        private static readonly DateTime _1970 = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
        
        private static string WowInterface = "https://www.wowinterface.com/addons.php";
        
        private static string WowInterfaceBase = "https://www.wowinterface.com";
        
        private static string WowInterfaceAddonVisit = "https://www.wowinterface.com/downloads/index.php?";
        
        /// <summary>
        /// Returns the update time as epoch seconds, or -1 when the HTML cannot be parsed, has no
        /// section with id info_t, or a node lookup or date parse throws inside the try.
        /// </summary>
        public long GetAddonUpdated(string webname) {
            try {
                string url = this.WebnameToUrl(webname);
                // AddonDetailCheckHtmlImp reports the detail page as ready once the category-jump
                // marker appears.
                var page = MiniblinkSyncManager.Get().GetHtmlSyncSafe(url, new AddonDetailCheckHtmlImp(), 1);
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNodeHtml(page.Html);
                if (doc == null) {
                    return -1;
                }
                HtmlNodeCollection MainNodes = doc.SelectNodes(".//div[@class='boxtab-section']");
                if (MainNodes != null) {
                    foreach (HtmlNode node in MainNodes) {
                        if (node.Id == "info_t") {
                            HtmlNode updatednode = node.SelectSingleNode(".//div[@id='safe']");
                            // The format needs two-digit month, day and year and a 12-hour clock
                            // with AM/PM, so "02:30 PM" becomes 14:30; text in any other shape
                            // throws FormatException, which the catch turns into -1.
                            DateTime updateTime = DateTime.ParseExact(
                                        updatednode.InnerText.Replace("Updated: ", ""), 
                                        "MM-dd-yy hh:mm tt", 
                                        CultureInfo.InvariantCulture);
                            
                            // Convert that updated to timestamp.
                            long time = Convert.ToInt64((updateTime - _1970).TotalSeconds);
                            return time;
                        }
                    }
                }
            }
            catch (Exception e) {
                ALog.E(e.ToString());
            }
            return -1;
        }
        
        /// <summary>
        /// Returns null only when the HTML cannot be parsed at all; otherwise the object comes back
        /// with whatever fields were set before any exception, since Webname and Webtype are filled
        /// first and the catch still returns result.
        /// </summary>
        public AddonSelf GetAddonSelf(string webname, bool withPictures=false, bool withChangelogs=false) {
            AddonSelf result = new AddonSelf();
            try {
                result.Webname = webname;
                result.Webtype = "wi";
                string visit_url = this.WebnameToUrl(webname);
                ALog.D("Get Addon Detail visit_url " + visit_url);
                string url = this.WebnameToUrl(webname);
                var page = MiniblinkSyncManager.Get().GetHtmlSyncSafe(url, new AddonDetailCheckHtmlImp(), 1);
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNodeHtml(page.Html);
                if (doc == null) {
                    return null;
                }
                HtmlNodeCollection MainNodes = doc.SelectNodes(".//div[@class='boxtab-section']");
                if (MainNodes != null) {
                    foreach (HtmlNode node in MainNodes) {
                        // Details come from the first section with id info_t; a missing patch,
                        // safe, author, version or postmessage node throws NullReferenceException,
                        // leaving the fields after it unset and skipping the changelog.
                        if (node.Id == "info_t") {
                            HtmlNode patchnode = node.SelectSingleNode(".//div[@id='patch']");
                            result.GameVerison = patchnode.FirstChild?.InnerHtml;
                            HtmlNode updatednode = node.SelectSingleNode(".//div[@id='safe']");
                            DateTime updateTime = System.DateTime.ParseExact(
                                        updatednode.InnerText.Replace("Updated: ", ""), 
                                        "MM-dd-yy hh:mm tt", 
                                        CultureInfo.InvariantCulture);
                            
                            // Convert that updated to timestamp.
                            long time = Convert.ToInt64((updateTime - _1970).TotalSeconds);
                            result.Updated = time.ToString();
                            HtmlNode authnode = node.SelectSingleNode(".//div[@id='author']");
                            HtmlNode versionnode = authnode.SelectSingleNode(".//div[@id='version']");
                            result.Version = versionnode.InnerText.Replace("Version: ", "");
                            // Author is the text between the first <b> and </b> inside the author
                            // block's HTML.
                            result.Author = Utils.GetWordsWithin(authnode.InnerHtml, "<b>", "</b>");
                            HtmlNodeCollection imagesnode = node.SelectNodes(".//a[@class='lightbox']");
                            if (imagesnode != null) {
                                // PreviewLinks stays null, not an empty list, when the section has
                                // no lightbox anchors.
                                result.PreviewLinks = new List<string>();
                                foreach (HtmlNode li in imagesnode) {
                                    // Prefixing "http:" gives an absolute URL only when the href
                                    // is scheme-relative, starting with "//".
                                    result.PreviewLinks.Add("http:" + li.GetAttributeValue("href", ""));
                                }
                            }
                            result.HtmlDescription = node.SelectSingleNode(".//div[@class='postmessage']").InnerHtml;
                            break;
                        }
                    }
                }
                // The changelog sits in a separate hidden tab section; a missing postmessage div
                // inside it only leaves HtmlChangelog null.
                HtmlNodeCollection nodelist = doc.SelectNodes(".//div[@class='boxtab-section-hide']");
                if (nodelist != null) {
                    foreach (HtmlNode node in nodelist) {
                        if (node.Id == "changelog_t") {
                            result.HtmlChangelog = node.SelectSingleNode(".//div[@class='postmessage']")?.InnerHtml;
                            break;
                        }
                    }
                }
            }
            catch (Exception e) {
                ALog.E(e.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// Starts the category walk at the main addons page, with no parent.
        /// </summary>
        public Dictionary<string, AddonCategory> GetCategoryDic() {
            return this.GetCategoryDicInner(null);
        }
        
        /// <summary>
        /// Collects categories from one page, keyed by decoded display name. Each subtitle link
        /// becomes a WowInterfaceAddonCategory, except that a category marked "sub-categories" is
        /// replaced by the categories on its own page, which receive its href as parent. Any
        /// exception, including a duplicate name reaching Dictionary.Add, is logged and the entries
        /// gathered so far are returned; a failing nested call likewise hands back only its partial
        /// set.
        /// </summary>
        public Dictionary<string, AddonCategory> GetCategoryDicInner(string vlink=null, string parent=null) {
            Dictionary<string, AddonCategory> result = new Dictionary<string, AddonCategory>();
            try {
                string visit_url = (vlink != null) ? vlink : WowInterface;
                string webcontent;
                // Category pages are fetched directly with utf-8 decoding, not through the
                // rendering loader used for addon pages.
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNode(visit_url, out webcontent, "utf-8");
                if (doc == null) {
                    return result;
                }
                HtmlNodeCollection htmlnodeCategories = doc.SelectNodes("//div[@class='subcats']");
                if (htmlnodeCategories == null) {
                    return result;
                }
                foreach (HtmlNode htmlnodeCategory in htmlnodeCategories) {
                    if (htmlnodeCategory != null) {
                        HtmlNodeCollection nodes = htmlnodeCategory.SelectNodes(".//div[@class='subtitle']");
                        foreach (HtmlNode node in nodes) {
                            WowInterfaceAddonCategory cate = new WowInterfaceAddonCategory();
                            cate.parent = parent;
                            HtmlNode firstNode = node.SelectSingleNode(".//a");
                            if (firstNode != null) {
                                cate.category = StringFormat.HtmlEntitiesDecode(firstNode.InnerText);
                                string href = firstNode.GetAttributeValue("href", "");
                                string child_href = "";
                                // Drops as many leading characters as the site base has, so the
                                // base followed by "/x.html" leaves "/x.html"; an href no longer
                                // than the base is kept whole.
                                if (href.Length > WowInterfaceBase.Length) {
                                    child_href = href.Substring(WowInterfaceBase.Length, (href.Length - WowInterfaceBase.Length));
                                }
                                string real_href = (child_href.Length > 0) ? child_href : href;
                                // try to remove the pre /m/downloads which not needed.
                                cate.href = real_href.Replace("m/downloads/", "");
                                cate.src = "";
                                HtmlNode spannode = node.SelectSingleNode(".//span");
                                if (spannode != null) {
                                    string countstr = spannode.InnerText.Trim();
                                    string[] countarr = countstr.Split(' ');
                                    if (countarr.Length > 0) {
                                        // Only a span reading exactly "sub-categories" marks a
                                        // parent; for the parents that are expanded, continue
                                        // skips the Add, so their -9999 count is never stored.
                                        if (countstr == "sub-categories") {
                                            cate.count = -9999;
                                            // These two hrefs are not expanded; they are stored as
                                            // ordinary entries with count -1.
                                            if (cate.href != "cat157.html" && cate.href != "cat148.html") {
                                                string visit_url_cate = "https://www.wowinterface.com/downloads/" + cate.href;
                                                // Recursion depth follows the site's nesting; nested
                                                // results are merged key by key, so a name already
                                                // present throws and ends this level through the
                                                // catch.
                                                Dictionary<string, AddonCategory> subcates = this.GetCategoryDicInner(visit_url_cate, cate.href);
                                                foreach (KeyValuePair<string, AddonCategory> subcate in subcates) {
                                                    result.Add(subcate.Key, subcate.Value);
                                                }
                                                continue;
                                            }
                                            else {
                                                cate.count = -1;
                                            }
                                        }
                                        else if (BaseHtmlUntil.IsNum(countarr[0])) {
                                            cate.count = Convert.ToInt32(countarr[0].Replace(",", ""));
                                        }
                                    }
                                }
                                result.Add(cate.category, cate);
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ALog.E("wowInterfaceWebsite error");
                ALog.E(e);
            }
            return result;
        }
        
        public List<AddonCategory> GetCategoryList() {
            ALog.E("错误，不给与支持。");
            return null;
        }
        
        /// <summary>
        /// Unsupported here: the result is null, ei is null and total is unchanged.
        /// </summary>
        public List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string ei, ref int total, int page=1) {
            ALog.E("错误，不给与支持。");
            ei = null;
            return null;
        }
        
        /// <summary>
        /// The supplied history list is ignored; the link is always fetched from the site.
        /// </summary>
        public string GetRecentDownloadUrl(string webname, List<FileHistory> list) {
            return this.GetRecentDownloadUrl(webname);
        }
        
        /// <summary>
        /// Builds the download address from the middle of the web name, dropping its first four and
        /// last five characters: "abcd1234.html" (13 characters) gives Substring(4, 4) = "1234". A
        /// web name shorter than nine characters makes Substring throw, and the exception reaches
        /// the caller.
        /// </summary>
        public string GetRecentDownloadUrl(string webname) {
            StringBuilder url = new StringBuilder("https://www.wowinterface.com/downloads/download");
            url.Append(webname.Substring(4, (webname.Length - 9)));
            string webcontent = HttpUtilWrapper.GetWithCookiesBetter(url.ToString(), false);
            // The first line mentioning download problems yields the text between the first href
            // opening quote and the closing quote and bracket; null is returned when no line
            // matches.
            string[] jumpline = webcontent.Split('\n');
            foreach (string line2 in jumpline) {
                if (line2.Contains("Problems with the download")) {
                    return Utils.GetWordsWithin(line2, "<a href=\"", "\">");
                }
            }
            return null;
        }
        
        /// <summary>
        /// Builds the listing query. A non-numeric cid yields an empty string, so GetPageList
        /// requests the bare index page. Otherwise each sort template adds "&amp;key=value", or
        /// with no templates a default descending-date sort is added, then the page: cid "100", no
        /// templates and page 2 give "cid=100&amp;sb=dec_date&amp;so=desc&amp;pt=f&amp;page=2". A
        /// page_num below 1 adds no page parameter.
        /// </summary>
        private string GetFilter(string cid, List<FilterTemplate> sort_types, int page_num) {
            string url = "";
            try {
                if (BaseHtmlUntil.IsNum(cid)) {
                    url = "cid=" + cid;
                }
                else {
                    return "";
                }
                if (sort_types != null && sort_types.Count > 0) {
                    foreach (var type in sort_types) {
                        // url already holds the cid at this point, so this test always passes and
                        // every template is preceded by "&".
                        if (url.Length > 0) {
                            url = url + "&";
                        }
                        url = url + type.keys + "=" + type.Value;
                    }
                }
                else {
                    url = url + "&sb=dec_date&so=desc&pt=f";
                }
                if (page_num >= 1) {
                    url = url + "&page=" + page_num.ToString();
                }
            }
            catch (Exception e) {
                ALog.E("WowInterfaceWebsite:GetFilter" + e.ToString());
            }
            return url;
        }
        
        /// <summary>
        /// useUserOverride false ignores local user settings, and the new culture's format is
        /// writable, so ShortTimePattern can be set. Parsing is loose with en-US rules, so US
        /// month/day order and AM/PM are accepted; unparseable text throws FormatException to the
        /// caller.
        /// </summary>
        private static long ConvertTime(string timestr, DateTime _1970) {
            DateTimeFormatInfo format = new CultureInfo("en-US", false).DateTimeFormat;
            format.ShortTimePattern = "t";
            return Convert.ToInt64((DateTime.Parse(timestr, format) - _1970).TotalSeconds);
        }
        
        /// <summary>
        /// Here the first argument is a numeric category id, not a path. errorInfo is null on every
        /// path, even after an exception, so failure shows only as an empty or partial result;
        /// entries ReadAddonPage added before an exception are kept.
        /// </summary>
        public Dictionary<string, AddonObject> GetPageList(string cid, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page, List<FilterTemplate> sort_types, int page_num=1) {
            Dictionary<string, AddonObject> result = new Dictionary<string, AddonObject>();
            try {
                string visit_url = WowInterfaceAddonVisit;
                visit_url = visit_url + this.GetFilter(cid, sort_types, page_num);
                ALog.D("visit_url " + visit_url);
                // AddonPageCheckHtmlImp waits until the page shows both the category-jump marker
                // and an addon heading line.
                var page = MiniblinkSyncManager.Get().GetHtmlSyncSafe(visit_url, new AddonPageCheckHtmlImp(), 1);
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNodeHtml(page.Html);
                errorInfo = null;
                if (doc == null) {
                    return result;
                }
                this.ReadAddonPage(doc, ref total_page, result);
                return result;
            }
            catch (Exception e) {
                ALog.E("WowInterfaceWebsite:GetPageList" + e.ToString());
            }
            errorInfo = null;
            return result;
        }
        
        /// <summary>
        /// Reads a listing or search results page into result, and its page count into total_page.
        /// </summary>
        private void ReadAddonPage(HtmlNode doc, ref int total_page, Dictionary<string, AddonObject> result) {
            // total_page becomes the largest number found among the space-separated words of the
            // paging cells and never drops below 1: "Page 2 of 15" gives 15.
            total_page = 1;
            HtmlNodeCollection pagenodes = doc.SelectNodes(".//td[@class='vbmenu_control']");
            if (pagenodes != null) {
                foreach (HtmlNode pagenode in pagenodes) {
                    if (pagenode.InnerText != null) {
                        string[] arrTemp = pagenode.InnerText.Split(' ');
                        foreach (string numstr in arrTemp) {
                            if (BaseHtmlUntil.IsNum(numstr)) {
                                int num = Convert.ToInt32(numstr);
                                total_page = (total_page > num) ? total_page : num;
                            }
                        }
                    }
                }
            }
            HtmlNodeCollection MainNodes = doc.SelectNodes(".//div[@class='file']");
            if (MainNodes != null) {
                foreach (HtmlNode MainNode in MainNodes) {
                    // Every file block produces an entry even when some nodes are missing; fields
                    // that are not found keep their defaults.
                    AddonObject addon = new AddonObject();
                    addon.webType = "wi";
                    HtmlNode imagenode = MainNode.SelectSingleNode(".//div[@class='preview']");
                    if (imagenode != null) {
                        HtmlNode node = imagenode.SelectSingleNode(".//img");
                        if (node != null) {
                            addon.src = StringFormat.HtmlEntitiesDecode(node.GetAttributeValue("src", ""));
                            addon.src = "http:" + addon.src;
                        }
                    }
                    HtmlNode H2node = MainNode.SelectSingleNode(".//h2");
                    if (H2node != null) {
                        HtmlNode v_node = H2node.SelectSingleNode(".//div");
                        if (v_node != null) {
                            addon.version = v_node.InnerText;
                        }
                        HtmlNode li = H2node.SelectSingleNode(".//a");
                        if (li != null) {
                            // The link href serves as both the web name and the dictionary key; a
                            // block without a link leaves it null, and Add then throws, as it does
                            // for a repeated href, ending the page read through GetPageList's
                            // catch.
                            addon.webname = StringFormat.HtmlEntitiesDecode(li.GetAttributeValue("href", ""));
                            addon.addonname = StringFormat.HtmlEntitiesDecode(li.InnerText);
                        }
                    }
                    HtmlNode statsnode = MainNode.SelectSingleNode(".//div[@class='stats']");
                    if (statsnode != null) {
                        HtmlNode download = statsnode.SelectSingleNode(".//div[@class='downloads']");
                        if (download != null) {
                            string[] endArr = download.InnerText.Trim().Split(' ');
                            if (endArr.Length > 0) {
                                addon.downloaded = endArr[0];
                            }
                        }
                        HtmlNode update = statsnode.SelectSingleNode(".//div[@class='updated']");
                        if (update != null) {
                            // Removing "Updated" and trimming leaves only the date text for
                            // ConvertTime.
                            string usefulstr = update.InnerText.Replace("Updated", "").Trim();
                            addon.updated = ConvertTime(usefulstr, _1970).ToString();
                        }
                    }
                    result.Add(addon.webname, addon);
                }
            }
        }
        
        public string WebnameToUrl(string webname) {
            return "https://www.wowinterface.com/downloads/" + webname;
        }
        
        public List<string> GetAllGameVersions(string url) {
            return BaseCurseHelper.GetAllGameVersionsCore(url);
        }

        /// <summary>
        /// Completion test for detail pages: it scans lines from the last one backwards and returns
        /// a ShouldStop result once any line contains the category-jump marker. It returns null for
        /// null or one-character HTML and when the marker is absent.
        /// </summary>
        private class AddonDetailCheckHtmlImp : AbstractCheckHtml {
            public override CheckHtmlArgs CheckHtml(string html) {
                if (html == null || html.Length < 2) {
                    return null;
                }
                string[] arr = html.Split('\n');
                for (int i = arr.Length - 1; i >= 0; i--) {
                    if (arr[i] != null && arr[i].Contains("<strong>Category Jump")) {
                        return new CheckHtmlArgs {
                            ShouldStop = true};
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Stricter test for listing pages: the marker must be present and, scanning from the top,
        /// some line must contain both "&lt;h2&gt;" and "php"; only then is a ShouldStop result
        /// returned.
        /// </summary>
        private class AddonPageCheckHtmlImp : AbstractCheckHtml {
            public override CheckHtmlArgs CheckHtml(string html) {
                if (html == null || html.Length < 2) {
                    return null;
                }
                string[] arr = html.Split('\n');
                bool find = false;
                for (int i = arr.Length - 1; i >= 0; i--) {
                    if (arr[i] != null && arr[i].Contains("<strong>Category Jump")) {
                        find = true;
                        break;
                    }
                }
                if (find) {
                    int i2 = 0;
                    int len = arr.Length;
                    while (i2 < len) {
                        if (arr[i2] != null && arr[i2].Contains("<h2>") && arr[i2].Contains("php")) {
                            return new CheckHtmlArgs {
                                ShouldStop = true};
                        }
                        i2 = i2 + 1;
                    }
                }
                return null;
            }
        }
    }
}
