// Stand-in for CefSharp, the Chromium browser the spider drives. It is no browser: loading a
// page fetches it over HTTP(S) with HttpWebRequest, through the proxy set in the request
// context's "proxy" preference, and raises FrameLoadEnd (or LoadError) with the page's HTML as
// its source. No rendering, no script, no sub-resources. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp.Handler;

namespace CefSharp
{
    public enum LogSeverity { Default, Verbose, Info, Warning, Error, Fatal, Disable }

    public enum ResourceType { MainFrame, SubFrame, Stylesheet, Script, Image, FontResource, SubResource, Object, Media, Xhr }

    public enum CefReturnValue { Cancel, Continue, ContinueAsync }

    public enum CefErrorCode { None = 0, Failed = -2, Aborted = -3, ConnectionFailed = -102 }

    public interface IBrowserProcessHandler { }

    public interface IWebBrowser { }

    public interface IFrame { }

    public interface IRequest
    {
        string Url { get; }
        ResourceType ResourceType { get; }
    }

    public interface IResourceRequestHandler
    {
        CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request);
    }

    public interface IRequestHandler
    {
        IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
            bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling);
    }

    public interface IRequestContext
    {
        object GetPreference(string name);
        bool SetPreference(string name, object value, out string error);
    }

    public interface IBrowserHost
    {
        IRequestContext RequestContext { get; }
    }

    public interface IBrowser
    {
        IBrowserHost GetHost();
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public string Address { get; set; }
    }

    public class TitleChangedEventArgs : EventArgs
    {
        public string Title { get; set; }
    }

    public class StatusMessageEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public interface IDisplayHandler
    {
        void OnAddressChanged(IWebBrowser chromiumWebBrowser, AddressChangedEventArgs addressChangedArgs);
        void OnTitleChanged(IWebBrowser chromiumWebBrowser, TitleChangedEventArgs titleChangedArgs);
        void OnLoadingProgressChange(IWebBrowser chromiumWebBrowser, IBrowser browser, double progress);
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public string Url { get; set; }
        public int HttpStatusCode { get; set; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public string FailedUrl { get; set; }
        public CefErrorCode ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }

    public class CefSettings
    {
        public string CachePath { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public string Locale { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>Tasks for the browser's own thread (here: the thread pool).</summary>
        public static TaskFactory UIThreadTaskFactory { get; } = new TaskFactory(TaskScheduler.Default);

        /// <summary>Once per process, as with the real browser.</summary>
        public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            if (IsInitialized)
                throw new InvalidOperationException("Cef.Initialize can only be called once per process.");
            // Only CachePath is used; performDependencyCheck, browserProcessHandler, LogSeverity
            // and Locale are ignored here, while CefSharp checks its native files when the flag is
            // true and calls the handler.
            if (settings.CachePath != null)
                Directory.CreateDirectory(settings.CachePath);
            IsInitialized = true;
            return true;
        }
    }

    /// <summary>The request context of one browser: its preferences, of which "proxy" is used.</summary>
    internal class BrowserContext : IRequestContext, IBrowserHost, IBrowser
    {
        private readonly Dictionary<string, object> mPreferences = new Dictionary<string, object>();

        public IRequestContext RequestContext => this;

        public IBrowserHost GetHost() => this;

        public object GetPreference(string name)
        {
            lock (mPreferences)
                return mPreferences.TryGetValue(name, out object value) ? value : null;
        }

        /// <summary>
        /// Accepts any name and value from any thread and reports success; CefSharp's must run on
        /// the CEF UI thread and returns false with an error when a preference cannot be set.
        /// </summary>
        public bool SetPreference(string name, object value, out string error)
        {
            error = null;
            lock (mPreferences)
                mPreferences[name] = value;
            return true;
        }

        /// <summary>
        /// The proxy for a request: "fixed_servers" with an http:// server gives that proxy,
        /// "direct" none, anything else (and "system") the system's.
        /// </summary>
        public IWebProxy Proxy()
        {
            var proxy = GetPreference("proxy") as IDictionary<string, object>;
            object mode = null, server = null;
            proxy?.TryGetValue("mode", out mode);
            proxy?.TryGetValue("server", out server);
            if ("direct".Equals(mode))
                return null;
            if ("fixed_servers".Equals(mode) && server is string s)
            {
                if (!s.StartsWith("http://"))
                    throw new NotSupportedException("proxy " + s);
                return new WebProxy(s);
            }
            return WebRequest.DefaultWebProxy;
        }
    }

    internal class Request : IRequest
    {
        public string Url { get; set; }
        public ResourceType ResourceType { get; set; }
    }
}

namespace CefSharp.Handler
{
    /// <summary>Base of the request handlers: lets every request through unless overridden.</summary>
    public class RequestHandler : IRequestHandler
    {
        protected virtual IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
            IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
        {
            return null;
        }

        IResourceRequestHandler IRequestHandler.GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
            IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
        {
            return GetResourceRequestHandler(chromiumWebBrowser, browser, frame, request, isNavigation, isDownload, requestInitiator, ref disableDefaultHandling);
        }
    }
}

namespace CefSharp.Structs
{
    public struct Size
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly BrowserContext mContext = new BrowserContext();
        private int mLoadId;
        /// <summary>
        /// Holds the fetched text, "" before the first load and after a failed one; GetSourceAsync
        /// hands it out as is, while CefSharp reads the main frame's current source after scripts
        /// ran.
        /// </summary>
        private volatile string mSource = "";

        public ChromiumWebBrowser(string address = "")
        {
            if (!string.IsNullOrEmpty(address))
                Load(address);
        }

        public IRequestHandler RequestHandler { get; set; }
        public IDisplayHandler DisplayHandler { get; set; }
        public bool IsLoading { get; private set; }
        public string Address { get; private set; }

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        public event EventHandler<LoadErrorEventArgs> LoadError;

        public IBrowser GetBrowser() => mContext;

        /// <summary>The HTML of the page last loaded.</summary>
        public Task<string> GetSourceAsync() => Task.FromResult(mSource);

        /// <summary>Ends the load under way; its events are not raised.</summary>
        public void Stop()
        {
            Interlocked.Increment(ref mLoadId);
            IsLoading = false;
        }

        public void Load(string url)
        {
            int id = Interlocked.Increment(ref mLoadId);
            IsLoading = true;
            Address = url;
            Task.Run(() => Fetch(url, id));
        }

        private void Fetch(string url, int id)
        {
            var request = new Request { Url = url, ResourceType = ResourceType.MainFrame };
            bool disableDefault = false;
            IResourceRequestHandler handler = RequestHandler?.GetResourceRequestHandler(this, mContext, null, request, true, false, null, ref disableDefault);
            if (handler != null && handler.OnBeforeResourceLoad(this, mContext, null, request) == CefReturnValue.Cancel)
            {
                Fail(url, id, CefErrorCode.Aborted, "canceled");
                return;
            }
            DisplayHandler?.OnAddressChanged(this, new AddressChangedEventArgs { Address = url });
            int status;
            string html;
            try
            {
                var web = (HttpWebRequest)WebRequest.Create(url);
                web.Proxy = mContext.Proxy();
                web.Timeout = 30000;
                web.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)web.GetResponse();
                }
                catch (WebException e) when (e.Response is HttpWebResponse error)
                {
                    response = error;
                }
                using (response)
                {
                    status = (int)response.StatusCode;
                    html = Read(response);
                }
            }
            catch (Exception e)
            {
                Fail(url, id, CefErrorCode.ConnectionFailed, e.Message);
                return;
            }
            if (id != mLoadId)
                return;
            mSource = html;
            IsLoading = false;
            DisplayHandler?.OnLoadingProgressChange(this, mContext, 1.0);
            Match title = Regex.Match(html, "<title[^>]*>([^<]*)</title>", RegexOptions.IgnoreCase);
            DisplayHandler?.OnTitleChanged(this, new TitleChangedEventArgs { Title = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : url });
            // Raised once per load with the url asked for, even after HttpWebRequest followed
            // redirects; CefSharp raises it for each frame, subframes included, with the frame's
            // final url.
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs { Url = url, HttpStatusCode = status });
        }

        private static string Read(HttpWebResponse response)
        {
            Encoding encoding = Encoding.UTF8;
            try
            {
                if (!string.IsNullOrEmpty(response.CharacterSet))
                    encoding = Encoding.GetEncoding(response.CharacterSet);
            }
            catch (ArgumentException) { }
            using (var reader = new StreamReader(response.GetResponseStream(), encoding))
                return reader.ReadToEnd();
        }

        private void Fail(string url, int id, CefErrorCode code, string text)
        {
            if (id != mLoadId)
                return;
            mSource = "";
            IsLoading = false;
            LoadError?.Invoke(this, new LoadErrorEventArgs { FailedUrl = url, ErrorCode = code, ErrorText = text });
        }
    }
}
