/*
 * Accepts every URL; returned by Create for the NONE type.
 */
namespace TelsaLix.http
{
	public class NoneWebViewFilter : WebViewFilterBase
	{
        public override bool IsUrlSupport(string url)
        {
            return true;
        }
	}
}
