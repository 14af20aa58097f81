/*
 * Plain string record of one 178 list entry: name, info and zip name.
 */
namespace TelsaLix.WowAddonSearch
{
    /// <summary>
    /// 178 网站国服插件列表里的一项
    /// </summary>
    public class Addon178Info
    {
        public string addonname;
        public string info;
        public string zipname;
    }
}
