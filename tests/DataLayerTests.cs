/*
 * Checks business-layer rules straight against the shared test database, with no screens involved:
 * duplicate pay modes, what registering a user also creates, budget totals against their lines,
 * payout bill numbers and the cookie file. Each test makes its keys with NewAccount, so rows left
 * by earlier tests or runs do not collide with new ones. Success is read as a return of true or 1,
 * and each refusal as a specific SQLCODE value.
 */
using System;
using System.IO;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The rules of the Common, DAL and BLL layers that the screens' jobs rest on.
    /// </summary>
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one and readies
            // the database before any BLL call.
            TestDatabase.Ready();
        }

        private static string NewAccount()
        {
            // The letter u plus the first ten hex digits of a new GUID, for example u3f9a0c1b7d,
            // eleven characters in all.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void A_pay_mode_that_exists_already_is_refused_with_the_constraint_code()
        {
            var bll = new PayModeBLL();
            string payMode = "银联" + NewAccount();
            Assert.Equal(1, bll.InsertPayModeData(payMode));
            // The repeat insert must come back as the SQLITE_CONSTRAINT code rather than as 1, and
            // the test expects no exception.
            Assert.Equal(SQLCODE.SQLITE_CONSTRAINT, bll.InsertPayModeData(payMode));
        }

        [Fact]
        public void A_new_user_is_stored_with_a_payer_entry_and_the_default_role()
        {
            var users = new UserBLL();
            string account = NewAccount();
            var user = new UserModel { Account = account, UserName = "小白", Password = Md5Ex.Md5Encrypt("secret"), UserStat = User.Enable };

            Assert.False(users.IsExistUser(account));
            Assert.True(users.InsertUser(user));

            Assert.True(users.IsExistUser(account));
            UserModel stored = users.GetUserInfo(account);
            Assert.Equal("小白", stored.UserName);
            Assert.Equal(Md5Ex.Md5Encrypt("secret"), stored.Password);
            // Assert.Single fails on no role or on several, so the user gets exactly one role and
            // it is Role.RoleId.
            Assert.Equal(Role.RoleId, Assert.Single(users.GetUserRole(stored.UserId)).RoleId);
            // Registration also writes a payer row for the account, whose PAYMMCO column holds the
            // user name.
            Assert.Equal("小白", new PayerBLL().GetPayerData(account).Rows[0]["PAYMMCO"]);
            // The same account cannot be registered twice.
            Assert.False(users.InsertUser(user));
        }

        [Fact]
        public void A_budget_total_below_what_its_lines_assign_is_refused()
        {
            var budgets = new BudgetRegBLL();
            var line = new BudgetRegModel
            {
                UserAcc = NewAccount(), StartDate = "2026-12-01", EndDate = "2026-12-31", BudgetType = "月度预算",
                BudgetClass = "餐饮", ClassAmt = 300, BudgetPro = "午餐", ProAmt = 300, Remark = "", Flag = 0
            };
            // Two lines of 300 under the same user, period and class, told apart only by
            // BudgetPro.
            Assert.True(budgets.InsertSubBudgetRegData(line));
            line.BudgetPro = "晚餐";
            Assert.True(budgets.InsertSubBudgetRegData(line));
            // The sum of the lines is 300 + 300 = 600.
            Assert.Equal(600, budgets.GetBudgetRegTotalAmt(line));

            line.TotalAmt = 500;
            // 500 is below the 600 the lines assign, so the total is refused with SQLITE_AMTERR.
            Assert.Equal(SQLCODE.SQLITE_AMTERR, budgets.InsertTotalBudgetRegData(line));
            line.TotalAmt = 600;
            // A total equal to the assigned sum is accepted, so the rule is "not below", not
            // "above".
            Assert.Equal(1, budgets.InsertTotalBudgetRegData(line));
        }

        [Fact]
        public void A_payout_bill_number_is_the_payout_prefix_and_fourteen_digits()
        {
            string billNo = new PayoutTallyBLL().GenPayoutBillNo();
            Assert.Matches("^" + BillPrex.payBill + "[0-9]{14}$", billNo);
            // Two calls in a row must not give the same number.
            Assert.NotEqual(billNo, new PayoutTallyBLL().GenPayoutBillNo());
        }

        [Fact]
        public void A_cookie_is_stored_encrypted_and_read_back_by_a_new_helper()
        {
            // The cookie file lies in a cookie folder beside the test database file.
            string file = Path.Combine(Path.GetDirectoryName(TestDatabase.File), "cookie", "user.json");
            new CookieHelper(file).SetCookie(Config.localAcc, "小白");

            // The written file must not hold the plain value.
            Assert.DoesNotContain("小白", File.ReadAllText(file));
            // A second helper on the same path reads it back, so the value comes from the file and
            // not from the first helper's memory.
            Assert.Equal("小白", new CookieHelper(file).GetCookieValue(Config.localAcc));
        }
    }
}
