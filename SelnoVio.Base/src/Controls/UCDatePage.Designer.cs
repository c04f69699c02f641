using DSkin.Controls;
using DSkin.Skin;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    partial class UCDatePage
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMonth11 = new DSkin.Controls.DSkinButton();
            this.btnMonth6 = new DSkin.Controls.DSkinButton();
            this.btnMonth10 = new DSkin.Controls.DSkinButton();
            this.btnMonth5 = new DSkin.Controls.DSkinButton();
            this.btnMonth1 = new DSkin.Controls.DSkinButton();
            this.btnMonth9 = new DSkin.Controls.DSkinButton();
            this.btnMonth12 = new DSkin.Controls.DSkinButton();
            this.btnMonth8 = new DSkin.Controls.DSkinButton();
            this.btnMonth3 = new DSkin.Controls.DSkinButton();
            this.btnMonth4 = new DSkin.Controls.DSkinButton();
            this.btnMonth2 = new DSkin.Controls.DSkinButton();
            this.btnMonth7 = new DSkin.Controls.DSkinButton();
            this.cmbYear = new ComboBoxEx();
            this.normalButtonSkin = new DSkin.Skin.ButtonSkin();
            this.selectedButtonSkin = new DSkin.Skin.ButtonSkin();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMonth11
            // 
            this.btnMonth11.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth11.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth11.ButtonBorderWidth = 1;
            this.btnMonth11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth11.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth11.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth11.HoverImage = null;
            this.btnMonth11.Location = new System.Drawing.Point(531, 7);
            this.btnMonth11.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth11.Name = "btnMonth11";
            this.btnMonth11.NormalImage = null;
            this.btnMonth11.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth11.PressedImage = null;
            this.btnMonth11.Radius = 0;
            this.btnMonth11.Size = new System.Drawing.Size(42, 24);
            this.btnMonth11.TabIndex = 42;
            this.btnMonth11.Text = "11月";
            this.btnMonth11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth11.TextPadding = 0;
            this.btnMonth11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth11.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth11.ShowButtonBorder = true;
            this.btnMonth11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth6
            // 
            this.btnMonth6.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth6.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth6.ButtonBorderWidth = 1;
            this.btnMonth6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth6.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth6.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth6.HoverImage = null;
            this.btnMonth6.Location = new System.Drawing.Point(311, 7);
            this.btnMonth6.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth6.Name = "btnMonth6";
            this.btnMonth6.NormalImage = null;
            this.btnMonth6.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth6.PressedImage = null;
            this.btnMonth6.Radius = 0;
            this.btnMonth6.Size = new System.Drawing.Size(42, 24);
            this.btnMonth6.TabIndex = 41;
            this.btnMonth6.Text = "6月";
            this.btnMonth6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth6.TextPadding = 0;
            this.btnMonth6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth6.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth6.ShowButtonBorder = true;
            this.btnMonth6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth10
            // 
            this.btnMonth10.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth10.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth10.ButtonBorderWidth = 1;
            this.btnMonth10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth10.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth10.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth10.HoverImage = null;
            this.btnMonth10.Location = new System.Drawing.Point(487, 7);
            this.btnMonth10.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth10.Name = "btnMonth10";
            this.btnMonth10.NormalImage = null;
            this.btnMonth10.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth10.PressedImage = null;
            this.btnMonth10.Radius = 0;
            this.btnMonth10.Size = new System.Drawing.Size(42, 24);
            this.btnMonth10.TabIndex = 44;
            this.btnMonth10.Text = "10月";
            this.btnMonth10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth10.TextPadding = 0;
            this.btnMonth10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth10.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth10.ShowButtonBorder = true;
            this.btnMonth10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth5
            // 
            this.btnMonth5.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth5.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth5.ButtonBorderWidth = 1;
            this.btnMonth5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth5.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth5.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth5.HoverImage = null;
            this.btnMonth5.Location = new System.Drawing.Point(267, 7);
            this.btnMonth5.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth5.Name = "btnMonth5";
            this.btnMonth5.NormalImage = null;
            this.btnMonth5.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth5.PressedImage = null;
            this.btnMonth5.Radius = 0;
            this.btnMonth5.Size = new System.Drawing.Size(42, 24);
            this.btnMonth5.TabIndex = 43;
            this.btnMonth5.Text = "5月";
            this.btnMonth5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth5.TextPadding = 0;
            this.btnMonth5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth5.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth5.ShowButtonBorder = true;
            this.btnMonth5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth1
            // 
            this.btnMonth1.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth1.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth1.ButtonBorderWidth = 1;
            this.btnMonth1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth1.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth1.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth1.HoverImage = null;
            this.btnMonth1.Location = new System.Drawing.Point(91, 7);
            this.btnMonth1.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth1.Name = "btnMonth1";
            this.btnMonth1.NormalImage = null;
            this.btnMonth1.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth1.PressedImage = null;
            this.btnMonth1.Radius = 0;
            this.btnMonth1.Size = new System.Drawing.Size(42, 24);
            this.btnMonth1.TabIndex = 51;
            this.btnMonth1.Text = "1月";
            this.btnMonth1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth1.TextPadding = 0;
            this.btnMonth1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth1.ShowButtonBorder = true;
            this.btnMonth1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth9
            // 
            this.btnMonth9.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth9.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth9.ButtonBorderWidth = 1;
            this.btnMonth9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth9.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth9.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth9.HoverImage = null;
            this.btnMonth9.Location = new System.Drawing.Point(443, 7);
            this.btnMonth9.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth9.Name = "btnMonth9";
            this.btnMonth9.NormalImage = null;
            this.btnMonth9.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth9.PressedImage = null;
            this.btnMonth9.Radius = 0;
            this.btnMonth9.ShowButtonBorder = true;
            this.btnMonth9.Size = new System.Drawing.Size(42, 24);
            this.btnMonth9.TabIndex = 46;
            this.btnMonth9.Text = "9月";
            this.btnMonth9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth9.TextPadding = 0;
            this.btnMonth9.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth12
            // 
            this.btnMonth12.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth12.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth12.ButtonBorderWidth = 1;
            this.btnMonth12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth12.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth12.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth12.HoverImage = null;
            this.btnMonth12.Location = new System.Drawing.Point(575, 7);
            this.btnMonth12.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth12.Name = "btnMonth12";
            this.btnMonth12.NormalImage = null;
            this.btnMonth12.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth12.PressedImage = null;
            this.btnMonth12.Radius = 0;
            this.btnMonth12.Size = new System.Drawing.Size(42, 24);
            this.btnMonth12.TabIndex = 40;
            this.btnMonth12.Text = "12月";
            this.btnMonth12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth12.TextPadding = 0;
            this.btnMonth12.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth12.ShowButtonBorder = true;
            this.btnMonth12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth8
            // 
            this.btnMonth8.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth8.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth8.ButtonBorderWidth = 1;
            this.btnMonth8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth8.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth8.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth8.HoverImage = null;
            this.btnMonth8.Location = new System.Drawing.Point(399, 7);
            this.btnMonth8.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth8.Name = "btnMonth8";
            this.btnMonth8.NormalImage = null;
            this.btnMonth8.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth8.PressedImage = null;
            this.btnMonth8.Radius = 0;
            this.btnMonth8.Size = new System.Drawing.Size(42, 24);
            this.btnMonth8.TabIndex = 48;
            this.btnMonth8.Text = "8月";
            this.btnMonth8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth8.TextPadding = 0;
            this.btnMonth8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth8.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth8.ShowButtonBorder = true;
            this.btnMonth8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth3
            // 
            this.btnMonth3.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth3.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth3.ButtonBorderWidth = 1;
            this.btnMonth3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth3.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth3.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth3.HoverImage = null;
            this.btnMonth3.Location = new System.Drawing.Point(179, 7);
            this.btnMonth3.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth3.Name = "btnMonth3";
            this.btnMonth3.NormalImage = null;
            this.btnMonth3.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth3.PressedImage = null;
            this.btnMonth3.Radius = 0;
            this.btnMonth3.Size = new System.Drawing.Size(42, 24);
            this.btnMonth3.TabIndex = 47;
            this.btnMonth3.Text = "3月";
            this.btnMonth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth3.TextPadding = 0;
            this.btnMonth3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth3.ShowButtonBorder = true;
            this.btnMonth3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth4
            // 
            this.btnMonth4.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth4.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth4.ButtonBorderWidth = 1;
            this.btnMonth4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth4.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth4.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth4.HoverImage = null;
            this.btnMonth4.Location = new System.Drawing.Point(223, 7);
            this.btnMonth4.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth4.Name = "btnMonth4";
            this.btnMonth4.NormalImage = null;
            this.btnMonth4.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth4.PressedImage = null;
            this.btnMonth4.Radius = 0;
            this.btnMonth4.Size = new System.Drawing.Size(42, 24);
            this.btnMonth4.TabIndex = 45;
            this.btnMonth4.Text = "4月";
            this.btnMonth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth4.TextPadding = 0;
            this.btnMonth4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth4.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth4.ShowButtonBorder = true;
            this.btnMonth4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth2
            // 
            this.btnMonth2.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth2.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth2.ButtonBorderWidth = 1;
            this.btnMonth2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth2.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth2.HoverImage = null;
            this.btnMonth2.Location = new System.Drawing.Point(135, 7);
            this.btnMonth2.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth2.Name = "btnMonth2";
            this.btnMonth2.NormalImage = null;
            this.btnMonth2.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth2.PressedImage = null;
            this.btnMonth2.Radius = 0;
            this.btnMonth2.Size = new System.Drawing.Size(42, 24);
            this.btnMonth2.TabIndex = 49;
            this.btnMonth2.Text = "2月";
            this.btnMonth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth2.TextPadding = 0;
            this.btnMonth2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth2.ShowButtonBorder = true;
            this.btnMonth2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // btnMonth7
            // 
            this.btnMonth7.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth7.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth7.ButtonBorderWidth = 1;
            this.btnMonth7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth7.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnMonth7.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnMonth7.HoverImage = null;
            this.btnMonth7.Location = new System.Drawing.Point(355, 7);
            this.btnMonth7.Margin = new System.Windows.Forms.Padding(1);
            this.btnMonth7.Name = "btnMonth7";
            this.btnMonth7.NormalImage = null;
            this.btnMonth7.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnMonth7.PressedImage = null;
            this.btnMonth7.Radius = 0;
            this.btnMonth7.Size = new System.Drawing.Size(42, 24);
            this.btnMonth7.TabIndex = 50;
            this.btnMonth7.Text = "7月";
            this.btnMonth7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonth7.TextPadding = 0;
            this.btnMonth7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMonth7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonth7.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnMonth7.ShowButtonBorder = true;
            this.btnMonth7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMonth7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMonth_MouseClick);
            // 
            // cmbYear
            // 
            this.cmbYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbYear.AutoDrawSelecedItem = false;
            this.cmbYear.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.cmbYear.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.cmbYear.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.ButtonBorderWidth = 1;
            this.cmbYear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbYear.DisplayMember = null;
            this.cmbYear.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.DuiBackgroundRender.RenderBorders = true;
            this.cmbYear.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbYear.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.cmbYear.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.HoverImage = null;
            this.cmbYear.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cmbYear.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.InnerListBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cmbYear.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cmbYear.InnerListBox.Name = "";
            this.cmbYear.InnerListBox.ScrollBarWidth = 12;
            this.cmbYear.InnerListBox.SmoothScroll = true;
            this.cmbYear.InnerListBox.TabIndex = 0;
            this.cmbYear.InnerListBox.Value = 0D;
            this.cmbYear.ItemHoverBackColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.cmbYear.Location = new System.Drawing.Point(9, 7);
            this.cmbYear.Margin = new System.Windows.Forms.Padding(1);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.NormalImage = null;
            this.cmbYear.PaddingLeft = 2;
            this.cmbYear.PressColor = System.Drawing.Color.Empty;
            this.cmbYear.PressedImage = null;
            this.cmbYear.Radius = 0;
            this.cmbYear.SelectedIndex = -1;
            this.cmbYear.ShowArrow = true;
            this.cmbYear.ShowButtonBorder = true;
            this.cmbYear.Size = new System.Drawing.Size(80, 24);
            this.cmbYear.TabIndex = 52;
            this.cmbYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbYear.TextInnerPadding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmbYear.TextPadding = 3;
            this.cmbYear.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.cmbYear.ToolStripDropDown.BackColor = System.Drawing.Color.FromArgb(34, 39, 46);
            this.cmbYear.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cmbYear.ToolStripDropDown.DropShadowEnabled = false;
            this.cmbYear.ToolStripDropDown.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbYear.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbYear.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cmbYear.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbYear.ToolStripDropDown.Name = "";
            this.cmbYear.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cmbYear.ToolStripDropDown.Resizable = false;
            this.cmbYear.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cmbYear.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cmbYear.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cmbYear.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.cmbYear.ValueMember = null;
            // 
            // normalButtonSkin
            // 
            this.normalButtonSkin.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.normalButtonSkin.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.normalButtonSkin.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.normalButtonSkin.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.normalButtonSkin.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.normalButtonSkin.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.normalButtonSkin.Radius = 0;
            this.normalButtonSkin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // selectedButtonSkin
            // 
            this.selectedButtonSkin.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.selectedButtonSkin.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.selectedButtonSkin.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.selectedButtonSkin.ForeColor = System.Drawing.Color.White;
            this.selectedButtonSkin.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.selectedButtonSkin.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.selectedButtonSkin.Radius = 0;
            this.selectedButtonSkin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCDatePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Borders.BottomWidth = 0;
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.btnMonth12);
            this.Controls.Add(this.btnMonth6);
            this.Controls.Add(this.btnMonth11);
            this.Controls.Add(this.btnMonth5);
            this.Controls.Add(this.btnMonth10);
            this.Controls.Add(this.btnMonth4);
            this.Controls.Add(this.btnMonth9);
            this.Controls.Add(this.btnMonth3);
            this.Controls.Add(this.btnMonth8);
            this.Controls.Add(this.btnMonth2);
            this.Controls.Add(this.btnMonth7);
            this.Controls.Add(this.btnMonth1);
            this.DuiBackgroundRender.Radius = 10;
            this.Name = "UCDatePage";
            this.Size = new System.Drawing.Size(627, 38);
            this.Load += new System.EventHandler(this.UCDatePage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.InnerListBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkinButton btnMonth12;
        private DSkinButton btnMonth6;
        private DSkinButton btnMonth11;
        private DSkinButton btnMonth5;
        private DSkinButton btnMonth10;
        private DSkinButton btnMonth4;
        private DSkinButton btnMonth9;
        private DSkinButton btnMonth3;
        private DSkinButton btnMonth8;
        private DSkinButton btnMonth2;
        private DSkinButton btnMonth7;
        private DSkinButton btnMonth1;
        private ComboBoxEx cmbYear;
        private ButtonSkin normalButtonSkin;
        private ButtonSkin selectedButtonSkin;
    }
}
