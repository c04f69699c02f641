/*
 * Shows an avatar picture, a bold account-name label and a login-time caption and value on a
 * rounded, borderless panel. The constructor builds every child control in InitializeComponent.
 * OnLoad then wires mouse handlers on the avatar: hovering shows a tooltip, a hand cursor and a
 * thick blue border, leaving restores the thin dark border, and clicking raises PicAvatarClick.
 * The public properties read and write the child controls directly, so they rely on the
 * constructor having created them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace SelnoVio.Base.Controls
{

    public class UCAvatarName : UserControlEx
    {

        /*==================================================================*/
        #region 声明事件

        /// <summary>
        /// 头像图片亮标
        /// </summary>
        [Category("IDSkinCustomEvent")]
        [Description("单击头像按钮时发生")]
        public event EventHandler PicAvatarClick;

        /// <summary>
        /// 加载窗体
        /// </summary>
        public UCAvatarName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The avatar handlers are attached here, after base.OnLoad, not in the constructor, so
        /// hover and click behaviour only exists once the control has loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //绑定鼠标进入事件
            this.pictureAvatar.MouseEnter += (ss, ee) =>
            {
                //加个提示
                this.toolTip.SetToolTip(this.pictureAvatar, Message.ClickToChange);
                this.pictureAvatar.Cursor = Cursors.Hand;
                // Hover sets width 3 and DodgerBlue, and MouseLeave sets width 1 and the colour
                // 31,33,38, which is the same BorderColor InitializeComponent starts with.
                this.pictureAvatar.DuiBackgroundRender.BorderWidth = 3;
                this.pictureAvatar.DuiBackgroundRender.BorderColor = Color.DodgerBlue;
            };
            //绑定鼠标离开事件
            this.pictureAvatar.MouseLeave += (ss, ee) =>
            {
                this.pictureAvatar.Cursor = Cursors.Default;
                this.pictureAvatar.DuiBackgroundRender.BorderWidth = 1;
                this.pictureAvatar.DuiBackgroundRender.BorderColor = Color.FromArgb(31, 33, 38);
            };
            //单击头像时触发事件
            this.pictureAvatar.MouseClick += (ss, ee) =>
            {
                // Copying the delegate to a local first means a subscriber removing itself between
                // the null check and the call cannot make the call hit null.
                EventHandler _PicAvatarClick = this.PicAvatarClick;
                if (_PicAvatarClick == null)
                    return;
                // The EventArgs passed on is the e from OnLoad that the lambda captured, not the
                // click's ee, so subscribers receive no mouse position or button.
                _PicAvatarClick(this, e);
            };
        }
        #endregion

          
        /*==================================================================*/
        //属性 
        /// <summary>
        /// 获取或设置与控件关联的文本。
        /// </summary>
        [Category("IDSkin")]
        [Description("与控件关联的文本")]
        [Browsable(true)]
        [DefaultValue("AvatarText")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string AvatarText
        {
            get { return this.labelName.Text; }
            set { this.labelName.Text = value; }
        }

        /// <summary>
        /// 用头像图片 
        /// </summary>
        [Category("IDSkin")]
        [Description("设置头像,支持GIF")]
        [Browsable(true)]
        [DefaultValue(typeof(System.Drawing.Image), "ImageEx.GetUserAvatar()")]
        public System.Drawing.Image AvatarImage
        {
            get { return this.pictureAvatar.Image; }
            set{ this.pictureAvatar.Image = value; }
        }


        /// <summary>
        /// 登录时间
        /// </summary> 
        [Category("IDSkin")]
        [Description("登录时间")]
        [Browsable(true)]
        [DefaultValue("2021年04月17日 16:25:05")]
        public string LoginDateTime
        {
            get { return this.labelLoginTime.Text; }
            set { this.labelLoginTime.Text = value; }
        }


        /// <summary>
        /// 组件背景色.
        /// </summary>
        [Category("IDSkin")]
        [Description("组件的底色")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "35, 37, 42")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BaseColor
        {
            // This is only another name for BackColor, which InitializeComponent starts as
            // Transparent.
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }


        #region 释放资源

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the tooltip created with it, so disposing the
            // container releases the tooltip. Child controls in Controls are disposed by the base
            // class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Created at the start of InitializeComponent and passed to the DSkinToolTip constructor.
        /// </summary>
        private IContainer components;   

        /// <summary>
        /// 构造头像用户
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCAvatarName));
            this.labelName = new DSkinLabel();
            this.pictureAvatar = new PictureBoxEx();
            this.toolTip = new DSkinToolTip(this.components);
            this.labelLoginCaption = new DSkinLabel();
            this.labelLoginTime = new DSkinLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.labelName.Anchor = AnchorStyles.Left;
            this.labelName.Font = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.labelName.ForeColor = Color.FromArgb(151, 176, 199);
            this.labelName.Location = new Point(112, 36);
            this.labelName.Name = "label1";
            this.labelName.Size = new Size(69, 29);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "示例用户";
            this.labelName.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // pictureEx2
            // 
            this.pictureAvatar.Anchor = AnchorStyles.Left;
            this.pictureAvatar.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureAvatar.Borders.AllColor = Color.Transparent;
            this.pictureAvatar.Borders.BottomColor = Color.Transparent;
            this.pictureAvatar.Borders.LeftColor = Color.Transparent;
            this.pictureAvatar.Borders.RightColor = Color.Transparent;
            this.pictureAvatar.Borders.TopColor = Color.Transparent;
            this.pictureAvatar.DuiBackgroundRender.BorderColor = Color.FromArgb(31, 33, 38);
            this.pictureAvatar.DuiBackgroundRender.Radius = 59;
            this.pictureAvatar.DuiBackgroundRender.RenderBorders = true;
            this.pictureAvatar.Image = (Image)resources.GetObject("pictureEx2.Image");
            this.pictureAvatar.Images = new Image[] {(Image) resources.GetObject("pictureEx2.Images")};
            this.pictureAvatar.Location = new Point(25, 20);
            this.pictureAvatar.Name = "pictureEx2";
            this.pictureAvatar.Size = new Size(60, 60);
            this.pictureAvatar.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureAvatar.TabIndex = 0;
            this.pictureAvatar.Text = "";
            // 
            // dSkinToolTip1
            // 
            this.toolTip.AutomaticDelay = 800;
            this.toolTip.BackColor = Color.CornflowerBlue;
            this.toolTip.BackColor2 = Color.CornflowerBlue;
            this.toolTip.Border = Color.FromArgb(4, 160, 238);
            this.toolTip.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.toolTip.ImageSize = new Size(20, 20);
            this.toolTip.Opacity = 0.9;
            this.toolTip.OwnerDraw = true;
            this.toolTip.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.toolTip.TipFore = Color.White;
            this.toolTip.TitleFont = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.toolTip.TitleFore = Color.White;
            // 
            // label2
            // 
            this.labelLoginCaption.Anchor = AnchorStyles.Left;
            this.labelLoginCaption.AutoSize = false;
            this.labelLoginCaption.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelLoginCaption.ForeColor = Color.FromArgb(118, 131, 144);
            this.labelLoginCaption.Location = new Point(27, 91);
            this.labelLoginCaption.Name = "label2";
            this.labelLoginCaption.Size = new Size(64, 17);
            this.labelLoginCaption.TabIndex = 2;
            this.labelLoginCaption.Text = "登录时间：";
            this.labelLoginCaption.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // label3
            // 
            this.labelLoginTime.Anchor = AnchorStyles.Left;
            this.labelLoginTime.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelLoginTime.ForeColor = Color.FromArgb(118, 131, 144);
            this.labelLoginTime.Location = new Point(88, 91);
            this.labelLoginTime.Name = "label3";
            this.labelLoginTime.Size = new Size(128, 18);
            this.labelLoginTime.TabIndex = 2;
            this.labelLoginTime.Text = "2021年04月17日 16:25:05";
            this.labelLoginTime.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // UCAvatarName
            // 
            this.BackColor = Color.Transparent;
            this.AutoScaleDimensions = new SizeF(10F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelLoginTime);
            this.Controls.Add(this.labelLoginCaption);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.pictureAvatar);
            this.DuiBackgroundRender.BorderWidth = 0;
            this.DuiBackgroundRender.Radius = 20;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "UCAvatarName";
            this.Size = new Size(253, 128);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        /*==================================================================*/
        #region 声明控件

        /// <summary>
        /// 头像
        /// </summary>
        private PictureBoxEx pictureAvatar;

        //账号名称
        private DSkinLabel labelName;

        /// <summary>
        /// 提示框 
        /// </summary>
        private DSkinToolTip toolTip;

        //登录时间
        private DSkinLabel labelLoginTime;
        /// <summary>
        /// Holds the fixed "登录时间：" caption placed to the left of labelLoginTime. No property
        /// exposes it.
        /// </summary>
        private DSkinLabel labelLoginCaption;

        #endregion



    }
}
