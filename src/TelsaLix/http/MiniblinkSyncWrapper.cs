/*
 * Fetches a page's HTML synchronously by borrowing an idle view from a fixed pool, loading the
 * link with a check object, and blocking until that check signals the end. GetHtmlSyncHasException
 * reserves a view under WAIT_LOCK, then waits on that view's monitor until Notify clears
 * IsWaitedByOut, and returns the HTML the check recorded. GetHtmlSyncSafe wraps it with retries on
 * timeout exceptions, spots block and captcha pages, reports them through VisitEvent and
 * ErrorReason, and can sleep until ErrorReason is cleared. ErrorReason, VisitEvent, Config and the
 * waiter count are static, so all wrapper instances share them.
 */
namespace TelsaLix.http
{
    using Miniblink;
    using System;
    using System.Threading;
    using TelsaLix.util;

    public class MiniblinkSyncWrapper
    {
        /// <summary>
        /// Shared by every instance; GetHtmlSyncSafe reads it on each attempt when deciding whether
        /// to pause.
        /// </summary>
        public static MiniblinkSyncWrapConfig Config = new MiniblinkSyncWrapConfig();
        /// <summary>
        /// Guards the pool scan and view reservation, and is also the monitor that threads wait on
        /// when no view is idle.
        /// </summary>
        private static readonly object WAIT_LOCK = new object();
        private const string MULTI_THREAD_TAG = "WebViewManagerW";
        /// <summary>
        /// Counts failed pool scans. The release step at the end of a fetch decrements it and wakes
        /// waiters only while it is above zero.
        /// </summary>
        private static int sWaitWbCount = 0;
        private readonly SpiderViewBase[] mMiniblinkWebViews;
        /// <summary>
        /// Time in milliseconds to wait for the check's signal before the load is stopped and 超时B
        /// is thrown.
        /// </summary>
        private const int WAIT_ONE_WEBVIEW_CHECK_TIME = 40000;
        /// <summary>
        /// Time in milliseconds for one wait round for another fetch to free a view. After two such
        /// rounds, the third failed scan throws 超时A.
        /// </summary>
        private const int WAIT_FOR_NEXT_PREPARED_WEBVIEW_TIME = 45000;
        private const bool DEBUG = false;

        /// <summary>
        /// Holds the block or captcha message. GetHtmlSyncSafe sets it on detection and polls it
        /// while waiting, and VisitEventOk clears it. It is volatile so the polling thread sees
        /// writes made by other threads.
        /// </summary>
        public volatile static string ErrorReason = null;

        /// <summary>
        /// All views share one spider filter, and count fixes the pool size. With count 0, every
        /// fetch waits two 45-second rounds and then throws 超时A.
        /// </summary>
        public MiniblinkSyncWrapper(int count)
        {
            var filter = WebViewFilterBase.Create(WebViewFilterBase.URL_SUPPORT_TYPE.SPIDER);
            mMiniblinkWebViews = new SpiderViewBase[count];
            for (int i = 0; i < count; i++)
            {
                mMiniblinkWebViews[i] = SpiderViewBase.Create(filter);
            }
        }

        /// <summary>
        /// Used when the caller passes its own check. A captcha page stops checking first;
        /// otherwise the caller's verdict is returned, and the HTML is kept only when that verdict
        /// says stop.
        /// </summary>
        private class CurseCheckHtmlWithNotifyWrapper : CurseCheckHtmlBase, IInnerAfterCheckHtml
        {
            private readonly AbstractCheckHtml mWrap;
            public string LastHtml { get; set; }
            private readonly SpiderViewBase mWb;

            public CurseCheckHtmlWithNotifyWrapper(SpiderViewBase wb, AbstractCheckHtml b)
            {
                mWrap = b;
                mWb = wb;
            }


            public override CheckHtmlArgs CheckHtml(string html)
            {

                // A non-null result from the base-class captcha test ends checking before the
                // caller's check sees the page.
                var ret = CheckIfCaptcha(html);
                if (ret != null)
                {
                    LastHtml = html;
                    return ret;
                }

                ret = mWrap.CheckHtml(html);
                if (ret!= null &&ret.ShouldStop)
                {
                    LastHtml = html;
                }
                return ret;
            }

            /// <summary>
            /// End-of-check hook; it wakes the thread blocked in GetHtmlSyncHasException.
            /// </summary>
            public void AfterCheckHtmlEnd()
            {
                Notify(mWb);
            }
        }


        /// <summary>
        /// Default check when no check is passed. Mode 1 stops on a relative-time element, mode 2
        /// on CodeMirror markup. Any other mode stops on a captcha, or on a complete body that is
        /// not a DDoS-protection page.
        /// </summary>
        private class AnyWebsiteCheckHtmlWithNotify : CurseCheckHtmlBase, IInnerAfterCheckHtml
        {
            private readonly SpiderViewBase mWb;
            private readonly int WebsiteMod;
            public string LastHtml { get; set; }
            public AnyWebsiteCheckHtmlWithNotify(SpiderViewBase wb, int websiteMod)
            {
                WebsiteMod = websiteMod;
                mWb = wb;
            }
            public override CheckHtmlArgs CheckHtml(string html)
            {
                switch (WebsiteMod)
                {
                    case 1://Github
                        if (html.Contains("relative-time datetime"))
                        {
                            LastHtml = html;
                            return new CheckHtmlArgs { ShouldStop = true };
                        }
                        break;
                    case 2:// coding new file
                        if (html.Contains("CodeMirror-"))
                        {
                            LastHtml = html;
                            return new CheckHtmlArgs { ShouldStop = true };
                        }
                        break;
                    default:
                        // Captcha pages also stop checking, so GetHtmlSyncSafe receives that HTML
                        // and can look for the captcha markers.
                        var ret = CheckIfCaptcha(html);
                        if (ret != null)
                        {
                            LastHtml = html;
                            return ret;
                        }
                        else if (html != null && html.Contains("</body>")
                            && !html.Contains("DDoS protection"))//避免cloudFflare，让他自己去处理
                        {
                            LastHtml = html;
                            return new CheckHtmlArgs { ShouldStop = true};
                        }
                        break;
                }
                // A null result means keep checking; LastHtml is recorded only when returning a
                // stop.
                return null;
            }

            public void AfterCheckHtmlEnd()
            {
                Notify(mWb);
            }
        }

        /// <summary>
        /// Clears the flag and pulses under the view's own monitor, which is the lock the fetching
        /// thread waits on. If the timeout path has already cleared the flag, nothing is pulsed.
        /// </summary>
        private static void Notify(SpiderViewBase wb)
        {
            lock (wb)
            {
                if (wb.IsWaitedByOut)
                {
                    wb.IsWaitedByOut = false;
                    Monitor.Pulse(wb);
                }
            }

        }

        public static event MainBase.OnCurseWebVisitInfoEvent VisitEvent;

        /// <summary>
        /// Invokes VisitEvent with null arguments and clears ErrorReason, which ends any wait loop
        /// in GetHtmlSyncSafe at its next poll.
        /// </summary>
        public static void VisitEventOk()
        {
            ALog.D(MULTI_THREAD_TAG, "visit event is ok!!!");
            VisitEvent?.Invoke(null, null);
            ErrorReason = null;
        }
        /// <summary>
        /// Maps 被墙 to 1 and 验证码 to 2. Any other value, including null, maps to 0.
        /// </summary>
        public static int ParseErrorReason(string err)
        {
            switch (err)
            {
                case "被墙":
                    return 1;
                case "验证码":
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// IsErr is true only when retries run out or a non-timeout exception occurs. Otherwise
        /// Html may still be null or empty.
        /// </summary>
        public class HtmlAnwser
        {
            public bool IsErr;
            public string Html;
        }
        /// <summary>
        /// Same as the overload below, with the block/captcha code thrown away.
        /// </summary>
        public HtmlAnwser GetHtmlSyncSafe(string link, AbstractCheckHtml checkHtmlFunc, int mod = 1)
        {
            return GetHtmlSyncSafe(link,checkHtmlFunc,out string _, mod);
        }

        public HtmlAnwser GetHtmlSyncSafe(string link, AbstractCheckHtml checkHtmlFunc, out string fqError,int mod  = 1)
        {
            fqError = null;
            // The loop condition tests the value before the decrement, so up to three attempts
            // run, with tryTime at 2, 1 and 0.
            int tryTime = 2;

            while (tryTime-- >= 0)
            {
                try
                {
                    fqError = null;
                    // Read once, so VisitEvent fires only when the new message differs from the
                    // one seen at the start of the attempt.
                    var vErrorReason = ErrorReason;

                    var needWaitForInput = vErrorReason == "被墙" || vErrorReason == "验证码";

                    var html = "";
                    // While a pending reason asks for waiting, no load is made and html stays
                    // empty.
                    if (!needWaitForInput)
                    {
                        html = GetHtmlSyncHasException(link, checkHtmlFunc,mod);

                        if (html != null)
                        {
                            // A Cloudflare 1020 error page that is not the browser-check
                            // interstitial counts as a block.
                            if (html.Contains("cf-error-code\">1020") &&
                                       !html.Contains("Checking your browser before accessing"))
                            {
                                fqError = "被墙";
                                needWaitForInput = true;
                                var ce = "检测到直连被墙，尝试用AU后台进行检测。";
                                if (vErrorReason != ce)
                                    VisitEvent?.Invoke(fqError, ce);
                                ErrorReason = ce;
                            }
                            else if (html.Contains(@"why_captcha_detail") && html.Contains("why_captcha_headline"))
                            {
                                if (html.Contains("curseforge"))
                                {
                                    fqError = "验证码";
                                    needWaitForInput = true;
                                    var ce = "检测到需要输入验证码，请确认输入。";
                                    if (vErrorReason != ce)
                                        VisitEvent?.Invoke(fqError, ce);
                                    ErrorReason = ce;
                                }
                                else if(html.Contains("wowace"))
                                {
                                    // Captcha markup on a wowace page only sets fqError. No wait
                                    // is started, and the HTML is returned as a success.
                                    fqError = "ace error 忽略";
                                }
                            }
                            else if (vErrorReason != null && html.Contains("curseforge"))
                                VisitEventOk();
                        }
                        else
                        {
                            ALog.D("h == null");
                        }
                    }

                    // Waits only when enabled; otherwise a detected block falls through and its
                    // HTML is returned with IsErr false.
                    if (Config.OpenWaitForYanzhengInput & needWaitForInput)
                    {
                        ALog.D("哦豁，遇到验证码问题啦, 通知出去。");
                        Config.OnNeedInputYanzhengma?.Invoke();
                        // Runs twice MaxTryWaitCount rounds after an initial 20 s sleep. With the
                        // defaults that is 50 × 60 s, so the wait lasts up to 50 minutes 20
                        // seconds.
                        int tryWaitTime = Config.MaxTryWaitCount  * 2;
                        Thread.Sleep(1000 * 20);
                        while (tryWaitTime-- > 0)
                        {
                            Thread.Sleep(Config.SingleWaitTime);

                            // Only a null ErrorReason ends the wait early. When all rounds run
                            // out, the loop falls through in the same way.
                            if (ErrorReason == null)
                            {
                                ALog.D("哦豁，验证恢复, ErrorReason IS NULL");
                                break;
                            }
                        }

                        ALog.D("哦豁，验证恢复啦。");

                        // Gives the fetch three fresh attempts after each wait. As long as each
                        // load still shows the block page, the method keeps waiting again.
                        tryTime = 2;
                        continue;
                    }

                    return new HtmlAnwser { Html = html, IsErr = false };
                }
                catch (Exception e)
                {
                    // Only exceptions whose text contains 超时 are retried, and only while attempts
                    // remain; tryTime has already been decremented here. 获取错误 and any other
                    // exception end the loop at once.
                    if (tryTime >= 0 && e != null && e.ToString().Contains("超时"))
                    {
                        ALog.D(MULTI_THREAD_TAG, "GetHtmlSyncSafe 再次尝试： " + e);
                        continue;
                    }
                    else
                    {
                        ALog.D(MULTI_THREAD_TAG, "GetHtmlSyncSafe 没得尝试咯： " + e);
                        break;
                    }
                }
            }
            return new HtmlAnwser { Html = null, IsErr = true };
        }

        private string GetHtmlSyncHasException(string link, AbstractCheckHtml checkHtmlFunc, int mod = 1)
        {
            // Throws on managed thread id 1 because the method blocks for long periods; any other
            // thread may call it.
            if (Thread.CurrentThread.ManagedThreadId == 1)
            {
                throw new Exception("线程错误");
            }
            SpiderViewBase wb = null;
            bool loaded;
            CurseCheckHtmlBase vCheckHtml;

            lock (WAIT_LOCK)
            {
                int tryTime = 0;
                while (true)
                {
                    // Takes the first view that is not running; the Tag records its pool index for
                    // the logs.
                    for (int i = 0, count = mMiniblinkWebViews.Length; i < count; i++)
                    {
                        if (!mMiniblinkWebViews[i].IsRunning())
                        {
                            wb = mMiniblinkWebViews[i];
                            wb.Tag = "WebViewNum[" + i + "]";
                            break;
                        }
                    }
                    if (wb != null) break;
                    // Incremented on every failed scan, up to three times per call: wait, wait,
                    // then throw 超时A. This caps acquisition at about 90 seconds.
                    sWaitWbCount++;
                    if (tryTime == 2)
                        throw new Exception("超时A");

                    // Releases WAIT_LOCK while waiting. The thread wakes on the PulseAll at the
                    // end of another fetch, or after 45 s.
                    Monitor.Wait(WAIT_LOCK, WAIT_FOR_NEXT_PREPARED_WEBVIEW_TIME);

                    tryTime++;
                }
                // With no check passed, the link picks the mode: github gives 1, coding gives 2,
                // anything else 0. github is tested first, so a link containing both gets 1.
                if (checkHtmlFunc == null)
                {
                    var websiteFlag = 0;
                    if (link != null)
                    {
                        if (link.Contains("github"))
                            websiteFlag = 1;
                        else if (link.Contains("coding"))
                            websiteFlag = 2;
                    }
                    vCheckHtml = new AnyWebsiteCheckHtmlWithNotify(wb, websiteFlag);
                }
                else
                {
                    vCheckHtml = new CurseCheckHtmlWithNotifyWrapper(wb, checkHtmlFunc);
                }


                // Load runs inside WAIT_LOCK, so the view is already busy before other threads
                // scan the pool. The wait flag is set before the load starts, so a page that
                // finishes at once still finds it and its Notify cannot be lost.
                wb.IsWaitedByOut = true;
                loaded = wb.Load(link, vCheckHtml, mod);
                ALog.D(MULTI_THREAD_TAG, wb.Tag + " loaded=" + loaded + ", " + link);
            }
            if (!loaded)
            {
                throw new Exception("获取错误");
            }
            lock (wb)
            {
                // A Notify that came sooner has already cleared the flag, so there is no wait.
                while (wb.IsWaitedByOut)
                {
                    // Wait releases the view's monitor so Notify can take it. If the flag is still
                    // set after the timeout, the load is stopped and the exception thrown is
                    // retried by GetHtmlSyncSafe.
                    Monitor.Wait(wb, WAIT_ONE_WEBVIEW_CHECK_TIME);
                    if (wb.IsWaitedByOut)
                    {
                        // 没收到ok事件， 超时关闭
                        wb.IsWaitedByOut = false;
                        wb.StopLoad();

                        throw new Exception("超时B:" + link);
                    }
                }
            }

            // LastHtml stays null when no stopping page was recorded, so a null return means
            // checking ended without a stop.
            string html = null; 
            if (loaded && checkHtmlFunc == null)
            {
                var pWrapper = vCheckHtml as AnyWebsiteCheckHtmlWithNotify;
                if (pWrapper!=null)
                {
                    html = pWrapper.LastHtml;
                }
            }
            else if (loaded && checkHtmlFunc!= null)
            {
                var pWrapper = vCheckHtml as CurseCheckHtmlWithNotifyWrapper;
                if (pWrapper != null)
                {
                    html = pWrapper.LastHtml;
                }
            }

            if (wb.IsRunning())
            {
                ALog.D("Unbelievable222!");
            }
            // Wakes every thread waiting for a view, but only if some scan failed; each completed
            // fetch lowers the count by one.
            lock (WAIT_LOCK)
            {
                if (sWaitWbCount > 0)
                {
                    sWaitWbCount--;
                    Monitor.PulseAll(WAIT_LOCK);
                }
            }

            return html;
        }
    }

}
