using System.Drawing;

namespace ResourcePackagerSkin
{
    /// <summary>
    /// The colours of one theme.
    /// </summary>
    public class ThemeColorSet
    {
        public Color Dark;
        public Color Light;
        public Color GridAltCellBack;
        public Color GridMouseCellBack;
    }

    public class ResPackageSkinV2
    {
        /// <summary>
        /// The twelve swatches of the theme menu, in its order (MainLibForm.Theme.cs).
        /// </summary>
        private static readonly Color[] sSwatches =
        {
            Color.Goldenrod, Color.MediumSlateBlue, Color.Blue, Color.Yellow, Color.White, Color.Pink,
            Color.MediumSpringGreen, Color.DeepSkyBlue, Color.DarkSeaGreen, Color.Coral, Color.MediumOrchid, Color.Crimson
        };

        /// <summary>
        /// Theme n (0–11), derived from its swatch colour; any other number gives theme 1.
        /// </summary>
        public static ThemeColorSet GetThemeColors(int n)
        {
            Color c = sSwatches[n >= 0 && n < sSwatches.Length ? n : 1];
            return new ThemeColorSet
            {
                Dark = Mix(c, Color.Black, 0.15f),
                Light = Mix(c, Color.White, 0.35f),
                GridAltCellBack = Mix(c, Color.White, 0.9f),
                GridMouseCellBack = Mix(c, Color.White, 0.7f),
            };
        }

        /// <summary>
        /// c moved toward other by the share t (0 keeps c, 1 gives other).
        /// </summary>
        private static Color Mix(Color c, Color other, float t)
        {
            return Color.FromArgb(
                (int)(c.R + (other.R - c.R) * t),
                (int)(c.G + (other.G - c.G) * t),
                (int)(c.B + (other.B - c.B) * t));
        }
    }
}
