/*
 * Loads payout settlement statistics for the selected year or month into the result grid, formats
 * the grid, and fills the two subheading labels above it. OnLoad and OnQuery pick the path. On the
 * first tab, month "00" loads the year totals through LoadParamData and any other month loads that
 * month's balance data inline; the other tab loads per-year detail through LoadQryData. Each path
 * binds a DataTable through SetDataSource, fills the subheadings from the last one or two rows,
 * finds the amount and status columns, removes helper columns, then styles the columns and the
 * first row. IsExecuting is set from m_ProEnabled on load and cleared in the finally blocks of
 * both loaders, and m_ProEnabled stops loading in both OnLoad and OnQuery.
 */
using System;
using System.Windows.Forms;
using SelnoVio.Common;
using DSkin.Controls;
using System.Data;
using SelnoVio.Model;
using SelnoVio.BLL;

namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutStatis : SelnoVio.Base.Controls.UserControlEx
    {
        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // IsExecuting mirrors m_ProEnabled; when it is set the method returns before any data
            // is requested, so IsExecuting stays true.
            this.IsExecuting = m_ProEnabled;
            if (m_ProEnabled)
                return;

            // If the picker is not on the current year, DefaultSelectedMonth is cleared and the
            // year is moved to the current one; only when the year already matches is the change
            // handler called directly here to start the first load.
            if (dateSelect.SelectedYear != DateTimeEx.GetCurrDate().Year)
            {
                dateSelect.DefaultSelectedMonth = false;
                dateSelect.SelectedYear = DateTimeEx.GetCurrDate().Year;
            }
            else
            {
                dateSelect_SelectedValueChanged(dateSelect, null);
            }
        }
        #endregion

        #region 参数下载赔付
        /// <summary>
        /// Loads the whole-year balance totals for year and styles the grid. Any exception is
        /// logged rather than thrown, and IsExecuting is cleared on every exit, including the early
        /// returns.
        /// </summary>
        private void LoadParamData(int year)
        {
            try
            {
                PayoutTallyModel payout = new PayoutTallyModel()
                {
                    UserAcc = ICommon.GLocalAcc,
                    PayYear = year
                };

                SetDataSource(new PayoutTallyBLL().QryBalanceTotalYearAmt(payout));
                // The row count is read from the grid after binding; with no bound table or zero
                // rows the method stops and leaves the labels unchanged.
                int rows = dgvQueryResult.Rows.Count;
                DataTable dt = (DataTable)dgvQueryResult.DataSource;
                if (null == dt || rows == 0)
                    return;
                // Subheadings use columns 0 and 1 of the last two rows: with 3 rows, lbSubHead1
                // shows row 1 and lbSubHead2 shows row 2, and with a single row lbSubHead1 is
                // hidden. These texts are replaced again at the end of the method whenever it gets
                // that far.
                if (rows == 1)
                {
                    lbSubHead1.Visible = false;
                    lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0], dt.Rows[rows - 1][1]);
                }
                else
                {
                    lbSubHead1.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 2][0], dt.Rows[rows - 2][1]);
                    lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0], dt.Rows[rows - 1][1]);
                }
                DataTable dt0 = (DataTable)dgvQueryResult.DataSource;
                if (null == dt0 || dt0.Rows.Count == 0)
                    return;
                // Both indexes are taken before the helper columns are removed. An amount column
                // at index 1 puts status at index 2; otherwise status is the last column, e.g.
                // index 11 in a 12-column table.
                int indexAmt = GetAmtIndex(dt0);
                int indexStatus = (1 == indexAmt) ? 2 : (dt0.Columns.Count - 1);
                // ClassType and YearMonth are dropped from the table, and the table is rebound so
                // the grid rebuilds its columns without them before they are styled.
                dt0.Columns.Remove("ClassType");
                dt0.Columns.Remove("YearMonth");
                dgvQueryResult.DataSource = dt0;
                // 设置首列列宽
                dgvQueryResult.Columns[0].Width = 150;
                dgvQueryResult.Columns[0].Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvQueryResult.Columns[indexAmt].Width = 150;
                dgvQueryResult.Columns[indexAmt].Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.Format = "N0";
                // The same colour is used for normal and selected text, so amounts keep their
                // colour when a row is selected.
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(51,51,255);
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 255);
                dgvQueryResult.Columns[indexStatus].Width = 150;
                dgvQueryResult.Columns[indexStatus].Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Columns from index 5 up to the amount column get readable headers from
                // HeadNameToTitleName; with indexAmt 9, columns 5 and 6 are left-aligned text,
                // while 7 and 8 are centred and formatted with N0.
                for (int i = 5; i < indexAmt; i++)
                {
                    dgvQueryResult.Columns[i].HeaderText = HeadNameToTitleName(dt0.Columns[i].ColumnName);
                    dgvQueryResult.Columns[i].Width = 300;
                    if (i > 6)
                    {
                        dgvQueryResult.Columns[i].Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvQueryResult.Columns[i].DefaultCellStyle.Format = "N0";
                    }
                    else
                    {
                        dgvQueryResult.Columns[i].Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }
                // Row 0 is shaded grey only when the grid holds more than one row.
                if(dgvQueryResult.Rows.Count>1)
                    dgvQueryResult.Rows[0].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#e5e5e5");

                // Final subheadings. On the first tab only lbSubHead2 shows, with the selected
                // year-month (yyyy/MM becomes yyyy.MM) and the status looked up in
                // PayoutYearMonthStatus by column 2 of the last row. On other tabs lbSubHead1
                // covers the years before year (year - 1) and lbSubHead2 covers the cumulative
                // total for year.
                if(tbcTables.SelectedTab == tpTable1)
                {
                    lbSubHead1.Visible = false;
                    lbSubHead2.Text = string.Format(" {0}--【{1}】当月赔付结算情况统计：",
                        dateSelect.SelectedYearMonth.Replace("/", "."), ICommon.PayoutYearMonthStatus[dt0.Rows[dt0.Rows.Count - 1][2].ToString()]);
                }
                else
                {
                    lbSubHead1.Visible = true;
                    lbSubHead1.Text = string.Format(" {0}年度之前赔付结算统计：", year - 1);
                    lbSubHead2.Text = string.Format(" {0}年度累计赔付结算统计：", year);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so the caller sees no error.
                LogHelper.WriteLog("UCBalance_Load：", ex);
            }
            finally
            {
                this.IsExecuting = false;
            }
        }
        #endregion

        #region 按年查询数据
        /// <summary>
        /// Loads per-year detail tallies for year and styles the grid like LoadParamData. Here the
        /// labels use columns 0 and 2 and only ClassType is removed. There is no catch, so
        /// exceptions reach the caller after the finally block clears IsExecuting.
        /// </summary>
        private void LoadQryData(int year)
        {
            try
            {
                PayoutTallyModel m = new PayoutTallyModel()
                {
                    UserAcc = ICommon.GLocalAcc,
                    PayYear = year,
                };

                SetDataSource(new PayoutTallyBLL().GetPayDtlTallyDataByYear(m));
                int rows = dgvQueryResult.Rows.Count;
                DataTable dt = (DataTable)dgvQueryResult.DataSource;
                if (null == dt || rows == 0)
                    return;
                // These labels are the final subheadings for this path, since this method does not
                // rewrite them later.
                if (1 == rows)
                {
                    lbSubHead1.Visible = false;
                    lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0], dt.Rows[rows - 1][2]);
                }
                else
                {
                    lbSubHead1.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 2][0], dt.Rows[rows - 2][2]);
                    lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0], dt.Rows[rows - 1][2]);
                }
                DataTable dt0 = (DataTable)dgvQueryResult.DataSource;
                if (null == dt0 || dt0.Rows.Count == 0)
                    return;

                int indexAmt = GetAmtIndex(dt0);
                // Status is always the last column, counted before ClassType is removed.
                int indexStatus = dt0.Columns.Count - 1;
                dt0.Columns.Remove("ClassType");
                dgvQueryResult.DataSource = dt0;
                // 设置首列列宽
                dgvQueryResult.Columns[0].Width = 150;
                dgvQueryResult.Columns[0].Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvQueryResult.Columns[indexAmt].Width = 150;
                dgvQueryResult.Columns[indexAmt].Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.Format = "N0";
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 255);
                dgvQueryResult.Columns[indexAmt].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 255);
                dgvQueryResult.Columns[indexStatus].Width = 150;
                dgvQueryResult.Columns[indexStatus].Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Header renaming starts at index 4 here; columns past index 6 are centred and
                // formatted with N0, and the others keep their default alignment.
                for (int i = 4; i < indexAmt; i++)
                {
                    dgvQueryResult.Columns[i].HeaderText = HeadNameToTitleName(dt0.Columns[i].ColumnName);
                    dgvQueryResult.Columns[i].Width = 300;
                    if (i > 6)
                    {
                        dgvQueryResult.Columns[i].Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvQueryResult.Columns[i].DefaultCellStyle.Format = "N0";
                    }
                }
                if (dgvQueryResult.Rows.Count > 1)
                    dgvQueryResult.Rows[0].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#e5e5e5");
            }
            finally
            {
                this.IsExecuting = false;
            }
        }
        #endregion

        #region 查询按钮功能
        /// <summary>
        /// Runs the query for the current tab, passing nyn unchanged to QryBalanceData. Only the
        /// single-month path on the first tab runs inline; the year-total path and the other tab
        /// hand off to the loaders.
        /// </summary>
        private void OnQuery(bool nyn)
        {
            if (m_ProEnabled)
            {
                return;
            }
            if (tbcTables.SelectedTab == tpTable1)
            {
                string key = dateSelect.SelectedYearMonth;
                // A month of "00" loads the year totals for the selected year; any other month
                // queries by the selected year-month key.
                if (dateSelect.SelectedMonth == "00")
                {
                    LoadParamData(dateSelect.SelectedYear);
                }
                else
                {
                    PayoutTallyModel m = new PayoutTallyModel()
                    {
                        UserAcc = ICommon.GLocalAcc,
                        PayYear = dateSelect.SelectedYear,
                        PayYearMonth = key
                    };
                    // The monthly branch repeats the loaders' steps inline: it binds the data,
                    // sets the labels from columns 0 and 2 of the last two rows, drops ClassType,
                    // then styles the grid.
                    SetDataSource(new PayoutTallyBLL().QryBalanceData(m, nyn));
                    int rows = dgvQueryResult.Rows.Count;
                    DataTable dt = (DataTable)dgvQueryResult.DataSource;
                    if (null == dt || rows == 0)
                        return;
                    if (rows == 1)
                    {
                        lbSubHead1.Visible = false;
                        lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0].ToString(), dt.Rows[rows - 1][2].ToString());
                    }
                    else
                    {
                        lbSubHead1.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 2][0].ToString(), dt.Rows[rows - 2][2].ToString());
                        lbSubHead2.Text = string.Format(" {0}--【{1}】赔付结算情况统计：",
                        dt.Rows[rows - 1][0].ToString(), dt.Rows[rows - 1][2].ToString());
                    }
                    DataTable dt0 = (DataTable)dgvQueryResult.DataSource;
                    if (null == dt0 || dt0.Rows.Count == 0)
                        return;
                    // The amount and status indexes are found before ClassType is removed; this
                    // branch also gives the amount, first and status columns fixed headers.
                    int indexAmt = GetAmtIndex(dt0);
                    int indexStatus = dt0.Columns.Count - 1;
                    dt0.Columns.Remove("ClassType");
                    dgvQueryResult.DataSource = dt0;

                    // 金额
                    dgvQueryResult.Columns[indexAmt].HeaderText = "金额";
                    dgvQueryResult.Columns[indexAmt].Width = 150;
                    dgvQueryResult.Columns[indexAmt].Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvQueryResult.Columns[indexAmt].DefaultCellStyle.Format = "N0";
                    dgvQueryResult.Columns[indexAmt].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 255);
                    dgvQueryResult.Columns[indexAmt].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 255);

                    // 首列列宽
                    dgvQueryResult.Columns[0].HeaderText = "序号";
                    dgvQueryResult.Columns[0].Width = 150;
                    dgvQueryResult.Columns[0].Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // 状态
                    dgvQueryResult.Columns[indexStatus].HeaderText = "状态";
                    dgvQueryResult.Columns[indexStatus].Width = 150;
                    dgvQueryResult.Columns[indexStatus].Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Same header and alignment rules as LoadQryData: renaming starts at index 4,
                    // and columns past index 6 are centred and formatted with N0.
                    for (int i = 4; i < indexAmt; i++)
                    {
                        dgvQueryResult.Columns[i].HeaderText = HeadNameToTitleName(dt0.Columns[i].ColumnName);
                        dgvQueryResult.Columns[i].Width = 300;
                        if (i > 6)
                        {
                            dgvQueryResult.Columns[i].Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgvQueryResult.Columns[i].DefaultCellStyle.Format = "N0";
                        }
                    }
                    if(dgvQueryResult.Rows.Count>1)
                        dgvQueryResult.Rows[0].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#e5e5e5");

                    // The labels set above are replaced: lbSubHead1 is hidden, and lbSubHead2
                    // shows the queried year-month with dots and the status mapped from column 2
                    // of the last row.
                    lbSubHead1.Visible = false;
                    lbSubHead2.Text = string.Format(" {0}--【{1}】当月赔付结算情况统计：",
                        m.PayYearMonth.Replace("/", "."), ICommon.PayoutYearMonthStatus[dt0.Rows[dt0.Rows.Count-1][2].ToString()]);
                }
            }
            else
            {
                // Any tab other than tpTable1 shows per-year detail, whatever month is selected.
                LoadQryData(dateSelect.SelectedYear);
            }

        }
        #endregion
    }
}
