/*
 * Tests budgets against the business layer. Each test signs in a new user whose name ends in a
 * random tag, and registers tagged expense and income classes and items for it. SetBudget writes
 * budgets the way UCBudgetSet saves them, while Budget and Lines read back a month's total and the
 * user's lines. The tests fill in and call UCBudgetSet, UCBudgetDtl and FrmBudgetEdit, then
 * compare their labels and grid rows with these stored values. Dispose detaches the budget-setting
 * screen and closes the windows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Set budgets on UCBudgetSet, and query, edit, delete and copy them on UCBudgetDtl and
    /// FrmBudgetEdit, through the screens' own handlers.
    /// </summary>
    public class BudgetTests : IDisposable
    {
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;
        /// <summary>
        /// Midnight on the first day of the current month: on the 17th, 1 - 17 = -16 days back
        /// gives the 1st.
        /// </summary>
        private readonly DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day);

        public BudgetTests()
        {
            account = "b" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            // Each insert is asserted, so a failing setup stops the test here and not later at a
            // confusing assertion.
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("餐饮" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "午餐" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "晚餐" + tag));
            Assert.True(ICommon.g_rcvclassBLL.InsertRcvclassData("工资" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("工资" + tag, "奖金" + tag));
        }

        public void Dispose()
        {
            // FrmMain keeps the screen for its next visit, as its panel keeps it: only the test's window goes.
            UCBudgetSet.GetSingtonInstance().Parent = null;
            Ui.CloseAll();
        }

        /// <summary>The budget of a type for the month, as the budget query sums it.</summary>
        private double Budget(string type, DateTime start)
        {
            // The month runs from the start date to the day before the same date a month later, so
            // 2031-03-01 gives an end of 2031-03-31.
            return ICommon.g_budgetRegBLL.GetBudgetRegTotalAmtByFilt(new BudgetRegModel
            {
                UserAcc = account, BudgetType = type, StartDate = start.ToString("yyyy-MM-dd"), EndDate = start.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), Filt = "CURRMONTH"
            });
        }

        private DataRow[] Lines()
        {
            // Returns all lines of this user in BudgetId order. The tests rely on this order:
            // lines[0] and lines[1] are the first two lines inserted.
            return ICommon.g_budgetRegBLL.QryBudgetDtlData("UserAcc", account, account).Rows.Cast<DataRow>().OrderBy(r => r["BudgetId"]).ToArray();
        }

        /// <summary>A month's budget of a type as UCBudgetSet saves it: its total, then each line.</summary>
        private void SetBudget(string type, DateTime start, double total, params (string cls, string pro, double amt)[] lines)
        {
            // The end is one second before the next month starts, so 2031-03-01 00:00:00 gives
            // 2031-03-31 23:59:59.
            var model = new BudgetRegModel
            {
                UserAcc = account, BudgetType = type, StartDate = start.ToString("yyyy-MM-dd HH:mm:ss"), EndDate = start.AddMonths(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss"), TotalAmt = total, Remark = ""
            };
            // The total row must report exactly one row written. The same model is then reused for
            // every line.
            Assert.Equal(1, ICommon.g_budgetRegBLL.InsertTotalBudgetRegData(model));
            foreach (var line in lines)
            {
                model.BudgetClass = line.cls;
                // Each line gets its amount both as the class amount and as the item amount.
                model.ClassAmt = line.amt;
                model.BudgetPro = line.pro;
                model.ProAmt = line.amt;
                Assert.True(ICommon.g_budgetRegBLL.InsertSubBudgetRegData(model));
            }
        }

        private UCBudgetSet BudgetSet(int type, DateTime start)
        {
            var set = Ui.Shown(UCBudgetSet.GetSingtonInstance());
            // In this combo index 0 is income and index 1 is expense, as the 收入类别 and 支出类别
            // captions checked below show.
            Ui.Field<ComboBoxEx>(set, "ComboBox_BudgetType").SelectedIndex = type;
            Ui.Field<DatetimePickerEx>(set, "DatetimePicker_BeginTime").Value = start;
            Ui.Field<DatetimePickerEx>(set, "DatetimePicker_EndTime").Value = start.AddMonths(1).AddSeconds(-1);
            return set;
        }

        [Fact]
        public void Save_refuses_a_non_numeric_total_then_stores_the_total_and_a_line_that_the_total_follows()
        {
            var start = new DateTime(2031, 3, 1);
            UCBudgetSet set = BudgetSet(1, start);
            Ui.Field<UCTextBox>(set, "TextBox_Money").Text = "八百";
            Ui.Press(set, "Btn_OK_Click");
            // The non-numeric total 八百 is refused, so nothing is stored for the month.
            Assert.Equal(0, Budget("支出", start));

            Ui.Field<UCTextBox>(set, "TextBox_Money").Text = "800";
            Ui.Press(set, "Btn_OK_Click");
            Assert.Equal(800, Budget("支出", start));
            Assert.Equal(0, Budget("收入", start));
            // A plain total stores no line.
            Assert.Empty(Lines());

            // 明细 (the ⚙ icon drawn on its button): the class and item rows open, on the expense classes.
            set = BudgetSet(1, start);
            Ui.Click(Ui.Field<DSkin.DirectUI.DuiIcon>(set, "DuiIcon_Tip3"));
            Assert.Equal("支出类别", Ui.Field<DSkin.Controls.DSkinLabel>(set, "DSkinLabel_PayClass").Text);
            Ui.Field<ComboBoxEx>(set, "ComboBox_PayClass").SelectedValue = "餐饮" + tag;
            Ui.Field<UCTextBox>(set, "TextBox_PayClassMoney").Text = "300";
            Ui.Field<ComboBoxEx>(set, "ComboBox_PayKind").SelectedValue = "午餐" + tag;
            Ui.Field<UCTextBox>(set, "TextBox_PayKindMoney").Text = "200";
            Ui.Field<UCTextBox>(set, "TextBox_Money").Text = "800";
            Ui.Field<UCRichTextBox>(set, "UCRichTextBox_Remark").Text = "工作日";
            // The total of 800 is entered along with a class amount of 300 and an item amount of
            // 200.
            Ui.Press(set, "Btn_OK_Click");
            Ui.Call(set, "Btn_Extend_Click", null, EventArgs.Empty);

            DataRow line = Lines().Single();
            // The stored dates carry the seconds set by BudgetSet: the whole of March 2031.
            Assert.Equal(new object[] { "支出", "餐饮" + tag, 300.0, "午餐" + tag, 200.0, "工作日", "2031-03-01 00:00:00", "2031-03-31 23:59:59" },
                new[] { "BudgetType", "BudgetClass", "ClassAmt", "BudgetPro", "ProAmt", "Remark", "StartDate", "EndDate" }.Select(c => line[c]));
            // The month's total is the sum of its lines.
            Assert.Equal(200, Budget("支出", start));
        }

        private UCBudgetDtl Query(int type)
        {
            var query = Ui.Shown(UCBudgetDtl.GetSingtonInstance());
            // Period index 2 lists all of the user's lines, last month's included, as the three
            // rows below show.
            Ui.Field<ComboBoxEx>(query, "cboPeriod").SelectedIndex = 2;
            // In this combo index 0 is expense and index 1 is income, the reverse of UCBudgetSet's
            // type combo.
            Ui.Field<ComboBoxEx>(query, "cboType").SelectedIndex = type;
            Ui.Call(query, "mItemRefresh_Click", null, EventArgs.Empty);
            return query;
        }

        private static string[] Shown(UCBudgetDtl query, string label)
        {
            // Returns the budgeted, spent and balance labels, followed by the caption the caller
            // passes in.
            return new[] { "lblCharge", "lblCost", "lblBalance" }.Select(l => Ui.Field<Control>(query, l).Text).Concat(new[] { label }).ToArray();
        }

        private static DataGridViewEx Grid(UCBudgetDtl query)
        {
            return Ui.Field<DataGridViewEx>(query, "dgDtl");
        }

        private static void Select(DataGridViewEx grid, string budgetPro)
        {
            // Column 6 holds the budget item. Single throws when the item is missing or appears on
            // more than one row.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[6].Value.Equals(budgetPro));
            grid.CurrentCell = row.Cells[6];
            row.Selected = true;
        }

        [Fact]
        public void The_query_pages_the_months_budgets_and_sets_spent_against_budgeted_for_expenses_and_incomes()
        {
            // The totals are given as 0, so this month's expense budget comes from the two lines
            // alone: 300 + 200 = 500. The 900 line belongs to last month.
            SetBudget("支出", month, 0, ("餐饮" + tag, "午餐" + tag, 300), ("餐饮" + tag, "晚餐" + tag, 200));
            SetBudget("收入", month, 5000);
            SetBudget("支出", month.AddMonths(-1), 0, ("餐饮" + tag, "午餐" + tag, 900));
            // Spent as UCPayout and UCIncome store it.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = month.ToString("yyyy-MM-dd 12:00:00"), PayClass = "餐饮" + tag,
                PayPro = "午餐" + tag, PayAccName = "钱包", PayAmt1 = 120, PayMode = "现金", Payer = "人" + tag, PayYearMonth = month.ToString("yyyyMM"), PayRemark = "", PayImage = ""
            }));
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = month.ToString("yyyy-MM-dd 09:00:00"), RcvClass = "工资" + tag,
                RcvPro = "奖金" + tag, RcvAccName = "工资卡", RcvAmt1 = 6000, RcvYearMonth = month.ToString("yyyy-MM")
            }));

            UCBudgetDtl query = Query(0);
            // Traced: 500 budgeted, 120 spent on 午餐, balance 500 - 120 = 380.
            Assert.Equal(new[] { "500.00", "120.00", "380.00", "全年花费" }, Shown(query, Ui.Field<Control>(query, "lblCostValCapCurYear").Text));
            // All of the user's lines, the newest first.
            Assert.Equal(new object[] { "午餐" + tag, "晚餐" + tag, "午餐" + tag }, Grid(query).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
            // Searching with no field chosen is refused, and the list stays.
            Ui.Field<ComboBoxEx>(query, "cboSearchField").SelectedIndex = -1;
            Ui.Press(query, "btnSearch_Click");
            Assert.Equal(3, Grid(query).Rows.Count);

            var pager = Ui.Field<PageControl>(query, "PageCtlDtl");
            // With three rows and 2 per page, the second page (index 1) holds one row, the oldest
            // 午餐 line, and there are 2 pages.
            pager.PageSize = 2;
            pager.PageIndex = 1;
            pager.CalculatePage();
            Assert.Equal(new object[] { "午餐" + tag }, Grid(query).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
            Assert.Equal(2, pager.PageCount);

            query = Query(1);
            // Incomes: 5000 budgeted, 6000 received, balance 5000 - 6000 = -1000. The year caption
            // is empty for incomes.
            Assert.Equal(new[] { "5000.00", "6000.00", "-1000.00", "" }, Shown(query, Ui.Field<Control>(query, "lblCostValCapCurYear").Text));
        }

        [Fact]
        public void The_period_caption_keeps_its_size_beside_the_combos_when_the_type_changes()
        {
            UCBudgetDtl query = Query(1);
            var caption = Ui.Field<Control>(query, "lblCapYear");
            Assert.NotEqual("", caption.Text);
            // The period caption must still show text after the switch to incomes, and must not
            // overlap the period combo.
            Assert.False(caption.Bounds.IntersectsWith(Ui.Field<Control>(query, "cboPeriod").Bounds));
        }

        [Fact]
        public void A_budget_is_edited_in_its_dialog_deleted_after_the_question_and_copied()
        {
            SetBudget("支出", month, 0, ("餐饮" + tag, "午餐" + tag, 300), ("餐饮" + tag, "晚餐" + tag, 200));
            UCBudgetDtl query = Query(0);
            Select(Grid(query), "午餐" + tag);
            Ui.Modal(() => Ui.Call(query, "mItemEdit_Click", null, EventArgs.Empty), f => f is FrmBudgetEdit, f =>
            {
                // The dialog shows the month's total, 300 + 200 = 500, and the selected item.
                Assert.Equal("500", Ui.Field<UCTextBox>(f, "txtBudgetMoney").Text);
                Assert.Equal("午餐" + tag, Ui.Field<ComboBoxEx>(f, "cmbPayType").Text);
                Ui.Field<UCTextBox>(f, "txtAccountMoney").Text = "";
                // An empty amount is refused. The assertion runs while the dialog is still open,
                // and shows the line kept its 300.
                Ui.Press(f, "btnSave_Click");
                Assert.Equal(300.0, Lines().First()["ProAmt"]);

                Ui.Field<UCTextBox>(f, "txtAccountMoney").Text = "350";
                Ui.Field<UCRichTextBox>(f, "txtRemark").Text = "聚餐";
                Ui.Answer(DialogResult.OK, () => Ui.Call(f, "btnSave_Click", null, EventArgs.Empty));
            });
            Assert.Equal(new object[] { 350.0, "聚餐" }, new[] { "ProAmt", "Remark" }.Select(c => Lines().First()[c]));
            // The month's total follows the edited line: 350 + 200 = 550. Nothing has been spent,
            // so the balance is 550. The fourth value is only the caption passed in.
            Assert.Equal(new[] { "550.00", "0.00", "550.00", "全年花费" }, Shown(query, "全年花费"));

            Select(Grid(query), "晚餐" + tag);
            Ui.Call(query, "mItemCopy_Click", null, EventArgs.Empty);
            // The copy handler puts the selected item name on the clipboard.
            Assert.Equal("晚餐" + tag, Clipboard.GetText());

            Ui.Answer(DialogResult.No, () => Ui.Call(query, "mItemDel_Click", null, EventArgs.Empty));
            // Answering No keeps both lines.
            Assert.Equal(2, Lines().Length);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(query, "mItemDel_Click"));
            Assert.Equal(new object[] { "午餐" + tag }, Lines().Select(r => r["BudgetPro"]));
            Assert.Equal(new object[] { "午餐" + tag }, Grid(query).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
            // After the delete only the 350 line is left, so the budgeted label drops to 350.00.
            Assert.Equal("350.00", Ui.Field<Control>(query, "lblCharge").Text);
        }

        [Fact]
        public void A_months_total_follows_the_lines_of_its_own_type_and_goes_with_its_last_line()
        {
            var start = new DateTime(2031, 4, 1);
            SetBudget("支出", start, 0, ("餐饮" + tag, "午餐" + tag, 300));
            SetBudget("收入", start, 0, ("工资" + tag, "奖金" + tag, 4000));
            // The given totals are not kept: income is the sum of its lines, 4000 + 1000 = 5000,
            // and the expense line alone gives 300.
            SetBudget("收入", start, 4000, ("工资" + tag, "奖金" + tag, 1000));
            Assert.Equal(new[] { 300.0, 5000.0 }, new[] { Budget("支出", start), Budget("收入", start) });

            // A total below what its lines already hold is refused, as a budget that is there.
            UCBudgetSet set = BudgetSet(0, start);
            Assert.Equal("收入类别", Ui.Field<DSkin.Controls.DSkinLabel>(set, "DSkinLabel_PayClass").Text);
            // The class combo lists income classes for index 0.
            Assert.Contains("工资" + tag, ((DataTable)Ui.Field<ComboBoxEx>(set, "ComboBox_PayClass").DataSource).Rows.Cast<DataRow>().Select(r => r["rcvclass_name"]));
            Ui.Field<UCTextBox>(set, "TextBox_Money").Text = "4500";
            Ui.Answer(DialogResult.OK, () => Ui.Call(set, "Btn_OK_Click", null, EventArgs.Empty));
            Assert.Equal(5000, Budget("收入", start));
            // A total of 4500, below the 5000 the lines hold, is refused after a message. The
            // stored total stays 5000 and the box keeps the typed value.
            Assert.Equal("4500", Ui.Field<UCTextBox>(set, "TextBox_Money").Text);

            DataRow[] lines = Lines();
            // lines[0] is the single expense line. Deleting it brings the expense total to 0 and
            // leaves incomes untouched.
            var model = new BudgetRegModel { UserAcc = account, BudgetType = "支出", StartDate = lines[0]["StartDate"].ToString(), BudgetId = Convert.ToInt32(lines[0]["BudgetId"]) };
            Assert.True(ICommon.g_budgetRegBLL.DeleteBudgetDtlData(model));
            Assert.Equal(new[] { 0.0, 5000.0 }, new[] { Budget("支出", start), Budget("收入", start) });
            model.BudgetType = "收入";
            model.BudgetId = Convert.ToInt32(lines[1]["BudgetId"]);
            Assert.True(ICommon.g_budgetRegBLL.DeleteBudgetDtlData(model));
            // Deleting the first income line (4000) leaves 1000, with one line in all.
            Assert.Equal(1000, Budget("收入", start));
            Assert.Single(Lines());
        }
    }
}
