using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Base.Controls; //UserControlEx
using SelnoVio.Common; //ControlEffect
using SelnoVio.Model;
using DSkin.Controls;
using DSkin.DirectUI;


namespace SelnoVio.Base.Forms {
    /// <summary>
    /// 支出交易明细
    /// </summary>
    public partial class UCPayoutDtl : UserControlEx
    {

        #region 单例模式-懒汉式
        private static UCPayoutDtl _instance;
        /// <summary>
        /// 获取UCPayoutDtl的单例实例
        /// </summary>
        /// <returns></returns>
        public static UCPayoutDtl GetSingtonInstance()
        {
            // The instance is created on first call and reused afterwards, so filters, page and
            // column settings persist between uses.
            if (_instance == null)
            {
                _instance = new UCPayoutDtl();
            }
            return _instance;
        }
        #endregion

        #region 变量定义
        /// <summary>
        /// 表格列显示状态类
        /// </summary>
        private readonly ColumnsModel columnsState;
        /// <summary>
        /// 获取查询类的默认高度
        /// </summary>
        private int dSrcHei;
        private FrmPrinter printer;
        #endregion

        #region 控件
        private IContainer components;
        private GroupBoxEx gbQuery;
        private CheckBoxEx checkBox1;
        private DSkinLabel label1;
        private CheckBoxEx checkBox2;
        private ComboBoxEx cmbPayClass;
        private CheckBoxEx checkBox3;
        private ComboBoxEx cmbAccType;
        private ComboBoxEx cmbPayPro;
        private CheckBoxEx checkBox4;
        private CheckBoxEx checkBox5;
        private UCTextBox textBox1;
        private UCTextBox textBox2;
        private DSkinLabel label2;
        private ComboBoxEx cmbPayMode;
        private CheckBoxEx checkBox6;
        private ComboBoxEx cmbPayer;
        private CheckBoxEx checkBox7;
        private UCTextBox textBox3;
        private CheckBoxEx checkBox8;
        private DSkinButton btnSearch;
        private DSkinButton button1;
        private DSkinButton btnReset;
        private DSkinPanelEx panel1;
        private DatetimePickerEx dtpStart;
        private DatetimePickerEx dtpEnd;
        private ContextMenuStripEx contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ShrinkButton shrinkButton;
        private DuiIcon iconColumns;
        private ToolStripMenuItem menuItem7;
        private DSkinButton btnNotice;
        private GridListEx gridList;
        private PageControl pageControl;
        private DSkinPanelEx panel2;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private ToolStripMenuItem menuItem11;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripMenuItem menuItem15;
        #endregion

        #region 事件
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCPayoutDtl_Load(object sender, EventArgs e)
        {
            // Enter runs the search only when this control sits directly on a Form.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = btnSearch;
            }
            //记录查询面板的默认高度
            dSrcHei = gbQuery.Height;

            pageControl.PageSize = Convert.ToInt32((object)pageControl.PageSizeItem);
            pageControl.PageIndex = 0;
            // The handler is subscribed before Bind, so Bind can ask it for the record count and
            // the first page.
            pageControl.BindSource += new PageControl.BindDataSource(PageControl_BindDataSource);
            pageControl.Bind();

            InitQuery();
        }

        /// <summary>
        /// 翻页控件获取记录数并加载数据
        /// </summary>
        /// <param name="recordCount"></param>
        private void PageControl_BindDataSource(out int recordCount)
        {
            // The record count covers the whole ledger in g_AccBookInfo. The same handler also
            // loads the rows of the current page.
            recordCount = ICommon.g_payoutTallyBLL.GetRecordCount(ICommon.g_AccBookInfo);
            LoadData();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageControl.PageSize = Convert.ToInt32((object)pageControl.PageSizeItem);
            // Each search starts again from the first page, so an old page index cannot point past
            // the end of a shorter result.
            pageControl.PageIndex = 0;
            pageControl.Bind();
            LoadData();
        }

        /// <summary>
        /// 鼠标离开图标区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iconColumns_MouseLeave(object sender, EventArgs e)
        {
            iconColumns.ForeColor = Color.FromArgb(135, 136, 138);
        }

        /// <summary>
        /// 鼠标移动中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iconColumns_MouseMove(object sender, MouseEventArgs e)
        {
            iconColumns.ForeColor = Color.FromArgb(255, 92, 56);
        }

        /// <summary>
        /// 列显示设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iconColumns_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The dialog is built on the shared columnsState. Its callback SetColumnsVisible
            // applies the user's choices back to the grid.
            FrmFilter filter = new FrmFilter(columnsState);
            filter.SetDataColumnStat += new SetDataColumnStatCallback(SetColumnsVisible);
            // columnsState is refreshed from the grid's current column visibility before the
            // dialog opens. This way the dialog starts from what is on screen, not from an earlier
            // choice.
            GetColumnsState();
            filter.ShowDialog();
        }

        /// <summary>
        /// 按设置显示或隐藏表格列
        /// </summary>
        /// <param name="s"></param>
        private void SetColumnsVisible(ColumnsModel s)
        {
            // Grid columns 1 to 11 map one to one onto the ColumnsModel flags, and column 0 is
            // never toggled. This mapping must stay in the same order as in GetColumnsState.
            this.gridList.Columns[1].Visible = s.Indt;
            this.gridList.Columns[2].Visible = s.HMColum;
            this.gridList.Columns[3].Visible = s.MCColum;
            this.gridList.Columns[4].Visible = s.Zeich;
            this.gridList.Columns[5].Visible = s.Payknt;
            this.gridList.Columns[6].Visible = s.Account;
            this.gridList.Columns[7].Visible = s.TimeColum;
            this.gridList.Columns[8].Visible = s.PayMode;
            this.gridList.Columns[9].Visible = s.Product;
            this.gridList.Columns[10].Visible = s.Amount;
            this.gridList.Columns[11].Visible = s.Memo;
        }

        /// <summary>
        /// 记录表格列当前的显示状态
        /// </summary>
        private void GetColumnsState()
        {
            columnsState.Indt = this.gridList.Columns[1].Visible;
            columnsState.HMColum = this.gridList.Columns[2].Visible;
            columnsState.MCColum = this.gridList.Columns[3].Visible;
            columnsState.Zeich = this.gridList.Columns[4].Visible;
            columnsState.Payknt = this.gridList.Columns[5].Visible;
            columnsState.Account = this.gridList.Columns[6].Visible;
            columnsState.TimeColum = this.gridList.Columns[7].Visible;
            columnsState.PayMode = this.gridList.Columns[8].Visible;
            columnsState.Product = this.gridList.Columns[9].Visible;
            columnsState.Amount = this.gridList.Columns[10].Visible;
            columnsState.Memo = this.gridList.Columns[11].Visible;
            // The icon colour is also recorded. At click time it is the hover colour set in
            // MouseMove.
            columnsState.IconColor = iconColumns.ForeColor.ToString();
        }

        /// <summary>
        /// 高级查询面板打开-关闭-切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shrinkButton_Click(object sender, EventArgs e)
        {
            // Up means the panel is open, so it collapses. Otherwise it expands back to the height
            // recorded in Load.
            if (shrinkButton.Direction == ShrinkButton.ButtonDirections.Up)
            {
                //关闭
                new ControlEffect().Collapse(gbQuery, 3, false);
            }
            else
            {
                //打开
                new ControlEffect().Expand(gbQuery, dSrcHei, 3, false);
            }
        }

        /// <summary>
        /// 表格右键菜单打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            // The row count of the grid decides this, not the selection. Items 7, 1, 2, 4 and 6
            // need at least one row, and the other items stay enabled.
            int selLen = this.gridList.Rows.Count;
            menuItem7.Enabled = (selLen > 0);
            menuItem1.Enabled = (selLen > 0);
            menuItem2.Enabled = (selLen > 0);
            menuItem4.Enabled = (selLen > 0);
            menuItem6.Enabled = (selLen > 0);
            foreach (ToolStripMenuItem item in contextMenu.Items)
            {
                // The text colour is reapplied on every opening so the menu follows the current
                // skin colour.
                item.ForeColor = ColorTranslator.FromHtml(ICommon.SkinForeColor);
            }
        }

        /// <summary>
        /// 右键菜单确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuConfirm_Click(object sender, EventArgs e)
        {
            // Pending cell edits are committed before the confirmation tip is shown.
            this.gridList.EndEdit();
            UCMessageTip.ShowOK((Control)this.Parent, "交易记录登记成功", 1000, ICommon.TipPosition);
        }
        #endregion

        #region 数据加载
        /// <summary>
        /// 初始化查询条件和列表
        /// </summary>
        private void InitQuery()
        {
            #region 查询时间范围
            DateTime date = DateTime.Now;
            //把记账时间范围修改为本月1日-本月月底
            dtpStart.Value = date.AddDays(1 - date.Day).Date;
            // The end is the last second of the current month: the first day, plus one month,
            // minus one second. On 15 March at 10:20, AddDays(1 - 15) gives 1 March, so the start
            // is 1 March 00:00:00 and the end is 31 March 23:59:59.
            dtpEnd.Value = date.AddDays(1 - date.Day)
                    .Date.AddMonths(1)
                    .AddSeconds(-1);
            #endregion

            #region 下拉框数据源
            //商品类型
            cmbPayClass.DataSource = ICommon.g_payclassBLL.GetList();
            // After binding, the selection is cleared so no filter value appears chosen at start.
            cmbPayClass.SelectedIndex = -1;

            //支出项目
            cmbPayPro.DataSource = ICommon.g_payproBLL.GetList();
            cmbPayPro.SelectedIndex = -1;

            //账户
            cmbAccType.DataSource = ICommon.g_accTypeBLL.GetList(ICommon.g_AccBookInfo);
            cmbAccType.SelectedIndex = -1;

            //支付方式
            cmbPayMode.DataSource = ICommon.g_payModeBLL.GetList();
            cmbPayMode.SelectedIndex = -1;

            //交易对方
            cmbPayer.DataSource = ICommon.g_payerBLL.GetList(ICommon.g_AccBookInfo);
            cmbPayer.SelectedIndex = -1;
            #endregion

            #region 列表区域
            LoadData();
            pageControl.Bind();
            this.gridList.SetGridListFormat(null);  //加载表格样式

            // With no rows, the notice button shows no text.
            if (this.gridList.Rows.Count == 0)
            {
                btnNotice.Text = "";
            }
            // The summary shows the total amount of the whole ledger, passed with an empty second
            // argument, not only the total of the current page.
            pageControl.SummaryText = string.Format("{0}",
                    (object)ICommon.g_payoutTallyBLL.GetTotalAmount(ICommon.g_AccBookInfo, ""));
            pageControl.BorderColor = Color.FromArgb(151, 176, 199);
            #endregion
        }

        /// <summary>
        /// 按当前页加载列表数据
        /// </summary>
        private void LoadData()
        {
            PayoutTallyModel queryStr = new PayoutTallyModel();

            queryStr.BookPayName = ICommon.g_AccBookInfo;
            // The query carries the ledger name and the paging state of pageControl.
            queryStr.PageIndex = pageControl.PageIndex;
            queryStr.PageSize = pageControl.PageSize;
            gridList.DataSource = ICommon.g_payoutTallyBLL.Load(queryStr);
            this.gridList.SetGridListFormat(null);  //加载表格样式
        }
        #endregion
    }
}
