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
            tsVal.SetFocus();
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
                FormHelper.SetDefaultButton(this.FindForm() as Form, btnSearch);
            }
            PageCtlDtl.PageSize = Convert.ToInt32(PageCtlDtl.DefaultPageSize);
            PageCtlDtl.CurrentPageIndex = 0;
            PageCtlDtl.BindDataSource = new PageControl.BindDataSource(BudgetDtlQuery);
            PageCtlDtl.Bind();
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
            totalCount = ICommon.g_budgetRegBLL.SelectCount(ICommon.GetUserID());
            LoadDtl();
        }

        private void LoadDtl()
        {
            BudgetRegModel budgetRegModel = new BudgetRegModel();
            budgetRegModel.UserId = ICommon.GetUserID();
            budgetRegModel.PageIndex = PageCtlDtl.CurrentPageIndex;
            budgetRegModel.PageSize = PageCtlDtl.PageSize;
            dgDtl.DataSource = ICommon.g_budgetRegBLL.SelectPaging(budgetRegModel);
        }

        private void QueryBudget()
        {
            string userId = ICommon.GetUserID();
            string period = cboPeriod.Text.Trim();
            BudgetRegModel budgetRegModel = new BudgetRegModel();
            budgetRegModel.UserId = userId;
            budgetRegModel.TypeName = cboType.Text.Trim();
            // GetDateRange returns an object array: element 0 is the begin date and element 1 is
            // the end date.
            budgetRegModel.BeginDate = ((object[])DateHelper.GetDateRange(period, false))[0];
            budgetRegModel.EndDate = ((object[])DateHelper.GetDateRange(period, false))[1];
            // The type code is one-based: the first type entry maps to 1 and the second to 2.
            budgetRegModel.Type = cboType.SelectedIndex + 1;
            budgetRegModel.Period = period;
            double value2 = ICommon.g_budgetRegBLL.SelectAmount(budgetRegModel);
            lblCharge.Text = value2.ToString("F");
            // Any type index other than 0 or 1 leaves the actual amount at 0, so the balance
            // equals the budget.
            double value = 0;
            if (cboType.SelectedIndex == 0)
            {
                value = ICommon.g_payoutTallyBLL.PayOutPaging(userId, "");
            }
            else if (cboType.SelectedIndex == 1)
            {
                value = ICommon.g_incomeTallyBLL.SelectCharge(userId, "");
            }
            lblCost.Text = value.ToString("F");
            double val;
            // The balance is the budget minus the actual amount. For example, a budget of 500 and
            // actual of 320 show 180.00, since "F" gives two decimals in the current culture.
            val = value2 - value;
            lblBalance.Text = val.ToString("F");
            LoadDtl();
            PageCtlDtl.Bind();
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
            lblCapYear.Text = ((object[])DateHelper.GetDateRange(cboPeriod.Text, true))[0].ToString();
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
                UCMessageTip.ShowInfo(this.FindForm(), "", 1000, Form.ActiveForm);
                return;
            }
            // True means exact selection and false means the fuzzy option.
            bool isSearch = radBtnSelect.Checked;
            IList columns = dgDtl.Columns;
            for (int i = 0; i < columns.Count; i++)
            {
                DataGridViewTextBoxColumn myHeader = columns[i] as DataGridViewTextBoxColumn;
                try
                {
                    // Turns the chosen header caption into the bound property name. If no header
                    // matches, the caption itself is sent as the field.
                    if (field == myHeader.HeaderText)
                    {
                        field = myHeader.DataPropertyName;
                        break;
                    }
                }
                finally
                {
                    if (myHeader != null) myHeader.Dispose();
                }
            }
            dgDtl.DataSource = ICommon.g_budgetRegBLL.SelectDtl(field, keyword, ICommon.GetUserID(), isSearch);
        }

        private void dgBudgetDtl_SelectionChanged(object sender, EventArgs e)
        {
            btnDel.Enabled = dgDtl.SelectedRows.Count <= 0;
        }

        private void mItemCopy_Click(object sender, EventArgs e)
        {
            // CurrentCell and its value must be non-null, or this throws.
            Clipboard.SetText(dgDtl.CurrentCell.Value.ToString().Trim());
            UCMessageTip.ShowOK(this.FindForm(), "删除成功", 1000, Form.ActiveForm);
        }

        private void mItemDel_Click(object sender, EventArgs e)
        {
            if (dgDtl.SelectedRows.Count == 0)
            {
                UCMessageTip.ShowInfo(this.FindForm(), "", 1000, Form.ActiveForm);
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
            budgetRegModel.Id = Convert.ToInt32(dgDtl.CurrentRow.Cells[0].Value);
            budgetRegModel.UserId = dgDtl.CurrentRow.Cells[1].Value.ToString();
            budgetRegModel.BeginDate = dgDtl.CurrentRow.Cells[2].Value.ToString();
            if (ICommon.g_budgetRegBLL.Delete(budgetRegModel))
            {
                // Reloads the totals and the page so the deleted entry disappears.
                QueryBudget();
                UCMessageTip.ShowOK(this.FindForm(), "", 1000, Form.ActiveForm);
            }
            else
            {
                UCMessageTip.ShowError(this.FindForm(), "", 1000, Form.ActiveForm);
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
    }

}
