namespace TelsaLix.http
{
    /// <summary>
    /// 检查结果：ShouldStop 为 true 时网页已经可以读取，不用再等
    /// </summary>
    public class CheckHtmlArgs
    {
        public bool ShouldStop;
    }

    /// <summary>
    /// 检查浏览器加载中的网页：返回 null 表示还没准备好
    /// </summary>
    public abstract class AbstractCheckHtml
    {
        public abstract CheckHtmlArgs CheckHtml(string html);
    }
}
