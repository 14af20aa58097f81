/*
 * Configures a FilterTemplate with the filter-game-version key for game version filtering.
 */
namespace TelsaLix.request.addondb
{
    /// <summary>
    /// 游戏版本筛选（filter-game-version）
    /// </summary>
    public class GameVersionFilter : FilterTemplate
    {
        public GameVersionFilter()
        {
            keys = "filter-game-version";
        }
    }
}
