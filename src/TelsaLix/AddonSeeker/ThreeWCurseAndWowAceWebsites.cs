/*
 * Reads World of Warcraft addon data from CurseForge and WowAce web pages and returns it as
 * AddonObject, AddonSelf, FileHistory, AddonCategory and ScreenshotMap values behind the
 * IAddonWebsite interface. A lookup builds a page URL, fetches it as an HtmlAgilityPack tree
 * through BaseHtmlUntil.GetUrlRootNode, and then picks values out with XPath queries that match
 * exact class attribute strings. If the page's class list changes, that lookup finds nothing. The
 * CurseForge class parses most pages itself, while the WowAce class hands almost every call to
 * BaseCurseHelper with an "ace" tag. Public methods catch their own failures, log them through
 * ALog, and return null, empty or partly filled results, plus a short error text where the
 * signature has one.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using TelsaLix.http;
using TelsaLix.kit;
using TelsaLix.request.addondb;
using TelsaLix.util;

namespace TelsaLix.AddonSeeker
{
    /// <summary>
    /// CurseForge scraper. Apart from the two option lists below it keeps no state, so its lookups
    /// do not depend on each other or on the order they are called in.
    /// </summary>
    class ThreeWCurseWebsite : IAddonWebsite, ICategoryGetter
    {
        public const string AddonCatePage = "https://www.curseforge.com/wow/addons"; // 插件分类页面（完整）
        public const string AddonPrefix = "https://www.curseforge.com"; // 页面第一个选择


        /// <summary>
        /// Sort and game-version choices read from the listing page's filter selects. They start
        /// empty, and InitSortType appends one entry per option it finds.
        /// </summary>
        public List<SortType> sort_enums;
        public List<GameVersionFilter> filter_enums;

        public ThreeWCurseWebsite()
        {
            sort_enums = new List<SortType>();
            filter_enums = new List<GameVersionFilter>();

        }

        /// <summary>
        /// Costs one full detail-page fetch through GetAddonSelf, so checking many addons makes one
        /// request per addon.
        /// </summary>
        public long GetAddonUpdated(string webname)
        {
            long ret;
            // A failed parse leaves ret at 0, so 0 stands for "no readable update time". Updated
            // holds the seconds of the date after "Last Updated:" on the page.
            long.TryParse(GetAddonSelf(webname).Updated, out ret);
            return ret;
        }

        /// <summary>
        /// Builds the detail result field by field from the addon page. Any field whose node is
        /// missing stays at its default. A thrown exception is logged, and whatever was filled
        /// before it is still returned.
        /// </summary>
        public AddonSelf GetAddonSelf(string webname, bool withPictures = false, bool withChangelogs = false)
        {
            string url = $"https://www.curseforge.com/wow/addons/{webname}";// 插件详页
            AddonSelf ret = new AddonSelf();
            // Set before the fetch, so even a failed fetch returns an object tagged "3wc", just
            // without a Webname.
            ret.Webtype = "3wc";

            try
            {
                // The fetch error text in ei is not passed on. Callers can only see a failed fetch
                // as a result whose Webname is unset.
                HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(url, out string ei);

                if (rootNode == null)
                {
                    return ret;
                }

                // Reached only after the page loaded, so a set Webname means the detail page was
                // read.
                ret.Webname = webname;

                // 最新更新时间
                var updates = rootNode.SelectNodes(".//div[@class='flex flex-col mt-auto mb-auto']//div//span");
                // The sidebar spans are told apart by their label text, so their order on the page
                // does not matter. A later span with the same label overwrites the earlier value.
                if (updates != null)
                {
                    foreach (var node in updates)
                    {
                        // Line breaks are removed first so a label split across lines still
                        // matches the Contains checks below.
                        string txt = node.InnerText.Replace("\n", "").Replace("\r", "").Trim();
                        if (txt.Contains("Last Updated:"))
                        {
                            // The date's abbr carries its seconds in data-epoch, as in the lists;
                            // without one the shown text is kept.
                            ret.Updated = node.SelectSingleNode(".//abbr")?.GetAttributeValue("data-epoch", null) ?? txt.Replace("Last Updated:", "").Trim();
                        }
                        else if (txt.Contains("Game Version:"))
                        {
                            // Keeps only the text after the label, e.g. "Game Version: 9.0.2"
                            // gives "9.0.2".
                            ret.GameVerison = txt.Replace("Game Version:", "").Trim();
                        }
                    }
                }

                // 插件详细信息
                HtmlNode detailNode = rootNode.SelectSingleNode(".//div[@class='box p-4 pb-2 project-detail__content']");
                if (detailNode != null)
                {
                    // InnerHtml keeps the markup, so HtmlDescription holds HTML meant for
                    // rendering, not plain text.
                    ret.HtmlDescription = detailNode.InnerHtml;
                }

                // 作者
                var authorNode = rootNode.SelectNodes(".//div[@class='pb-4 border-b border-gray--100 lg:flex flex-col mt-3']");
                if (authorNode != null)
                {
                    // Several blocks can share this class. The first one that holds a "flex mb-2"
                    // div supplies the author, and the break stops the scan there.
                    foreach (var node in authorNode)
                    {
                        var author = node.SelectSingleNode(".//div[@class='flex mb-2']");
                        if (author != null && author.InnerHtml != null)
                        {
                            // The name is asked for as the text between an opening span followed
                            // by CR LF and a closing span followed by CR LF. Trim removes the
                            // indentation left inside.
                            ret.Author = Utils.GetWordsWithin(author.InnerHtml, "<span>\r\n", "</span>\r\n").Trim();
                            break;
                        }
                    }
                }
                // 版本
                var versionNode = rootNode.SelectSingleNode(".//div[@class='cf-sidebar-wrapper']//a[@class='overflow-tip truncate']");
                if (versionNode != null)
                {
                    // Text of the first sidebar file link, stored untrimmed.
                    ret.Version = versionNode.InnerText;
                }
                
                // 搜集截图
                if (withPictures)
                {
                    // Makes a second request, to the screenshots page built from the webname.
                    // PreviewLinks then gets the full-size image_url of each screenshot in page
                    // order, not the thumbnails.
                    var screenshots = GetScreenshots(WebnameToPicturesUrl(ret.Webname));
                    ret.PreviewLinks = new List<string>();
                    foreach (var item in screenshots)
                    {
                        ret.PreviewLinks.Add(item.image_url);
                    }
                }

            }
            catch (Exception e)
            {
                // The partly filled result below is still returned, so callers cannot tell a parse
                // failure from a page that lacks those fields.
                ALog.E(e.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Returns null only when the category page cannot be fetched. A parse exception instead
        /// yields the categories collected before it, which may be none.
        /// </summary>
        public List<AddonCategory> GetCategoryList()
        {
            List<AddonCategory> list = new List<AddonCategory>();
            try
            {

                HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(AddonCatePage, out string ei);

                if (rootNode == null)
                {
                    return null;
                }

                // If the nav is missing, SelectNodes gives null and the loop throws. The catch
                // then leaves an empty list.
                var cates = rootNode.SelectNodes(".//nav[@class='box flex flex-col pb-1 my-2']//div[@class='category-list-item relative']//div[@class='px-2']//a");

                foreach (var node in cates)
                {
                    AddonCategory cate = new AddonCategory();
                    // href defaults to "". Title and image are optional per link and stay null
                    // when absent.
                    cate.href = node.GetAttributeValue("href", "");

                    var title = node.SelectSingleNode(".//div//span");
                    if (title != null)
                    {
                        cate.category = title.InnerText.Replace("\r", "").Replace("\n", "").Trim();
                    }

                    var pic = node.SelectSingleNode(".//div//figure//img");
                    if (pic != null)
                    {
                        cate.src = pic.GetAttributeValue("src", "");
                    }

                    list.Add(cate);
                }

            }
            catch (Exception e)
            {
                ALog.E(e.ToString());
            }

            return list;
        }

        /// <summary>
        /// Reads the single file shown in the project's main file box, for pages whose file table
        /// has no rows. Values come from fixed block positions: block 0 is the file name, 2 the
        /// date, 3 the game version, 5 the download count. Nothing here is null-checked, so a
        /// missing node throws into GetFileHistoryList's catch.
        /// </summary>
        private FileHistory GetMainFileHistory(HtmlNode root)
        {
            FileHistory fileHistory = new FileHistory();
            var node = root.SelectSingleNode(".//article[@class='box p-4 flex flex-col']");
            var type = node.SelectSingleNode($".//div//span[@class='text-white']");
            fileHistory.version_type = type.InnerText;
            var download = node.SelectSingleNode($".//a[@href]");
            // Turns the file page link into a direct download link, e.g.
            // "/wow/addons/foo/files/123" becomes "/wow/addons/foo/download/123".
            fileHistory.download_path = download.GetAttributeValue("href", "").Replace("/files/", "/download/");
            var blocks = node.SelectNodes(".//div[@class='flex flex-row md:flex-col mr-2 justify-between md:flex-col md:w-full md:justify-between']");
            fileHistory.file_name = blocks[0].SelectSingleNode($".//span[@class='text-sm']").InnerText;
            fileHistory.updated = blocks[2].SelectSingleNode(".//abbr[@class='tip standard-date standard-datetime']").GetAttributeValue("data-epoch", "");
            fileHistory.game_version = blocks[3].SelectSingleNode(".//span[@class='text-sm']").InnerText;
            fileHistory.downloaded = blocks[5].SelectSingleNode(".//span[@class='text-sm']").InnerText;
                       
            return fileHistory;
        }

        /// <summary>
        /// Loads one page of a file listing and returns its rows. Returns null when the fetch fails
        /// or no rows are read, and sets total to the page count. ei starts as the fetch's error
        /// text and is replaced by a short message if parsing throws.
        /// </summary>
        public List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string ei, ref int total, int page = 1)
        {
            if (filterGameVersion == null) // 筛选-全版本
            {
                // With no filter the page starts the query, e.g. ".../files/all/?page=2".
                file_url = file_url + $"?page={page}";
            }
            else
            {
                // The filter text goes in unchanged and the page number joins with "&", so the
                // filter supplies the "?" that opens the query.
                file_url = file_url + $"{filterGameVersion}" + $"&page={page}";
            }

            
            if (isRelease)
            {
                // Added after the page parameter in both branches, e.g. null filter, page 2,
                // release: ".../files/?page=2&sort=releasetype".
                file_url += "&sort=releasetype";
            }

            HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(file_url, out ei);

            if (rootNode == null)
            {
                // ei keeps the fetch error and total keeps its old value here.
                return null;
            }

            // The page count is the largest numeric label among the top pagination links. Labels
            // "1", "2", "3", "7" plus a non-numeric "Next" give 7. No links give 1. Links with no
            // numeric text leave 0.
            total = 0;
            var pages = rootNode.SelectNodes(".//div[@class='pagination pagination-top flex items-center']//a[@class='pagination-item']//span");
            if (pages == null)
            {
                total = 1;
            } else
            {
                foreach (var item in pages)
                {
                    string num_str = item.InnerText;
                    if (BaseHtmlUntil.IsNum(num_str))
                    {
                        int num = Convert.ToInt32(num_str);
                        total = total > num ? total : num;
                    }
                }
            }

            
            // Created lazily on the first parsed row, with room for 20 entries.
            List<FileHistory> list = null;

            try
            {
                var resultTable = rootNode.SelectSingleNode(".//table[@class='listing listing-project-file project-file-listing b-table b-table-a']");
                // Without the table, list stays null and null is returned with ei from the fetch.
                if (resultTable != null)
                {
                    var res = resultTable.SelectNodes(".//tbody//tr");

                    foreach (var item in res)
                    {

                        string tmp_str = item.InnerText.Replace("\n", "").Replace("\r", "").Trim();
                        // This placeholder row means the page offers just the main file. It is
                        // returned alone and at once, so the table's other rows are not read. The
                        // page count set above is kept.
                        if (tmp_str.Contains("No project files were found"))
                        {
                            /* 
                               It is found that when there is no other version, the key defines only this case.
                            */
                            List<FileHistory> ret = new List<FileHistory>();
                            ret.Add(GetMainFileHistory(rootNode));
                            return ret;
                        }

                        FileHistory fileHistory = new FileHistory();
                        // Cells are numbered from 1 by idx and read by fixed position: 1 release
                        // type, 2 file name, 3 skipped, 4 date, 5 game version, 6 downloads, 7
                        // actions. Cells past the seventh are ignored.
                        var lis = item.SelectNodes(".//td");

                        int idx = 0;
                        foreach (var li in lis)
                        {
                            idx++;

                            if (idx == 1)
                            {
                                var type_node = li.SelectSingleNode($".//div//span[@class='text-white']");
                                if (type_node != null)
                                {
                                    fileHistory.version_type = type_node.InnerText;
                                }
                            }
                            else if (idx == 2)
                            {
                                var file_node = li.SelectSingleNode($".//a[@data-action='file-link']");
                                if (file_node != null)
                                {
                                    fileHistory.file_name = file_node.InnerText.Trim();
                                }
                            }
                            else if (idx == 3)
                            {
                                // 跳过碎片
                                continue;
                            }
                            else if (idx == 4)
                            {
                                var updatenode = li.SelectSingleNode($".//abbr[@class='tip standard-date standard-datetime']");
                                try
                                {
                                    if (updatenode != null)
                                    {
                                        fileHistory.updated = updatenode.GetAttributeValue("data-epoch", "");
                                    }
                                    else
                                    {
                                        String tmp_date = li.InnerText.Replace("\n", "").Replace("\r", "").Trim();
                                        // Fallback: the shown date is parsed with the current
                                        // culture and turned into seconds since 1970-01-01. For
                                        // example, "Jan 2, 1970" gives "86400". Text that does not
                                        // parse throws into the catch below, leaving updated unset
                                        // for this row.
                                        fileHistory.updated = Convert.ToInt64((Convert.ToDateTime(tmp_date) - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
                                    }
                                    
                                    // 网页变换，暂时使用备用方案
                                }
                                catch (Exception e1) // 忽略这个解析随便抛出的异常。
                                {
                                    // Logged at debug level only; the row is still added with its
                                    // other cells.
                                    ALog.D("异常忽略：" + e1.ToString());
                                }
                            }
                            else if (idx == 5)
                            {
                                var version_node = li.SelectSingleNode($".//div//div");
                                if (version_node != null)
                                {
                                    fileHistory.game_version = version_node.InnerText.Replace("\n", "").Trim();
                                }
                            }
                            else if (idx == 6)
                            {
                                string num_str = li.InnerText.Replace("\n", "").Replace("\r", "").Trim();//去掉前面的空格                            
                                // The cell text, without line breaks and edge spaces, goes through
                                // Utils.DownloadCountFormat, and its result is stored.
                                fileHistory.downloaded = Utils.DownloadCountFormat(num_str);
                            }
                            else if (idx == 7)
                            {
                                // The link is searched for line by line in the cell HTML. The
                                // first line with "a href" whose value can be cut out between 'a
                                // href="' and '" class' wins, and any query string is dropped. For
                                // example, "/wow/addons/foo/download/123?client=y" becomes
                                // "/wow/addons/foo/download/123".
                                string[] lines = li.InnerHtml.Split('\n');
                                if (lines != null)
                                {
                                    foreach (var line in lines)
                                    {
                                        // 有时跳转到download链接；有时直接下载
                                        if (line.Contains("a href"))
                                        {
                                            var download_Addr = Utils.GetWordsWithin(line, "a href=\"", "\" class");
                                            if (download_Addr != null)
                                            {
                                                if (download_Addr.Contains("?"))
                                                {
                                                    fileHistory.download_path = download_Addr.Split('?')[0];
                                                } else
                                                {
                                                    fileHistory.download_path = download_Addr;
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        if (list == null)
                        {
                            list = new List<FileHistory>(20);
                        }
                        // Rows keep the order of the table.
                        list.Add(fileHistory);

                    }
                }

            }
            catch (Exception e)
            {
                // The error text is chosen from the exception text. A "404" match in the message
                // (a stack trace under Mono carries assembly ids that may hold "404") means the
                // page is missing or renamed, a "timeout" match means the request timed out, and
                // anything else is a generic error.
                if (e != null && e.Message.Contains("404"))
                {
                    ei = "网址不存在或改名";
                }else if (e != null && e.ToString().ToLower().Contains("timeout"))
                {
                    ei = "超时";
                } else
                {
                    ei = "其他错误";
                }

                // The logged text includes the requested URL, so the failing page and filter can
                // be seen.
                ALog.E("Threee WCurseWesites::GetFile HistoryList :" + e.ToString() + file_url);

            }
            
            // Rows read before an exception stay in the returned list, so a non-null result can
            // still come with an error text in ei.
            if (list != null && list.Count == 0)
            { // 查询无结果时
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Passes the site-relative download href, e.g. webname "foo" gives
        /// "/wow/addons/foo/download".
        /// </summary>
        public string GetRecentDownloadUrl(string webname)
        {
            return httpUtil.HttpUtilWrapper.GetCurseDownloadFromAddonObjHerf($"/wow/addons/{webname}/download");
        }

        /// <summary>
        /// 获取指定版本的最新下载连接
        /// </summary>
        /// <param name="webname">插件网址名</param>
        /// <param name="list">文件历史列表</param>
        /// <returns></returns>
        public string GetRecentDownloadUrl(string webname, List<FileHistory> list)
        {
            // Same helper as the WowAce class, called here with the "cp" tag.
            return BaseCurseHelper.GetRecentDownloadUrl(webname, list, "cp");
        }

        // inner 方法
        private static void GetCurseAddonsInner(string url, Dictionary<string, AddonObject> addon_dic, int wowPathIndex, int filterIndex, ref int total_page, out string errorInfo)
        {
            
            // Shared by GetPageList and Search. It fetches one listing or search page, sets
            // total_page, and adds one AddonObject per row to addon_dic, keyed by webname. On a
            // failed fetch it returns at once with errorInfo from the fetch and total_page
            // unchanged. Exceptions are not caught here; the callers catch them and keep the rows
            // already added.
            HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo);
            
            if (rootNode == null)
            {
                return;
            }

            // Same page-count rule as the file list, but it starts at 1, so the result is never
            // below 1. The query begins with "//", so it searches the whole document.
            total_page = 1;
            var pagenodeli = rootNode.SelectNodes("//div[@class='pagination pagination-top flex items-center']//a[@class='pagination-item']//span");
            if (pagenodeli != null)
            {
                foreach (var item in pagenodeli)
                {
                    string num_str = item.InnerText;
                    if (BaseHtmlUntil.IsNum(num_str))
                    {
                        int num = Convert.ToInt32(num_str);
                        if (num > total_page)
                            total_page = num;
                    }

                }
            }

            // One buffer is reused across rows. ToArray copies it into each addon and Clear
            // empties it for the next row, so rows never share category arrays.
            List<string> tempCates = new List<string>();

            // Each "my-2" div is treated as one addon row.
            var lis = rootNode.SelectNodes("//div[@class='my-2']");

            if (lis != null)
            {
                foreach (var li in lis)
                {
                    AddonObject addon = new AddonObject();

                    addon.webType = "3wc";
                    addon.wowPathIndex = wowPathIndex;
                    addon.OLFilterIndex = filterIndex;

                    var avatar_img = li.SelectSingleNode($".//div[@class='project-avatar project-avatar-64']//a//img");
                    if (avatar_img != null)
                    {
                        addon.src = avatar_img.GetAttributeValue("src", "");
                        // The avatar's alt text gives a first name. The heading title read further
                        // down replaces it when that heading exists.
                        addon.addonname = StringFormat.HtmlEntitiesDecode(avatar_img.GetAttributeValue("alt", ""));
                    }

                    // 主标题_作者_
                    var main = li.SelectSingleNode(".//div[@class='flex mb-2 -mx-1']//div[@class='px-1']//a[@class='button button--hollow']");

                    if (main != null)
                    {
                        string href = main.GetAttributeValue("href", "");
                        // The webname is cut from the row's download button link, e.g.
                        // "/wow/addons/foo/download" gives "foo".
                        addon.webname = herf2webname(href);
                    }
                    
                    var cates = li.SelectNodes(".//div[@class='flex -mx-1']//div[@class='px-1']//a//figure");
                    if (cates != null)
                    {
                        foreach (var node in cates)
                        {
                            tempCates.Add(node.GetAttributeValue("title", ""));
                        }
                    }

                    addon.categorys = tempCates.ToArray();
                    tempCates.Clear();

                    // addon感觉不靠谱，单个插件跳转过去的数据准确
                    var descs = li.SelectNodes(".//div[@class='flex my-1']//span");
                    // SelectNodes returns null when a row has no such spans; the row then keeps no
                    // counts or dates.
                    foreach (var node in descs ?? Enumerable.Empty<HtmlNode>())
                    {
                        string text = node.InnerText;
                        if (text.Contains("Downloads"))
                        {
                            // " Downloads" is stripped, the rest goes to Utils.DownloadCount2Num,
                            // and its result is kept as a string.
                            addon.downloaded = Utils.DownloadCount2Num(text.Replace(" Downloads", "")) + "";
                        }
                        else if (text.Contains("Updated"))
                        {
                            try
                            {
                                var updatedAbbr = node.SelectSingleNode(".//abbr[@class='tip standard-date standard-datetime']");
                                // When the abbr is missing, updatedAbbr is null and this line
                                // throws. The catch then parses the visible "Updated ..." text
                                // into Unix seconds instead.
                                addon.updated = updatedAbbr.GetAttributeValue("data-epoch", "");
                            }
                            catch (Exception e)
                            {
                                ALog.D("异常无所谓" + e.ToString());
                                // Example: "Updated Jan 2, 1970" gives "86400". If this parse also
                                // fails, the exception leaves the method and reaches the caller's
                                // catch.
                                addon.updated = Convert.ToInt64((Convert.ToDateTime(text.Replace("Updated ", "")) - new DateTime(1970, 1, 1)).TotalSeconds) + "";
                            }                            
                        }
                        else if (text.Contains("Created"))
                        {
                            // Unlike updated, Created keeps the shown text and is not turned into
                            // seconds.
                            addon.created = text.Replace("Created ", "");
                        }
                    }

                    var desc = li.SelectSingleNode(".//p[@class='text-sm leading-snug']");
                    if (desc != null)
                    {
                        addon.description = StringFormat.HtmlEntitiesDecode(desc.InnerText.Trim());
                    }

                    var title = li.SelectSingleNode(".//div[@class='flex items-end lg:hidden']//a//h3");
                    if (title != null)
                    {
                        addon.addonname = StringFormat.HtmlEntitiesDecode(title.InnerText.Replace("\n", "").Trim());
                    }

                    // Falls back to the webname when neither the avatar alt text nor the heading
                    // gave a name.
                    if (addon.addonname == null)
                    {
                        addon.addonname = addon.webname;
                    }
                    // Add throws when a webname is already in the dictionary, for example the same
                    // addon listed twice. The caller's catch then keeps the rows added before it.
                    addon_dic.Add(addon.webname, addon);
                }
            }


        }

        /// <summary>
        /// Takes the text between "addons/" and "/download". For "/wow/addons/foo/download", the
        /// start is 5+7=12 and the end is 15, so Substring(12, 3) gives "foo". Links shorter than
        /// two characters are returned as they are.
        /// </summary>
        private static string herf2webname(string herf)
        {
            if (herf.Length < 2)
                return herf;

            return herf.Substring(herf.IndexOf("addons/") + 7, herf.IndexOf("/download") - (herf.IndexOf("addons/") + 7));
        }

        /// <summary>
        /// Lists one page of a category with the chosen sort and version filters. Rows read before
        /// an exception are returned, together with the generic error text.
        /// </summary>
        public Dictionary<string, AddonObject> GetPageList
            (string cate_href, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page
            , List<FilterTemplate> sort_types
            , int page_num = 1)
        {
            Dictionary<string, AddonObject> addon_dic = new Dictionary<string, AddonObject>();
            
            try
            {
                string url = AddonPrefix + cate_href;
                string filters = BaseCurseHelper.GetFilter(sort_types, page_num);
                GetCurseAddonsInner(url + "?" + filters, addon_dic, wowPathIndex, filterIndex, ref total_page, out errorInfo);

            }
            catch (Exception e)
            {
                ALog.D("ThreeWCurseWebsite::GetPageList :" + e.ToString());
                errorInfo = "其他错误";
            }

            return addon_dic;
        }

        /// <summary>
        /// Returns null when the screenshots page cannot be fetched. A parse exception returns the
        /// screenshots read before it, which may be none.
        /// </summary>
        private List<ScreenshotMap> GetScreenshotsInner(string url)
        {
            // 获取目标网页
            HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(url, out string ei);

            if (rootNode == null)
            {
                return null;
            }

            List<ScreenshotMap> ret = new List<ScreenshotMap>();

            try
            {
                // Each article is one screenshot. The thumbnail src and title come from its img,
                // the full image from the data-featherlight attribute of the clickable div, and
                // the caption from the nested paragraph.
                var medias = rootNode.SelectNodes(".//div[@class='project-screenshot-page']//div//div//article");
                

                foreach (HtmlNode n1 in medias)
                {
                    ScreenshotMap screenshotMap = new ScreenshotMap();
                    var img = n1.SelectSingleNode(".//div//img");
                    if (img != null)
                    {
                        screenshotMap.thumbnail_url = img.GetAttributeValue("src", "");
                        screenshotMap.title = img.GetAttributeValue("title", "");
                    }

                    var img_url= n1.SelectSingleNode(".//div[@class='flex cursor-pointer justify-center items-center h-36 bg-gray--200 mb-2 rounded']");
                    if (img_url != null)
                    {
                        screenshotMap.image_url = img_url.GetAttributeValue("data-featherlight", "");
                    }

                    var detail = n1.SelectSingleNode(".//div[@class='']//p//p");
                    if (detail != null)
                    {
                        screenshotMap.detail = detail.InnerText.Replace("\r", "").Replace("\n", "").Trim();
                    }

                    ret.Add(screenshotMap);

                }

            }
            catch (Exception e)
            {
                ALog.E("ThreeWCurseWebsite::GetScreenshots :" + e.ToString());
            }
            return ret;
        }

        /// <summary>
        /// 获取插件页面截图
        /// </summary>
        /// <param name="url">插件截图页面的url</param>
        /// <returns></returns>
        public List<ScreenshotMap> GetScreenshots(string url)
        {
            // Thin public entry to the private reader; the url must be a screenshots page such as
            // WebnameToPicturesUrl builds.
            return GetScreenshotsInner(url);
        }

        /// <summary>
        /// Searches CurseForge addons by text and returns one result page keyed by webname, with
        /// total set from the page's pagination.
        /// </summary>
        public Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum = 1)
        {

            // The query is percent-escaped, e.g. "frame mod" becomes "search=frame%20mod".
            string url = "https://www.curseforge.com/wow/addons/search?search=" + Uri.EscapeDataString(queryWords) ;

            if (pageNum > 1)
            {
                // Only pages after the first get a page parameter, e.g. page 3 adds
                // "&wow-addons-page=3#t1:addons".
                url += $"&wow-addons-page={pageNum}#t1:addons";
            }
            
            Dictionary<string, AddonObject> addon_dic = new Dictionary<string, AddonObject>();

            try
            {
                GetCurseAddonsInner(url, addon_dic, wowPathIndex, filterIndex, ref total, out errorInfo);
            }
            catch (Exception e)
            {
                // As in GetPageList: the rows read before the failure are returned with a generic
                // error.
                ALog.D("ThreeWCurseWebsite::Search :" + e.ToString());
                errorInfo = "其他错误";
            }

            return addon_dic;
        }

        /// <summary>
        /// Fills sort_enums and filter_enums from the option lists of the listing page's sort and
        /// game-version selects. Each call appends to the lists.
        /// </summary>
        private void InitSortType()
        {

            try
            {
                // 获取目标网页
                HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(AddonCatePage, out string ei);

                if (rootNode == null)
                {
                    ALog.D("ThreeWCurseWebsite::InitSortType visit rootnode failed!");
                    return;
                }
                // 排序类型
                var lis = rootNode.SelectNodes(".//select[@id='filter-sort']//option");
                foreach (HtmlNode li in lis)
                {
                    SortType sortType = new SortType();
                    sortType.Display = li.InnerText;
                    // Options without a value attribute get "0".
                    sortType.Value = li.GetAttributeValue("value", "0");
                    sort_enums.Add(sortType);
                }

                var lis2 = rootNode.SelectNodes(".//select[@id='filter-game-version']//option");
                foreach (HtmlNode li in lis2)
                {
                    GameVersionFilter gameVersionFilter = new GameVersionFilter();
                    gameVersionFilter.Display = li.InnerText;
                    string val = li.GetAttributeValue("value", "0");
                    // Colons are stored percent-encoded so the value can go into a query string as
                    // it is, e.g. "a:b" becomes "a%3Ab".
                    val = val.Replace(":", "%3A");
                    gameVersionFilter.Value = val;
                    filter_enums.Add(gameVersionFilter);
                }
            }
            catch (Exception e)
            {
                ALog.D($"ThreeWCurseWebsite::InitSortType :" + e.ToString());
                // Entries added before the exception stay in the lists.
                return;
            }

        }

        public string WebnameToUrl(string webname)
        {
            return "https://www.curseforge.com/wow/addons/" + webname;
        }

        public string WebnameToFileHistoryUrl(string webname, bool isAll)
        {
            // isAll adds "all/", e.g. "foo" with isAll gives ".../wow/addons/foo/files/all/".
            return $"https://www.curseforge.com/wow/addons/{webname}/files/" + (isAll == true ? "all/" : "");
        }

        public string WebnameToPicturesUrl(string webname)
        {
            // The webname replaces the "xxx" placeholder, e.g. "foo" gives
            // ".../wow/addons/foo/screenshots".
            return "https://www.curseforge.com/wow/addons/xxx/screenshots".Replace("xxx", webname);
        }

        /// <summary>
        /// Builds a name-to-category map in two passes over the category page. The first pass takes
        /// every link in the hidden slideout nav. The second adds images to root categories.
        /// Returns null only when the page cannot be fetched.
        /// </summary>
        public Dictionary<string, AddonCategory> GetCategoryDic()
        {
            Dictionary<string, AddonCategory> dic = new Dictionary<string, AddonCategory>();
            try
            {
                HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(AddonCatePage, out string ei);
                if (rootNode == null)
                {
                    return null;
                }
                foreach (var root in rootNode.SelectNodes(@"//nav[@class='slideout--listing hidden']"))
                {
                    foreach (var link in root.SelectNodes(".//a[@href]"))
                    {
                        AddonCategory addonCategory = new AddonCategory();
                        addonCategory.href = link.GetAttributeValue("href", "");
                        var title = link.SelectSingleNode(".//p[@class='category__name']");
                        if (title != null)
                        {
                            addonCategory.category = title.InnerText;
                        }
                        // Keyed by category text. Add throws on a repeated name, and the catch
                        // then returns the map as filled so far.
                        dic.Add(addonCategory.category, addonCategory);
                    }
                }

                foreach (var root in rootNode.SelectNodes(@"//div[@class='category__avatar-container']"))
                {
                    // Only root categories whose title text equals an existing key exactly get an
                    // image src. Others are left without one.
                    var name = root.ParentNode.SelectSingleNode(".//p[@class='category__title strong category--root']");
                    var img = root.SelectSingleNode(".//img[@src]");
                    if (img != null && name != null && dic.ContainsKey(name.InnerText))
                    {
                        dic[name.InnerText].src = img.GetAttributeValue("src", "");
                    }

                }
                
            } catch (Exception e)
            {
                ALog.E(e.ToString());
            }

            return dic;
        }

        public List<string> GetAllGameVersions(string url)
        {
            // Same helper as the WowAce class.
            return BaseCurseHelper.GetAllGameVersionsCore(url);
        }
    }

    /// <summary>
    /// WowAce variant of the same interface. Apart from URL building, search and the category-href
    /// rewrite, it passes calls to BaseCurseHelper with the "ace" tag.
    /// </summary>
    class WowAceWebsite : IAddonWebsite
    {    
        public const string WowacePrefix = "https://www.wowace.com"; // 页面第一个选择
        public const string WowacePrefixPage = "https://www.wowace.com/addons"; // 插件分类页面（完整）
        /// <summary>
        /// Listing URL that ends in "page=", so a page number can be appended directly.
        /// </summary>
        public const string WowacePrefix8_0Page = "https://www.wowace.com/addons?filter-game-version=2020709689:7003&filter-sort=4&page="; // 游戏版本==8.0

        public string WebnameToUrl(string webname)
        {
            return "https://www.wowace.com/projects/" + webname;
        }

        public string WebnameToPicturesUrl(string webname)
        {
            return "https://www.wowace.com/projects/xxx/images".Replace("xxx", webname);
        }

        public string WebnameToFileHistoryUrl(string webname, bool isAll)
        {
            // isAll adds "all/", as in the CurseForge version.
            return $"https://www.wowace.com/projects/{webname}/files/" + (isAll == true ? "all/": "");
        }

        /// <summary>
        /// 使用插件地址，获得插件最新更新时间
        /// </summary>
        /// <param name="webname">插件地址</param>
        /// <returns>更新时间</returns>
        public long GetAddonUpdated(string webname)
        {
            // Unlike the CurseForge version, this one takes a full project URL, and any other
            // start throws.
            if (!webname.StartsWith("https://www.wowace.com/projects/"))
                throw new Exception("参数错误。3wGetAddonDetail不支持这个开头的请求。");
            long ret;
            // A failed parse yields 0.
            // The project URL is cut back to its webname, which the detail lookup takes.
            long.TryParse(BaseCurseHelper.GetAddonDetailWhatEverByWebname(BaseCurseHelper.projHerf2webname(webname.Substring(WowacePrefix.Length))).Updated, out ret);
            return ret;

        }

        public AddonSelf GetAddonSelf(string webname, bool withPictures = false, bool withChangelogs = false)
        {
            // The whole detail lookup, including pictures and changelogs, is done by
            // BaseCurseHelper.
            return BaseCurseHelper.GetAddonDetailWhatEverByWebname(webname, withChangelogs, withPictures);
        }

        public List<AddonCategory> GetCategoryList()
        {
            // Category lists are not offered for this site, so callers always get null.
            ALog.E("错误，不给与支持。");
            return null;
        }

        /// <summary>
        /// 获取最新下载连接
        /// </summary>
        /// <param name="webname"></param>
        /// <returns></returns>
        public string GetRecentDownloadUrl(string webname)
        {
            // Latest download link, looked up by BaseCurseHelper with the "ace" tag.
            return BaseCurseHelper.GetRecentDownloadUrl(webname, "ace");
        }


        /// <summary>
        /// 获取指定版本的最新下载连接
        /// </summary>
        /// <param name="webname">插件网址名</param>
        /// <param name="list">文件历史列表</param>
        /// <returns></returns>
        public string GetRecentDownloadUrl(string webname, List<FileHistory> list)
        {
            // Picks from the given file history through the same helper, with the "ace" tag.
            return BaseCurseHelper.GetRecentDownloadUrl(webname, list, "ace");
        }


        public Dictionary<string, AddonObject> GetPageList
            (string cate_href, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page
            , List<FilterTemplate> sort_types, int page_num)
        {
            cate_href = cate_href.Replace("/wow", "");

            Dictionary<string, AddonObject> addon_dic = new Dictionary<string, AddonObject>();

            string url = WowacePrefix + cate_href;
            url = url + "?" + BaseCurseHelper.GetFilter(sort_types, page_num);

            try
            {
                // Rows read before an exception are kept, and errorInfo becomes the generic error
                // text.
                BaseCurseHelper.GetCurseProjectInner(url, addon_dic, wowPathIndex, filterIndex, ref total_page, "ace", out errorInfo);

            }
            catch (Exception e)
            {
                ALog.E(e.ToString());
                errorInfo = "其他错误";
            }

            return addon_dic;
        }

        /// <summary>
        /// 搜索插件，经过搜集特征得到的优化版本
        /// </summary>
        /// <param name="queryWords">搜索的词汇</param>
        /// <returns></returns>
        public Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum = 1)
        {
            // Searches WowAce projects. Returns null only when the page cannot be fetched, and
            // otherwise a map keyed by display name. total comes from the count in the projects
            // tab.
            Dictionary<string, AddonObject> addon_dic = new Dictionary<string, AddonObject>();

            try
            {
                var url = $"https://www.wowace.com/search?search=" + Uri.EscapeDataString(queryWords);

                if (pageNum > 1)
                {
                    // Later pages use a different query shape, with the project page number and
                    // provider ahead of the search text.
                    url = $"https://www.wowace.com/search?projects-page=" + pageNum +"&providerIdent=projects" + "&search=" + Uri.EscapeDataString(queryWords);
                }

                // The page is read as UTF-8.
                HtmlNode rootNode = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");
                
                if (rootNode == null)
                {
                    return null;
                }

                // 获取搜索到的总数量
                var tNode = rootNode.SelectSingleNode(@"//a[@href='#projects']");
                if (tNode != null)
                {
                    // e.g. "Projects (42)" splits into "Projects " and "42)", the last character
                    // is dropped, and total becomes 42. Text without exactly one "(" leaves total
                    // unchanged.
                    string[] arr = tNode.InnerText.Trim().Split('(');
                    if (arr.Length == 2)
                    {
                        string num = arr[1];
                        total = Convert.ToInt32(num.Substring(0, num.Length - 1));
                    }
                }
                else
                {
                    // No projects tab means no results: total is 0 and the map is empty.
                    total = 0;
                    return addon_dic;
                }

                var lis = rootNode.SelectNodes("//tr[@class='results']");

                foreach (var li in lis)
                {
                    AddonObject addon = new AddonObject();
                    addon.wowPathIndex = wowPathIndex;
                    addon.OLFilterIndex = filterIndex;
                    // Search rows carry no download count, so every result reports "0".
                    addon.downloaded = "0";
                    addon.webType = "ace";
                    var main_icon = li.SelectSingleNode($".//a[@class='results-image e-avatar64 ']");
                    if (main_icon != null)
                    {
                        // The query string is dropped before the webname is cut from the project
                        // link.
                        string[] tmp_herf = main_icon.GetAttributeValue("href", "").Split('?'); 
                        if (tmp_herf.Length != 0)
                        {
                            addon.webname = BaseCurseHelper.projHerf2webname(tmp_herf[0]);
                        }

                        var main_icon_img = main_icon.SelectSingleNode(".//img");
                        if (main_icon_img != null)
                        {
                            addon.src = main_icon_img.GetAttributeValue("src", "");
                        }
                    }
                    else
                    {
                        // Projects without an icon use a placeholder link. The webname still comes
                        // from it, but src is empty.
                        main_icon = li.SelectSingleNode($".//a[@class='results-image e-avatar64 e-avatar-placeholder']");
                        if (main_icon != null)
                        {
                            string[] tmp_herf = main_icon.GetAttributeValue("href", "").Split('?');
                            if (tmp_herf.Length != 0)
                            {
                                addon.webname = BaseCurseHelper.projHerf2webname(tmp_herf[0]);
                            }
                        }
                        else
                        {
                            // With neither link the row keeps an empty webname and is still added.
                            addon.webname = "";
                            ALog.D("wow ace webname errr!!!!!!!!!");
                        }
                        addon.src = "";
                    }

                    var Title = li.SelectSingleNode(".//div[@class='results-name']//a");
                    if (Title != null)
                    {
                        addon.addonname = StringFormat.HtmlEntitiesDecode(Title.InnerText);
                        if (addon.addonname == null)
                        {
                            addon.addonname = addon.webname;
                        }
                    }

                    var desc = li.SelectSingleNode(".//div[@class='results-summary']");
                    if (desc != null)
                    {
                        addon.description = StringFormat.HtmlEntitiesDecode(desc.InnerText);
                        // Line breaks become spaces so the summary fits on one line.
                        addon.description = addon.description.Replace('\r', ' ');
                        addon.description = addon.description.Replace('\n', ' ');
                        addon.description = addon.description.Trim();
                    }

                    var updates = li.SelectSingleNode(".//td[@class='results-date']//abbr");
                    if (updates != null)
                    {
                        // data-epoch gives the date as a seconds string, as in the CurseForge
                        // lists.
                        addon.updated = updates.GetAttributeValue("data-epoch", "");
                    }                    

                    // Results are keyed by display name, not by webname. A later project with the
                    // same name replaces the earlier one.
                    addon_dic[addon.addonname] = addon;
                }
            }
            catch (Exception e)
            {
                ALog.E(e.ToString());
            }

            errorInfo = null;// 忽略解析异常，这基本不会影响程序流程。

            return addon_dic;
        }

        public List<ScreenshotMap> GetScreenshots(string url)
        {
            // Delegates screenshot parsing to BaseCurseHelper.
            return BaseCurseHelper.GetScreenshotsCore(url);
        }

        public List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string ei, ref int total, int page = 1)
        {
            // Delegates the file list to BaseCurseHelper, which gets the page number and filters
            // but not total.
            return BaseCurseHelper.GetFileListCore(file_url, filterGameVersion, isRelease, page, out ei);
        }

        public List<string> GetAllGameVersions(string url)
        {
            // Same helper as the CurseForge class.
            return BaseCurseHelper.GetAllGameVersionsCore(url);
        }
    } // end class

}
