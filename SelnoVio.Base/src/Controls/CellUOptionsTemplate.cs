/*
 * Builds a fixed-size grid cell with three coloured buttons, Edit, Preview and Delete, and sends a
 * task when one is clicked. Each task carries a string made from the current row's values, read
 * through Eval by field name. The constructor creates the buttons before attaching their click
 * handlers, and Dispose frees the component container before calling the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 通用表单DataGridView选项列
    /// </summary>
    public class CellUOptionsTemplate : DSkin.Controls.DSkinGridListCellTemplate
    {
        #region 1.全局变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 编辑按钮
        /// </summary>
        private DSkin.DirectUI.DuiButton btnCellEdit;

        /// <summary>
        /// 删除按钮
        /// </summary>
        private DSkin.DirectUI.DuiButton btnCellDel;

        /// <summary>
        /// 查看按钮
        /// </summary>
        private DSkin.DirectUI.DuiButton btnCellView;


        #endregion

        #region 2.构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CellUOptionsTemplate()
        {
            // The buttons are created here, so this call must come before the handlers below are
            // attached to them.
            this.InitializeComponent();

            // Each button gets its own handler, and each handler sends a different task name.
            this.btnCellEdit.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btnCellEdit_MouseClick);
            this.btnCellView.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btnCellView_MouseClick);
            this.btnCellDel.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btnCellDel_MouseClick);
        }

        #endregion
        
        #region 3.事件处理

        /// <summary>
        /// 编辑按钮处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCellEdit_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // The payload joins the row's FileName and Class values into a path; for example,
            // FileName "a" and Class "b" give "a/b.xml".
            this.SendTask("Edit", string.Format("{0}/{1}.xml", this.Eval("FileName"), this.Eval("Class")));
        }

        /// <summary>
        /// 预览事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCellView_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Preview sends the FileName value as it is, without adding a path or an extension.
            this.SendTask("预览", this.Eval("FileName"));
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCellDel_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Delete builds the path the same way as Edit but uses Uid in place of Class, so "a"
            // and "u1" give "a/u1.xml".
            this.SendTask("删除", string.Format("{0}/{1}.xml", this.Eval("FileName"), this.Eval("Uid")));
        }

        #endregion
        
        #region 4.释放资源

        /// <summary>
        /// 释放资源函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base class is called last, after this class has released what it owns.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCellEdit = new DSkin.DirectUI.DuiButton();
            this.btnCellView = new DSkin.DirectUI.DuiButton();
            this.btnCellDel = new DSkin.DirectUI.DuiButton();
            this.SuspendLayout();
            // 
            // btnCellEdit
            // 
            this.btnCellEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCellEdit.BaseColor = Color.FromArgb(255, 150, 71);
            this.btnCellEdit.ButtonBorderColor = Color.FromArgb(255, 150, 71);
            this.btnCellEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCellEdit.DesignModeCanMove = false;
            this.btnCellEdit.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCellEdit.ForeColor = Color.White;
            this.btnCellEdit.HoverColor = Color.Empty;
            this.btnCellEdit.Location = new Point(9, 5);
            this.btnCellEdit.Name = "btnCellEdit";
            this.btnCellEdit.PressColor = Color.Empty;
            this.btnCellEdit.Size = new Size(70, 26);
            this.btnCellEdit.Text = "编辑";
            this.btnCellEdit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCellEdit.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnCellView
            // 
            this.btnCellView.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCellView.BaseColor = Color.FromArgb(20, 186, 137);
            this.btnCellView.ButtonBorderColor = Color.FromArgb(20, 186, 137);
            this.btnCellView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCellView.DesignModeCanMove = false;
            this.btnCellView.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCellView.ForeColor = Color.White;
            this.btnCellView.HoverColor = Color.Empty;
            this.btnCellView.Location = new Point(86, 5);
            this.btnCellView.Name = "btnCellView";
            this.btnCellView.PressColor = Color.Empty;
            this.btnCellView.Size = new Size(60, 26);
            this.btnCellView.Text = "预览";
            this.btnCellView.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCellView.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnCellDel
            // 
            this.btnCellDel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCellDel.BaseColor = Color.FromArgb(230, 71, 71);
            this.btnCellDel.ButtonBorderColor = Color.FromArgb(250, 81, 81);
            this.btnCellDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCellDel.DesignModeCanMove = false;
            this.btnCellDel.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCellDel.ForeColor = Color.White;
            this.btnCellDel.HoverColor = Color.Empty;
            this.btnCellDel.Location = new Point(152, 5);
            this.btnCellDel.Name = "btnCellDel";
            this.btnCellDel.PressColor = Color.Empty;
            this.btnCellDel.Size = new Size(60, 26);
            this.btnCellDel.Text = "删除";
            this.btnCellDel.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCellDel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // CellUOptionsTemplate
            // 
            this.Anchor = AnchorStyles.Left;
            this.Controls.Add(this.btnCellEdit);
            this.Controls.Add(this.btnCellView);
            this.Controls.Add(this.btnCellDel);
            this.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Size = new Size(220, 36);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.ResumeLayout();
        }
    }
}
