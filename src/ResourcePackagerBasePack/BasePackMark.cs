/*
 * Supplies fixed lists of folder names, one static method per UI pack, naming the directories tied
 * to that pack. The methods share no state and can be called in any order.
 */
using LitJson;

namespace ResourcePackagerBasePack
{
    public class BasePackMark
    {
        /// <summary>
        /// NDUI(联合整合包)
        /// </summary>
        /// <returns></returns>
        public static string[] NDUIDirs()
        {
            // A new array is built on every call, so a caller that changes the result leaves later
            // calls untouched.
            return new string[1]
            {
                "NDui"
            };
        }

        /// <summary>
        /// ShiGuang(整合包) 
        /// </summary>
        /// <returns></returns>
        public static string[] The2UIRetailAndClassicDirs()
        {
            // Each declared array size must equal its entry count, or the initializer does not
            // compile.
            return new string[1]
            {
                "_ShiGuang",
            };
        }

        /// <summary>
        /// ElvUI(ElvUI整合包)
        /// </summary>
        /// <returns></returns>
        public static string[] EuiRetailAndClassicDirs()
        {
            return new string[3]
            {
                "ElvUI",
                "!BugGrabber",
                "EuiScript"
            };
        }

        /// <summary>
        /// BigFoot(大脚)
        /// </summary>
        /// <returns></returns>
        public static string[] BigFootRetailAndClassicDirs()
        {
            return new string[4]
            {
                "BigFoot",
                "BigFootBar",
                "BigFootBot",
                "BigFootChat"
            };
        }

        /// <summary>
        /// Aibuyi 爱不易插件
        /// </summary>
        /// <returns></returns>
        public static string[] AibuyiRetailDirs()
        {
            // All six names returned by WangyiyouaiRetailAndClassicDirs also appear in this
            // ten-entry list; only 163UI_EncounterLootPlus, 163UI_TeamStats and the two Aby
            // entries are unique to it.
            return new string[10]
            {
                "163UI_Buff",
                "163UI_Chat",
                "163UI_ChatHistory",
                "163UI_CombatTimer",
                "163UI_EncounterLootPlus",
                "163UI_MoreOptions",
                "163UI_Plugins",
                "163UI_TeamStats",
                "AbyAuctionFavoritesSavior",
                "AbyBossGuide"
            };
        }

        /// <summary>
        /// Wangyiyouai 网易有爱插件
        /// </summary>
        /// <returns></returns>
        public static string[] WangyiyouaiRetailAndClassicDirs()
        {
            // Every entry here is shared with the Aibuyi list, so renaming one means changing both
            // lists.
            return new string[6]
            {
                "163UI_Buff",
                "163UI_Chat",
                "163UI_ChatHistory",
                "163UI_CombatTimer",
                "163UI_MoreOptions",
                "163UI_Plugins"
            };
        }
    }
}
