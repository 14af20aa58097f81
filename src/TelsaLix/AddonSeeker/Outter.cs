/*
 * Holds the add-on site codes, maps them to site objects and builds the fixed WowInterface
 * category tree. Curse-family codes (WWWCURSEFORGE, WOWACE, CURSEPROJECT and the literal "curse")
 * are tested, normalised to WWWCURSEFORGE or turned into CurseForge URLs by several static
 * helpers, and null is usually treated as Curse. GetSeeker on the single lazily created instance
 * hands out one site object per code; each is built on first request under a lock on that instance
 * and then reused. The category methods are static, need no instance, and build new collections on
 * each call.
 */
using System;
using System.Collections.Generic;
namespace TelsaLix.AddonSeeker {
    public class Outter {


        /// <summary>
        /// Alternates a site code with its display name, so even indexes hold codes and odd indexes
        /// hold names. Referring to the constants declared below is fine because const values are
        /// fixed at compile time.
        /// </summary>
        public static readonly string[] MAPPING_WEBSITE = new string[] { WWWCURSEFORGE, "Curse", WOWACE, "WowAce" };
        public const string WWWCURSEFORGE = "3wc";
        public const string WOWINTERFACE = "wi";
        public const string WOWACE = "ace";
        public const string _178 = "178";
        public const string CURSEPROJECT = "cp";
        public const string GITHUB = "gh";
        public const string CODINGNET = "ci";
        public const string AU_COS = "AU";

        /// <summary>
        /// Lazy&lt;T&gt; builds the instance on first read of Instance, and its default mode is
        /// thread-safe. The private constructor keeps this as the only way to get an object.
        /// </summary>
        static readonly System.Lazy<Outter> instance = new System.Lazy<Outter>(() => { return new Outter(); });
        /// <summary>
        /// One cached site object per site code, each filled on first use by the matching property
        /// below. Null means that site has not been requested yet.
        /// </summary>
        private IAddonWebsite _3w;
        private IAddonWebsite wow;
        private IAddonWebsite ace;
        private IAddonWebsite wi;
        private IAddonWebsite _w178;

        /// <summary>
        /// Returns a flat list of WowInterface category ids, in a new array on each call. The list
        /// is written out by hand and is not built from the tree made by
        /// GenerateWowInterfaceCategory.
        /// </summary>
        public static int[] GenerateWowInterfaceCategoryIndex() {

            return new int[] { 100,102,103,104,106,107,108,111,112,113,114,116,117,120,127,128,129,130,131,132,133,134,135,136,137,138,141,142,143,146,147,148,149,150,151,152,153,154,155,156,157,17,18,19,20,21,22,24,25,26,27,33,34,35,37,40,44,45,53,55,56,57,58,59,60,61,62,63,64,65,86,88,90,94,95,96,97,98,99 };
        }

        /// <summary>
        /// Builds a two-level category tree. Each entry in categorys is either an object[] of {int
        /// id, string name} or a nested WowInterfaceCategory, so readers must check the type of
        /// each entry. A child group has to be created before the group that lists it, which is why
        /// the leaf groups are declared first.
        /// </summary>
        public static List<WowInterfaceCategory> GenerateWowInterfaceCategory() {
            WowInterfaceCategory _cat_职业与团队角色 = new WowInterfaceCategory() {
                gallery = "职业与团队角色",
                categorys = new object[] {
                    new object[]{120,"死亡骑士"},
                    new object[]{157,"恶魔猎手"},
                    new object[]{56,"德鲁伊"},
                    new object[]{57,"猎人"},
                    new object[]{58,"法师"},
                    new object[]{152,"武僧"},
                    new object[]{59,"圣骑士"},
                    new object[]{60,"牧师"},
                    new object[]{61,"潜行者"},
                    new object[]{62,"萨满"},
                    new object[]{63,"术士"},
                    new object[]{64,"战士"},
                    new object[]{149,"DPS"},
                    new object[]{150,"治疗"},
                    new object[]{151,"坦克"}
                }
            };


            WowInterfaceCategory _cat_信息条 = new WowInterfaceCategory() {
                gallery = "信息条",
                categorys = new object[] {
                    new object[]{108,"数据收集"},
                    new object[]{86,"FuBar"},
                    new object[]{99,"泰坦信息条"},
                    new object[]{111,"其他"}
                }
            };


            // Embeds the class/role and info-bar groups as nested entries. Those two groups are
            // not in the returned top-level list, so they can be reached only through this group.
            WowInterfaceCategory _cat_单体 = new WowInterfaceCategory() {
                gallery = "单体",
                categorys = new object[] {
                    new object[]{19,"动作条"},
                    new object[]{94,"拍卖行"},
                    new object[]{20,"背包与银行"},
                    new object[]{22,"(de)buff与技能"},
                    new object[]{112,"施法条与冷却"},
                    new object[]{18,"角色"},
                    new object[]{55,"聊天"},
                    _cat_职业与团队角色,
                    new object[]{25,"战斗"},
                    new object[]{26,"数据统计"},
                    new object[]{155,"要塞"},
                    new object[]{17,"图形UI"},
                    new object[]{95,"队伍工会好友"},
                    _cat_信息条,
                    new object[]{24,"地图与坐标"},
                    new object[]{97,"邮箱"},
                    new object[]{100,"小游戏"},
                    new object[]{146,"坐骑与宠物"},
                    new object[]{96,"PVP竞技场战场"},
                    new object[]{45,"Raid"},
                    new object[]{114,"角色扮演与音乐"},
                    new object[]{113,"插件包"},
                    new object[]{40,"专业"},
                    new object[]{98,"提示"},
                    new object[]{147,"UI媒体"},
                    new object[]{21,"单位框架"},
                    new object[]{27,"杂项"},
                    new object[]{154,"小功能"}
                }
            };

            WowInterfaceCategory _cat_怀旧 = new WowInterfaceCategory() {
                gallery = "怀旧",
                categorys = new object[] {
                    new object[]{160,"怀旧"}

                }
            };
            WowInterfaceCategory _cat_OpenRDX = new WowInterfaceCategory() {
                gallery = "OpenRDX",
                categorys = new object[] {
                    new object[]{116,"OpenRDX-Core"},
                    new object[]{117,"OpenRDX-UI"},
                new object[]{148,"OpenRDX-媒体资源"}
                }
            };

            WowInterfaceCategory _cat_oUF = new WowInterfaceCategory() {
                gallery = "oUF",
                categorys = new object[] {
                    new object[]{129,"oUF-Core"},
                    new object[]{127,"oUF-界面"},
                    new object[]{128,"oUF-插件"}
                }
            };


            WowInterfaceCategory _cat_特色 = new WowInterfaceCategory() {
                gallery = "特色",
                categorys = new object[] {
                    new object[]{138,"Carbonite所做"},
                    new object[]{65,"Iriel所做"},
                    new object[]{153,"Leatrix所做"},
                    new object[]{90,"Norganna所做"},
                     _cat_OpenRDX,
                     _cat_oUF,
                    new object[]{37,"Tekkub垃圾场"}
                }
            };

            WowInterfaceCategory _cat_nUI = new WowInterfaceCategory() {
                gallery = "nUI",
                categorys = new object[] {
                    new object[]{130,"nUI-Core"},
                    new object[]{137,"nUI-全版本"},
                    new object[]{131,"nUI-皮肤"},
                    new object[]{136,"nUI-增强"},
                    new object[]{132,"nUI-界面"},
                    new object[]{133,"nUI-HUD"},
                    new object[]{134,"nUI-单位框架"},
                    new object[]{135,"nUI-信息插件"}
                }
            };

            WowInterfaceCategory _cat_整合包 = new WowInterfaceCategory() {
                gallery = "整合包",
                categorys = new object[] {
                    new object[]{104,"图形整合"},
                    new object[]{106,"简约整合"},
                    new object[]{107,"职业整合"},
                    new object[]{103,"工会整合"},
                    new object[]{142,"DPS整合"},
                    new object[]{141,"治疗整合"},
                    new object[]{143,"坦克整合"},
                    new object[]{102,"普通整合"},
                    _cat_nUI
                }
            };

            WowInterfaceCategory _cat_工具 = new WowInterfaceCategory() {
                gallery = "工具",
                categorys = new object[] {
                    new object[]{53,"libs库"},
                    new object[]{35,"开发者"},
                    new object[]{88,"Wow工具"}
                }
            };
            WowInterfaceCategory _cat_可选 = new WowInterfaceCategory() {
                gallery = "可选",
                categorys = new object[] {
                    new object[]{156,"8.0Beta"},
                    new object[]{34,"Beta"},
                    new object[]{33,"patch与插件"},
                    new object[]{44,"废弃与过期"}
                }
            };

            // Only these six groups are top level. OpenRDX, oUF and nUI appear only nested under
            // 特色 or 整合包.
            return new List<WowInterfaceCategory>(new WowInterfaceCategory[] { _cat_单体, _cat_怀旧, _cat_特色, _cat_整合包, _cat_工具, _cat_可选 });
        }
        private Outter() {

        }
        public static Outter Instance => instance.Value;


        /// <summary>
        /// Null counts as Curse here, matching GetSeeker's default. For example, "ace" and null
        /// both return true, while "wi" and "gh" return false.
        /// </summary>
        public static Boolean IsWebTypeFromBigCurse(String webtype) {
            if (webtype == null) {
                return true;
            }
            if (webtype == WWWCURSEFORGE || webtype == WOWACE || webtype == CURSEPROJECT || webtype == "curse") {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Collapses every Curse-family code to WWWCURSEFORGE and returns any other code unchanged.
        /// Unlike IsWebTypeFromBigCurse, null is not in the set, so null comes back as null.
        /// </summary>
        public static String LocalConvertCurseWebType(String webtype) {
            if (webtype == WWWCURSEFORGE || webtype == WOWACE || webtype == CURSEPROJECT || webtype == "curse") {
                return WWWCURSEFORGE;
            }
            return webtype;
        }
        /// <summary>
        /// "curse" shares the WWWCURSEFORGE site object, while WOWACE and CURSEPROJECT get their
        /// own. Any other code returns null, including GITHUB, CODINGNET and AU_COS, so callers
        /// must handle null.
        /// </summary>
        public IAddonWebsite GetSeeker(string webtype = null) {
            // A missing code means the main Curse site, which is the same assumption
            // IsWebTypeFromBigCurse makes.
            if (webtype == null) {
                webtype = WWWCURSEFORGE;
            }
            switch (webtype) {
                case WWWCURSEFORGE:
                case "curse":
                    return ThreeWMain;
                case CURSEPROJECT:
                    return WowCurse;
                case WOWACE:
                    return WowAce;
                case WOWINTERFACE:
                    return WowInterface;
                case _178:
                    return WEB178;
            }
            return null;
        }

        /// <summary>
        /// Only CURSEPROJECT is rewritten. WOWACE, WOWINTERFACE, null and any other value are
        /// returned as they are, because calling Equals on the constant handles a null argument.
        /// </summary>
        public static string ConvertWowAceToWWWC(string webtype) {
            if (!CURSEPROJECT.Equals(webtype)) {
                return webtype;
            }
            return WWWCURSEFORGE;
        }

        /// <summary>
        /// ok reports whether the code was in the Curse family, with null included. Example: null
        /// gives ok = true and returns "3wc", while "gh" gives ok = false and returns "gh".
        /// </summary>
        public string ConvertWebType(String webname, string webtype, out Boolean ok) {

            if (!IsWebTypeFromBigCurse(webtype)) {
                ok = false;
                return webtype;
            }
            ok = true;

            if (webtype == WOWACE) {
                ok = true;
            }


            return WWWCURSEFORGE;
        }
        public string JoinCursePrefix(string download_pathOrFilesWebnameOrImageWebname, string webtype, bool fromFileHistory = false) {
            if (download_pathOrFilesWebnameOrImageWebname != null) {
                // An absolute http or https URL is returned as is, whatever webtype says, so only
                // relative paths get the prefix.
                if (download_pathOrFilesWebnameOrImageWebname.StartsWith("https:") || download_pathOrFilesWebnameOrImageWebname.StartsWith("http:")) {
                    return download_pathOrFilesWebnameOrImageWebname;
                }
            }

            // The accepted codes are the same as in IsWebTypeFromBigCurse, including null. Any
            // other site code makes the method return null, not the input path.
            if (webtype == null || webtype == WWWCURSEFORGE || webtype == CURSEPROJECT || webtype == "curse" || webtype == WOWACE) {
                if (fromFileHistory) {
                    // The file-history form appends "/file", so a relative "/a" becomes the
                    // CurseForge root followed by "/a/file", where the plain form gives the root
                    // followed by "/a". A null path joins as an empty string, so only the root
                    // remains.
                    return "https://www.curseforge.com" + download_pathOrFilesWebnameOrImageWebname + "/file";
                } else {
                    return "https://www.curseforge.com" + download_pathOrFilesWebnameOrImageWebname;
                }

            }
            return null;
        }

        /// <summary>
        /// Shared by the WWWCURSEFORGE and "curse" codes in GetSeeker.
        /// </summary>
        private IAddonWebsite ThreeWMain {
            get {
                // Double-checked creation: the outer test skips the lock once the object exists,
                // and the inner test stops a second thread that was waiting on the lock from
                // building another object. The singleton itself is the lock object for all five
                // site properties.
                if (_3w == null) {


                    lock (Instance) {
                        if (_3w == null) {
                            _3w = new ThreeWCurseWebsite();
                        }
                    }

                }
                return _3w;
            }
        }

        /// <summary>
        /// Serves CURSEPROJECT and follows the same double-checked pattern as ThreeWMain.
        /// </summary>
        private IAddonWebsite WowCurse {
            get {
                if (wow == null) {
                    lock (Instance) {
                        if (wow == null) {
                            wow = new WowCurseProjWebsite();
                        }
                    }

                }
                return wow;
            }
        }

        /// <summary>
        /// Serves WOWACE and follows the same double-checked pattern as ThreeWMain.
        /// </summary>
        private IAddonWebsite WowAce {
            get {
                if (ace == null) {
                    lock (Instance) {
                        if (ace == null) {
                            ace = new WowAceWebsite();
                        }
                    }

                }
                return ace;
            }
        }

        /// <summary>
        /// Serves WOWINTERFACE and follows the same double-checked pattern.
        /// </summary>
        private IAddonWebsite WowInterface {
            get {
                if (wi == null) {
                    lock (Instance) {
                        if (wi == null) {
                            wi = new WowInterfaceWebsite();
                        }
                    }
                }
                return wi;
            }
        }

        /// <summary>
        /// Serves the _178 code and follows the same double-checked pattern.
        /// </summary>
        private IAddonWebsite WEB178 {
            get {
                if (_w178 == null) {
                    lock (Instance) {
                        if (_w178 == null) {
                            _w178 = new One78WebSite();
                        }
                    }
                }
                return _w178;
            }
        }
    }
}
