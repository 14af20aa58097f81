/*
 * Static slots for the docked side form and its open flag; Closed clears both so the next open
 * starts fresh.
 */
namespace TelsaLix
{
    /// <summary>
    /// 主窗口右侧停靠的那一个侧边窗口（设置、字体工具……），同时只有一个
    /// </summary>
    public class RightFormControlBase
    {
        public static CCWin.CCSkinMain sRightForm;

        public static bool sRightOpened;

        /// <summary>
        /// 侧边窗口关闭时调用，下次打开重新创建
        /// </summary>
        public static void Closed()
        {
            sRightForm = null;
            sRightOpened = false;
        }
    }
}
