/*
 * Shows the current account's income ledger records in a paged grid, with a collapsible query
 * panel, a dialog that picks which columns are shown, and edit, delete, Excel export, print and
 * import actions. On load, the control records the query panel's height and wires the pager so
 * that each BindData call fetches a total count and rebinds the grid. ClearFilter then resets the
 * query controls to the current month, fills the combo boxes and binds again. BindGridList builds
 * the query from the ticked conditions and the pager's page. Column indexes 0 to 11 carry the same
 * meaning in the filter, edit and delete code, and every action that changes data reloads through
 * pageControl1.BindData.
 */
using System;
using System.ComponentModel;
using System.Data;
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

        /// <summary>
        /// Backing field for the shared instance that GetSingtonInstance hands out.
        /// </summary>
        private static UCIncomeDtl _UCIncomeDtl;
        /// <summary>
        /// 得到单实例
        /// </summary>
        public static UCIncomeDtl GetSingtonInstance()
        {
            // A disposed instance is replaced, so callers never receive a control that can no
            // longer be shown; otherwise the same object is returned on every call.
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
        /// <summary>
        /// Each checkbox enables one query condition: 1 the date range in dtpBegin/dtpEnd, 2
        /// cbxRcvroClass, 3 cbxAccType, 4 cbxRcvType, 5 the amount range in ucTextBox1/ucTextBox2,
        /// 6 cbxPayMode, 7 cbxPayer, 8 the remark in ucTextBox3.
        /// </summary>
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

        /// <summary>
        /// Holds the column visibility handed to FrmFilter; one instance lives as long as the
        /// control and is refilled from the grid before each dialog opens.
        /// </summary>
        private readonly ColumnsModel InitParam = new ColumnsModel();

        private void UCIncomeDtl_Load(object sender, EventArgs e)
        {
            // The full height is saved before the panel can ever collapse, because the expand
            // effect needs it to restore the panel.
            _FilterAreaHeight = groupBoxEx1.Height;
            pageControl1.PageSize = Convert.ToInt32(pageControl1.PageSize);
            pageControl1.PageIndex = 0;
            // The handler must be attached before BindData, since BindData raises it to get the
            // row total and fill the grid.
            pageControl1.OnBindDataTotal += new PageControl.BindDataSource(pageControl1_OnBindDataTotal);
            pageControl1.BindData();
            // ClearFilter binds the grid and pager once more, this time with the reset conditions.
            ClearFilter();//清除筛选条件
        }


        #region 面板伸缩处理

        private int _FilterAreaHeight;//筛选面板的高度

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Up means the panel is currently open, so a click collapses it; otherwise it expands
            // back to the saved height.
            if (btnDown.ButtonDirection == ShrinkButton.ButtonDirections.Up)
            {
                new ControlEffect().CloseEffect(groupBoxEx1, 3, false);
            }
            else
            {
                new ControlEffect().OpenEffect(groupBoxEx1, _FilterAreaHeight, 3, false);
            }
        }

        #endregion

        #region 数据绑定

        //绑定数据源
        private void pageControl1_OnBindDataTotal(out int total)
        {
            // The total is counted by account alone, so the ticked query conditions do not change
            // the page count.
            total = ICommon.g_incomeTallyBLL.GetPageTotalCount(ICommon.GLocalAcc);
            BindGridList();
        }

        //绑定明细账列表
        private void BindGridList()
        {
            // A fresh model is built on each call. Unticked text conditions are sent as empty
            // strings, while unticked date and amount ranges keep the model's defaults.
            IncomeTallyModel model = new IncomeTallyModel();
            model.UserAcc = ICommon.GLocalAcc;
            model.PageIndex = pageControl1.PageIndex;
            model.PageSize = pageControl1.PageSize;
            // The ticked conditions of the query panel narrow the query.
            if (checkBoxEx1.Checked)
            {
                // Both ends are sent as text in year-month-day hour:minute:second form, so the
                // seconds set by ClearFilter on the end value are kept.
                model.RcvDateTime1 = dtpBegin.Value.ToString("yyyy-MM-dd HH:mm:ss");
                model.RcvDateTime2 = dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            model.RcvClass = checkBoxEx2.Checked ? cbxRcvroClass.Text : "";
            model.RcvAccName = checkBoxEx3.Checked ? cbxAccType.Text : "";
            model.RcvPro = checkBoxEx4.Checked ? cbxRcvType.Text : "";
            if (checkBoxEx5.Checked)
            {
                model.RcvAmt1 = DataConvEx.ToDouble(ucTextBox1.Text);
                model.RcvAmt2 = DataConvEx.ToDouble(ucTextBox2.Text);
            }
            model.RcvMode = checkBoxEx6.Checked ? cbxPayMode.Text : "";
            model.Payee = checkBoxEx7.Checked ? cbxPayer.Text : "";
            model.RcvRemark = checkBoxEx8.Checked ? ucTextBox3.Text : "";
            // Formatting is applied again after every new data source, because the grid is rebuilt
            // by the assignment.
            gridList.DataSource = ICommon.g_incomeTallyBLL.QueryIncomeTallyData(model);
            gridList.SetGridListFormat(null);
        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageControl1.PageSize = Convert.ToInt32(pageControl1.PageSize);
            // A new search restarts at the first page. BindData already calls BindGridList through
            // the pager handler, so the explicit call that follows binds the grid a second time.
            pageControl1.PageIndex = 0;
            pageControl1.BindData();
            BindGridList();
        }

        #endregion

        #region 快捷菜单状态切换

        private void contextMenuStripEx1_Opening(object sender, CancelEventArgs e)
        {
            // Items that act on rows are disabled while the grid is empty; items 3, 5 and 8 to 15
            // stay enabled whatever the count.
            int count = gridList.Rows.Count;
            toolStripMenuItem7.Enabled = count > 0;
            toolStripMenuItem1.Enabled = count > 0;
            toolStripMenuItem2.Enabled = count > 0;
            toolStripMenuItem4.Enabled = count > 0;
            toolStripMenuItem6.Enabled = count > 0;
            // The loop casts each menu entry to ToolStripMenuItem, so every entry in this menu
            // must be one, and each opening resets all entries to the regular menu font.
            foreach (ToolStripMenuItem item in contextMenuStripEx1.Items)
            {
                item.Font = new Font(SystemFonts.MenuFont, FontStyle.Regular);
            }
        }

        #endregion

        #region 刷新处理

        private void udcRefresh_Click(object sender, EventArgs e)
        {
            // Refresh only repaints the grid and runs no new query; the tip shows on the parent
            // for 1000 ms.
            gridList.Refresh();
            UCMessageTip.ShowOK(this.Parent, "刷新成功", 1000);
        }

        #endregion

        #region 筛选处理

        #region 筛选图标

        private void iconFilter_MouseLeave(object sender, EventArgs e)
        {
            // Grey when the pointer leaves the filter icon and orange while it moves over it,
            // which acts as a hover highlight.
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
            // together. The filter dialog chooses the columns shown.
            InitParam.BillNoVisible = gridList.Columns[1].Visible;
            InitParam.DatetimeVisible = gridList.Columns[2].Visible;
            InitParam.ClassVisible = gridList.Columns[3].Visible;
            InitParam.ProVisible = gridList.Columns[4].Visible;
            InitParam.AccVisible = gridList.Columns[5].Visible;
            InitParam.AmtVisible = gridList.Columns[6].Visible;
            InitParam.TypeVisible = gridList.Columns[7].Visible;
            InitParam.PayerVisible = gridList.Columns[8].Visible;
            InitParam.MonthVisible = gridList.Columns[9].Visible;
            InitParam.RemarkVisible = gridList.Columns[10].Visible;
            InitParam.BillImageVisible = gridList.Columns[11].Visible;
            // The icon's Tag must be set, because calling ToString on a null Tag throws.
            InitParam.TagFlag = iconFilter.Tag.ToString();
        }

        #endregion

        #region 筛选逻辑

        //面板勾选的值
        private void FrmFilter_SetDataColumnStatCallback(ColumnsModel iParam)
        {
            // Called back by FrmFilter with the user's choices, which are applied to the grid with
            // the same index mapping that InitFilterParam reads.
            gridList.Columns[1].Visible = iParam.BillNoVisible;
            gridList.Columns[2].Visible = iParam.DatetimeVisible;
            gridList.Columns[3].Visible = iParam.ClassVisible;
            gridList.Columns[4].Visible = iParam.ProVisible;
            gridList.Columns[5].Visible = iParam.AccVisible;
            gridList.Columns[6].Visible = iParam.AmtVisible;
            gridList.Columns[7].Visible = iParam.TypeVisible;
            gridList.Columns[8].Visible = iParam.PayerVisible;
            gridList.Columns[9].Visible = iParam.MonthVisible;
            gridList.Columns[10].Visible = iParam.RemarkVisible;
            gridList.Columns[11].Visible = iParam.BillImageVisible;
        }

        #endregion

        //定义筛选方法
        private void Filter_Click(object sender, DuiMouseEventArgs e)
        {
            FrmFilter frmFilter = new FrmFilter(InitParam);//创建筛选器面板
            frmFilter.SetDataColumnStat += new SetDataColumnStatCallback(FrmFilter_SetDataColumnStatCallback);//设置各列被点击筛选后，筛选条件的绑定逻辑
            // InitParam is filled after the dialog is constructed with it and before the dialog is
            // shown.
            InitFilterParam();
            frmFilter.ShowDialog();//不能使用Show,不然在分页控件绑定时会报错
        }

        #endregion

        #region 筛选初始化

        private void ClearFilter()
        {
            DateTime d1 = DateTime.Now;
            // Subtracting (Day - 1) days gives the first of this month, and Date drops the time:
            // on the 17th, AddDays(-16) lands on the 1st at midnight.
            dtpBegin.Value = d1.AddDays(1 - d1.Day).Date;
            // One month after the first, minus one second, is the last second of the current
            // month, for example 23:59:59 on the 30th or 31st.
            dtpEnd.Value = d1.AddDays(1 - d1.Day).Date.AddMonths(1).AddSeconds(-1);

            cbxRcvroClass.DataSource = ICommon.g_rcvclassBLL.GetRcvclassName();//收款单位类型
            // Index -1 leaves each combo with no selection and empty Text, so a ticked condition
            // with nothing chosen sends an empty string.
            cbxRcvroClass.SelectedIndex = -1;
            cbxRcvType.DataSource = ICommon.g_rcvroBLL.GetRcvroName();//收款原因
            cbxRcvType.SelectedIndex = -1;
            cbxAccType.DataSource = ICommon.g_accTypeBLL.GetAccName(ICommon.GLocalAcc);//账户
            cbxAccType.SelectedIndex = -1;
            cbxPayMode.DataSource = ICommon.g_payModeBLL.GetPayModeName();//银行
            cbxPayMode.SelectedIndex = -1;
            cbxPayer.DataSource = ICommon.g_payerBLL.GetPayerData(ICommon.GLocalAcc);//付款人
            cbxPayer.SelectedIndex = -1;

            BindGridList();
            pageControl1.BindData();
            gridList.SetGridListFormat(null);

            // The placeholder text is set only when the reset query returns no rows.
            if (gridList.Rows.Count == 0)
            {
                btnResult.Text = "暂无数据";
            }
            // Placeholders "-" stand for page and row counts until paging fills them in. The total
            // is the amount of all the user's incomes, shown as the pager's attached text.
            pageControl1.PageAttachText = string.Format("结果集:当前页(-: -) 共-条 合计{0}",
                ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(ICommon.GLocalAcc, ""));
            pageControl1.PageAttachTextForeColor = Color.FromArgb(151, 176, 199);
        }

        #endregion

        #region 打印处理

        /// <summary>
        /// Keeps the printer instance used by the most recent print.
        /// </summary>
        private FrmPrinter printer;

        #endregion

        #region 编辑、删除、导出、打印、导入 (the handlers of the other build, UCIncomeDtl.ObfuscatedHandlers.cs, under this build's names)

        /// <summary>
        /// 修改入账明细
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            this.EditSelected();
        }

        /// <summary>
        /// The row acted on: with a single row the first row is used even if nothing is selected;
        /// with more rows the selected one, so a selection is required then.
        /// </summary>
        private DSkinGridListRow SelectedRow()
        {
            // With one row, that row is used; with zero or several rows, the grid's selection is
            // used, and if nothing is selected the callers show a message and stop.
            return gridList.Rows.Count == 1 ? gridList.Rows[0] : gridList.SelectedItem;
        }

        private void EditSelected()
        {
            DSkinGridListRow row = SelectedRow();
            if (row == null)
            {
                UCMessageTip.ShowInfo(this, "请先选择需要修改的入账明细！", 1000);
                return;
            }

            // The static model on FrmIncomeEdit is filled from the row's cells before the form is
            // created, so the edit form reads the selected record from it.
            IncomeTallyModel model = new IncomeTallyModel();
            // Cells 0 to 10 follow the column order. The date goes into RcvDateTime1 and the
            // amount into RcvAmt1, and the image column is not read from the grid.
            model.RcvId = DataConvEx.ToInt32(row.Cells[0].Value);
            model.RcvBillNo = Convert.ToString(row.Cells[1].Value);
            model.RcvDateTime1 = Convert.ToString(row.Cells[2].Value);
            model.RcvClass = Convert.ToString(row.Cells[3].Value);
            model.RcvPro = Convert.ToString(row.Cells[4].Value);
            model.RcvAccName = Convert.ToString(row.Cells[5].Value);
            model.RcvAmt1 = DataConvEx.ToDouble(row.Cells[6].Value);
            model.RcvMode = Convert.ToString(row.Cells[7].Value);
            model.Payee = Convert.ToString(row.Cells[8].Value);
            model.RcvYearMonth = Convert.ToString(row.Cells[9].Value);
            model.RcvRemark = Convert.ToString(row.Cells[10].Value);
            model.UserAcc = ICommon.GLocalAcc;
            // The image is loaded through the bill number read from cell 1.
            model.RcvImage = ICommon.g_incomeTallyBLL.GetRemarkImage(model.RcvBillNo);
            FrmIncomeEdit.IncomeModel = model;

            using (FrmIncomeEdit edit = new FrmIncomeEdit())
            {
                // The list reloads after a save in the edit form.
                edit.RefreshIncomeTallyData += new ICommon.ActionEventHandler(pageControl1.BindData);
                // ShowDialog blocks until the edit form closes, and the using block disposes the
                // form afterwards.
                edit.ShowDialog();
            }
        }

        /// <summary>
        /// 双击入账明细
        /// </summary>
        private void GridList_DoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            this.EditSelected();
        }

        /// <summary>
        ///删除在入账明细
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DSkinGridListRow row = SelectedRow();
            if (row == null)
            {
                UCMessageTip.ShowInfo(this, "没有可删除的入账明细！", 1000);
                return;
            }

            // The confirmation names the record by its bill number, and cell 1 must not be null
            // for the message to be built.
            if (DialogResult.Yes != MessageBox.Show(string.Concat("你确定 【 ", row.Cells[1].Value.ToString(), " 】 明细删除吗？"), "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            var model = new IncomeTallyModel();

            // The first cell holds the record id and the second its bill number.
            model.RcvId = int.Parse(row.Cells[0].Value.ToString());

            model.UserAcc = ICommon.GLocalAcc;

            model.RcvBillNo = row.Cells[1].Value.ToString();

            if (ICommon.g_incomeTallyBLL.DeleteIncomeTallyData(model))
            {
                // On success the pager reloads the current page, so the deleted row disappears
                // from the grid.
                pageControl1.BindData();

                UCMessageTip.ShowOK(this, "删除明细成功", 1000);
            }
            else
            {
                UCMessageTip.ShowError(this, "删除明细失败", 1000);
            }
        }

        /// <summary>
        /// 导出到 excel
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Default file name: the prefix followed by today's date as yyyyMMdd. SaveDialog
            // receives it by ref and the chosen path is used for the export.
            string filename = string.Concat("入账明细_", DateTime.Now.ToString("yyyyMMdd"));

            //如果没有数据
            if (gridList.DataSource == null) return;

            string filter = "Excel 2003文件(*.xls)|*.xls|所有文件(*.*)|*.*";

            if (FileEx.SaveDialog(ref filename, filter, "xls"))
            {
                // The grid's shown columns, with their headers as column names.
                DataTable dt = gridList.GetShownTable();
                // The write runs inside the loading dialog, which shows the wait message while the
                // table is saved to the chosen file.
                FrmLoading.ShowDialog(() =>
                                        {
                                            ExcelHelper.TableToXls(dt, "", "入账明细", filename);
                                        },
                                     this,
                                     "正在导出Excel 文档，请稍后...");
            }
        }

        /// <summary>
        /// 打印入账明细记录
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // The printer takes the grid's shown columns, named as the export names them.
            DataTable dt = gridList.GetShownTable();
            dt.TableName = "入账明细";
            // A grid that is not placed on a form needs its own BindingContext before its
            // DataSource can bind. AllowUserToAddRows is off so the empty new-row line does not
            // reach the printer.
            DataGridView dgvPrint = new DataGridView { BindingContext = new BindingContext(), AllowUserToAddRows = false, DataSource = dt };
            try
            {
                // The printer is kept in a field; the print grid is disposed after the form closes.
                this.printer = FrmPrinter.GetSingtonInstance();
                this.printer.DataTab = dgvPrint;
                this.printer.ShowDialog();
            }
            finally
            {
                // The finally block disposes the print grid even when showing the printer throws.
                dgvPrint.Dispose();
            }
        }

        /// <summary>
        /// 导入 (the expense query's income import, UCPayoutDtl.ObfuscatedHandlers.cs)
        /// </summary>
        private void btn_inexincome_Click(object s, EventArgs e)
        {
            // BillType is a static setting on FrmImport and must be set before the form is built.
            FrmImport.BillType = BillType.Income;
            using (FrmImport frm = new FrmImport())
            {
                // A successful import raises RefreshData, which reloads the list through the
                // pager.
                frm.RefreshData += new ICommon.ActionEventHandler(pageControl1.BindData);
                frm.ShowDialog();
            }
        }

        #endregion

    }
}
