/*
 * Shows one year's expense or income totals by class in a grid and a chart, with the year's sum
 * above them. The static accessor hands out one shared instance and builds a new one once the old
 * one is disposed. Loading the control runs the expense query. The two buttons switch between the
 * expense and income views: each swaps skins, enabled state, chart palette and headers, then
 * queries the business layer for the year chosen in the date control. The grid's data-source
 * change toggles the empty-state buttons, and the chart's context menu picks line, column or pie
 * and keeps one type checked.
 */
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
        /// <summary>
        /// Hold the Tag words last set by ChangeColumnHeaderText or the expense query. beginDate
        /// holds the shown view's word and endDate the other view's.
        /// </summary>
        string beginDate = "";
        string endDate = "";
        /// <summary>
        /// Backing field for GetSingtonInstance. Because it is static, one control is shared by
        /// every caller until it is disposed.
        /// </summary>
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

        // The chart menu's Tags: each chart type's, and the mark of the items (none here) that keep
        // their check when the type changes.
        private const string ContextMenuStrip_PieBar = "PieBar";
        private const string ContextMenuStrip_PieBarLine = "Line";
        private const string ContextMenuStrip_PieBarHistogram = "Histogram";
        private const string ContextMenuStrip_PieBarPie = "Pie";

        /// <summary>
        /// 获取单例界面对象
        /// </summary>
        public static UCYearBill GetSingtonInstance()
        {            
            // A disposed control cannot be shown again, so it is replaced by a fresh one, just as
            // a missing one is.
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
            // Runs on Load. Clearing the parent form's AcceptButton means Enter no longer clicks a
            // default button on that form.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = null;
            }

            // The expense view is queried first, matching btnPayout starting out selected and
            // disabled.
            QueryPayoutBill();
        }

        /// <summary>
        /// 年消费统计
        /// </summary>
        private void QueryPayoutBill()
        {
            // The Tags hold 支出 and 收入, so beginDate gets the expense word and endDate the income
            // word.
            beginDate = (string)btnPayout.Tag;
            endDate = (string)btnIncome.Tag;

            var model = new PayoutTallyModel();
            model.UserAcc = ICommon.GLocalAcc;
            model.PayYear = ucd_date_time.SelectedYear;

            // C2 formats the total as currency with two decimals in the current culture; for
            // example, 1234.5 becomes the culture's symbol with 1,234.50.
            lblSum.Text = ICommon.g_payoutTallyBLL.GetPayYearAnalyTotalAmt(model).ToString("C2");

            // 年月统计——账目类型
            gridBill.Columns[0].DataPropertyName = "账目类型";
            // Column order matters because ChangeColumnHeaderText reads columns 0 and 1 for the
            // chart's axis titles. The designer code creates exactly six columns, indexed 0 to 5
            // here.
            gridBill.Columns[1].DataPropertyName = "类别名称";
            gridBill.Columns[2].DataPropertyName = "账目金额";
            gridBill.Columns[3].DataPropertyName = "百分比";
            gridBill.Columns[4].DataPropertyName = "账目总数";
            gridBill.Columns[5].DataPropertyName = "账目日期";

            // The grid and the chart each call the business layer separately, the grid with true
            // and the chart with false, so the query runs twice per refresh.
            gridBill.DataSource = ICommon.g_payoutTallyBLL.GetPayoutYearCustomByCondition(model, true);
            gridBill.SetGridListFormat(null);

            // X binds the class (grid column 0) and Y its amount.
            chartBill.Series[0].XValueMember = "账目类型";
            chartBill.Series[0].YValueMembers = "账目金额";
            // Clearing the points before rebinding stops the previous view's or year's points from
            // staying in the series.
            chartBill.Series[0].Points.Clear();
            chartBill.DataSource = ICommon.g_payoutTallyBLL.GetPayoutYearCustomByCondition(model, false);
        }

        /// <summary>
        /// 收入统计
        /// </summary>
        private void QueryIncomeBill()
        {
            // Mirrors the expense query, but with the income model's RcvYear and the income
            // business object. It leaves beginDate and endDate as the income button's click
            // already set them.
            var model = new IncomeTallyModel();
            model.UserAcc = ICommon.GLocalAcc;
            model.RcvYear = ucd_date_time.SelectedYear;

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
            chartBill.Series[0].YValueMembers = "账目金额";
            chartBill.Series[0].Points.Clear();
            chartBill.DataSource = ICommon.g_incomeTallyBLL.QueryIncomeGroupByCondition(model, false);
        }

        /// <summary>
        /// Makes expense the current view. Its button gets the selected skin and is disabled so it
        /// cannot be clicked again, the income button is re-enabled, and then the headers and data
        /// are refreshed.
        /// </summary>
        private void btnPayout_Click(object sender, EventArgs e)
        {
            btnIncome.Skin = skinNormal;
            btnPayout.Skin = skinSelected;
            btnIncome.Enabled = true;
            btnPayout.Enabled = false;

            chartBill.Palette = ChartColorPalette.BrightPastel;

            // The view being shown is passed first; see ChangeColumnHeaderText.
            ChangeColumnHeaderText((string)btnPayout.Tag, (string)btnIncome.Tag);
            QueryPayoutBill();
        }

        private void btnIncome_Click(object sender, EventArgs e)
        {
            btnPayout.Skin = skinNormal;
            btnIncome.Skin = skinSelected;
            btnPayout.Enabled = true;
            btnIncome.Enabled = false;

            // A different palette from the expense view's BrightPastel sets the income chart
            // apart.
            chartBill.Palette = ChartColorPalette.Pastel;

            ChangeColumnHeaderText((string)btnIncome.Tag, (string)btnPayout.Tag);
            QueryIncomeBill();
        }

        /// <summary>
        /// For example, switching to income calls this with (收入, 支出), so any 支出 in a header becomes
        /// 收入. The axis titles are then copied from the updated headers.
        /// </summary>
        private void ChangeColumnHeaderText(string oldText, string newText)
        {
            beginDate = oldText;
            endDate = newText;

            // oldText is the word of the view now shown: the other view's word in a header becomes
            // it. Headers that do not contain newText are left unchanged.
            for (var i = 0; i < gridBill.Columns.Count; i++)
                gridBill.Columns[i].HeaderText = gridBill.Columns[i].HeaderText.Replace(newText, oldText);

            chartBill.ChartAreas[0].AxisX.Title = gridBill.Columns[0].HeaderText;
            // The Y title is column 1's header with the yuan unit appended, so it changes with any
            // header replacement above.
            chartBill.ChartAreas[0].AxisY.Title = gridBill.Columns[1].HeaderText + "(元)";
        }

        private void gridBill_DataSourceChanged(object sender, EventArgs e)
        {
            // Fires after each query rebinds the grid. With zero rows, both empty-state buttons
            // appear, one over the grid and one over the chart; otherwise both are hidden.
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
            // Each chart-type item's Tag names its type. Items with other Tags or no Tag only have
            // their check changed below.
            string selectedType;

            ToolStripMenuItem curMenuItem;
            curMenuItem = sender as ToolStripMenuItem;

            selectedType = curMenuItem.Tag as string;

            // A null Tag skips the type change, but the clicked item is still checked below.
            if (selectedType != null)
            {
                // 图标样式
                if (selectedType == ContextMenuStrip_PieBarLine)
                {
                    this.chartBill.Series[0].ChartType = SeriesChartType.Spline;
                    this.chartBill.Legends[0].Enabled = false;
                    // Legends are shown only for pies. The legend menu item is hidden along with
                    // them, so it cannot be toggled on line or column charts.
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
                // None of the three type Tags contains PieBar, so all three are unchecked, while
                // the null-Tag items (legend, 3D, export) keep their state. The clicked item is
                // then rechecked, leaving exactly one type checked. The cast needs every menu item
                // to be a ToolStripMenuItem, as all six are.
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
            // The chart's menu follows the grid's row count, since both show the same year's data,
            // and with zero rows every item is hidden. The legend item also needs the pie type
            // checked, matching ls_Click.
            int count = gridBill.Rows.Count;
            tsmiChartStyle1.Visible = count > 0;
            tsmiChartStyle2.Visible = count > 0;
            tsmiPie.Visible = count > 0;
            tsmiOperate1.Visible = count > 0;
            tsmiOperate2.Visible = count > 0;

            tsmiLegend.Visible = count > 0 && tsmiPie.Checked;
        }

        #endregion

        /// <summary>
        /// Building the controls wires every event handler; the first data is loaded on Load, not
        /// here.
        /// </summary>
        public UCYearBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The plainest layout of the fields the code uses: the year, the expense and income
        /// buttons and the year's total on top, the year's classes in the grid on the left and in
        /// the chart on the right, each with its menu, and a blank over each while they are empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlTop = new DSkinPanelEx();
            this.ucd_date_time = new UCDatePage();
            this.btnPayout = new ButtonEx();
            this.btnIncome = new ButtonEx();
            this.lblSum = new LabelEx();
            this.gridBill = new GridListEx();
            this.chartBill = new ChartEx();
            this.btnEmptyTip1 = new DSkin.Controls.DSkinButton();
            this.btnEmptyTip2 = new DSkin.Controls.DSkinButton();
            this.skinSelected = new DSkin.Skin.ButtonSkin { BaseColor = System.Drawing.Color.FromArgb(57, 155, 255), ForeColor = System.Drawing.Color.White };
            this.skinNormal = new DSkin.Skin.ButtonSkin { BaseColor = System.Drawing.Color.FromArgb(55, 62, 71), ForeColor = System.Drawing.Color.FromArgb(151, 176, 199) };
            this.cmsChart = new ContextMenuStripEx();
            this.tsmiChartStyle1 = new ToolStripMenuItem();
            this.tsmiChartStyle2 = new ToolStripMenuItem();
            this.tsmiPie = new ToolStripMenuItem();
            this.tsmiLegend = new ToolStripMenuItem();
            this.tsmiOperate1 = new ToolStripMenuItem();
            this.tsmiOperate2 = new ToolStripMenuItem();
            this.cmsGrid = new ContextMenuStripEx();
            this.tsmiGrid1 = new ToolStripMenuItem();
            this.tsmiGrid2 = new ToolStripMenuItem();
            this.tsmiGrid3 = new ToolStripMenuItem();
            this.tsmiGrid4 = new ToolStripMenuItem();
            this.SuspendLayout();
            // On top: the year, 支出 and 收入 (each Tag the word the view shows; the shown one is
            // disabled), and the year's total.
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1227, 90);
            this.pnlTop.Controls.AddRange(new Control[] { this.ucd_date_time, this.btnPayout, this.btnIncome, this.lblSum });
            this.ucd_date_time.Bounds = new System.Drawing.Rectangle(5, 5, 1210, 38);
            this.ucd_date_time.VisibleMonth = false;
            this.ucd_date_time.SelectedValueChanged += this.qp_tab_Click;
            this.btnPayout.Text = "支出";
            this.btnPayout.Tag = "支出";
            this.btnPayout.Skin = this.skinSelected;
            this.btnPayout.Enabled = false;
            this.btnPayout.Bounds = new System.Drawing.Rectangle(5, 50, 80, 34);
            this.btnPayout.Click += this.btnPayout_Click;
            this.btnIncome.Text = "收入";
            this.btnIncome.Tag = "收入";
            this.btnIncome.Skin = this.skinNormal;
            this.btnIncome.Bounds = new System.Drawing.Rectangle(90, 50, 80, 34);
            this.btnIncome.Click += this.btnIncome_Click;
            this.lblSum.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblSum.Bounds = new System.Drawing.Rectangle(180, 50, 300, 34);
            foreach (string caption in new[] { "账目类型", "类别名称", "账目金额", "百分比", "账目总数", "账目日期" })
            {
                this.gridBill.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = caption, DataPropertyName = caption, Width = 100 });
            }
            this.gridBill.Bounds = new System.Drawing.Rectangle(1, 95, 640, 635);
            this.gridBill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridBill.ContextMenuStrip = this.cmsGrid;
            this.gridBill.DataSourceChanged += this.gridBill_DataSourceChanged;
            this.gridBill.ItemDoubleClick += this.gl_getRow;
            this.chartBill.Bounds = new System.Drawing.Rectangle(645, 95, 580, 635);
            this.chartBill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chartBill.ContextMenuStrip = this.cmsChart;
            this.chartBill.ChartAreas.Add(new ChartArea());
            this.chartBill.Legends.Add(new Legend { Enabled = false });
            this.chartBill.Series.Add(new Series());
            this.btnEmptyTip1.Bounds = new System.Drawing.Rectangle(270, 380, 101, 50);
            this.btnEmptyTip2.Bounds = new System.Drawing.Rectangle(885, 380, 101, 50);
            // The chart's menu: line, column and pie, the pie's outside labels, 3D and the image.
            this.cmsChart.Items.AddRange(new ToolStripItem[] { this.tsmiChartStyle1, this.tsmiChartStyle2, this.tsmiPie, this.tsmiLegend, this.tsmiOperate1, this.tsmiOperate2 });
            this.cmsChart.Opening += this.ContextMenuStrip1_Opening;
            this.tsmiChartStyle1.Text = "折线图";
            this.tsmiChartStyle1.Tag = ContextMenuStrip_PieBarLine;
            this.tsmiChartStyle2.Text = "直方图";
            this.tsmiChartStyle2.Tag = ContextMenuStrip_PieBarHistogram;
            this.tsmiChartStyle2.Checked = true;
            this.tsmiPie.Text = "饼状图";
            this.tsmiPie.Tag = ContextMenuStrip_PieBarPie;
            this.tsmiChartStyle1.Click += this.ls_Click;
            this.tsmiChartStyle2.Click += this.ls_Click;
            this.tsmiPie.Click += this.ls_Click;
            this.tsmiLegend.CheckOnClick = true;
            this.tsmiLegend.Click += this.tsmi_LabelOutside_Click;
            this.tsmiOperate1.Text = "三维效果";
            this.tsmiOperate1.CheckOnClick = true;
            this.tsmiOperate1.Click += this.tsmi_Show3D_Click;
            this.tsmiOperate2.Text = "导出图表";
            this.tsmiOperate2.Click += this.tsmi_RecordIntoImage;
            // The grid's menu: export, clear, the detail of the row's class, refresh.
            this.cmsGrid.Items.AddRange(new ToolStripItem[] { this.tsmiGrid1, this.tsmiGrid2, this.tsmiGrid3, this.tsmiGrid4 });
            this.cmsGrid.Opening += this.qp_hide;
            this.tsmiGrid1.Text = "导出账单";
            this.tsmiGrid1.Click += this.tsmi_RecordIntoExcel;
            this.tsmiGrid2.Text = "清除列表";
            this.tsmiGrid2.Click += this.tsmi_RecordClear;
            this.tsmiGrid3.Text = "查看详细";
            this.tsmiGrid3.Click += this.tsmi_RecordDetail;
            this.tsmiGrid4.Text = "刷新";
            this.tsmiGrid4.Click += this.qp_refresh_Click;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.btnEmptyTip1);
            this.Controls.Add(this.btnEmptyTip2);
            this.Controls.Add(this.chartBill);
            this.Controls.Add(this.gridBill);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCYearBill";
            this.Size = new System.Drawing.Size(1227, 733);
            this.Load += this.ucBar_SelectYearMonthContent;
            this.ResumeLayout(false);
        }
    }
}
