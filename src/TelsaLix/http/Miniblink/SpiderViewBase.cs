/*
 * Drives one browser for the spider. Load applies the proxy and starts a page. Each FrameLoadEnd
 * starts a CheckLoop on the thread pool, which hands the page HTML to the current check and waits
 * 200 ms between rounds. End then clears the running flag and calls AfterCheckHtmlEnd when the
 * check implements IInnerAfterCheckHtml. mLoadId numbers the loads, so a loop, deferred load or
 * End holding an older number does nothing, and StopLoad or a newer Load retires the previous one.
 * mRunning, mCheck and the mLoadId bumps are handled under mLock, and mCheckHtmlTime through
 * Interlocked.
 */
namespace TelsaLix.http.Miniblink
{
    using System.Threading;
    using System.Threading.Tasks;
    using BaseInfos.httpUtil;
    using BaseInfos.Miniblink.Blink;
    using BaseInfos.MessageLooper;
    using CefSharp.WinForms;

    /// <summary>
    /// 爬虫用的浏览器视图：按设置的代理加载网页，反复把网页 HTML 交给检查，直到检查说停止
    /// （或超过检查时限），再通知检查结束。
    /// </summary>
    public class SpiderViewBase
    {
        /// <summary>
        /// 检查网页的时限（毫秒），从最后一次 UpdateCheckHtmlTime 算起
        /// </summary>
        private const long CHECK_HTML_TIME = 10000;
        /// <summary>
        /// Pause between two checks; with the 10000 ms limit, a page that never satisfies the check
        /// gets at most about 50 rounds after the last UpdateCheckHtmlTime.
        /// </summary>
        private const int CHECK_HTML_INTERVAL = 200;

        private readonly ChromiumWebBrowser mBrowser;
        private readonly object mLock = new object();
        private CurseCheckHtmlBase mCheck;
        private int mLoadId;
        private bool mRunning;
        private long mCheckHtmlTime;

        /// <summary>
        /// 有线程在等这个视图检查结束
        /// </summary>
        public volatile bool IsWaitedByOut;

        public string Tag { get; set; }

        private SpiderViewBase(WebViewFilterBase filter)
        {
            mBrowser = new ChromiumWebBrowser
            {
                RequestHandler = new FilterRequestHandler(filter),
                DisplayHandler = new DisplayHandler(),
            };
            // Several FrameLoadEnd events for one load start several loops with the same id; only
            // the first to reach End acts, because End clears mRunning.
            mBrowser.FrameLoadEnd += (s, e) =>
            {
                int id = mLoadId;
                Task.Run(() => CheckLoop(id));
            };
            // Reads mLoadId when the error arrives, not when the load began, so a failure ends
            // whatever load is current at that moment.
            mBrowser.LoadError += (s, e) => End(mLoadId);
        }

        public static SpiderViewBase Create(WebViewFilterBase filter)
        {
            return new SpiderViewBase(filter);
        }

        public bool IsRunning()
        {
            lock (mLock)
            {
                return mRunning;
            }
        }

        /// <summary>
        /// 开始加载；视图正忙时返回 false。mod 为调用者的网站模式，原样保留。
        /// </summary>
        public bool Load(string url, CurseCheckHtmlBase check, int mod)
        {
            int id;
            lock (mLock)
            {
                // Only one load at a time: a second Load before End or StopLoad gets false and
                // changes nothing.
                if (mRunning)
                {
                    return false;
                }
                mRunning = true;
                mCheck = check;
                id = ++mLoadId;
            }
            // The deadline starts here, before the proxy and the page load, so their time counts
            // too: a page that takes 12 s to load gets one check and then ends.
            UpdateCheckHtmlTime();

            System.Action go = () =>
            {
                // If StopLoad or another Load changed mLoadId before the proxy helper ran go, this
                // older url is not loaded.
                if (id == mLoadId)
                {
                    mBrowser.Load(url);
                }
            };
            ProxyInfo proxy = SystemSetting.CurrentProxyInfo;
            if (proxy.Mod == 0)
            {
                ProxyUtil.SetNoViewProxy(mBrowser, go);
            }
            else
            {
                ProxyUtil.SetViewProxyCurrent(mBrowser, proxy, go);
            }
            return true;
        }

        public void StopLoad()
        {
            lock (mLock)
            {
                mRunning = false;
                // Raising the id retires any running loop and pending go; since End then returns
                // early, AfterCheckHtmlEnd does not run for a stopped load.
                mLoadId++;
            }
            mBrowser.Stop();
        }

        public void UpdateCheckHtmlTime()
        {
            // Moves the deadline forward while a check still wants to wait; Interlocked keeps the
            // 64-bit value whole on 32-bit processes.
            Interlocked.Exchange(ref mCheckHtmlTime, Util.NowMs);
        }

        private void CheckLoop(int id)
        {
            while (true)
            {
                CurseCheckHtmlBase check;
                lock (mLock)
                {
                    // Checked each round under the lock, so StopLoad, a new Load or an End from
                    // another loop ends this one.
                    if (id != mLoadId || !mRunning)
                    {
                        return;
                    }
                    check = mCheck;
                }
                // Blocks this pool thread until the source arrives; a null result keeps polling.
                CheckHtmlArgs ret = check.CheckHtml(mBrowser.GetSourceAsync().Result);
                // Stops when the check asks to or more than 10000 ms passed since the last
                // UpdateCheckHtmlTime; set at 0, a round at 10150 breaks.
                if ((ret != null && ret.ShouldStop) || Util.NowMs > Interlocked.Read(ref mCheckHtmlTime) + CHECK_HTML_TIME)
                {
                    break;
                }
                Thread.Sleep(CHECK_HTML_INTERVAL);
            }
            End(id);
        }

        private void End(int id)
        {
            CurseCheckHtmlBase check;
            lock (mLock)
            {
                if (id != mLoadId || !mRunning)
                {
                    return;
                }
                // Cleared before the hook runs, so AfterCheckHtmlEnd can start the next Load on
                // this view.
                mRunning = false;
                check = mCheck;
            }
            (check as IInnerAfterCheckHtml)?.AfterCheckHtmlEnd();
        }
    }
}
