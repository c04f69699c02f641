/*
 * Sets up a dark-themed DSkin base form: InitializeComponent sets caption, icon and system-button
 * styling, then the constructor overrides some of those values, so the constructor's assignments
 * win.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 基础窗体类
    /// </summary>
    public class FrmBase : DSkin.Forms.DSkinForm
    {
        public FrmBase()
        {
            // Must run first, because the lines below replace its shadow colour (blue to black),
            // shadow width (20 to 10) and padding (0 to -4 on the left, right and bottom).
            InitializeComponent();
            this.CaptionBackColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(46, 49, 55) };
            this.BackColor = System.Drawing.Color.FromArgb(31, 33, 38);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Padding = new Padding(-4, 0, -4, -4);
            this.ShowShadow = true;
            this.ShadowColor = Color.Black;
            this.ShadowWidth = 10;
            this.EnableAnimation = true;

            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Font = new System.Drawing.Font("宋体", 15, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionFont = new System.Drawing.Font("宋体", 15, System.Drawing.GraphicsUnit.Pixel);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the container only on an explicit Dispose and only when one exists; the base
            // call runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            //
            // FrmBase
            //
            this.SuspendLayout();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(31, 33, 38);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderColor = System.Drawing.Color.FromArgb(4, 160, 238);
            this.BorderWidth = 0;
            this.CaptionBackColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(46, 49, 55) };
            this.CaptionColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CaptionFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 64;
            this.CaptionOffset = new System.Drawing.Point(5, 17);
            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ClientSize = new System.Drawing.Size(720, 503);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.HaloColor = System.Drawing.Color.Transparent;
            this.HaloSize = 0;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.IconRectangle = new System.Drawing.Rectangle(5, 24, 16, 16);
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.Name = "FrmBase";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "恢复大小";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShadowColor = System.Drawing.Color.FromArgb(23, 125, 207);
            this.ShadowWidth = 20;
            //修改右上角按钮之间的间隔
            this.SystemButtonsGap = 4;
            //修改右上角三个按钮的位置
            this.SystemButtonsOffset = new System.Drawing.Point(15, 15);
            this.Text = "FrmBase";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
    }
}
