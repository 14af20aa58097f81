/*
 * Reads named images and the application icon from the TelsaLix.IconResource resources in this
 * assembly, through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace TelsaLix
{
    /// <summary>
    /// 程序的图标和按钮图片（IconResource.resx）
    /// </summary>
    public class IconResource
    {
        private static readonly ResourceManager sManager = new ResourceManager("TelsaLix.IconResource", typeof(IconResource).Assembly);

        /// <summary>
        /// 没有这个名字的图片时为 null
        /// </summary>
        public static Image GetImage(string name)
        {
            return (Image)sManager.GetObject(name);
        }

        public static Icon GetICon()
        {
            // Null when there is no AppIcon entry.
            return (Icon)sManager.GetObject("AppIcon");
        }
    }
}
