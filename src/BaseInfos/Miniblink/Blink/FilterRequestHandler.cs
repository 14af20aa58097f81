/*
 * Decides for each browser resource request whether to cancel it or let CEF handle it normally.
 * The checks run in a fixed order. First, a cancel-all switch stops everything. In spider mode,
 * images, fonts and media are dropped. Next, the filter's URL check runs. Only requests that pass
 * all three reach the CheckUrlCb callback. Returning null means default handling.
 */
using CefSharp;
using CefSharp.Handler;
using TelsaLix.http;

namespace BaseInfos.Miniblink.Blink
{
    class FilterRequestHandler : RequestHandler
    {
        /// <summary>
        /// This filter is used for every URL decision. Its filter type is read once, when the
        /// handler is built.
        /// </summary>
        private readonly WebViewFilterBase mFiter;
        private readonly WebViewFilterBase.URL_SUPPORT_TYPE FilterType;
        private const bool PRINT_URL = false;//默认false
        /// <summary>
        /// One instance is shared, so every rejected request gets the same cancelling handler.
        /// </summary>
        private readonly CancelResourceRequestHandler mCancelHandle = new CancelResourceRequestHandler();
        public FilterRequestHandler(WebViewFilterBase filter)
        {
            this.mFiter = filter;
            this.FilterType = this.mFiter.GetFilterType();
        }

        protected override IResourceRequestHandler GetResourceRequestHandler(
            IWebBrowser chromiumWebBrowser,
            IBrowser browser,
            IFrame frame,
            IRequest request,
            bool isNavigation,
            bool isDownload,
            string requestInitiator,
            ref bool disableDefaultHandling)
        {
            string url = request.Url;


            // While the switch is on, the request is cancelled before any other check or the
            // callback.
            if(mCancelAll)
            {
                return mCancelHandle;
            }

            // In spider mode, images, fonts and media are dropped before the URL check.
            if(this.FilterType == WebViewFilterBase.URL_SUPPORT_TYPE.SPIDER)
            {
                switch (request.ResourceType)
                {
                    case ResourceType.Image:
                    case ResourceType.FontResource:
                    case ResourceType.Media:
                        {
                            return mCancelHandle;
                        }
                }
                
            }


            if(!this.mFiter.IsUrlSupport(url))
            {
                return mCancelHandle;
            }

           // Runs only for requests that were not cancelled.
           CheckUrlCb?.Invoke(url);

            return null;
        }

        /// <summary>
        /// Volatile so that a value set by SetCancelAllState on one thread is seen by the thread
        /// running GetResourceRequestHandler.
        /// </summary>
        private volatile bool mCancelAll = false;
        public delegate void CheckUrlCallback(string url);
        public CheckUrlCallback CheckUrlCb { get; set; }

        public void SetCancelAllState(bool cancelAll)
        {
            this.mCancelAll = cancelAll;
        }
    }
}
