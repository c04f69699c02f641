/*
 * Shows one month's income or expense for the local account as a total, a grid of the month's
 * entries by day and a chart. Load picks the current month and shows expenses. The two buttons
 * switch between expense and income: each restyles the buttons, rewrites 支出/收入 in the column
 * headers and axis titles, then queries again through the shared BLL objects in ICommon. The grid
 * and chart are filled by two calls with the same model, passing true for the grid and false for
 * the chart. The grid's row count decides which buttons and chart menu items are enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DSkin.Controls;
using DSkin.Skin;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 月度账单统计界面
    /// </summary>
    public partial class UCMonthBill : UserControlEx
    {
        #region 全局变量
        /// <summary>
        /// Shared instance handed out by GetSingtonInstance, replaced whenever it is missing or
        /// disposed.
        /// </summary>
        private static UCMonthBill instance;
        /// <summary>
        /// 统计数据——支出还是收入
        /// </summary>
        private string statisticalData;
        /// <summary>
        /// Holds the caption of the kind now shown (支出 or 收入), while statisticalData holds the
        /// other one. ReplaceColumnHeaderText sets both, and PayoutStatistics sets them again.
        /// </summary>
        private string selectTollOrPayName;
        private IContainer components;
        private UCDatePage monthView1;
        private DSkinPanelEx dSkinPanelEx1;
        private ButtonEx buttonEx1;
        private ButtonEx buttonEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx1;
        private GridListEx gridListEx1;
        private ChartEx chartControlExAxis1;
        /// <summary>
        /// Skin of the active button (blue, white text), while buttonSkin2 marks the inactive one.
        /// The button with this skin also carries Tag true.
        /// </summary>
        private ButtonSkin buttonSkin1;
        private ButtonSkin buttonSkin2;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private DSkinButton dSkinButton1;
        private DSkinButton dSkinButton2;
        private LabelEx labelEx2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ContextMenuStripEx contextMenuStripEx2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        #endregion
        #region 单列模式
        /// <summary>
        /// 单例模式
        /// </summary>
        public static UCMonthBill GetSingtonInstance()
        {
            // A disposed control cannot be shown again, so once its host has disposed it, the next
            // call builds a fresh one.
            if (instance == null || instance.IsDisposed)
            {
                instance = new UCMonthBill();
            }
            return instance;
        }
        #endregion
        #region 窗体初始化方法
        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCTollSearch_Load(object sender, EventArgs e)
        {
            // Clears the host form's default button so pressing Enter inside this control does not
            // trigger it.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = null;
            }
            // Only the month is set here; the year is whatever the date page already holds.
            // Expenses are loaded first, matching the initial 支出 skin, Tag and column captions.
            this.monthView1.SetMonth(DateTime.Now.Month);
            PayoutStatistics();
        }
        #endregion
        #endregion

        #region 支出统计
        /// <summary>
        /// 支出统计
        /// </summary>
        private void PayoutStatistics()
        {
            // With the button captions this gives statisticalData 收入 and selectTollOrPayName 支出,
            // the same values PayoutStatistics_Click has already passed to
            // ReplaceColumnHeaderText.
            statisticalData = buttonEx1.Text;
            selectTollOrPayName = buttonEx2.Text;
            SelnoVio.Model.PayoutTallyModel model = new SelnoVio.Model.PayoutTallyModel();
            // Limits the total, the grid and the chart queries below to the local account.
            model.UserAcc = ICommon.GLocalAcc;
            // The selected year and month are the query filter, as UCPayout stores them (yyyyMM).
            model.PayYearMonth = StringEx.GetNumber(monthView1.SelectedYearMonth, 8);
            //金额合计统计
            labelEx3.Text = ICommon.g_payoutTallyBLL.GetPayMonthAnalyTotalAmt(model).ToString("#,0.00");
            //报表列绑定
            //所在月份及日
            gridListEx1.Columns[0].DataPropertyName = "所在月份(日)";
            //金额统计
            gridListEx1.Columns[1].DataPropertyName = "支出账单金额统计";
            //凭证类型
            gridListEx1.Columns[2].DataPropertyName = "支出凭证类型";
            //消费类型
            gridListEx1.Columns[3].DataPropertyName = "支出类型";
            //分类名称
            gridListEx1.Columns[4].DataPropertyName = "支出名称";
            //分类描述
            gridListEx1.Columns[5].DataPropertyName = "分类描述";
            //报表
            gridListEx1.DataSource = ICommon.g_payoutTallyBLL.SelectPayoutTallyChartData(model, true);
            //初始化报表样式
            gridListEx1.SetGridListFormat(null);
            //折线图X轴
            chartControlExAxis1.Series[0].XValueMember = "所在月份(日)";
            //折线图Y轴
            chartControlExAxis1.Series[0].YValueMembers = "支出账单金额统计";
            // Removes the points left from the previous binding before the new DataSource is set.
            chartControlExAxis1.Series[0].Points.Clear();
            //折线图————账单总金额统计
            chartControlExAxis1.DataSource = ICommon.g_payoutTallyBLL.SelectPayoutTallyChartData(model, false);
        }
        #endregion

        #region 收入统计
        /// <summary>
        /// 收入统计
        /// </summary>
        private void IncomeStatistics()
        {
            //收入统计
            SelnoVio.Model.IncomeTallyModel model = new SelnoVio.Model.IncomeTallyModel();
            // The expense month goes through StringEx.GetNumber, but here the month only has 年
            // swapped for a dash; every other character passes through unchanged.
            model.UserAcc = ICommon.GLocalAcc;
            // As UCIncome stores the month (yyyy-MM).
            model.RcvYearMonth = monthView1.SelectedYearMonth.Replace("年", "-");
            //金额合计统计
            labelEx3.Text = ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(model.UserAcc, model.RcvYearMonth).ToString("#,0.00");
            //报表列绑定
            //所在月份及日
            gridListEx1.Columns[0].DataPropertyName = "所在月份(日)";
            //金额统计
            gridListEx1.Columns[1].DataPropertyName = "收入账单金额统计";
            //入账凭证类型
            gridListEx1.Columns[2].DataPropertyName = "入账凭证类型";
            //入账类型
            gridListEx1.Columns[3].DataPropertyName = "收入类型";
            //分类名称
            gridListEx1.Columns[4].DataPropertyName = "分类名称";
            //分类描述
            gridListEx1.Columns[5].DataPropertyName = "分类描述";
            //报表
            gridListEx1.DataSource = ICommon.g_incomeTallyBLL.SelectIncomeTallyChartData(model, true);
            //初始化报表样式
            gridListEx1.SetGridListFormat(null);
            //折线图X轴
            chartControlExAxis1.Series[0].XValueMember = "所在月份(日)";
            //折线图Y轴
            chartControlExAxis1.Series[0].YValueMembers = "收入账单金额统计";
            // The total above uses the format "#,0.00", so 1234.5 appears as 1,234.50. As with
            // expenses, the chart is emptied before it is bound again.
            chartControlExAxis1.Series[0].Points.Clear();
            //折线图————账单总金额统计
            chartControlExAxis1.DataSource = ICommon.g_incomeTallyBLL.SelectIncomeTallyChartData(model, false);
        }
        #endregion

        #region 按钮点击事件
        #region 支出统计转换点击事件
        /// <summary>
        /// Handler of the 支出 button: it takes the active skin and Tag true, and 收入 becomes 支出 in
        /// the headers before the query runs again. Clicking it while expenses already show leaves
        /// the headers unchanged, since they contain no 收入.
        /// </summary>
        private void PayoutStatistics_Click(object sender, EventArgs e)
        {
            buttonEx2.Skin = buttonSkin1;
            buttonEx1.Skin = buttonSkin2;
            buttonEx2.Tag = true;
            buttonEx1.Tag = false;
            chartControlExAxis1.Palette = ChartColorPalette.BrightPastel;
            ReplaceColumnHeaderText(buttonEx1.Text, buttonEx2.Text);
            PayoutStatistics();
        }
        #endregion
        #region 收入统计转换点击事件
        /// <summary>
        /// Mirror of PayoutStatistics_Click for 收入, with the Pastel palette marking the income
        /// chart. IncomeStatistics does not touch the two caption fields, so they keep the values
        /// set here.
        /// </summary>
        private void IncomeStatistics_Click(object sender, EventArgs e)
        {
            buttonEx1.Skin = buttonSkin1;
            buttonEx2.Skin = buttonSkin2;
            buttonEx1.Tag = true;
            buttonEx2.Tag = false;
            chartControlExAxis1.Palette = ChartColorPalette.Pastel;
            ReplaceColumnHeaderText(buttonEx2.Text, buttonEx1.Text);
            IncomeStatistics();
        }
        #endregion
        /// <summary>
        /// Handler of the grid menu's 刷新 item.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }
        #endregion

        #region 报表列头名称绘制
        /// <summary>
        /// 报表列头名称绘制
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private void ReplaceColumnHeaderText(string oldValue, string newValue)
        {
            // Records which caption was replaced and which one now shows.
            statisticalData = oldValue;
            selectTollOrPayName = newValue;
            for (int i = 0; i < gridListEx1.Columns.Count; i++)
            {
                // Only the substring changes: with oldValue 支出, 支出账单金额统计 becomes 收入账单金额统计, while
                // headers without it, such as 分类描述, stay as they are. The axis titles then copy
                // headers 0 and 1, and appending "" turns a null header into an empty title.
                string headerText = gridListEx1.Columns[i].HeaderText.Replace(oldValue, newValue);
                gridListEx1.Columns[i].HeaderText = headerText;
            }
            //折线图X轴标题
            chartControlExAxis1.ChartAreas[0].AxisX.Title = gridListEx1.Columns[0].HeaderText;
            //折线图Y轴标题
            chartControlExAxis1.ChartAreas[0].AxisY.Title = gridListEx1.Columns[1].HeaderText + "";
        }
        #endregion

        #region 报表数据变化事件
        private void GridListEx1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs when the grid's DataSource is replaced, as both statistics methods do. Both
            // toolbar buttons get one shared Enabled value, computed once from this count.
            int dgvGridListExRowCount = gridListEx1.Rows.Count; //得到行数
            DSkinButton button = dSkinButton2;
            bool noRows;
            dSkinButton1.Enabled = noRows = dgvGridListExRowCount <= 0;
            button.Enabled = noRows;
        }
        #endregion

        #region 右键菜单打开事件
        /// <summary>
        /// 右键菜单打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuStripEx_Opening(object sender, CancelEventArgs e)
        {
            int dgvGridListExRowCount; //得到行数
            // The chart's menu uses the grid's row count, since both are filled from the same
            // model.
            dgvGridListExRowCount = gridListEx1.Rows.Count; //得到行数
            this.toolStripMenuItem1.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem2.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem3.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem5.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem6.Enabled = (dgvGridListExRowCount > 0);
            // The drawing-style item also needs 饼状图 (toolStripMenuItem3) checked, so it stays
            // disabled for bar and line charts.
            this.toolStripMenuItem4.Enabled = (dgvGridListExRowCount > 0 && this.toolStripMenuItem3.Checked);
        }
        #endregion

        /// <summary>
        /// Builds a separate control each time; GetSingtonInstance is the path that reuses one.
        /// </summary>
        public UCMonthBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The plainest layout of the fields the code uses: the month, the income and expense
        /// buttons and the month's total on top, the month's entries by day in the grid on the left
        /// and in the chart on the right, each with its menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dSkinPanelEx1 = new DSkinPanelEx();
            this.monthView1 = new UCDatePage();
            this.buttonEx1 = new ButtonEx();
            this.buttonEx2 = new ButtonEx();
            this.labelEx3 = new LabelEx();
            this.dSkinButton1 = new DSkinButton();
            this.dSkinButton2 = new DSkinButton();
            this.gridListEx1 = new GridListEx();
            this.chartControlExAxis1 = new ChartEx();
            this.buttonSkin1 = new ButtonSkin { BaseColor = Color.FromArgb(57, 155, 255), ForeColor = Color.White };
            this.buttonSkin2 = new ButtonSkin { BaseColor = Color.FromArgb(55, 62, 71), ForeColor = Color.FromArgb(151, 176, 199) };
            this.contextMenuStripEx1 = new ContextMenuStripEx();
            this.contextMenuStripEx2 = new ContextMenuStripEx();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.SuspendLayout();
            // On top: the month, 收入 and 支出 (the shown one marked by its skin and Tag), the total.
            this.dSkinPanelEx1.Dock = DockStyle.Top;
            this.dSkinPanelEx1.Size = new Size(1227, 90);
            this.dSkinPanelEx1.Controls.AddRange(new Control[] { this.monthView1, this.buttonEx1, this.buttonEx2, this.labelEx3, this.dSkinButton1, this.dSkinButton2 });
            this.monthView1.Location = new Point(5, 5);
            this.monthView1.Size = new Size(1210, 38);
            this.monthView1.ButtonMonthMouseClick += this.DatePage_DateChanged;
            this.monthView1.SelectedValueChanged += this.DatePage_DateChanged;
            this.buttonEx1.Text = "收入";
            this.buttonEx1.Tag = false;
            this.buttonEx1.Skin = this.buttonSkin2;
            this.buttonEx1.Bounds = new Rectangle(5, 50, 80, 34);
            this.buttonEx1.Click += this.IncomeStatistics_Click;
            this.buttonEx2.Text = "支出";
            this.buttonEx2.Tag = true;
            this.buttonEx2.Skin = this.buttonSkin1;
            this.buttonEx2.Bounds = new Rectangle(90, 50, 80, 34);
            this.buttonEx2.Click += this.PayoutStatistics_Click;
            this.labelEx3.ForeColor = Color.FromArgb(151, 176, 199);
            this.labelEx3.Bounds = new Rectangle(180, 50, 300, 34);
            this.dSkinButton1.Bounds = new Rectangle(1150, 55, 24, 24);
            this.dSkinButton2.Bounds = new Rectangle(1180, 55, 24, 24);
            // The grid's columns: the captions whose 支出 and 收入 the two buttons swap.
            foreach (string caption in new[] { "所在月份(日)", "支出账单金额统计", "支出凭证类型", "支出类型", "支出名称", "分类描述" })
            {
                this.gridListEx1.Columns.Add(new DSkinGridListColumn { Name = caption, DataPropertyName = caption, Width = 160 });
            }
            this.gridListEx1.Bounds = new Rectangle(1, 95, 640, 635);
            this.gridListEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridListEx1.ContextMenuStrip = this.contextMenuStripEx2;
            this.gridListEx1.DataSourceChanged += this.GridListEx1_DataSourceChanged;
            this.gridListEx1.ItemDoubleClick += this.GridList_MouseDoubleClick;
            this.chartControlExAxis1.Bounds = new Rectangle(645, 95, 580, 635);
            this.chartControlExAxis1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chartControlExAxis1.ContextMenuStrip = this.contextMenuStripEx1;
            this.chartControlExAxis1.ChartAreas.Add(new ChartArea());
            this.chartControlExAxis1.Legends.Add(new Legend { Enabled = false });
            this.chartControlExAxis1.Series.Add(new Series());
            // The chart's menu: bar, line and pie (Tags as ChartType_Click reads them), the pie's
            // drawing style, 3D and saving it as an image.
            this.contextMenuStripEx1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3,
                this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6 });
            this.contextMenuStripEx1.Opening += this.ContextMenuStripEx_Opening;
            this.toolStripMenuItem1.Text = "柱状图";
            this.toolStripMenuItem1.Tag = "1";
            this.toolStripMenuItem1.Checked = true;
            this.toolStripMenuItem2.Text = "折线图";
            this.toolStripMenuItem2.Tag = "3";
            this.toolStripMenuItem3.Text = "饼状图";
            this.toolStripMenuItem3.Tag = "2";
            this.toolStripMenuItem1.Click += this.ChartType_Click;
            this.toolStripMenuItem2.Click += this.ChartType_Click;
            this.toolStripMenuItem3.Click += this.ChartType_Click;
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.Click += this.DrawingStyle_Click;
            this.toolStripMenuItem5.Text = "三维效果";
            this.toolStripMenuItem5.CheckOnClick = true;
            this.toolStripMenuItem5.Click += this.Area3D_Click;
            this.toolStripMenuItem6.Text = "保存图片";
            this.toolStripMenuItem6.Click += this.SaveImage_Click;
            // The grid's menu: the detail of the row's class, print, export and refresh.
            this.contextMenuStripEx2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem7, this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10 });
            this.contextMenuStripEx2.Opening += this.ContextMenu_Opening;
            this.toolStripMenuItem7.Text = "分析明细";
            this.toolStripMenuItem7.Click += this.Detail_Click;
            this.toolStripMenuItem8.Text = "打印";
            this.toolStripMenuItem8.Click += this.Print_Click;
            this.toolStripMenuItem9.Text = "导出";
            this.toolStripMenuItem9.Click += this.ExportExcel_Click;
            this.toolStripMenuItem10.Text = "刷新";
            this.toolStripMenuItem10.Click += this.MenuItem_Click;
            this.BackColor = Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.chartControlExAxis1);
            this.Controls.Add(this.gridListEx1);
            this.Controls.Add(this.dSkinPanelEx1);
            this.Name = "UCMonthBill";
            this.Size = new Size(1227, 733);
            this.Load += this.UCTollSearch_Load;
            this.ResumeLayout(false);
        }
    }
}
