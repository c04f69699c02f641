using System.Drawing;
using DSkin.Controls;

namespace SelnoVio.Common
{
    /// <summary>
    /// UI界面样式（颜色）
    /// </summary>
    public class UIColourful
    {
        /// <summary>
        /// 蓝调
        /// </summary>
        public static Color BaseColor { get; set; } = UIStyle.ThemeColor;

        /// <summary>
        /// Gbx左上角的背景色
        /// </summary>
        public static Color GbxForeColor = Color.FromArgb(158, 158, 158);
        
        /// <summary>
        /// 标题背景色
        /// </summary>
        public static Color[] CaptionBackColors
        {
            // This is recomputed on every read from the current BaseColor. A theme change made at
            // runtime therefore shows up the next time a caption asks for its colours.
            get
            {
                // Each read returns a new single-element array. A caller that edits the array
                // changes only its own copy, never BaseColor or what other callers get.
                return new[] { BaseColor };
            }
        }

        /// <summary>
        /// 标题文本颜色
        /// </summary>
        public static Color CaptionColor
        {
            // The value is derived on every read, so the caption text follows the theme whenever
            // BaseColor is reassigned.
            get
            {
                // Fixed per-channel offsets are applied to BaseColor. Changing 53, 59 or 66 shifts
                // the caption text colour for every theme at once.
                return ColorConverter.ChangeColor(BaseColor, 53, 59, 66);
            }
        }

        /// <summary>
        /// 底色（各用户控件的基色）
        /// </summary>
        public static Color BackColor { get { return BaseColor; } }

        /// <summary>
        /// 首页底色
        /// </summary>
        public static Color HomeBackColor { get; } = Color.FromArgb(244, 245, 248);

        /// <summary>
        /// 前景色（文本颜色）
        /// </summary>
        public static Color ForeColor { get; } = Color.FromArgb(31, 33, 38);
        
        /// <summary>
        /// 用户名文本颜色
        /// </summary>
        public static Color UserNameForeColor { get; } = Color.FromArgb(243, 243, 243);

        /// <summary>
        /// 水印文本颜色
        /// </summary>
        public static Color WaterColor { get; } = Color.FromArgb(160, 160, 160);

        /// <summary>
        /// 图表标题文本
        /// </summary>
        public static Color ChartTitleColor { get { return Color.LightGray; } }

        /// <summary>
        /// 标题的颜色
        /// </summary>
        public static Color TitleColor { get; } = Color.FromArgb(171, 171, 171);

        /// <summary>
        /// 禁用按钮文字颜色
        /// </summary>
        public static Color ButtonDisableForeColor { get { return Color.Silver; } }

        /// <summary>
        /// 控件背景色
        /// </summary>
        public static Color ControlBackColor { get { return ColorConverter.ChangeColor(BaseColor, -13, -14, -14); } }

        /// <summary>
        /// 边线色
        /// </summary>
        public static Color BorderDimGray { get; } = Color.FromArgb(224, 224, 224);

        /// <summary>
        /// 导航区背景色
        /// </summary>
        public static Color NavMenuBackColor { get; } = Color.FromArgb(80, 28, 28, 28);

        /// <summary>
        /// 导航区悬浮时背景颜色
        /// </summary>
        public static Color NavMenuHoverColor { get; } = Color.FromArgb(25, 243, 243, 243);

        /// <summary>
        /// 导航区首页菜单选中时背景色
        /// </summary>
        public static Color NavMenuHomeSelectedColor { get; } = Color.FromArgb(0, 255, 255, 255);

        /// <summary>
        /// 子菜单List背景色
        /// </summary>
        public static Color SubMenuListBoxBackColor { get; } = Color.FromArgb(110, 0, 0, 0);

        /// <summary>
        /// 下拉框背景色
        /// </summary>
        public static Color DropListBackColor { get { return BackColorWhite; } }

        /// <summary>
        /// 滚动条背景色
        /// </summary>
        public static Color ScrollBarBackColor { get; } = Color.FromArgb(243, 243, 243);

        /// <summary>
        /// 滚动条滚动块Hover色
        /// </summary>
        public static Color ScrollBarHoverColor { get; } = Color.FromArgb(186, 186, 186);

        /// <summary>
        /// 滚动条滚动块Press色
        /// </summary>
        public static Color ScrollBarPressColor { get; } = Color.FromArgb(186, 186, 186);

        /// <summary>
        /// 滚动条滚动块正常色
        /// </summary>
        public static Color ScrollBarNormalColor { get; } = Color.FromArgb(210, 210, 210);

        /// <summary>
        /// 项Hover时背景色
        /// </summary>
        public static Color HoverItemsBackColor { get; } = Color.FromArgb(238, 242, 251);

        /// <summary>
        /// 双行项背景色
        /// </summary>
        public static Color DoubleItemsBackColor { get { return BackColorWhite; } }

        /// <summary>
        /// 单行项背景色
        /// </summary>
        public static Color SingleItemsBackColor { get { return BackColorWhite; } }

        /// <summary>
        /// 选中项背景色
        /// </summary>
        public static Color SelectedItemsBackColor { get { return Color.FromArgb(224, 235, 255); } }

        /// <summary>
        /// 边界线顶部Color
        /// </summary>
        public static Color BottomBordersTopColor { get { return ColorConverter.ChangeColor(BaseColor, 9, 13, 16); } }

        /// <summary>
        /// stat-bar条背景色
        /// </summary>
        public static Color TsrStatBarBase { get; } = Color.FromArgb(245, 245, 245);

        /// <summary>
        /// stat-bar条文字色
        /// </summary>
        public static Color TsrStatBarBaseFore { get { return ForeColor; } }

        /// <summary>
        /// 按钮默认背景色
        /// </summary>
        public static Color ButtonBackColor { get { return Color.Transparent; } }

        /// <summary>
        /// 按钮Hover时背景色
        /// </summary>
        public static Color ButtonHoverColor { get; } = Color.FromArgb(50, 243, 243, 243);

        /// <summary>
        /// 窗体右上角提示框左右关闭红关闭按钮Hover时背景色
        /// </summary>
        public static Color ButtonHoverColor1 { get; } = Color.FromArgb(243, 243, 243);

        /// <summary>
        /// 窗体右上角提示框左右关闭红关闭按钮Hover时背景色2
        /// </summary>
        public static Color ButtonHoverColor2 { get; } = Color.FromArgb(248, 248, 248);

        /// <summary>
        /// 按钮Press时背景色
        /// </summary>
        public static Color ButtonPressColor { get; } = Color.FromArgb(60, 255, 255, 255);

        /// <summary>
        /// 小键盘Hover色值
        /// </summary>
        public static Color KeyNoardNumHoverColor { get; } = Color.FromArgb(243, 243, 243);

        /// <summary>
        /// 小键盘Press色值
        /// </summary>
        public static Color KeyNoardNumPressColor { get; } = Color.FromArgb(252, 248, 245);

        /// <summary>
        /// 滑动块常态时颜色值
        /// </summary>
        public static Color SliderNormalColor { get { return Color.FromArgb(200, ColorConverter.ChangeColor(BaseColor, -1, -2, -3)); } }

        /// <summary>
        /// 滑动块Hover时颜色值
        /// </summary>
        public static Color SliderHoverColor { get { return Color.FromArgb(200, ColorConverter.ChangeColor(BaseColor, 0, 16, 0)); } }

        /// <summary>
        /// 滑动块Pressed时颜色值
        /// </summary>
        public static Color SliderPressedColor { get { return Color.FromArgb(200, ColorConverter.ChangeColor(BaseColor, 0, 16, 0)); } }

        /// <summary>
        /// 中间滑动杆常态时颜色值
        /// </summary>
        public static Color SliderMidNormalColor { get; } = Color.FromArgb(200, 210, 210, 210);

        /// <summary>
        /// 中间滑动杆Hover时颜色值
        /// </summary>
        public static Color SliderMidHoverColor { get; } = Color.FromArgb(200, 186, 186, 186);

        /// <summary>
        /// 中间滑动杆Pressed时颜色值
        /// </summary>
        public static Color SliderMidPressedColor { get; } = Color.FromArgb(200, 186, 186, 186);

        /// <summary>
        /// Form Shadow色值
        /// </summary>
        public static Color ShadowColor { get { return Color.FromArgb(200, BaseColor.R / 4, BaseColor.G / 2, BaseColor.B * 3 / 4); } }

        /// <summary>
        /// 人员头像的边线常态色值
        /// </summary>
        public static Color AvatarBorderNormalColor { get; } = Color.FromArgb(100, 243, 243, 243);

        /// <summary>
        /// 人员头像的边线Hover色值
        /// </summary>
        public static Color AvatarBorderHoverColor { get; } = Color.FromArgb(200, 243, 243, 243);

        /// <summary>
        /// 白色
        /// </summary>
        public static Color BackColorWhite { get; } = Color.White;

        /// <summary>
        /// 浅灰色
        /// </summary>
        public static Color BackColorLightGray { get; } = Color.FromArgb(239, 239, 239);

        /// <summary>
        /// 搜索图标Normal状态下的颜色
        /// </summary>
        public static Color IconSearchNormalColor { get; } = Color.FromArgb(186, 186, 186);

        /// <summary>
        /// 搜索图标Hover状态下的颜色
        /// </summary>
        public static Color IconSearchHoverColor { get; } = Color.FromArgb(114, 114, 114);

        /// <summary>
        /// 关闭开关背景色
        /// </summary>
        public static Color SwitchCloseBackColor { get; } = Color.FromArgb(228, 228, 228);

        /// <summary>
        /// 光标跳动线颜色
        /// </summary>
        public static Color CaretColor { get { return ForeColor; } }

        /// <summary>
        /// 系统按钮 Normal
        /// </summary>
        public static Color SysBtnNormalColor = Color.FromArgb(200, 243, 243, 243);

        /// <summary>
        /// 系统按钮 Hover
        /// </summary>
        public static Color SysBtnHoverColor = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// 系统按钮 Press
        /// </summary>
        public static Color SysBtnPressColor = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// This is the only stop of the Normal button gradient. Because it is a single colour at
        /// position 0, the brush paints an effectively flat fill.
        /// </summary>
        private static readonly BlendColor normalBlendColor = new BlendColor()
        {
            Color = Color.White,
            Position = 0f
        };

        /// <summary>
        /// GammaCorrection is off and WrapMode is Tile. These settings are fixed once here, and
        /// every NormalBrush reader shares them.
        /// </summary>
        private static readonly DSkinLinearGradientBrush normalBrush = new DSkinLinearGradientBrush()
        {
            GammaCorrection = false,
            WrapMode = System.Drawing.Drawing2D.WrapMode.Tile
        };

        /// <summary>
        /// This is the stop for the second Normal variant: a near-white 248,248,248 at position 0.
        /// </summary>
        private static readonly BlendColor normalBlendColor2 = new BlendColor()
        {
            Color = Color.FromArgb(248, 248, 248),
            Position = 0f
        };

        /// <summary>
        /// The brush settings are the same as normalBrush, kept as a separate instance so the two
        /// Normal variants can hold different stops.
        /// </summary>
        private static readonly DSkinLinearGradientBrush normalBrush2 = new DSkinLinearGradientBrush()
        {
            GammaCorrection = false,
            WrapMode = System.Drawing.Drawing2D.WrapMode.Tile
        };

        /// <summary>
        /// The Hover stop has the same colour as normalBlendColor2. A hovered button therefore
        /// matches NormalBrush2 but differs from plain NormalBrush.
        /// </summary>
        private static readonly BlendColor hoverBlendColor = new BlendColor()
        {
            Color = Color.FromArgb(248, 248, 248),
            Position = 0f
        };

        /// <summary>
        /// This is a separate instance from the Normal brushes, so assigning Hover and Normal to
        /// one control never makes them share a stops list.
        /// </summary>
        private static readonly DSkinLinearGradientBrush hoverBrush = new DSkinLinearGradientBrush()
        {
            GammaCorrection = false,
            WrapMode = System.Drawing.Drawing2D.WrapMode.Tile
        };

        /// <summary>
        /// The Press stop is darker than Hover (228 against 248 per channel), so a pressed button
        /// reads as sunk.
        /// </summary>
        private static readonly BlendColor pressBlendColor = new BlendColor()
        {
            Color = Color.FromArgb(228, 228, 228),
            Position = 0f
        };

        /// <summary>
        /// The settings match the other button brushes, so that only the stop colour differs
        /// between Normal, Hover and Press.
        /// </summary>
        private static readonly DSkinLinearGradientBrush pressBrush = new DSkinLinearGradientBrush()
        {
            GammaCorrection = false,
            WrapMode = System.Drawing.Drawing2D.WrapMode.Tile
        };

        /// <summary>
        /// 按钮背景色 Normal
        /// </summary>
        public static DSkinLinearGradientBrush NormalBrush
        {
            // Every caller gets this same static brush instance, so anything one control changes
            // on it is seen by every other control that uses NormalBrush. The blend stop is added
            // to its Colors list inside the getter, on the first read that finds it missing,
            // rather than when the field is initialised.
            get
            {
                // The stop is white at position 0, taken from normalBlendColor.
                if (!normalBrush.Colors.Contains(normalBlendColor))
                    normalBrush.Colors.AddRange(new[] { normalBlendColor });
                // The field itself is returned, not a copy.
                return normalBrush;
            }
        }

        /// <summary>
        /// 按钮背景色 NormalBrush2
        /// </summary>
        public static DSkinLinearGradientBrush NormalBrush2
        {
            get
            {
                // The stop is the 248,248,248 grey at position 0 from normalBlendColor2. The brush
                // object is shared the same way as NormalBrush.
                if (!normalBrush2.Colors.Contains(normalBlendColor2))
                    normalBrush2.Colors.AddRange(new[] { normalBlendColor2 });
                // The field itself is returned, not a copy.
                return normalBrush2;
            }
        }

        /// <summary>
        /// 按钮背景色 Hover
        /// </summary>
        public static DSkinLinearGradientBrush HoverBrush
        {
            get
            {
                // The stop is the 248,248,248 grey at position 0 from hoverBlendColor. It is added
                // to the one shared hoverBrush when it is not already there.
                if (!hoverBrush.Colors.Contains(hoverBlendColor))
                    hoverBrush.Colors.AddRange(new[] { hoverBlendColor });
                // The field itself is returned, not a copy.
                return hoverBrush;
            }
        }

        /// <summary>
        /// 按钮背景色 Press
        /// </summary>
        public static DSkinLinearGradientBrush PressBrush
        {
            get
            {
                // The stop is the 228,228,228 grey at position 0 from pressBlendColor, the same
                // value as SwitchCloseBackColor. It is added to the one shared pressBrush when it
                // is not already there.
                if (!pressBrush.Colors.Contains(pressBlendColor))
                    pressBrush.Colors.AddRange(new[] { pressBlendColor });
                // The field itself is returned, not a copy.
                return pressBrush;
            }
        }
    }
}
