using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Properties;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 程序主界面的系统按钮的显示、切换菜单、切换皮肤等一系列操作的控件
    /// </summary>
    /// <remarks>
    /// 包括：
    /// 1. 头像显示；
    /// 2. 切换菜单按钮；
    /// 3. 切换皮肤按钮；
    /// 4. 显示分隔符；
    /// </remarks>
    public partial class UCSystemButtons
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PictureBoxEx PicSysBtnMenu;
        private PictureBoxEx PicSysBtnSkin;
        private PictureBoxEx PicSysBtnSplitLine;
        private PictureBoxEx PicAvatar;
        private DSkinToolTip DSTip;
        /// <summary>
        /// 正常状态下的皮肤图标
        /// </summary>
        public static Image NormalSkin => Resources.ti47;
        /// <summary>
        /// 按下状态下的皮肤图标
        /// </summary>
        public static Image PressSkin => Resources.ti46;
        /// <summary>
        /// 鼠标悬停状态下的皮肤图标
        /// </summary>
        public static Image HoverSkin => Resources.ti48;
        /// <summary>
        /// 标准状态下的菜单图标
        /// </summary>
        public static Image NormalMenu => Resources.ti19;
        /// <summary>
        /// 鼠标悬停状态下的菜单图标
        /// </summary>
        public static Image HoverMenu => Resources.ti20;
        /// <summary>
        /// 按下状态下的菜单图标
        /// </summary>
        public static Image PressMenu => Resources.ti18;
        /// <summary>
        /// 换肤状态下的深灰色图标
        /// </summary>
        public static Image ChgSkinGainsboro => Resources.skin_grey;
        /// <summary>
        /// 换肤状态下的白色图标
        /// </summary>
        public static Image ChgSkinWhite => Resources.skin_white;
        /// <summary>
        /// 换菜单状态下的深灰色图标
        /// </summary>
        public static Image ChgMenuGainsboro => Resources.menu_grey;
        /// <summary>
        /// 换菜单状态下的白色图标
        /// </summary>
        public static Image ChgMenuWhite => Resources.menu_white;
        /// <summary>
        /// 灰色分隔符
        /// </summary>
        public static Image ChgSplitLineGray => Resources.SplitLineGray;
        /// <summary>
        /// 深灰色分隔符
        /// </summary>
        public static Image ChgSplitLineGainsboro => Resources.penstroke;
        /// <summary>
        /// 将组件释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void MDT_InitUCSystemButton()
        {
            this.components = new System.ComponentModel.Container();
            this.DSTip = new DSkin.Controls.DSkinToolTip(this.components);
            this.PicSysBtnMenu = new PictureBoxEx();
            this.DuiPieItem = new DuiPie();
            this.PicSysBtnSkin = new PictureBoxEx();
            this.PicAvatar = new PictureBoxEx();
            this.PicSysBtnSplitLine = new PictureBoxEx();
            this.SuspendLayout();

            //
            // DSTip
            //
            //快捷提示显示时间
            this.DSTip.AutomaticDelay = 800;
            //快捷提示的背景
            this.DSTip.BackColor = Color.White;
            //快捷提示的字型
            this.DSTip.Font = new Font("微软雅黑", 15F, FontStyle.Regular,
                GraphicsUnit.Pixel);
            //快捷提示的图示尺寸
            this.DSTip.ImageSize = new Size(20, 20);
            this.DSTip.OwnerDraw = true;
            //快捷提示的抗锯齿效果
            this.DSTip.TextRenderingHint =
                System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //快捷提示的标题字型
            this.DSTip.TitleFont = new System.Drawing.Font("微软雅黑", 15F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel);

            //
            // PicSysBtnMenu
            //
            this.PicSysBtnMenu.BackgroundImageLayout = ImageLayout.Zoom;
            this.PicSysBtnMenu.Borders.AllColor = Color.Transparent;
            this.PicSysBtnMenu.Borders.BottomColor = Color.Transparent;
            this.PicSysBtnMenu.Borders.LeftColor = Color.Transparent;
            this.PicSysBtnMenu.Borders.RightColor = Color.Transparent;
            this.PicSysBtnMenu.Borders.TopColor = Color.Transparent;
            this.PicSysBtnMenu.DUIControls.Add(this.DuiPieItem);
            this.PicSysBtnMenu.Image = NormalMenu;
            this.PicSysBtnMenu.Images = new Image[] { NormalMenu };
            this.PicSysBtnMenu.Location = new Point(123, 12);
            this.PicSysBtnMenu.Name = "PicSysBtnMenu";
            this.PicSysBtnMenu.Size = new Size(20, 20);
            this.PicSysBtnMenu.SizeMode = PictureBoxSizeMode.Zoom;
            this.PicSysBtnMenu.TabIndex = 0;
            this.DSTip.SetToolTip(this.PicSysBtnMenu, "切换菜单");

            //
            //DuiPie布局
            //
            this.DuiPieItem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DuiPieItem.AutoSize = false;
            this.DuiPieItem.BorderAndEllipseGap = 0;
            this.DuiPieItem.DesignModeCanMove = false;
            this.DuiPieItem.DesignModeCanResize = false;
            this.DuiPieItem.DesignModeCanSelect = false;
            this.DuiPieItem.EllipseBorderColor = Color.Black;
            this.DuiPieItem.EllipseBorderPen = null;
            this.DuiPieItem.EllipseBorderWidth = 0;
            this.DuiPieItem.EllipseBrush = null;
            this.DuiPieItem.EllipseColor = Color.FromArgb(255, 59, 48);
            this.DuiPieItem.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DuiPieItem.InnerPadding = 0;
            this.DuiPieItem.Items = null;
            this.DuiPieItem.Location = new Point(11, -1);
            this.DuiPieItem.Name = "DuiPieItem";
            this.DuiPieItem.Size = new Size(9, 9);
            this.DuiPieItem.StartAngle = -90;
            this.DuiPieItem.Virtualization = true;
            this.DuiPieItem.Visible = false;

            //
            // PicSysBtnSkin
            //
            this.PicSysBtnSkin.BackgroundImageLayout = ImageLayout.Zoom;
            this.PicSysBtnSkin.Borders.AllColor = Color.Transparent;
            this.PicSysBtnSkin.Borders.BottomColor = Color.Transparent;
            this.PicSysBtnSkin.Borders.LeftColor = Color.Transparent;
            this.PicSysBtnSkin.Borders.RightColor = Color.Transparent;
            this.PicSysBtnSkin.Borders.TopColor = Color.Transparent;
            this.PicSysBtnSkin.Image = NormalSkin;
            this.PicSysBtnSkin.Images = new Image[] { NormalSkin };
            this.PicSysBtnSkin.Location = new Point(87, 12);
            this.PicSysBtnSkin.Name = "PicSysBtnSkin";
            this.PicSysBtnSkin.Size = new Size(20, 20);
            this.PicSysBtnSkin.SizeMode = PictureBoxSizeMode.Zoom;
            this.PicSysBtnSkin.TabIndex = 0;
            this.DSTip.SetToolTip(this.PicSysBtnSkin, "切换皮肤");

            //
            // PicAvatar
            //
            this.PicAvatar.BackgroundImageLayout = ImageLayout.Zoom;
            this.PicAvatar.Borders.AllColor = Color.Transparent;
            this.PicAvatar.Borders.BottomColor = Color.Transparent;
            this.PicAvatar.Borders.LeftColor = Color.Transparent;
            this.PicAvatar.Borders.RightColor = Color.Transparent;
            this.PicAvatar.Borders.TopColor = Color.Transparent;
            this.PicAvatar.DuiBackgroundRender.BorderColor = Color.FromArgb(48, 48, 56);
            this.PicAvatar.DuiBackgroundRender.Radius = 39;
            this.PicAvatar.DuiBackgroundRender.RenderBorders = true;
            this.PicAvatar.Image = Resources.avatar_gray;
            this.PicAvatar.Images = new Image[] { Resources.avatar_gray };
            this.PicAvatar.Interval = 39;
            this.PicAvatar.Location = new Point(3, 2);
            this.PicAvatar.Name = "PicAvatar";
            this.PicAvatar.Size = new Size(40, 40);
            this.PicAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicAvatar.TabIndex = 0;

            //
            // PicSysBtnSplitLine
            //
            this.PicSysBtnSplitLine.BackgroundImageLayout = ImageLayout.Zoom;
            this.PicSysBtnSplitLine.Borders.AllColor = Color.Transparent;
            this.PicSysBtnSplitLine.Borders.BottomColor = Color.Transparent;
            this.PicSysBtnSplitLine.Borders.LeftColor = Color.Transparent;
            this.PicSysBtnSplitLine.Borders.RightColor = Color.Transparent;
            this.PicSysBtnSplitLine.Borders.TopColor = Color.Transparent;
            this.PicSysBtnSplitLine.Image = Resources.SplitLineGray;
            this.PicSysBtnSplitLine.Images = new Image[] { Resources.SplitLineGray };
            this.PicSysBtnSplitLine.Location = new Point(56, 12);
            this.PicSysBtnSplitLine.Name = "PicSysBtnSplitLine";
            this.PicSysBtnSplitLine.Size = new Size(20, 20);
            this.PicSysBtnSplitLine.SizeMode = PictureBoxSizeMode.Zoom;
            this.PicSysBtnSplitLine.TabIndex = 0;

            //
            //UCSystemButton布局
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.PicAvatar);
            this.Controls.Add(this.PicSysBtnMenu);
            this.Controls.Add(this.PicSysBtnSkin);
            this.Controls.Add(this.PicSysBtnSplitLine);
            this.Name = "UCSytemButtons";
            this.Size = new Size(146, 44);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
