using System;
using System.ComponentModel;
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
        private static UCMonthBill instance;
        /// <summary>
        /// 统计数据——支出还是收入
        /// </summary>
        private string statisticalData;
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
            // A disposed instance cannot be shown again, so a new one is built whenever the
            // previous screen was closed and disposed.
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
            // Clearing the host form's AcceptButton keeps Enter from triggering that form's
            // default button while this screen is hosted.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = null;
            }
            // Only the month is reset to the current one; the year and day stay as the date
            // control already holds them. The screen always opens in expense mode.
            this.monthView1.SelMonth = DateTime.Now.Month;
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
            // These reset to the expense-mode pair (buttonEx1 text as old, buttonEx2 text as new),
            // matching what ReplaceColumnHeaderText stores for the expense click.
            statisticalData = buttonEx1.Text;
            selectTollOrPayName = buttonEx2.Text;
            SelnoVio.Model.PayoutTallyModel model = new SelnoVio.Model.PayoutTallyModel();
            model.UserID = ICommon.g_user.ID;
            // The selected year goes into YearMonth and the month into YearMonthD. Together with
            // the day, they are the query filter.
            model.YearMonth = monthView1.SelYear;
            model.YearMonthD = monthView1.SelMonth;
            model.PD = monthView1.SelDay;
            //金额合计统计
            labelEx3.Text = ICommon.g_payoutTallyBLL.SelectPayoutTallySummary(model).ToString("#,0.00");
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
            // Old points are cleared so the previous view's values do not stay on the line before
            // the new source is bound.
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
            // Same filter as the expense query. The statisticalData and selectTollOrPayName fields
            // keep the values set by ReplaceColumnHeaderText.
            model.UserID = ICommon.g_user.ID;
            model.YearMonth = monthView1.SelYear;
            model.YearMonthD = monthView1.SelMonth;
            model.PD = monthView1.SelDay;
            //金额合计统计
            labelEx3.Text = ICommon.g_incomeTallyBLL.SelectIncomeTallySummary(model).ToString("#,0.00");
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
            chartControlExAxis1.Series[0].Points.Clear();
            //折线图————账单总金额统计
            chartControlExAxis1.DataSource = ICommon.g_incomeTallyBLL.SelectIncomeTallyChartData(model, false);
        }
        #endregion

        #region 按钮点击事件
        #region 支出统计转换点击事件
        /// <summary>
        /// buttonSkin1 with Tag true marks the button for the other mode. The palette change keeps
        /// the expense and income charts visually distinct.
        /// </summary>
        private void PayoutStatistics_Click(object sender, EventArgs e)
        {
            buttonEx2.Skin = buttonSkin1;
            buttonEx1.Skin = buttonSkin2;
            buttonEx2.Tag = true;
            buttonEx1.Tag = false;
            chartControlExAxis1.Palette = ChartColorPalette.BrightPastel;
            // Headers must be swapped before rebinding, because the chart axis titles are copied
            // from the grid headers.
            ReplaceColumnHeaderText(buttonEx1.Text, buttonEx2.Text);
            PayoutStatistics();
        }
        #endregion
        #region 收入统计转换点击事件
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
        private void MenuItem_Click(object sender, EventArgs e)
        {
            BXD6z0gxWv();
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
            statisticalData = oldValue;
            selectTollOrPayName = newValue;
            for (int i = 0; i < gridListEx1.Columns.Count; i++)
            {
                // Replace swaps every occurrence of the old button text, so a header changes only
                // if it contains that text. Clicking the mode that is already active leaves the
                // headers unchanged.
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
            dgvGridListExRowCount = gridListEx1.Rows.Count; //得到行数
            // With an empty grid, these items stay disabled.
            this.toolStripMenuItem1.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem2.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem3.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem5.Enabled = (dgvGridListExRowCount > 0);
            this.toolStripMenuItem6.Enabled = (dgvGridListExRowCount > 0);
            // This item also needs item 3 to be checked. Otherwise it stays disabled even when
            // there are rows.
            this.toolStripMenuItem4.Enabled = (dgvGridListExRowCount > 0 && this.toolStripMenuItem3.Checked);
        }
        #endregion
    }
}
