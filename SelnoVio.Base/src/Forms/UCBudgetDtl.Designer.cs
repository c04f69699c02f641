using DSkin.Controls;
using SelnoVio.Base.Controls;
using Newtonsoft.Json;
using DSkin.DirectUI;
namespace SelnoVio.Base.Forms
{
    partial class UCBudgetDtl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dskinCheckBox2 = new DSkin.Controls.DSkinCheckBox();
            this.dskinCheckBox1 = new DSkin.Controls.DSkinCheckBox();
            this.tableLayoutPanel2 = new DSkin.Controls.DSkinTableLayoutPanel();
            this.dskinComboxMonth = new DSkin.Controls.DSkinComboBox();
            this.tableLayoutPanel3 = new DSkin.Controls.DSkinTableLayoutPanel();
            this.dskinListBox1 = new DSkin.Controls.DSkinListBox();
            this.panelBudgetView = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageControl1 = new SelnoVio.Base.Controls.PageControl();
            this.dskinDataGridView1 = new DSkin.Controls.DSkinDataGridView();
            this.dskinComboxBoxType = new DSkin.Controls.DSkinComboBox();
            this.tableLayoutPanel1 = new DSkin.Controls.DSkinTableLayoutPanel();
            this.panelBudgetDlt = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelBudgetView.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dskinDataGridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBudgetDlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // dskinCheckBox2
            // 
            this.dskinCheckBox2.AutoSize = true;
            this.dskinCheckBox2.BaseColor = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox2.CheckRectBackColorPressed = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox2.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox2.CheckRectColorDisabled = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox2.CheckRectWidth = 15;
            this.dskinCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel3.SetColumnSpan(this.dskinCheckBox2, 2);
            this.dskinCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dskinCheckBox2.EffectBack = DSkin.CalcEffectBack.PageForeColor;
            this.dskinCheckBox2.EffectText = DSkin.CalcEffectText.PageForeColor;
            this.dskinCheckBox2.InnerPaddingWidth = 0;
            this.dskinCheckBox2.InnerRectInflate = -1;
            this.dskinCheckBox2.Location = new System.Drawing.Point(63, 14);
            this.dskinCheckBox2.Name = "dskinCheckBox2";
            this.dskinCheckBox2.SpaceBetweenCheckMarkAndText = 6;
            this.dskinCheckBox2.Text = "预算执行表";
            this.dskinCheckBox2.TextColorDisabled = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dskinCheckBox1
            // 
            this.dskinCheckBox1.AutoSize = true;
            this.dskinCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dskinCheckBox1.BaseColor = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox1.CheckRectColorDisabled = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox1.CheckRectWidth = 15;
            this.dskinCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dskinCheckBox1.EffectBack = DSkin.CalcEffectBack.PageForeColor;
            this.dskinCheckBox1.EffectText = DSkin.CalcEffectText.PageForeColor;
            this.dskinCheckBox1.InnerPaddingWidth = 0;
            this.dskinCheckBox1.InnerRectInflate = -1;
            this.dskinCheckBox1.Location = new System.Drawing.Point(282, 14);
            this.dskinCheckBox1.Name = "dskinCheckBox1";
            this.dskinCheckBox1.SpaceBetweenCheckMarkAndText = 6;
            this.dskinCheckBox1.Text = "月";
            this.dskinCheckBox1.TextColorDisabled = System.Drawing.Color.DodgerBlue;
            this.dskinCheckBox1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BitmapCache = false;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panelBudgetView, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RightBottom = global::SelnoVio.Base.Properties.Resources.table_layout_right_bottom;
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1166, 590);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // dskinComboxMonth
            // 
            this.dskinComboxMonth.AutoDrawSelecedItem = true;
            this.dskinComboxMonth.AutoSize = true;
            this.dskinComboxMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dskinComboxMonth.DisplayMember = "DisplayValue";
            this.dskinComboxMonth.DuiBackgroundRender.AllStateBorders = new DSkin.DirectUI.Borders(1, 1, 1, 1);
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Left = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Left1 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Left2 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Right = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Right1 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundColor.Position.Right2 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundImagePadding = new System.Windows.Forms.Padding(0);
            this.dskinComboxMonth.DuiBackgroundRender.BackgroundImagePaintMode = global::DSkin.ImagePaintMode.TileLayout;
            this.dskinComboxMonth.DuiBackgroundRender.BackTransparent = new DSkin.DirectUI.BackTransparent(255, 64, 32, 16);
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Left = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Left1 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Left2 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Right = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Right1 = 0F;
            this.dskinComboxMonth.DuiBackgroundRender.ImageRectangle.Position.Right2 = 0F;
            this.dskinComboxMonth.ItemHoverBackColor = System.Drawing.Color.DarkGray;
            this.dskinComboxMonth.Location = new System.Drawing.Point(133, 14);
            this.dskinComboxMonth.Name = "dskinComboxMonth";
            this.dskinComboxMonth.PaddingLeft = 3;
            this.dskinComboxMonth.ShowArrow = true;
            this.dskinComboxMonth.Size = new System.Drawing.Size(125, 25);
            this.dskinComboxMonth.StringToItems = "";
            this.dskinComboxMonth.ToolStripDropDown.AutoSize = true;
            this.dskinComboxMonth.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.dskinComboxMonth.ToolStripDropDown.DropShadowEnabled = false;
            this.dskinComboxMonth.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.dskinComboxMonth.ToolStripDropDown.MaximumSize = new System.Drawing.Size(400, 300);
            this.dskinComboxMonth.ToolStripDropDown.MinimumSize = new System.Drawing.Size(60, 40);
            this.dskinComboxMonth.ToolStripDropDown.Resizable = false;
            this.dskinComboxMonth.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.DodgerBlue;
            this.dskinComboxMonth.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(8, 8);
            this.dskinComboxMonth.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.dskinComboxMonth.SelectedIndexChanged += new System.EventHandler(this.dskinComboxMonth_SelectedIndexChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BitmapCache = false;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dskinCheckBox2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dskinComboxMonth, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dskinCheckBox1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.dskinComboxBoxType, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 11);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RightBottom = null;
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.01235F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.29985F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.687803F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(596, 82);
            this.tableLayoutPanel3.TabIndex = 12;
            // 
            // dskinListBox1
            // 
            this.dskinListBox1.AutoSize = true;
            this.dskinListBox1.Borders.ClientBorderWidth = 1;
            this.dskinListBox1.Borders.TopColor = System.Drawing.Color.DarkGray;
            this.dskinListBox1.Borders.TopWidth = 2;
            this.dskinListBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dskinListBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dskinListBox1.Location = new System.Drawing.Point(0, 565);
            this.dskinListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dskinListBox1.Name = "dskinListBox1";
            this.dskinListBox1.ScrollBarWidth = 15;
            this.dskinListBox1.Size = new System.Drawing.Size(925, 25);
            this.dskinListBox1.SmoothScroll = true;
            this.dskinListBox1.TabIndex = 17;
            this.dskinListBox1.Value = 0D;
            // 
            // panelBudgetView
            // 
            this.panelBudgetView.Controls.Add(this.panel2);
            this.panelBudgetView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBudgetView.Location = new System.Drawing.Point(6, 48);
            this.panelBudgetView.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.panelBudgetView.Name = "panelBudgetView";
            this.panelBudgetView.Size = new System.Drawing.Size(1154, 539);
            this.panelBudgetView.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dskinListBox1);
            this.panel2.Controls.Add(this.pageControl1);
            this.panel2.Controls.Add(this.dskinDataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(925, 539);
            this.panel2.TabIndex = 25;
            // 
            // pageControl1
            // 
            this.pageControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControl1.Location = new System.Drawing.Point(0, 488);
            this.pageControl1.Name = "pageControl1";
            this.pageControl1.PageAttachText = "护理床位数";
            this.pageControl1.PageAttachTextForeColor = System.Drawing.Color.Black;
            this.pageControl1.PageCount = 0;
            this.pageControl1.PageDisplayNum = 10;
            this.pageControl1.PageGoNum = "";
            this.pageControl1.SelectedIndex = 1;
            this.pageControl1.Size = new System.Drawing.Size(925, 51);
            this.pageControl1.TabIndex = 18;
            this.pageControl1.TotalCount = 0;
            // 
            // dskinDataGridView1
            // 
            this.dskinDataGridView1.AllowUserToAddRows = false;
            this.dskinDataGridView1.AlternatingCellBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dskinDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dskinDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dskinDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dskinDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dskinDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dskinDataGridView1.ColumnFont = null;
            this.dskinDataGridView1.ColumnForeColor = System.Drawing.Color.Gainsboro;
            this.dskinDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dskinDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dskinDataGridView1.ColumnHeadersHeight = 31;
            this.dskinDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dskinDataGridView1.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dskinDataGridView1.DefaultCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dskinDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dskinDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dskinDataGridView1.EnableHeadersVisualStyles = false;
            this.dskinDataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            this.dskinDataGridView1.HeadFont = null;
            this.dskinDataGridView1.HeadForeColor = System.Drawing.Color.Gainsboro;
            this.dskinDataGridView1.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dskinDataGridView1.LineNumberForeColor = System.Drawing.Color.SlateGray;
            this.dskinDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dskinDataGridView1.MouseCellBackColor = System.Drawing.Color.Empty;
            this.dskinDataGridView1.MultiSelect = false;
            this.dskinDataGridView1.Name = "dskinDataGridView1";
            this.dskinDataGridView1.ReadOnly = true;
            this.dskinDataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dskinDataGridView1.RowHeadersVisible = false;
            this.dskinDataGridView1.RowTemplate.Height = 40;
            this.dskinDataGridView1.RowTemplate.ReadOnly = true;
            this.dskinDataGridView1.Size = new System.Drawing.Size(925, 539);
            this.dskinDataGridView1.TabIndex = 19;
            this.dskinDataGridView1.TipType = DSkin.Forms.TipType.None;
            this.dskinDataGridView1.SelectionChanged += new System.EventHandler(this.dskinDataGridView1_SelectionChanged);
            // 
            // dskinComboxBoxType
            // 
            this.dskinComboxBoxType.AutoDrawSelecedItem = true;
            this.dskinComboxBoxType.AutoSize = true;
            this.dskinComboxBoxType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dskinComboxBoxType.DisplayMember = "DisplayValue";
            this.dskinComboxBoxType.DuiBackgroundRender.AllStateBorders = new DSkin.DirectUI.Borders(1, 1, 1, 1);
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Left = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Left1 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Left2 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Right = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Right1 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundColor.Position.Right2 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundImagePadding = new System.Windows.Forms.Padding(0);
            this.dskinComboxBoxType.DuiBackgroundRender.BackgroundImagePaintMode = global::DSkin.ImagePaintMode.TileLayout;
            this.dskinComboxBoxType.DuiBackgroundRender.BackTransparent = new DSkin.DirectUI.BackTransparent(255, 64, 32, 16);
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Left = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Left1 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Left2 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Right = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Right1 = 0F;
            this.dskinComboxBoxType.DuiBackgroundRender.ImageRectangle.Position.Right2 = 0F;
            this.dskinComboxBoxType.ItemHoverBackColor = System.Drawing.Color.DarkGray;
            this.dskinComboxBoxType.Location = new System.Drawing.Point(282, 14);
            this.dskinComboxBoxType.Name = "dskinComboxBoxType";
            this.dskinComboxBoxType.PaddingLeft = 3;
            this.dskinComboxBoxType.ShowArrow = true;
            this.dskinComboxBoxType.Size = new System.Drawing.Size(96, 25);
            this.dskinComboxBoxType.StringToItems = "";
            this.dskinComboxBoxType.ToolStripDropDown.AutoSize = true;
            this.dskinComboxBoxType.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.dskinComboxBoxType.ToolStripDropDown.DropShadowEnabled = false;
            this.dskinComboxBoxType.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.dskinComboxBoxType.ToolStripDropDown.MaximumSize = new System.Drawing.Size(400, 300);
            this.dskinComboxBoxType.ToolStripDropDown.MinimumSize = new System.Drawing.Size(60, 40);
            this.dskinComboxBoxType.ToolStripDropDown.Resizable = false;
            this.dskinComboxBoxType.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.DodgerBlue;
            this.dskinComboxBoxType.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(8, 8);
            this.dskinComboxBoxType.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BitmapCache = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightBottom = null;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1168, 599);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // panelBudgetDlt
            // 
            this.panelBudgetDlt.Controls.Add(this.tableLayoutPanel3);
            this.panelBudgetDlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBudgetDlt.Location = new System.Drawing.Point(3, 506);
            this.panelBudgetDlt.Name = "panelBudgetDlt";
            this.panelBudgetDlt.Size = new System.Drawing.Size(1162, 87);
            this.panelBudgetDlt.TabIndex = 24;
            // 
            // UCBudgetDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCBudgetDtl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1168, 599);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panelBudgetView.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dskinDataGridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBudgetDlt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region dskin相关

        #endregion
        private DSkin.Controls.DSkinCheckBox dskinCheckBox2;
        private DSkin.Controls.DSkinCheckBox dskinCheckBox1;
        private DSkin.Controls.DSkinTableLayoutPanel tableLayoutPanel2;
        private DSkin.Controls.DSkinComboBox dskinComboxMonth;
        private DSkin.Controls.DSkinTableLayoutPanel tableLayoutPanel3;
        private DSkin.Controls.DSkinListBox dskinListBox1;
        private DSkin.Controls.DSkinTableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelBudgetDlt;
        private System.Windows.Forms.Panel panelBudgetView;
        private System.Windows.Forms.Panel panel2;
        private DSkin.Controls.DSkinDataGridView dskinDataGridView1;
        private DSkin.Controls.DSkinComboBox dskinComboxBoxType;
        private PageControl pageControl1;
    }
}
