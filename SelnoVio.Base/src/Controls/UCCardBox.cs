/*
 * Builds a card-shaped account panel: a rounded top bar holding a settings cog, an account name
 * and a logo, with a caption and a large balance figure below it. InitializeComponent lays out the
 * DSkin DirectUI children with fixed dark colors. When the card loads outside the designer, OnLoad
 * replaces several of those colors with ones chosen from UIStyle.IsDarkTheme. Most public
 * properties pass straight through to one child element. The top-bar and border colors fan out to
 * several elements, and the balance is reformatted before display.
 */
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Forms;
using SelnoVio.Base.Forms;
using SelnoVio.Base.Properties;
using SelnoVio.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public class UCCardBox : UserControlEx
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Top band (0–76 px) that hosts the cog, the title and the logo; its fill and border
        /// follow CardBoxTopBarBackColor and CardBoxBorderColor.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl ConspicuousBar;
        /// <summary>
        /// Thin strip at y 68–78 that overlaps the lower edge of the rounded top bar and carries
        /// the bottom divider line.
        /// </summary>
        private DSkin.DirectUI.DuiBaseControl BottomBar;
        private DSkin.DirectUI.DuiLabel lbCaption;
        private DSkin.DirectUI.DuiLabel lbAmount;
        private DSkin.DirectUI.DuiIcon DuiIcon;
        private DSkin.DirectUI.DuiLabel lbTitle;
        private DSkin.DirectUI.DuiPictureBox picLogo;

        /// <summary>
        /// 设置按钮点击事件
        /// </summary>
        [Description("设置按钮点击事件")]
        [Category("UCCardBox事件")]
        public event EventHandler SettingMouseClick;

        #region 初始设置

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At run time this overwrites the cog color, background, top-bar color, title color
            // and border color, replacing whatever the designer stored; AccountBalanceForeColor is
            // left alone.
            if (!this.DesignMode)
            {
                RestoreDefault();
            }
            // Runs in both modes; the balance label is docked to the bottom, so the caption takes
            // the full control width.
            lbCaption.Width = lbAmount.Width;
            // The subscriber receives this card as sender, not the inner icon.
            DuiIcon.MouseClick += (ss, ee) => SettingMouseClick?.Invoke(this, e);
        }

        /// <summary>
        /// 恢复默认参数
        /// </summary>
        private void RestoreDefault()
        {
            DuiIcon.ForeColor = FrmColor;
            // The dark theme uses the themed control background, and the light theme uses plain
            // white.
            this.BackColor = SelnoVio.Common.UIStyle.IsDarkTheme ? UIDark.ControlBackColor : UIColourful.BackColorWhite;
            this.CardBoxTopBarBackColor = DefaultTopBarBackColor;
            this.AccountTextForeColor = DefaultAccountTextForeColor;
            this.CardBoxBorderColor = DefaultBorderColor;
        }

        /// <summary>
        /// 账户名称默认前景色
        /// </summary>
        private Color DefaultAccountTextForeColor
        {
            get { return SelnoVio.Common.UIStyle.IsDarkTheme ? UIDark.ForeColor : UIColourful.ForeColor; }
        }

        /// <summary>
        /// 设置按钮默认前景色
        /// </summary>
        private Color FrmColor
        {
            get { return SelnoVio.Common.UIStyle.IsDarkTheme ? UIDark.CaptionColor : UIColourful.TitleColor; }
        }

        /// <summary>
        /// 卡片框顶部默认背景颜色
        /// </summary>
        private Color DefaultTopBarBackColor
        {
            // In the light theme the bar is a fixed near-white rather than a palette color.
            get { return SelnoVio.Common.UIStyle.IsDarkTheme ? UIDark.BaseColor : Color.FromArgb(248, 248, 248); }
        }

        /// <summary>
        /// 卡片框默认边框颜色
        /// </summary>
        private Color DefaultBorderColor
        {
            get { return SelnoVio.Common.UIStyle.IsDarkTheme ? UIDark.BaseColor : UIColourful.BorderDimGray; }
        }

        #endregion 初始设置

        #region 属性方法


        /// <summary>
        /// 设置账户名称
        /// </summary>
        [Description("设置账户名称")]
        [Category("UCCardBox属性")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string AccountText
        {
            get { return lbTitle.Text; }
            set { lbTitle.Text = value; }
        }



        /// <summary>
        /// 账户名称前景色
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Color), "151, 176, 199")]
        [Description("账户名称前景色")]
        [Category("UCCardBox属性")]
        public Color AccountTextForeColor
        {
            get { return lbTitle.ForeColor; }
            set { lbTitle.ForeColor = value; }
        }


        /// <summary>
        /// 设置账户图标(图片，支持GIF播放)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        [Category("UCCardBox属性")]
        [Description("设置账户图标(图片，支持GIF播放)")]
        public Image AccountImage
        {
            get { return picLogo.Image; }
            set { picLogo.Image = value; }
        }

        /// <summary>
        /// 设置账户图标列表(图片，支持GIF播放)
        /// </summary>
        [Browsable(false)]
        [Category("UCCardBox属性")]
        [Description("设置账户图标列表(图片，支持GIF播放)")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image[] AccountImages
        {
            get { return picLogo.Images; }
            set { picLogo.Images = value; }
        }



        /// <summary>
        /// 设置账户余额
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("UCCardBox属性")]
        [Description("设置账户余额")]
        public string AccountBalance
        {
            get { return lbAmount.Text; }
            // The getter returns the formatted text, not the value assigned. For example, "1234.5"
            // becomes "1,234.50" under a culture that uses comma grouping, because N2 follows the
            // current culture.
            set { lbAmount.Text = DataConvEx.ToDouble(value).ToString("N2"); }
        }


        /// <summary>
        /// 账户余额字体前景色
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Color), "32, 142, 255")]
        [Category("UCCardBox属性")]
        [Description("账户余额字体前景色")]
        public Color AccountBalanceForeColor
        {
            get { return lbAmount.ForeColor; }
            set { lbAmount.ForeColor = value; }
        }


        /// <summary>
        /// 卡片框顶部背景颜色
        /// </summary>
        [DefaultValue(typeof(Color), "46, 49, 55")]
        [Description("卡片框顶部背景颜色")]
        [Browsable(true)]
        [Category("UCCardBox属性")]
        public Color CardBoxTopBarBackColor
        {
            get { return ConspicuousBar.BackColor; }
            set
            {
                // Both bars get the same fill so the overlap at y 68–76 reads as one continuous
                // band under the rounded top.
                ConspicuousBar.BackColor = value;
                BottomBar.BackColor = value;
            }
        }



        /// <summary>
        /// 卡片框边框颜色
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(Color), "46, 49, 55")]
        [Category("UCCardBox属性")]
        [Description("卡片框边框颜色")]
        public Color CardBoxBorderColor
        {
            get { return DuiBackgroundRender.BorderColor; }
            set
            {
                // One color feeds the card's own rounded border, the top bar's border and the
                // strip's bottom line, so the outline stays uniform.
                DuiBackgroundRender.BorderColor = value;
                ConspicuousBar.BackgroundRender.BorderColor = value;
                BottomBar.Borders.BottomColor = value;
            }
        }





        /// <summary>
        /// 与控件关联的用户自定义数据(设置按钮Tag)
        /// </summary>
        [Description("与控件关联的用户自定义数据(设置按钮Tag)")]
        [DefaultValue(null)]
        [Category("UCCardBox属性")]
        [TypeConverter(typeof(StringConverter))]
        public object SettingTag
        {
            // Stored on the cog icon. StringConverter lets the property grid edit it as text.
            get { return DuiIcon.Tag; }
            set { DuiIcon.Tag = value; }
        }

        #endregion 属性方法

        #region 鼠标事件

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restores the theme's cog color when the pointer leaves; sender must be a DuiIcon.
        /// </summary>
        private void DuiIcon_MouseLeave(object sender, EventArgs e)
        {
            (sender as DSkin.DirectUI.DuiIcon).ForeColor = FrmColor;
        }

        /// <summary>
        /// Highlights the cog in orange-red while hovered; sender must be a DuiIcon.
        /// </summary>
        private void DuiIcon_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as DSkin.DirectUI.DuiIcon).ForeColor = Color.FromArgb(255, 92, 56);
        }

        #endregion 鼠标事件

        #region 组件设计器生成的代码

        /// <summary>
        /// Children are added to DUIControls as top bar, bottom strip, caption, then amount.
        /// Positions are absolute pixels with AutoScaleMode None, so the layout does not scale with
        /// DPI. The 328×213 card holds the top bar at 0–76, the caption at 76–134 and the amount
        /// docked at 134–213.
        /// </summary>
        private void InitializeComponent()
        {
            this.ConspicuousBar = new DSkin.DirectUI.DuiBaseControl();
            this.DuiIcon = new DSkin.DirectUI.DuiIcon();
            this.lbTitle = new DSkin.DirectUI.DuiLabel();
            this.picLogo = new DSkin.DirectUI.DuiPictureBox();
            this.BottomBar = new DSkin.DirectUI.DuiBaseControl();
            this.lbCaption = new DSkin.DirectUI.DuiLabel();
            this.lbAmount = new DSkin.DirectUI.DuiLabel();
            this.ConspicuousBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConspicuousBar
            // 
            this.ConspicuousBar.AutoSize = false;
            this.ConspicuousBar.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.ConspicuousBar.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.ConspicuousBar.BackgroundRender.Radius = 20;
            this.ConspicuousBar.BackgroundRender.RenderBorders = true;
            this.ConspicuousBar.Controls.Add(this.DuiIcon);
            this.ConspicuousBar.Controls.Add(this.lbTitle);
            this.ConspicuousBar.Controls.Add(this.picLogo);
            this.ConspicuousBar.DesignModeCanMove = false;
            this.ConspicuousBar.DesignModeCanResize = false;
            this.ConspicuousBar.DesignModeCanSelect = false;
            this.ConspicuousBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConspicuousBar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ConspicuousBar.Location = new System.Drawing.Point(0, 0);
            this.ConspicuousBar.Name = "ConspicuousBar";
            this.ConspicuousBar.Size = new System.Drawing.Size(328, 76);
            // 
            // DuiIcon
            // 
            this.DuiIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DuiIcon.DesignModeCanResize = false;
            this.DuiIcon.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DuiIcon.Icon = DSkin.Common.FontAwesomeChars.icon_cog;
            this.DuiIcon.IconSize = 10F;
            this.DuiIcon.Location = new System.Drawing.Point(2, 4);
            this.DuiIcon.Name = "DuiIcon";
            this.DuiIcon.Size = new System.Drawing.Size(21, 19);
            this.DuiIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DuiIcon.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DuiIcon.ToolTip = "设置";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.DesignModeCanResize = false;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lbTitle.Location = new System.Drawing.Point(14, 21);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(103, 34);
            this.lbTitle.Text = "资金账户";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // picLogo
            // 
            this.picLogo.AutoSize = false;
            this.picLogo.DesignModeCanMove = false;
            this.picLogo.DesignModeCanResize = false;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.picLogo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picLogo.Image = Properties.Resources.user;
            this.picLogo.Images = new System.Drawing.Image[] { Properties.Resources.user };
            this.picLogo.Location = new System.Drawing.Point(274, 0);
            this.picLogo.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(34, 76);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // BottomBar
            // 
            this.BottomBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BottomBar.AutoSize = false;
            this.BottomBar.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.BottomBar.DesignModeCanMove = false;
            this.BottomBar.DesignModeCanResize = false;
            this.BottomBar.DesignModeCanSelect = false;
            this.BottomBar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BottomBar.Location = new System.Drawing.Point(1, 68);
            this.BottomBar.Name = "BottomBar";
            this.BottomBar.Size = new System.Drawing.Size(326, 10);
            this.BottomBar.Virtualization = true;
            // 
            // lbCaption
            // 
            this.lbCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbCaption.DesignModeCanMove = false;
            this.lbCaption.DesignModeCanResize = false;
            this.lbCaption.DesignModeCanSelect = false;
            this.lbCaption.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCaption.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.lbCaption.Location = new System.Drawing.Point(1, 76);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(328, 58);
            this.lbCaption.Text = "账户余额";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lbCaption.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lbCaption.Virtualization = true;
            // 
            // lbAmount
            // 
            this.lbAmount.DesignModeCanMove = false;
            this.lbAmount.DesignModeCanResize = false;
            this.lbAmount.DesignModeCanSelect = false;
            this.lbAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbAmount.Font = new System.Drawing.Font("Arial", 43F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbAmount.ForeColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.lbAmount.Location = new System.Drawing.Point(0, 134);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(328, 79);
            this.lbAmount.Text = "0.00 元";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbAmount.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lbAmount.Virtualization = true;
            // 
            // UCCardBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.DuiBackgroundRender.Radius = 20;
            this.DuiBackgroundRender.RenderBorders = true;
            this.DUIControls.Add(this.ConspicuousBar);
            this.DUIControls.Add(this.BottomBar);
            this.DUIControls.Add(this.lbCaption);
            this.DUIControls.Add(this.lbAmount);
            this.Name = "UCCardBox";
            this.Size = new System.Drawing.Size(328, 213);
            this.ConspicuousBar.ResumeLayout();
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }
}
