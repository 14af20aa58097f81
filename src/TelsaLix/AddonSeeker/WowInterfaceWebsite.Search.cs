namespace TelsaLix.AddonSeeker {
    using BaseInfos.Miniblink;
    using HtmlAgilityPack;
    using System;
    using System.Collections.Generic;
    using util;
    using http;
    
    
    internal partial class WowInterfaceWebsite {
        
        /// <summary>
        /// Reads the site's search results page, which lists addons like a category page; total
        /// gets its page count.
        /// </summary>
        public Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum=1) {
            Dictionary<string, AddonObject> result = new Dictionary<string, AddonObject>();
            errorInfo = null;
            try {
                string visit_url = WowInterfaceBase + "/downloads/search.php?search=" + Uri.EscapeDataString(queryWords) + "&page=" + pageNum.ToString();
                var page = MiniblinkSyncManager.Get().GetHtmlSyncSafe(visit_url, new AddonPageCheckHtmlImp(), 1);
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNodeHtml(page.Html);
                if (doc == null) {
                    errorInfo = "其他错误";
                    return result;
                }
                this.ReadAddonPage(doc, ref total, result);
            }
            catch (Exception e) {
                ALog.E("WowInterfaceWebsite:Search" + e.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// The screenshots are the gallery links of the addon page; null when the page cannot be
        /// read.
        /// </summary>
        public List<ScreenshotMap> GetScreenshots(string url) {
            try {
                var page = MiniblinkSyncManager.Get().GetHtmlSyncSafe(url, new AddonDetailCheckHtmlImp(), 1);
                HtmlNode doc = BaseHtmlUntil.GetUrlRootNodeHtml(page.Html);
                if (doc == null) {
                    return null;
                }
                List<ScreenshotMap> result = new List<ScreenshotMap>();
                HtmlNodeCollection imagesnode = doc.SelectNodes(".//a[@class='lightbox']");
                if (imagesnode != null) {
                    foreach (HtmlNode li in imagesnode) {
                        ScreenshotMap screenshot = new ScreenshotMap();
                        // Gallery links are protocol-relative, as in GetAddonSelf.
                        screenshot.image_url = "http:" + li.GetAttributeValue("href", "");
                        screenshot.title = StringFormat.HtmlEntitiesDecode(li.GetAttributeValue("title", ""));
                        HtmlNode img = li.SelectSingleNode(".//img");
                        if (img != null) {
                            screenshot.thumbnail_url = "http:" + img.GetAttributeValue("src", "");
                        }
                        result.Add(screenshot);
                    }
                }
                return result;
            }
            catch (Exception e) {
                ALog.E(e);
            }
            return null;
        }
        
        /// <summary>
        /// The gallery is on the addon page itself.
        /// </summary>
        public string WebnameToPicturesUrl(string webname) {
            return this.WebnameToUrl(webname);
        }
        
        /// <summary>
        /// This site keeps no file history apart from the addon page.
        /// </summary>
        public string WebnameToFileHistoryUrl(string webname, bool isAll) {
            return this.WebnameToUrl(webname);
        }
    }
}
