using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections;
using System.Windows.Forms;
using SelnoVio.BLL;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : UserControlEx
    {
        private static UCBudgetDtl _Instance;
        private System.ComponentModel.IContainer components;
        private DataGridViewEx dgDtl;
        private DSkinPanel pnlTop;
        private DSkinPanelEx pnlMain;
        private DSkinButton btnAdd;
        private DSkinPanel pnlBottom;
        private DSkinLabel dSkinLabel1;
        private ContextMenuStripEx contextMenuStrip;
        private ToolStripMenuItem mItemEdit;
        private ToolStripMenuItem mItemDel;
        private ToolStripMenuItem mItemRefresh;
        private DSkinToolTip dSkinToolTip1;
        private DSkinLabel lblCapYear;
        private ComboBoxEx cboPeriod;
        private DSkinTableLayoutPanel tableLayoutPanel;
        private DSkinLabel lblCostValCapCurYear;
        private DSkinLabel lblChargeValCapCurYear;
        private DSkinLabel lblCurYearBalanceCapCurYear;
        private DSkinLabel lblBalance;
        private DSkinLabel lblCharge;
        private DSkinLabel lblCost;
        private DSkinLabel dSkinLabel2;
        private DSkinLabel lblCurYearDays;
        private ComboBoxEx cboType;
        private ComboBoxEx cboSearchField;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSkinLabel4;
        private RadioButtonEx radBtnSelect;
        private RadioButtonEx radBtnFuzzy;
        private DSkinButton btnSearch;
        private DSkinHotKey dSkinHotKey1;
        private DSkinButton btnDel;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private ToolStripMenuItem mItemCopy;
        private PageControl PageCtlDtl;
        private UCSearchTextBox tsVal;

        public static UCBudgetDtl GetSingtonInstance()
        {
            if (_Instance == null || _Instance.IsDisposed)
            {
                _Instance = new UCBudgetDtl();
            }
            return _Instance;
        }

        private void dSkinHotKey1_HotKeyInvoke(object sender, HotKeyEventArgs e)
        {
            tsVal.Focus();
        }

        /// <summary>
        /// Setup order matters: the pager gets its callback before the combo indexes are set,
        /// because changing an index can fire a handler that calls QueryBudget, which binds the
        /// pager.
        /// </summary>
        private void BudgetDtl_Load(object sender, EventArgs e)
        {
            if (this.FindForm() is Form)
            {
                (this.FindForm() as Form).AcceptButton = btnSearch;
            }
            PageCtlDtl.PageSize = Convert.ToInt32(PageCtlDtl.PageDisplayNum);
            PageCtlDtl.PageIndex = 0;
            PageCtlDtl.DataSourceEvent += new PageControl.BindDataSource(BudgetDtlQuery);
            PageCtlDtl.CalculatePage();
            cboType.SelectedIndex = 0;
            cboPeriod.SelectedIndex = 2;
            DateTime now = DateTime.Now;
            // Days left in the month, not counting today. At 15 Mar 10:30 this step gives 1 Mar
            // 10:30. Date then gives 1 Mar 00:00, AddMonths gives 1 Apr and one second less gives
            // 31 Mar 23:59:59, so lastDay is 31 and the label shows 31 - 15 = 16. Starting from
            // day 1 keeps AddMonths from clamping a 31st to a shorter month.
            DateTime endDate = now.AddDays(1 - now.Day);
            endDate = endDate.Date;
            endDate = endDate.AddMonths(1);
            endDate = endDate.AddSeconds(-1);
            int lastDay = endDate.Day;
            int today = now.Day;
            lblCurYearDays.Text = string.Format("全年共{0}天", lastDay - today);
            // This runs even when neither index assignment raised a change event, so the totals
            // always show after load.
            QueryBudget();
        }

        /// <summary>
        /// Pager callback. The total counts every entry of the user, with no type or period filter.
        /// </summary>
        private void BudgetDtlQuery(out int totalCount)
        {
            totalCount = ICommon.g_budgetRegBLL.GetPageTotalCount(ICommon.GLocalAcc);
            LoadDtl();
        }

        private void LoadDtl()
        {
            BudgetRegModel budgetRegModel = new BudgetRegModel();
            budgetRegModel.UserAcc = ICommon.GLocalAcc;
            budgetRegModel.PageIndex = PageCtlDtl.PageIndex;
            budgetRegModel.PageSize = PageCtlDtl.PageSize;
            dgDtl.DataSource = ICommon.g_budgetRegBLL.GetBudgetDtlData(budgetRegModel);
        }

        private void QueryBudget()
        {
            string userId = ICommon.GLocalAcc;
            string period = cboPeriod.Text.Trim();
            BudgetRegModel budgetRegModel = new BudgetRegModel();
            budgetRegModel.UserAcc = userId;
            budgetRegModel.BudgetType = cboType.Text.Trim();
            // FiltDate returns the begin date in element 0 and the end date in element 1.
            budgetRegModel.StartDate = DateTimeEx.FiltDate(period, false)[0];
            budgetRegModel.EndDate = DateTimeEx.FiltDate(period, false)[1];
            budgetRegModel.Filt = period;
            double value2 = ICommon.g_budgetRegBLL.GetBudgetRegTotalAmtByFilt(budgetRegModel);
            lblCharge.Text = value2.ToString("F");
            // Any type index other than 0 or 1 leaves the actual amount at 0, so the balance
            // equals the budget.
            double value = 0;
            if (cboType.SelectedIndex == 0)
            {
                value = ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(userId, "");
            }
            else if (cboType.SelectedIndex == 1)
            {
                value = ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(userId, "");
            }
            lblCost.Text = value.ToString("F");
            double val;
            // The balance is the budget minus the actual amount. For example, a budget of 500 and
            // actual of 320 show 180.00, since "F" gives two decimals in the current culture.
            val = value2 - value;
            lblBalance.Text = val.ToString("F");
            LoadDtl();
            PageCtlDtl.CalculatePage();
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboType.SelectedIndex == 0)
            {
                lblCostValCapCurYear.Text = "全年花费";
                lblChargeValCapCurYear.Text = "全年充值";
                lblCurYearBalanceCapCurYear.Text = "全年结余";
            }
            else if (cboType.SelectedIndex == 1)
            {
                lblCostValCapCurYear.Text = "";
                lblChargeValCapCurYear.Text = "";
                lblCurYearBalanceCapCurYear.Text = "";
            }
            // Passing true gives a range whose first element is used as the caption text.
            lblCapYear.Text = DateTimeEx.FiltDate(cboPeriod.Text, true)[0];
            QueryBudget();
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            QueryBudget();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            btnSearch.Text = "";
            SearchDtl();
        }

        private void SearchDtl()
        {
            string field = cboSearchField.Text.Trim();
            string keyword = tsVal.Text.Trim();
            if (string.IsNullOrEmpty(field))
            {
                UCMessageTip.ShowInfo(this.FindForm(), "", 1000, false);
                return;
            }
            // True means exact selection and false means the fuzzy option.
            bool isSearch = radBtnSelect.Checked;
            IList columns = dgDtl.Columns;
            for (int i = 0; i < columns.Count; i++)
            {
                DataGridViewTextBoxColumn myHeader = columns[i] as DataGridViewTextBoxColumn;
                // Turns the chosen header caption into the bound property name. If no header
                // matches, the caption itself is sent as the field.
                if (field == myHeader.HeaderText)
                {
                    field = myHeader.DataPropertyName;
                    break;
                }
            }
            dgDtl.DataSource = ICommon.g_budgetRegBLL.QryBudgetDtlData(field, keyword, ICommon.GLocalAcc, isSearch);
        }

        private void dgBudgetDtl_SelectionChanged(object sender, EventArgs e)
        {
            btnDel.Enabled = dgDtl.SelectedRows.Count > 0;
        }

        private void mItemCopy_Click(object sender, EventArgs e)
        {
            // CurrentCell must be non-null, or this throws; an empty cell copies nothing.
            string cellText = Convert.ToString(dgDtl.CurrentCell.Value).Trim();
            if (string.IsNullOrEmpty(cellText))
            {
                return;
            }
            Clipboard.SetText(cellText);
            UCMessageTip.ShowOK(this.FindForm(), "删除成功", 1000, false);
        }

        private void mItemDel_Click(object sender, EventArgs e)
        {
            if (dgDtl.SelectedRows.Count == 0)
            {
                UCMessageTip.ShowInfo(this.FindForm(), "", 1000, false);
                return;
            }
            // Cell 2 holds the date. Its first seven characters, such as yyyy-MM out of
            // yyyy-MM-dd, form the month. A shorter value makes Substring throw.
            string month = dgDtl.CurrentRow.Cells[2].Value.ToString().Substring(0, 7);
            string typeName = dgDtl.CurrentRow.Cells[6].Value.ToString();
            string amount = dgDtl.CurrentRow.Cells[8].Value.ToString();
            string info = string.Concat(new string[] { "", month, "", Environment.NewLine, "", typeName, "", amount, "" });
            if (MessageBox.Show(string.Concat("", info, ""), "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Id, user ID and begin date identify the row. It is taken from CurrentRow, which is
            // not necessarily a selected row.
            BudgetRegModel budgetRegModel = new BudgetRegModel();
            budgetRegModel.BudgetId = Convert.ToInt32(dgDtl.CurrentRow.Cells[0].Value);
            budgetRegModel.UserAcc = dgDtl.CurrentRow.Cells[1].Value.ToString();
            budgetRegModel.StartDate = dgDtl.CurrentRow.Cells[2].Value.ToString();
            budgetRegModel.BudgetType = dgDtl.CurrentRow.Cells[4].Value.ToString();
            if (ICommon.g_budgetRegBLL.DeleteBudgetDtlData(budgetRegModel))
            {
                // Reloads the totals and the page so the deleted entry disappears.
                QueryBudget();
                UCMessageTip.ShowOK(this.FindForm(), "", 1000, false);
            }
            else
            {
                UCMessageTip.ShowError(this.FindForm(), "", 1000, false);
            }
        }

        private void mItemEdit_Click(object sender, EventArgs e)
        {
            EditBudgetDtl();
        }

        private void mItemRefresh_Click(object sender, EventArgs e)
        {
            QueryBudget();
        }

        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int selectRows = dgDtl.SelectedRows.Count;
            mItemCopy.Enabled = selectRows > 0;
            mItemEdit.Enabled = selectRows > 0;
            mItemDel.Enabled = selectRows > 0;
            // This applies the selection rule to every item, Refresh included. Each item must be a
            // ToolStripMenuItem, or the cast in foreach throws.
            foreach (ToolStripMenuItem item in contextMenuStrip.Items)
            {
                item.Enabled = selectRows > 0;
            }
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default error dialog for cell format
        /// errors.
        /// </summary>
        private void dgBudgetDtl_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgBudgetDtl_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditBudgetDtl();
        }

        /// <summary>
        /// 编辑预算: the current row opens in FrmBudgetEdit, and the list and totals reload once it
        /// is saved.
        /// </summary>
        private void EditBudgetDtl()
        {
            System.Data.DataRow row = ((System.Data.DataRowView)dgDtl.CurrentRow.DataBoundItem).Row;
            FrmBudgetEdit.BudgetModel = new BudgetRegModel
            {
                BudgetId = row["BudgetId"].ToInt32(), UserAcc = row["UserAcc"].ToString(), StartDate = row["StartDate"].ToString(),
                EndDate = row["EndDate"].ToString(), BudgetType = row["BudgetType"].ToString(), BudgetClass = row["BudgetClass"].ToString(),
                ClassAmt = row["ClassAmt"].ToDouble(), BudgetPro = row["BudgetPro"].ToString(), ProAmt = row["ProAmt"].ToDouble(),
                Remark = row["Remark"].ToString(), Flag = row["Flag"].ToInt32()
            };
            // The budget's total is the sum of its lines.
            FrmBudgetEdit.BudgetModel.TotalAmt = ICommon.g_budgetRegBLL.GetBudgetRegTotalAmt(FrmBudgetEdit.BudgetModel);
            FrmBudgetEdit frm = new FrmBudgetEdit();
            frm.ReloadBudgetData += QueryBudget;
            frm.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DSkinPanel();
            this.lblCapYear = new DSkinLabel();
            this.cboPeriod = new ComboBoxEx();
            this.cboType = new ComboBoxEx();
            this.cboSearchField = new ComboBoxEx();
            this.tsVal = new UCSearchTextBox();
            this.radBtnSelect = new RadioButtonEx();
            this.radBtnFuzzy = new RadioButtonEx();
            this.btnSearch = new DSkinButton();
            this.btnDel = new DSkinButton();
            this.tableLayoutPanel = new DSkinTableLayoutPanel();
            this.lblChargeValCapCurYear = new DSkinLabel();
            this.lblCostValCapCurYear = new DSkinLabel();
            this.lblCurYearBalanceCapCurYear = new DSkinLabel();
            this.lblCurYearDays = new DSkinLabel();
            this.lblCharge = new DSkinLabel();
            this.lblCost = new DSkinLabel();
            this.lblBalance = new DSkinLabel();
            this.pnlMain = new DSkinPanelEx();
            this.dgDtl = new DataGridViewEx();
            this.column1 = new DataGridViewTextBoxColumn();
            this.column2 = new DataGridViewTextBoxColumn();
            this.column3 = new DataGridViewTextBoxColumn();
            this.column4 = new DataGridViewTextBoxColumn();
            this.column5 = new DataGridViewTextBoxColumn();
            this.column6 = new DataGridViewTextBoxColumn();
            this.column7 = new DataGridViewTextBoxColumn();
            this.column8 = new DataGridViewTextBoxColumn();
            this.column9 = new DataGridViewTextBoxColumn();
            this.column10 = new DataGridViewTextBoxColumn();
            this.column11 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip = new ContextMenuStripEx();
            this.mItemCopy = new ToolStripMenuItem();
            this.mItemDel = new ToolStripMenuItem();
            this.mItemEdit = new ToolStripMenuItem();
            this.mItemRefresh = new ToolStripMenuItem();
            this.pnlBottom = new DSkinPanel();
            this.PageCtlDtl = new PageControl();
            this.SuspendLayout();
            // pnlTop: the period, the type and the search
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.pnlTop.Controls.AddRange(new Control[] { this.lblCapYear, this.cboPeriod, this.cboType, this.cboSearchField, this.tsVal, this.radBtnSelect, this.radBtnFuzzy, this.btnSearch, this.btnDel });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1000, 50);
            this.lblCapYear.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblCapYear.AutoSize = false;
            this.lblCapYear.Location = new System.Drawing.Point(10, 15);
            this.lblCapYear.Size = new System.Drawing.Size(210, 22);
            this.cboPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriod.Items.AddRange(new object[] { "TODAY", "CURRWEEK", "CURRMONTH", "CURRSEASON", "CURRYEAR" });
            this.cboPeriod.Location = new System.Drawing.Point(225, 12);
            this.cboPeriod.Size = new System.Drawing.Size(120, 26);
            this.cboPeriod.SelectedIndexChanged += new EventHandler(this.cboPeriod_SelectedIndexChanged);
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "支出", "收入" });
            this.cboType.Location = new System.Drawing.Point(355, 12);
            this.cboType.Size = new System.Drawing.Size(80, 26);
            this.cboType.SelectedIndexChanged += new EventHandler(this.cboType_SelectedIndexChanged);
            this.cboSearchField.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSearchField.Items.AddRange(new object[] { "StartDate", "BudgetClass", "BudgetPro", "Remark" });
            this.cboSearchField.Location = new System.Drawing.Point(455, 12);
            this.cboSearchField.Size = new System.Drawing.Size(110, 26);
            this.tsVal.Location = new System.Drawing.Point(575, 8);
            this.tsVal.Size = new System.Drawing.Size(170, 34);
            this.radBtnSelect.Checked = true;
            this.radBtnSelect.Location = new System.Drawing.Point(752, 15);
            this.radBtnSelect.Size = new System.Drawing.Size(20, 20);
            this.radBtnFuzzy.Location = new System.Drawing.Point(777, 15);
            this.radBtnFuzzy.Size = new System.Drawing.Size(20, 20);
            this.btnSearch.Location = new System.Drawing.Point(805, 10);
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(895, 10);
            this.btnDel.Size = new System.Drawing.Size(90, 30);
            this.btnDel.Text = "删除(&D)";
            this.btnDel.Click += new EventHandler(this.mItemDel_Click);
            // tableLayoutPanel: budgeted, spent and what is left
            this.tableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.RowCount = 2;
            for (int i = 0; i < 4; i++)
            {
                this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            }
            this.tableLayoutPanel.Controls.Add(this.lblChargeValCapCurYear, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblCostValCapCurYear, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.lblCurYearBalanceCapCurYear, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.lblCurYearDays, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.lblCharge, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lblCost, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.lblBalance, 2, 1);
            this.tableLayoutPanel.Dock = DockStyle.Top;
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.tableLayoutPanel.Size = new System.Drawing.Size(1000, 60);
            foreach (Control label in this.tableLayoutPanel.Controls)
            {
                label.Dock = DockStyle.Fill;
            }
            // pnlMain: the budgets, a page at a time
            this.column1.DataPropertyName = "BudgetId";
            this.column2.DataPropertyName = "UserAcc";
            this.column3.DataPropertyName = "StartDate";
            this.column4.DataPropertyName = "EndDate";
            this.column5.DataPropertyName = "BudgetType";
            this.column6.DataPropertyName = "BudgetClass";
            this.column7.DataPropertyName = "BudgetPro";
            this.column8.DataPropertyName = "ClassAmt";
            this.column9.DataPropertyName = "ProAmt";
            this.column10.DataPropertyName = "Remark";
            this.column11.DataPropertyName = "Flag";
            this.dgDtl.AutoGenerateColumns = false;
            this.dgDtl.Columns.AddRange(new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6, this.column7, this.column8, this.column9, this.column10, this.column11 });
            foreach (DataGridViewColumn column in this.dgDtl.Columns)
            {
                column.HeaderText = column.DataPropertyName;
            }
            this.column1.Visible = false;
            this.column2.Visible = false;
            this.column11.Visible = false;
            this.dgDtl.ContextMenuStrip = this.contextMenuStrip;
            this.dgDtl.Dock = DockStyle.Fill;
            this.dgDtl.MultiSelect = false;
            this.dgDtl.DataError += new DataGridViewDataErrorEventHandler(this.dgBudgetDtl_DataError);
            this.dgDtl.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgBudgetDtl_RowHeaderMouseDoubleClick);
            this.dgDtl.SelectionChanged += new EventHandler(this.dgBudgetDtl_SelectionChanged);
            this.mItemCopy.Text = "复制(&C)";
            this.mItemCopy.Click += new EventHandler(this.mItemCopy_Click);
            this.mItemDel.Text = "删除(&D)";
            this.mItemDel.Click += new EventHandler(this.mItemDel_Click);
            this.mItemEdit.Text = "编辑(&F)";
            this.mItemEdit.Click += new EventHandler(this.mItemEdit_Click);
            this.mItemRefresh.Text = "刷新(&R)";
            this.mItemRefresh.Click += new EventHandler(this.mItemRefresh_Click);
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.mItemCopy, this.mItemDel, this.mItemEdit, this.mItemRefresh });
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            this.pnlMain.Controls.Add(this.dgDtl);
            this.pnlMain.Dock = DockStyle.Fill;
            // pnlBottom: the pages
            this.pnlBottom.Controls.Add(this.PageCtlDtl);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(1000, 32);
            this.PageCtlDtl.Dock = DockStyle.Fill;
            this.PageCtlDtl.PageDisplayNum = 10;
            // UCBudgetDtl
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCBudgetDtl";
            this.Size = new System.Drawing.Size(1000, 640);
            this.Load += new EventHandler(this.BudgetDtl_Load);
            this.ResumeLayout(false);
        }
    }

}
