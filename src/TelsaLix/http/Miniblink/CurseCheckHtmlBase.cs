/*
 * Gives page checkers a shared test that stops waiting when the loaded page is a captcha page or a
 * 1020 block page, recognised by fixed markers in the html.
 */
namespace TelsaLix.http.Miniblink
{
    /// <summary>
    /// 带验证码和被墙检测的网页检查
    /// </summary>
    public abstract class CurseCheckHtmlBase : AbstractCheckHtml
    {
        /// <summary>
        /// 网页是验证码页或 1020 拦截页时停止（不用再等它变成要的网页），否则为 null
        /// </summary>
        protected CheckHtmlArgs CheckIfCaptcha(string html)
        {
            if (html == null)
            {
                return null;
            }
            // Both captcha markers must be present; the 1020 marker alone is enough.
            if ((html.Contains("why_captcha_detail") && html.Contains("why_captcha_headline"))
                || html.Contains("cf-error-code\">1020"))
            {
                return new CheckHtmlArgs { ShouldStop = true };
            }
            return null;
        }
    }
}
