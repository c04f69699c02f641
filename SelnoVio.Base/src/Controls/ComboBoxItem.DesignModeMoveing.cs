/*
 * Builds the two child controls and the host's default look: a combo box 166 pixels wide, rounded
 * on the left, and a 40-pixel button beside it, rounded on the right, together filling the 206 by
 * 40 host.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.DirectUI;using DSkin;using DSkin.Controls;using DSkin.Common;
using System.Drawing;
using System.Drawing.Text;
namespace SelnoVio.Base.Controls
{
    public partial class ComboBoxItem
    {
        #region 基本属性
        /// <summary>
        /// 字体名称
        /// </summary>
        private const string FontFamilyName = "FONT_FAMILY_NAME";

        private IContainer components;

        /// <summary>
        /// 组合框
        /// </summary>
        private DuiComboBox combo_box;

        /// <summary>
        /// 按钮
        /// </summary>
        private DuiButton btn_select;
        #endregion
        #region 组合框默认属性
        private void InitializeComponent()
        {
            combo_box = new DuiComboBox();
            btn_select = new DuiButton();
            ((ISupportInitialize)combo_box.InnerListBox).BeginInit();
            SuspendLayout();

            combo_box.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            combo_box.BackColor = Color.FromArgb(46, 49, 55);
            combo_box.BackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            combo_box.BaseColor = Color.FromArgb(37, 40, 46);
            combo_box.ButtonBorderColor = Color.FromArgb(35, 37, 42);
            combo_box.DesignModeCanMove = false;
            combo_box.DesignModeCanResize = false;
            combo_box.DisplayMember = null;
            combo_box.Font = new Font(FontFamilyName, 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            combo_box.ForeColor = Color.FromArgb(151, 176, 199);
            combo_box.HoverColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.BackColor = Color.Transparent;
            combo_box.InnerListBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.Borders.BottomColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.Borders.LeftColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.Borders.RightColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.Borders.TopColor = Color.FromArgb(55, 62, 71);
            combo_box.InnerListBox.Location = new Point(0, 0);
            combo_box.InnerListBox.Name = "";
            combo_box.InnerListBox.ScrollBarWidth = 12;
            combo_box.InnerListBox.SmoothScroll = true;
            combo_box.InnerListBox.TabIndex = 0;
            combo_box.InnerListBox.Value = 0d;
            combo_box.IsDrawText = false;
            combo_box.ItemHoverBackColor = Color.FromArgb(55, 62, 71);
            combo_box.Location = new Point(0, 0);
            combo_box.Margin = new Padding(1, 1, 0, 1);
            combo_box.Name = "combo_box";
            combo_box.PressColor = Color.Empty;
            combo_box.Radius = 10;
            combo_box.RoundStyle = RoundStyle.Left;
            combo_box.Size = new Size(166, 40);
            combo_box.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            combo_box.ToolStripDropDown.BackColor = Color.FromArgb(34, 39, 46);
            combo_box.ToolStripDropDown.BorderColor = Color.DarkGray;
            combo_box.ToolStripDropDown.DropShadowEnabled = false;
            combo_box.ToolStripDropDown.Font = new Font(FontFamilyName, 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            combo_box.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
            combo_box.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            combo_box.ToolStripDropDown.MinimumSize = new Size(18, 18);
            combo_box.ToolStripDropDown.Name = "";
            combo_box.ToolStripDropDown.Padding = new Padding(0);
            combo_box.ToolStripDropDown.Resizable = false;
            combo_box.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            combo_box.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            combo_box.ToolStripDropDown.Size = new Size(18, 18);
            combo_box.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.RightBottom;
            combo_box.ValueMember = null;
        #endregion


        #region Button默认属性
            btn_select.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btn_select.BaseColor = Color.FromArgb(55, 62, 71);
            btn_select.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            btn_select.CanFocus = false;
            btn_select.Cursor = Cursors.Hand;
            btn_select.DesignModeCanMove = false;
            btn_select.DesignModeCanResize = false;
            btn_select.Font = new Font(FontFamilyName, 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            btn_select.ForeColor = Color.FromArgb(151, 176, 199);
            btn_select.HoverColor = Color.FromArgb(68, 76, 86);
            btn_select.ImageAlign = ContentAlignment.MiddleCenter;
            btn_select.Location = new Point(166, 0);
            btn_select.Margin = new Padding(0, 1, 1, 1);
            btn_select.Name = "";
            btn_select.PressColor = Color.FromArgb(61, 68, 77);
            btn_select.RoundStyle = RoundStyle.Right;
            btn_select.Size = new Size(40, 40);
            btn_select.Text = "";
            btn_select.TextAlign = ContentAlignment.MiddleCenter;
            btn_select.TextInnerPadding = new Padding(-1, 0, 0, 0);
            btn_select.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
        #endregion

            BackColor = Color.FromArgb(46, 49, 55);
            BackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            BackgroundRender.Radius = 10;
            BackgroundRender.RenderBorders = true;
            Controls.Add(combo_box);
            Controls.Add(btn_select);
            DesignModeCanMove = false;
            DesignModeCanResize = false;
            Font = new Font(FontFamilyName, 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(37, 40, 46);
            Size = new Size(206, 40);
            ((ISupportInitialize)combo_box.InnerListBox).EndInit();
            ResumeLayout();
        }

    }
}
