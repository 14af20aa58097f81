/*
 * Scrapes project pages from CurseForge and WowAce with HtmlAgilityPack to build add-on details,
 * file histories, game-version lists, screenshots and search-result entries. It also maps
 * game-version filter strings to combo indexes and back. Most methods fetch a page through
 * BaseHtmlUntil.GetUrlRootNode and return null or nothing when no root comes back. Otherwise they
 * walk fixed XPath selectors and fill result objects field by field, leaving a field unset when
 * its node is missing. File-history parsing normalizes release types into the codes that
 * GetRecentDownloadUrl searches for. The only shared static state is the two lazily built mapping
 * arrays.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using TelsaLix.http;
using TelsaLix.httpUtil;
using TelsaLix.util;

namespace TelsaLix.AddonSeeker
{
    public class BaseCurseHelper
    {

        #region should be in instant classes
        /// <summary>
        /// Code stored in FileHistory.version_type for rows whose release-type title is "release"
        /// or empty. GetRecentDownloadUrl picks the first history entry carrying this code.
        /// </summary>
        public const string REL_VER_TYPE = "R";
        /// <summary>
        /// Code stored for rows whose release-type title reads "alpha" in any letter case.
        /// </summary>
        public const string ALPHA_VER_TYPE = "A";
        #endregion

        #region common GetWebsite methods
        /// <summary>
        /// 获取最近版本下载地址
        /// </summary>
        /// <returns></returns>
        public static string GetRecentDownloadUrl(string webname, string type = null)
        {
            // Only type "ace" resolves through the WowAce files/latest page. Any other type,
            // including null, goes through the generic addon download path below.
            if (type == "ace") //ace 独有
            {
                return HttpUtilWrapper.GetCurserRealDownloadLinkByMiniblink("https://www.wowace.com/projects/" + webname + "/files/latest");
            }
            //cp
            return HttpUtilWrapper.GetCurseDownloadFromAddonObjHerf("/wow/addons/" + webname + "/download");
        }

        /// <summary>
        /// Scans the history in list order and takes the first release entry. For example, types
        /// [A, B, R, R] select the third entry. With a null list or no release entry, it falls back
        /// to the webname-based overload. Otherwise the entry's download_path is prefixed through
        /// Outter.Instance.JoinCursePrefix with the given type before the real link is resolved.
        /// </summary>
        public static string GetRecentDownloadUrl(string webname, List<FileHistory> fileHistorys, string type = null)
        {
            FileHistory fh = null;
            if (fileHistorys != null)
            {
                foreach (FileHistory f in fileHistorys)
                {
                    if (f.version_type == REL_VER_TYPE)
                    {
                        fh = f;
                        break;
                    }
                }
            }
            return fh == null ? GetRecentDownloadUrl(webname, type)
                : HttpUtilWrapper.GetCurserRealDownloadLinkByMiniblink(Outter.Instance.JoinCursePrefix(fh.download_path, type, true));
        }


        /// <summary>
        /// 默认发行版（不提供稳定版前缀）
        /// </summary>
        /// <returns></returns>
        public static AddonSelf GetAddonDetailWhatEverByWebname(string webname, bool haschangelog = false, bool haspictures = false)
        {
            // Always builds a wow.curseforge.com project URL, whatever the site. The real site
            // type is read back from the page header during parsing.
            return GetAddonDetailCpOrACE("https://wow.curseforge.com/projects/" + webname,  haschangelog, haspictures);
        }
        
        /// <summary>
        /// Returns null only when the main page cannot be fetched. A parsing exception is logged,
        /// and the partly filled object is still returned. Changelog and picture pages are fetched
        /// only after the main parse, because their URLs depend on the Webtype and Webname it
        /// found.
        /// </summary>
        private static AddonSelf GetAddonDetailCpOrACE(string url, bool hasChangelog, bool hasPictures)
        {
            AddonSelf result = new AddonSelf();
            string errorInfo;
            // The fetch error text is not passed on. Callers see only the null result.
            HtmlNode root = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");

            if (root == null) return null;

            try
            {
                //获取光环网站
                HtmlNode logo_a = root.SelectSingleNode(".//div[@class='e-generic-header']//h1");
                if (logo_a != null)
                {
                    string web_typ = StringFormat.HtmlEntitiesDecode(logo_a.InnerText);
                    if (web_typ == "WowAce") {
                        web_typ = "ace";
                    } else if (web_typ == "WoW CurseForge") {
                        web_typ = "cp";
                    }
                    result.Webtype = web_typ;
                }

                //获取网名
                HtmlNode webname_a = root.SelectSingleNode(".//h1[@class='project-title  ']//a");
                if (webname_a != null)
                {
                    // Strips "/projects/" from the title link, so an href of "/projects/my-addon"
                    // gives "my-addon".
                    result.Webname = projHerf2webname(webname_a.GetAttributeValue("href", ""));
                }
                
                //最近更新时间
                HtmlNodeCollection projDetails = root.SelectNodes(".//ul[@class='cf-details project-details']//li");
                if (projDetails != null)
                {
                    foreach (HtmlNode node in projDetails)
                    {
                        // Each detail li is expected to hold at least two div elements, the label
                        // first and the value second. A shorter li throws here, and the catch then
                        // ends parsing of all later fields.
                        HtmlNode nodename = node.SelectNodes(".//div")[0];
                        HtmlNode nodecon = node.SelectNodes(".//div")[1];
                        if (nodename != null && nodecon != null)
                        {
                            if (nodename.InnerText.Trim() == "Last Released File")
                            {
                                // Stores the raw data-epoch attribute string, not a parsed date.
                                result.Updated = nodecon.SelectSingleNode(".//abbr").GetAttributeValue("data-epoch", "");
                            }
                        }
                    }
                }

                //作者名字
                HtmlNodeCollection projMembers = root.SelectNodes(".//ul[@class='cf-details project-members']//li//div[@class='info-wrapper']//p");
                if (projMembers != null)
                {
                    // The loop does not break, so when several members are titled "Author", the
                    // last one wins.
                    foreach (HtmlNode node in projMembers)
                    {
                        HtmlNode namenodes = node.SelectSingleNode(".//a//span");
                        HtmlNode titles = node.SelectSingleNode(".//span[@class='title']");
                        if (namenodes != null && titles != null)
                        {
                            if (titles.InnerText.Trim() == "Author")
                            {
                                result.Author = namenodes.InnerText.Trim();
                            }
                        }
                    }
                }
                
                //获取简介
                HtmlNode description_div = root.SelectSingleNode(".//div[@class='project-description']");
                if (description_div != null)
                {
                    // Keeps the inner markup, not plain text, so callers must render or strip HTML
                    // themselves.
                    result.HtmlDescription = description_div.InnerHtml;
                }

                //主文件名
                HtmlNode main_file_div = root.SelectSingleNode(".//div[@class='project-file-name-container']");
                if (main_file_div != null)
                {
                    // The version shown is the data-name attribute of the main file container, or
                    // empty when the attribute is absent.
                    result.Version = main_file_div.GetAttributeValue("data-name", "");
                }

            }
            catch (Exception ex)
            {
                ALog.E("WowAceWebsite::GetAddonDetail :" + ex.ToString());
            }

            if (hasChangelog)
            {

                // The changelog is attempted only when a webname was parsed, since every changelog
                // URL is built from it.
                if (result.Webname != null && result.Webname.Length > 0)
                {
                    // Default URL for any Webtype other than "ace" or "cp".
                    string url_changelog = "https://www.curseforge.com/wow/addons/xxx/changes".Replace("xxx", result.Webname);
                    switch (result.Webtype)
                    {
                        case "ace":
                            url_changelog = "https://www.wowace.com/projects/xxx/changes".Replace("xxx", result.Webname);
                            break;
                        case "cp":
                            url_changelog = "https://wow.curseforge.com/projects/xxx/changes".Replace("xxx", result.Webname);
                            break;
                    }

                    // Fetches through the synchronous manager with ChangeLogCheckHtmlImp as the
                    // completion check, then parses the returned HTML and takes the
                    // project-content section.
                    HtmlNode node_changelog = BaseHtmlUntil.GetUrlRootNodeHtml(BaseInfos.Miniblink.MiniblinkSyncManager.Get().GetHtmlSyncSafe(url_changelog, new ChangeLogCheckHtmlImp(), 1).Html)
                        .SelectSingleNode(".//section[@class='project-content mg-t-1 pd-2']");

                    // A missing section leaves HtmlChangelog null rather than empty.
                    result.HtmlChangelog = node_changelog == null ? null : node_changelog.InnerHtml;
                }

            }

            if (hasPictures)
            {
                //screenshot
                string url_pic = null;
                // Picture pages exist only for the "ace" and "cp" types. For any other type
                // url_pic stays null and PreviewLinks is left untouched.
                switch (result.Webtype)
                {
                    case "ace":
                        url_pic = "https://www.wowace.com/projects/xxx/images".Replace("xxx", result.Webname);
                        break;
                    case "cp":
                        url_pic = "https://wow.curseforge.com/projects/xxx/images".Replace("xxx", result.Webname);
                        break;
                }

                List<ScreenshotMap> pics = url_pic == null ? null : GetScreenshotsCore(url_pic);

                if (pics != null)
                {
                    // Only the full-size image links are kept. Thumbnails, titles and details from
                    // ScreenshotMap are dropped.
                    result.PreviewLinks = new List<string>();
                    foreach (ScreenshotMap pic in pics)
                    {
                        result.PreviewLinks.Add(pic.image_url);
                    }
                    pics.Clear();
                    pics = null;
                }
            }

            return result;
        }

        #endregion

        #region 常用功能工具
        /// <summary>
        /// Removes every occurrence of "/projects/", not just a leading one. An href without that
        /// segment comes back unchanged.
        /// </summary>
        public static string projHerf2webname(string herf)
        {
            return herf.Replace("/projects/", "");
        }

        /// <summary>
        /// Returns a fixed query fragment that starts with "?", because GetFileListCore appends it
        /// straight after the URL path and then adds "&amp;page=". Its value must stay equal to the
        /// first classic case in GetGameIndexByVersionStr and GetGameVersionByIndex.
        /// </summary>
        public static string GetGameFilterWowClassic()
        {
            return "?filter-game-version=1738749986:67408";
        }
        /// <summary>
        /// The retail filter. GetFileListCore compares against this exact string to decide on its
        /// unfiltered retry, and GetGameVersionByIndex returns the same value pair for non-classic
        /// paths.
        /// </summary>
        public static string GetGameFilterWow()
        {
            return "?filter-game-version=1738749986:517";
        }
        /// <summary>
        /// Its value pair must stay equal to index 2 in the two mapping methods below.
        /// </summary>
        public static string GetGameFilter1_12()
        {
            return "?filter-game-version=2020709689:1";
        }

        /// <summary>
        /// For classic paths this maps a filter value to a combo index. Empty, null and any unknown
        /// value give 1. For non-classic paths the index is always 0, whatever the words. It
        /// inverts GetGameVersionByIndex on classic paths: index 2 gives "2020709689:1", which maps
        /// back to 2.
        /// </summary>
        public static int GetGameIndexByVersionStr(string words,int wowPathIndex)
        {
            if (MainBase.IsClassic(wowPathIndex))
            {
                switch (words)
                {
                    case "1738749986:67408":
                        return 0;
                    case "":
                    case null:
                        return 1;
                    case "2020709689:1":
                        return 2;
                    default:
                        return 1;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// On classic paths, index 1 and any out-of-range index both give null, meaning no filter.
        /// Non-classic paths ignore filterIndex and always return the retail value pair.
        /// </summary>
        public static string GetGameVersionByIndex(int filterIndex, int wowPathIndex)
        {
            if (MainBase.IsClassic(wowPathIndex))
            {
                switch (filterIndex)
                {
                    case 0:
                        return "1738749986:67408";
                    case 1:
                        return null;
                    case 2:
                        return "2020709689:1";
                    default:
                        return null;
                }
            }
            else
            {
                return "1738749986:517";
            }
        }

        /// <summary>
        /// Joins key=value pairs with "&amp;" and adds no leading "?". For example, [(sort, 2),
        /// (cat, 5)] with page 3 gives "sort=2&amp;cat=5&amp;page=3". With no pairs and page 3, it
        /// gives "&amp;page=3". Page 1 or below adds nothing.
        /// </summary>
        public static string GetFilter(List<FilterTemplate> sort_types, int page_num)
        {
            string calc_filter_str = "";
            if (sort_types != null && sort_types.Count > 0)
            {
                foreach (FilterTemplate item in sort_types)
                {
                    if (calc_filter_str.Length > 0)
                    {
                        calc_filter_str += "&";
                    }
                    calc_filter_str += item.keys + "=" + item.Value;
                }
            }
            if (page_num > 1)
            {
                calc_filter_str += "&page=" + page_num.ToString();
            }
            return calc_filter_str;
        }

        /// <summary>
        /// 通用网页解析
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filterGameVersion"></param>
        /// <param name="isRelease"></param>
        /// <param name="errorInfo"></param>
        public static List<FileHistory> GetFileListCore(string url, string filterGameVersion, bool isRelease, int page, out string errorInfo)
        {
            // Keeps the URL as passed, so the retry below can request the unfiltered listing.
            string removeFilterBack = url;
            //filter
            if (filterGameVersion != null)
            {
                // Assumes the filter begins with "?". For example, ".../files" with filter "?f=x"
                // and page 2 becomes ".../files/?f=x&page=2". A URL with a trailing slash gets no
                // extra "/".
                if (url.EndsWith("/"))
                {
                    url = url + filterGameVersion + "&page=" + page.ToString();
                }
                else
                {
                    url = url + "/" + filterGameVersion + "&page=" + page.ToString();
                }
            }
            else
            {
                if (url.EndsWith("/"))
                {
                    url = url + "?page=" + page.ToString();
                }
                else
                {
                    url = url + "/?page=" + page.ToString();
                }
            }

            // Appended with "&", which is valid because both branches above always leave a query
            // string in place.
            if (isRelease)
            {
                 url += "&sort=releasetype";
            }


            HtmlNode root = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");

            if (root == null)
            {
                return null;
            }

            List<FileHistory> result = new List<FileHistory>();

            try
            {

                HtmlNodeCollection file_trs = root.SelectNodes(".//tr[@class='project-file-list-item']");
                // When the retail filter yields no rows on page 1, it retries once without any
                // filter. The retry passes a null filter, so Equals fails there and it cannot
                // recurse again.
                if (file_trs == null && page == 1 && GetGameFilterWow().Equals(filterGameVersion))//如果没有，有可能是只有默认版本
                {
                    return GetFileListCore(removeFilterBack, null, isRelease, 1, out errorInfo);
                }

                foreach (HtmlNode file_tds in file_trs)
                {
                    FileHistory fileHistory = new FileHistory();
                    HtmlNode version = file_tds.SelectSingleNode(".//td[@class='project-file-release-type']//div");
                    if (version != null)
                    {
                        // A missing title attribute gives "", which is mapped to the release code.
                        // After Trim the value is never null, so only the letter-case comparisons
                        // decide the result.
                        fileHistory.version_type = version.GetAttributeValue("title", "").Trim();
                        if (fileHistory.version_type != null && fileHistory.version_type.ToLower().Equals("alpha"))
                        {
                            fileHistory.version_type = ALPHA_VER_TYPE;
                        }
                        else if (fileHistory.version_type != null && fileHistory.version_type.ToLower().Equals("beta"))
                        {
                            // "beta" maps to "B". Titles other than alpha, beta, release and empty
                            // are kept trimmed and unchanged.
                            fileHistory.version_type = "B";
                        }
                        else if (fileHistory.version_type != null && fileHistory.version_type.ToLower().Equals(""))
                        {
                            fileHistory.version_type = REL_VER_TYPE;
                        }
                        else if (fileHistory.version_type != null && fileHistory.version_type.ToLower().Equals("release"))
                        {
                            fileHistory.version_type = REL_VER_TYPE;
                        }
                    }
                    //下载地址

                    HtmlNode download = file_tds.SelectSingleNode(".//div[@class='project-file-download-button']//a");
                    if (download != null)
                    {
                        fileHistory.download_path = download.GetAttributeValue("href", "");
                    }

                    //文件名
                    HtmlNode file = file_tds.SelectSingleNode(".//a[@class='overflow-tip twitch-link']");
                    if (file != null)
                    {
                        fileHistory.file_name = file.InnerText.Trim();
                    }

                    //上传时间
                    HtmlNode date_uploaded = file_tds.SelectSingleNode(".//td[@class='project-file-date-uploaded']//abbr");
                    if (date_uploaded != null)
                    {
                        fileHistory.updated = date_uploaded.GetAttributeValue("data-epoch", "");
                    }

                    //游戏版本
                    HtmlNode game_ver = file_tds.SelectSingleNode(".//td[@class='project-file-game-version ']//span");
                    if (game_ver != null)
                    {
                        fileHistory.game_version = game_ver.InnerText.Trim();
                    }

                    //下载次数
                    HtmlNode download_count = file_tds.SelectSingleNode(".//td[@class='project-file-downloads']");
                    if (download_count != null)
                    {
                        // Counts go through Utils.DownloadCountFormat here, unlike the raw text
                        // kept in GetCurseProjectInner.
                        fileHistory.downloaded = Utils.DownloadCountFormat(download_count.InnerText.Trim());
                    }

                    result.Add(fileHistory);
                }
            }
            catch (Exception ex)
            {
                // Sorts the exception into a 404, a timeout or another error by searching its
                // text (the message for 404, since a stack trace under Mono carries assembly ids
                // that may hold "404"). The result is reported through errorInfo.
                if (ex != null && ex.Message.Contains("404"))
                {
                    errorInfo = "网址不存在或改名";
                }
                else if (ex != null && ex.ToString().ToLower().Contains("timeout"))
                {
                    errorInfo = "超时";
                }
                else
                {
                    errorInfo = "其他错误";
                }
                ALog.E("BaseCurseHelper::GetFileListCore :" + ex.ToString() + " " + url);
            }

            // Returns the rows parsed before any exception, so a partial or empty list can come
            // back alongside an errorInfo message.
            return result;
        }
        
        /// <summary>
        /// 通用网页解析
        /// </summary>
        public static List<string> GetAllGameVersionsCore(string url)
        {
            // The error text is only written to the debug log. The caller gets null when no page
            // is fetched, and a possibly empty list otherwise.
            string errorInfo;
            HtmlNode root = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");

            ALog.D("ei " + errorInfo);
            if (root == null) return null;

            // The class value includes a literal backtick and "1". As an exact match, this must
            // equal the page markup.
            HtmlNode gameVersionsNode = root.SelectSingleNode(".//div[@class='form-field-generic-model-choice-field`1']");
            List<string> result = new List<string>(3);
            if (gameVersionsNode != null)
            {
                HtmlNodeCollection gvns = gameVersionsNode.SelectNodes(".//select[@id='filter-game-version']//option");
                if (gvns != null)
                {
                    foreach (HtmlNode node in gvns)
                    {
                        // Option text can span lines, so CR and LF are removed before trimming.
                        string words = node.InnerText.Replace("\r", "").Replace("\n", "").Trim();
                        if (IsThisAGameVersion(words))
                        {
                            result.Add(words);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets isWLK for any entry starting with "1.1", and isRetail for any entry starting with a
        /// digit 3 to 9 followed by ".". It returns 2 for both, 0 for retail only, 1 for "1.1"
        /// only, and -1 for neither. For example, ["1.13.5", "8.3.0"] gives 2, while ["2.5.1"] or
        /// ["10.0.2"] give -1.
        /// </summary>
        public static int IsGameVersionsType(List<string> list)
        {
            bool isWLK = false, isRetail = false;

            foreach (string s in list)
            {
                if (!isWLK && s.StartsWith("1.1")) //WLK classic经典旧世
                {
                    isWLK = true;
                }

                if (!isRetail && (s.StartsWith("3.") ||
                                s.StartsWith("4.") ||
                                s.StartsWith("5.") ||
                                s.StartsWith("6.") ||
                                s.StartsWith("7.") ||
                                s.StartsWith("8.") ||
                                s.StartsWith("9.")))
                {
                    isRetail = true;//retail归来
                }

            }

            if (isWLK && isRetail)
            {
                return 2;
            }

            if (isRetail)
            {
                return 0;
            }

            if (isWLK)
            {
                return 1;
            }

            return -1;
        }

        /// <summary>
        /// Rejects option labels containing "wow" or "all" in any letter case, so "All Game
        /// Versions" is dropped while "8.3.0" is kept.
        /// </summary>
        private static bool IsThisAGameVersion(string words)
        {
            if (words == null) return false;
            if (words.ToLower().Contains("wow") || words.ToLower().Contains("all")) return false;
            return true;
        }

        /// <summary>
        /// Each large li becomes one ScreenshotMap, even without an anchor, in which case only the
        /// title may be set. When no li matches, SelectNodes yields null and the loop throws. That
        /// is logged, and an empty list is returned.
        /// </summary>
        public static List<ScreenshotMap> GetScreenshotsCore(string url)
        {
            string errorInfo;
            HtmlNode root = BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");

            if (root == null) return null;

            List<ScreenshotMap> results = new List<ScreenshotMap>();
            try
            {
                HtmlNodeCollection lis = root.SelectNodes(".//li[@class='large']");
                foreach (HtmlNode li in lis)
                {
                    ScreenshotMap screenshot = new ScreenshotMap();
                    HtmlNode a = li.SelectSingleNode(".//a");
                    if (a != null)
                    {
                        screenshot.image_url = a.GetAttributeValue("href", "");
                        screenshot.detail = StringFormat.HtmlEntitiesDecode(a.GetAttributeValue("title", ""));
                        HtmlNode img = a.SelectSingleNode(".//img");
                        if (img != null)
                        {
                            screenshot.thumbnail_url = img.GetAttributeValue("src", "");
                        }
                    }
                    HtmlNode span = li.SelectSingleNode(".//div//span");
                    if (span != null)
                    {
                        screenshot.title = span.InnerText.Trim();
                    }
                    results.Add(screenshot);
                }
            }
            catch (Exception ex)
            {
                ALog.E("BaseCurseHelper::GetScreenshotsCore :" + ex.ToString());
            }
            return results;
        }

        /// <summary>
        /// 通用网页解析
        /// </summary>
        public static void GetCurseProjectInner(string url, Dictionary<string, AddonObject> addon_dic, int wowPathIndex, int filterIndex, ref int total_page, string webtype, out string errorInfo)
        {
            // When the page cannot be fetched, it returns before total_page is touched, so the
            // caller's value is kept and errorInfo carries the reason.
            HtmlNode main = TelsaLix.http.BaseHtmlUntil.GetUrlRootNode(url, out errorInfo, "utf-8");
            if (main == null)
            {
                return;
            }
            //获取总页码数
            total_page = 1;
            HtmlNodeCollection pages = main.SelectNodes("//select[@id='mobile-comments-jump']//option");
            if (pages != null)
            {
                foreach (HtmlNode node in pages)
                {
                    string page_str = node.ChildNodes[0].InnerText;
                    if (BaseHtmlUntil.IsNum(page_str))
                    {
                        int calc_total_page = Convert.ToInt32(page_str);
                        if (calc_total_page > total_page)
                        {
                            total_page = calc_total_page;
                        }
                    }
                }
            }

            HtmlNodeCollection nodes = main.SelectNodes("//li[@class='project-list-item']");
            // One buffer is reused for every item. It is cleared after ToArray so categories do
            // not carry over to the next add-on.
            List<string> strlist = new List<string>();
            if (nodes != null)
            {
                foreach (HtmlNode one in nodes)
                {
                    AddonObject item = new AddonObject();
                    // Each entry is tagged with the path index, filter index and site type it was
                    // listed under.
                    item.wowPathIndex = wowPathIndex;
                    item.OLFilterIndex = filterIndex;
                    item.webType = webtype;
                    //src
                    HtmlNode img_src = one.SelectSingleNode(".//div[@class ='avatar']//img");
                    if (img_src == null)
                    {
                        item.src = "";
                    }
                    else
                    {
                        item.src = img_src.GetAttributeValue("src", "");
                    }

                    //category
                    HtmlNodeCollection cate_spans = one.SelectNodes(".//div[@class='category-icons']");
                    if (cate_spans != null)
                    {
                        foreach (HtmlNode node in cate_spans)
                        {
                            strlist.Add(node.SelectSingleNode(".//a[@class='j-tooltip e-avatar32']").GetAttributeValue("title", ""));
                        }
                    }
                    item.categorys = strlist.ToArray();
                    strlist.Clear();


                    //addonname与webname
                    HtmlNode div_href_a = one.SelectSingleNode(".//div[@class='name-wrapper overflow-tip']//a");
                    if (div_href_a == null)
                    {
                        // Falls back to the tooltip variant of the name wrapper, which carries an
                        // extra class token.
                        div_href_a = one.SelectSingleNode(".//div[@class='name-wrapper overflow-tip j-tooltip']//a");
                    }
                    string href = "";
                    if (div_href_a != null)
                    {
                        href = div_href_a.GetAttributeValue("href", "");
                        item.webname = projHerf2webname(href);
                        item.addonname = StringFormat.HtmlEntitiesDecode(div_href_a.InnerText);
                    }

                    // Falls back to the webname when no name link was found. Both stay null when
                    // the link is absent.
                    if (item.addonname == null)
                    {
                        item.addonname = item.webname;
                    }
                    //description
                    HtmlNode description_p = one.SelectSingleNode(".//div[@class='description']//p");
                    // The description, download-count and date nodes must exist. There is no try
                    // block here, so a missing one sends an exception out to the caller after
                    // earlier items are already in the dictionary.
                    item.description = StringFormat.HtmlEntitiesDecode(description_p.InnerText);
                    //更新次数
                    item.downloaded = one.SelectSingleNode(".//p[@class='e-download-count']").InnerText;
                    //更新时间
                    item.updated = one.SelectSingleNode(".//abbr[@class='tip standard-date standard-datetime']").GetAttributeValue("data-epoch", "");

                    // A later add-on with the same name replaces the earlier one. A null name,
                    // which happens when both name and webname are missing, throws.
                    addon_dic[item.addonname] = item;
                }
            }
        }
        #endregion

        /// <summary>
        /// Filled once by InitAllGameMapping. It stays null until that method runs.
        /// </summary>
        static string[] AllGameMappings;
        /// <summary>
        /// The classic key set checked by IsClassicGameVersion. It is also null until
        /// InitAllGameMapping runs.
        /// </summary>
        static string[] AllClassicGameMappings;

        /// <summary>
        /// Fills each array only while it is still null, so repeated calls keep the first contents.
        /// </summary>
        static void InitAllGameMapping()
        {
            if (AllGameMappings == null)
            {
                AllGameMappings = new string[]
                {
      "7717"
	, "7585"
	, "7417"
	, "7262"
	, "7170"
	, "7003"
	, "6904"
	, "6734"
	, "6556"
	, "6524"
	, "6464"
	, "628"
	, "589"
	, "586"
	, "582"
	, "579"
	, "576"
	, "567"
	, "497"
	, "497"
	, "495"
	, "493"
	, "474"
	, "405"
	, "366"
	, "363"
	, "322"
	, "314"
	, "278"
	, "264"
	, "248"
	, "238"
	, "205"
	, "199"
	, "181"
	, "149"
	, "140"
	, "126"
	, "120"
	, "114"
	, "98"
	, "93"
	, "82"
	, "55"
	, "50"
	, "48"
	, "46"
	, "44"
	, "37"
    ,  "1" }
                ;
            }
            if (AllClassicGameMappings == null)
            {
                AllClassicGameMappings = new string[]
                    {"7773", "7668", "7350"};
            }
        }

        /// <summary>
        /// Exact string membership in the classic set. It must run after InitAllGameMapping, since
        /// the array is null before that and the foreach would throw.
        /// </summary>
        static bool IsClassicGameVersion(string v)
        {
            foreach (string i in AllClassicGameMappings)
            {
                if (v == i)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取所有的分流游戏版本
        /// -1 没有，0 经典 + 怀旧， 1 新版， 2 经典
        /// </summary>
        static int GetAllCurseGameVersions(string webname)
        {
            // Each grandchild of the choice-field div is classified by the text between
            // "filter-game-version-gameversion-" and the next quote in its markup. A key in the
            // classic set counts as classic, and any other key counts as retail. The encoding
            // differs from IsGameVersionsType: here 0 means both, 1 means retail only, 2 means
            // classic only, and -1 means none or a failed fetch.
            string errorInfo;
            HtmlNode root = TelsaLix.http.BaseHtmlUntil.GetUrlRootNode("https://www.curseforge.com/wow/addons/xxx/files/all".Replace("xxx", webname), out errorInfo, "utf-8");
            if (root == null)
            {
                return -1;
            }
            // Must precede the IsClassicGameVersion calls below, which read the classic array.
            InitAllGameMapping();
            HtmlNode gameVersionsNode = root.SelectSingleNode(".//div[@class='form-field-generic-model-choice-field`1']");
            if (gameVersionsNode != null && gameVersionsNode.ChildNodes != null)
            {
                bool hasClassic = false, hasRetail = false;
                foreach (HtmlNode i in gameVersionsNode.ChildNodes)
                {
                    if (i.HasChildNodes)
                    {
                        foreach (HtmlNode v in i.ChildNodes)
                        {
                            string key = Utils.GetWordsWithin(v.OuterHtml, "filter-game-version-gameversion-", "\"");

                            if (IsClassicGameVersion(key))
                            {
                                hasClassic = true;
                            }
                            else
                            {
                                hasRetail = true;
                            }
                        }
                    }
                }

                if (!hasClassic && !hasRetail)
                {
                    return -1;
                }
                if (hasClassic && hasRetail)
                {
                    return 0;
                }
                if (!hasClassic && hasRetail)
                {
                    return 1;
                }
                if (hasClassic && !hasRetail)
                {
                    return 2;
                }
            }
            return -1;
        }


        #region sub class
        /// <summary>
        /// Completion check for the changelog fetch. It scans lines from the bottom for a line
        /// containing "&lt;/main&gt;" directly after one containing "&lt;/section&gt;". On a match
        /// it returns ShouldStop = true. Otherwise it returns null, as it does for null HTML or
        /// HTML shorter than two characters.
        /// </summary>
        private class ChangeLogCheckHtmlImp : AbstractCheckHtml
        {
            public override CheckHtmlArgs CheckHtml(string html)
            {
                if (html == null || html.Length < 2)
                {
                    return null;
                }

                string[] lines = html.Split('\n');

                for (int i = lines.Length - 1; i >= 1; i--)
                {
                    if (lines[i] != null
                        && lines[i].Contains("</main>")
                        && lines[i - 1] != null
                        && lines[i - 1].Contains("</section>"))
                    {
                        return new CheckHtmlArgs
                        {
                            ShouldStop = true
                        };
                    }
                }
                return null;
            }
        }
        #endregion

    }
}
