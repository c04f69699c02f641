/*
 * Shows a small fixed-size, topmost dialog that reports the running version. GetSingtonInstance
 * hands out one shared form and builds a new one once the old one is disposed. On Load, the
 * placeholder message is replaced with the first three parts of the version. The OK button only
 * closes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using System.Runtime.CompilerServices;

namespace SelnoVio.Base.Forms
{
    public class FrmCheckUpdate : FrmBase
    {
        /// <summary>
        /// Shared instance. Callers get the same window until it is disposed.
        /// </summary>
        private static FrmCheckUpdate singtonFrm;
        // Fields
        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinButton lbClose;
        private DSkin.Controls.DSkinLabel lbMsg;
        private DSkin.Controls.DSkinLabel lbTitle;
        private DSkin.Controls.DSkinPictureBox lbTitleIcon;

        // Methods

        public FrmCheckUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取单例实例
        /// </summary>
        /// <returns></returns>
        public static FrmCheckUpdate GetSingtonInstance()
        {
            // A disposed form cannot be shown again, so a fresh one replaces it.
            if (singtonFrm == null || singtonFrm.IsDisposed)
            {
                singtonFrm = new FrmCheckUpdate();
            }
            return singtonFrm;
        }

        private void lbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCheckUpdate_Load(object sender, EventArgs e)
        {
            // Version.Parse throws if the configured string is not a valid version.
            Version version = Version.Parse(ICommon.GLVersion);
            string msg = string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            lbMsg.Text = string.Concat("当前版本: ", msg);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) { this.components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckUpdate));
            this.lbClose = new DSkin.Controls.DSkinButton();
            this.lbMsg = new DSkin.Controls.DSkinLabel();
            this.lbTitle = new DSkin.Controls.DSkinLabel();
            this.lbTitleIcon = new DSkin.Controls.DSkinPictureBox();
            base.SuspendLayout();
            this.lbClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbClose.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.lbClose.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.lbClose.ButtonBorderWidth = 1;
            this.lbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.lbClose.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbClose.ForeColor = System.Drawing.Color.White;
            this.lbClose.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.lbClose.HoverImage = null;
            this.lbClose.Location = new System.Drawing.Point(132, 146);
            this.lbClose.Name = "lbClose";
            this.lbClose.NormalImage = null;
            this.lbClose.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.lbClose.PressedImage = null;
            this.lbClose.Radius = 10;
            this.lbClose.ShowButtonBorder = true;
            this.lbClose.Size = new System.Drawing.Size(120, 42);
            this.lbClose.TabIndex = 13;
            this.lbClose.Text = "确定";
            this.lbClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbClose.TextPadding = 0;
            this.lbClose.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lbClose.Click += new System.EventHandler(this.lbClose_Click);
            this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMsg.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lbMsg.Location = new System.Drawing.Point(133, 75);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(127, 25);
            this.lbMsg.TabIndex = 14;
            this.lbMsg.Text = "暂无版本信息";
            this.lbMsg.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lbTitle.Location = new System.Drawing.Point(133, 40);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(199, 25);
            this.lbTitle.TabIndex = 14;
            this.lbTitle.Text = "兔子浏览器最新版本";
            this.lbTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lbTitleIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lbTitleIcon.Borders.AllColor = System.Drawing.Color.Transparent;
            this.lbTitleIcon.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.lbTitleIcon.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.lbTitleIcon.Borders.RightColor = System.Drawing.Color.Transparent;
            this.lbTitleIcon.Borders.TopColor = System.Drawing.Color.Transparent;
            this.lbTitleIcon.Image = (System.Drawing.Image)resources.GetObject("lbTitleIcon.Image");
            this.lbTitleIcon.Images = new System.Drawing.Image[] {
            (System.Drawing.Image)resources.GetObject("lbTitleIcon.Images")
            };
            this.lbTitleIcon.Location = new System.Drawing.Point(53, 38);
            this.lbTitleIcon.Name = "lbTitleIcon";
            this.lbTitleIcon.Size = new System.Drawing.Size(60, 60);
            this.lbTitleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.lbTitleIcon.TabIndex = 15;
            this.lbTitleIcon.Text = "lbTitleIcon";
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(31, 33, 38);
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(31, 33, 38)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.CaptionShowMode = DSkin.TextShowModes.Halo;
            base.ClientSize = new System.Drawing.Size(385, 210);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "窗口关闭";
            this.ControlBox = false;
            base.Controls.Add(this.lbTitleIcon);
            base.Controls.Add(this.lbTitle);
            base.Controls.Add(this.lbMsg);
            base.Controls.Add(this.lbClose);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "窗口最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "窗口最小化";
            this.MinimizeBox = false;
            this.Name = "FrmCheckUpdate";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "窗口菜单";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmCheckUpdate_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
