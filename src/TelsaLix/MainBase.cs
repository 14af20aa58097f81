namespace TelsaLix
{
    public class MainBase
    {
        public delegate void OnCurseWebVisitInfoEvent(string tag, string info);

        private static string sWowPath;

        /// <summary>
        /// 游戏目录（放 Wow.exe、Interface 和 WTF 的目录），保存在设置里；没有设置过为 null
        /// </summary>
        public static string WowPath
        {
            get { return sWowPath ?? (sWowPath = XmlConfig.XML().Read("wow_path")); }
            set
            {
                sWowPath = value;
                XmlConfig.XML().Write(value, "wow_path");
            }
        }

        /// <summary>
        /// 第 wowPathIndex 个游戏目录是否怀旧服：0 正式服，1 怀旧服
        /// </summary>
        public static bool IsClassic(int wowPathIndex)
        {
            return wowPathIndex == 1;
        }
    }
}
