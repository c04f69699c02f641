/*
 * Supplies a fixed palette of theme colours, each a colour paired with a display name. ThemeColor
 * is a value type carrying the pair, and ThemeColors builds the shared Colors array once, in its
 * static constructor, before any code first reads it.
 */
using System.Drawing;

namespace SelnoVio.Common
{
    public class UIColors
    {
        /// <summary>
        /// Being a struct, a copy taken out of Colors is independent: changing its Name or Color
        /// leaves the array element as it was, while Colors[i].Name = x writes the element in
        /// place. default(ThemeColor) has Color.Empty and a null Name.
        /// </summary>
        public struct ThemeColor
        {
            Color color;
            string name;

            public Color Color
            { get { return this.color; } set { this.color = value; } }

            public string Name
            { get { return this.name; } set { this.name = value; } }

            public ThemeColor(Color color, string name)
                : this()
            {
                this.Color = color;
                this.Name = name;
            }
        }

        /// <summary>
        /// Static and nested inside UIColors, so callers reach the palette only as
        /// UIColors.ThemeColors.Colors.
        /// </summary>
        public static class ThemeColors
        {
            /// <summary>
            /// Holds 36 entries once the static constructor has run; order is array order, so index
            /// 0 is RGB 46, 49, 55.
            /// </summary>
            public static ThemeColor[] Colors;

            static ThemeColors()
            {
                // FromArgb with three arguments sets alpha to 255, so every palette colour is
                // fully opaque.
                ThemeColors.Colors = new ThemeColor[]
                {
                    new ThemeColor(Color.FromArgb(46, 49, 55), "夜空"),
                    new ThemeColor(Color.FromArgb(110, 175, 236), "浅蓝"),
                    new ThemeColor(Color.FromArgb(93, 156, 234), "蓝色"),
                    new ThemeColor(Color.FromArgb(72, 143, 239), "品蓝"),
                    new ThemeColor(Color.FromArgb(15, 76, 129), "深蓝"),
                    new ThemeColor(Color.FromArgb(18, 195, 126), "墨绿"),
                    new ThemeColor(Color.FromArgb(245, 63, 63), "红色"),
                    new ThemeColor(Color.FromArgb(107, 119, 133), "灰色"),
                    new ThemeColor(Color.FromArgb(76, 93, 111), "钢青"),
                    new ThemeColor(Color.FromArgb(234, 104, 162), "粉红"),
                    new ThemeColor(Color.FromArgb(255,109,3), "橘色"),
                    new ThemeColor(Color.FromArgb(254,167,201), "粉桃"),
                    new ThemeColor(Color.FromArgb(255,171,65), "浅橙"),
                    new ThemeColor(Color.FromArgb(19,181,177), "薄荷"),
                    new ThemeColor(Color.FromArgb(207,169,114), "沙棕"),
                    new ThemeColor(Color.FromArgb(140,100,80), "褐色"),
                    new ThemeColor(Color.FromArgb(143,195,31), "草绿"),
                    new ThemeColor(Color.FromArgb(149,82,81), "骊黄"),
                    new ThemeColor(Color.FromArgb(160,159,253), "雾紫"),
                    new ThemeColor(Color.FromArgb(0,190,172), "孔雀绿"),
                    new ThemeColor(Color.FromArgb(184,143,239), "亮紫"),
                    new ThemeColor(Color.FromArgb(114,46,209), "紫色"),
                    new ThemeColor(Color.FromArgb(136,176,75), "橄榄绿"),
                    new ThemeColor(Color.FromArgb(181,101,167), "紫罗兰"),
                    new ThemeColor(Color.FromArgb(0,155,119), "钴绿"),
                    new ThemeColor(Color.FromArgb(240,192,90), "琥珀金"),
                    new ThemeColor(Color.FromArgb(255,111,97), "珊瑚红"),
                    new ThemeColor(Color.FromArgb(155,27,48), "暮光红"),
                    new ThemeColor(Color.FromArgb(146,168,209), "冰艾灰"),
                    new ThemeColor(Color.FromArgb(203,101,134), "云莓粉"),
                    new ThemeColor(Color.FromArgb(226,73,47), "茵绯红"),
                    new ThemeColor(Color.FromArgb(199,67,117), "杏玫红"),
                    new ThemeColor(Color.FromArgb(187,38,73), "胭脂红"),
                    new ThemeColor(Color.FromArgb(90,91,159), "粲紫"),
                    new ThemeColor(Color.FromArgb(95,75,139), "秘紫"),
                    new ThemeColor(Color.FromArgb(0,180,42), "罕绿")
                };
            }
        }

    }

}
