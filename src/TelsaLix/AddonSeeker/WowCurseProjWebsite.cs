/*
 * Implements the addon-site contract for one project host by forwarding almost every call to
 * BaseCurseHelper with the site tag "cp", so parsing and paging live in that helper. The URL
 * builders here only join the web name into fixed paths. Search and the category list are
 * unsupported and return null after logging, and GetFileHistoryList leaves total unchanged.
 */
namespace TelsaLix.AddonSeeker {
    using BaseInfos;
    using HtmlAgilityPack;
    using System;
    using System.Collections.Generic;
    using util;
    
    
    internal class WowCurseProjWebsite : IAddonWebsite {
        public const string AddonProjectPrefix = "https://wow.curseforge.com";
        
        public Dictionary<string, AddonObject> GetPageList(string cate_href, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page, List<FilterTemplate> sort_types, int page_num=1) {
            Dictionary<string, AddonObject> result = new Dictionary<string, AddonObject>();
            string filter = BaseCurseHelper.GetFilter(sort_types, page_num);
            // Every "/wow" occurrence is removed before the path is joined to the host, so
            // "/wow/addons" becomes "/addons".
            cate_href = cate_href.Replace("/wow", "");
            string url = AddonProjectPrefix + cate_href + "?" + filter;
            try {
                // The helper fills result in place, so entries added before an exception are still
                // returned; errorInfo comes from the helper, or becomes a fixed generic message
                // when an exception is caught.
                BaseCurseHelper.GetCurseProjectInner(url, result, wowPathIndex, filterIndex, ref total_page, "cp", out errorInfo);
            }
            catch (Exception e) {
                ALog.E(e.ToString());
                errorInfo = "其他错误";
            }
            return result;
        }
        
        public string WebnameToPicturesUrl(string webname) {
            return "https://wow.curseforge.com/projects/xxx/images".Replace("xxx", webname);
        }
        
        public string WebnameToFileHistoryUrl(string webname, bool isAll) {
            return ("https://wow.curseforge.com/projects/" 
                        + (webname + (isAll ? "/files/all/" : "/files/")));
        }
        
        public string WebnameToUrl(string webname) {
            return ("https://wow.curseforge.com/projects/" + webname);
        }
        
        public AddonSelf GetAddonSelf(string webname, bool withPictures=false, bool withChangelogs=false) {
            return BaseCurseHelper.GetAddonDetailWhatEverByWebname(webname, withChangelogs, withPictures);
        }
        
        public long GetAddonUpdated(string webname) {
            string temp = BaseCurseHelper.GetAddonDetailWhatEverByWebname(webname, false, false).Updated;
            long result;
            // TryParse leaves result at 0 when Updated is null or not a whole number, so 0 here
            // means no usable timestamp, unlike the -1 the other site returns.
            long.TryParse(temp, out result);
            return result;
        }
        
        public List<AddonCategory> GetCategoryList() {
            ALog.D("不给与实现");
            return null;
        }
        
        public string GetRecentDownloadUrl(string webname) {
            return BaseCurseHelper.GetRecentDownloadUrl(webname, "cp");
        }
        
        public string GetRecentDownloadUrl(string webname, List<FileHistory> list) {
            return BaseCurseHelper.GetRecentDownloadUrl(webname, list, "cp");
        }
        
        public Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum=1) {
            ALog.D("网站不支持。");
            // The out parameter must be assigned before returning; callers get null for both the
            // error text and the result.
            errorInfo = null;
            return null;
        }
        
        public List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string ei, ref int total, int page=1) {
            // total is left untouched; the page of the file list is chosen only by the page
            // argument passed to the helper.
            return BaseCurseHelper.GetFileListCore(file_url, filterGameVersion, isRelease, page, out ei);
        }
        
        public List<ScreenshotMap> GetScreenshots(string url) {
            return BaseCurseHelper.GetScreenshotsCore(url);
        }
        
        public List<string> GetAllGameVersions(string url) {
            return BaseCurseHelper.GetAllGameVersionsCore(url);
        }
    }
}
