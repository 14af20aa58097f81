/*
 * Enums that choose how HTTP post data is supplied and how results and cookies are returned, plus
 * a callback for after the HTML check.
 */
namespace TelsaLix.http {
    public enum PostDataType {
        String,

        Byte,

        FilePath,
    }

    public enum ResultType {
        String,

        Byte,
    }

    public enum ResultCookieType {
        String,
        CookieCollection,
    }


    public interface IInnerAfterCheckHtml {
        void AfterCheckHtmlEnd();
    }
}
