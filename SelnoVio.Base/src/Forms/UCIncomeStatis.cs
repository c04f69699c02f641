/*
 * Shows the signed-in account's income and payout totals for one month or one year, with a grid of
 * per-period income, payout and balance, as one reusable control. Creating the handle and pressing
 * the month button run the monthly query. A date page selection change runs the yearly one. Both
 * swap the period word in the four card titles, copy a one-row summary table into the four amount
 * labels and bind a second table to the grid. Binding the grid raises DataSourceChanged, which
 * shows the no-data button and zeroes the totals when no rows came back.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 功能：总收支统计界面
    /// </summary>
    public partial class UCIncomeStatis : UserControlEx
    {

        /// <summary>
        /// 总收支统计界面的唯一实例
        /// </summary> 
        private static UCIncomeStatis m_instance = null;

        private System.ComponentModel.IContainer components;
        private LabelEx lblTitle;
        /// <summary>
        /// Bound to the income/payout match table. Its row count decides the no-data button, the
        /// zeroing of totals and which menu items are enabled.
        /// </summary>
        private GridListEx gListIncomeStatisticsMatch;
        private DSkinPanelEx pnlTop;
        /// <summary>
        /// Supplies the period text (InputDataStart) sent to both queries and used in export file
        /// names. Each query sets IsYear to the mode it ran in.
        /// </summary>
        private UCDatePage DatePage;
        private TableLayoutPanelEx tlpSummary;
        private DSkinPanelEx pnlSumIncome;
        private LabelEx lblSumIncome;
        private LabelEx lblSumIncomeTitle;
        private DSkinPanelEx pnlPayoutSumIncome;
        private LabelEx lblPayoutSumIncome;
        private LabelEx lblPayoutSumIncomeTitle;
        private DSkinPanelEx pnlSumOperatingIncomes;
        private LabelEx lblSumOperatingIncomes;
        private LabelEx lblSumOperatingIncomesTitle;
        private DSkinPanelEx pnlSumOperatingPayout;
        private LabelEx lblSumOperatingPayout;
        private LabelEx lblSumOperatingPayoutTitle;
        private ContextMenuStripEx cmRightSystemStyle;
        private ToolStripMenuItem tsmiExport;
        private ToolStripMenuItem tsmiRefresh;
        private ToolStripMenuItem tsmiDetail;
        /// <summary>
        /// Visible only while the grid has no rows.
        /// </summary>
        private DSkinButton btnNoData;

        /// <summary>
        /// 获取总收支统计界面的唯一实例。
        /// </summary>        
        /// <returns>总收支统计界面的唯一实例。</returns>
        public static UCIncomeStatis GetSingtonInstance()
        {
            // A disposed instance can't be shown again, so it is replaced. Otherwise the same
            // control, with its last query results, goes back to every caller.
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new UCIncomeStatis();
            }

            return m_instance;
        }

        private void UCIncomeStatis_HandleCreated(object sender, EventArgs e)
        {
            // Runs the monthly query once the window handle exists, so the first view shows the
            // month that InitializeComponent selected.
            BtnQuery();
        }

        /// <summary>
        /// 功能：查询按钮点击
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param> 
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            // The detail menu item leads here, so it always returns to the monthly view, whichever
            // mode was on screen.
            BtnQuery();
        }

        /// <summary>
        /// 功能：按月查询按钮点击
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param> 
        private void BtnMonth_Click(object sender, EventArgs e)
        {
            BtnQuery();
        }

        /// <summary>
        /// 功能：按年查询按钮点击
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param> 
        private void BtnYear_Click(object sender, EventArgs e)
        {
            // Reached from the date page's SelectedValueChanged. It runs the yearly statistics,
            // not the monthly query.
            BtnRefresh_Click();
        }

        /// <summary>
        /// 功能：查询按钮事件（按月统计）
        /// </summary>
        private void BtnQuery()
        {
            try
            {
                // Turns year wording in the titles back into month wording. If the titles already
                // use month wording, Replace finds nothing and they stay the same.
                SetDate(Constant.TEXT_YEAR, Constant.TEXT_MONTH);
                DatePage.IsYear = false;

                IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
                incomeTallyModel.UserAcc = ICommon.GLocalAcc;
                incomeTallyModel.RcvYearMonth = DatePage.InputDataStart;
                PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
                payoutTallyModel.UserAcc = ICommon.GLocalAcc;
                payoutTallyModel.PayYearMonth = DatePage.InputDataStart;
                // Only the payout model is sent for the summary. The income model is used for the
                // grid below.
                DataTable dtIncomePayout = ICommon.g_payoutTallyBLL.GetIncomePayoutStatistics(payoutTallyModel);

                // With no summary row, the labels keep their earlier text until the grid binding
                // below zeroes them for an empty result.
                if (dtIncomePayout.Rows.Count > 0)
                {
                    // In the monthly summary row, columns 1 to 4 hold total income, total payout,
                    // operating income and operating payout. Column 0 is not shown.
                    lblSumIncome.Text = dtIncomePayout.Rows[0][1].ToString();
                    lblPayoutSumIncome.Text = dtIncomePayout.Rows[0][2].ToString();
                    lblSumOperatingIncomes.Text = dtIncomePayout.Rows[0][3].ToString();
                    lblSumOperatingPayout.Text = dtIncomePayout.Rows[0][4].ToString();
                }

                // Must stay after the labels are filled. The DataSourceChanged handler runs on
                // this assignment and, for an empty grid, overwrites the totals with zero. If it
                // ran first, the summary values would replace those zeroes.
                gListIncomeStatisticsMatch.DataSource = ICommon.g_incomeTallyBLL.GetIncomePayoutMatchStatistics(incomeTallyModel);
                gListIncomeStatisticsMatch.SetGridListFormat(null);
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown with its original stack, so the caller
                // still receives it.
                Logger.Error(ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// 功能：按年统计
        /// </summary>
        private void BtnRefresh_Click()
        {
            // Month wording becomes year wording. A second yearly query in a row finds nothing to
            // replace.
            SetDate(Constant.TEXT_MONTH, Constant.TEXT_YEAR);
            DatePage.IsYear = true;

            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
            payoutTallyModel.UserAcc = ICommon.GLocalAcc;
            payoutTallyModel.PayYearMonth = DatePage.InputDataStart;
            // The true argument asks for the yearly summary. Its row holds the four totals in
            // columns 3 to 6 instead of 1 to 4.
            DataTable dtIncomePayout = ICommon.g_payoutTallyBLL.GetIncomePayoutStatistics(payoutTallyModel, true);

            if (dtIncomePayout.Rows.Count > 0)
            {
                lblSumIncome.Text = dtIncomePayout.Rows[0][3].ToString();
                lblPayoutSumIncome.Text = dtIncomePayout.Rows[0][4].ToString();
                lblSumOperatingIncomes.Text = dtIncomePayout.Rows[0][5].ToString();
                lblSumOperatingPayout.Text = dtIncomePayout.Rows[0][6].ToString();
            }

            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.UserAcc = ICommon.GLocalAcc;
            incomeTallyModel.RcvYearMonth = DatePage.InputDataStart;
            // This is the same grid call the monthly view makes, with the same period text from
            // DatePage.
            gListIncomeStatisticsMatch.DataSource = ICommon.g_incomeTallyBLL.GetIncomePayoutMatchStatistics(incomeTallyModel);
            gListIncomeStatisticsMatch.SetGridListFormat(null);
        }

        /// <summary>
        /// 功能：替换统计标题中的日期文本
        /// </summary>
        /// <param name="oldText">被替换的文本。</param>
        /// <param name="newText">替换后的文本。</param>  
        private void SetDate(string oldText, string newText)
        {
            // Only the four card titles are edited. A title without oldText is left as it is, so
            // calling this twice for the same mode does no harm.
            lblSumIncomeTitle.Text = lblSumIncomeTitle.Text.Replace(oldText, newText);
            lblSumOperatingPayoutTitle.Text = lblSumOperatingPayoutTitle.Text.Replace(oldText, newText);
            lblPayoutSumIncomeTitle.Text = lblPayoutSumIncomeTitle.Text.Replace(oldText, newText);
            lblSumOperatingIncomesTitle.Text = lblSumOperatingIncomesTitle.Text.Replace(oldText, newText);
        }

        /// <summary>
        /// 功能：根据金额正负设置文本颜色
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param>  
        private void SetLabelColor(object sender, EventArgs e)
        {
            LabelEx label = sender as LabelEx;
            double number = Convert.ToDouble(label.Text);
            // Negative amounts get one colour, and zero or positive amounts get the other. For
            // example, -12.50 takes the first branch and 0 takes the second.
            if (number < 0)
            {
                label.ForeColor = Color.FromArgb(248, 56, 30);
            }
            else
            {
                label.ForeColor = Color.FromArgb(151, 176, 199);
            }
        }
        /// <summary>
        /// 功能：右键菜单打开时设置菜单项可用状态
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param>
        private void CmRightSystemStyle_VisibleChanged(object sender, CancelEventArgs e)
        {
            // Runs as the menu opens. With an empty grid, export and detail are disabled, while
            // refresh stays usable.
            int rowNumber = this.gListIncomeStatisticsMatch.Rows.Count;
            this.tsmiExport.Enabled = rowNumber > 0;
            this.tsmiDetail.Enabled = rowNumber > 0;
        }

        /// <summary>
        /// 功能：刷新
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param> 
        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            // Only repaints the grid and then shows a confirmation for 1000 ms. No data is
            // reloaded.
            this.gListIncomeStatisticsMatch.Refresh();
            UCMessageTip.ShowOK(this.FindForm(), Constant.REFRESH_SUCCESS, 1000, ICommon.SliderIsClick);
           
        }
        
        /// <summary>
        /// 功能：列表数据改变
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param>
        private void gListIncomeStatisticsMatch_SelectionChanged(object sender, EventArgs e)
        {
            int rowSelectCount = gListIncomeStatisticsMatch.Rows.Count;
            // Wired to DataSourceChanged, so it runs after every rebind, not on selection.
            btnNoData.Visible = rowSelectCount == 0;
            if (rowSelectCount != 0)
            {
                return;
            }

            // ZERO_MONEY is parsed and reformatted with MONEY_FORMAT, and that text is written to
            // all four totals.
            string zero = Convert.ToDouble(Constant.ZERO_MONEY).ToString(Constant.MONEY_FORMAT);
            lblSumIncome.Text = zero;
            lblPayoutSumIncome.Text = zero;
            lblSumOperatingIncomes.Text = zero;
            lblSumOperatingPayout.Text = zero;
        }

        /// <summary>
        /// 功能：导出按钮点击
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">附加事件信息。</param>
        private void BtnDownLoad_Click(object sender, EventArgs e)
        {
            string date = DatePage.InputDataStart;
            // The timestamp keeps repeated exports of the same period from sharing a file name.
            string timeStamp = DateTime.Now.ToLongDateTimeString3();
            string fileName = date + Constant.INCOMEIEXPENDITURE + timeStamp;
            string title = Constant.INCOMEPAYOUTBALANCESTATEMENT + date + Constant.TITLE_SUFFIX;

            //导出文件
            DataTable dt = (gListIncomeStatisticsMatch.DataSource as DataTable).Copy();
            // The ID columns are removed from the copy only, so the grid's own table keeps them.
            dt.Columns.Remove(Constant.COLUMN_ID);
            dt.Columns.Remove(Constant.COLUMN_COMM_ID);
            // Columns are renamed by position, so once the two IDs are removed, the copy's columns
            // must follow the grid's column order. The loop stops one short of the grid's column
            // count.
            for (int i = 0; i < gListIncomeStatisticsMatch.Columns.Count - 1; i++)
            {
                dt.Columns[i].ColumnName = gListIncomeStatisticsMatch.Columns[i].HeaderText;
            }

            // The success message appears only when DataTableToExcel returns true. A false result
            // shows nothing.
            if (ExcelHelper.DataTableToExcel(fileName, dt, title))
            {
                MsgBoxHelper.Show(Constant.EXPORT_SUCCESS, Constant.PROMPTING);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public UCIncomeStatis()
        {
            // Builds the shared report layout and wires every handler. Nothing is queried until
            // the handle is created.
            InitializeComponent();
        }

        /// <summary>
        /// The layout of the expense report (UCPayoutStatis) under this screen's names: the year or
        /// month on top with four figures under it, and the grid with its menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new LabelEx();
            this.pnlTop = new DSkinPanelEx();
            this.DatePage = new UCDatePage();
            this.tlpSummary = new TableLayoutPanelEx();
            this.pnlSumIncome = new DSkinPanelEx();
            this.lblSumIncome = new LabelEx();
            this.lblSumIncomeTitle = new LabelEx();
            this.pnlPayoutSumIncome = new DSkinPanelEx();
            this.lblPayoutSumIncome = new LabelEx();
            this.lblPayoutSumIncomeTitle = new LabelEx();
            this.pnlSumOperatingIncomes = new DSkinPanelEx();
            this.lblSumOperatingIncomes = new LabelEx();
            this.lblSumOperatingIncomesTitle = new LabelEx();
            this.pnlSumOperatingPayout = new DSkinPanelEx();
            this.lblSumOperatingPayout = new LabelEx();
            this.lblSumOperatingPayoutTitle = new LabelEx();
            this.gListIncomeStatisticsMatch = new GridListEx();
            this.cmRightSystemStyle = new ContextMenuStripEx();
            this.tsmiDetail = new ToolStripMenuItem();
            this.tsmiRefresh = new ToolStripMenuItem();
            this.tsmiExport = new ToolStripMenuItem();
            this.btnNoData = new DSkinButton();
            this.SuspendLayout();
            // It starts on this month.
            this.DatePage.SetMonth(DateTime.Now.Month);
            // The row number and the user that the query gives are not shown.
            UCPayoutStatis.LayoutReport(this, this.lblTitle, this.pnlTop, this.DatePage, this.tlpSummary,
                new[] { this.pnlSumIncome, this.pnlPayoutSumIncome, this.pnlSumOperatingIncomes, this.pnlSumOperatingPayout },
                new[] { this.lblSumIncome, this.lblPayoutSumIncome, this.lblSumOperatingIncomes, this.lblSumOperatingPayout },
                new[] { this.lblSumIncomeTitle, this.lblPayoutSumIncomeTitle, this.lblSumOperatingIncomesTitle, this.lblSumOperatingPayoutTitle },
                this.SetLabelColor, this.gListIncomeStatisticsMatch, new[] { "rcvYearMonth", "rcvAmt", "payAmt", "balance" },
                this.cmRightSystemStyle, new ToolStripItem[] { this.tsmiDetail, this.tsmiRefresh, this.tsmiExport }, this.btnNoData);
            this.DatePage.ButtonMonthMouseClick += this.BtnMonth_Click;
            this.DatePage.SelectedValueChanged += this.BtnYear_Click;
            this.gListIncomeStatisticsMatch.DataSourceChanged += this.gListIncomeStatisticsMatch_SelectionChanged;
            this.cmRightSystemStyle.Opening += this.CmRightSystemStyle_VisibleChanged;
            this.tsmiDetail.Click += this.BtnQuery_Click;
            this.tsmiRefresh.Click += this.tsmiRefresh_Click;
            this.tsmiExport.Click += this.BtnDownLoad_Click;
            this.Name = "UCIncomeStatis";
            this.HandleCreated += this.UCIncomeStatis_HandleCreated;
            this.ResumeLayout(false);
        }
    }
}
