/*
 * Supplies the colors and gradient brushes of a dark UI theme as static properties that controls
 * read when painting. One group is computed on every read by passing a base color and three
 * integer arguments to ColorConverter.ChangeColor. Most of that group uses the mutable BaseColor,
 * which starts as UIStyle.ThemeColor, so assigning BaseColor changes those results from the next
 * read onward. A second group returns fixed Color values that never follow BaseColor. Three
 * private gradient brushes are built once, get their single blend stop on first read, and are then
 * handed out as shared instances.
 */
using DSkin.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace SelnoVio.Common
{
    /// <summary>
    /// Holds only static members, so all theme state lives in the static fields below and an
    /// instance carries nothing of its own.
    /// </summary>
    public class UIDark
    {

        #region 属性



        /// <summary>
        /// Color is a struct, so the theme color is copied once when the type is initialised. A
        /// later change to UIStyle.ThemeColor does not reach this field; only the BaseColor setter
        /// changes it afterward.
        /// </summary>
        private static Color _BaseColor = UIStyle.ThemeColor;
        /// <summary>
        /// Each derived getter below recomputes from this value on every read, and none stores a
        /// result. Reassigning it therefore takes effect at the next read. The setter raises no
        /// notification, so controls that are already painted keep their old colors until they read
        /// again.
        /// </summary>
        public static Color BaseColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return _BaseColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
        set
            {
                _BaseColor = value;
            }
        }
        /// <summary>
        /// 标题栏背景颜色
        /// </summary>
        public static Color[] CaptionBackColors
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // A new one-element array is built on each read, so a caller that edits it changes
                // only its own copy. Its single entry is BaseColor itself.
                return new Color[] { BaseColor };
            }
        }
        /// <summary>
        /// 标题栏文字颜色 (这种要跟着背景色来设置
        /// </summary>
        public static Color CaptionColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Computed from BaseColor on every read, like CaptionBackColors, so the caption
                // text and caption background stay paired when BaseColor is reassigned.
                return ColorConverter.ChangeColor(BaseColor, 23, 29, 36);
            }
        }

        /// <summary>
        /// 窗体背景色
        /// </summary>
        public static Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Unlike the other derived colors, this reads UIStyle.ThemeColor directly rather
                // than BaseColor. Assigning BaseColor therefore leaves this window background
                // unchanged.
                return ColorConverter.ChangeColor(UIStyle.ThemeColor, -15, -16, -17);
            }
        }

        public static System.Drawing.Color ForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Passes large positive arguments (105, 127, 144), where the background colors
                // pass negative ones. The result is recomputed on each read.
                return ColorConverter.ChangeColor(BaseColor, 105, 127, 144);
            }
        }
        /// <summary>
        /// dgv中文字颜色
        /// </summary>
        public static System.Drawing.Color GridForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value that does not follow BaseColor. It is the same named color that
                // CaretColor returns.
                return Color.Gainsboro;
            }
        }
        /// <summary>
        /// 下拉条
        /// </summary>
        public static System.Drawing.Color WaterColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // This RGB triple is also returned by ChartTitleColor, BorderLightGray and
                // IconSearchNormalColor. They are separate literals, so editing one leaves the
                // others unchanged.
                return Color.FromArgb(69, 78, 91);
            }
        }
        /// <summary>
        /// 图标题文本颜色
        /// </summary>
        public static System.Drawing.Color ChartTitleColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(69, 78, 91);
            }
        }

        public static Color SelectedItemForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed white that is independent of the theme color.
                return Color.White;
            }
        }
        /// <summary>
        /// 文本颜色
        /// </summary>
        public static Color GbxForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed RGB value, not derived from BaseColor.
                return Color.FromArgb(117, 130, 143);
            }
        }
        /// <summary>
        /// 按钮的不可用状态
        /// </summary>
        public static Color ButtonDisableForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(75, 85, 95);
            }
        }
        /// <summary>
        /// 控件 背景色
        /// </summary>
        public static Color ControlBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with arguments -13, -14 and -14 each time it is read.
                return ColorConverter.ChangeColor(BaseColor, -13, -14, -14);
            }

        }
        public static Color BorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Color.Transparent has zero alpha, so anything painted with it leaves the
                // underlying pixels visible.
                return Color.Transparent;
            }
        }

        /// <summary>
        /// 导航菜单的背景色
        /// </summary>
        public static Color NavMenuBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with -9 for all three arguments.
                return ColorConverter.ChangeColor(BaseColor, -9, -9, -9);
            }

        }

        /// <summary>
        /// 导航菜单的鼠标悬浮色
        /// </summary>
        public static Color NavMenuHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Returns BaseColor unchanged, so the hover color is exactly whatever was last
                // assigned to the setter.
                return BaseColor;
            }
        }
        /// <summary>
        /// 导航菜单被选中的背景色
        /// </summary>
        public static Color NavMenuSelectedColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Uses the same arguments as ButtonHoverColor (-14, 93, 200), so both yield the
                // same color for any BaseColor. Changing the arguments here does not change the
                // button color.
                return ColorConverter.ChangeColor(BaseColor, -14, 93, 200);
            }

        }
        public static Color SubMenuListBoxBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with arguments -18, -21 and -27.
                return ColorConverter.ChangeColor(BaseColor, -18, -21, -27);
            }
        }
        /// <summary>
        /// 下拉列表框的候选项背景色
        /// </summary>
        public static Color DropListBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value that does not follow BaseColor.
                return Color.FromArgb(34, 39, 46);
            }

        }
        public static Color HoverColor1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(68, 76, 86);
            }
        }
        public static Color PressColor1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Returns the same RGB as KeyNoardNumHoverColor, but as its own literal.
                return Color.FromArgb(61, 68, 77);;;
            }
        }


        /// <summary>
        /// 滚动条的背景色
        /// </summary>
        public static Color ScrollBarBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // This property and the scrollbar colors after it return fixed values and ignore
                // BaseColor.
                return Color.FromArgb(62, 62, 66);
            }

        }

        /// <summary>
        /// 滚动条的滑块的悬浮色
        /// </summary>
        public static Color ScrollBarHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(158, 158, 158);
            }

        }

        /// <summary>
        /// 滚动条的滑块的按下色
        /// </summary>
        public static Color ScrollBarPressColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(80, 80, 80);
            }

        }

        /// <summary>
        /// 滚动条的滑块的默认色
        /// </summary>
        public static Color ScrollBarNormalColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.DimGray;
            }
        }

        /// <summary>
        /// 滚动条箭头的的默认色
        /// </summary>
        public static Color ArrowNormalColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.Gray;
            }
        }

        /// <summary>
        /// 滚动条的滑块的悬浮色
        /// </summary>
        public static Color ScrollBarHoverColor2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same RGB as ScrollBarPressColor2, so on this second scrollbar style the hover
                // and pressed states look identical.
                return Color.FromArgb(95, 95, 95);
            }
        }

        /// <summary>
        /// 滚动条的滑块的按下色
        /// </summary>
        public static Color ScrollBarPressColor2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(95, 95, 95);
            }
        }

        /// <summary>
        /// 滚动条的滑块的默认色
        /// </summary>
        public static Color ScrollBarNormalColor2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Fixed value for the thumb in its idle state on the second scrollbar style.
            return Color.FromArgb(77, 80, 85);
            }
        }

        /// <summary>
        /// 鼠标悬浮在表格行中时的背景色 用于菜单
        /// </summary>
        public static Color HoverItemsBackColor2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same RGB as DoubleItemsBackColor, kept as a separate literal.
                return Color.FromArgb(59, 66, 74);
            }
        }

        /// <summary>
        /// 鼠标悬浮在表格行中时的背景色
        /// </summary>
        public static Color HoverItemsBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value that does not follow BaseColor.
                return Color.FromArgb(54, 57, 62);
            }
        }

        public static Color DoubleItemsBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(59, 66, 74);
            }

        }

        public static Color SingleItemsBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Differs from DoubleItemsBackColor, so alternate rows can be told apart.
                return Color.FromArgb(62, 65, 71);
            }
        }

        public static Color SelectedItemsBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Follows the operating system's highlight setting rather than BaseColor or a
                // fixed value.
                return SystemColors.Highlight;
            }

        }

        public static Color BackColorDimBlack
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value that does not follow BaseColor.
                return Color.FromArgb(35, 37, 42);
            }

        }

        public static Color BottomBordersTopColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Uses the same arguments (9, 13, 16) as AvatarBorderNormalColor, so both always
                // yield the same color.
                return ColorConverter.ChangeColor(BaseColor, 9, 13, 16);
            }

        }

        public static Color TsrStatBarBase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with arguments -11, -12 and -13.
                return ColorConverter.ChangeColor(BaseColor, -11, -12, -13);
            }

        }

        public static Color TsrStatBarBaseFore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Passes positive arguments 127, 137 and 144 to ChangeColor, recomputed on each
                // read.
                return ColorConverter.ChangeColor(BaseColor, 127, 137, 144);
            }
        }

        public static Color ButtonBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Transparent, so a button painted with it shows its parent's background.
                return Color.Transparent;
            }

        }

        /// <summary>
        /// 按钮的悬浮状态 颜色
        /// </summary>
        public static Color ButtonHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor; shares its arguments with NavMenuSelectedColor.
                return ColorConverter.ChangeColor(BaseColor, -14, 93, 200);
            }
        }

        /// <summary>
        /// 按钮的按下是颜色
        /// </summary>
        public static Color ButtonPressColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with arguments 31, 116 and 200 on each read.
                return ColorConverter.ChangeColor(BaseColor, 31, 116, 200);
            }
        }

        /// <summary>
        /// These three are public static fields rather than get-only properties and are not
        /// readonly. Any code can reassign them, and the change is global and immediate. They also
        /// ignore BaseColor.
        /// </summary>
        public static Color SysBtnNormalColor = Color.FromArgb(173, 175, 178);
        public static Color SysBtnHoverColor = Color.FromArgb(255, 92, 56);
        public static Color SysBtnPressColor = Color.FromArgb(151, 69, 55);

        public static System.Drawing.Color ButtonBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value for button borders.
                return Color.FromArgb(69, 76, 86);
            }
        }



        public static Color KeyNoardNumHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, equal to PressColor1.
                return Color.FromArgb(61, 68, 77);
            }
        }
        public static Color KeyNoardNumPressColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, equal to BorderLightDark and the hover brush's stop color.
                return Color.FromArgb(55, 62, 71);
            }
        }
        /// <summary>
        /// 滑条颜色
        /// </summary>
        public static Color SliderNormalColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Recomputed from BaseColor with arguments -1, -2 and -3.
                return ColorConverter.ChangeColor(BaseColor, -1, -2, -3);
            }
        }

        /// <summary>
        /// 滑条颜色
        /// </summary>
        public static Color SliderHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same arguments as SliderPressedColor, so the slider's hover and pressed states
                // look identical.
                return ColorConverter.ChangeColor(BaseColor, 3, 2, 1);
            }
        }

        /// <summary>
        /// 滑条颜色
        /// </summary>
        public static Color SliderPressedColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same arguments as SliderHoverColor.
                return ColorConverter.ChangeColor(BaseColor, 3, 2, 1);
            }
        }

        /// <summary>
        /// 影子颜色
        /// </summary>
        public static Color ShadowColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed black, independent of the theme color.
                return Color.Black;
            }
        }

        public static Color AvatarBorderNormalColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same arguments as BottomBordersTopColor.
                return ColorConverter.ChangeColor(BaseColor, 9, 13, 16);
            }
        }


        public static Color AvatarBorderHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Arguments -16, 95 and 200 are close to those of ButtonHoverColor but not equal,
                // so the results differ.
                return ColorConverter.ChangeColor(BaseColor, -16, 95, 200);
            }
        }

        #region IconButton的相关


        public static Color BorderLightDark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // This property and the border and icon colors after it are fixed values that
                // ignore BaseColor.
                return Color.FromArgb(55, 62, 71);
            }
        }
        public static Color BorderDimDark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Same RGB as the press brush's stop color.
                return Color.FromArgb(37, 40, 46);
            }
        }

        public static Color BorderDimerDark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(33, 36, 41);
            }
        }



        /// <summary>
        /// 边框颜色
        /// </summary>
        public static Color BorderDodgerBlue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, independent of BaseColor.
                return Color.FromArgb(79, 146, 230);
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public static Color BorderDark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(42, 46, 58);
            }
        }

        public static Color BorderDarkGray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.DarkGray;
            }
        }

        public static Color BorderLightGray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(69, 78, 91);
            }
        }


 
        public static Color IconSearchNormalColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                return Color.FromArgb(69, 78, 91);
            }
        }

        public static Color IconSearchHoverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value that does not follow BaseColor.
                return Color.FromArgb(144, 156, 186);
            }
        }
        #endregion

        /// <summary>
        /// 卡片式 Panel背景颜色
        /// </summary>
        public static Color PanelCardBlack
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, not derived from BaseColor.
                return Color.FromArgb(32, 34, 45);
            }
        }

        /// <summary>
        /// 卡片式 Panel背景颜色
        /// </summary>
        public static Color PanelCardDimBlack
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, not derived from BaseColor.
                return Color.FromArgb(28, 30, 36);
            }
        }

        public static Color CaretColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Fixed value, also used by GridForeColor.
                return Color.Gainsboro;
            }
        }

        /// <summary>
        /// A single stop at Position 0.0f. It is the only entry that NormalBrush ever adds to the
        /// brush.
        /// </summary>
        private static readonly BlendColor _normalColor1 = new BlendColor()
        {
            Color = Color.FromArgb(33, 35, 41),
            Position = 0.0f
        };
        /// <summary>
        /// WrapMode.Tile and disabled gamma correction are set once here. The blend stop is added
        /// later by the NormalBrush getter, not in this initialiser.
        /// </summary>
        private static readonly DSkinLinearGradientBrush _normalBrush = new DSkinLinearGradientBrush()
        {
            WrapMode = WrapMode.Tile,
            GammaCorrection = false,
        };
        /// <summary>
        /// Each get adds _normalColor1 to the shared brush's Colors when it is missing and returns
        /// that same instance.
        /// </summary>
        public static DSkinLinearGradientBrush NormalBrush
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // The check keeps repeated reads from appending the same stop again. If a caller
                // removed the stop from the shared list, the next read puts it back.
                if (!_normalBrush.Colors.Contains(_normalColor1))
                    _normalBrush.Colors.AddRange(new BlendColor[]
                    {
                        _normalColor1
                    });
                // Every caller gets this same instance. A change one caller makes to it, such as
                // adding stops or changing WrapMode, is seen by every other caller.
                return _normalBrush;
            }
        }







        /// <summary>
        /// Same RGB as BorderLightDark and KeyNoardNumPressColor.
        /// </summary>
        private static readonly BlendColor _hoverColor1 = new BlendColor
        {
            Color = Color.FromArgb(55, 62, 71),
            Position = 0.0f
        };
        /// <summary>
        /// Configured like the normal brush; its stop is added by the HoverBrush getter.
        /// </summary>
        private static readonly DSkinLinearGradientBrush _hoverBrush = new DSkinLinearGradientBrush()
        {
            WrapMode = WrapMode.Tile,
            GammaCorrection = false,
        };
        /// <summary>
        /// Each get adds _hoverColor1 to the shared brush's Colors when it is missing and returns
        /// that same instance.
        /// </summary>
        public static DSkinLinearGradientBrush HoverBrush
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Stops repeated reads from duplicating the stop, and restores it if a caller
                // removed it.
                if (!_hoverBrush.Colors.Contains(_hoverColor1))
                    _hoverBrush.Colors.AddRange(new BlendColor[]
                    {
                        _hoverColor1
                    });
                // Shared instance, so edits made by any caller affect every user of HoverBrush.
                return _hoverBrush;
            }
        }



        /// <summary>
        /// Same RGB as BorderDimDark.
        /// </summary>
        private static readonly BlendColor _pressColor1 = new BlendColor()
        {
            Color = Color.FromArgb(37, 40, 46),
            Position = 0.0f
        };
        /// <summary>
        /// Configured like the other two brushes; its stop is added by the PressBrush getter.
        /// </summary>
        private static readonly DSkinLinearGradientBrush _pressBrush = new DSkinLinearGradientBrush()
        {
            WrapMode = WrapMode.Tile,
            GammaCorrection = false,
        };
        /// <summary>
        /// Each get adds _pressColor1 to the shared brush's Colors when it is missing and returns
        /// that same instance.
        /// </summary>
        public static DSkinLinearGradientBrush PressBrush
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get
            {
                // Stops repeated reads from duplicating the stop, and restores it if a caller
                // removed it.
                if (!_pressBrush.Colors.Contains(_pressColor1))
                    _pressBrush.Colors.AddRange(new BlendColor[]
                    {
                        _pressColor1
                    });
                // Shared instance, so edits made by any caller affect every user of PressBrush.
                return _pressBrush;
            }
        }





        #endregion

        /// <summary>
        /// The constructor is empty. The static fields above are initialised when the type is
        /// initialised, not by this constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UIDark()
        {
        }

    }


}
