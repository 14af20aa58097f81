/*
 * Checks the seeker registered under code "3wc" by writing short HTML pages for the URLs it
 * requests and comparing what it parses: list rows and page counts, detail pages, screenshots,
 * file history, download links and categories. Each test calls Seeker, which starts the local
 * server and points the proxy setting at it before the seeker is fetched. Every request then lands
 * on pages written through Sites.Page. The last test asks for pages never written and checks the
 * empty result each method gives.
 */
using System.Collections.Generic;
using System.Linq;
using TelsaLix.AddonSeeker;
using Xunit;

namespace TelsaLix.Tests.Web
{
    /// <summary>The curseforge site (code 3wc) against short pages on the site stand-in.</summary>
    public class CurseSiteTests
    {
        /// <summary>
        /// One list row holding every field the parser reads: avatar, download link, category
        /// title, counts, epoch date, description and name.
        /// </summary>
        private const string Row = @"<div class=""my-2"">
<div class=""project-avatar project-avatar-64""><a><img src=""https://media.example/bagnon.png"" alt=""Bag Alt""></a></div>
<div class=""flex mb-2 -mx-1""><div class=""px-1""><a class=""button button--hollow"" href=""/wow/addons/bagnon/download"">Download</a></div></div>
<div class=""flex -mx-1""><div class=""px-1""><a><figure title=""Bags""></figure></a></div></div>
<div class=""flex my-1""><span>8.5M Downloads</span><span>Updated <abbr class=""tip standard-date standard-datetime"" data-epoch=""1600000000"">Sep 13</abbr></span><span>Created Jan 1, 2010</span></div>
<p class=""text-sm leading-snug"">Bags &amp; more</p>
<div class=""flex items-end lg:hidden""><a><h3>Bagnon</h3></a></div>
</div>";

        private static IAddonWebsite Seeker()
        {
            Sites.Use();
            return Outter.Instance.GetSeeker("3wc");
        }

        [Fact]
        public void PageListAndSearch()
        {
            var seeker = Seeker();
            // The pagination items read 1, 7 and an ellipsis, and total is expected to come out as
            // 7.
            Sites.Page("https://www.curseforge.com/wow/addons/bags", @"<div class=""pagination pagination-top flex items-center"">
<a class=""pagination-item""><span>1</span></a><a class=""pagination-item""><span>7</span></a><a class=""pagination-item""><span>…</span></a></div>" + Row);
            int total = 0;
            Dictionary<string, AddonObject> list = seeker.GetPageList("/wow/addons/bags", 0, 2, out string error, ref total, null, 1);
            Assert.Null(error);
            Assert.Equal(7, total);
            // Rows are keyed by the name inside the download link's path,
            // "/wow/addons/bagnon/download".
            AddonObject bagnon = list["bagnon"];
            Assert.Equal("Bagnon", bagnon.addonname);
            // The "&amp;" in the description is decoded.
            Assert.Equal("Bags & more", bagnon.description);
            // "8.5M Downloads" becomes 8.5 × 1,000,000 = "8500000".
            Assert.Equal("8500000", bagnon.downloaded);
            // The date comes from data-epoch, not from the shown text "Sep 13".
            Assert.Equal("1600000000", bagnon.updated);
            Assert.Equal(new[] { "Bags" }, bagnon.categorys);
            // The 2 passed to GetPageList is stored on the row as OLFilterIndex.
            Assert.Equal(2, bagnon.OLFilterIndex);

            // A row without counts or dates is listed too.
            Sites.Page("https://www.curseforge.com/wow/addons/search?search=bag", Row
                + "<div class=\"my-2\"><div class=\"flex mb-2 -mx-1\"><div class=\"px-1\"><a class=\"button button--hollow\" href=\"/wow/addons/baggins/download\">Download</a></div></div></div>");
            int pages = 0;
            // Keys keep page order. The second row has only a download link and is still keyed by
            // it.
            Assert.Equal(new[] { "bagnon", "baggins" }, seeker.Search("bag", 0, 0, out error, ref pages).Keys);
            // A page without pagination counts as one page.
            Assert.Equal(1, pages);
        }

        [Fact]
        public void DetailWithScreenshotsAndUpdateTime()
        {
            var seeker = Seeker();
            // Each value sits after text or line breaks that the parser drops: "\nGame Version:
            // 9.0.2" gives "9.0.2" and "\r\nTuller" gives "Tuller".
            Sites.Page("https://www.curseforge.com/wow/addons/bagnon", "<div class=\"flex flex-col mt-auto mb-auto\"><div><span>Last Updated: <abbr class=\"tip standard-date standard-datetime\" data-epoch=\"1600000000\">Sep 13, 2020</abbr></span></div><div><span>\nGame Version: 9.0.2</span></div></div>\r\n"
                + "<div class=\"box p-4 pb-2 project-detail__content\"><p>Great bags</p></div>\r\n"
                + "<div class=\"pb-4 border-b border-gray--100 lg:flex flex-col mt-3\"><div class=\"flex mb-2\"><span>\r\nTuller</span>\r\n</div></div>\r\n"
                + "<div class=\"cf-sidebar-wrapper\"><a class=\"overflow-tip truncate\">9.0.1</a></div>");
            // The thumbnail img carries the title, while the full-size link is in
            // data-featherlight.
            Sites.Page("https://www.curseforge.com/wow/addons/bagnon/screenshots", "<div class=\"project-screenshot-page\"><div><div><article>"
                + "<div><img src=\"https://media.example/t1.png\" title=\"Bank\"></div>"
                + "<div class=\"flex cursor-pointer justify-center items-center h-36 bg-gray--200 mb-2 rounded\" data-featherlight=\"https://media.example/f1.png\"></div>"
                + "</article></div></div></div>");
            AddonSelf self = seeker.GetAddonSelf("bagnon", true);
            Assert.Equal("bagnon", self.Webname);
            Assert.Equal("9.0.2", self.GameVerison);
            Assert.Equal("Tuller", self.Author);
            Assert.Equal("9.0.1", self.Version);
            Assert.Contains("Great bags", self.HtmlDescription);
            // Only the data-featherlight link becomes a preview, not the thumbnail src.
            Assert.Equal(new[] { "https://media.example/f1.png" }, self.PreviewLinks);
            // The update time is the data-epoch value as a number.
            Assert.Equal(1600000000, seeker.GetAddonUpdated("bagnon"));
            Assert.Equal("Bank", seeker.GetScreenshots(seeker.WebnameToPicturesUrl("bagnon")).Single().title);
        }

        [Fact]
        public void FileHistoryAndLatestDownload()
        {
            var seeker = Seeker();
            // Two rows: an alpha ("A") with the newer epoch first, then a release ("R") whose
            // download link carries a query.
            Sites.Page("https://www.curseforge.com/wow/addons/bagnon/files/all/", "<table class=\"listing listing-project-file project-file-listing b-table b-table-a\"><tbody>\r\n"
                + "<tr><td><div><span class=\"text-white\">A</span></div></td><td><a data-action=\"file-link\">Bagnon 9.1-alpha</a></td><td></td><td><abbr class=\"tip standard-date standard-datetime\" data-epoch=\"1600000500\">x</abbr></td><td><div><div>9.0.2</div></div></td><td>1,000</td><td>\n<a href=\"/wow/addons/bagnon/download/3100002\" class=\"button\">dl</a>\n</td></tr>\r\n"
                + "<tr><td><div><span class=\"text-white\">R</span></div></td><td><a data-action=\"file-link\">Bagnon 9.0.1</a></td><td></td><td><abbr class=\"tip standard-date standard-datetime\" data-epoch=\"1600000000\">x</abbr></td><td><div><div>9.0.2</div></div></td><td>12,345</td><td>\n<a href=\"/wow/addons/bagnon/download/3100001?via=list\" class=\"button\">dl</a>\n</td></tr>\r\n"
                + "</tbody></table>");
            int total = 0;
            List<FileHistory> files = seeker.GetFileHistoryList(seeker.WebnameToFileHistoryUrl("bagnon", true), null, false, out string error, ref total);
            // With no pagination, the total is one page.
            Assert.Equal(1, total);
            Assert.Equal(2, files.Count);
            FileHistory release = files[1];
            Assert.Equal("R", release.version_type);
            Assert.Equal("Bagnon 9.0.1", release.file_name);
            // "12,345" loses its comma.
            Assert.Equal("12345", release.downloaded);
            Assert.Equal("9.0.2", release.game_version);
            // The "?via=list" query is cut from the download path.
            Assert.Equal("/wow/addons/bagnon/download/3100001", release.download_path);

            Sites.Page("https://www.curseforge.com/wow/addons/bagnon/download/", "<p>If your download doesn't start, <a href=\"/wow/addons/bagnon/download/3100002/file\">click here</a></p>");
            // Given the list, the release row's path plus "/file" is requested. Of this page's two
            // links, the absolute one to the download host is returned.
            Sites.Page("https://www.curseforge.com/wow/addons/bagnon/download/3100001/file", "<a href=\"/wow/addons/bagnon\">back</a><a href=\"https://edge.forgecdn.net/files/3100/1/Bagnon-9.0.1.zip\">here</a>");
            // Without a list, the download page's "click here" link is read and made absolute.
            Assert.Equal("https://www.curseforge.com/wow/addons/bagnon/download/3100002/file", seeker.GetRecentDownloadUrl("bagnon"));
            // The newest release in the list, not the alpha before it.
            Assert.Equal("https://edge.forgecdn.net/files/3100/1/Bagnon-9.0.1.zip", seeker.GetRecentDownloadUrl("bagnon", files));
        }

        [Fact]
        public void Categories()
        {
            var seeker = Seeker();
            // The first category's name is padded with spaces and newlines and has an icon; the
            // second has neither.
            Sites.Page("https://www.curseforge.com/wow/addons/", "<nav class=\"box flex flex-col pb-1 my-2\">"
                + "<div class=\"category-list-item relative\"><div class=\"px-2\"><a href=\"/wow/addons/bags\"><div><span>\n Bags \n</span><figure><img src=\"https://media.example/bags.png\"></figure></div></a></div></div>"
                + "<div class=\"category-list-item relative\"><div class=\"px-2\"><a href=\"/wow/addons/chat\"><div><span>Chat</span></div></a></div></div>"
                + "</nav>");
            List<AddonCategory> categories = seeker.GetCategoryList();
            Assert.Equal(new[] { "Bags", "Chat" }, categories.Select(c => c.category));
            Assert.Equal("/wow/addons/bags", categories[0].href);
            Assert.Equal("https://media.example/bags.png", categories[0].src);
            // No figure means a null src.
            Assert.Null(categories[1].src);
        }

        [Fact]
        public void MissingPagesGiveTheirEmptyResults()
        {
            var seeker = Seeker();
            // Preset to 5 to show that a failed request leaves total as it was.
            int total = 5;
            Assert.Empty(seeker.GetPageList("/wow/addons/none", 0, 0, out string error, ref total, null, 1));
            Assert.Equal("网址不存在或改名", error);
            Assert.Equal(5, total);
            // A missing detail page still yields an object, with a null Webname.
            Assert.Null(seeker.GetAddonSelf("no-such-addon").Webname);
            // The other methods give null rather than empty results.
            Assert.Null(seeker.GetFileHistoryList(seeker.WebnameToFileHistoryUrl("no-such-addon", false), null, true, out error, ref total));
            Assert.Null(seeker.GetScreenshots(seeker.WebnameToPicturesUrl("no-such-addon")));
            Assert.Null(seeker.GetRecentDownloadUrl("no-such-addon"));
        }
    }
}
