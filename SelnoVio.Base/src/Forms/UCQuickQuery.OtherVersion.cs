/*
 * Shows payout and income statistics for the local account in a user control, using the payout and
 * income business-layer classes for all data. Each side has its own date picker (ucDtPgPay for
 * payout, ucDtPgRcv for income). The "Static" buttons load that month's detail tally into a grid
 * (gridListEx1 or gridListEx2). The "Search" buttons require a picked month, store the year-month
 * in a static field and draw a twelve-point line chart. The pie methods and the skin handlers
 * redraw from that stored year-month, and the grid context menus switch pages, move the picker to
 * the clicked row's date and redraw. Further handlers total, copy and export the grids.
 */
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Properties;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    public partial class UCQuickQuery : UserControlEx
    {
        #region 变量定义

        /// <summary>
        /// Payout business-layer object, per control instance. The payout grid binding and both
        /// payout chart methods query through it.
        /// </summary>
        PayoutTallyBLL payoutTallyBLL = new PayoutTallyBLL();
        /// <summary>
        /// Income counterpart of payoutTallyBLL. The income grid binding and both income chart
        /// methods use it.
        /// </summary>
        IncomeTallyBLL incomeTallyBLL = new IncomeTallyBLL();

        /// <summary>
        /// 是否第一次点击查询。
        /// true：表示是；false：表示否。
        /// </summary>
        static bool payFirstClick = false;
        /// <summary>
        /// Static, so it is shared by every instance of the control. BtnRcvStatic_Click and
        /// BtnSearchRcv_Click set it to true, and nothing in this class sets it back to false.
        /// </summary>
        static bool rcvFirstClick = false;

        #region Tab_Details

        /// <summary>
        /// 年-月
        /// </summary>
        static string payYearMonth = null;
        /// <summary>
        /// Static, so it is shared across instances. It holds the picker's SelectedYearMonth from
        /// the last successful income search or context-menu switch. SetRcvBindChart passes it to
        /// both income chart methods, so until one of those runs, they receive null.
        /// </summary>
        static string rcvYearMonth = null;

        /// <summary>
        /// 年
        /// </summary>
        int payYear;
        /// <summary>
        /// Written only by BtnSearchRcv_Click, together with rcvMonth. The context-menu switch
        /// moves the income picker without updating this field.
        /// </summary>
        int rcvYear;

        /// <summary>
        /// 月
        /// </summary>
        int payMonth;
        /// <summary>
        /// Month kept with rcvYear; also written only by BtnSearchRcv_Click.
        /// </summary>
        int rcvMonth;

        #endregion

        #endregion

        #region 方法定义
        /// <summary>
        /// The designer-created controls exist only after InitializeComponent, so the two
        /// LinkUserControl calls must come after it. The payout picker and the income picker are
        /// both hosted in the tP_QuickQuery tab page.
        /// </summary>
        public UCQuickQuery()
        {
            InitializeComponent();

            // Payout picker is linked with the two-argument overload. Its tab page is then put
            // into the normal selection state.
            skinTabControl1.LinkUserControl(tP_QuickQuery, ucDtPgPay);
            skinTabPage1.SelectState = DSkin.SelectState.Normal;      //支出选项页-正常状态

            // Income picker is linked into the same tab page, with 1 as an extra argument. Its tab
            // page gets the same normal state as the payout pair above.
            skinTabControl1.LinkUserControl(tP_QuickQuery, ucDtPgRcv, 1);
            skinTabPage7.SelectState = DSkin.SelectState.Normal;      //收入选项页-正常状态
        }
        #endregion

        #region Details

        #region Tab_Details

        /// <summary>
        /// 点击查看支出明细汇总统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPayStatic_Click(object sender, EventArgs e)
        {
            // Set before anything else, so it is already true if the tally query below throws.
            payFirstClick = true;
            // Each click flips PayNav, so every second click hides it again even though the grid
            // is reloaded each time.
            PayNav.Visible = PayNav.Visible == false ? true : false;

            // Query model built from the local account and the picker's year and month. Unlike
            // BtnSearchPay_Click, no month check is made here, so whatever SelectedMonth holds is
            // sent.
            PayoutTallyModel payTallyModel = new PayoutTallyModel();
            payTallyModel.UserAcc = ICommon.GLocalAcc;
            payTallyModel.PayYear = ucDtPgPay.SelectedYear;
            payTallyModel.PayMonth = ucDtPgPay.SelectedMonth;
            // The PayoutTallyModel argument selects the payout overload of BindTallyData, which
            // fills gridListEx1.
            BindTallyData(payTallyModel);


        }

        /// <summary>
        /// 点击查看该年月支出统计图饼图显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearchPay_Click(object sender, EventArgs e)
        {
            // CurrentSelectedMonth of 0 means no month is picked. Returning here leaves
            // payYearMonth untouched, so a later skin change still redraws the previous month.
            if (ucDtPgPay.CurrentSelectedMonth == 0)
            {
                DSkinMessageBox.ShowError("请先选择月份！");
                return;
            }
            // Reached only after the month check has passed.
            payFirstClick = true;
            //年-月
            payYearMonth = ucDtPgPay.SelectedYearMonth;
            // Kept in instance fields; the chart call below uses only the static year-month
            // string.
            payYear = ucDtPgPay.SelectedYear;
            payMonth = ucDtPgPay.SelectedMonth;
            // Passes false for the style flag, so the line chart query is always made with it off
            // from this button.
            BindPayoutCharData(UCQuickQuery.payYearMonth, false);

            // Toggled after the chart is drawn, so an exception while binding leaves PayNav as it
            // was.
            PayNav.Visible = PayNav.Visible == false ? true : false;
        }
        /// <summary>
        /// 绑定该月支出统计数据
        /// </summary>
        /// <param name="_payTallyModel"></param>
        private void BindTallyData(PayoutTallyModel _payTallyModel)
        {
            // The tally returned by the business layer is bound as is. The grid's columns are
            // configured in the mapper that runs at Load.
            var data = payoutTallyBLL.GetPayDtlTallyInfo(_payTallyModel);
            // ExportPayList later casts this DataSource back to DataTable, so the tally must bind
            // as a DataTable or null for export to work.
            gridListEx1.DataSource = data;
        }

        #region 线条图
        /// <summary>
        /// 一年支出统计图--折线图
        /// </summary>
        /// <param name="_payYearMonth">年</param>
        void BindPayoutCharData(string _payYearMonth, bool _pie3DStyle)
        {
            // The line chart query is keyed by the year-month string alone, not by separate year
            // and month values.
            PayoutTallyModel payTallyModel = new PayoutTallyModel();
            payTallyModel.UserAcc = ICommon.GLocalAcc;
            payTallyModel.PayYearMonth = _payYearMonth;
            // The style flag is forwarded to the business layer as well. Only the first table of
            // the returned DataSet is used.
            DataTable dt = payoutTallyBLL.GetPayOutStatsData(payTallyModel, _pie3DStyle).Tables[0];

            // Line and pie charts share the same area. Showing chart1 hides pieChart1, and
            // BindPayoutCharData1 does the reverse.
            chart1.Visible = true;
            pieChart1.Visible = false;
            // DataSource must be set before the DataBind call below, which reads it.
            chart1.DataSource = dt;

            //背景色
            chart1.BackColor = Color.White;

            //遍历数据集合种类
            foreach (Series s in chart1.Series)
            {
                // Every series is emptied first, so the point indexes used below start at zero for
                // this table's rows.
                s.Points.Clear();
            }
            //让图形值用X和Y轴
            chart1.Series["支出"].YValueMembers = "PayAmount";
            // DataBind creates one point per table row, with Y taken from PayAmount. No X member
            // is set, so points follow row order.
            chart1.DataBind();

            //设置 图表标题
            chart1.Titles[0].Text = "支出统计图。";

            //显示折线图形状
            chart1.Series["支出"].ChartType = SeriesChartType.FastLine;

            //显示数值
            #region 

            DataPointCustomProperties point;
            // Rows 0 to 11 are read as January to December and matched to points 0 to 11. The
            // table from GetPayOutStatsData must therefore hold at least twelve rows in month
            // order, since the bound series gets one point per row. If it is shorter, the
            // indexer throws before the remaining labels are set.
            point = chart1.Series["支出"].Points[00];
            // Only the first point gets the TopLeft label style; the other eleven keep the
            // default.
            point["LabelStyle"] = "TopLeft";//在右上角开始显示
            point.Label = "一月";//柱形体上显示的内容
            // PayInfo becomes both the label tooltip and the point tooltip. The legend entry
            // embeds the raw PayAmount, so an amount of 1200.50 gives "总支出:RMB1200.50元".
            point.LabelToolTip = dt.Rows[0]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[0]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[1];
            point.Label = "二月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[1]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[1]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[2];
            point.Label = "三月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[2]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[2]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[3];
            point.Label = "四月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[3]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[3]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[4];
            point.Label = "五月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[4]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[4]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[5];
            point.Label = "六月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[5]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[5]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[6];
            point.Label = "七月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[6]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[6]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[7];
            point.Label = "八月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[7]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[7]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[8];
            point.Label = "九月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[8]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[8]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[9];
            point.Label = "十月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[9]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[9]["PayAmount"] + "元";

            point = chart1.Series["支出"].Points[10];
            point.Label = "十一月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[10]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[10]["PayAmount"] + "元";

            // Index 11 is the last point the method touches. Rows beyond the twelfth still get
            // points from DataBind, but with no label or tooltip.
            point = chart1.Series["支出"].Points[11];
            point.Label = "十二月";              //柱形体上显示的内容
            point.LabelToolTip = dt.Rows[11]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "总支出:RMB" + dt.Rows[11]["PayAmount"] + "元";
            #endregion
            //显示图例
            if (uiCheckBox6.Checked == true)
            {
                // The legend is only switched on here, never off. If uiCheckBox6 is unticked, a
                // legend enabled by an earlier call stays visible.
                chart1.Legends[0].Enabled = true;
            }
        }
        #endregion

        #region 饼状图
        /// <summary>
        /// 支出统计图--饼状图
        /// </summary>
        /// <param name="_payYearMonth">年</param>
        /// <param name="_pieStyle">3D效果 true：是；false：否</param>
        void BindPayoutCharData1(string _payYearMonth, bool _pieStyle)
        {
            #region 变量

            // Same query shape as the line chart. _pieStyle is forwarded to the business layer and
            // also drives the 3D setting below.
            PayoutTallyModel payTallyModel = new PayoutTallyModel();
            payTallyModel.UserAcc = ICommon.GLocalAcc;
            payTallyModel.PayYearMonth = _payYearMonth;

            DataSet ds = payoutTallyBLL.GetPayOutStatsData(payTallyModel, _pieStyle);
            DataTable dt = ds.Tables[0];

            #endregion

            //背景色
            pieChart1.BackColor = Color.White;

            // Hides the line chart and shows the pie. When both chart methods run back to back,
            // the pie is the one left visible.
            chart1.Visible = false;
            pieChart1.Visible = true;
            pieChart1.Titles[0].Text = "支出统计图";      //设置 图表标题

            //Pie3DStyle
            pieChart1.ChartAreas[0].Area3DStyle.Enable3D = (_pieStyle) ? true : false;

            //使用饼状图展示数据 
            chart1.Series["支出"].ChartType = SeriesChartType.Pie;
            // The points below come from the AddXY loop, not from a DataBind call on pieChart1.
            pieChart1.DataSource = dt;      //数据绑定
            pieChart1.Series["支出"].YValueMembers = "PayAmount";     //Y轴绑定字段

            //遍历访问，把数据显示到饼图上显示出来
            foreach (DataRow item in dt.Rows)
            {
                // One slice per row, with X as the PayTagName text and Y as PayAmount converted to
                // decimal. A DBNull amount makes Convert.ToDecimal throw. Points are appended to
                // what the series already holds; SetPayBindChart clears series 0 before calling
                // here, so index 0 below is then this table's first row.
                pieChart1.Series["支出"].Points.AddXY(
                    item["PayTagName"].ToString(),
                    Convert.ToDecimal(item["PayAmount"]));
            }

            #region 个性设置 -- 类似于折线图上个性显示每个点，在饼图中显示每个片区的数据信息

            // These member names only affect a later data bind. The slices already added by AddXY
            // are not changed by them.
            pieChart1.Series["支出"].XValueMember = "PayTagName";   //表中的字段(PayTagName)值与饼区加以绑定
            pieChart1.Series["支出"].YValueMembers = "PayAmount";   //表中的字段（PayAmount）值与Y轴绑定

            //显示数值
            DataPointCustomProperties point;
            // Each of the first twelve slices gets PayInfo as its tooltip and a legend built from
            // the tag name, so a tag T shows "支出:RMBT元". The table therefore needs at least twelve
            // rows, or the indexer throws partway through.
            point = pieChart1.Series["支出"].Points[00];
            point.LabelToolTip = dt.Rows[0]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[0]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[1];
            point.LabelToolTip = dt.Rows[1]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[1]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[2];
            point.LabelToolTip = dt.Rows[2]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[2]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[3];
            point.LabelToolTip = dt.Rows[3]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[3]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[4];
            point.LabelToolTip = dt.Rows[4]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[4]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[5];
            point.LabelToolTip = dt.Rows[5]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[5]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[6];
            point.LabelToolTip = dt.Rows[6]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[6]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[7];
            point.LabelToolTip = dt.Rows[7]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[7]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[8];
            point.LabelToolTip = dt.Rows[8]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[8]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[9];
            point.LabelToolTip = dt.Rows[9]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[9]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[10];
            point.LabelToolTip = dt.Rows[10]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[10]["PayTagName"] + "元";

            point = pieChart1.Series["支出"].Points[11];
            point.LabelToolTip = dt.Rows[11]["PayInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "支出:RMB" + dt.Rows[11]["PayTagName"] + "元";
            #endregion
            //显示图例
            if (uiCheckBox6.Checked == true)
            {
                // Same one-way legend rule as the line chart, driven by uiCheckBox6.
                pieChart1.Legends[0].Enabled = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 点击查看收入明细汇总统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRcvStatic_Click(object sender, EventArgs e)
        {
            // Set before the query, mirroring BtnPayStatic_Click.
            rcvFirstClick = true;

            // Each click flips RcvNav, so every second click hides it.
            RcvNav.Visible = RcvNav.Visible == false ? true : false;

            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.UserAcc = ICommon.GLocalAcc;
            incomeTallyModel.RcvYear = ucDtPgRcv.SelectedYear;
            incomeTallyModel.RcvMonth = ucDtPgRcv.SelectedMonth;
            // The IncomeTallyModel argument selects the income overload of BindTallyData, which
            // fills gridListEx2. No month check is made first.
            BindTallyData(incomeTallyModel);
        }
        /// <summary>
        /// 点击查看该年月收入统计图显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearchRcv_Click(object sender, EventArgs e)
        {
            // No month picked means rcvYearMonth keeps its previous value, and SetRcvBindChart
            // will redraw that month.
            if (ucDtPgRcv.CurrentSelectedMonth == 0)
            {
                DSkinMessageBox.ShowError("请先选择月份！");
                return;
            }
            // Reached only after validation, as on the payout side.
            rcvFirstClick = true;
            //年-月
            rcvYearMonth = ucDtPgRcv.SelectedYearMonth;
            rcvYear = ucDtPgRcv.SelectedYear;
            rcvMonth = ucDtPgRcv.SelectedMonth;
            // Draws the income line chart with the style flag off, from the static field just
            // written.
            BindRcvInCharData(UCQuickQuery.rcvYearMonth, false);

            // Toggled only after a successful redraw.
            RcvNav.Visible = RcvNav.Visible == false ? true : false;
        }
        /// <summary>
        /// 绑定该年月收入统计数据
        /// </summary>
        /// <param name="_rcvTallyModel"></param>
        private void BindTallyData(IncomeTallyModel _rcvTallyModel)
        {
            // The income tally is bound directly to gridListEx2. The sum handler reads that grid
            // by the column named in lbl_RcvAmount.Text.
            var data = incomeTallyBLL.GetRcvDtlTallyInfo(_rcvTallyModel);
            gridListEx2.DataSource = data;

        }

        #region 统计收入
        /// <summary>
        /// 一年收入统计图--折线图
        /// </summary>
        /// <param name="_RcvYearMonth">年</param>
        void BindRcvInCharData(string _RcvYearMonth, bool _rcv3DStyle)
        {
            #region 变量

            // The income line chart query is keyed by the year-month string alone.
            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.UserAcc = ICommon.GLocalAcc;
            incomeTallyModel.RcvYearMonth = _RcvYearMonth;
            // The style flag goes to the business layer; only the first table is used.
            DataSet ds = incomeTallyBLL.GetIncomeStatsData(incomeTallyModel, _rcv3DStyle);
            DataTable dt = ds.Tables[0];

            #endregion

            // Shows the income line chart and hides the income pie sharing its area.
            chart2.Visible = true;
            pieChart2.Visible = false;
            chart2.DataSource = dt;      //数据绑定

            //背景色
            chart2.BackColor = Color.White;

            #region 

            // Y values come from RcvAmount. With no X member set, points follow row order after
            // the DataBind below.
            chart2.Series["收入"].YValueMembers = "RcvAmount";
            // Creates one point per row. It must run before the Points indexers below, which
            // expect at least twelve points.
            chart2.DataBind();

            //设置 图表标题
            chart2.Titles[0].Text = "收入统计图";

            //图表样式
            chart2.Series["收入"].ChartType = SeriesChartType.FastLine;

            #endregion

            //显示数值
            #region 

            DataPointCustomProperties point;
            // As in the payout line chart, rows 0 to 11 stand for January to December. The table
            // needs at least twelve rows, one bound point each, or the indexer throws.
            point = chart2.Series["收入"].Points[00];
            // Only January's point gets the TopLeft label style.
            point["LabelStyle"] = "TopLeft";//在右上角开始显示
            point.Label = "一月";              //柱形体上显示的内容
            // Unlike the payout chart, the legend has no currency wrapping, so an amount of 800
            // shows as "总收入:800".
            point.LegendText = "总收入:" + dt.Rows[0]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[00]["RcvInfo"].ToString();       //柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[1];
            point.Label = "二月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[1]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[1]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[2];
            point.Label = "三月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[2]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[2]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[3];
            point.Label = "四月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[3]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[3]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[04];
            point.Label = "五月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[4]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[4]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[5];
            point.Label = "六月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[5]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[5]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[6];
            point.Label = "七月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[6]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[6]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[7];
            point.Label = "八月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[7]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[7]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[8];
            point.Label = "九月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[8]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[8]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[9];
            point.Label = "十月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[9]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[9]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[10];
            point.Label = "十一月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[10]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[10]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            point = chart2.Series["收入"].Points[11];
            point.Label = "十二月";              //柱形体上显示的内容
            point.LegendText = "总收入:" + dt.Rows[11]["RcvAmount"];      //xy轴表示总收入数据
            point.LabelToolTip = dt.Rows[11]["RcvInfo"].ToString();
            point.ToolTip = point.LabelToolTip;

            #endregion

            //显示图例
            if (uiCheckBox12.Checked == true)
            {
                // The legend is only switched on, never off, depending on uiCheckBox12.
                chart2.Legends[0].Enabled = true;
            }
        }
        #endregion

        #region 饼状图
        /// <summary>
        /// 收入统计图--饼状图
        /// </summary>
        /// <param name="_RcvYearMonth">年</param>
        /// <param name="_rcvStyle">3D效果 true：是；false：否</param>
        void BindRcvInCharData1(string _RcvYearMonth, bool _rcvStyle)
        {
            #region 变量

            // Same query as the income line chart. _rcvStyle is also used for the 3D setting
            // below.
            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.UserAcc = ICommon.GLocalAcc;
            incomeTallyModel.RcvYearMonth = _RcvYearMonth;
            DataSet ds = incomeTallyBLL.GetIncomeStatsData(incomeTallyModel, _rcvStyle);
            DataTable dt = ds.Tables[0];

            #endregion

            //背景色
            pieChart2.BackColor = Color.White;

            // Swaps visibility to the pie. SetRcvBindChart calls this after the line chart, so the
            // pie is the one left showing.
            chart2.Visible = false;
            pieChart2.Visible = true;
            pieChart2.Titles[0].Text = "收入统计图";
            // 3D rendering follows the _rcvStyle flag directly.
            pieChart2.ChartAreas[0].Area3DStyle.Enable3D = (_rcvStyle) ? true : false;

            //使用饼状图展示数据 
            chart2.Series["收入"].ChartType = SeriesChartType.Pie;
            // Slices come from the AddXY loop below, not from a DataBind call on pieChart2.
            pieChart2.DataSource = dt;      //数据绑定
            pieChart2.Series["收入"].YValueMembers = "RcvAmount";     //Y轴绑定字段

            //遍历访问，把数据显示到饼图上显示出来
            foreach (DataRow item in dt.Rows)
            {
                // One slice per row: X is the RcvTagName text and Y is RcvAmount as decimal. A
                // DBNull amount throws in Convert.ToDecimal, and slices are appended to any points
                // already in the series.
                pieChart2.Series["收入"].Points.AddXY(
                    item["RcvTagName"].ToString(),
                    Convert.ToDecimal(item["RcvAmount"]));
            }

            #region 个性设置 -- 类似于折线图上个性显示每个点，在饼图中显示每个片区的数据信息

            // These member names apply only to a later bind, not to slices already added.
            pieChart2.Series["收入"].XValueMember = "RcvTagName";               //表中的字段(RcvTagName)值与饼区加以绑定
            pieChart2.Series["收入"].YValueMembers = "RcvAmount";                //表中的字段（RcvAmount）值与Y轴绑定

            //显示数值
            DataPointCustomProperties point;
            // The first twelve slices get RcvInfo tooltips and legends of the form "收入:RMBT元" for
            // a tag T. Fewer than twelve rows makes the indexer throw.
            point = pieChart2.Series["收入"].Points[00];
            point.LabelToolTip = dt.Rows[0]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[0]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[1];
            point.LabelToolTip = dt.Rows[1]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[1]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[2];
            point.LabelToolTip = dt.Rows[2]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[2]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[3];
            point.LabelToolTip = dt.Rows[3]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[3]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[4];
            point.LabelToolTip = dt.Rows[4]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[4]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[5];
            point.LabelToolTip = dt.Rows[5]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[5]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[6];
            point.LabelToolTip = dt.Rows[6]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[6]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[7];
            point.LabelToolTip = dt.Rows[7]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[7]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[8];
            point.LabelToolTip = dt.Rows[8]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[8]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[9];
            point.LabelToolTip = dt.Rows[9]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[9]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[10];
            point.LabelToolTip = dt.Rows[10]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[10]["RcvTagName"] + "元";

            point = pieChart2.Series["收入"].Points[11];
            point.LabelToolTip = dt.Rows[11]["RcvInfo"].ToString();//柱形体上显示的内容
            point.ToolTip = point.LabelToolTip;
            point.LegendText = "收入:RMB" + dt.Rows[11]["RcvTagName"] + "元";
            #endregion
            //显示图例
            if (uiCheckBox12.Checked == true)
            {
                // The legend is enabled only when uiCheckBox12 is ticked and is never disabled
                // here.
                pieChart2.Legends[0].Enabled = true;
            }
        }
        #endregion

        #endregion

        #region 右键菜单_GridList

        #region 右键菜单_看账

        /// <summary>
        /// 支出详情右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridListEx1_OnCtrMenuPopup(object sender, EventArgs e)
        {
            // The submenu is emptied here and again inside OnContextMenuSwitchPayPage, so no
            // entries from an earlier popup remain.
            cTRGridListCopyContent.DropDownItems.Clear();

            // Refills the submenu with one entry per page that skinTabPgNav1 returns.
            this.OnContextMenuSwitchPayPage(cTRGridListCopyContent);

            // The menu opens at the cursor's screen position.
            this.cMS_GridList_Pay.Show(Cursor.Position);
        }

        /// <summary>
        /// 切换页面 -- 右键菜单
        /// </summary>
        /// <param name="me"></param>
        private void OnContextMenuSwitchPayPage(object me)
        {
            // The "as" cast yields null for anything but a ToolStripMenuItem, and the next line
            // would then throw NullReferenceException.
            var SwitchPop = me as System.Windows.Forms.ToolStripMenuItem;
            SwitchPop.DropDownItems.Clear(); //清空己有数据
            // For each page descriptor, a drop-down item shows PageName and carries PageTitle as
            // its Name.
            foreach (var item in skinTabPgNav1.SetCustomPageIndex())
            {
                var insideMenu = SwitchPop.DropDownItems.Add(item.PageName);
                insideMenu.Name = item.PageTitle;

                // When GetContextMenu returns a ContextMenu, its items are cleared and one
                // MenuItem titled PageTitle is added. Because the clear runs on every pass, after
                // the loop it holds only the last page's item. The switch handler matches tabs
                // against that item's Text.
                if (SwitchPop.GetContextMenu() is System.Windows.Forms.ContextMenu child)
                {
                    child.MenuItems.Clear();
                    child.MenuItems.Add(new System.Windows.Forms.MenuItem(item.PageTitle, new EventHandler(ContextMenuSwitchPayPageClick)));
                }
            }
        }

        /// <summary>
        /// 右键菜单 -- 切换页面的事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuSwitchPayPageClick(object sender, EventArgs e)
        {
            // Text is the PageTitle given to the MenuItem by OnContextMenuSwitchPayPage. A sender
            // of any other type leaves menu null.
            var menu = sender as System.Windows.Forms.MenuItem;
            // This fresh, empty UserControl is what gets selected if no tab matches the title.
            UserControl userControl = new UserControl();
            var skinTabItem = this.skinTabPgNav1.TabPages;
            var titleName = menu.Text;
            foreach (var t in skinTabItem)
            {
                // Comparison is case-insensitive, done by upper-casing both sides, and the first
                // match ends the loop.
                if (t.CssText.ToUpper() != titleName.ToUpper()) { continue; }
                // A tab whose CssText is "Reload" in any case uses its Owner cast to
                // UserControlEx, which is null if the Owner is another type. Every other tab uses
                // GetUserControl.
                userControl = t.CssText.ToUpper() == "Reload".ToUpper() ? t.Owner as UserControlEx : t.GetUserControl;
                break;
            }
            // The resolved control is handed to the payout tab page, which is then reset to the
            // normal state.
            skinTabPage1.SelectValue = userControl;
            skinTabPage1.SelectState = DSkin.SelectState.Normal;

            // Column 0 of the grid's current row is converted twice, once for the year and once
            // for the month, with DateTime.Now passed as the second argument. With no current
            // cell, CurrentCell is null and this line throws.
            ucDtPgPay.SelectedYear = AppTools.ToDateTimeInfo(gridListEx1[0, gridListEx1.CurrentCell.RowIndex].Value, DateTime.Now).Year;
            ucDtPgPay.SelectedMonth = AppTools.ToDateTimeInfo(gridListEx1[0, gridListEx1.CurrentCell.RowIndex].Value, DateTime.Now).Month;
            // Syncing CurrentSelectedMonth makes BtnSearchPay_Click's month check see a picked
            // month afterwards.
            ucDtPgPay.CurrentSelectedMonth = ucDtPgPay.SelectedMonth;
            //年-月
            payYearMonth = ucDtPgPay.SelectedYearMonth;
            // Redraws the line chart for the row's month. Unlike BtnSearchPay_Click, it leaves
            // payYear, payMonth and payFirstClick as they were and does not toggle PayNav.
            BindPayoutCharData(UCQuickQuery.payYearMonth, false);
 
        }

        /// <summary>
        /// 收入详情右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridListEx2_OnCtrMenuPopup(object sender, EventArgs e)
        {
            // Empties the income submenu before OnContextMenuSwitchPageRcv rebuilds it.
            cTRGridListCopyContent2.DropDownItems.Clear();

            // Fills the submenu from the pages that skinTabNavInCome returns.
            this.OnContextMenuSwitchPageRcv(cTRGridListCopyContent2);

            // Opens the income grid menu at the cursor.
            this.cMS_GridList_Rcv.Show(Cursor.Position);
        }
        /// <summary>
        /// 切换页面 -- 右键菜单
        /// </summary>
        /// <param name="me"></param>
        private void OnContextMenuSwitchPageRcv(object me)
        {
            // A non-ToolStripMenuItem argument gives null here and a NullReferenceException on the
            // next line.
            var SwitchPop = me as System.Windows.Forms.ToolStripMenuItem;
            SwitchPop.DropDownItems.Clear(); //清空己有数据
            // One drop-down item per page, showing PageName with PageTitle as its Name.
            foreach (var item in skinTabNavInCome.SetCustomPageIndex())
            {
                var insideMenu = SwitchPop.DropDownItems.Add(item.PageName);
                insideMenu.Name = item.PageTitle;

                // The ContextMenu is cleared on each pass, so only the last page's MenuItem
                // survives the loop.
                if (SwitchPop.GetContextMenu() is System.Windows.Forms.ContextMenu child)
                {
                    child.MenuItems.Clear();
                    child.MenuItems.Add(new System.Windows.Forms.MenuItem(item.PageTitle, new EventHandler(ContextMenuSwitchPageRcvClick)));
                }
            }
        }
        /// <summary>
        /// 右键菜单 -- 切换页面的事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuSwitchPageRcvClick(object sender, EventArgs e)
        {
            // The menu's Text is the PageTitle used to find the matching income tab.
            var menu = sender as System.Windows.Forms.MenuItem;
            // Selected as is when no tab's CssText matches the title.
            UserControl userControl = new UserControl();
            // Searches the income navigation's tabs, not skinTabPgNav1.
            var skinTabItem = this.skinTabNavInCome.TabPages;
            var titleName = menu.Text;
            foreach (var t in skinTabItem)
            {
                // Case-insensitive match; the first hit wins.
                if (t.CssText.ToUpper() != titleName.ToUpper()) { continue; }
                // "Reload" tabs use their Owner as UserControlEx, and the others use
                // GetUserControl.
                userControl = t.CssText.ToUpper() == "Reload".ToUpper() ? t.Owner as UserControlEx : t.GetUserControl;
                break;
            }
            // The chosen control goes to the income tab page.
            skinTabPage7.SelectValue = userControl;
            skinTabPage7.SelectState = DSkin.SelectState.Normal;

            // Cleared before the picker is moved; the payout handler has no matching step.
            isFirstTagNavSelect = false;

            // Year and month come from column 0 of gridListEx2's current row, with DateTime.Now as
            // the second argument. A missing current cell throws here.
            ucDtPgRcv.SelectedYear = AppTools.ToDateTimeInfo(gridListEx2[0, gridListEx2.CurrentCell.RowIndex].Value, DateTime.Now).Year;
            ucDtPgRcv.SelectedMonth = AppTools.ToDateTimeInfo(gridListEx2[0, gridListEx2.CurrentCell.RowIndex].Value, DateTime.Now).Month;
            // Lets BtnSearchRcv_Click's month check pass afterwards.
            ucDtPgRcv.CurrentSelectedMonth = ucDtPgRcv.SelectedMonth;
            //年-月
            rcvYearMonth = ucDtPgRcv.SelectedYearMonth;
            // Redraws the income line chart; rcvYear, rcvMonth and rcvFirstClick are left
            // unchanged.
            BindRcvInCharData(UCQuickQuery.rcvYearMonth, false);
        }

        #endregion

        #region 计算

        /// <summary>
        /// 计算支出记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CTRGridListCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sums the column whose name is the text of lbl_PayAmount, so that label's text must
            // match a grid column name exactly. Convert.ToDecimal turns a null cell into 0 but
            // throws on DBNull. For example, cells 10, 20.5 and null give 30.5 over 3 rows.
            decimal amount = 0;
            for (int i = 0; i < gridListEx1.RowCount; i++)
            {
                amount += Convert.ToDecimal(gridListEx1[lbl_PayAmount.Text, i].Value);

            }
            // With the example above, the label reads "支出(含 元)：30.5(笔数:3条)". The count is the
            // grid's RowCount, whatever values the cells hold.
            lbl_QueryPayList.Text = $"支出(含 元)：{amount}(笔数:{gridListEx1.RowCount}条)";
            lbl_QueryPayList.Visible = true;
        }

        /// <summary>
        /// 计算收入记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CTRGridListCountToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same summing rule for the income grid, keyed by the text of lbl_RcvAmount. A DBNull
            // cell throws.
            decimal amount = 0;
            for (int i = 0; i < gridListEx2.RowCount; i++)
            {
                amount += Convert.ToDecimal(gridListEx2[lbl_RcvAmount.Text, i].Value);
            }
            // Shows the total and row count, then makes the label visible.
            lbl_QueryRcvList.Text = $"收入(含 元)：{amount}(笔数:{gridListEx2.RowCount}条)";
            lbl_QueryRcvList.Visible = true;
        }

        #endregion

        #region 复制内容

        /// <summary>
        /// 复制支出详情数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CTRGridListCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and QuickQA_Copy_Tsmi_Click make the same clipboard call on
            // gridListEx1.
            gridListEx1.SetTextToClipboard();
        }

        private void QuickQA_Copy_Tsmi_Click(object sender, EventArgs e)
        {
            // A second entry point for copying the payout grid.
            gridListEx1.SetTextToClipboard();
        }

        /// <summary>
        /// 复制收入详情数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CTRGridListCopyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Copies the income grid; there is no second income copy handler here.
            gridListEx2.SetTextToClipboard();
        }

        #endregion

        #region 导出数据

        /// <summary>
        /// 导出支出详情数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CTRGridListExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The true or false result of ExportPayList is ignored by both export handlers.
            ExportPayList();
        }

        private void QuickQA_Export_Tsmi_Click(object sender, EventArgs e)
        {
            // A second entry point for the same payout export.
            ExportPayList();
        }

        /// <summary>
        /// 导出支出记录
        /// true：成功；false：失败。
        /// </summary>
        /// <returns></returns>
        private bool ExportPayList()
        {
            //选择文件路径
            var pm1 = new DSkin.WinControls.ParameterSaveFileDialog();
            // Cancelling the dialog returns false before the grid's data is examined.
            if (pm1.ShowDialog() != DialogResult.OK) return false;

            //支出Data
            var _dt = (DataTable)gridListEx1.DataSource;
            // The direct cast throws InvalidCastException if DataSource is neither null nor a
            // DataTable. An empty or missing table shows an error and returns false.
            if (_dt == null || _dt.Rows.Count == 0)
            {
                DSkinMessageBox.ShowError("无支出记录，未导出！");
                return false;
            }

            //表格列头
            for (int i = 0; i < gridListEx1.Columns.Count; i++)
            {
                // Renames the bound table's own columns, by position, to the grid's column Names.
                // The renames stay on the table after export, and the table needs at least as many
                // columns as the grid.
                _dt.Columns[i].ColumnName = gridListEx1.Columns[i].Name;
            }

            // Writes the table to the chosen file, with the current time as a string for the third
            // argument. It returns whatever CSVWrite reports.
            return CSVHelper.CSVWrite(pm1.FileName, _dt, DateTime.Now.ToString());
        }
        #endregion

        #endregion

        #region 事件根据皮肤的不同而更换Radio控件美化后的样式
        #region ImageX

        /// <summary>
        /// 根据不同的皮肤改变暂无数据的显示样式，支持继续完善补充皮肤图片
        /// </summary>
        /// <param name="skinName">当前的皮肤名称</param>
        private void PictureBoxSkinChange(string skinName)
        {
            // A null skin name also falls to the default case, since a C# string switch sends null
            // to default.
            switch (skinName)
            {
                case IConstant.epsSkin:
                    picNoData.BackgroundImage = Resources.无数据Big_Golden;
                    break;
                default:
                    picNoData.BackgroundImage = Resources.无数据Big;
                    break;
            }
        }

        #endregion

        #region Payout

        /// <summary>
        /// 根据不同的皮肤设置图表的颜色
        /// </summary>
        /// <param name="skinName"></param>
        private void SetPayMap(string skinName)
        {
            // Only the epsSkin name selects "EpsPastelColor"; every other name, null included,
            // stores "PastelColor" in the payout setting.
            switch (skinName)
            {
                case IConstant.epsSkin:
                    SelnoVio.Common.Properties.Settings.Default.PayPastelColor = "EpsPastelColor";
                    break;
                default:
                    SelnoVio.Common.Properties.Settings.Default.PayPastelColor = "PastelColor";
                    break;
            }
        }
        /// <summary>
        /// 根据不同的皮肤设置相应统计图表的颜色
        /// </summary>
        /// <param name="skinName"></param>
        private void SetPayBindChart(string skinName)
        {
            // The colour setting is chosen first, so both charts redrawn below are built after it
            // has changed.
            this.SetPayMap(skinName);

            //清除Chart之前的数据
            chart1.Tag = 0;
            // Both payout chart tags are reset to 0 before the redraw.
            pieChart1.Tag = 0;

            //清除Chart之前的数据
            chart1.Series[0].Points.Clear();
            // Only series 0 of each chart is cleared. This empties the pie so its AddXY loop
            // starts from index 0.
            pieChart1.Series[0].Points.Clear();

            // Passes the static payYearMonth as is, which is null if no payout search or
            // context-menu switch has run yet.
            this.BindPayoutCharData(UCQuickQuery.payYearMonth, false);
            // Runs after the line chart, so the pie ends up visible and chart1 hidden.
            this.BindPayoutCharData1(UCQuickQuery.payYearMonth, false);
        }

        #endregion

        #region Income

        /// <summary>
        /// 根据不同的皮肤设置图表的颜色
        /// </summary>
        /// <param name="skinName"></param>
        private void SetRcvMap(string skinName)
        {
            // Mirrors SetPayMap but writes RcvPastelColor; any name other than epsSkin, null
            // included, gives "PastelColor".
            switch (skinName)
            {
                case IConstant.epsSkin:
                    SelnoVio.Common.Properties.Settings.Default.RcvPastelColor = "EpsPastelColor";
                    break;
                default:
                    SelnoVio.Common.Properties.Settings.Default.RcvPastelColor = "PastelColor";
                    break;
            }
        }
        /// <summary>
        /// 根据不同的皮肤设置相应统计图表的颜色
        /// </summary>
        /// <param name="skinName"></param>
        private void SetRcvBindChart(string skinName)
        {
            // Sets the income colour setting before the charts are rebuilt.
            this.SetRcvMap(skinName);

            //清除Chart之前的数据
            chart2.Tag = 0;
            // Resets both income chart tags to 0.
            pieChart2.Tag = 0;

            //清除Chart之前的数据
            chart2.Series[0].Points.Clear();
            // Clearing series 0 of pieChart2 keeps the pie's AddXY points from stacking onto an
            // earlier draw.
            pieChart2.Series[0].Points.Clear();

            // Uses the static rcvYearMonth, null until an income search or context-menu switch has
            // stored one.
            this.BindRcvInCharData(UCQuickQuery.rcvYearMonth, false);
            // Drawn last, so the income pie is the chart left showing.
            this.BindRcvInCharData1(UCQuickQuery.rcvYearMonth, false);
        }

        #endregion

        #endregion

        #region 事件实现

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCQuickQuery_Load(object sender, EventArgs e)
        {
            // Only the payout picker is set to the current year and month here. The income picker
            // keeps whatever state it was created with.
            ucDtPgPay.SelectedYear = DateTime.Now.Year;
            ucDtPgPay.SelectedMonth = DateTime.Now.Month;

            // pictureBox1 starts hidden.
            this.pictureBox1.Visible = false;

            // The grid column mappers run at Load, before any button can bind tally data into
            // gridListEx1 or gridListEx2.
            this.Handle_GridListModelMapper(); //数据表格构造器
            this.RcvGrid_GridListModelMapper();
        }

        #endregion
    }
}
