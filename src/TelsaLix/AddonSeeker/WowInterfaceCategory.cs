namespace TelsaLix.AddonSeeker
{
    /// <summary>
    /// WowInterface 分类树的一组：gallery 为组名，categorys 的每项为 {id, 名字} 或下一级的组
    /// </summary>
    public class WowInterfaceCategory
    {
        public string gallery;
        public object[] categorys;
    }
}
