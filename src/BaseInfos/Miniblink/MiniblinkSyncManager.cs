/*
 * Starts CEF once and holds a single shared MiniblinkSyncWrapper plus a Control. Init must run
 * first. It stores the control and the web view count, initializes CEF with a cache folder,
 * error-level logging and the zh-CN locale, and then creates the wrapper through Get. If Get is
 * called while Count is still zero, it throws.
 */
using System;
using CefSharp;
using CefSharp.WinForms;
using TelsaLix;
using TelsaLix.http;
using TelsaLix.util;
using System.Windows.Forms;

namespace BaseInfos.Miniblink
{

    public class MiniblinkSyncManager
    {
        private static readonly object LOCK = new object();
        private static MiniblinkSyncWrapper mWraper = null;
        private static Control mC;
        private static int Count = 0;

        public static MiniblinkSyncWrapper Get()
        {
            // Double-checked locking: the lock is taken only until the wrapper exists. The inner
            // check stops two threads from both creating it.
            if (mWraper == null)
            {
                lock (LOCK)
                {
                    // Count is zero until Init runs. It also stays zero if Init was given a count
                    // of 0.
                    if(Count == 0)
                    {
                        throw new Exception("Miniblink Sync Manager错误！不该在没有调用Init之前调用Get（）");
                    }
                  
                  
                    if (mWraper == null)
                    {
                        mWraper = new MiniblinkSyncWrapper(Count);
                    }
                }
            }
            return mWraper;
        }

        public static void Init(Control c, int webViewCount)
        {
            mC = c;
            Count = webViewCount;
            var settings = new CefSettings
            {
                CachePath = Utils.GetMyDocumentPath("cef_cache")
                , LogSeverity = LogSeverity.Error
                , Locale = "zh-CN"

            };
            ALog.D($"Init cef spider");

            // The true argument turns on CefSharp's dependency check. No browser process handler
            // is supplied.
            CefSharp.Cef.Initialize(settings, true, (IBrowserProcessHandler)null);

            // Creates the wrapper right away, using webViewCount. A later Init call will not
            // replace a wrapper that already exists.
            Get();
        }

        public static Control GetControl()
        {
            return mC;
        }
    }
}
