/*
 * Presents a theme picker: on load it builds one rounded, clickable tile for each entry in
 * ThemeColors.Colors, with an icon at child index 0 and a name label at index 1, and checks the
 * tile whose color equals UIStyle.ThemeColor. Hover handlers slide the label of unchecked tiles
 * between the top edge and the vertical center. A tile click marks that tile and posts its color
 * to another window found by title. The list box's item click updates UIStyle, restyles the form
 * through SetTheme, raises SkinColorChanged and saves the choice in the background.
 */
#pragma warning disable CA1050
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using static SelnoVio.Common.UIColors;

namespace SelnoVio.Base.Forms
{
    public class FrmSkin : FrmBase
    {
        /// <summary>
        /// Shared instance handed out by GetSingtonInstance.
        /// </summary>
        private static FrmSkin instance;
        /// <summary>
        /// Reassigned to each tile as FrmSkin_Load builds it, so afterwards it refers only to the
        /// last tile.
        /// </summary>
        private DuiBaseControl ShowSkinContainer;

        /// <summary>
        /// Glyph for tiles that are not the current theme; the handlers compare against CheckedIcon
        /// to tell whether a tile is selected.
        /// </summary>
        private const FontAwesomeChars UncheckedIcon = (FontAwesomeChars)32;
        private const FontAwesomeChars CheckedIcon = (FontAwesomeChars)61528;

        /// <summary>
        /// Tag on the tile whose color is (46, 49, 55), the same as the form's designer back color;
        /// both click handlers compare Tag to this to pick the dark style over the colourful one.
        /// </summary>
        private const string DefaultSkinTag = "默认";
        private const string ColourfulSkinTag = "彩色";

        /// <summary>
        /// Keys for the JSON kept in Settings.Default.ThemeSkin; the lower-case pair names the same
        /// values in ICommon.ThemeConfig, where each value is also wrapped in ConfigQuote.
        /// </summary>
        private const string ThemeTypeKey = "ThemeType";
        private const string ThemeColorKey = "ThemeColor";
        private const string ConfigTypeKey = "themeType";
        private const string ConfigColorKey = "themeColor";
        private const string ConfigQuote = "'";

        public static FrmSkin GetSingtonInstance()
        {
            // A disposed form cannot be shown again, so a fresh one replaces it.
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmSkin();
            }
            return instance;
        }

        public static event Action SkinColorChanged;

        public FrmSkin()
        {
            InitializeComponent();
        }

        private void FrmSkin_Load(object sender, EventArgs e)
        {
            // Runs before any tile exists, so it styles only the form, panel, heading label and
            // scroll bar.
            SetTheme();

            var colors = ThemeColors.Colors;
            for (var i = 0; i < colors.Length; i++)
            {
                var c = colors[i];

                var c1 = new DuiBaseControl();
                c1.Size = new Size(100, 60);
                c1.BackColor = c.Color;
                c1.Margin = new Padding(10);
                c1.Cursor = Cursors.Hand;
                ShowSkinContainer = c1;
                ShowSkinContainer.BackgroundRender.RenderBorders = true;
                ShowSkinContainer.BackgroundRender.Radius = 20;
                ShowSkinContainer.BackgroundRender.BorderColor = c.Color;
                ShowSkinContainer.Tag = c.Color.Equals(Color.FromArgb(46, 49, 55)) ? DefaultSkinTag : ColourfulSkinTag;
                ShowSkinContainer.ForeColor = Color.Wheat;
                var c3 = new DuiIcon();
                c3.IconSize = 14;
                c3.TextAlign = ContentAlignment.MiddleCenter;
                c3.Icon = UncheckedIcon;
                c3.ForeColor = Color.FromArgb(150, 245, 245, 245);
                // Icon sits toward the lower right of the 100 by 60 tile; the label starts at the
                // top edge.
                c3.Location = new Point(65, 28);
                c3.Cursor = Cursors.Hand;
                var c2 = new DuiLabel();
                c2.Margin = new Padding(0);
                c2.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
                // Label spans the full tile width, so MiddleCenter centers the name horizontally.
                c2.Size = new Size(ShowSkinContainer.Width, 20);
                c2.Text = c.Name;
                c2.ForeColor = Color.FromArgb(180, 245, 245, 245);
                c2.Location = new Point(0, 0);
                c2.Cursor = Cursors.Hand;
                c2.TextAlign = ContentAlignment.MiddleCenter;
                // Add order fixes the child indices every handler relies on: Controls[0] is the
                // icon and Controls[1] the label.
                ShowSkinContainer.Controls.Add(c3);
                ShowSkinContainer.Controls.Add(c2);
                ShowSkinContainer.MouseClick += new EventHandler<DuiMouseEventArgs>(BgPnl_Click);
                ShowSkinContainer.MouseEnter += new EventHandler<MouseEventArgs>(OnMouseEnter);
                ShowSkinContainer.MouseLeave += new EventHandler(BgPnl_MouseLeave);
                SkinListBox.Items.Add(ShowSkinContainer);
            }

            // Checks only the first tile whose BackColor equals UIStyle.ThemeColor and stops; if
            // none matches, every tile stays unchecked.
            for (int i = 0; i < SkinListBox.Items.Count; i++)
            {
                var item = SkinListBox.Items[i] as DuiBaseControl;
                if (item.BackColor.Equals(UIStyle.ThemeColor))
                {
                    (item.Controls[0] as DuiIcon).Icon = CheckedIcon;
                    return;
                }
            }
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            foreach (var item in SkinListBox.Items.Cast<DuiBaseControl>())
            {
                (item.Controls[1] as DuiLabel).DoEffect(() => false);
            }
            DuiBaseControl control = sender as DuiBaseControl;

            var icon = control.Controls[0] as DuiIcon;
            // The checked tile keeps its label at the top, so no slide runs for it.
            if (icon == null || icon.Icon == CheckedIcon)
            {
                return;
            }

            var label = control.Controls[1] as DuiLabel;
            var startY = label.Location.Y;
            // Target is the vertical center: with the 60-pixel tile and 20-pixel label, (60 - 20)
            // / 2 = 20.
            var maxY = (control.Height - label.Height) / 2;
            label.DoEffect(() => false);
            label.DoEffect(() =>
            {
                if (startY >= maxY)
                {
                    return false;
                }
                // Each tick moves by effectStep, clamped at maxY; the callback returns false once
                // startY has reached maxY.
                startY = Math.Min(maxY, startY + effectStep);
                label.Location = new Point(label.Location.X, startY);
                return true;
            });
        }

        private void BgPnl_MouseLeave(object sender, EventArgs e)
        {
            foreach (var item in SkinListBox.Items.Cast<DuiBaseControl>())
            {
                (item.Controls[1] as DuiLabel).DoEffect(() => false);
            }
            DuiBaseControl control = sender as DuiBaseControl;

            var icon = control.Controls[0] as DuiIcon;
            if (icon == null || icon.Icon == CheckedIcon)
            {
                return;
            }

            var label = control.Controls[1] as DuiLabel;
            // Starts from the centered position computed as in OnMouseEnter, not from the label's
            // current Y, and slides back up to 0.
            var startY = (control.Height - label.Height) / 2;
            var maxY = 0;
            label.DoEffect(() =>
            {
                if (startY <= maxY)
                {
                    return false;
                }
                startY = Math.Max(maxY, startY - effectStep);
                label.Location = new Point(label.Location.X, startY);
                return true;
            });
        }

        private void BgPnl_Click(object sender, DuiMouseEventArgs e)
        {
            // Clears every mark first so at most one tile shows CheckedIcon.
            foreach (var item in SkinListBox.Items.Cast<DuiBaseControl>())
            {
                (item.Controls[0] as DuiIcon).Icon = UncheckedIcon;
            }
            // The label is snapped to the top because hover handlers skip checked tiles and would
            // leave it wherever a slide stopped.
            DuiBaseControl control = sender as DuiBaseControl;
            (control.Controls[1] as DuiLabel).Location = new Point(0, 0);
            (control.Controls[0] as DuiIcon).Icon = CheckedIcon;

            // WM_USER (0x0400) plus 6, a private message number the receiving window must handle.
            int WM_SKIN = 0x0400 + 6;
            int hwnd = Win32.FindWindow(null, "小兔系统设置");
            int lColor = control.BackColor.ToArgb();
            bool isDefault = control.Tag.ToString().Equals(DefaultSkinTag);
            // wParam carries the color as a 32-bit ARGB int and lParam the default flag as an int.
            Win32.PostMessage(hwnd, WM_SKIN, lColor, DataConvEx.ToInt32(isDefault));//发送更换颜色消息
        }

        private void SkinListBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tile's color becomes the theme color; its Tag then chooses Dark or Colourful and
            // which palette's BaseColor takes that color.
            UIStyle.ThemeColor = e.Control.BackColor;
            if (e.Control.Tag.ToString().Equals(DefaultSkinTag))
            {
                UIStyle.ThemeType = UIStyle.Types.Dark;
                UIDark.BaseColor = UIStyle.ThemeColor;
            }
            else
            {
                UIStyle.ThemeType = UIStyle.Types.Colourful;
                UIColourful.BaseColor = UIStyle.ThemeColor;
            }
            // The form restyles itself before SkinColorChanged subscribers react.
            SetTheme();
            SkinColorChanged?.Invoke();
            // Saving runs off the UI thread. Each value is DES-encrypted, with the color in HTML
            // form, e.g. (46, 49, 55) becomes "#2E3137".
            Task.Run(() =>
            {
                Settings.Default.ThemeSkin = DSkin.Common.JsonHelper.ToJson(new Dictionary<string, string>
                {
                    { ThemeTypeKey, DESHelper.Encrypt(UIStyle.ThemeType.ToString()) },
                    { ThemeColorKey, DESHelper.Encrypt(ColorTranslator.ToHtml(UIStyle.ThemeColor)) }
                });
                Settings.Default.Save();
                ICommon.ThemeConfig = DSkin.Common.JsonHelper.ToJson(new Dictionary<string, string>
                {
                    { ConfigTypeKey, ConfigQuote + DESHelper.Encrypt(UIStyle.ThemeType.ToString()) + ConfigQuote },
                    { ConfigColorKey, ConfigQuote + DESHelper.Encrypt(ColorTranslator.ToHtml(UIStyle.ThemeColor)) + ConfigQuote }
                });
            });
        }

        /// <summary>
        /// Every property is chosen from UIDark or UIColourful by UIStyle.IsDarkTheme, so calling
        /// it again after a selection fully restyles the form; BorderWidth stays 7 in both.
        /// </summary>
        protected void SetTheme()
        {
            BackColor = UIStyle.IsDarkTheme ? UIDark.BaseColor : UIColourful.HomeBackColor;
            CloseBox.NormalColor = UIStyle.IsDarkTheme ? UIDark.SysBtnNormalColor : UIColourful.SysBtnNormalColor;
            CloseBox.HoverColor = UIStyle.IsDarkTheme ? UIDark.SysBtnHoverColor : UIColourful.SysBtnHoverColor;
            CloseBox.PressColor = UIStyle.IsDarkTheme ? UIDark.SysBtnPressColor : UIColourful.SysBtnPressColor;
            BorderColor = UIStyle.IsDarkTheme ? UIDark.BaseColor : UIColourful.BaseColor;
            BorderWidth = 7;
            ShadowColor = UIStyle.IsDarkTheme ? UIDark.ShadowColor : UIColourful.ShadowColor;
            CaptionBackColors = UIStyle.IsDarkTheme ? UIDark.CaptionBackColors : UIColourful.CaptionBackColors;
            CaptionColor = UIStyle.IsDarkTheme ? UIDark.CaptionColor : UIColourful.CaptionColor;
            // Panel is semi-transparent in dark mode and fully transparent (alpha 0) otherwise.
            panelEx1.BackColor = UIStyle.IsDarkTheme ? Color.FromArgb(100, 69, 78, 91) : Color.FromArgb(0, 69, 78, 91);
            colorName.ForeColor = UIStyle.IsDarkTheme ? UIDark.ForeColor : UIColourful.ForeColor;
            SkinListBox.ShowScrollBar = true;
            SkinListBox.InnerScrollBar.BackColor = UIStyle.IsDarkTheme ? Color.Transparent : UIColourful.HomeBackColor;
            SkinListBox.InnerScrollBar.ScrollBarNormalColor = UIStyle.IsDarkTheme ? UIDark.ScrollBarNormalColor2 : UIColourful.ScrollBarNormalColor;
            SkinListBox.InnerScrollBar.ScrollBarHoverColor = UIStyle.IsDarkTheme ? UIDark.ScrollBarHoverColor2 : UIColourful.ScrollBarHoverColor;
            SkinListBox.InnerScrollBar.ScrollBarPressColor = UIStyle.IsDarkTheme ? UIDark.ScrollBarPressColor2 : UIColourful.ScrollBarPressColor;
            SkinListBox.InnerScrollBar.ShowArrow = false;
            SkinListBox.InnerScrollBar.Fillet = true;
            SkinListBox.InnerScrollBar.ScrollBarPadding = 2;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base form then
            // releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the panel holding the list box and heading label, sets the
        /// window chrome and hooks Load and ItemClick; tile events are hooked in FrmSkin_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSkin));
            this.panelEx1 = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.SkinListBox = new DSkin.Controls.DSkinListBox();
            this.colorName = new SelnoVio.Base.Controls.LabelEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkinListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(69)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.panelEx1.Controls.Add(this.SkinListBox);
            this.panelEx1.Controls.Add(this.colorName);
            this.panelEx1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelEx1.Location = new System.Drawing.Point(7, 64);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.RightBottom = ((System.Drawing.Image)(resources.GetObject("panelEx1.RightBottom")));
            this.panelEx1.Size = new System.Drawing.Size(774, 426);
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // SkinListBox
            // 
            this.SkinListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinListBox.BackColor = System.Drawing.Color.Transparent;
            this.SkinListBox.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.SkinListBox.DuiBackgroundRender.Radius = 6;
            this.SkinListBox.EnabledFloat = true;
            this.SkinListBox.Location = new System.Drawing.Point(16, 48);
            this.SkinListBox.Name = "SkinListBox";
            this.SkinListBox.ScrollBarWidth = 12;
            this.SkinListBox.SelectedItemBackColor = System.Drawing.Color.Empty;
            this.SkinListBox.SelectedItemForeColor = System.Drawing.Color.Empty;
            this.SkinListBox.Size = new System.Drawing.Size(743, 330);
            this.SkinListBox.SmoothScroll = true;
            this.SkinListBox.TabIndex = 2;
            this.SkinListBox.Text = "SkinListBox";
            this.SkinListBox.Ulmul = true;
            this.SkinListBox.Value = 0D;
            this.SkinListBox.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.SkinListBox_ItemClick);
            // 
            // colorName
            // 
            this.colorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.colorName.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.colorName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.colorName.Location = new System.Drawing.Point(17, 7);
            this.colorName.Name = "colorName";
            this.colorName.Size = new System.Drawing.Size(90, 29);
            this.colorName.TabIndex = 1;
            this.colorName.Text = "当前主题色";
            this.colorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.colorName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmSkin
            // 
            this.AutoScaleMode = AutoScaleMode.None ;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(49)))), ((int)(((byte)(55)))));
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(788, 497);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.panelEx1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(160)))), ((int)(((byte)(238)))));
            this.DuiBackgroundRender.Radius = 10;
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化/还原";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "FrmSkin";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "关闭";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Radius = 10;
            this.Text = "主题皮肤";
            this.Load += new System.EventHandler(this.FrmSkin_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkinListBox)).EndInit();
            this.ResumeLayout(false);

        }

        #region 变量

        private DSkin.Controls.DSkinListBox SkinListBox;
        private LabelEx colorName;
        private DSkinPanelEx panelEx1;

        /// <summary>
        /// Pixels the label moves per effect tick in both hover slides.
        /// </summary>
        private readonly int effectStep;
        
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
