/*
 * Exposes embedded resources from ConstResources and builds three parallel category tables:
 * Chinese names, English names and nesting levels, each with 70 entries so one index selects the
 * same category in all three. Each call builds a new array, so a caller can change its copy
 * without affecting later calls.
 */
using System;
using System.Drawing;

namespace ResourcePackager
{
    public class ConstRes
    {
        public static string GetCategoryTxt()
        {
            return ConstResources.category_list;
        }
        public static Image GetImage(string name)
        {
            // ResourceManager.GetObject returns null for an unknown name, and the cast passes that
            // null through; a resource of another type throws InvalidCastException.
            return (Image)ConstResources.ResourceManager.GetObject(name);
        }
        public static object GetObject(string name)
        {
            return ConstResources.ResourceManager.GetObject(name);
        }
        #region Curse Categories GetMethods
        public static string[] GetCurseCategoryCNs()
        {
            return "全部,成就,动作条,界面美化,商业,音视频,背包银行,副本,增益减益,聊天,职业,死亡骑士,恶魔猎手,德罗伊,猎人,法师,武僧,圣骑士,牧师,潜行者,萨满,术士,战士,战斗,施法条,输出,治疗,坦克,同伴,战斗宠物,报告导出,开发者工具,要塞,工会,库,邮箱,地图,小游戏,其他,扩展,数据报表,FuBar,泰坦条,专业,炼金,考古,锻造,烹饪,附魔,工程,急救,钓鱼,草药,铭文,珠宝,制皮,采矿,剥皮,裁缝,PvP,竞技场,战场,任务,角色扮演,变形,提示,Twitch整合,框架&整合,界面,团队框架".Split(new char[] { ',' });
        }
        public static string[] GetCurseCategoryEns()
        {
            return "All,Achievements,Action Bars,Artwork,Auction & Economy,Audio & Video,Bags & Inventory,Boss Encounters,Buffs & Debuffs,Chat & Communication,Class,Death Knight,Demon Hunters,Druid,Hunter,Mage,Monk,Paladin,Priest,Rogue,Shaman,Warlock,Warrior,Combat,Caster,Damage Dealer,Healer,Tank,Companions,Battle Pets,Data Export,Development Tools,Garrison,Guild,Libraries,Mail,Map & Minimap,Minigames,Miscellaneous,Plugins,Data Broker,FuBar,Titan Panel,Professions,Alchemy,Archaeology,Blacksmithing,Cooking,Enchanting,Engineering,First Aid,Fishing,Herbalism,Inscription,Jewelcrafting,Leatherworking,Mining,Skinning,Tailoring,PvP,Arena,Battleground,Quests & Leveling,Roleplay,Transmogrification,Tooltip,Twitch Integration,Unit Frames,HUDs,Raid Frames".Split(new char[] { ',' });
        }
        /// <summary>
        /// Level 0 is only the "All" entry at index 0; for example, index 10 ("Class") has level 1
        /// and indices 11–22 have level 2 beneath it.
        /// </summary>
        public static int[] GetCurseCategoryLevels()
        {
            return new int[] { 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 1, 2, 2, 2, 2, 1, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 1, 2, 2, 1, 1, 2, 1, 1, 1, 2, 2 };
        }
        #endregion
    }
}
