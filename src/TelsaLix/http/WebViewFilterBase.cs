/*
 * Decides which resource URLs a view may load. Create maps a support type to a concrete filter,
 * and GetFilterType maps it back by runtime type. The shared lists hold ad, tracker, script and
 * style hosts or paths. A subclass rejects a URL when any substring entry occurs in it or the URL
 * ends with a listed suffix.
 */
namespace TelsaLix.http
{
	public abstract class WebViewFilterBase
	{
		public abstract bool IsUrlSupport(string url);

        /// <summary>
        /// Returns null for a value outside the three enum members.
        /// </summary>
        public static WebViewFilterBase Create(URL_SUPPORT_TYPE type)
        {
            switch (type)
            {
                case URL_SUPPORT_TYPE.NONE:
                    return new NoneWebViewFilter();
                case URL_SUPPORT_TYPE.WEBVIEW:
                    return new WebViewWebViewFilter();
                case URL_SUPPORT_TYPE.SPIDER:
                    return new SpiderWebViewFilter();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Checks the runtime type. NoneWebViewFilter and any other subclass report NONE.
        /// </summary>
        public URL_SUPPORT_TYPE GetFilterType()
        {
            if (this is WebViewWebViewFilter)
                return URL_SUPPORT_TYPE.WEBVIEW;
            
			if (this is SpiderWebViewFilter)
                return URL_SUPPORT_TYPE.SPIDER;
            
			return URL_SUPPORT_TYPE.NONE;
        }

        protected static readonly string[] SPIDER_URLS_CONTAINS_FILTER_FOR_CURSE = new string[]
        {
            // 广告
			"contextweb.com/", "amazon-adsystem", "google-analytics.com/", "volvelle.tech/", "bidswitch.net/",
            "adserver-us.adtech.advertising", "adservice.google.com/",
            "/Skins/CurseForge/images/twitch/",

			// js css
			"apis.google.com/js/platform.js",
			"fonts.googleapis.com/css",

            "tags.crwdcntrl.net/",
            "c2shb.ssp.yahoo.com", "api.rlcdn.com",
            "ads.pubmatic.com",
            "conf.lngtd.com",
            "www.google.com/recaptcha",
            "ad.doubleclick.net",
            "/js/Localization/",

            "/api/custom-css",
            "/css/compiled.css",
            "www.googletagservices.com",
            "origin-images.wikia.com",
            "beacon.wikia-services.com",
            "cloudfront.net",
            "securepubads.g.doubleclick.net",
            "ib.adnxs.com",
            "as-sec.casalemedia.com",
            "hbopenbid.pubmatic.com",
            "ap.lijit.com",
            "www.summerhamster.com",
            "eus.rubiconproject.com",
            "googlesyndication",
            "cdm.cursecdn.com/js", // wowace 有验证码
            "www.google.com",
            "www.googletagservices.com"
        };
            
        /// <summary>
        /// URLs ending in one of these suffixes are rejected, so script files are blocked by suffix
        /// even when no host entry matches.
        /// </summary>
        protected static readonly string[] SPIDER_URLS_ENDS_FILTER_FOR_CURSE = new string[]
        {
            ".svg",
            ".png",
            ".jpeg",
            ".js"
        };

        /// <summary>
        /// Same as the spider list minus the /api/custom-css and /css/compiled.css entries, so the
        /// webview filter still lets those stylesheets load.
        /// </summary>
        protected static readonly string[] WEBVIEW_URLS_CONTAINS_FILTER_FOR_CURSE = new string[]
        {
            // 广告
			"contextweb.com/", "amazon-adsystem", "google-analytics.com/", "volvelle.tech/", "bidswitch.net/",
            "adserver-us.adtech.advertising", "adservice.google.com/",
            "/Skins/CurseForge/images/twitch/",

			// js css
			"apis.google.com/js/platform.js",
			"fonts.googleapis.com/css",

            "tags.crwdcntrl.net/",
            "c2shb.ssp.yahoo.com", "api.rlcdn.com",
            "ads.pubmatic.com",
            "conf.lngtd.com",
            "www.google.com/recaptcha",
            "ad.doubleclick.net",
            "/js/Localization/",

            "www.googletagservices.com",
            "origin-images.wikia.com",
            "beacon.wikia-services.com",
            "cloudfront.net",
            "securepubads.g.doubleclick.net",
            "ib.adnxs.com",
            "as-sec.casalemedia.com",
            "hbopenbid.pubmatic.com",
            "ap.lijit.com",
            "www.summerhamster.com",
            "eus.rubiconproject.com",
            "googlesyndication",
            "cdm.cursecdn.com/js", // wowace 有验证码
            "www.google.com",
            "www.googletagservices.com"
        };

        /// <summary>
        /// Empty, so the webview filter applies no suffix test at all.
        /// </summary>
        protected static readonly string[] WEBVIEW_URLS_END_FILTER_FOR_CURSE = new string[0];
		
		/// <summary>
		/// Underlying values are SPIDER = 0, WEBVIEW = 1 and NONE = 2.
		/// </summary>
		public enum URL_SUPPORT_TYPE
		{
			SPIDER,
			WEBVIEW,
			NONE
		}
	}
}
