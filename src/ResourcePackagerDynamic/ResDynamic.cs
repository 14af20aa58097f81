/*
 * Holds two fixed lists of web names and a set of static accessors that hand back named string
 * resources from DynamicRes. The ignore lists are plain public arrays built once when the class is
 * first used. Each accessor reads its DynamicRes member on every call, so ResDynamic stores no
 * state of its own.
 */
namespace ResourcePackagerDynamic
{
    public class ResDynamic
    {
        /// <summary>
        /// Match checks against this list are exact string comparisons, so the entries keep their
        /// hyphens, underscores and lower case as written.
        /// </summary>
        public static readonly string[] IGNORE_WEBNAME_LIST = new[]{
            "improved-chaos-bolt-channel-demonfire-sound",
            "warcraft-custom-music",
            "bwonsamdimute",
            "new-warcraft-custom-sounds",
            "heavier-twohanded-sword-sounds",
            "rhoninmute",
            "bwonsamdi_stfu",
            "cat-yawn-silencer",
            "baddysounds",
            "syianaui",
            "brewmastertools",
            "quickchecklinksplayer",
            "photoshop-blp-format-plugin",
            "zerkinui-competitive-configs-strings",
            "tanari-tongues-addon",
            "crystal-login"};

        /// <summary>
        /// Contains every name in IGNORE_WEBNAME_LIST plus six more, so anything skipped by the
        /// first list is also skipped here.
        /// </summary>
        public static readonly string[] IGNORE_DATA_TEST_WEBNAME_LIST = new[]{
            "improved-chaos-bolt-channel-demonfire-sound",
            "azeroth-adventure-album",
            "warcraft-custom-music",
            "heavier-twohanded-sword-sounds",
            "bwonsamdimute",
            "brewmastertools",
            "new-warcraft-custom-sounds",
            "rhoninmute",
            "syianaui",
            "photoshop-blp-format-plugin",
            "quickchecklinksplayer",
            "bwonsamdi_stfu",
            "cat-yawn-silencer",
            "baddysounds",
            "bigwigs_countdown_heroesofthestorm",
            "bigwigs_countdown_overwatch",
            "undermine-journal",
            "gw2-ui",
            "gladiatorlossa2_dmci",
            "zerkinui-competitive-configs-strings",
            "tanari-tongues-addon",
            "crystal-login"};

        public static string GetAllMappings()
        {
            return DynamicRes.AllMapping;
        }

        public static string GetClassicMappings()
        {
            return DynamicRes.ClassicMaps;
        }

        public static string GetWowAce_Names()
        {
            return DynamicRes.all_wowace_names;
        }

        public static string GetWowAce_Classic_Names()
        {
            return DynamicRes.classic_wowace_names;
        }

        /// <summary>
        /// Looks the name up through DynamicRes's ResourceManager and returns the raw object, which
        /// callers must cast to the type they expect.
        /// </summary>
        public static object GetObject(string name)
        {
            return DynamicRes.ResourceManager.GetObject(name);
        }
    }
}
