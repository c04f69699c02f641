/*
 * Shows the current account's payout records in a paged grid, with a collapsible query panel whose
 * checkboxes switch individual filter conditions on. On load the control keeps the query panel's
 * height, hooks the page control's bind callback and starts at page 0, and then InitQuery sets the
 * date range to the current month, fills the drop-downs, loads the list and shows the account's
 * payout total. LoadData is the single place that builds the query: it combines the page position
 * with every ticked condition and binds the grid to the result. Delete, edit and import all
 * refresh through pageControl.Bind. Edit and import pass their input through static members on
 * their forms, so those members must be set before each form is constructed. Column visibility
 * moves between the grid and columnsState by fixed column indexes 1 to 11.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
        /// <summary>
        /// Shared by every caller of GetSingtonInstance; it stays null until the first call.
        /// </summary>
        private static UCPayoutDtl _instance;
        /// <summary>
        /// 获取UCPayoutDtl的单例实例
        /// </summary>
        /// <returns></returns>
        public static UCPayoutDtl GetSingtonInstance()
        {
            // The instance is created on first call and reused afterwards, so filters, page and
            // column settings persist between uses; a disposed one is replaced.
            if (_instance == null || _instance.IsDisposed)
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
        private readonly ColumnsModel columnsState = new ColumnsModel { TagFlag = "" };
        /// <summary>
        /// 获取查询类的默认高度
        /// </summary>
        private int dSrcHei;
        /// <summary>
        /// Set only in btn_print_Click, to the instance returned by FrmPrinter.GetSingtonInstance.
        /// </summary>
        private FrmPrinter printer;
        #endregion

        #region 控件
        private IContainer components;
        /// <summary>
        /// The query panel; its height at load is kept in dSrcHei so shrinkButton can reopen it to
        /// that size.
        /// </summary>
        private GroupBoxEx gbQuery;
        /// <summary>
        /// Each checkbox enables one condition in LoadData: 1 the date range, 2 cmbPayClass, 3
        /// cmbAccType, 4 cmbPayPro, 5 the amount range in textBox1 and textBox2, 6 cmbPayMode, 7
        /// cmbPayer, 8 the remark in textBox3.
        /// </summary>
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
            // When the control sits directly on a Form, pressing Enter triggers the search button.
            if (this.Parent is Form)
            {
                (this.Parent as Form).AcceptButton = btnSearch;
            }
            //记录查询面板的默认高度
            dSrcHei = gbQuery.Height;

            pageControl.PageSize = Convert.ToInt32((object)pageControl.PageSize);
            // Loading always starts from the first page.
            pageControl.PageIndex = 0;
            // The handler is attached before the first Bind call.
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
            // The count given to the page control depends only on the account, while LoadData
            // applies the ticked filters to the rows themselves.
            recordCount = ICommon.g_payoutTallyBLL.GetPageTotalCount(ICommon.GLocalAcc);
            LoadData();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search restarts at page 0, so results never open on a page left over from the
            // previous search.
            pageControl.PageSize = Convert.ToInt32((object)pageControl.PageSize);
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
            // Grey is the icon's resting colour; MouseMove switches it to orange-red while the
            // pointer is over it.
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
            // GetColumnsState fills columnsState from the grid before the dialog is shown, and the
            // SetDataColumnStat callback applies the user's choices through SetColumnsVisible.
            FrmFilter filter = new FrmFilter(columnsState);
            filter.SetDataColumnStat += new SetDataColumnStatCallback(SetColumnsVisible);
            GetColumnsState();
            filter.ShowDialog();
        }

        /// <summary>
        /// 按设置显示或隐藏表格列
        /// </summary>
        /// <param name="s"></param>
        private void SetColumnsVisible(ColumnsModel s)
        {
            // Column 0, which holds the record id, is never toggled. Indexes 1 to 11 must match
            // the grid's column order, and GetColumnsState uses the same mapping in reverse.
            this.gridList.Columns[1].Visible = s.BillNoVisible;
            this.gridList.Columns[2].Visible = s.DatetimeVisible;
            this.gridList.Columns[3].Visible = s.ClassVisible;
            this.gridList.Columns[4].Visible = s.ProVisible;
            this.gridList.Columns[5].Visible = s.AccVisible;
            this.gridList.Columns[6].Visible = s.AmtVisible;
            this.gridList.Columns[7].Visible = s.TypeVisible;
            this.gridList.Columns[8].Visible = s.PayerVisible;
            this.gridList.Columns[9].Visible = s.MonthVisible;
            this.gridList.Columns[10].Visible = s.RemarkVisible;
            this.gridList.Columns[11].Visible = s.BillImageVisible;
        }

        /// <summary>
        /// 记录表格列当前的显示状态
        /// </summary>
        private void GetColumnsState()
        {
            // This mirrors SetColumnsVisible index for index, so a change to the column order must
            // be made in both methods.
            columnsState.BillNoVisible = this.gridList.Columns[1].Visible;
            columnsState.DatetimeVisible = this.gridList.Columns[2].Visible;
            columnsState.ClassVisible = this.gridList.Columns[3].Visible;
            columnsState.ProVisible = this.gridList.Columns[4].Visible;
            columnsState.AccVisible = this.gridList.Columns[5].Visible;
            columnsState.AmtVisible = this.gridList.Columns[6].Visible;
            columnsState.TypeVisible = this.gridList.Columns[7].Visible;
            columnsState.PayerVisible = this.gridList.Columns[8].Visible;
            columnsState.MonthVisible = this.gridList.Columns[9].Visible;
            columnsState.RemarkVisible = this.gridList.Columns[10].Visible;
            columnsState.BillImageVisible = this.gridList.Columns[11].Visible;
        }

        /// <summary>
        /// 高级查询面板打开-关闭-切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shrinkButton_Click(object sender, EventArgs e)
        {
            // Up means the panel is currently open, so it is closed. Otherwise it is reopened to
            // the height recorded at load.
            if (shrinkButton.ButtonDirection == ShrinkButton.ButtonDirections.Up)
            {
                //关闭
                new ControlEffect().CloseEffect(gbQuery, 3, false);
            }
            else
            {
                //打开
                new ControlEffect().OpenEffect(gbQuery, dSrcHei, 3, false);
            }
        }

        /// <summary>
        /// 表格右键菜单打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            // The count is of all rows in the grid, not of selected ones, so these items are
            // enabled whenever the list is non-empty. The other menu items are left as they are.
            int selLen = this.gridList.Rows.Count;
            menuItem7.Enabled = (selLen > 0);
            menuItem1.Enabled = (selLen > 0);
            menuItem2.Enabled = (selLen > 0);
            menuItem4.Enabled = (selLen > 0);
            menuItem6.Enabled = (selLen > 0);
        }

        /// <summary>
        /// 右键菜单确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuConfirm_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit before the success tip is shown.
            this.gridList.EndEdit();
            UCMessageTip.ShowOK((Control)this.Parent, "交易记录登记成功", 1000);
        }
        #endregion

        #region 数据加载
        /// <summary>
        /// 初始化查询条件和列表
        /// </summary>
        private void InitQuery()
        {
            #region 查询时间范围
            // Example, on the 15th of a month: AddDays(1 - 15) moves back 14 days to the 1st, and
            // .Date sets it to midnight. Adding one month and subtracting one second gives
            // 23:59:59 on the last day of the month.
            DateTime date = DateTime.Now;
            //把记账时间范围修改为本月1日-本月月底
            dtpStart.Value = date.AddDays(1 - date.Day).Date;
            dtpEnd.Value = date.AddDays(1 - date.Day)
                    .Date.AddMonths(1)
                    .AddSeconds(-1);
            #endregion

            #region 下拉框数据源
            //商品类型
            cmbPayClass.DataSource = ICommon.g_payclassBLL.GetPayclassName();
            // Index -1 leaves each drop-down blank. Its text is used only when the matching
            // checkbox is ticked.
            cmbPayClass.SelectedIndex = -1;

            //支出项目
            cmbPayPro.DataSource = ICommon.g_payproBLL.GetPayproName();
            cmbPayPro.SelectedIndex = -1;

            //账户
            cmbAccType.DataSource = ICommon.g_accTypeBLL.GetAccName(ICommon.GLocalAcc);
            cmbAccType.SelectedIndex = -1;

            //支付方式
            cmbPayMode.DataSource = ICommon.g_payModeBLL.GetPayModeName();
            cmbPayMode.SelectedIndex = -1;

            //交易对方
            cmbPayer.DataSource = ICommon.g_payerBLL.GetPayerData(ICommon.GLocalAcc);
            cmbPayer.SelectedIndex = -1;
            #endregion

            #region 列表区域
            // The first page is loaded directly, and Bind then lets the page control take its
            // record count.
            LoadData();
            pageControl.Bind();
            this.gridList.SetGridListFormat(null);  //加载表格样式

            // With no rows, the notice button's text is cleared.
            if (this.gridList.Rows.Count == 0)
            {
                btnNotice.Text = "";
            }
            // The footer text shows the account's total payout amount, called with an empty second
            // argument, regardless of the filters.
            pageControl.PageAttachText = string.Format("{0}",
                    (object)ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(ICommon.GLocalAcc, ""));
            #endregion
        }

        /// <summary>
        /// 按当前页加载列表数据
        /// </summary>
        private void LoadData()
        {
            // The model carries the query conditions rather than a record; the page fields come
            // first, then each ticked filter.
            PayoutTallyModel queryStr = new PayoutTallyModel();

            queryStr.UserAcc = ICommon.GLocalAcc;
            queryStr.PageIndex = pageControl.PageIndex;
            queryStr.PageSize = pageControl.PageSize;
            // The ticked conditions of the query panel narrow the query.
            if (checkBox1.Checked)
            {
                // Both ends are sent as yyyy-MM-dd HH:mm:ss strings. With the default end of
                // 23:59:59, records from the last day of the month are inside the range.
                queryStr.PayDateTime1 = dtpStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
                queryStr.PayDateTime2 = dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // Unticked text conditions are sent as empty strings. Unticked date and amount ranges
            // leave those model fields at their defaults.
            queryStr.PayClass = checkBox2.Checked ? cmbPayClass.Text : "";
            queryStr.PayAccName = checkBox3.Checked ? cmbAccType.Text : "";
            queryStr.PayPro = checkBox4.Checked ? cmbPayPro.Text : "";
            if (checkBox5.Checked)
            {
                queryStr.PayAmt1 = DataConvEx.ToDouble(textBox1.Text);
                queryStr.PayAmt2 = DataConvEx.ToDouble(textBox2.Text);
            }
            queryStr.PayMode = checkBox6.Checked ? cmbPayMode.Text : "";
            queryStr.Payer = checkBox7.Checked ? cmbPayer.Text : "";
            queryStr.PayRemark = checkBox8.Checked ? textBox3.Text : "";
            gridList.DataSource = ICommon.g_payoutTallyBLL.QueryPayoutTallyData(queryStr);
            // The grid format is applied again after every rebind.
            this.gridList.SetGridListFormat(null);  //加载表格样式
        }
        #endregion

        #region 编辑、删除、导出、打印、导入 (the handlers of the other build, UCPayoutDtl.ObfuscatedHandlers.cs, under this build's names)
        /// <summary>
        /// 删除选择项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_del_Click(object sender, EventArgs e)
        {
            // Every action here needs a selected row; without one, a tip is shown and nothing else
            // happens.
            if (gridList.SelectedItem == null)
            {
                UCMessageTip.ShowInfo(this, Lang.SSeclectRow, 1000);
                return;
            }

            // Cell 1 holds the bill number shown in the confirmation prompt; cell 0 holds the id.
            string billNo = gridList.SelectedItem.Cells[1].Value.ToString();

            // Any answer other than Yes cancels the delete.
            if (MsgBoxHelper.Question(string.Format(Lang.SDelParam, billNo), MyPublicForms.TitleMsg) != DialogResult.Yes)
            {
                return;
            }

            // The record is identified by the id in cell 0, together with the account and the bill
            // number.
            PayoutTallyModel tally = new PayoutTallyModel() { PayId = DataConvEx.ToInt32(gridList.SelectedItem.Cells[0].Value) };
            tally.UserAcc = ICommon.GLocalAcc;
            tally.PayBillNo = billNo;
            if (ICommon.g_payoutTallyBLL.DeletePayoutTallyData(tally))
            {
                // After a successful delete, the current page is reloaded through the page
                // control.
                pageControl.Bind();
                UCMessageTip.ShowOK(this, UITipSchema.s_CommonDeleteSuccess, 1000);
            }
            else
            {
                UCMessageTip.ShowError(this, UITipSchema.s_CommonDeleteFailure, 1000);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Shared by the edit button and by double-clicking a cell's content.
        /// </summary>
        private void EditSelected()
        {
            if (gridList.SelectedItem == null)
            {
                UCMessageTip.ShowInfo(this, Lang.SSeclectRow, 1000);
                return;
            }

            // The static model on FrmPayoutEdit is filled in before the form is created, so the
            // edit form reads the selected row from it.
            DSkinGridListRow row = gridList.SelectedItem;
            PayoutTallyModel tally = new PayoutTallyModel();
            // The cells are read in the same column order that SetColumnsVisible uses.
            // PayDateTime1 and PayAmt1 are reused here to hold the record's single date and
            // amount.
            tally.PayId = DataConvEx.ToInt32(row.Cells[0].Value);
            tally.PayBillNo = row.Cells[1].Value.ToString();
            tally.PayDateTime1 = row.Cells[2].Value.ToString();
            tally.PayClass = row.Cells[3].Value.ToString();
            // Convert.ToString gives an empty string for a null project or remark, where calling
            // ToString on null would throw.
            tally.PayPro = Convert.ToString(row.Cells[4].Value);
            tally.PayAccName = row.Cells[5].Value.ToString();
            tally.PayAmt1 = DataConvEx.ToDouble(row.Cells[6].Value);
            tally.PayMode = row.Cells[7].Value.ToString();
            tally.Payer = row.Cells[8].Value.ToString();
            tally.PayYearMonth = row.Cells[9].Value.ToString();
            tally.PayRemark = Convert.ToString(row.Cells[10].Value);
            // The image is fetched by bill number rather than taken from the grid's image column.
            tally.PayImage = ICommon.g_payoutTallyBLL.GetRemarkImage(tally.PayBillNo);
            FrmPayoutEdit.PayoutModel = tally;

            FrmPayoutEdit frm = new FrmPayoutEdit();
            try
            {
                // The list reloads after a save in the edit form.
                frm.RefreshPayoutTallyData += new ICommon.ActionEventHandler(pageControl.Bind);
                // A form shown with ShowDialog is not disposed when it closes, so finally disposes
                // it even if showing it throws.
                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Double-clicking a cell's content opens the same edit flow as the edit button.
        /// </summary>
        private void dgv_data_CellContentDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// 表格中显示的列及其数据, 以列标题为列名
        /// </summary>
        private DataTable GetShownTable()
        {
            // Both export and print use this, so they get the same visible columns under the same
            // names.
            return gridList.GetShownTable();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_export_Click(object sender, EventArgs e)
        {
            // The default file name is formatted with the current time. If the user cancels the
            // save dialog, nothing is exported.
            string filename = string.Format(Lang.SPayoutDtlFileName, DateTime.Now);
            if (!FileEx.SaveDialog(ref filename, Lang.SExcelFile, "xls"))
            {
                return;
            }
            // The table is built from the grid before the loading dialog starts, so the delegate
            // only uses dt and filename.
            DataTable dt = GetShownTable();
            // Export runs under the loading dialog, which covers this screen while the file is
            // written on a worker thread.
            FrmLoading.ShowDialog(delegate ()
            {
                // Written to a sheet named 支出查询, with an empty second argument.
                ExcelHelper.TableToXls(dt, "", "支出查询", filename);
            }, this, Lang.SExporting);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Printing takes the grid's shown columns, named as the export names them.
            DataGridView dgvPrint = new DataGridView { BindingContext = new BindingContext(), AllowUserToAddRows = false, DataSource = GetShownTable() };
            // The print grid is never placed on a form, so it gets its own BindingContext; without
            // one its DataSource would not produce rows. AllowUserToAddRows is off so the blank
            // new-row line does not reach the printout.
            try
            {
                // The printer form is kept in a field, while the print grid is disposed in finally
                // after the form closes.
                printer = FrmPrinter.GetSingtonInstance();
                // The grid must be handed over before the dialog opens.
                printer.DataTab = dgvPrint;
                printer.ShowDialog();
            }
            finally
            {
                // Disposed only after the printer dialog has closed.
                dgvPrint.Dispose();
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btn_inexpayout_Click(object s, EventArgs e)
        {
            // BillType is a static setting on FrmImport and must be set before the form is built.
            FrmImport.BillType = BillType.PayOut;
            // Built only after BillType is set, since the form reads it at construction.
            FrmImport frm = new FrmImport();
            try
            {
                // After an import, the list reloads through the page control.
                frm.RefreshData += new ICommon.ActionEventHandler(pageControl.Bind);
                frm.ShowDialog();
            }
            finally
            {
                // Disposed in finally because ShowDialog does not dispose the form on close.
                frm.Dispose();
            }
        }
        #endregion
    }
}
