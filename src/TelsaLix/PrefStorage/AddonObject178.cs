namespace TelsaLix.PrefStorage
{
    /// <summary>
    /// 178 网站的插件：下载包地址 downzip
    /// </summary>
    public class AddonObject178 : AddonObject
    {
        public bool beDef;
        public string downzip;
    }
}
