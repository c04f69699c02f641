/*
 * Tests the account-management screen against what the business layer stores. The constructor
 * signs in a new user, gives it two accounts (500 and 300) through the IncomeTests helpers, takes
 * the screen's grid and refreshes it, so each test starts from those two rows. The tests then call
 * the screen's handlers and compare the grid rows, the total labels and the stored account data.
 * Dispose closes the windows after each test.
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
    /// Keep the accounts on UCAccManage (参数设置 > 账户管理), through the screen's own handlers.
    /// </summary>
    public class AccManageTests : IDisposable
    {
        /// <summary>
        /// The first 8 hex digits of a new GUID. They go into the user name and into every account
        /// name, so each test instance works only on its own rows.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;
        private readonly UCAccManage screen;
        private readonly DataGridView grid;

        public AccManageTests()
        {
            account = "a" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            IncomeTests.AddAccount(account, "钱包" + tag, 500);
            IncomeTests.AddAccount(account, "银行卡" + tag, 300);
            screen = Ui.Shown(UCAccManage.GetSingtonInstance());
            // The grid is a private field read by its name. ACC_NAME, 账户余额 and isAllowAutoPay
            // below are column names of this grid.
            grid = Ui.Field<DataGridView>(screen, "dataGridViewEx1");
            // This refresh loads the signed-in user's two accounts before any test reads the grid.
            Ui.Press(screen, "tsmiRefresh_Click", false);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private string[] Names()
        {
            // Names come in the grid's display order, so the order assertions below depend on it.
            // A cell holding null would throw here.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ACC_NAME"].Value.ToString()).ToArray();
        }

        private void SelectRow(string name)
        {
            // Single throws when no row, or more than one row, has this name. Setting CurrentCell
            // is what points the screen's delete, copy and move handlers at this row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(r.Cells["ACC_NAME"].Value)).Cells["ACC_NAME"];
        }

        private string Label(string name)
        {
            return Ui.Field<Control>(screen, name).Text;
        }

        [Fact]
        public void The_list_shows_the_users_accounts_with_their_balances_and_the_totals_follow_the_records()
        {
            Assert.Equal(new[] { "钱包" + tag, "银行卡" + tag }, Names());
            // Row 0 is the wallet (钱包), which was opened with 500.
            Assert.Equal(500.0, grid.Rows[0].Cells["账户余额"].Value);
            Assert.Equal("800.00", Label("lblNowBalance2"));
            // Both accounts together: 500 + 300 = 800.
            Assert.Equal("800.00", Label("lblAccBalance"));
            Assert.Equal("0.00", Label("lblPayTotal"));

            // The expense is stored through the business layer and not through the screen, so the
            // grid only shows it after the refresh below.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = "2031-03-15 12:00:00", PayClass = "餐饮",
                PayPro = "午餐", PayAccName = "钱包" + tag, PayAmt1 = 120, PayMode = "", Payer = "", PayYearMonth = "203103", PayRemark = "", PayImage = ""
            }));
            Ui.Press(screen, "tsmiRefresh_Click", false);
            // Traced: the first balance label stays at the opening 800, the account balance drops
            // to 800 - 120 = 680, the expense total reads 120.00, and the wallet row shows 500 -
            // 120 = 380.
            Assert.Equal("800.00", Label("lblNowBalance2"));
            Assert.Equal("680.00", Label("lblAccBalance"));
            Assert.Equal("120.00", Label("lblPayTotal"));
            Assert.Equal(380.0, grid.Rows[0].Cells["账户余额"].Value);
        }

        [Fact]
        public void An_account_is_added_and_edited_in_FrmAddAcc_and_an_empty_name_is_refused()
        {
            Ui.Modal(() => Ui.Call(screen, "btnAddAcc_MouseDown", null, EventArgs.Empty), f => f is FrmAddAcc, f =>
            {
                // The first OK has no account name filled in and is not wrapped in an answered
                // message box, so the form must stay open at this point.
                Ui.Field<UCTextBox>(f, "tbMoney").Text = "200";
                Ui.Field<UCTextBox>(f, "tbIncome").Text = "200";
                Ui.Field<ComboBoxEx>(f, "cbbAcc").SelectedIndex = 0;
                Ui.Press(f, "btnOK_Click");
                Ui.Field<UCTextBox>(f, "tbAccName").Text = "现金" + tag;
                // Income above the opening balance is refused, cents included.
                Ui.Field<UCTextBox>(f, "tbIncome").Text = "200.5";
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnOK_Click"));
                Assert.DoesNotContain("现金" + tag, ICommon.g_accTypeBLL.GetAccName(account).Rows.Cast<DataRow>().Select(r => r["ACC_NAME"].ToString()));
                Ui.Field<UCTextBox>(f, "tbIncome").Text = "200";
                // An income of 200 equals the opening balance of 200 and is accepted.
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnOK_Click", false));
            });
            Assert.Equal(new[] { "现金" + tag, "钱包" + tag, "银行卡" + tag }, Names());

            // Cell (column 1, row 2) is 银行卡 once 现金 has been added, because the rows read 现金, 钱包,
            // 银行卡.
            Ui.Modal(() => Ui.Call(screen, "dataGridViewEx1_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(1, 2, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))), f => f is FrmAddAcc, f =>
            {
                Assert.Equal("修改资金账户", f.Text);
                Assert.Equal("银行卡" + tag, Ui.Field<UCTextBox>(f, "tbAccName").Text);
                // The edit form shows the stored balance with two decimals.
                Assert.Equal("300.00", Ui.Field<UCTextBox>(f, "tbMoney").Text);
                Ui.Field<UCTextBox>(f, "tbAccName").Text = "储蓄卡" + tag;
                Ui.Field<UCRichTextBox>(f, "tbAccRemark").Text = "工资";
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnOK_Click", false));
            });
            // The names are sorted before the comparison, so only the set of names is checked and
            // not where the renamed row lands.
            Assert.Equal(new[] { "储蓄卡" + tag, "现金" + tag, "钱包" + tag }, Names().OrderBy(n => n, StringComparer.Ordinal));
            AssetAccDtlModel saved = ICommon.g_assetAccDtlBLL.GetAccInfo(new AssetAccDtlModel { UserAcc = account, AccName = "储蓄卡" + tag });
            // Renaming the account and setting its remark leave its opening amount and its balance
            // at 300.
            Assert.Equal(300.0, saved.BgnAmt);
            Assert.Equal(300.0, saved.AccBal);
            Assert.Equal("工资", saved.Remark);
        }

        [Fact]
        public void Delete_refuses_the_default_account_and_a_no_then_deletes_on_yes()
        {
            // The accounts' settings, which a delete takes the account out of.
            SelnoVio.Base.Properties.Settings.Default.AccList = "{}";
            IncomeTests.AddAccount(account, "默认账户", 0);
            Ui.Press(screen, "tsmiRefresh_Click", false);
            SelectRow("默认账户");
            // Deleting 默认账户 is refused with no question asked. The count of three after the No
            // below shows that nothing was removed.
            Ui.Press(screen, "tsmiDelete_Click");
            SelectRow("银行卡" + tag);
            Ui.Answer(DialogResult.No, () => Ui.Press(screen, "tsmiDelete_Click", false));
            Assert.Equal(3, Names().Length);

            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "tsmiDelete_Click"));
            Assert.Equal(new[] { "钱包" + tag, "默认账户" }, Names().OrderBy(n => n, StringComparer.Ordinal));
            // The delete is checked both in the grid and in the stored account list.
            Assert.Equal(new[] { "钱包" + tag, "默认账户" }, ICommon.g_assetAccDtlBLL.GetAccList(account).Rows.Cast<DataRow>().Select(r => r["ACC_NAME"].ToString()).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void The_name_is_copied_and_rows_move_up_and_down_within_the_list()
        {
            IncomeTests.AddAccount(account, "现金" + tag, 0);
            Ui.Press(screen, "tsmiRefresh_Click", false);
            // The list comes in name order: 现金, 钱包, 银行卡.
            SelectRow("钱包" + tag);
            Ui.Press(screen, "tsmiCopy_Click");
            // The copy handler puts the selected account name on the clipboard.
            Assert.Equal("钱包" + tag, Clipboard.GetText());

            // Traced from [现金, 钱包, 银行卡] with 钱包 selected: up gives [钱包, 现金, 银行卡]. A second up at
            // the top changes nothing. Then three downs move it to index 1, then 2, and the third
            // does nothing at the last row.
            Ui.Call(screen, "tsmiMoveUp_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "钱包" + tag, "现金" + tag, "银行卡" + tag }, Names());
            Ui.Call(screen, "tsmiMoveUp_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "钱包" + tag, "现金" + tag, "银行卡" + tag }, Names());
            Ui.Call(screen, "tsmiMoveDown_Click", null, EventArgs.Empty);
            Ui.Call(screen, "tsmiMoveDown_Click", null, EventArgs.Empty);
            Ui.Call(screen, "tsmiMoveDown_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "现金" + tag, "银行卡" + tag, "钱包" + tag }, Names());
        }

        [Fact]
        public void The_auto_transfer_box_toggles_the_accounts_flag_which_the_list_shows_again()
        {
            // Reads the stored Flag of a named account, which the auto-transfer box sets to 1 or
            // back to 0.
            Func<string, int> flag = name => ICommon.g_assetAccDtlBLL.GetAccInfo(new AssetAccDtlModel { UserAcc = account, AccName = name }).Flag;
            // The boxes are filled after the list, on a thread of their own.
            WaitFor(() => false.Equals(grid.Rows[1].Cells["isAllowAutoPay"].Value));
            SelectRow("银行卡" + tag);
            // A click on the header row (-1) of column 7 comes first. The wallet's flag, still 0
            // below, shows this click did not toggle that account.
            Ui.Press(screen, "dataGridViewEx1_CellContentClick", false, new DataGridViewCellEventArgs(7, -1));
            // A click on row 1, column 7, the 银行卡 box, sets its flag to 1.
            Ui.Press(screen, "dataGridViewEx1_CellContentClick", true, new DataGridViewCellEventArgs(7, 1));
            WaitFor(() => flag("银行卡" + tag) == 1);
            Assert.Equal(0, flag("钱包" + tag));

            Ui.Press(screen, "tsmiRefresh_Click", false);
            // After a refresh the boxes are filled again from the stored flags: row 1 is checked
            // and row 0 is not.
            WaitFor(() => true.Equals(grid.Rows[1].Cells["isAllowAutoPay"].Value));
            Assert.Equal(false, grid.Rows[0].Cells["isAllowAutoPay"].Value);

            SelectRow("银行卡" + tag);
            // A second click on the same box sets the flag back to 0.
            Ui.Press(screen, "dataGridViewEx1_CellContentClick", true, new DataGridViewCellEventArgs(7, 1));
            WaitFor(() => flag("银行卡" + tag) == 0);
        }

        /// <summary>
        /// Polls the condition every 20 ms for up to 5 seconds, pumping window messages each time
        /// so the screen's background filling and updates can finish. The last Assert checks the
        /// condition once more and fails the test on a timeout.
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            var waited = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && waited.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }
    }
}
