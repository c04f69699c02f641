/*
 * A dark-themed, paged grid list built on DSkinGridList. InitializeComponent creates three
 * single-colour brushes that the five pager buttons share for normal, hover and pressed states,
 * and all three column-header brush properties use the normal one. The constructor then restyles
 * every control in the pager strip. SetGridListFormat is meant to run after data is bound: it
 * aligns the columns, selects the first row and shortens the page-size label. Pager clicks and
 * column sorting also reselect the first row, OnSizeChanged resizes the last column, and
 * GetShownTable and SetTextToClipboard export the shown data.
 */
#region Imports

using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using DSkin.Common;

#endregion

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 表格列表控件
    /// </summary>
    public class GridListEx : DSkinGridList
    {

        #region Private Fields

        private IContainer components;


        /// <summary>
        /// Each brush holds a single colour at position 1, so it paints a solid fill rather than a
        /// gradient.
        /// </summary>
        private DSkinLinearGradientBrush normalBrush;

        private DSkinLinearGradientBrush hoverBrush;

        private DSkinLinearGradientBrush pressedBrush;

        #endregion

        #region Constructor

        public GridListEx()
        {
            InitializeComponent();
            InnerListBox.AutoHideScrollBar = true;
            // InitializeComponent gives the pager buttons a hand cursor; these lines put the
            // default cursor back afterwards.
            FirstPageButton.Cursor = Cursors.Default;
            BackPageButton.Cursor = Cursors.Default;
            NextPageButton.Cursor = Cursors.Default;
            LastPageButton.Cursor = Cursors.Default;
            GoPageButton.Cursor = Cursors.Default;

            // This runs after InitializeComponent, so the font and colours set here override the
            // designer values for every pager control. Text boxes also get a fixed 40x24 size and
            // a border colour.
            foreach (DuiBaseControl ctl in PageControl.Controls)
            {
                ctl.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, GraphicsUnit.Pixel);
                ctl.BackColor = Color.FromArgb(33, 35, 41);
                ctl.ForeColor = Color.FromArgb(151, 176, 199);
                DuiTextBox textBox = ctl as DuiTextBox;
                if (textBox == null)
                    continue;
                textBox.Size = new Size(40, 24);
                textBox.CaretColor = Color.Gainsboro;
                textBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
            }
        }
        #endregion

        #region Public Methods



        /// <summary>
        /// 设置 GridListFormat 格式
        /// </summary>
        /// <param name="SpecColumn">特殊列索引</param>
        public virtual void SetGridListFormat(Collection<DSkinGridListColumn> SpecColumn = null)
        {
            // Selection happens before the column loops and does nothing on an empty grid.
            if (Rows.Count > 0)
                SelectedItem = Rows[0];

            foreach (var item in Columns)
            {
                item.DockStyle = DockStyle.Left;
                item.Item.TextAlign = ContentAlignment.MiddleLeft;
                item.Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
                item.Item.TextInnerPadding = new Padding(2, 0, 0, 0);
            }
            // Columns passed here are restyled after the loop above, so they end up filled and
            // centred instead of left-docked.
            if (SpecColumn != null)
            {
                foreach (var item in SpecColumn)
                {
                    item.DockStyle = DockStyle.Fill;
                    item.Item.TextAlign = ContentAlignment.MiddleCenter;
                    item.Item.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
                    item.Item.TextInnerPadding = new Padding(2, 0, 0, 0);
                }
            }

            //找显示数据量的
            foreach (DuiBaseControl ctl in PageControl.Controls)
            {
                // Only the first label whose text contains the page-size phrase is shortened. The
                // break stops after that match, and a second call finds no match.
                if (ctl.Text.Contains("每页显示") && ctl is DuiLabel)
                {
                    ctl.Text = ctl.Text.Replace("每页显示", "每页").Replace("条记录", "条").Replace("当前显示", "显示");
                    break;
                }
            }
        }

        /// <summary>
        /// 设置当前选中单元格数据到系统剪贴板
        /// </summary>
        public virtual void SetTextToClipboard()
        {
            string text = string.Empty;
            for (int i = 0; i < Columns.Count; i++)
            {
                string v = Convert.ToString(SelectedItem.Cells[i].Value);
                // Cells whose text contains a percent sign are left out. The others are joined
                // with a separator string, and Trim then strips whitespace from both ends of the
                // result.
                if (v.Contains("%"))
                    continue;
                text = text + v + pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(72934);
            }
            Clipboard.SetText(text.Trim());
        }

        /// <summary>
        /// 表格中显示的列及其数据, 以列标题为列名
        /// </summary>
        public DataTable GetShownTable()
        {
            List<DSkinGridListColumn> shown = new List<DSkinGridListColumn>();
            foreach (DSkinGridListColumn column in Columns)
            {
                // The key column and the picture column are left out.
                if (column.Visible && column.DataPropertyName != "id" && DataSource.Columns[column.DataPropertyName].DataType != typeof(Image))
                {
                    shown.Add(column);
                }
            }
            // ToTable with distinct set to false keeps every row and copies only the chosen
            // columns, in their on-screen order. This relies on DataSource being a DataTable that
            // contains each column's DataPropertyName.
            DataTable dt = new DataView(DataSource).ToTable(false, shown.ConvertAll(c => c.DataPropertyName).ToArray());
            for (int start = 0; start < shown.Count; start++)
            {
                // Header texts must be distinct, because a DataTable rejects duplicate column
                // names.
                dt.Columns[start].ColumnName = shown[start].HeaderText;
            }
            return dt;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// 当控件大小改变时调整最后一列的宽度
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Nothing is resized in design mode or when ColumnFill already sizes the columns.
            if (DesignMode || ColumnFill)
                return;
            //设置列的大小
            int width = Width;
            int lastColumnindex = Columns.Count - 1;
            for (int i = 0; i <= lastColumnindex; i++)
            {
                DSkinGridListColumn column = (DSkinGridListColumn)Columns[i];
                // By the last pass, width holds the control width minus all column widths. For
                // example, a width of 1500 with columns of 300, 400 and 200 leaves 600.
                width -= column.Width;
                if (i != lastColumnindex)
                    continue;
                if (Width > 1338)
                {
                    column.DockStyle = DockStyle.Left;
                    column.Item.TextAlign = ContentAlignment.MiddleLeft;
                    // Continuing the example, the last column grows from 200 to 799, which leaves
                    // a one-pixel margin.
                    column.Width = column.Width + (width - 1);
                }
                else if (Width > 500)
                {
                    column.DockStyle = DockStyle.Left;
                    column.Item.TextAlign = ContentAlignment.MiddleLeft;
                    // For widths from 501 to 1338 the last column is fixed at 262. At 500 or
                    // below, the columns are left as they are.
                    column.Width = 262;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This handler is wired to all five pager buttons. It runs only when paging is enabled.
        /// </summary>
        private void DuiButton_Click(object sender, DuiMouseEventArgs e)
        {
            if (EnablePage && Rows.Count > 0)
                SelectedItem = Rows[0];
        }

        /// <summary>
        /// 选中第一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridListEx_ColumnOrdered(object sender, DSkinGridListColumnEventArgs e)
        {
            // Raised after the user sorts a column, so the first row is selected again.
            if (Rows.Count > 0)
                SelectedItem = Rows[0];
        }
        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so normally only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BlendColor blendColor1 = new BlendColor();
            BlendColor blendColor2 = new BlendColor();
            BlendColor blendColor3 = new BlendColor();
            this.normalBrush = new DSkinLinearGradientBrush();
            this.hoverBrush = new DSkinLinearGradientBrush();
            this.pressedBrush = new DSkinLinearGradientBrush();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // normalBrush
            // 
            blendColor1.Color = Color.FromArgb(33, 35, 41);
            blendColor1.Position = 1F;
            this.normalBrush.Colors.AddRange(new BlendColor[] {
            blendColor1});
            this.normalBrush.GammaCorrection = false;
            this.normalBrush.WrapMode = WrapMode.Tile;
            // 
            // hoverBrush
            // 
            blendColor2.Color = Color.FromArgb(55, 62, 71);
            blendColor2.Position = 1F;
            this.hoverBrush.Colors.AddRange(new BlendColor[] {
            blendColor2});
            this.hoverBrush.GammaCorrection = false;
            this.hoverBrush.WrapMode = WrapMode.Tile;
            // 
            // pressedBrush
            // 
            blendColor3.Color = Color.FromArgb(37, 40, 46);
            blendColor3.Position = 1F;
            this.pressedBrush.Colors.AddRange(new BlendColor[] {
            blendColor3});
            this.pressedBrush.GammaCorrection = false;
            this.pressedBrush.WrapMode = WrapMode.Tile;
            // 
            // GridListEx
            // 
            this.BackColor = Color.FromArgb(33, 35, 41);
            // 
            // 
            // 
            this.BackPageButton.AdaptImage = true;
            this.BackPageButton.BackColor = Color.FromArgb(37, 40, 46);
            this.BackPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.BackPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.BackPageButton.Cursor = Cursors.Hand;
            this.BackPageButton.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.BackPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.BackPageButton.HoverBrush = this.hoverBrush;
            this.BackPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.BackPageButton.Location = new Point(444, 4);
            this.BackPageButton.Name = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8292);
            this.BackPageButton.NormalBrush = this.normalBrush;
            this.BackPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.BackPageButton.PressedBrush = this.pressedBrush;
            this.BackPageButton.Radius = 0;
            this.BackPageButton.Size = new Size(50, 24);
            this.BackPageButton.Text = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8318);
            this.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.BackPageButton.MouseClick += new EventHandler<DuiMouseEventArgs>(this.DuiButton_Click);
            // 
            // 
            // 
            this.Borders.AllColor = Color.FromArgb(42, 46, 58);
            this.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            this.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            this.Borders.RightColor = Color.FromArgb(42, 46, 58);
            this.Borders.TopColor = Color.FromArgb(42, 46, 58);
            this.ColumnHeaderBrush = this.normalBrush;
            this.ColumnHeaderHoverBrush = this.normalBrush;
            this.ColumnHeaderPressBrush = this.normalBrush;
            this.ColumnHeight = 32;
            this.DoubleItemsBackColor = Color.FromArgb(59, 66, 74);
            this.EnabledOrder = true;
            // 
            // 
            // 
            this.FirstPageButton.AdaptImage = true;
            this.FirstPageButton.BackColor = Color.FromArgb(37, 40, 46);
            this.FirstPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.FirstPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.FirstPageButton.Cursor = Cursors.Hand;
            this.FirstPageButton.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.FirstPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.FirstPageButton.HoverBrush = this.hoverBrush;
            this.FirstPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.FirstPageButton.Location = new Point(396, 4);
            this.FirstPageButton.Name = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8646);
            this.FirstPageButton.NormalBrush = this.normalBrush;
            this.FirstPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.FirstPageButton.PressedBrush = this.pressedBrush;
            this.FirstPageButton.Radius = 0;
            this.FirstPageButton.Size = new Size(44, 24);
            this.FirstPageButton.Text = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8672);
            this.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.FirstPageButton.MouseClick += new EventHandler<DuiMouseEventArgs>(this.DuiButton_Click);
            this.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.Gainsboro;
            // 
            // 
            // 
            this.GoPageButton.AdaptImage = true;
            this.GoPageButton.BackColor = Color.FromArgb(37, 40, 46);
            this.GoPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.GoPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.GoPageButton.Cursor = Cursors.Hand;
            this.GoPageButton.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.GoPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.GoPageButton.HoverBrush = this.hoverBrush;
            this.GoPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.GoPageButton.Location = new Point(348, 4);
            this.GoPageButton.Name = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8680);
            this.GoPageButton.NormalBrush = this.normalBrush;
            this.GoPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.GoPageButton.PressedBrush = this.pressedBrush;
            this.GoPageButton.Radius = 0;
            this.GoPageButton.Size = new Size(44, 24);
            this.GoPageButton.Text = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(360);
            this.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.GoPageButton.MouseClick += new EventHandler<DuiMouseEventArgs>(this.DuiButton_Click);
            this.GridLineColor = Color.FromArgb(42, 46, 58);
            this.HeaderFont = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.HeaderForeColor = Color.FromArgb(151, 176, 199);
            this.HoverItemsBackColor = Color.FromArgb(54, 57, 62);
            // 
            // 
            // 
            this.HScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            this.HScrollBar.ArrowNormalColor = Color.DimGray;
            this.HScrollBar.AutoSize = false;
            this.HScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            this.HScrollBar.Fillet = true;
            this.HScrollBar.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.HScrollBar.Location = new Point(0, 56);
            this.HScrollBar.Name = "";
            this.HScrollBar.Orientation = Orientation.Horizontal;
            this.HScrollBar.ScrollBarNormalColor = Color.DimGray;
            this.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.HScrollBar.Size = new Size(100, 12);
            this.HScrollBar.Visible = false;
            // 
            // 
            // 
            this.LastPageButton.AdaptImage = true;
            this.LastPageButton.BackColor = Color.FromArgb(37, 40, 46);
            this.LastPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.LastPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.LastPageButton.Cursor = Cursors.Hand;
            this.LastPageButton.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.LastPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.LastPageButton.HoverBrush = this.hoverBrush;
            this.LastPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.LastPageButton.Location = new Point(552, 4);
            this.LastPageButton.Name = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8702);
            this.LastPageButton.NormalBrush = this.normalBrush;
            this.LastPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.LastPageButton.PressedBrush = this.pressedBrush;
            this.LastPageButton.Radius = 0;
            this.LastPageButton.Size = new Size(44, 24);
            this.LastPageButton.Text = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8728);
            this.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.LastPageButton.MouseClick += new EventHandler<DuiMouseEventArgs>(this.DuiButton_Click);
            // 
            // 
            // 
            this.NextPageButton.AdaptImage = true;
            this.NextPageButton.BackColor = Color.FromArgb(37, 40, 46);
            this.NextPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.NextPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.NextPageButton.Cursor = Cursors.Hand;
            this.NextPageButton.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.NextPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.NextPageButton.HoverBrush = this.hoverBrush;
            this.NextPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.NextPageButton.Location = new Point(498, 4);
            this.NextPageButton.Name = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8770);
            this.NextPageButton.NormalBrush = this.normalBrush;
            this.NextPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.NextPageButton.PressedBrush = this.pressedBrush;
            this.NextPageButton.Radius = 0;
            this.NextPageButton.Size = new Size(50, 24);
            this.NextPageButton.Text = pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(8796);
            this.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.NextPageButton.MouseClick += new EventHandler<DuiMouseEventArgs>(this.DuiButton_Click);
            this.SelectedItemsBackColor = SystemColors.Highlight;
            this.SingleItemsBackColor = Color.FromArgb(62, 65, 71);
            // 
            // 
            // 
            this.VScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            this.VScrollBar.ArrowNormalColor = Color.DimGray;
            this.VScrollBar.AutoSize = false;
            this.VScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            this.VScrollBar.BitmapCache = true;
            this.VScrollBar.Fillet = true;
            this.VScrollBar.Font = new Font(pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(50), 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.VScrollBar.LargeChange = 1000;
            this.VScrollBar.Location = new Point(87, 1);
            this.VScrollBar.Margin = new Padding(1);
            this.VScrollBar.Maximum = 10000;
            this.VScrollBar.Name = "";
            this.VScrollBar.ScrollBarNormalColor = Color.DimGray;
            this.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.VScrollBar.Size = new Size(12, 34);
            this.VScrollBar.SmallChange = 500;
            this.VScrollBar.Visible = false;
            this.ColumnOrdered += new EventHandler<DSkinGridListColumnEventArgs>(this.GridListEx_ColumnOrdered);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
