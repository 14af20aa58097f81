namespace TelsaLix
{
    /// <summary>
    /// An add-on folder by its name, as the WTF tools match it.
    /// </summary>
    public class DirInfo
    {
        public string dirname;
    }

    /// <summary>
    /// An installed add-on shown in the list, by its full folder path.
    /// </summary>
    public class LocalShowInfo
    {
        public string FullDir { get; set; }
    }
}
