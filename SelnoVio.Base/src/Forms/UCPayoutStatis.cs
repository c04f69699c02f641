/*
 * Shows payout totals for the month picked in ucDatePage in the listShow grid, and lets the user
 * copy the selected row or export the table to CSV. On Load it wires the grid menu events, builds
 * three grid columns and runs the first query, and a date change or the confirm button runs it
 * again. RefreshList clears the grid, builds a PayoutTallyModel from the local account and the
 * selected year and month, and starts a new BackgroundWorker whose DoWork calls
 * PayoutTallyBLL.QryBalanceData and fills running totals off the UI thread. Only the completion of
 * the worker held in m_worker is acted on, and on success it binds the table to the grid.
 */
#pragma warning disable CS0618
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SelnoVio.BLL;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 开支统计
    /// </summary>
    public partial class UCPayoutStatis : UserControlEx
    {
        /// <summary>
        /// Replaced by each query that starts. A worker that is still busy is asked to cancel, and
        /// only the result of the current worker is shown.
        /// </summary>
        private BackgroundWorker m_worker = null;

        public UCPayoutStatis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            LoadUI();
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void LoadUI()
        {
            // The order matters: the columns must exist before InitCmb triggers the first
            // RefreshList, whose result binds to them.
            InitEvents();

            CreateGridColumns();

            InitCmb();
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvents()
        {
            // Sends the grid's built-in Copy and Output menu clicks to the handlers below.
            listShow.CopyToolStripMenuItem.Click += OnCopy_Click;
            listShow.OutputToolStripMenuItem.Click += OnOutput_Click;
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCopy_Click(object sender, EventArgs e)
        {
            // Without a selected row, the click is ignored.
            if (null != listShow.SelectedData)
            {
                listShow.SetTextToClipboard();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOutput_Click(object sender, EventArgs e)
        {
            // During a query the DataSource is null, because RefreshList clears it, so export then
            // does nothing.
            DataTable tmpDataTable = listShow.DataSource;
            if (null != tmpDataTable)
            {
                // Renaming and removing columns on a copy leaves the bound table and the grid's
                // column bindings unchanged.
                DataTable tmpDT = tmpDataTable.Copy();
                DataColumnCollection tmpColumns = tmpDT.Columns;

                // The grid's column positions are used to index the table's columns, which
                // requires both to be in the same order. Going from the last index down keeps the
                // indices still to be visited valid after a Remove.
                for (int i = listShow.Columns.Count - 1; i >= 0; i--)
                {
                    string tmpName = listShow.Columns[i].Name;
                    // The three bound columns get Chinese payout headers. The hidden CurrMonth
                    // column is still written to the file.
                    if ("CName" == tmpName)
                    {
                        tmpColumns[i].ColumnName = "支出名称";
                    }
                    else if ("CurrMonth" == tmpName)
                    {
                        tmpColumns[i].ColumnName = "当月支出金额";
                    }
                    else if ("TotalYearAmt" == tmpName)
                    {
                        tmpColumns[i].ColumnName = "年累计支出金额";
                    }
                    else
                    {
                        // Columns with any other name are removed from the export by their grid
                        // name.
                        tmpColumns.Remove(tmpName);
                    }
                }

                // Success is reported only when CSVWrite returns true.
                if (CSVHelper.CSVWrite("开支统计", tmpDT))
                {
                    MsgBoxHelper.Show("导出成功！");
                }
            }
        }

        /// <summary>
        /// 初始化GridList表格列
        /// </summary>
        private void CreateGridColumns()
        {
            // A light tint for alternating rows and the paging buttons, and white for the grid
            // lines.
            Color rowBKColor1 = Color.FromArgb(255, 255, 245);
            Color rowBKColor2 = Color.FromArgb(255, 255, 255);

            var list = new DSkinGridListColumn[]
            {
                new DSkinGridListColumn() {
                        // Each column binds to the same-named field of the table from
                        // QryBalanceData. CurrMonth starts hidden, and TotalYearAmt docks right.
                        Name = "CName",
                        Width = 160,
                        ItemType = ControlType.Label,
                        DockStyle = DockStyle.Left,
                        DataPropertyName = "CName"
                    },
                new DSkinGridListColumn() {
                        Name = "CurrMonth",
                        Width = 140,
                        ItemType = ControlType.Text,
                        DockStyle = DockStyle.Left,
                        DataPropertyName = "CurrMonth",
                        Visble = false
                    },
                new DSkinGridListColumn() {
                        Name = "TotalYearAmt",
                        Width = 140,
                        ItemType = ControlType.Text,
                        DockStyle = DockStyle.Right,
                        DataPropertyName = "TotalYearAmt"
                    },
            };

            listShow.Columns.AddRange(list);

            listShow.DoubleItemsBackColor = rowBKColor1;
            listShow.GridLineColor = rowBKColor2;
            // With sorting off, the grid keeps the row order produced by DoWork, on which the
            // running totals depend.
            listShow.EnabledOrder = false;

            listShow.ColumnHeight = 32;
            listShow.GoPageButton.BaseColor = rowBKColor1;
            listShow.FirstPageButton.BaseColor = rowBKColor1;
            listShow.BackPageButton.BaseColor = rowBKColor1;
        }

        /// <summary>
        /// 初始控件信息
        /// </summary>
        private void InitCmb()
        {
            // Loads data for the month already selected in ucDatePage.
            this.RefreshList();
        }

        /// <summary>
        /// 全屏模式
        /// </summary>
        /// <param name="allowFull"></param>
        private void TryShowFullScreen(bool allowFull)
        {
            // Works only when the top-level control is a Form.
            Form parentForm = (TopLevelControl as Form);
            if (null != parentForm)
            {
                if (allowFull)
                {
                    // Enter in the host form then clicks the confirm button. With false, nothing
                    // is changed.
                    parentForm.AcceptButton = btnSure;
                }
            }
        }

        #region 事件处理

        /// <summary>
        /// 控件被释放
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDisposed(EventArgs e)
        {
            // Setting m_worker to null before disposing the grid means a completion from that
            // worker no longer matches and cannot write to the disposed grid.
            if (null != m_worker)
            {
                m_worker.CancelAsync();
                m_worker.Dispose();
                m_worker = null;
            }

            if (null != listShow)
            {
                listShow.Dispose();
            }

            base.OnDisposed(e);
        }

        private void ucDatePage_OnDateChanged(object sender, SelectTimeArgs e)
        {
            // The earlier run is cancelled and RefreshList then starts another one, so only the
            // latest date's result is shown.
            if (null != this.m_worker)
            {
                this.m_worker.CancelAsync();
            }
            this.RefreshList();
        }

        /// <summary>
        /// 确定按钮，查询对应的统计数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (null != this.m_worker)
            {
                this.m_worker.CancelAsync();
            }
            this.RefreshList();
        }

        /// <summary>
        /// 选择年份或者月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbYearOrMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The handler name refers to the income control, but it runs this control's setup once the
        /// designer controls exist.
        /// </summary>
        private void UCIncomeStatis_Load(object sender, EventArgs e)
        {
            this.InitData();
        }

        private void UCIncomeStatis_ResizeEndEx()
        {
        }

        #endregion

        #region 数据统计

        /// <summary>
        /// 是否显示按年统计
        /// </summary>
        private bool bIsYear = false;

        private void RefreshList()
        {
            // Emptying the grid first prevents stale rows from staying visible while the new query
            // runs.
            listShow.DataSource = null;

            DateTime tmpDate = ucDatePage.SelectedYearMonth;
            Loading.Show(this);

            // PayYearMonth has the form of a four-digit year, a hyphen and a two-digit month,
            // alongside the year in PayYear.
            PayoutTallyModel model = new PayoutTallyModel
            {
                UserAcc = ICommon.GLocalAcc,
                PayYear = tmpDate.Year,
                PayYearMonth = tmpDate.ToString("yyyy-MM")
            };

            Loading.Show(this);

            // A worker that is still busy is asked to stop and set aside, so this call always
            // starts a query with a new worker.
            if (null != this.m_worker && this.m_worker.IsBusy)
            {
                this.m_worker.CancelAsync();
            }

            // A fresh worker per query avoids calling RunWorkerAsync on a worker that is still
            // busy, which BackgroundWorker does not allow.
            this.m_worker = new BackgroundWorker();
            this.m_worker.WorkerSupportsCancellation = true;
            this.m_worker.WorkerReportsProgress = false;
            this.m_worker.DoWork +=
                new DoWorkEventHandler(this.workerRefreshList_DoWork);
            this.m_worker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(this.workerRefreshList_RunWorkerCompleted);

            // Everything DoWork needs is passed in the model, and nothing is read from the
            // controls on the worker thread.
            this.m_worker.RunWorkerAsync(model);
        }

        private void workerRefreshList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgWorker = sender as BackgroundWorker;

            try
            {
                // If the cancel arrived before the work began, the query is not run.
                if (bgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                PayoutTallyModel model = e.Argument as PayoutTallyModel;
                if (null != model)
                {
                    PayoutTallyBLL m_PayoutTallyBLL = new PayoutTallyBLL();
                    // The query runs off the UI thread with a new PayoutTallyBLL for each call.
                    DataTable tmpDT = m_PayoutTallyBLL.QryBalanceData(model);

                    if (null != tmpDT)
                    {
                        DataRowCollection tmpRows = tmpDT.Rows;
                        if (tmpRows.Count > 0)
                        {
                            string propName0 = "CurrMonth", propName1 = "TotalYearAmt";

                            double totalAmt = 0.0d;
                            // Starting at 1 leaves row 0 untouched, and tables with a single row
                            // pass through unchanged.
                            for (int i = 1, rowLen = tmpRows.Count; i < rowLen; i++)
                            {
                                if (bIsYear)
                                {
                                    // In year mode, each row keeps its own amount, written back as
                                    // a double, and CurrMonth is blanked.
                                    totalAmt = DataConvEx.ToDouble(tmpRows[i][propName1]);

                                    tmpRows[i][propName0] = "";
                                    tmpRows[i][propName1] = totalAmt;
                                }
                                else
                                {
                                    // In monthly mode, CurrMonth holds the running sum of
                                    // TotalYearAmt. For example, values 30, 70 and 10 in rows 1 to
                                    // 3 give 30, 100 and 110.
                                    totalAmt += DataConvEx.ToDouble(tmpRows[i][propName1]);

                                    tmpRows[i][propName0] = totalAmt;
                                }
                            }
                        }
                    }

                    // A null or empty table is still set as the result, and the completion then
                    // binds only a non-null table.
                    e.Result = tmpDT;
                }

                // A cancel requested during the query marks the run as cancelled, so the
                // completion does not read its table.
                if (bgWorker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the completion sees no error and no table,
                // and the grid stays empty.
                LogHelper.WriteLog("NRZ-EXP" + ex.Message, ex);
            }
        }

        private void workerRefreshList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A worker replaced by a later RefreshList, or cleared on disposal, no longer matches,
            // so its completion is ignored.
            if (!ReferenceEquals(sender, this.m_worker))
            {
                return;
            }

            if (e.Error != null)
            {
                MsgBoxHelper.ShowError(this, e.Error.Message);
            }
            else if (e.Cancelled)
            {
                // Cancelled is checked before Result because reading Result on a cancelled run
                // throws.
                Loading.Close(this);
            }
            else
            {
                Loading.Close(this);

                DataTable dtInfo = e.Result as DataTable;
                if (null != dtInfo)
                {
                    listShow.DataSource = dtInfo;
                }
            }
        }

        #endregion
    }
}
