/*
 * Plain data records for what is read from addon websites: list and search entries, a detail page,
 * categories, file history entries, screenshots and page filter options. They only hold values as
 * given, with no parsing or checks of their own, and every field is null or 0 until something sets
 * it.
 */
using System.Collections.Generic;

namespace TelsaLix
{
    /// <summary>
    /// 插件网站列表、搜索里的一个插件
    /// </summary>
    public class AddonObject
    {
        public string webType;
        public string webname;
        public string addonname;
        public string description;
        public string src;
        /// <summary>
        /// May hold any number of names; null if never assigned.
        /// </summary>
        public string[] categorys;
        /// <summary>
        /// Kept as page text; Utils.DownloadCount2Num can turn text like "8.5M" into 8500000.
        /// </summary>
        public string downloaded;
        public string updated;
        public string created;
        public string version;
        /// <summary>
        /// Index of the game directory the entry belongs to; MainBase.IsClassic treats 1 as the
        /// classic client.
        /// </summary>
        public int wowPathIndex;
        public int OLFilterIndex;
    }

    /// <summary>
    /// 插件详情页
    /// </summary>
    public class AddonSelf
    {
        public string Webtype { get; set; }
        public string Webname { get; set; }
        public string Author { get; set; }
        public string Version { get; set; }
        public string GameVerison { get; set; }
        /// <summary>
        /// 更新时间（秒级时间戳或网页上的文字）
        /// </summary>
        public string Updated { get; set; }
        public string HtmlDescription { get; set; }
        public string HtmlChangelog { get; set; }
        /// <summary>
        /// Null until assigned; the class does not create the list.
        /// </summary>
        public List<string> PreviewLinks { get; set; }
    }

    public class AddonCategory
    {
        public string category;
        public string href;
        public string src;
    }

    /// <summary>
    /// WowInterface 的分类：上级分类的链接和插件数量
    /// </summary>
    public class WowInterfaceAddonCategory : AddonCategory
    {
        public string parent;
        /// <summary>
        /// Plain number, unlike downloaded elsewhere, which stays as text.
        /// </summary>
        public int count;
    }

    /// <summary>
    /// 文件历史里的一个文件；version_type 为 R 正式、B 测试、A 开发
    /// </summary>
    public class FileHistory
    {
        public string version_type;
        public string file_name;
        public string download_path;
        public string updated;
        public string game_version;
        public string downloaded;
    }

    /// <summary>
    /// One gallery image; WowInterfaceWebsite.GetScreenshots fills image_url, title and
    /// thumbnail_url (the last only when the link has an img) and leaves detail unset.
    /// </summary>
    public class ScreenshotMap
    {
        public string title;
        public string detail;
        public string thumbnail_url;
        public string image_url;
    }

    /// <summary>
    /// 网页筛选条件：查询参数名 keys 和值 Value，Display 为显示的文字
    /// </summary>
    public class FilterTemplate
    {
        public string keys;
        public string Display;
        public string Value;
    }
}
