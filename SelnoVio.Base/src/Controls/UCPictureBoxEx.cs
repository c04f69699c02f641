/*
 * A user control that fills itself with a docked picture box and a styled tooltip, and exposes the
 * box's image plus a separate ImageName path. Double-clicking the picture deletes the local file
 * at ImageName, removes that name from the shared ICommon.g_attachList, and then disposes the
 * control, which in WinForms also detaches it from its parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SelnoVio.Common;
using System.Data.SqlClient;
using SelnoVio.Model;
using SelnoVio.BLL;
using DSkin.Controls;
namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// UCPictureBox
    /// </summary>
    public class UCPictureBoxEx : UserControlEx
    {
        #region 属性
        private string _ImageName;
        private IContainer components;
        private PictureBoxEx picbox;
        private DSkinToolTip toolTip;
        /// <summary>
        /// Image
        /// </summary>
        public Image Image
        {
            get { return picbox.Image; }
            set { picbox.Image = value; }
        }
        /// <summary>
        /// ImageName
        /// </summary>
        public string ImageName { get => _ImageName; set => _ImageName = value; }
        private void myBaseDS_DoubleClick(object sender, EventArgs e)
        {
            // ImageName is treated as a file path; an empty name skips deletion but still disposes
            // the control.
            if (!StringEx.IsEmpty(ImageName)) //图片名称不为空时
            {
                if (File.Exists(ImageName)) //本地已有文件时
                {
                    File.Delete(ImageName); //删除 
                    // The entry leaves the shared attachment list only when the file existed on
                    // disk.
                    ICommon.g_attachList.Remove(ImageName);
                }
            }
            if (!this.IsDisposed)
            {
                picbox.Dispose();
                this.Dispose();
            }
        }
        #endregion

        #region 构造函数
        public UCPictureBoxEx()
        {
            InitializeComponent();
        }
        #endregion

        #region 释放
        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The tooltip was created inside components, so disposing the container also releases
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #region 初始化控件
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new Container();
            this.picbox = new PictureBoxEx();
            this.toolTip = new DSkinToolTip(this.components);
            this.SuspendLayout();
            // 
            // picbox
            // 
            this.picbox.BackgroundImageLayout = ImageLayout.Zoom;
            this.picbox.Borders.AllColor = Color.Transparent;
            this.picbox.Borders.BottomColor = Color.Transparent;
            this.picbox.Borders.LeftColor = Color.Transparent;
            this.picbox.Borders.RightColor = Color.Transparent;
            this.picbox.Borders.TopColor = Color.Transparent;
            this.picbox.Dock = DockStyle.Fill;
            this.picbox.Image = null;
            this.picbox.Images = null;
            this.picbox.Location = new Point(0, 0);
            this.picbox.Name = StringEx.strLogo;
            this.picbox.Size = new Size(100, 100);
            this.picbox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picbox.TabIndex = 0;
            this.toolTip.SetToolTip(this.picbox, StringEx.strLogo);
            this.picbox.DoubleClick += myBaseDS_DoubleClick;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.BackColor = Color.Black;
            this.toolTip.BackColor2 = Color.Black;
            this.toolTip.Border = Color.FromArgb(42, 46, 58);
            this.toolTip.Font = new Font(ConfigHelper.Font, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.toolTip.ImageSize = new Size(20, 20);
            this.toolTip.InitialDelay = 500;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ReshowDelay = 800;
            this.toolTip.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.TipFore = Color.FromArgb(118, 131, 144);
            this.toolTip.TitleFont = new Font(ConfigHelper.Font, 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.toolTip.TitleFore = Color.FromArgb(118, 131, 144);
            // 
            // UCPictureBoxEx
            // 
            this.Controls.Add(picbox);
            this.Name = "UCPictureBoxEx";
            this.Size = new Size(100, 100);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
