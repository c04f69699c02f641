/*
 * Shows a per-month or per-year detail list for either payout or income analysis results. The
 * constructor stores the analysis model, the two text labels and the period type. The Load event
 * then calls SetGridStyle, which renames the headers, rebinds the grid columns to payout or income
 * fields, sets the window title and fetches the rows. The grid's context menu offers three
 * actions: copy the selection, refresh by rerunning SetGridStyle, and export through CSVHelper.
 * Export works from a copy of the bound DataTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Common;

using SelnoVio.Model;
using SelnoVio.Common;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
	/// <summary>
	/// 分析明细窗体
	/// </summary>
    public class FrmAnalyDetail : FrmBase
    {
        #region "字段/属性"
        /// <summary>
        /// 收付分析模型对象
        /// </summary>
        private readonly PayoutTallyModel _payTallyMdl;
        /// <summary>
        /// 收入分析模型对象
        /// </summary>
        private readonly IncomeTallyModel _rcvTallyMdl;

        /// <summary>
        /// 收付收入
        /// </summary>
        private readonly string _tallyTyp;
        /// <summary>
        /// 显示格式
        /// </summary>
        private readonly string _showFmt;
        /// <summary>
        /// 类型
        /// (1 - 按月份;  2 - 按年份)
        /// </summary>
        private readonly int _type;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built in InitializeComponent with ten columns bound to payout fields. SetGridStyle and
        /// ExpToExcel address these columns by index, so this designer order decides what indexes 0
        /// to 9 mean.
        /// </summary>
        private GridListEx gridDetail;
        /// <summary>
        /// Context menu attached to gridDetail, holding the copy, refresh and export items.
        /// </summary>
        private ContextMenuStripEx cmsGrid;
        private ToolStripMenuItem tsmiCopy;
        private ToolStripMenuItem tsmiRefresh;
        private ToolStripMenuItem tsmiExportToExcel;
        #endregion

        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="payTallyMdl">支出分析模型对象</param>
        /// <param name="tallyTyp">收付收入</param>
        /// <param name="showFmt">显示格式</param>
        /// <param name="type">类型</param>
        public FrmAnalyDetail(PayoutTallyModel payTallyMdl, string tallyTyp,
            string showFmt, int type) : this(payTallyMdl, null, tallyTyp, showFmt, type)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="rcvTallyMdl">收入分析模型对象</param>
        /// <param name="tallyTyp">收付收入</param>
        /// <param name="showFmt">显示格式</param>
        /// <param name="type">类型</param>
        public FrmAnalyDetail(IncomeTallyModel rcvTallyMdl, string tallyTyp,
            string showFmt, int type) : this(null, rcvTallyMdl, tallyTyp, showFmt, type)
        {
        }

        /// <summary>
        /// 构造函数, as the month and year bills call it: the model of the kind shown, the other null
        /// </summary>
        /// <param name="payTallyMdl">支出分析模型对象</param>
        /// <param name="rcvTallyMdl">收入分析模型对象</param>
        /// <param name="tallyTyp">收付收入</param>
        /// <param name="showFmt">显示格式</param>
        /// <param name="type">类型</param>
        public FrmAnalyDetail(PayoutTallyModel payTallyMdl, IncomeTallyModel rcvTallyMdl, string tallyTyp,
            string showFmt, int type)
        {
            // Only the model matching _showFmt is used: SetGridStyle passes _payTallyMdl in the 支出
            // branch and _rcvTallyMdl in the 收入 branch, so the other one may be null.
            _payTallyMdl = payTallyMdl;
            _rcvTallyMdl = rcvTallyMdl;
            _tallyTyp = tallyTyp;
            _showFmt = showFmt;
            _type = type;

            // Builds the grid with its payout bindings and wires the Load and menu handlers. The
            // data itself is not loaded until Load fires.
            InitializeComponent();
        }
        #endregion

        #region "方法"
        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void SetGridStyle()
        {
            // Rewrites header text before rebinding. For example, with _tallyTyp "支出" and _showFmt
            // "收入", the header "支出日期" becomes "收入日期" and "支出金额" becomes "收入金额".
            ReplaceColumnName(_tallyTyp, _showFmt);

            // If _showFmt is neither value, the bindings, title and data are left untouched, but
            // SetGridListFormat still runs.
            if (_showFmt.Equals("支出"))
            {
                // Indexes follow the designer's column order. Index 9 is bound to the record id,
                // which ExpToExcel later leaves out.
                this.gridDetail.Columns[0].DataPropertyName = "PayoutDate";
                this.gridDetail.Columns[1].DataPropertyName = "PayoutTypName";
                this.gridDetail.Columns[2].DataPropertyName = "PayoutAmt";
                this.gridDetail.Columns[3].DataPropertyName = "AcntObjName";
                this.gridDetail.Columns[4].DataPropertyName = "PayoutCategName";
                this.gridDetail.Columns[5].DataPropertyName = "UserName";
                this.gridDetail.Columns[6].DataPropertyName = "Remark";
                this.gridDetail.Columns[7].DataPropertyName = "PayoutCount";
                this.gridDetail.Columns[8].DataPropertyName = "PayoutRatio";
                this.gridDetail.Columns[9].DataPropertyName = "PayoutId";

                // 1 loads the month breakdown and 2 the year breakdown. Any other value keeps the
                // previous Text and DataSource.
                if (_type == 1)
                {
                    this.Text = "各月支出明细";
                    // ExpToExcel later casts this result to DataTable.
                    this.gridDetail.DataSource = ICommon.g_payoutTallyBLL
                        .GetPayMonthAnalyInfo(_payTallyMdl);
                }
                else if (_type == 2)
                {
                    this.Text = "各年支出明细";
                    this.gridDetail.DataSource = ICommon.g_payoutTallyBLL
                        .GetPayYearAnalyInfo(_payTallyMdl);
                }
            }
            else if (_showFmt.Equals("收入"))
            {
                this.gridDetail.Columns[0].DataPropertyName = "IncomeDate";
                this.gridDetail.Columns[1].DataPropertyName = "IncomeTypName";
                this.gridDetail.Columns[2].DataPropertyName = "IncomeAmt";
                this.gridDetail.Columns[3].DataPropertyName = "AcntObjName";
                this.gridDetail.Columns[4].DataPropertyName = "IncomeCategName";
                this.gridDetail.Columns[5].DataPropertyName = "UserName";
                this.gridDetail.Columns[6].DataPropertyName = "Remark";
                this.gridDetail.Columns[7].DataPropertyName = "IncomeCount";
                this.gridDetail.Columns[8].DataPropertyName = "IncomeRatio";
                this.gridDetail.Columns[9].DataPropertyName = "IncomeId";

                if (_type == 1)
                {
                    this.Text = "各月收入明细";
                    this.gridDetail.DataSource = ICommon.g_incomeTallyBLL
                        .GetRcvMonthAnalyInfo(_rcvTallyMdl);
                }
                else if (_type == 2)
                {
                    this.Text = "各年收入明细";
                    this.gridDetail.DataSource = ICommon.g_incomeTallyBLL
                        .GetRcvYearAnalyInfo(_rcvTallyMdl);
                }
            }

            // Called after binding on every path, including a refresh.
            this.gridDetail.SetGridListFormat(null);
        }
        /// <summary>
        /// 替换表格列名
        /// </summary>
        /// <param name="oldValue">被替换的文本</param>
        /// <param name="newValue">替换后的文本</param>
        private void ReplaceColumnName(string oldValue, string newValue)
        {
            // Edits every column header in place. On a refresh, the first pass has already removed
            // oldValue, so nothing changes again unless newValue itself contains oldValue.
            for (int i = 0; i < gridDetail.Columns.Count; i++)
            {
                string name = gridDetail.Columns[i].Name.Replace(oldValue, newValue);
                gridDetail.Columns[i].Name = name;
            }
        }
        /// <summary>
        /// 按Excel格式导出
        /// </summary>
        private void ExpToExcel()
        {
            // The file name is the window title plus the current date, for example "各月支出明细_"
            // followed by the date string that GetCurrDate returns.
            string currDate = DateTimeEx.GetCurrDate();
            string fileName = this.Text + "_" + currDate;
            string title = "【" + this.Text + "】";

            // Works on a copy so that removing columns and renaming headers leave the grid's bound
            // table unchanged.
            DataTable tab = (gridDetail.DataSource as DataTable).Copy();
            // Drops the id columns by name. This expects the table returned for that kind of
            // analysis to contain all three of them.
            if (_showFmt.Equals("支出"))
            {
                tab.Columns.Remove("PayoutTypId");
                tab.Columns.Remove("PayoutCategId");
                tab.Columns.Remove("PayoutId");
            }
            else if (_showFmt.Equals("收入"))
            {
                tab.Columns.Remove("IncomeTypId");
                tab.Columns.Remove("IncomeCategId");
                tab.Columns.Remove("IncomeId");
            }

            // Renames the remaining table columns by position, using the grid's header text. The
            // loop stops one short of the grid's ten columns because the last grid column is bound
            // to the record id, which was removed above. So i runs from 0 to 8 and maps the nine
            // visible headers onto the first nine table columns, assuming the table's column order
            // matches the grid's.
            for (int i = 0; i < gridDetail.Columns.Count - 1; i++)
            {
                tab.Columns[i].ColumnName = gridDetail.Columns[i].Name;
            }

            // The success message appears only when CSVWrite returns true. A false result shows
            // nothing from this method.
            if (CSVHelper.CSVWrite(fileName, tab, title))
            {
                MsgBoxHelper.Show(this.Text + "导出成功！", "提示");
            }
        }
        #endregion

        #region "事件"
        /// <summary>
        /// 加载窗体时触发窗体的 Load 事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void FrmAnalyDetail_Load(object sender, EventArgs e)
        {
            // Binding and data loading wait until Load, when the readonly fields and the
            // designer's columns both exist.
            SetGridStyle();
        }

        /// <summary>
        /// 刷新明细表格
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            // Refetches the data from the business layer with the same model and rebinds the grid.
            SetGridStyle();
        }
        /// <summary>
        /// 复制选择的文本
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Copies the grid's selected text, then shows a brief confirmation tip on this form.
            gridDetail.SetTextToClipboard();
            UCMessageTip.ShowOK(this, "复制成功！", 1000, false);
        }
        /// <summary>
        /// 按Excel格式导出
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void tsmiExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid is currently bound to, so the output reflects the last
            // load or refresh.
            ExpToExcel();
        }
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放管理资源</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not during
            // finalization. The base form then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region "窗体设计器生成的代码"
        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            DSkinGridListColumn dSkinGridListColumn1 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn2 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn3 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn4 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn5 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn6 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn7 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn8 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn9 = new DSkinGridListColumn();
            DSkinGridListColumn dSkinGridListColumn10 = new DSkinGridListColumn();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAnalyDetail));
            this.gridDetail = new GridListEx();
            this.cmsGrid = new ContextMenuStripEx();
            this.tsmiCopy = new ToolStripMenuItem();
            this.tsmiRefresh = new ToolStripMenuItem();
            this.tsmiExportToExcel = new ToolStripMenuItem();
            ((ISupportInitialize)(this.gridDetail)).BeginInit();
            this.cmsGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDetail
            // 
            this.gridDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridDetail.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.BackPageButton.AdaptImage = true;
            this.gridDetail.BackPageButton.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.BackPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.BackPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.BackPageButton.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.gridDetail.BackPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.BackPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.BackPageButton.Location = new Point(856, 4);
            this.gridDetail.BackPageButton.Name = "btnBackPage";
            this.gridDetail.BackPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.BackPageButton.Radius = 0;
            this.gridDetail.BackPageButton.Size = new Size(50, 24);
            this.gridDetail.BackPageButton.Text = "上一页";
            this.gridDetail.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gridDetail.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridDetail.Borders.AllColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.Borders.RightColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.Borders.TopColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.ColumnHeight = 35;
            dSkinGridListColumn1.DataPropertyName = "PayoutDate";
            dSkinGridListColumn1.DockStyle = DockStyle.Left;
            dSkinGridListColumn1.MinWidth = 165;
            dSkinGridListColumn1.Name = "支出日期";
            dSkinGridListColumn1.Visble = true;
            dSkinGridListColumn1.Width = 165;
            dSkinGridListColumn2.DataPropertyName = "PayoutTypName";
            dSkinGridListColumn2.DockStyle = DockStyle.Left;
            dSkinGridListColumn2.MinWidth = 90;
            dSkinGridListColumn2.Name = "支出类型";
            dSkinGridListColumn2.Visble = true;
            dSkinGridListColumn2.Width = 90;
            dSkinGridListColumn3.DataPropertyName = "PayoutAmt";
            dSkinGridListColumn3.DockStyle = DockStyle.Left;
            dSkinGridListColumn3.MinWidth = 90;
            dSkinGridListColumn3.Name = "支出金额";
            dSkinGridListColumn3.Visble = true;
            dSkinGridListColumn3.Width = 90;
            dSkinGridListColumn4.DataPropertyName = "AcntObjName";
            dSkinGridListColumn4.DockStyle = DockStyle.Left;
            dSkinGridListColumn4.MinWidth = 130;
            dSkinGridListColumn4.Name = "所属账目";
            dSkinGridListColumn4.Visble = true;
            dSkinGridListColumn4.Width = 130;
            dSkinGridListColumn5.DataPropertyName = "PayoutCategName";
            dSkinGridListColumn5.DockStyle = DockStyle.Left;
            dSkinGridListColumn5.MinWidth = 100;
            dSkinGridListColumn5.Name = "支出类别";
            dSkinGridListColumn5.Visble = true;
            dSkinGridListColumn5.Width = 100;
            dSkinGridListColumn6.DataPropertyName = "UserName";
            dSkinGridListColumn6.DockStyle = DockStyle.Left;
            dSkinGridListColumn6.MinWidth = 100;
            dSkinGridListColumn6.Name = "用户姓名";
            dSkinGridListColumn6.Visble = true;
            dSkinGridListColumn6.Width = 100;
            dSkinGridListColumn7.DataPropertyName = "Remark";
            dSkinGridListColumn7.DockStyle = DockStyle.Left;
            dSkinGridListColumn7.MinWidth = 90;
            dSkinGridListColumn7.Name = "备注";
            dSkinGridListColumn7.Visble = true;
            dSkinGridListColumn7.Width = 90;
            dSkinGridListColumn8.DataPropertyName = "PayoutCount";
            dSkinGridListColumn8.DockStyle = DockStyle.Left;
            dSkinGridListColumn8.MinWidth = 82;
            dSkinGridListColumn8.Name = "支出笔数";
            dSkinGridListColumn8.Visble = true;
            dSkinGridListColumn8.Width = 82;
            dSkinGridListColumn9.DataPropertyName = "PayoutRatio";
            dSkinGridListColumn9.DockStyle = DockStyle.Left;
            dSkinGridListColumn9.MinWidth = 150;
            dSkinGridListColumn9.Name = "占比";
            dSkinGridListColumn9.Visble = true;
            dSkinGridListColumn9.Width = 150;
            dSkinGridListColumn10.DataPropertyName = "PayoutId";
            dSkinGridListColumn10.DockStyle = DockStyle.Left;
            dSkinGridListColumn10.ItemType = ControlType.Image;
            dSkinGridListColumn10.MaxWidth = 80;
            dSkinGridListColumn10.MinWidth = 80;
            dSkinGridListColumn10.Name = "编号";
            dSkinGridListColumn10.Visble = true;
            dSkinGridListColumn10.Width = 80;
            this.gridDetail.Columns.AddRange(new DSkinGridListColumn[] {
            dSkinGridListColumn1,
            dSkinGridListColumn2,
            dSkinGridListColumn3,
            dSkinGridListColumn4,
            dSkinGridListColumn5,
            dSkinGridListColumn6,
            dSkinGridListColumn7,
            dSkinGridListColumn8,
            dSkinGridListColumn9,
            dSkinGridListColumn10});
            this.gridDetail.ContextMenuStrip = this.cmsGrid;
            this.gridDetail.DoubleItemsBackColor = Color.FromArgb(59, 66, 74);
            this.gridDetail.EnabledOrder = true;
            this.gridDetail.FirstPageButton.AdaptImage = true;
            this.gridDetail.FirstPageButton.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.FirstPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.FirstPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.FirstPageButton.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridDetail.FirstPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.FirstPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.FirstPageButton.Location = new Point(808, 4);
            this.gridDetail.FirstPageButton.Name = "btnFirstPage";
            this.gridDetail.FirstPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.FirstPageButton.Radius = 0;
            this.gridDetail.FirstPageButton.Size = new Size(44, 24);
            this.gridDetail.FirstPageButton.Text = "首页";
            this.gridDetail.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gridDetail.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridDetail.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridDetail.ForeColor = Color.Gainsboro;
            this.gridDetail.GoPageButton.AdaptImage = true;
            this.gridDetail.GoPageButton.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.GoPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.GoPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.GoPageButton.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridDetail.GoPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.GoPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.GoPageButton.Location = new Point(348, 4);
            this.gridDetail.GoPageButton.Name = "btnGoPage";
            this.gridDetail.GoPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.GoPageButton.Radius = 0;
            this.gridDetail.GoPageButton.Size = new Size(44, 24);
            this.gridDetail.GoPageButton.Text = "跳转";
            this.gridDetail.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gridDetail.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridDetail.GridLineColor = Color.FromArgb(42, 46, 58);
            this.gridDetail.HeaderFont = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.gridDetail.HeaderForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.HoverItemsBackColor = Color.FromArgb(54, 57, 62);
            this.gridDetail.HScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            this.gridDetail.HScrollBar.AutoSize = false;
            this.gridDetail.HScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            this.gridDetail.HScrollBar.Fillet = true;
            this.gridDetail.HScrollBar.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.gridDetail.HScrollBar.Location = new Point(0, 568);
            this.gridDetail.HScrollBar.Maximum = 66;
            this.gridDetail.HScrollBar.Name = "";
            this.gridDetail.HScrollBar.Orientation = Orientation.Horizontal;
            this.gridDetail.HScrollBar.ScrollBarLenght = 926;
            this.gridDetail.HScrollBar.ScrollBarNormalColor = Color.DimGray;
            this.gridDetail.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gridDetail.HScrollBar.Size = new Size(1012, 12);
            this.gridDetail.HScrollBar.SmallChange = 100;
            this.gridDetail.LastPageButton.AdaptImage = true;
            this.gridDetail.LastPageButton.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.LastPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.LastPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.LastPageButton.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridDetail.LastPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.LastPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.LastPageButton.Location = new Point(964, 4);
            this.gridDetail.LastPageButton.Name = "btnLastPage";
            this.gridDetail.LastPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.LastPageButton.Radius = 0;
            this.gridDetail.LastPageButton.Size = new Size(44, 24);
            this.gridDetail.LastPageButton.Text = "尾页";
            this.gridDetail.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gridDetail.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridDetail.Location = new Point(12, 78);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.NextPageButton.AdaptImage = true;
            this.gridDetail.NextPageButton.BackColor = Color.FromArgb(33, 35, 41);
            this.gridDetail.NextPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.NextPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.NextPageButton.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridDetail.NextPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            this.gridDetail.NextPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            this.gridDetail.NextPageButton.Location = new Point(910, 4);
            this.gridDetail.NextPageButton.Name = "btnNextPage";
            this.gridDetail.NextPageButton.PressColor = Color.FromArgb(37, 40, 46);
            this.gridDetail.NextPageButton.Radius = 0;
            this.gridDetail.NextPageButton.Size = new Size(50, 24);
            this.gridDetail.NextPageButton.Text = "下一页";
            this.gridDetail.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gridDetail.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridDetail.SelectedItem = null;
            this.gridDetail.SelectedItemsBackColor = SystemColors.Highlight;
            this.gridDetail.SingleItemsBackColor = Color.FromArgb(62, 65, 71);
            this.gridDetail.Size = new Size(1012, 612);
            this.gridDetail.TabIndex = 1;
            this.gridDetail.Text = "gridListEx1";
            this.gridDetail.VScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            this.gridDetail.VScrollBar.ArrowNormalColor = Color.DimGray;
            this.gridDetail.VScrollBar.AutoSize = false;
            this.gridDetail.VScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            this.gridDetail.VScrollBar.BitmapCache = true;
            this.gridDetail.VScrollBar.Fillet = true;
            this.gridDetail.VScrollBar.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.gridDetail.VScrollBar.LargeChange = 1000;
            this.gridDetail.VScrollBar.Location = new Point(999, 1);
            this.gridDetail.VScrollBar.Margin = new Padding(1);
            this.gridDetail.VScrollBar.Maximum = 10000;
            this.gridDetail.VScrollBar.Name = "";
            this.gridDetail.VScrollBar.ScrollBarLenght = 271;
            this.gridDetail.VScrollBar.ScrollBarNormalColor = Color.DimGray;
            this.gridDetail.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gridDetail.VScrollBar.Size = new Size(12, 531);
            this.gridDetail.VScrollBar.SmallChange = 100;
            this.gridDetail.VScrollBar.Visible = false;
            // 
            // cmsGrid
            // 
            this.cmsGrid.Arrow = Color.FromArgb(209, 209, 215);
            this.cmsGrid.Back = Color.FromArgb(48, 47, 51);
            this.cmsGrid.BackColor = Color.FromArgb(48, 47, 51);
            this.cmsGrid.BackRadius = 10;
            this.cmsGrid.Base = Color.FromArgb(48, 47, 51);
            this.cmsGrid.CheckedImage = ((Image)(resources.GetObject("cmsGrid.CheckedImage")));
            this.cmsGrid.DropDownImageSeparator = Color.FromArgb(48, 47, 51);
            this.cmsGrid.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cmsGrid.Fore = Color.FromArgb(209, 209, 215);
            this.cmsGrid.HoverFore = Color.FromArgb(209, 209, 215);
            this.cmsGrid.ImageScalingSize = new Size(20, 20);
            this.cmsGrid.ItemAnamorphosis = false;
            this.cmsGrid.ItemBorder = Color.FromArgb(59, 58, 61);
            this.cmsGrid.ItemBorderShow = false;
            this.cmsGrid.ItemHover = Color.FromArgb(59, 58, 61);
            this.cmsGrid.ItemPressed = Color.FromArgb(59, 58, 61);
            this.cmsGrid.ItemRadius = 4;
            this.cmsGrid.ItemRadiusStyle = RoundStyle.None;
            this.cmsGrid.Items.AddRange(new ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiRefresh,
            this.tsmiExportToExcel});
            this.cmsGrid.ItemSplitter = Color.FromArgb(59, 58, 61);
            this.cmsGrid.ItemSplitterShadowColor = SystemColors.ControlLightLight;
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.RadiusStyle = RoundStyle.All;
            this.cmsGrid.ShowCheckMargin = true;
            this.cmsGrid.Size = new Size(168, 136);
            this.cmsGrid.SkinAllColor = true;
            this.cmsGrid.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.cmsGrid.TitleAnamorphosis = false;
            this.cmsGrid.TitleColor = Color.FromArgb(48, 47, 51);
            this.cmsGrid.TitleRadius = 10;
            this.cmsGrid.TitleRadiusStyle = RoundStyle.All;
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = SelnoVio.Base.Properties.Resources.Copy;
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new Size(167, 44);
            this.tsmiCopy.Text = "复制";
            this.tsmiCopy.Click += new EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = SelnoVio.Base.Properties.Resources.Refresh;
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new Size(167, 44);
            this.tsmiRefresh.Text = "刷新";
            this.tsmiRefresh.Click += new EventHandler(this.tsmiRefresh_Click);
            // 
            // tsmiExportToExcel
            // 
            this.tsmiExportToExcel.Image = SelnoVio.Base.Properties.Resources.Export;
            this.tsmiExportToExcel.Name = "tsmiExportToExcel";
            this.tsmiExportToExcel.Size = new Size(167, 44);
            this.tsmiExportToExcel.Text = "导出";
            this.tsmiExportToExcel.Click += new EventHandler(this.tsmiExportToExcel_Click);
            // 
            // FrmAnalyDetail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(1036, 701);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.gridDetail);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = Color.Transparent;
            this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = Color.Transparent;
            this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "FrmAnalyDetail";
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "分析明细";
            this.Load += new EventHandler(this.FrmAnalyDetail_Load);
            ((ISupportInitialize)(this.gridDetail)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
