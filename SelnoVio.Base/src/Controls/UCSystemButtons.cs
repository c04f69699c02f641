/*
 * A small title-bar strip holding an avatar, a split line, a skin button and a menu button, which
 * the designer part builds and OnLoad wires up. OnLoad switches each button's image between its
 * normal, hover and pressed icons. It also forwards clicks on the avatar, the skin button and the
 * menu button to this control's public events. The properties pass straight through to the child
 * picture boxes, the shared tooltip and the red-dot pie drawn on the menu button. OnlyMenuVisible
 * hides the other children and moves the menu into the avatar's place, remembering where it was so
 * it can go back.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 程序主界面的系统按钮的显示、切换菜单、切换皮肤等一系列操作的控件
    /// </summary>
    public partial class UCSystemButtons : UserControlEx
    {
        /// <summary>
        /// 切换皮肤按钮点击时发生
        /// </summary>
        [Category("UCSystemButtons事件")]
        [Description("单击皮肤按钮时发生")]
        public event EventHandler PicSysBtnSkinClick;

        /// <summary>
        /// 菜单按钮点击时发生
        /// </summary>
        [Category("UCSystemButtons事件")]
        [Description("鼠标点击菜单按钮时发生")]
        public event MouseEventHandler PicSysBtnMenuMouseClick;

        /// <summary>
        /// 头像点击时发生
        /// </summary>
        [Category("UCSystemButtons事件")]
        [Description("单击头像按钮时发生")]
        public event EventHandler PicSysBtnAvatarClick;

        public UCSystemButtons()
        {
            // Builds the child controls only; no mouse handlers exist until OnLoad runs.
            MDT_InitUCSystemButton();
        }

        /// <summary>
        /// 当窗体加载时发生
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Subscribers are checked at click time, so listeners added after load still receive
            // it; they get this control as sender and the EventArgs passed to OnLoad, not the
            // mouse arguments.
            PicSysBtnSkin.MouseClick += delegate { if (PicSysBtnSkinClick != null) PicSysBtnSkinClick(this, e); };
            PicSysBtnSkin.MouseEnter += delegate { PicSysBtnSkin.Image = HoverSkin; };
            PicSysBtnSkin.MouseLeave += delegate { PicSysBtnSkin.Image = NormalSkin; };
            // There is no MouseUp handler, so the pressed icon stays until the pointer leaves and
            // MouseLeave restores the normal one.
            PicSysBtnSkin.MouseDown += delegate { PicSysBtnSkin.Image = PressSkin; };

            // Unlike the skin and avatar clicks, the menu click binds the delegate as it stands at
            // load time, so handlers must subscribe before the control loads; with none then, menu
            // clicks are not forwarded. Handlers receive the menu picture box as sender and the
            // real MouseEventArgs.
            if (PicSysBtnMenuMouseClick != null)
            {
                PicSysBtnMenu.MouseClick += new MouseEventHandler(PicSysBtnMenuMouseClick.Invoke);
            }
            PicSysBtnMenu.MouseEnter += delegate { PicSysBtnMenu.Image = HoverMenu; };
            PicSysBtnMenu.MouseLeave += delegate { PicSysBtnMenu.Image = NormalMenu; };
            PicSysBtnMenu.MouseDown += delegate { PicSysBtnMenu.Image = PressMenu; };

            PicAvatar.MouseEnter += delegate
            {
                // Hover highlighting depends on RenderBorders, which the designer turns on; with
                // it off the avatar gets no hand cursor, highlight or tooltip.
                if (PicAvatar.DuiBackgroundRender.RenderBorders)
                {
                    PicAvatar.Cursor = Cursors.Hand;
                    PicAvatar.DuiBackgroundRender.BorderWidth = 3;
                    PicAvatar.DuiBackgroundRender.BorderColor = Color.DodgerBlue;
                    // The tooltip text is read from AvatarHoverText on every entry, so a changed
                    // text shows on the next hover.
                    DSTip.SetToolTip(PicAvatar, AvatarHoverText);
                }
            };
            PicAvatar.MouseLeave += delegate
            {
                if (PicAvatar.DuiBackgroundRender.RenderBorders)
                {
                    PicAvatar.Cursor = Cursors.Default;
                    // After any hover the border returns to width 1 and this fixed colour, not to
                    // a colour set through AvatarBorderlColor.
                    PicAvatar.DuiBackgroundRender.BorderWidth = 1;
                    PicAvatar.DuiBackgroundRender.BorderColor = Color.FromArgb(48, 48, 56);
                }
            };
            // Like the skin click, sends this control and the load's EventArgs to whoever is
            // subscribed at click time.
            PicAvatar.MouseClick += delegate { if (PicSysBtnAvatarClick != null) PicSysBtnAvatarClick(this, e); };
        }

        /// <summary>
        /// 获取或设置控件的分隔线按钮图标
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.SplitLineGray")]
        [Category("UCSystemButtons属性")]
        [Description("设置控件的分隔线按钮图标")]
        public Image SplitLineImage { get => PicSysBtnSplitLine.Image; set => PicSysBtnSplitLine.Image = value; }
        /// <summary>
        /// 获取或设置控件的皮肤按钮图标
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.SkinGray")]
        [Category("UCSystemButtons属性")]
        [Description("设置控件的皮肤按钮图标")]
        public Image SkinImage { get => PicSysBtnSkin.Image; set => PicSysBtnSkin.Image = value; }
        /// <summary>
        /// 获取或设置控件的菜单按钮图标
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.SkinGray")]
        [Category("UCSystemButtons属性")]
        [Description("设置控件的菜单按钮图标")]
        public Image MenuImage { get => PicSysBtnMenu.Image; set => PicSysBtnMenu.Image = value; }
        /// <summary>
        /// 获取或设置头像上要显示的文本
        /// </summary>
        [DefaultValue("悬浮文本")]
        [Browsable(true)]
        [Category("UCSystemButtons属性")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("与控件关联的文本（当鼠标移入头像时显示的文本）")]
        public string AvatarHoverText { get => PicAvatar.Text; set => PicAvatar.Text = value; }
        /// <summary>
        /// 获取或设置头像控件的图片
        /// </summary>
        [DefaultValue(typeof(Image), "Resources.avatar_gray")]
        [Browsable(true)]
        [Category("UCSystemButtons属性")]
        [Description("设置头像控件的图片")]
        public Image AvatarImage { get => PicAvatar.Image; set => PicAvatar.Image = value; }
        /// <summary>
        /// 获取控件的菜单控件
        /// </summary>
        public Control MenuControl => PicSysBtnMenu;
        /// <summary>
        /// 获取或设置除菜单按钮外，其他按钮是可见的还是隐藏的
        /// </summary>
        [Category("UCSystemButtons属性")]
        [Description("确定除菜单按钮外，其他按钮是可见的还是隐藏的")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool OnlyMenuVisible
        {
            get
            {
                return onlyMenuVisible;
            }
            set
            {
                onlyMenuVisible = value;
                PicAvatar.Visible = PicSysBtnSplitLine.Visible = PicSysBtnSkin.Visible = value;
                // The menu button ends up visible for both true and false.
                PicSysBtnMenu.Visible = value ? value : !value;
                // The menu button moves to the avatar's X when the others are hidden; with the
                // default layout that is from 123 to 3. It returns to its own place when they show.
                if (!value && menuLocation == null) menuLocation = PicSysBtnMenu.Location;
                // Example: after a hide stored (123, 12), setting true puts the menu back at (123,
                // 12); if true is set before any hide, menuLocation is still null and the button
                // stays where it is.
                PicSysBtnMenu.Location = value ? (menuLocation ?? PicSysBtnMenu.Location) : new Point(PicAvatar.Location.X, PicSysBtnMenu.Location.Y);
            }
        }
        /// <summary>
        /// Starts true to match the designer layout, where all four children are visible.
        /// </summary>
        private bool onlyMenuVisible = true;
        /// <summary>
        /// Null until the first hide and captured only once, so later hides keep the first recorded
        /// position.
        /// </summary>
        private Point? menuLocation;
        /// <summary>
        /// Red-dot pie hosted in the menu button's DUIControls, 9 by 9 at (11, -1) and hidden by
        /// default; ShowRedDotNotice toggles it.
        /// </summary>
        private DuiPie DuiPieItem;
        /// <summary>
        /// 设置控件上显示红点消息提醒 
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [Category("UCSystemButtons属性")]
        [Description("设置按钮上显示红点消息提醒")]
        public bool ShowRedDotNotice { get => DuiPieItem.Visible; set => DuiPieItem.Visible = value; }
        /// <summary>
        /// 红点消息提醒的颜色
        /// </summary>
        public Color RedDotColor { get => DuiPieItem.EllipseColor; set => DuiPieItem.EllipseColor = value; }
        /// <summary>
        /// 头像边框的颜色
        /// </summary>
        public Color AvatarBorderlColor { get => PicAvatar.DuiBackgroundRender.BorderColor; set => PicAvatar.DuiBackgroundRender.BorderColor = value; }
        /// <summary>
        /// 快捷提示的字型和标题字型
        /// </summary>
        public Font ToolTipFont { get => DSTip.Font; set => DSTip.Font = value; }
        /// <summary>
        /// One tooltip instance serves the menu, skin and avatar, so both fonts apply to all three
        /// tips.
        /// </summary>
        public Font ToolTipTitleFont { get => DSTip.TitleFont; set => DSTip.TitleFont = value; }
    }
}
