namespace TelsaLix.http {
    #region Parameters [4]
    /// <summary>
    /// Tells the client how to read post data: as text, raw bytes, or a path to a file to send.
    /// </summary>
    public enum PostDataType {
        String,

        Byte,

        FilePath,
    }

    #endregion []

    #region Parameters [5]
    public enum ResultType {
        String,

        Byte,
    }

    #endregion []

    #region Parameters [6]
    public enum ResultCookieType {
        String,
        CookieCollection,
    }
    #endregion []


    /// <summary>
    /// Called after an HTML readiness check has finished.
    /// </summary>
    public interface IInnerAfterCheckHtml {
        void AfterCheckHtmlEnd();
    }
}
