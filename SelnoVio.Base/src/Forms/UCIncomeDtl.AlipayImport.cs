/*
 * Shows income tally records in a paged grid, imports bill files through an import dialog, opens
 * an edit dialog for new records and exports the grid's visible columns as a table. Paging
 * requests from pageControl1 arrive in RaiseReadMoreData, which stores the page in m_PageIndex and
 * uses pageID to choose LoadData or LoadSearchData; Refresh reads the same two fields. ImportData
 * sets Bill.Type and Import.Type from IncomeType before GetBillInstance reads the source file. It
 * then replaces m_WinFilePath with the dated destination path, which InsertData and
 * InitializeModule copy into RcvOrigImage.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeDtl : UserControlEx
    {
        /// <summary>
        /// Copies the current m_WinFilePath into the model before opening the modal edit dialog.
        /// That value is the dated destination path if ImportData ran first. Saving in the dialog
        /// reloads the grid through RefreshIncomeTallyData.
        /// </summary>
        public void InsertData(IncomeTallyModel model)
        {
            model.RcvOrigImage = base.m_WinFilePath;
            FrmIncomeEdit frmIncomeEdit = new FrmIncomeEdit(this.IncomeType, model);
            frmIncomeEdit.RefreshIncomeTallyData += RefreshIncomeTallyData;
            frmIncomeEdit.ShowDialog();
        }

        /// <summary>
        /// A true keyBack always reloads through LoadStart, whatever the page. Otherwise a reload
        /// happens only on page 1: pageID 1 calls LoadStart and pageID 2 calls LoadStart2. For
        /// example, m_PageIndex 3 with keyBack false does nothing. With keyBack true, page 1 and
        /// pageID 2, both loads run.
        /// </summary>
        public void Refresh(bool keyBack)
        {
            if (keyBack || (this.m_PageIndex == 1 && this.pageID == 1))
            {
                this.LoadStart(null, null);
            }

            if (this.m_PageIndex == 1 && this.pageID == 2)
            {
                this.LoadStart2(null, null);
            }
        }

        /// <summary>
        /// Returns null when the grid has no data source. Otherwise it returns a copy of the grid's
        /// table that keeps only visible columns, renamed to their grid titles, so the grid's own
        /// table is left unchanged.
        /// </summary>
        public DataTable SelectDgvData()
        {
            DSkinGridList dstEx = this.dstIncomeTally;
            bool flag = dstEx.DataSource == null;
            DataTable result;
            if (flag)
            {
                result = null;
            }
            else
            {
                DataTable dataTable = ((DataTable)dstEx.DataSource).Copy();
                DataColumnCollection columns = dataTable.Columns;
                // Columns are copied into a separate list so they can be removed from the table
                // without changing the collection being enumerated.
                List<DataColumn> list = new List<DataColumn>();
                for (int i = 0; i < columns.Count; i++)
                {
                    DataColumn item = columns[i];
                    list.Add(item);
                }

                foreach (DataColumn current in list)
                {
                    // A data column survives only if some visible grid column has the same Name;
                    // hidden or unmatched columns are dropped.
                    bool shown = false;
                    for (int k = 0; k < dstEx.Columns.Count; k++)
                    {
                        if (dstEx.Columns[k].Visible && dstEx.Columns[k].Name == current.ColumnName)
                        {
                            shown = true;
                        }
                    }

                    if (!shown)
                    {
                        dataTable.Columns.Remove(current.ColumnName);
                    }
                }

                // Each visible grid column's Name must match a column left in the table, because
                // the string indexer returns null for an unknown name. Two visible columns with
                // the same title would also clash when renamed.
                for (int j = 0; j < dstEx.Columns.Count; j++)
                {
                    DSkinGridListColumn dSkinGridListColumn = dstEx.Columns[j];
                    bool visible = dSkinGridListColumn.Visible;
                    if (visible)
                    {
                        string name = dSkinGridListColumn.Name;
                        dataTable.Columns[name].ColumnName = dSkinGridListColumn.Title;
                    }
                }

                result = dataTable;
            }

            return result;
        }

        /// <summary>
        /// Saves the column layout to the ini file each time the user resizes a grid column.
        /// </summary>
        private void Header_ColumnWidthChanged(object sender, EventArgs e)
        {
            this.WriteIniFile();
        }

        /// <summary>
        /// Wires the grid's width-change and double-click events and the pager's paging event. The
        /// pager is placed inside the grid near its right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.dstIncomeTally.ColumnWidthChanged += this.Header_ColumnWidthChanged;
            this.SuspendLayout();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UCIncomeDtl));
            this.BackColor = Color.White;
            this.dstIncomeTally.BorderColor = Color.FromArgb(255, 51, 94, 168);
            this.dstIncomeTally.BorderStyle = BorderStyle.FixedSingle;
            this.dstIncomeTally.Controls.Add(this.pageControl1);
            this.dstIncomeTally.Dock = DockStyle.Fill;
            this.dstIncomeTally.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dstIncomeTally.ForeColor = Color.Black;
            this.dstIncomeTally.Location = new Point(1, 1);
            this.dstIncomeTally.RightBottom = (Image)componentResourceManager.GetObject("dstIncomeTally.RightBottom");
            this.dstIncomeTally.Size = new Size(1288, 586);
            this.dstIncomeTally.TabIndex = 0;
            this.dstIncomeTally.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.dstIncomeTally.CellMouseDoubleClick += this.OnCellMouseDoubleClick;
            this.pageControl1.AutoSize = true;
            this.pageControl1.BackColor = Color.Transparent;
            this.pageControl1.ForeColor = Color.Black;
            this.pageControl1.Location = new Point(1182, 1);
            this.pageControl1.PageSizeText = "条/页";
            this.pageControl1.RaiseReadMoreData += this.RaiseReadMoreData;
            this.pageControl1.Size = new Size(104, 583);
            this.pageControl1.TabIndex = 0;
            this.pageControl1.TotalCountText = "共计：{0}条";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dstIncomeTally);
            this.Name = "UCIncomeDtl";
            base.Size = new Size(1290, 588);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the query from the two date pickers and the bill type combo index. With an empty
        /// receiver box it queries without a receiver. Otherwise it resolves the typed text through
        /// RcvroDictBLL and uses the first row's rcvrInfo. If that lookup returns null, dataSet
        /// stays null and the grid keeps its old contents.
        /// </summary>
        private void LoadData(int pageIndex)
        {
            DataSet dataSet = null;
            string text = DateTimeEx.ToDateString(this.dptStartTime.DateTime);
            string text2 = DateTimeEx.ToDateString(this.dptEndTime.DateTime);
            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.RcvDateTime1 = text;
            incomeTallyModel.RcvDateTime2 = text2;
            incomeTallyModel.RcvBillType = this.cbxBillType.SelectedIndex;
            bool isEmpty = this.txtRcvrInfo.Text.Trim().IsEmpty();
            if (isEmpty)
            {
                dataSet = new IncomeTallyBLL().QueryInitIncomeTallyData(incomeTallyModel, pageIndex);
            }
            else
            {
                DataTable dataTable = new RcvroDictBLL().GetRcvroInfo(this.txtRcvrInfo.Text.Trim());
                bool flag = dataTable != null;
                if (flag)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    string text3 = dataRow["rcvrInfo"].ToString().Trim();
                    incomeTallyModel.RcvrInfo = text3;
                    dataSet = new IncomeTallyBLL().QueryInitIncomeTallyData(incomeTallyModel, pageIndex);
                }
            }

            bool flag2 = dataSet != null;
            if (flag2)
            {
                // Appends a summary row that shows the typed receiver text and the sum of rcvAmt.
                // The filter "true" matches every row, and the sum is computed before the new row
                // is added. For example, rows of 120.5 and 79.5 give a summary of 200.
                DataTable dataTable = dataSet.Tables[0];
                DataRow dataRow2 = dataTable.NewRow();
                dataRow2["rcvDateTime"] = DBNull.Value;
                dataRow2["rcvrInfo"] = this.txtRcvrInfo.Text;
                dataRow2["rcvAmt"] = dataTable.Compute("sum(rcvAmt)", "true");
                dataRow2["status"] = DBNull.Value;
                dataSet.Tables[0].Rows.Add(dataRow2);
                // Fixed display widths for the first nine columns, set before the table is bound.
                DataSetEx.SetColumnWidth(ref dataSet, 0, 180);
                DataSetEx.SetColumnWidth(ref dataSet, 1, 150);
                DataSetEx.SetColumnWidth(ref dataSet, 2, 180);
                DataSetEx.SetColumnWidth(ref dataSet, 3, 150);
                DataSetEx.SetColumnWidth(ref dataSet, 4, 180);
                DataSetEx.SetColumnWidth(ref dataSet, 5, 150);
                DataSetEx.SetColumnWidth(ref dataSet, 6, 145);
                DataSetEx.SetColumnWidth(ref dataSet, 7, 130);
                DataSetEx.SetColumnWidth(ref dataSet, 8, 130);
                this.dstIncomeTally.DataSource = dataSet.Tables[0];
                // The second result table is expected to hold one row with the overall totalCount,
                // which drives the pager.
                this.pageControl1.TotalCount = Convert.ToInt32(dataSet.Tables[1].Rows[0]["totalCount"].ToString());
                this.pageControl1.TotalCountText = string.Format("共计：{0}条，共计", this.pageControl1.TotalCount, dataTable.Rows.Count - 2);
                this.pageControl1.TotalCountForeColor = Color.DodgerBlue;
                this.pageControl1.PageSizeText = "条/页";
                this.pageControl1.PageSize = 20;
                // Keeps the pager aligned to the control's right edge after its size changes.
                this.pageControl1.Location = new Point(this.Width - this.pageControl1.Width, this.pageControl1.Top);
            }
        }

        /// <summary>
        /// Raised by the edit dialog after a save and reloads the grid from its first page.
        /// </summary>
        private void RefreshIncomeTallyData(object sender, ICommon.ActionEventArgs e)
        {
            this.LoadStart(null, null);
        }

        /// <summary>
        /// 初始化窗体Module
        /// </summary>
        private void InitializeModule()
        {
            // 收入统计
            this.incomeTallyModel = new IncomeTallyModel();

            // The income type stored here is read back in OnCellMouseDoubleClick and passed on
            // with the event args.
            this.incomeTallyModel.RcvIdtity = this.IncomeType;

            this.incomeTallyModel.RcvOrigImage = base.m_WinFilePath;

            // 查询对象
            this.incomeTally = new IncomeTallyBLL();
        }

        /// <summary>
        /// Reads the bill file as a bitmap. Import.Type must already be set, as ImportData does
        /// just before calling this.
        /// </summary>
        private Bitmap GetBillInstance(string fileName)
        {
            return new Import(fileName).Data();
        }

        /// <summary>
        /// 导入账单
        /// </summary>
        /// <returns></returns>
        private bool ImportData()
        {
            // 选择文件名
            this.m_WinFilePath = this.BrowseData(out this.m_FileName);
            // An empty path means no file was chosen, so IMainForm is cleared and the import
            // reports false.
            bool flag = this.m_WinFilePath.IsEmpty();
            bool result;
            if (flag)
            {
                this.IMainForm = null;
                result = false;
            }
            else
            {
                DateTime currentDate = DateTimeEx.GetCurrentDate();

                this.Cursor = Cursors.WaitCursor;

                // Takes the owning window and calls its LabelRabbitPageClicked handler with null
                // arguments before the import starts.
                this.IMainForm = this.OwnerWindows;

                this.IMainForm.LabelRabbitPageClicked(null, null);
                // IncomeType 1 selects RABBIT, 2 selects WEXIN and any other value selects COMM.
                // The choice sets the bill type, the import type and this control's Text, which
                // becomes the file-name prefix.
                int incomeType = this.IncomeType;
                if (incomeType != 1)
                {
                    if (incomeType != 2)
                    {
                        Bill.Type = BillType.COMM;
                        this.Text = Bill.CommBillName;
                        Import.Type = ImportType.COMM;
                    }
                    else
                    {
                        Bill.Type = BillType.WEXIN;
                        this.Text = Bill.WeChatBillName;
                        Import.Type = ImportType.WEXIN;
                    }
                }
                else
                {
                    Bill.Type = BillType.RABBIT;
                    this.Text = Bill.RabbitBillName;
                    Import.Type = ImportType.RABBIT;
                }

                // 导出本地文件名字
                string sourceFilePath = this.m_WinFilePath;
                // For a source file jan.csv with type 1, the path becomes the ToImportDate folder,
                // a backslash, RabbitBillName, "_" and then jan.csv. From here on m_WinFilePath
                // holds this destination, and sourceFilePath keeps the path to read.
                this.m_WinFilePath = currentDate.ToImportDate() + "\\" + this.Text + "_" + System.IO.Path.GetFileName(this.m_WinFilePath);
                FrmImport frmImport = new FrmImport(Bill.AlipayBillName);
                frmImport.Owner = this.FindForm();
                frmImport.Text = this.Text;
                frmImport.WinFilePath = this.m_WinFilePath;

                // 更新统计事件
                frmImport.RefreshData += this.RefreshData;

                // SplitImage is built from the source file before the dialog is shown. FrmImport
                // opens modeless, so true is returned while it is still open.
                base.SplitImage = this.GetBillInstance(sourceFilePath);
                frmImport.Show();
                result = true;
            }

            return result;
        }


        /// <summary>
        /// Header clicks, where the row or column index is -1, are ignored. Cells are read by fixed
        /// position: 0 is the date, 3 the receiver, 5 the amount, 6 the balance, 7 the status and
        /// 10 the local file. They are passed to clickOne inside a wait dialog, and any exception
        /// is logged instead of rethrown.
        /// </summary>
        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                using (BusyForm busyForm = new BusyForm())
                {
                    busyForm.ShowForm(this.m_fmWaitDialog, delegate
                    {
                        bool flag = e.RowIndex == -1 || e.ColumnIndex == -1;
                        if (!flag)
                        {
                            DataGridViewRow dataGridViewRow = this.dstIncomeTally.Rows[e.RowIndex];
                            ICommon.ActionEventArgs actionEventArgs = new ICommon.ActionEventArgs();
                            actionEventArgs.IncomeType = this.incomeTallyModel.RcvIdtity;
                            actionEventArgs.RcvDateTime = base.ToDateTimeValue(dataGridViewRow, 0);
                            actionEventArgs.RcvAmt = base.ToCellDouble(dataGridViewRow, 5);
                            actionEventArgs.RcvrInfo = base.ToCellString(dataGridViewRow, 3);
                            actionEventArgs.AccountBalance = base.ToCellDouble(dataGridViewRow, 6);
                            actionEventArgs.RcvStatus = base.ToCellString(dataGridViewRow, 7);
                            actionEventArgs.LocalFile = base.ToCellString(dataGridViewRow, 10);
                            this.clickOne(actionEventArgs);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }

        /// <summary>
        /// The page index is stored before loading so that Refresh can tell whether the grid is on
        /// page 1. Exceptions raised during the load are logged.
        /// </summary>
        private void RaiseReadMoreData(int pageIndex)
        {
            try
            {
                this.m_PageIndex = pageIndex;
                using (BusyForm busyForm = new BusyForm())
                {
                    busyForm.ShowForm(this.m_fmWaitDialog, delegate
                    {
                        bool flag = this.pageID == 1;
                        if (flag)
                        {
                            this.LoadData(pageIndex);
                        }

                        bool flag2 = this.pageID == 2;
                        if (flag2)
                        {
                            this.LoadSearchData(pageIndex);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }

        private IContainer components;
        private DSkinGridList dstIncomeTally;
        private PageControl pageControl1;
    }
}
