using SelnoVio.Base.Controls;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class UCYearBill : UserControlEx
    {
        string beginDate = "";
        string endDate = "";
        static UCYearBill _curUCYearBill = null;

        private IContainer components;
        private LabelEx lblTitle;
        private ChartEx chartBill;
        private GridListEx gridBill;
        private DSkinPanelEx pnlTop;
        private LabelEx lblSumCaption;
        private LabelEx lblSum;
        private ButtonEx btnPayout;
        private ButtonEx btnIncome;
        private UCDatePage ucd_date_time;
        private DSkin.Skin.ButtonSkin skinSelected;
        private DSkin.Skin.ButtonSkin skinNormal;
        private ContextMenuStripEx cmsChart;
        private ToolStripMenuItem tsmiChartStyle1;
        private ToolStripMenuItem tsmiChartStyle2;
        private ToolStripMenuItem tsmiPie;
        private ToolStripMenuItem tsmiLegend;
        private ToolStripMenuItem tsmiOperate1;
        private ToolStripMenuItem tsmiOperate2;
        private ContextMenuStripEx cmsGrid;
        private ToolStripMenuItem tsmiGrid1;
        private ToolStripMenuItem tsmiGrid2;
        private ToolStripMenuItem tsmiGrid3;
        private ToolStripMenuItem tsmiGrid4;
        private DSkin.Controls.DSkinButton btnEmptyTip1;
        private DSkin.Controls.DSkinButton btnEmptyTip2;

        /// <summary>
        /// 获取单例界面对象
        /// </summary>
        public static UCYearBill GetSingtonInstance()
        {            
            // A disposed control cannot be shown again, so a fresh one replaces it.
            if (_curUCYearBill == null || _curUCYearBill.IsDisposed)
                _curUCYearBill = new UCYearBill();

            return _curUCYearBill;
        }


        /// <summary>
        /// 年月日统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucBar_SelectYearMonthContent(object sender, EventArgs e)
        {
            // Only a Form parent has an AcceptButton. Clearing it stops Enter from clicking that
            // form's accept button while this panel is shown.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = null;
            }

            QueryPayoutBill();
        }

        /// <summary>
        /// 年消费统计
        /// </summary>
        private void QueryPayoutBill()
        {
            // These fields take the two buttons' Tag strings, the same pair ChangeColumnHeaderText
            // stores for the payout view.
            beginDate = (string)btnPayout.Tag;
            endDate = (string)btnIncome.Tag;

            var model = new PayoutTallyModel();
            model.UserID = ICommon.curUserID;
            model.trans_time = ucd_date_time.GetYearTime();

            // "C2" is currency with two decimals in the current culture; for example, 1234.5
            // becomes ¥1,234.50 under zh-CN.
            lblSum.Text = ICommon.g_payoutTallyBLL.GetPayoutCustomSum(model).ToString("C2");

            // 年月统计——账目类型
            gridBill.Columns[0].DataPropertyName = "账目类型";
            // Columns are rebound by position, so the grid needs at least six columns.
            gridBill.Columns[1].DataPropertyName = "类别名称";
            gridBill.Columns[2].DataPropertyName = "账目金额";
            gridBill.Columns[3].DataPropertyName = "百分比";
            gridBill.Columns[4].DataPropertyName = "账目总数";
            gridBill.Columns[5].DataPropertyName = "账目日期";

            // The BLL is queried twice: the true result feeds the grid and the false result feeds
            // the chart below.
            gridBill.DataSource = ICommon.g_payoutTallyBLL.GetPayoutYearCustomByCondition(model, true);
            gridBill.SetGridListFormat(null);

            // X and Y bind to the same column names as grid columns 0 and 1, whose headers become
            // the axis titles.
            chartBill.Series[0].XValueMember = "账目类型";
            chartBill.Series[0].YValueMembers = "类别名称";
            // Old points are cleared before the new source is assigned, so points from the
            // previous year do not remain.
            chartBill.Series[0].Points.Clear();
            chartBill.DataSource = ICommon.g_payoutTallyBLL.GetPayoutYearCustomByCondition(model, false);
        }

        /// <summary>
        /// 收入统计
        /// </summary>
        private void QueryIncomeBill()
        {
            var model = new IncomeTallyModel();
            model.UserID = ICommon.curUserID;
            model.trans_time = ucd_date_time.GetYearTime();

            lblSum.Text = ICommon.g_incomeTallyBLL.GetIncomeCustomSum(model).ToString("C2");

            // 年月统计——账目类型
            gridBill.Columns[0].DataPropertyName = "账目类型";
            gridBill.Columns[1].DataPropertyName = "类别名称";
            gridBill.Columns[2].DataPropertyName = "账目金额";
            gridBill.Columns[3].DataPropertyName = "百分比";
            gridBill.Columns[4].DataPropertyName = "账目总数";
            gridBill.Columns[5].DataPropertyName = "账目日期";

            gridBill.DataSource = ICommon.g_incomeTallyBLL.QueryIncomeGroupByCondition(model, true);
            gridBill.SetGridListFormat(null);

            chartBill.Series[0].XValueMember = "账目类型";
            chartBill.Series[0].YValueMembers = "类别名称";
            chartBill.Series[0].Points.Clear();
            chartBill.DataSource = ICommon.g_incomeTallyBLL.QueryIncomeGroupByCondition(model, false);
        }

        private void btnPayout_Click(object sender, EventArgs e)
        {
            btnIncome.Skin = skinNormal;
            btnPayout.Skin = skinSelected;
            btnIncome.Enabled = true;
            // The active button is disabled so the same header swap cannot run twice in a row;
            // each click swaps the header text in one direction only.
            btnPayout.Enabled = false;

            chartBill.Palette = ChartColorPalette.BrightPastel;

            ChangeColumnHeaderText((string)btnPayout.Tag, (string)btnIncome.Tag);
            QueryPayoutBill();
        }

        private void btnIncome_Click(object sender, EventArgs e)
        {
            btnPayout.Skin = skinNormal;
            btnIncome.Skin = skinSelected;
            btnPayout.Enabled = true;
            btnIncome.Enabled = false;

            chartBill.Palette = ChartColorPalette.Pastel;

            ChangeColumnHeaderText((string)btnIncome.Tag, (string)btnPayout.Tag);
            QueryIncomeBill();
        }

        private void ChangeColumnHeaderText(string oldText, string newText)
        {
            beginDate = oldText;
            endDate = newText;

            // Headers that do not contain oldText are left unchanged.
            for (var i = 0; i < gridBill.Columns.Count; i++)
                gridBill.Columns[i].HeaderText = gridBill.Columns[i].HeaderText.Replace(oldText, newText);

            chartBill.ChartAreas[0].AxisX.Title = gridBill.Columns[0].HeaderText;
            // The Y title is the amount header with the yuan unit appended.
            chartBill.ChartAreas[0].AxisY.Title = gridBill.Columns[1].HeaderText + "(元)";
        }

        private void gridBill_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty year shows both empty-tip buttons.
            bool isEmpty = gridBill.Rows.Count <= 0;
            btnEmptyTip2.Visible = isEmpty;
            btnEmptyTip1.Visible = isEmpty;
        }

        #region 账目统计右键-复选框

        /// <summary>
        /// 设置统计图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ls_Click(object sender, EventArgs e)
        {
            string selectedType;

            ToolStripMenuItem curMenuItem;
            curMenuItem = sender as ToolStripMenuItem;

            // A Tag that is not a string gives null. In that case the chart type stays as it was,
            // but the item is still checked below.
            selectedType = curMenuItem.Tag as string;

            if (selectedType != null)
            {
                // 图标样式
                if (selectedType == ContextMenuStrip_PieBarLine)
                {
                    // Line and column charts hide the legend and its menu item; only the pie chart
                    // shows them.
                    this.chartBill.Series[0].ChartType = SeriesChartType.Spline;
                    this.chartBill.Legends[0].Enabled = false;
                    tsmiLegend.Visible = false;
                }

                if (selectedType == ContextMenuStrip_PieBarHistogram)
                {
                    this.chartBill.Series[0].ChartType = SeriesChartType.Column;
                    this.chartBill.Legends[0].Enabled = false;
                    tsmiLegend.Visible = false;
                }

                if (selectedType == ContextMenuStrip_PieBarPie)
                {
                    this.chartBill.Series[0].ChartType = SeriesChartType.Pie;
                    this.chartBill.Legends[0].Enabled = true;
                    tsmiLegend.Visible = true;
                }
            }

            // 选中之后状态的改变
            foreach (ToolStripMenuItem mItem in cmsChart.Items)
            {
                // Every entry in cmsChart.Items is cast to ToolStripMenuItem here, so a separator
                // or other item type in that menu would throw. Items whose Tag contains
                // ContextMenuStrip_PieBar keep their check; every other tagged item is cleared.
                if (mItem.Tag != null && !mItem.Tag.ToString().Contains(ContextMenuStrip_PieBar))
                    mItem.Checked = false;
            }

            curMenuItem.Checked = true;
        }

        /// <summary>
        /// 右键菜单项的显示与隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // With no rows, every chart option is hidden.
            int count = gridBill.Rows.Count;
            tsmiChartStyle1.Visible = count > 0;
            tsmiChartStyle2.Visible = count > 0;
            tsmiPie.Visible = count > 0;
            tsmiOperate1.Visible = count > 0;
            tsmiOperate2.Visible = count > 0;

            // The legend item is shown only while the pie chart is the checked style.
            tsmiLegend.Visible = count > 0 && tsmiPie.Checked;
        }

        #endregion
    }
}
