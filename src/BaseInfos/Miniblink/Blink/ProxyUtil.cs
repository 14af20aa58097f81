/*
 * Changes the "proxy" preference on a browser's request context. The work is posted to CEF's UI
 * thread. One method switches to the system proxy, and the other sets a fixed server built from a
 * ProxyInfo. Each calls endOfProxy after the attempt, whether or not SetPreference reported an
 * error.
 */
using BaseInfos.httpUtil;
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Collections.Generic;
using TelsaLix.util;

namespace BaseInfos.Miniblink.Blink
{
    internal class ProxyUtil
    {
        /// <summary>
        /// Values for the proxy preference's "mode" key. This class uses only index 0 ("system")
        /// and index 1 ("fixed_servers").
        /// </summary>
        private static readonly string[] RequestContextModes =
       {
            "system",
            "fixed_servers",
            "auto_detect",
            "pac_script",
            "direct"
        };

        public static void SetNoViewProxy(ChromiumWebBrowser wvCef, Action endOfProxy)
        {
            // The preference change runs as a task on CEF's UI thread, so SetNoViewProxy returns
            // before the proxy is changed. Callers must wait for endOfProxy.
            Cef.UIThreadTaskFactory.StartNew(delegate
            {
                var requestContext = wvCef.GetBrowser().GetHost().RequestContext;
                var d = new Dictionary<string, object>
                {
                    ["mode"] = RequestContextModes[0]
                };

                requestContext.GetPreference("proxy");
                // A non-empty error string means the preference was not applied.
                requestContext.SetPreference("proxy", d, out string error);
                if (!string.IsNullOrWhiteSpace(error))
                {
                    ALog.D("Set No Viewproxy error!!");
                }

                endOfProxy?.Invoke();
            });
        }

        public static void SetViewProxyCurrent(ChromiumWebBrowser wvCef, ProxyInfo info, Action endOfProxy)
        {
            Cef.UIThreadTaskFactory.StartNew(delegate
            {
                var requestContext = wvCef.GetBrowser().GetHost().RequestContext;
                var d = new Dictionary<string, object>
                {
                    ["mode"] = RequestContextModes[1],
                    ["server"] = Scheme(info.Mod) + info.IP + ":" + info.Port.ToString()
                };
              
                    requestContext.GetPreference("proxy");
                    requestContext.SetPreference("proxy", d, out string error);
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        ALog.D("Set No Viewproxy error!!");
                    }
                
                // Called even when SetPreference returned an error.
                endOfProxy?.Invoke();
            });
        }

        private static string Scheme(int modId)
        {
            // Only 2 selects SOCKS5. Any other value, including 0 or negative, falls back to HTTP.
            if(modId == 2)
            {
                return "socks5://";
            }
            return "http://";
        }
    }
}
