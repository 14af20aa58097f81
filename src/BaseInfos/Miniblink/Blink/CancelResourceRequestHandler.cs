/*
 * Cancels every resource load it handles: OnBeforeResourceLoad returns Cancel without looking at
 * the browser, frame or request.
 */
using CefSharp;

namespace BaseInfos.Miniblink.Blink
{
    /// <summary>
    /// 取消请求：FilterRequestHandler 用它拦下被过滤的网址
    /// </summary>
    class CancelResourceRequestHandler : IResourceRequestHandler
    {
        public CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request)
        {
            return CefReturnValue.Cancel;
        }
    }
}
