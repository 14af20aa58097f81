/*
 * Puts an addon website behind one contract: addon details and update timestamp, category lists,
 * paged addon listings, search, file histories, screenshots, game versions, and mapping a web name
 * to page URLs. Both implementations shown return null from members their site does not support,
 * so callers have to check results for null.
 */
namespace TelsaLix.AddonSeeker {
    using System.Collections.Generic;
    
    
    public interface IAddonWebsite {
        
        AddonSelf GetAddonSelf(string webname, bool withPictures=false, bool withChangelogs=false);
        
        long GetAddonUpdated(string webname);
        
        List<AddonCategory> GetCategoryList();
        
        /// <summary>
        /// errorInfo carries failure text, and total_page is written back with the page count the
        /// implementation finds.
        /// </summary>
        Dictionary<string, AddonObject> GetPageList(string cate_href, int wowPathIndex, int filterIndex, out string errorInfo, ref int total_page, List<FilterTemplate> sort_types, int page_num=1);
        
        Dictionary<string, AddonObject> Search(string queryWords, int wowPathIndex, int filterIndex, out string errorInfo, ref int total, int pageNum=1);
        
        List<string> GetAllGameVersions(string url);
        
        List<ScreenshotMap> GetScreenshots(string url);
        
        List<FileHistory> GetFileHistoryList(string file_url, string filterGameVersion, bool isRelease, out string errorInfo, ref int total, int page=1);
        
        string GetRecentDownloadUrl(string webname);
        
        string GetRecentDownloadUrl(string webname, List<FileHistory> fileHistoryList);
        
        string WebnameToPicturesUrl(string webname);
        
        string WebnameToFileHistoryUrl(string webname, bool isAll);
        
        string WebnameToUrl(string webname);
    }
    
    internal interface ICategoryGetter {
        Dictionary<string, AddonCategory> GetCategoryDic();
    }
}
