/*
 * Connects a CefSharp browser's display events to the rest of the app. Loading progress goes to
 * the LoadProgressChanged delegate, and status and title changes are passed to ALog.D. Address,
 * favicon and fullscreen events are ignored. The bool callbacks return fixed answers.
 */
using System.Collections.Generic;
using CefSharp;
using CefSharp.Structs;
using CefSharp.WinForms;
using TelsaLix.util;

namespace BaseInfos.Miniblink.Blink
{
    public class DisplayHandler : IDisplayHandler
    {
        public delegate void OnLoadProgressChanged(double progress);
        public OnLoadProgressChanged LoadProgressChanged { get; set; }

        public void OnAddressChanged(IWebBrowser chromiumWebBrowser, AddressChangedEventArgs addressChangedArgs)
        {
        }

        /// <summary>
        /// Returning false leaves automatic resizing to CEF's default handling.
        /// </summary>
        public bool OnAutoResize(IWebBrowser chromiumWebBrowser, IBrowser browser, Size newSize)
        {
            return false;
        }

        /// <summary>
        /// Returning true stops CEF from writing page console messages to its own console output.
        /// </summary>
        public bool OnConsoleMessage(IWebBrowser chromiumWebBrowser, ConsoleMessageEventArgs consoleMessageArgs)
        {
            return true;
        }

        public void OnFaviconUrlChange(IWebBrowser chromiumWebBrowser, IBrowser browser, IList<string> urls)
        {
        }

        public void OnFullscreenModeChange(IWebBrowser chromiumWebBrowser, IBrowser browser, bool fullscreen)
        {
        }

        /// <summary>
        /// The progress value comes from CEF, which reports it as a fraction of the load. With no
        /// subscriber, the null-conditional call simply skips the notification.
        /// </summary>
        public void OnLoadingProgressChange(IWebBrowser chromiumWebBrowser, IBrowser browser, double progress)
        {
            ALog.D("RequestHandler, OnLoading ProgressChange " + progress);
            LoadProgressChanged?.Invoke(progress);
        }

        public void OnStatusMessage(IWebBrowser chromiumWebBrowser, StatusMessageEventArgs statusMessageArgs)
        {
            // CEF passes event args, but the null check keeps a missing argument from throwing
            // inside the callback.
            if (statusMessageArgs != null)
            {
                ALog.D("RequestHandler, OnStatus Message " + statusMessageArgs.Value);
            }
        }

        public void OnTitleChanged(IWebBrowser chromiumWebBrowser, TitleChangedEventArgs titleChangedArgs)
        {
            if (titleChangedArgs != null)
            {
                ALog.D("RequestHandler, OnTitleChanged " + titleChangedArgs.Title);
            }
        }

        /// <summary>
        /// Returning false lets the tooltip text show unchanged.
        /// </summary>
        public bool OnTooltipChanged(IWebBrowser chromiumWebBrowser, ref string text)
        {
            return false;
        }
    }
}
