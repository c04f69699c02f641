/*
 * Shows income and expense totals for the account in ICommon.GLocalAcc: five figures across the
 * top, a grid of rows on the left and a chart of income, expense and balance on the right.
 * LoadData queries the selected year and fills the figures, the chart and the grid, while
 * QueryMonthData queries the selected month and, when asked, puts that one table into both chart
 * and grid. The date picker's value change runs the year path and its month button runs the month
 * path, and each path first swaps YEAR and MONTH in the captions through SetCaptionText. When the
 * grid's data source changes to an empty result, blank buttons appear, the legend is hidden and
 * the figures are reset, and both context menus enable their data items only while the grid has
 * rows.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.ComponentModel;
using System.Drawing;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 收支统计界面
    /// </summary>
    public partial class UCBalancePayment : UserControlEx
    {
        #region 单例实现

        /// <summary>
        /// The instance is created on the first call and reused afterwards, so captions, chart type
        /// and the 3D setting carry over between showings; a disposed one is replaced.
        /// </summary>
        private static UCBalancePayment _UCBalancePayment;
        /// <summary>
        /// 收支统计窗体单例
        /// </summary>
        /// <returns></returns>
        public static UCBalancePayment GetSingtonInstance()
        {
            if (_UCBalancePayment == null || _UCBalancePayment.IsDisposed)
            {
                _UCBalancePayment = new UCBalancePayment();
            }
            return _UCBalancePayment;
        }
        #endregion

        /// <summary>
        /// Holds the period the captions refer to: the year as text after a switch to the year
        /// view, otherwise SelectedYearMonth; only SetCaptionText assigns it.
        /// </summary>
        string periodText;

        private IContainer components;
        private LabelEx lblTitle;
        private DSkinPanelEx dSkinPanelEx1;
        private ChartEx chartEx1;
        private DSkinButton btnChartEmpty;
        private GridListEx gridListEx1;
        private DSkinButton btnGridEmpty;
        private UCDatePage dateTimePages1;
        private ContextMenuStripEx contextMenuStripEx1;
        /// <summary>
        /// Items 1, 2, 3 and 7 pick the chart type, 4 toggles 3D and 9 saves the chart; items 5, 6
        /// and 8 are the grid's export, print and refresh.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStripEx contextMenuStripEx2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private TableLayoutPanelEx tableLayoutPanelEx1;
        private DSkinPanelEx dSkinPanelEx2;
        /// <summary>
        /// labelEx2, label6, label10, labelEx8 and label4 hold the five figures, each paired with
        /// the caption declared after it.
        /// </summary>
        private LabelEx labelEx2;
        private LabelEx lblCaption1;
        private DSkinPanelEx dSkinPanelEx3;
        private DSkinPanelEx dSkinPanelEx4;
        private DSkinPanelEx dSkinPanelEx5;
        private DSkinPanelEx dSkinPanelEx6;
        private LabelEx label6;
        private LabelEx lblCaption2;
        private LabelEx label10;
        private LabelEx lblCaption3;
        private LabelEx labelEx8;
        private LabelEx lblCaption4;
        private LabelEx label4;
        private LabelEx lblCaption5;
        private ToolStripMenuItem toolStripMenuItem9;

        #region 钩子方法
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCBalancePayment_Load(object sender, EventArgs e)
        {
            // ParentForm is null while the control has no host form, and the type test fails for
            // null, so nothing is set then.
            if (this.ParentForm is Form)
            {
                // Passing null clears any accept button the host form had.
                InitParentForm((this.ParentForm as Form), null);
            }
            // With false, only the captions and figures follow the month; LoadData runs right
            // after, so the first display is the year view.
            QueryMonthData(false);
            LoadData();
        }

        /// <summary>
        /// 界面加载方法
        /// </summary>
        private void LoadData()
        {
            PayoutTallyModel selTallModel = null;
            DataTable dt;

            // Reverses the swap QueryMonthData makes, so switching views back and forth keeps the
            // captions consistent.
            SetCaptionText("MONTH", "YEAR");
            this.dateTimePages1.DefaultSelectedMonth = false;

            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
            payoutTallyModel.UserAcc = ICommon.GLocalAcc;
            // The year goes in as plain text, e.g. 2024 gives "2024", whereas the month path puts
            // "2024-03" into the same field.
            payoutTallyModel.PayYearMonth = this.dateTimePages1.SelectedYear.ToString();
            selTallModel = payoutTallyModel;

            // Columns 0 to 4 of the first row are read as the year's five figures, in the caption
            // order.
            dt = (DataTable)ICommon.g_payoutTallyBLL.GetPayoutTallyDiscribeBySearch(selTallModel);

            // With no rows the figures keep their previous text unless the empty-grid handler
            // resets them.
            if (dt.Rows.Count > 0)
            {
                labelEx2.Text = dt.Rows[0][0].ToString();
                label6.Text = dt.Rows[0][1].ToString();
                label10.Text = dt.Rows[0][2].ToString();
                labelEx8.Text = dt.Rows[0][3].ToString();
                label4.Text = dt.Rows[0][4].ToString();
            }

            // Old points are dropped first so the previous period's values do not linger when the
            // new table is bound.
            foreach (var item in this.chartEx1.Series)
            {
                item.Points.Clear();
            }
            // The chart's series bind to the yearMonth, rcvAmt, payAmt and balance columns, so
            // this table must carry them.
            this.chartEx1.DataSource = (ICommon.g_payoutTallyBLL.GetPayoutTallyBySearchToChart(selTallModel, false));
            this.gridListEx1.DataSource = ICommon.g_payoutTallyBLL.GetPayoutTallyBySearchToChart(selTallModel, true);

            this.gridListEx1.SetGridListFormat(null);
        }

        /// <summary>
        /// 查询收益分类汇总
        /// </summary>
        /// <param name="IS"></param>
        private void QueryMonthData(bool IS = false)
        {
            PayoutTallyModel selTallModel = null;
            DataTable dt;

            SetCaptionText("YEAR", "MONTH");

            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
            payoutTallyModel.UserAcc = ICommon.GLocalAcc;
            // The month as yyyy-MM, e.g. "2023年03" gives "2023-03".
            payoutTallyModel.PayYearMonth = this.dateTimePages1.SelectedYearMonth.Replace("年", "-");
            selTallModel = payoutTallyModel;
            // This is the table the grid shows in the year view, whose columns are id, yearMonth,
            // rcvAmt, payAmt, balance, rcvCount and payCount; the figures therefore come from
            // columns 2 to 6.
            dt = (DataTable)ICommon.g_payoutTallyBLL.GetPayoutTallyBySearchToChart(selTallModel, true);

            if (dt.Rows.Count > 0)
            {
                labelEx2.Text = dt.Rows[0][2].ToString();
                label6.Text = dt.Rows[0][3].ToString();
                label10.Text = dt.Rows[0][4].ToString();
                labelEx8.Text = dt.Rows[0][5].ToString();
                label4.Text = dt.Rows[0][6].ToString();
            }

            // Only the month button passes true; the same table then feeds both chart and grid.
            if (IS)
            {
                // Set to true only on this path; LoadData sets it back to false.
                this.dateTimePages1.DefaultSelectedMonth = true;
                foreach (var item in this.chartEx1.Series)
                {
                    item.Points.Clear();
                }
                this.chartEx1.DataSource = dt;

                this.gridListEx1.DataSource = dt;
                this.gridListEx1.SetGridListFormat(null);
            }
        }
        /// <summary>
        /// 设置标题文字
        /// </summary>
        /// <param name="oldText"></param>
        /// <param name="newText"></param>
        private void SetCaptionText(string oldText, string newText)
        {
            // Replace changes only captions that contain oldText, so a caption with neither word
            // is left as it is.
            lblCaption1.Text = lblCaption1.Text.Replace(oldText, newText);
            lblCaption2.Text = lblCaption2.Text.Replace(oldText, newText);
            lblCaption3.Text = lblCaption3.Text.Replace(oldText, newText);
            lblCaption4.Text = lblCaption4.Text.Replace(oldText, newText);
            lblCaption5.Text = lblCaption5.Text.Replace(oldText, newText);
            // For example, newText "YEAR" with SelectedYear 2024 gives "2024". Any other newText
            // takes SelectedYearMonth as text.
            periodText = (newText == "YEAR")
                ? string.Format("{0}", this.dateTimePages1.SelectedYear) : (this.dateTimePages1.SelectedYearMonth + "");
        }

        /// <summary>
        /// 图表菜单打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripEx1_Opening(object sender, CancelEventArgs e)
        {
            // All six chart items, including 3D and image export, depend on the grid's row count
            // rather than on the chart's points.
            int kCount = this.gridListEx1.Rows.Count;
            this.toolStripMenuItem1.Enabled = kCount > 0;
            this.toolStripMenuItem2.Enabled = kCount > 0;
            this.toolStripMenuItem3.Enabled = kCount > 0;
            this.toolStripMenuItem7.Enabled = kCount > 0;
            this.toolStripMenuItem4.Enabled = kCount > 0;
            this.toolStripMenuItem9.Enabled = kCount > 0;
        }

        /// <summary>
        /// 列表菜单打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripEx2_Opening(object sender, CancelEventArgs e)
        {
            int kCount = this.gridListEx1.Rows.Count;
            // Refresh, item 8, is left out so it stays usable on an empty result.
            this.toolStripMenuItem5.Enabled = kCount > 0;
            this.toolStripMenuItem6.Enabled = kCount > 0;
        }

        /// <summary>
        /// 数据变化时处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridListEx1_DataSourceChanged(object sender, EventArgs e)
        {
            int kCount = this.gridListEx1.Rows.Count;
            // The blank buttons sit over the grid and the chart and are shown only while there are
            // no rows; Legends[0] exists because InitializeComponent adds one.
            this.btnChartEmpty.Visible = kCount == 0;
            this.btnGridEmpty.Visible = kCount == 0;
            this.chartEx1.Legends[0].Enabled = kCount > 0;
            if (kCount == 0)
            {
                // The figures read "0.00" formatted in the current culture, e.g. "0,00" under a
                // comma-decimal culture.
                double zero = Convert.ToDouble("0");
                string text = zero.ToString("0.00");
                labelEx2.Text = text;
                label6.Text = text;
                label10.Text = text;
                labelEx8.Text = text;
                label4.Text = text;
            }
        }

        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refresh_Click(object sender, EventArgs e)
        {
            // Also wired to the date picker's SelectedValueChanged, so changing the date returns
            // to the year view.
            LoadData();
        }


        /// <summary>
        /// 日期选择器值改变时处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePages1_ValueChanged(object sender, EventArgs e)
        {
            // Wired to the picker's month button; shows the selected month alone in the chart and
            // the grid.
            QueryMonthData(true);
        }

        //图形切换
        private void tsmChartType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = null;
            string name = null;
            tsm = sender as ToolStripMenuItem;
            // The four type items carry their names in Tag; a name matching none of them changes
            // no series but still runs the check marking below.
            name = tsm.Tag as string;
            if (name != null)
            {
                if (name.Equals("折线图"))
                {
                    foreach (var item in this.chartEx1.Series)
                    {
                        item.ChartType = SeriesChartType.Spline;
                    }
                }
                else if (name.Equals("柱状图"))
                {
                    foreach (var item in this.chartEx1.Series)
                    {
                        item.ChartType = SeriesChartType.Column;
                    }
                }
                else if (name.Equals("直方图"))
                {
                    foreach (var item in this.chartEx1.Series)
                    {
                        item.ChartType = SeriesChartType.Bar;
                    }
                }
                else if (name.Equals("面积图"))
                {
                    foreach (var item in this.chartEx1.Series)
                    {
                        item.ChartType = SeriesChartType.Area;
                    }
                }
            }

            // Each menu entry is cast to ToolStripMenuItem, which holds for all six; the 3D item
            // has no Tag, so its check survives, and the export item is skipped by name, so only
            // the four types behave like radio choices.
            foreach (ToolStripMenuItem item in this.contextMenuStripEx1.Items)
            {
                if (item.Tag == null) continue;
                if (!item.Tag.ToString().Equals("导出图形")) {
                    item.Checked = false;
                }
            }
            // Column, the Series default, starts checked through item 2, so the check mark always
            // names the current type.
            tsm.Checked = true;
        }

        //三维效果
        private void tsm3D_Click(object sender, EventArgs e)
        {
            // ChartAreas[0] is the one area InitializeComponent adds; CheckOnClick has already
            // flipped Checked when Click is raised, so the new state is applied.
            ChartArea chartArea = this.chartEx1.ChartAreas[0];
            chartArea.Area3DStyle.Enable3D = toolStripMenuItem4.Checked;
        }

        //打印
        private void OnPrintClick(object sender, EventArgs e)
        {
            PrintGrid(this.gridListEx1);
        }
        #endregion

        /// <summary>
        /// InitializeComponent builds and wires the controls; the first query waits for the Load
        /// event.
        /// </summary>
        public UCBalancePayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the host form the accept button, so that Enter inside this control does not
        /// trigger the form's own default button.
        /// </summary>
        private void InitParentForm(Form form, IButtonControl acceptButton)
        {
            form.AcceptButton = acceptButton;
        }

        /// <summary>
        /// 打印表格: the grid's shown rows under their captions, in the print grid of FrmPrinter, as
        /// the expense query prints. The month bill prints the same way.
        /// </summary>
        internal static void PrintGrid(GridListEx grid)
        {
            // The print grid is never placed on a form, so it gets its own BindingContext to bind
            // the table; AllowUserToAddRows is off so no empty new-row line is printed.
            using (DataGridView dgvPrint = new DataGridView { BindingContext = new BindingContext(), AllowUserToAddRows = false, DataSource = grid.GetShownTable() })
            {
                // The printer form is a shared instance; ShowDialog blocks until it closes, and
                // only then does the using block dispose the print grid.
                FrmPrinter printer = FrmPrinter.GetSingtonInstance();
                printer.DataTab = dgvPrint;
                printer.ShowDialog();
            }
        }

        /// <summary>
        /// The plainest layout of the fields the code uses: the year and months on top with the five
        /// figures under them, the months in the grid on the left and in the chart on the right,
        /// each with its menu, and a blank over each while they are empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new LabelEx();
            this.dSkinPanelEx1 = new DSkinPanelEx();
            this.dateTimePages1 = new UCDatePage();
            this.tableLayoutPanelEx1 = new TableLayoutPanelEx();
            this.dSkinPanelEx2 = new DSkinPanelEx();
            this.dSkinPanelEx3 = new DSkinPanelEx();
            this.dSkinPanelEx4 = new DSkinPanelEx();
            this.dSkinPanelEx5 = new DSkinPanelEx();
            this.dSkinPanelEx6 = new DSkinPanelEx();
            this.labelEx2 = new LabelEx();
            this.label6 = new LabelEx();
            this.label10 = new LabelEx();
            this.labelEx8 = new LabelEx();
            this.label4 = new LabelEx();
            this.lblCaption1 = new LabelEx();
            this.lblCaption2 = new LabelEx();
            this.lblCaption3 = new LabelEx();
            this.lblCaption4 = new LabelEx();
            this.lblCaption5 = new LabelEx();
            this.gridListEx1 = new GridListEx();
            this.chartEx1 = new ChartEx();
            this.btnGridEmpty = new DSkinButton();
            this.btnChartEmpty = new DSkinButton();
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
            this.SuspendLayout();
            // The figures: income, expense, their difference and the numbers of each.
            this.lblCaption1.Text = "收入";
            this.lblCaption2.Text = "支出";
            this.lblCaption3.Text = "结余";
            this.lblCaption4.Text = "收入笔数";
            this.lblCaption5.Text = "支出笔数";
            UCPayoutStatis.LayoutReport(this, this.lblTitle, this.dSkinPanelEx1, this.dateTimePages1, this.tableLayoutPanelEx1,
                new[] { this.dSkinPanelEx2, this.dSkinPanelEx3, this.dSkinPanelEx4, this.dSkinPanelEx5, this.dSkinPanelEx6 },
                new[] { this.labelEx2, this.label6, this.label10, this.labelEx8, this.label4 },
                new[] { this.lblCaption1, this.lblCaption2, this.lblCaption3, this.lblCaption4, this.lblCaption5 },
                this.OnAmountTextChanged, this.gridListEx1, new[] { "id", "yearMonth", "rcvAmt", "payAmt", "balance", "rcvCount", "payCount" },
                this.contextMenuStripEx2, new ToolStripItem[] { this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem8 }, this.btnGridEmpty);
            this.gridListEx1.Size = new Size(640, 570);
            foreach (DSkinGridListColumn column in this.gridListEx1.Columns)
            {
                column.Width = 90;
            }
            this.btnGridEmpty.Location = new Point(270, 411);
            // The chart: each month's income, expense and difference.
            this.chartEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.chartEx1.Location = new Point(645, 163);
            this.chartEx1.Size = new Size(580, 570);
            this.chartEx1.ContextMenuStrip = this.contextMenuStripEx1;
            this.chartEx1.ChartAreas.Add(new ChartArea());
            this.chartEx1.Legends.Add(new Legend());
            foreach (string field in new[] { "rcvAmt", "payAmt", "balance" })
            {
                this.chartEx1.Series.Add(new Series { Name = field, XValueMember = "yearMonth", YValueMembers = field });
            }
            this.btnChartEmpty.Location = new Point(885, 411);
            this.btnChartEmpty.Size = new Size(101, 50);
            this.Controls.Add(this.btnChartEmpty);
            this.Controls.Add(this.chartEx1);
            this.btnChartEmpty.BringToFront();
            this.btnGridEmpty.BringToFront();
            // The chart's menu: its types, 3D and saving it as an image; the grid's: export, print, refresh.
            this.contextMenuStripEx1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3,
                this.toolStripMenuItem7, this.toolStripMenuItem4, this.toolStripMenuItem9 });
            ToolStripMenuItem[] chartTypes = { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem7 };
            string[] typeNames = { "折线图", "柱状图", "直方图", "面积图" };
            for (int i = 0; i < chartTypes.Length; i++)
            {
                chartTypes[i].Text = typeNames[i];
                chartTypes[i].Tag = typeNames[i];
                chartTypes[i].Click += this.tsmChartType_Click;
            }
            this.toolStripMenuItem2.Checked = true;
            this.toolStripMenuItem4.Text = "三维效果";
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.Click += this.tsm3D_Click;
            this.toolStripMenuItem9.Text = "导出图形";
            this.toolStripMenuItem9.Tag = "导出图形";
            this.toolStripMenuItem9.Click += this.OnSaveChartClick;
            this.toolStripMenuItem5.Text = "导出Excel";
            this.toolStripMenuItem5.Click += this.OnExportClick;
            this.toolStripMenuItem6.Text = "打印";
            this.toolStripMenuItem6.Click += this.OnPrintClick;
            this.toolStripMenuItem8.Text = "刷新";
            this.toolStripMenuItem8.Click += this.Refresh_Click;
            this.contextMenuStripEx1.Opening += this.contextMenuStripEx1_Opening;
            this.contextMenuStripEx2.Opening += this.contextMenuStripEx2_Opening;
            this.gridListEx1.DataSourceChanged += this.gridListEx1_DataSourceChanged;
            // A year shows its months; a month, itself.
            this.dateTimePages1.SelectedValueChanged += this.Refresh_Click;
            this.dateTimePages1.ButtonMonthMouseClick += this.dateTimePages1_ValueChanged;
            this.Name = "UCBalancePayment";
            this.Load += this.UCBalancePayment_Load;
            this.ResumeLayout(false);
        }
    }
}
