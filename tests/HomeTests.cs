/*
 * Drives the UCHome control with its real dialogs through the Ui helpers. Each test signs in a
 * fresh user named with a random tag, gives it two asset accounts of 500 and 300, and empties the
 * saved slot choices. The first test picks an account for slot two through FrmAccChg and checks
 * that a new UCHome keeps the choice. The second records this month's expenses and one income and
 * checks the three grids, then signs in another user and checks that the lists empty. Dispose
 * closes the windows each test leaves open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Model;
using Xunit;
using static SelnoVio.Tests.PayoutTests;
using CommonSettings = SelnoVio.Common.Properties.Settings;
using BaseSettings = SelnoVio.Base.Properties.Settings;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The home page (UCHome, as FrmMain opens it): the chosen accounts' balances, picked with
    /// FrmAccChg from each slot's "+", and this month's expenses and incomes.
    /// </summary>
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// Eight hex digits added to every name, so accounts and classes from other tests never
        /// match these.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public HomeTests()
        {
            account = "h" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            IncomeTests.AddAccount(account, "钱包" + tag, 500);
            IncomeTests.AddAccount(account, "银行卡" + tag, 300);
            // Empties the saved slot-to-account map, a JSON object, so every slot starts with no
            // account.
            BaseSettings.Default.HomeAccNames = "{}";
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string Text(UCHome home, string field)
        {
            // Looks up a control of the home page by its field name and returns its text.
            return Ui.Field<Control>(home, field).Text;
        }

        [Fact]
        public void A_slots_plus_picks_the_account_whose_balance_it_shows_from_then_on()
        {
            var home = Ui.Shown(new UCHome { Dock = DockStyle.Fill });
            // With the map empty, slot two shows the text 暂无账户.
            Assert.Equal("暂无账户", Text(home, "DuiLabelAccTwoName"));
            // While DisplayAcctList maps key 1 to the same card, OK is refused; after it is
            // emptied the second OK closes with DialogResult.OK.
            CommonSettings.Default.DisplayAcctList = "{\"1\":\"银行卡" + tag + "\"}";
            // Slot two's button is passed as sender, so the handler knows which slot to fill.
            Ui.Modal(() => Ui.Call(home, "AddBtnClick", Ui.Field<DuiIcon>(home, "DuiButtonAccTwo"), null), f => f is FrmAccChg, f =>
            {
                var combo = Ui.Field<ComboBoxEx>(f, "comb_assetAcc");
                combo.SelectedValue = "银行卡" + tag;
                // Choosing the account fills its balance with two decimals: 300 becomes 300.00.
                Assert.Equal("300.00", Ui.Field<UCTextBox>(f, "txt_assetBalance").Text);
                Ui.Press(f, "btn_ok_Click");
                Assert.False(f.DialogResult == DialogResult.OK);

                CommonSettings.Default.DisplayAcctList = "{}";
                Ui.Press(f, "btn_ok_Click", false);
            }, DialogResult.OK);
            // The slot now shows the chosen account and its balance.
            Assert.Equal("银行卡" + tag, Text(home, "DuiLabelAccTwoName"));
            Assert.Equal("300.00", Text(home, "lbAccTwoBal"));

            // A new UCHome reads the saved choice, so slot two keeps the card and slot one stays
            // empty.
            var again = Ui.Shown(new UCHome());
            Assert.Equal("银行卡" + tag, Text(again, "DuiLabelAccTwoName"));
            Assert.Equal("300.00", Text(again, "lbAccTwoBal"));
            Assert.Equal("暂无账户", Text(again, "DuiLabelAccOneName"));
        }

        [Fact]
        public void The_month_lists_show_this_months_expenses_the_top_classes_and_the_incomes_of_the_user()
        {
            DateTime now = DateTime.Now;
            // Two expenses in one class, 30 + 20 = 50, and one of 80 in another class.
            foreach (var expense in new[] { Tuple.Create("餐饮", 30.0), Tuple.Create("餐饮", 20.0), Tuple.Create("交通", 80.0) })
            {
                // Each gets its own bill number and is dated now, so it falls into this month.
                Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
                {
                    UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = now.ToString("yyyy-MM-dd HH:mm:ss"), PayClass = expense.Item1 + tag,
                    PayPro = "", PayAccName = "钱包" + tag, PayAmt1 = expense.Item2, PayMode = "", Payer = "", PayYearMonth = now.ToString("yyyyMM"), PayRemark = "", PayImage = ""
                }));
            }
            // Kept so the income grid can be checked for this exact bill.
            string billNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo();
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = billNo, RcvDateTime1 = now.ToString("yyyy-MM-dd HH:mm:ss"), RcvClass = "工资", RcvPro = "",
                RcvAccName = "银行卡" + tag, RcvAmt1 = 1000, RcvYearMonth = now.ToString("yyyy-MM")
            }));

            var home = Ui.Shown(new UCHome());
            var payouts = Ui.Field<GridListEx>(home, "gridPayout");
            // Three expenses give two rows, one per class; the rows are sorted here, so the grid's
            // order does not matter.
            Assert.Equal(new[] { "交通" + tag, "餐饮" + tag }, Column(payouts, 1).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(new[] { "交通" + tag, "餐饮" + tag }, Column(Ui.Field<GridListEx>(home, "grdTopExpenditures"), 1));
            // Largest total first: 80 before the 50 of the two summed expenses.
            Assert.Equal(new[] { "80", "50" }, Column(Ui.Field<GridListEx>(home, "grdTopExpenditures"), 2));
            Assert.Equal(new[] { billNo }, Column(Ui.Field<GridListEx>(home, "gridIncome"), 1));
            // The tip label stays hidden while the month has data.
            Assert.False(Ui.Field<Control>(home, "LabelTips").Visible);

            IncomeTests.SignIn("o" + tag, "他" + tag);
            // DataChangeClick reloads for the user now signed in, who has no records, so the list
            // empties and the tip shows.
            Ui.Press(home, "DataChangeClick");
            Assert.Empty(payouts.Rows);
            Assert.True(Ui.Field<Control>(home, "LabelTips").Visible);
        }
    }
}
