using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeDtl : UserControlEx
    {
        #region 窗体静态类

        private static UCIncomeDtl _UCIncomeDtl;
        /// <summary>
        /// 得到单实例
        /// </summary>
        public static UCIncomeDtl GetSingtonInstance()
        {
            // Closing the host disposes this control, so a disposed instance is replaced instead
            // of reused.
            if (_UCIncomeDtl == null || _UCIncomeDtl.IsDisposed)
                _UCIncomeDtl = new UCIncomeDtl();
            return _UCIncomeDtl;
        }

        #endregion

        #region 控件

        private IContainer components;
        private GroupBoxEx groupBoxEx1;
        private DSkinButton btnClose;
        private DSkinButton btnSearch;
        private DSkinButton btnReset;
        private UCTextBox ucTextBox1;
        private UCTextBox ucTextBox2;
        private UCTextBox ucTextBox3;
        private ComboBoxEx cbxRcvType;
        private ComboBoxEx cbxPayer;
        private ComboBoxEx cbxPayMode;
        private ComboBoxEx cbxAccType;
        private ComboBoxEx cbxRcvroClass;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private CheckBoxEx checkBoxEx1;
        private CheckBoxEx checkBoxEx2;
        private CheckBoxEx checkBoxEx3;
        private CheckBoxEx checkBoxEx4;
        private CheckBoxEx checkBoxEx5;
        private CheckBoxEx checkBoxEx6;
        private CheckBoxEx checkBoxEx7;
        private CheckBoxEx checkBoxEx8;
        private DatetimePickerEx dtpBegin;
        private DatetimePickerEx dtpEnd;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private DSkinPanelEx dSkinPanelEx1;
        private ShrinkButton btnDown;
        private ToolStripMenuItem toolStripMenuItem7;
        private DSkinButton btnResult;
        private PageControl pageControl1;
        private DSkinPanelEx dSkinPanelEx2;
        private DuiIcon iconFilter;
        private GridListEx gridList;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public UCIncomeDtl()
        {
            InitializeComponent();
            this.Load += new EventHandler(UCIncomeDtl_Load);
        }

        private readonly ColumnsModel InitParam = new ColumnsModel();

        private void UCIncomeDtl_Load(object sender, EventArgs e)
        {
            // The close-button effect needs a Form parent. When hosted in another container it is
            // skipped.
            if (this.Parent is Form)
                UiEffect.InitControl_1(this.Parent as Form, btnClose);//初始化特效
            // The height is captured on Load, before any collapse, so expanding can restore the
            // designed height.
            _FilterAreaHeight = groupBoxEx1.Height;
            pageControl1.PageSize = Convert.ToInt32(pageControl1.PageSize);
            pageControl1.PageIndex = 0;
            pageControl1.OnBindDataTotal += new PageControl.BindDataSource(pageControl1_OnBindDataTotal);
            pageControl1.BindData();
            ClearFilter();//清除筛选条件
        }


        #region 面板伸缩处理

        private int _FilterAreaHeight;//筛选面板的高度

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (btnDown.ButtonDirection == ShrinkButton.ButtonDirections.Up)
            {
                // Collapsing shrinks the filter area to 3 pixels rather than hiding it.
                UiEffect.ControlSlideTo(new ControlEffect(), groupBoxEx1, 3, false);
            }
            else
            {
                UiEffect.ControlSlideTo(new ControlEffect(), groupBoxEx1, _FilterAreaHeight, 3, false);
            }
        }

        #endregion

        #region 数据绑定

        //绑定数据源
        private void pageControl1_OnBindDataTotal(out int total)
        {
            // The total is the user's full record count. The handler also reloads the current
            // page's rows.
            total = ICommon.g_incomeTallyBLL.GetRecordCount(UserContext.GetUserID());
            BindGridList();
        }

        //绑定明细账列表
        private void BindGridList()
        {
            IncomeTallyModel model = new IncomeTallyModel();
            model.Fk_stID = UserContext.GetUserID();
            // PageIndex is zero-based; search and the first load both reset it to 0.
            model.PageIndex = pageControl1.PageIndex;
            model.PageSize = pageControl1.PageSize;
            gridList.DataSource = ICommon.g_incomeTallyBLL.GetAllEntity(model);
            gridList.SetGridListFormat(null);
        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageControl1.PageSize = Convert.ToInt32(pageControl1.PageSize);
            pageControl1.PageIndex = 0;
            pageControl1.BindData();
            BindGridList();
        }

        #endregion

        #region 快捷菜单状态切换

        private void contextMenuStripEx1_Opening(object sender, CancelEventArgs e)
        {
            // Items that act on rows are disabled when the grid is empty. Items 3 and 5 stay
            // enabled.
            int count = gridList.Rows.Count;
            toolStripMenuItem7.Enabled = count > 0;
            toolStripMenuItem1.Enabled = count > 0;
            toolStripMenuItem2.Enabled = count > 0;
            toolStripMenuItem4.Enabled = count > 0;
            toolStripMenuItem6.Enabled = count > 0;
            foreach (ToolStripMenuItem item in contextMenuStripEx1.Items)
            {
                // Fonts are reset to regular every time the menu opens.
                item.Font = new Font(SystemFonts.MenuFont, FontStyle.Regular);
            }
        }

        #endregion

        #region 刷新处理

        private void udcRefresh_Click(object sender, EventArgs e)
        {
            // This only repaints the grid. It does not requery the data before showing the tip.
            gridList.Refresh();
            UCMessageTip.ShowOK(this.Parent, "刷新成功", 1000, MessageTip.locationEnum.TC);
        }

        #endregion

        #region 筛选处理

        #region 筛选图标

        private void iconFilter_MouseLeave(object sender, EventArgs e)
        {
            iconFilter.ForeColor = Color.FromArgb(135, 136, 138);
        }

        private void iconFilter_MouseMove(object sender, MouseEventArgs e)
        {
            iconFilter.ForeColor = Color.FromArgb(255, 92, 56);
        }

        #endregion

        #region 每列值设置筛选条件

        //读取各列的筛选条件
        private void InitFilterParam()
        {
            // Indexes 1 to 11 must follow the grid's column order, and column 0 takes no filter.
            // FrmFilter_SetDataColumnStatCallback uses the same mapping, so both must change
            // together.
            InitParam.vouNo = gridList.Columns[1].FilterInfo;
            InitParam.callNo = gridList.Columns[2].FilterInfo;
            InitParam.payer = gridList.Columns[3].FilterInfo;
            InitParam.summary = gridList.Columns[4].FilterInfo;
            InitParam.rcvroName = gridList.Columns[5].FilterInfo;
            InitParam.amount = gridList.Columns[6].FilterInfo;
            InitParam.payType = gridList.Columns[7].FilterInfo;
            InitParam.rcvroRcvType = gridList.Columns[8].FilterInfo;
            InitParam.rcvroSubj = gridList.Columns[9].FilterInfo;
            InitParam.remark = gridList.Columns[10].FilterInfo;
            InitParam.operName = gridList.Columns[11].FilterInfo;
            // Tag must be set before the filter icon is clicked, or ToString throws.
            InitParam.accNo = iconFilter.Tag.ToString();
        }

        #endregion

        #region 筛选逻辑

        //面板勾选的值
        private void FrmFilter_SetDataColumnStatCallback(ColumnsModel iParam)
        {
            // Writes the dialog's choices back to the same column indexes that InitFilterParam
            // reads from.
            gridList.Columns[1].FilterInfo = iParam.vouNo;
            gridList.Columns[2].FilterInfo = iParam.callNo;
            gridList.Columns[3].FilterInfo = iParam.payer;
            gridList.Columns[4].FilterInfo = iParam.summary;
            gridList.Columns[5].FilterInfo = iParam.rcvroName;
            gridList.Columns[6].FilterInfo = iParam.amount;
            gridList.Columns[7].FilterInfo = iParam.payType;
            gridList.Columns[8].FilterInfo = iParam.rcvroRcvType;
            gridList.Columns[9].FilterInfo = iParam.rcvroSubj;
            gridList.Columns[10].FilterInfo = iParam.remark;
            gridList.Columns[11].FilterInfo = iParam.operName;
        }

        #endregion

        //定义筛选方法
        private void Filter_Click(object sender, DuiMouseEventArgs e)
        {
            FrmFilter frmFilter = new FrmFilter(InitParam);//创建筛选器面板
            frmFilter.SetDataColumnStatCallback += new SetDataColumnStatCallback(FrmFilter_SetDataColumnStatCallback);//设置各列被点击筛选后，筛选条件的绑定逻辑
            // The current column filters are read into InitParam before the dialog opens, so it
            // starts from what is already applied.
            InitFilterParam();
            frmFilter.ShowDialog();//不能使用Show,不然在分页控件绑定时会报错
        }

        #endregion

        #region 筛选初始化

        private void ClearFilter()
        {
            DateTime d1 = DateTime.Now;
            // The range covers the whole current month whatever its length. On 17 March, AddDays(1
            // - 17) gives 1 March 00:00:00; AddMonths(1) then AddSeconds(-1) gives 31 March
            // 23:59:59.
            dtpBegin.Value = d1.AddDays(1 - d1.Day).Date;
            dtpEnd.Value = d1.AddDays(1 - d1.Day).Date.AddMonths(1).AddSeconds(-1);

            cbxRcvroClass.DataSource = ICommon.g_rcvclassBLL.GetAllDistinctItems();//收款单位类型
            // Assigning a DataSource selects the first item, so -1 leaves each dropdown empty
            // until the user picks a value.
            cbxRcvroClass.SelectedIndex = -1;
            cbxRcvType.DataSource = ICommon.g_rcvroBLL.GetDistinctRcvTypeItem();//收款原因
            cbxRcvType.SelectedIndex = -1;
            cbxAccType.DataSource = ICommon.g_accTypeBLL.GetAllDistinctItems(UserContext.GetUserID());//账户
            cbxAccType.SelectedIndex = -1;
            cbxPayMode.DataSource = ICommon.g_payModeBLL.GetAllDistinctItems();//银行
            cbxPayMode.SelectedIndex = -1;
            cbxPayer.DataSource = ICommon.g_payerBLL.GetAllDistinctItems(UserContext.GetUserID());//付款人
            cbxPayer.SelectedIndex = -1;

            BindGridList();
            pageControl1.BindData();
            gridList.SetGridListFormat(null);

            // With no rows, the result button shows "暂无数据" instead of a count.
            if (gridList.Rows.Count == 0)
            {
                btnResult.Text = "暂无数据";
            }
            // Placeholders "-" stand for page and row counts until paging fills them in.
            pageControl1.Text = string.Format("结果集:当前页(-: -) 共-条 合计{0}",
                ICommon.g_incomeTallyBLL.GetAllDistinctItems(UserContext.GetUserID(), ""));
            pageControl1.ForeColor = Color.FromArgb(151, 176, 199);
        }

        #endregion

        #region 打印处理

        private FrmPrinter printer;

        #endregion

    }
}
