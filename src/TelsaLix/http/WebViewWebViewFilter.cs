/*
 * Rejects a URL containing any entry of the webview substring list and accepts all others, since
 * its suffix list is empty.
 */
namespace TelsaLix.http
{
    using System;

    public class WebViewWebViewFilter : WebViewFilterBase
    {

        public override bool IsUrlSupport(string url)
        {
            foreach (var item in WEBVIEW_URLS_CONTAINS_FILTER_FOR_CURSE)
            {
                if (url.Contains(item))
                {
                    return false;
                }
            }

            // This loop never rejects anything while the suffix list stays empty.
            foreach (var item in WEBVIEW_URLS_END_FILTER_FOR_CURSE)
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
