/*
 * Exercises the page fetcher behind MiniblinkSyncManager.Get().GetHtmlSyncSafe, the URL filters
 * used by spider and web views, Outter's web-type code conversions and curse prefix joining, and
 * the wi category tree. GetHtmlSyncSafe takes an AbstractCheckHtml whose CheckHtml sees the HTML;
 * returning ShouldStop ends the wait with that page. Captcha and block pages set the static
 * MiniblinkSyncWrapper.ErrorReason and raise VisitEvent, and a later good page clears it, so that
 * test depends on its call order.
 */
using System.Collections.Generic;
using System.Linq;
using BaseInfos.Miniblink;
using TelsaLix.AddonSeeker;
using TelsaLix.http;
using Xunit;

namespace TelsaLix.Tests.Web
{
    public class SpiderTests
    {
        /// <summary>
        /// Stops the wait as soon as the HTML holds the marker text; returning null means keep
        /// waiting.
        /// </summary>
        private class Marker : AbstractCheckHtml
        {
            public override CheckHtmlArgs CheckHtml(string html) => html.Contains("ready-marker") ? new CheckHtmlArgs { ShouldStop = true } : null;
        }

        [Fact]
        public void FetchesThroughTheViewsUntilTheCheckStops()
        {
            Sites.Use();
            Sites.Page("https://www.curseforge.com/spider/ready", "<p>ready-marker</p>");
            MiniblinkSyncWrapper.HtmlAnwser answer = MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/ready", new Marker(), out string error);
            Assert.False(answer.IsErr);
            Assert.Null(error);
            Assert.Contains("ready-marker", answer.Html);

            // Without a check, any page with a body counts, and a github link only with its marker.
            Assert.Contains("ready-marker", MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/ready", null).Html);
            Sites.Page("https://www.curseforge.com/github/plain", "<p>no time here</p>");
            Assert.Null(MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/github/plain", null).Html);
            // A page whose check never stops ends with no HTML once the view's check time is up.
            Assert.Null(MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/none", new Marker()).Html);
        }

        [Fact]
        public void CaptchaAndBlockPagesAreReported()
        {
            Sites.Use();
            var events = new List<string>();
            // VisitEvent is static, and this handler is never removed, so it stays attached after
            // the test. events collects the tag of each report in order.
            MiniblinkSyncWrapper.VisitEvent += (tag, info) => events.Add(tag);
            Sites.Page("https://www.curseforge.com/spider/captcha", "curseforge <div id=\"why_captcha_headline\"></div><div id=\"why_captcha_detail\"></div>");
            Sites.Page("https://www.curseforge.com/spider/blocked", "<span class=\"cf-error-code\">1020</span>");
            Sites.Page("https://www.curseforge.com/spider/fine", "<p>curseforge ready-marker</p>");

            MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/captcha", new Marker(), out string error);
            Assert.Equal("验证码", error);
            // ParseErrorReason maps the captcha text to 2, the block text to 1 and null to 0.
            Assert.Equal(2, MiniblinkSyncWrapper.ParseErrorReason(error));
            Assert.NotNull(MiniblinkSyncWrapper.ErrorReason);

            MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/blocked", new Marker(), out error);
            Assert.Equal("被墙", error);
            Assert.Equal(1, MiniblinkSyncWrapper.ParseErrorReason(error));

            // A good curseforge page clears the pending error.
            MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/fine", new Marker(), out error);
            Assert.Null(error);
            Assert.Null(MiniblinkSyncWrapper.ErrorReason);
            // One tag per visit, in order, with null from the visit that cleared the error.
            Assert.Equal(new[] { "验证码", "被墙", null }, events);
            Assert.Equal(0, MiniblinkSyncWrapper.ParseErrorReason(null));
        }

        [Fact]
        public void UrlFilters()
        {
            WebViewFilterBase spider = WebViewFilterBase.Create(WebViewFilterBase.URL_SUPPORT_TYPE.SPIDER);
            WebViewFilterBase webview = WebViewFilterBase.Create(WebViewFilterBase.URL_SUPPORT_TYPE.WEBVIEW);
            // Create returns a filter for the given type, and GetFilterType reports that type
            // back, NONE included.
            Assert.Equal(WebViewFilterBase.URL_SUPPORT_TYPE.SPIDER, spider.GetFilterType());
            Assert.Equal(WebViewFilterBase.URL_SUPPORT_TYPE.NONE, WebViewFilterBase.Create(WebViewFilterBase.URL_SUPPORT_TYPE.NONE).GetFilterType());
            Assert.True(spider.IsUrlSupport("https://www.curseforge.com/wow/addons"));
            // The spider refuses ad hosts, .js addresses without a query and compiled css. A .js
            // address with a query passes.
            Assert.False(spider.IsUrlSupport("https://securepubads.g.doubleclick.net/tag"));
            Assert.False(spider.IsUrlSupport("https://x.example/app.js"));
            Assert.True(spider.IsUrlSupport("https://x.example/app.js?v=2"));
            Assert.False(spider.IsUrlSupport("https://x.example/css/compiled.css"));
            // The web view accepts scripts and styles but refuses the recaptcha host.
            Assert.True(webview.IsUrlSupport("https://x.example/css/compiled.css"));
            Assert.True(webview.IsUrlSupport("https://x.example/app.js"));
            Assert.False(webview.IsUrlSupport("https://www.google.com/recaptcha/api"));

            // The spider's views cancel what the filter refuses, so no page comes back.
            Sites.Use();
            Sites.Page("https://www.curseforge.com/spider/app.js", "<p>ready-marker</p>");
            // app.js has no query, so the spider's filter refuses the address and the marker is
            // never seen.
            Assert.Null(MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/spider/app.js", new Marker()).Html);
        }

        [Fact]
        public void CodeConversionsAndCursePrefix()
        {
            Outter o = Outter.Instance;
            // GetSeeker with no code gives the same instance as 3wc, and curse shares it too; ace
            // gets its own instance.
            Assert.Same(o.GetSeeker(), o.GetSeeker("3wc"));
            Assert.Same(o.GetSeeker("curse"), o.GetSeeker("3wc"));
            // GITHUB has no seeker and gives null.
            Assert.Null(o.GetSeeker(Outter.GITHUB));
            Assert.NotSame(o.GetSeeker("ace"), o.GetSeeker("3wc"));
            Assert.True(Outter.IsWebTypeFromBigCurse(null));
            // Null counts as curse, but the capitalised Curse does not.
            Assert.False(Outter.IsWebTypeFromBigCurse("Curse"));
            Assert.Null(Outter.LocalConvertCurseWebType(null));
            // LocalConvertCurseWebType turns ace into 3wc. ConvertWowAceToWWWC turns cp into 3wc
            // but leaves ace unchanged.
            Assert.Equal("3wc", Outter.LocalConvertCurseWebType("ace"));
            Assert.Equal("3wc", Outter.ConvertWowAceToWWWC("cp"));
            Assert.Equal("ace", Outter.ConvertWowAceToWWWC("ace"));
            // With no conversion, ConvertWebType returns the input code with ok false; ace gives
            // 3wc with ok true.
            Assert.Equal("wi", o.ConvertWebType("x", "wi", out bool ok));
            Assert.False(ok);
            Assert.Equal("3wc", o.ConvertWebType("x", "ace", out ok));
            Assert.True(ok);

            // Absolute URLs pass through unchanged. A relative path gets the curseforge www host,
            // plus /file when the flag is true. A null type also gets the host, and wi gets null.
            Assert.Equal("https://cdn.example/a.zip", o.JoinCursePrefix("https://cdn.example/a.zip", "3wc", true));
            Assert.Equal("https://www.curseforge.com/wow/addons/x/download/1/file", o.JoinCursePrefix("/wow/addons/x/download/1", "ace", true));
            Assert.Equal("https://www.curseforge.com/wow/addons/x", o.JoinCursePrefix("/wow/addons/x", null));
            Assert.Null(o.JoinCursePrefix("/x", "wi"));
        }

        [Fact]
        public void WowInterfaceCategoryTree()
        {
            List<WowInterfaceCategory> tree = Outter.GenerateWowInterfaceCategory();
            // Six galleries in this order. Groups nest inside categorys, and leaves are object
            // arrays whose first element is the int id.
            Assert.Equal(new[] { "单体", "怀旧", "特色", "整合包", "工具", "可选" }, tree.Select(c => c.gallery));
            var ids = new List<int>();
            void Walk(WowInterfaceCategory group)
            {
                foreach (object item in group.categorys)
                {
                    if (item is WowInterfaceCategory sub) Walk(sub);
                    else ids.Add((int)((object[])item)[0]);
                }
            }
            tree.ForEach(Walk);
            int[] index = Outter.GenerateWowInterfaceCategoryIndex();
            // Every leaf id except 160 appears in GenerateWowInterfaceCategoryIndex, and no id
            // repeats in the tree.
            Assert.Equal(new[] { 160 }, ids.Except(index));
            Assert.Equal(ids.Count, ids.Distinct().Count());
            // The first gallery holds at least one nested group, so Walk must recurse.
            Assert.Contains(tree[0].categorys, c => c is WowInterfaceCategory g && g.gallery == "职业与团队角色");
        }
    }
}
