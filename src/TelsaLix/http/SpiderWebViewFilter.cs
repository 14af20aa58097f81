/*
 * Rejects a URL that contains any entry of the spider substring list or ends with a listed image
 * or script suffix, and accepts every other URL.
 */
namespace TelsaLix.http
{
    using System;

    public class SpiderWebViewFilter : WebViewFilterBase
    {

        public override bool IsUrlSupport(string url)
        {
            foreach (var item in SPIDER_URLS_CONTAINS_FILTER_FOR_CURSE)
            {
                if (url.Contains(item))
                {
                    return false;
                }
            }

            // EndsWith is case-sensitive here, so a URL ending in .PNG still passes.
            foreach (var item in SPIDER_URLS_ENDS_FILTER_FOR_CURSE)
            {
                if (url.EndsWith(item))
                {
                    return false;
                }
            }

            return true;
        }

    }
}
