/*
 * Drives the ace, cp, wi and 178 seekers from Outter.Instance against fixed HTML registered per
 * URL with Sites.Page. It checks what each seeker pulls out of listings, search results, project
 * pages, file tables and download pages. The builders at the top produce the markup shapes the
 * curse-style seekers parse, so one builder feeds several tests. Every test calls Sites.Use before
 * registering pages, and each registered URL records the exact address, query order included, that
 * a call is expected to build. GameVersionFilters checks the static BaseCurseHelper rules that
 * build those query strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelsaLix.AddonSeeker;
using Xunit;

namespace TelsaLix.Tests.Web
{
    /// <summary>The sites ace, cp, wi and 178 against short pages on the site stand-in.</summary>
    public class OtherSiteTests
    {
        /// <summary>
        /// Builds one listing entry. A page-jump select comes first, and WowAce expects total to
        /// become 3, its highest option. Then comes an item with an avatar, a category tooltip, a
        /// name link to /projects/webname, an entity-encoded description, a download count and an
        /// epoch. The link's last path part is what the tests expect back as webname.
        /// </summary>
        private static string ProjectList(string webname, string name) =>
            "<select id=\"mobile-comments-jump\"><option>1</option><option>3</option></select>\r\n"
            + "<li class=\"project-list-item\"><div class=\"avatar\"><img src=\"https://media.example/" + webname + ".png\"></div>"
            + "<div class=\"category-icons\"><a class=\"j-tooltip e-avatar32\" title=\"Boss Encounters\"></a></div>"
            + "<div class=\"name-wrapper overflow-tip\"><a href=\"/projects/" + webname + "\">" + name + "</a></div>"
            + "<div class=\"description\"><p>Boss &amp; raid</p></div><p class=\"e-download-count\">1,000</p>"
            + "<abbr class=\"tip standard-date standard-datetime\" data-epoch=\"1600000000\"></abbr></li>";

        /// <summary>
        /// Builds a project page with a header, a title link, a last-release epoch, a member entry
        /// marked Author, a description and a file-name container. The container's data-name is
        /// expected back as Version, for example bigwigs-v200 in WowAce.
        /// </summary>
        private static string ProjectPage(string header, string webname) =>
            "<div class=\"e-generic-header\"><h1>" + header + "</h1></div><h1 class=\"project-title  \"><a href=\"/projects/" + webname + "\">x</a></h1>\r\n"
            + "<ul class=\"cf-details project-details\"><li><div>Last Released File</div><div><abbr data-epoch=\"1600000000\"></abbr></div></li></ul>\r\n"
            + "<ul class=\"cf-details project-members\"><li><div class=\"info-wrapper\"><p><a><span>funkydude</span></a><span class=\"title\">Author</span></p></div></li></ul>\r\n"
            + "<div class=\"project-description\"><p>Boss mods</p></div><div class=\"project-file-name-container\" data-name=\"" + webname + "-v200\"></div>";

        /// <summary>
        /// One screenshot entry. The link's href is expected in PreviewLinks, its entity-decoded
        /// title becomes detail, the span text becomes title and the img src becomes the thumbnail.
        /// </summary>
        private const string Images = "<ul><li class=\"large\"><a href=\"https://media.example/full.png\" title=\"Boss &amp; raid\"><img src=\"https://media.example/t.png\"></a><div><span>Raid</span></div></li></ul>";

        /// <summary>
        /// One file-table row. The release-type title is expected to shrink to its first letter
        /// (Alpha to A, Release to R), and CurseProject shows that an empty title is read as R. The
        /// downloads cell loses its thousands separator, so 1,234 comes back as 1234.
        /// </summary>
        private static string FileRow(string type, string name, string path) =>
            "<tr class=\"project-file-list-item\"><td class=\"project-file-release-type\"><div title=\"" + type + "\"></div></td>"
            + "<td><div class=\"project-file-download-button\"><a href=\"" + path + "\"></a></div><a class=\"overflow-tip twitch-link\">" + name + "</a></td>"
            + "<td class=\"project-file-date-uploaded\"><abbr data-epoch=\"1600000000\"></abbr></td><td class=\"project-file-game-version \"><span>9.0.2</span></td>"
            + "<td class=\"project-file-downloads\">1,234</td></tr>";

        [Fact]
        public void WowAce()
        {
            Sites.Use();
            IAddonWebsite ace = Outter.Instance.GetSeeker("ace");
            // Two add-ons of one name: the later one stays, and the page is read on.
            Sites.Page("https://www.wowace.com/addons/bosses?filter-sort=4", ProjectList("bigwigs-old", "BigWigs") + ProjectList("bigwigs", "BigWigs"));
            // total is passed by ref and overwritten with the count read from the page, so its
            // starting value does not matter.
            int total = 0;
            // Sort value 4 appears as filter-sort=4 in the registered address, and page 1 adds no
            // page parameter, matching GetFilter in GameVersionFilters.
            var sort = new List<FilterTemplate> { new TelsaLix.kit.SortType { Value = "4" } };
            // The leading /wow segment of the path is not part of the fetched address. Results are
            // keyed by add-on name, so the two BigWigs items share one key, and the assertions
            // below expect the later item, bigwigs, under it.
            AddonObject bigwigs = ace.GetPageList("/wow/addons/bosses", 0, 0, out string error, ref total, sort, 1)["BigWigs"];
            Assert.Equal(3, total);
            // description has its HTML entity decoded, downloaded keeps its comma, and updated is
            // the raw data-epoch string.
            Assert.Equal(("bigwigs", "ace", "Boss & raid", "1,000", "1600000000"), (bigwigs.webname, bigwigs.webType, bigwigs.description, bigwigs.downloaded, bigwigs.updated));
            Assert.Equal(new[] { "Boss Encounters" }, bigwigs.categorys);

            // Search takes total from the number in the Projects tab label (12). It takes webname
            // from the image link's path without its query, and it turns the summary's line break
            // into a space.
            Sites.Page("https://www.wowace.com/search?search=big", "<a href=\"#projects\">Projects (12)</a><table><tr class=\"results\">"
                + "<td><a class=\"results-image e-avatar64 \" href=\"/projects/bigwigs?from=search\"><img src=\"https://media.example/s.png\"></a></td>"
                + "<td><div class=\"results-name\"><a>BigWigs</a></div><div class=\"results-summary\">Boss\nmods</div></td>"
                + "<td class=\"results-date\"><abbr data-epoch=\"1600000000\"></abbr></td></tr></table>");
            AddonObject found = ace.Search("big", 0, 0, out error, ref total)["BigWigs"];
            Assert.Equal(12, total);
            // A search row has no download count, so downloaded is expected as "0".
            Assert.Equal(("bigwigs", "Boss mods", "0"), (found.webname, found.description, found.downloaded));

            // The project page for ace is fetched from the host cp uses for listings, while its
            // images and changes pages come from the ace host.
            Sites.Page("https://wow.curseforge.com/projects/bigwigs", ProjectPage("WowAce", "bigwigs"));
            Sites.Page("https://www.wowace.com/projects/bigwigs/images", Images);
            Sites.Page("https://www.wowace.com/projects/bigwigs/changes", "<main><section class=\"project-content mg-t-1 pd-2\">v200 notes</section>\n</main>");
            // With both flags set, the images and changes pages are read as well. CurseProject
            // passes only the first flag and gets PreviewLinks but a null changelog.
            AddonSelf self = ace.GetAddonSelf("bigwigs", true, true);
            Assert.Equal(("ace", "bigwigs", "funkydude", "bigwigs-v200", "1600000000"), (self.Webtype, self.Webname, self.Author, self.Version, self.Updated));
            Assert.Equal(new[] { "https://media.example/full.png" }, self.PreviewLinks);
            // Only the text inside the project-content section is kept, without the surrounding
            // markup.
            Assert.Equal("v200 notes", self.HtmlChangelog);
            // For ace, GetAddonUpdated needs the full URL from WebnameToUrl and throws on a bare
            // webname, while cp in CurseProject accepts the webname itself.
            Assert.Equal(1600000000, ace.GetAddonUpdated(ace.WebnameToUrl("bigwigs")));
            Assert.Throws<Exception>(() => ace.GetAddonUpdated("bigwigs"));
            ScreenshotMap shot = ace.GetScreenshots(ace.WebnameToPicturesUrl("bigwigs")).Single();
            Assert.Equal(("Boss & raid", "Raid", "https://media.example/t.png"), (shot.detail, shot.title, shot.thumbnail_url));

            // Rows keep table order, so the alpha row comes first and files[1] is the release row
            // used below.
            Sites.Page("https://www.wowace.com/projects/bigwigs/files/", "<table>" + FileRow("Alpha", "BigWigs-v201-alpha", "/projects/bigwigs/files/2") + FileRow("Release", "BigWigs-v200", "/projects/bigwigs/files/1") + "</table>");
            // The false flag gives the plain files/ address; the true flag used further down gives
            // files/all/.
            List<FileHistory> files = ace.GetFileHistoryList(ace.WebnameToFileHistoryUrl("bigwigs", false), null, false, out error, ref total);
            Assert.Equal(new[] { "A", "R" }, files.Select(f => f.version_type));
            Assert.Equal(("BigWigs-v200", "/projects/bigwigs/files/1", "9.0.2", "1234"), (files[1].file_name, files[1].download_path, files[1].game_version, files[1].downloaded));

            Sites.Page("https://www.wowace.com/projects/bigwigs/files/latest", "<a href=\"https://cdn.example/BigWigs-v201.zip\">download</a>");
            // Without a file list, the link found on the latest-files page is returned unchanged.
            Assert.Equal("https://cdn.example/BigWigs-v201.zip", ace.GetRecentDownloadUrl("bigwigs"));
            Sites.Page("https://www.curseforge.com/projects/bigwigs/files/1/file", "<a href=\"/dl/BigWigs-v200.zip\">download</a>");
            // With the list, the release row's path (files/1, not the alpha's files/2) gets /file
            // appended on the curseforge www host. The relative link found there is joined to that
            // host.
            Assert.Equal("https://www.curseforge.com/dl/BigWigs-v200.zip", ace.GetRecentDownloadUrl("bigwigs", files));

            Sites.Page("https://www.wowace.com/projects/bigwigs/files/all/", "<div class=\"form-field-generic-model-choice-field`1\"><select id=\"filter-game-version\">"
                + "<option>All Versions</option><option>\n9.0.2\n</option><option>WoW Classic</option><option>1.13.5</option></select></div>");
            // Option texts are trimmed of line breaks, and the All Versions and WoW Classic labels
            // are dropped, leaving 9.0.2 and 1.13.5.
            List<string> versions = ace.GetAllGameVersions(ace.WebnameToFileHistoryUrl("bigwigs", true));
            Assert.Equal(new[] { "9.0.2", "1.13.5" }, versions);
            // This mix of versions gives 2. A lone 2.4.3 gives -1 in GameVersionFilters.
            Assert.Equal(2, BaseCurseHelper.IsGameVersionsType(versions));
            // Each of the four seekers tested here returns null for GetCategoryList.
            Assert.Null(ace.GetCategoryList());
        }

        [Fact]
        public void CurseProject()
        {
            Sites.Use();
            IAddonWebsite cp = Outter.Instance.GetSeeker("cp");
            // For cp, the path's part after /wow is fetched from cp's own host, and with null
            // filters the address has no query.
            Sites.Page("https://wow.curseforge.com/addons/bosses", ProjectList("dbm", "DBM"));
            int total = 0;
            Assert.Equal("cp", cp.GetPageList("/wow/addons/bosses", 1, 0, out string error, ref total, null, 1)["DBM"].webType);
            // total again comes from the page-jump select's highest option.
            Assert.Equal(3, total);

            Sites.Page("https://wow.curseforge.com/projects/dbm", ProjectPage("WoW CurseForge", "dbm"));
            Sites.Page("https://wow.curseforge.com/projects/dbm/images", Images);
            AddonSelf self = cp.GetAddonSelf("dbm", true);
            // The single flag still reads the images page, giving one preview link.
            Assert.Equal(("cp", "dbm", 1), (self.Webtype, self.Webname, self.PreviewLinks.Count));
            Assert.Null(self.HtmlChangelog);
            // Unlike ace, cp takes the bare webname here and reads the last-released epoch from
            // the project page.
            Assert.Equal(1600000000, cp.GetAddonUpdated("dbm"));

            Sites.Page("https://wow.curseforge.com/projects/dbm/files/", "<table>" + FileRow("", "DBM-9.0.1", "/projects/dbm/files/9") + "</table>");
            // An empty release-type title falls back to R.
            Assert.Equal("R", cp.GetFileHistoryList(cp.WebnameToFileHistoryUrl("dbm", false), null, false, out error, ref total).Single().version_type);
            Assert.Single(cp.GetScreenshots(cp.WebnameToPicturesUrl("dbm")));

            // cp reads the site's download page and joins the relative link it holds to that host.
            Sites.Page("https://www.curseforge.com/wow/addons/dbm/download", "<a href=\"/wow/addons/dbm/download/99/file\">here</a>");
            Assert.Equal("https://www.curseforge.com/wow/addons/dbm/download/99/file", cp.GetRecentDownloadUrl("dbm"));
            // cp offers no search and returns null rather than throwing.
            Assert.Null(cp.Search("dbm", 0, 0, out error, ref total));
            Assert.Null(cp.GetCategoryList());
        }

        [Fact]
        public void GameVersionFilters()
        {
            // Classic paths have three choices; retail always gets the retail filter.
            Assert.Equal(0, BaseCurseHelper.GetGameIndexByVersionStr("1738749986:67408", 1));
            // On a classic path (second argument 1), any string that is not the known filter maps
            // to index 1.
            Assert.Equal(1, BaseCurseHelper.GetGameIndexByVersionStr("other", 1));
            Assert.Equal(0, BaseCurseHelper.GetGameIndexByVersionStr("2020709689:1", 0));
            // Index 1 on a classic path yields no filter at all.
            Assert.Null(BaseCurseHelper.GetGameVersionByIndex(1, 1));
            // Index 2 yields a different filter string on a classic path (1) than on retail (0).
            Assert.Equal("2020709689:1", BaseCurseHelper.GetGameVersionByIndex(2, 1));
            Assert.Equal("1738749986:517", BaseCurseHelper.GetGameVersionByIndex(2, 0));
            var filters = new List<FilterTemplate> { new TelsaLix.kit.SortType { Value = "2" }, new TelsaLix.request.addondb.GameVersionFilter { Value = "1738749986%3A517" } };
            // Sort comes first, then the game-version value copied with its colon still escaped,
            // then page=3.
            Assert.Equal("filter-sort=2&filter-game-version=1738749986%3A517&page=3", BaseCurseHelper.GetFilter(filters, 3));
            // Null filters on page 1 give an empty string, so the base address gets no query.
            Assert.Equal("", BaseCurseHelper.GetFilter(null, 1));
            Assert.Equal(-1, BaseCurseHelper.IsGameVersionsType(new List<string> { "2.4.3" }));

            // An empty first page under the retail filter is read again without it.
            Sites.Use();
            Sites.Page("https://www.wowace.com/projects/retry/files/", "<table>" + FileRow("Beta", "Retry-b1", "/projects/retry/files/3") + "</table>");
            Sites.Page("https://www.wowace.com/projects/retry/files/?filter-game-version=1738749986:517&page=1", "<table></table>");
            // The filter's value goes into filter-game-version with page=1 after the base address.
            // That address is registered empty, so only the retry without the filter can return
            // the beta row.
            List<FileHistory> files = BaseCurseHelper.GetFileListCore("https://www.wowace.com/projects/retry/files/", BaseCurseHelper.GetGameFilterWow(), false, 1, out string error);
            Assert.Equal("B", files.Single().version_type);
            Sites.Page("https://www.wowace.com/projects/retry/files/?filter-game-version=1738749986:67408&page=1", "<table></table>");
            // The classic filter gets no such retry: its empty page gives an empty list and the
            // catch-all error text.
            Assert.Empty(BaseCurseHelper.GetFileListCore("https://www.wowace.com/projects/retry/files/", BaseCurseHelper.GetGameFilterWowClassic(), false, 1, out error));
            Assert.Equal("其他错误", error);
        }

        /// <summary>
        /// A wi listing. The page-count cell is expected to give total 4, and the link's href is
        /// the result key. The protocol-relative thumbnail gains an http: scheme. The word after
        /// the download count and the word before the date are stripped.
        /// </summary>
        private const string WiListing = "<table><tr><td class=\"vbmenu_control\">Page 1 of 4</td></tr></table>\r\n"
            + "<div class=\"file\"><div class=\"preview\"><img src=\"//cdn.example/thumb.png\"></div>\r\n"
            + "<h2><a href=\"fileinfo.php?id=12345\">BigWigs &amp; Co</a><div>v200</div></h2>\r\n"
            + "<div class=\"stats\"><div class=\"downloads\">1,234 Downloads</div><div class=\"updated\">Updated 03-15-19 07:42 PM</div></div></div>\r\n"
            + "<strong>Category Jump</strong>";

        [Fact]
        public void WowInterface()
        {
            Sites.Use();
            IAddonWebsite wi = Outter.Instance.GetSeeker("wi");
            // Category id 19 goes into cid, followed by fixed date sorting, descending order, pt=f
            // and the page number.
            Sites.Page("https://www.wowinterface.com/downloads/index.php?cid=19&sb=dec_date&so=desc&pt=f&page=1", WiListing);
            int total = 0;
            AddonObject bigwigs = wi.GetPageList("19", 0, 0, out string error, ref total, null, 1)["fileinfo.php?id=12345"];
            Assert.Equal(4, total);
            Assert.Equal(("BigWigs & Co", "v200", "1,234", "http://cdn.example/thumb.png"), (bigwigs.addonname, bigwigs.version, bigwigs.downloaded, bigwigs.src));
            // Listing times are read as en-US and counted as if they were UTC.
            Assert.Equal("1552678920", bigwigs.updated);

            // The space in the search term is escaped as %20, and page=1 is appended.
            Sites.Page("https://www.wowinterface.com/downloads/search.php?search=big%20wigs&page=1", WiListing);
            // Reset so that the 4 asserted below must come from this search page.
            total = 0;
            Assert.Single(wi.Search("big wigs", 0, 0, out error, ref total));
            Assert.Equal(4, total);

            // wi webnames take the info<id>-<name>.html form, and the same id reappears in the
            // download address below.
            string webname = "info12345-BigWigs.html";
            Sites.Page(wi.WebnameToUrl(webname), "<div class=\"boxtab-section\" id=\"info_t\"><div id=\"patch\"><b>9.0.2</b></div>\r\n"
                + "<div id=\"safe\">Updated: 03-15-19 07:42 PM</div><div id=\"author\"><div id=\"version\">Version: v200</div>by <b>Funkydude</b></div>\r\n"
                + "<a class=\"lightbox\" href=\"//cdn.example/pvw1.png\" title=\"Bars\"><img src=\"//cdn.example/tiny1.png\"></a>\r\n"
                + "<div class=\"postmessage\">Boss mods</div></div>\r\n<div class=\"boxtab-section-hide\" id=\"changelog_t\"><div class=\"postmessage\">v200 notes</div></div>\r\n"
                + "<strong>Category Jump</strong>");
            // The patch, safe, version, author and two postmessage blocks feed AddonSelf. Updated
            // follows the same UTC rule as the listing.
            AddonSelf self = wi.GetAddonSelf(webname);
            Assert.Equal(("wi", "9.0.2", "1552678920", "v200", "Funkydude", "Boss mods", "v200 notes"),
                (self.Webtype, self.GameVerison, self.Updated, self.Version, self.Author, self.HtmlDescription, self.HtmlChangelog));
            // Protocol-relative lightbox links gain http:, the same as listing thumbnails.
            Assert.Equal(new[] { "http://cdn.example/pvw1.png" }, self.PreviewLinks);
            Assert.Equal(1552678920, wi.GetAddonUpdated(webname));
            ScreenshotMap shot = wi.GetScreenshots(wi.WebnameToPicturesUrl(webname)).Single();
            Assert.Equal(("http://cdn.example/pvw1.png", "http://cdn.example/tiny1.png", "Bars"), (shot.image_url, shot.thumbnail_url, shot.title));

            Sites.Page("https://www.wowinterface.com/downloads/download12345-BigWigs", "<p>Thanks</p>\n<p>Problems with the download? <a href=\"https://cdn.example/BigWigs.zip\">Click here</a></p>");
            // Only the second paragraph carries a link, and that link is returned as the download
            // URL.
            Assert.Equal("https://cdn.example/BigWigs.zip", wi.GetRecentDownloadUrl(webname));
            // wi has no file history and returns null for it.
            Assert.Null(wi.GetFileHistoryList(wi.WebnameToFileHistoryUrl(webname, true), null, false, out error, ref total));
            Assert.Null(wi.GetCategoryList());
        }

        [Fact]
        public void WowInterfaceCategoriesAreWalked()
        {
            Sites.Use();
            // Entries whose span reads sub-categories are followed to their own page where one is
            // registered. cat39 has a page; cat157 does not.
            Sites.Page("https://www.wowinterface.com/addons.php", "<div class=\"subcats\">"
                + "<div class=\"subtitle\"><a href=\"https://www.wowinterface.com/downloads/cat19.html\">Action Bars</a><span>1,234 addons</span></div>"
                + "<div class=\"subtitle\"><a href=\"cat39.html\">Class &amp; Role</a><span>sub-categories</span></div>"
                + "<div class=\"subtitle\"><a href=\"cat157.html\">Demon Hunter</a><span>sub-categories</span></div></div>");
            Sites.Page("https://www.wowinterface.com/downloads/cat39.html", "<div class=\"subcats\"><div class=\"subtitle\"><a href=\"cat120.html\">Death Knight</a><span>50 addons</span></div></div>");
            Dictionary<string, AddonCategory> dic = ((ICategoryGetter)Outter.Instance.GetSeeker("wi")).GetCategoryDic();
            // cat39 is replaced by its child, Death Knight, in its place, and the test expects the
            // keys in that order of discovery.
            Assert.Equal(new[] { "Action Bars", "Death Knight", "Demon Hunter" }, dic.Keys);
            var bars = (WowInterfaceAddonCategory)dic["Action Bars"];
            // An absolute href keeps only its path, and the count text "1,234 addons" becomes
            // 1234.
            Assert.Equal(("/downloads/cat19.html", 1234), (bars.href, bars.count));
            var dk = (WowInterfaceAddonCategory)dic["Death Knight"];
            // A child records its parent's href as it was read.
            Assert.Equal(("cat39.html", 50), (dk.parent, dk.count));
            // A sub-categories entry whose page is not registered keeps count -1.
            Assert.Equal(-1, ((WowInterfaceAddonCategory)dic["Demon Hunter"]).count);
        }

        /// <summary>
        /// One 178 list item. The link href is the key, the dig text is the description and the btn
        /// link is the zip. The date, down and like spans are expected as updated, downloaded and
        /// version.
        /// </summary>
        private static string Item178(string href, string name) =>
            "<div class=\"item\"><span class=\"pic\"><img src=\"http://img.example/" + name + ".png\"></span><a target=\"_blank\" href=\"" + href + "\">" + name + "</a>"
            + "<div class=\"dig\">boss mod</div><a class=\"btn\" href=\"http://wowui.178.com/down/" + name + ".zip\">下载</a>"
            + "<div class=\"other\"><span class=\"date\">2020-10-01</span><span class=\"down\">1000</span><span class=\"like\">9.0</span></div></div>";

        [Fact]
        public void Wowui178()
        {
            Sites.Use();
            IAddonWebsite w178 = Outter.Instance.GetSeeker("178");
            // Ten add-ons a page: page 3 starts at offset 20, in the sort's own list.
            Sites.Page("http://wowui.178.com/wow/0_800/hot/20", "<div class=\"pageCut\"><a>1</a><a>4</a><a>下一页</a></div>" + Item178("/wow/2020/1.html", "DBM"));
            int total = 0;
            var sort = new List<FilterTemplate> { new FilterTemplate { Value = "hot" } };
            // The page number sets the offset: page 3 gives (3 - 1) * 10 = 20 in the registered
            // address. The result is cast to AddonObject178, keyed by the item's href.
            var dbm = (TelsaLix.PrefStorage.AddonObject178)w178.GetPageList("", 0, 0, out string error, ref total, sort, 3)["/wow/2020/1.html"];
            // The page-cut link texts give total 4, the highest number before the next-page link.
            Assert.Equal(4, total);
            Assert.Equal(("DBM", "boss mod", "http://wowui.178.com/down/DBM.zip", "2020-10-01", "1000", "9.0", "178"),
                (dbm.addonname, dbm.description, dbm.downzip, dbm.updated, dbm.downloaded, dbm.version, dbm.webType));

            // Search puts the term in the k query with no page part.
            Sites.Page("http://wowui.178.com/wow/?k=dbm", Item178("/wow/2020/1.html", "DBM"));
            Assert.Single(w178.Search("dbm", 0, 0, out error, ref total));

            Sites.Page("http://wowui.178.com/wow/2020/1.html", "<div class=\"pageContentBox\"><a class=\"down\" href=\"/down/1.zip\">下载</a></div>");
            // The detail page's down link is relative and is joined to the 178 host.
            Assert.Equal("http://wowui.178.com/down/1.zip", w178.GetRecentDownloadUrl("/wow/2020/1.html"));

            Sites.Page("http://wowui.178.com/wow/0_747/u/10", "<div class=\"pageCut\"><a>1</a><a>2</a><a>5</a><a>下一页</a></div>" + Item178("/wow/1.html", "Grid"));
            total = 3;
            // A different list (0_747/u) uses the same offset rule, so page 2 gives 10. ref total
            // is replaced: 3 in, 5 out, the highest page-cut number.
            Addon178Info("Grid", One78WebSite.GetAddonCnInfosFrom178(ref total, 2).Single());
            Assert.Equal(5, total);

            // 178 has no project page or screenshots and throws NotSupportedException for both.
            Assert.Throws<NotSupportedException>(() => w178.GetAddonSelf("/wow/2020/1.html"));
            Assert.Throws<NotSupportedException>(() => w178.GetScreenshots("x"));
            Assert.Null(w178.GetCategoryList());
        }

        /// <summary>
        /// zipname is expected to be just the file name from the btn link, not the whole URL.
        /// </summary>
        private static void Addon178Info(string name, TelsaLix.WowAddonSearch.Addon178Info info)
        {
            Assert.Equal((name, "boss mod", name + ".zip"), (info.addonname, info.info, info.zipname));
        }
    }
}
