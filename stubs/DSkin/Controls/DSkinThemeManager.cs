// Stand-in for the DSkin library (not served by any registry): DSkinThemeManager.SkinFontList,
// the skin font names.
using System.Drawing;

namespace DSkin.Controls
{
    public static class DSkinThemeManager
    {
        /// <summary>
        /// The skin font names by index. The stand-in has one skin font, the system's default UI
        /// font, and gives its family name for every index.
        /// </summary>
        public static SkinFontNames SkinFontList { get; } = new SkinFontNames();

        public class SkinFontNames
        {
            public string this[int index]
            {
                get { return SystemFonts.DefaultFont.FontFamily.Name; }
            }
        }
    }
}
