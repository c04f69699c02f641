/*
 * Grid list cell template that lays out three colored buttons in one row. A click on any of them
 * calls SendTask with that button's caption and the bound row's Reportid and ReportName.
 */
using DSkin.DirectUI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public  class CellROptionsTemplate : global::DSkin.Controls.DSkinGridListCellTemplate
    {
        public CellROptionsTemplate()
        {
            this.InitializeComponent();
            // Fields are read at click time and joined with a comma, so values 12 and Sales give
            // "12,Sales".
            this.ApplyButton.MouseClick += (sender, e) => SendTask("查看机会点", string.Format("{0},{1}", this.Eval("Reportid"), this.Eval("ReportName")));
            this.DetailButton.MouseClick += (sender, e) => SendTask("编辑", string.Format("{0},{1}", this.Eval("Reportid"), this.Eval("ReportName")));
            this.DeleteButton.MouseClick += (sender, e) => SendTask("删除", string.Format("{0},{1}", this.Eval("Reportid"), this.Eval("ReportName")));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Buttons sit at x 9, 86 and 152 (widths 70, 60, 60), all 26 pixels tall, inside a 220 by
        /// 36 cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.ApplyButton = new DuiButton();
            this.DetailButton = new DuiButton();
            this.DeleteButton = new DuiButton();
            base.SuspendLayout();
            this.ApplyButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.ApplyButton.BaseColor = Color.FromArgb(0xff, 150, 0x47);
            this.ApplyButton.ButtonBorderColor = Color.FromArgb(0xff, 150, 0x47);
            this.ApplyButton.Cursor = Cursors.Hand;
            this.ApplyButton.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ApplyButton.ForeColor = Color.White;
            this.ApplyButton.HoverColor = Color.Empty;
            this.ApplyButton.Location = new Point(9, 5);
            this.ApplyButton.Name = "xPOrNERJew";
            this.ApplyButton.PressColor = Color.Empty;
            this.ApplyButton.Size = new Size(0x46, 0x1a);
            this.ApplyButton.Text = "查看机会点";
            this.ApplyButton.TextAlign = ContentAlignment.MiddleCenter;
            this.ApplyButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DetailButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.DetailButton.BaseColor = Color.FromArgb(20, 0xba, 0x89);
            this.DetailButton.ButtonBorderColor = Color.FromArgb(20, 0xba, 0x89);
            this.DetailButton.Cursor = Cursors.Hand;
            this.DetailButton.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DetailButton.ForeColor = Color.White;
            this.DetailButton.HoverColor = Color.Empty;
            this.DetailButton.Location = new Point(0x56, 5);
            this.DetailButton.Name = "u99rCInXCy";
            this.DetailButton.PressColor = Color.Empty;
            this.DetailButton.Size = new Size(60, 0x1a);
            this.DetailButton.Text = "编辑";
            this.DetailButton.TextAlign = ContentAlignment.MiddleCenter;
            this.DetailButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.DeleteButton.BaseColor = Color.FromArgb(230, 0x47, 0x47);
            this.DeleteButton.ButtonBorderColor = Color.FromArgb(230, 0x47, 0x47);
            this.DeleteButton.Cursor = Cursors.Hand;
            this.DeleteButton.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DeleteButton.ForeColor = Color.White;
            this.DeleteButton.HoverColor = Color.Empty;
            this.DeleteButton.Location = new Point(0x98, 5);
            this.DeleteButton.Name = "b4BrDE9ywV";
            this.DeleteButton.PressColor = Color.Empty;
            this.DeleteButton.Size = new Size(60, 0x1a);
            this.DeleteButton.Text = "删除";
            this.DeleteButton.TextAlign = ContentAlignment.MiddleCenter;
            this.DeleteButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.Anchor = AnchorStyles.Left;
            base.Controls.Add(this.ApplyButton);
            base.Controls.Add(this.DetailButton);
            base.Controls.Add(this.DeleteButton);
            base.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            base.Size = new Size(220, 0x24);
            base.ResumeLayout();
        }
        private IContainer components;
        private DuiButton ApplyButton;
        private DuiButton DetailButton;
        private DuiButton DeleteButton;
    }
}
