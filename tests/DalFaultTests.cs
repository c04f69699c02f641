/*
 * Runs the business-layer calls that the bookkeeping screens use against the SQLite database and
 * checks what they store and return: payouts and incomes, their analyses, the balance book,
 * accounts and transfers, dictionaries, roles and the licence record. Each test makes its own user
 * or names with NewName's random suffix, so rows that earlier runs or other tests leave behind do
 * not match its queries. Payout, Income and Account build complete models with fixed values. Where
 * a table is read but this code has no BLL call that writes it, rows are inserted with
 * SQLiteHelper and read back through the BLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using SelnoVio.BLL;
using SelnoVio.DAL;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The DAL statements mended so that the BLL methods the screens call run and give the right
    /// result: names written and read alike, every parameter supplied, SQLite's own dialect.
    /// </summary>
    public class DalFaultTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one of them.
        /// </summary>
        public DalFaultTests()
        {
            TestDatabase.Ready();
        }

        /// <summary>
        /// The prefix is followed by the first ten hex digits of a new GUID, e.g. "u" plus ten
        /// characters; an empty prefix gives the bare ten characters, which serve as a shared tag.
        /// </summary>
        private static string NewName(string prefix = "u")
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// A payout of 12.5 with its bill number drawn from GenPayoutBillNo; class, item, mode and
        /// payer default to fixed names and can be replaced to tag them. The year-month has no
        /// dash.
        /// </summary>
        private static PayoutTallyModel Payout(string user, string payClass = "餐饮", string payPro = "早餐", string payMode = "现金", string payer = "小白")
        {
            return new PayoutTallyModel
            {
                UserAcc = user, PayBillNo = new PayoutTallyBLL().GenPayoutBillNo(), PayDateTime1 = "2031-03-15 00:00:00",
                PayClass = payClass, PayPro = payPro, PayAccName = "钱包", PayAmt1 = 12.5, PayMode = payMode, Payer = payer,
                PayYearMonth = "203103", PayRemark = "", PayImage = ""
            };
        }

        /// <summary>
        /// An income of 300 with a second amount of 5 and a second time one day after the first;
        /// its year-month has a dash and the account name already carries the (CNY) suffix.
        /// </summary>
        private static IncomeTallyModel Income(string user, string rcvMode = "转账", string payee = "公司")
        {
            return new IncomeTallyModel
            {
                UserAcc = user, RcvBillNo = new IncomeTallyBLL().GenIncomeBillNo(), RcvYearMonth = "2031-03",
                RcvDateTime1 = "2031-03-15 10:00:00", RcvDateTime2 = "2031-03-16 10:00:00", RcvClass = "工资",
                RcvPro = "现金", RcvAccName = "现金(CNY)", RcvAmt1 = 300, RcvAmt2 = 5, RcvMode = rcvMode, Payee = payee
            };
        }

        private static AssetAccDtlModel Account(string user, string name, double balance)
        {
            // AccName and OldAccName start equal, and the opening amount is also the current
            // balance.
            return new AssetAccDtlModel { UserAcc = user, AccName = name, OldAccName = name, Acccount = "", BgnAmt = balance, AccBal = balance, CurrType = "CNY", Remark = "" };
        }

        [Fact]
        public void A_payout_is_stored_and_edited_with_its_account_and_subcategory_name()
        {
            var bll = new PayoutTallyBLL();
            string user = NewName();
            PayoutTallyModel payout = Payout(user);
            Assert.True(bll.RegPayoutTally(payout));

            // Single proves the insert made exactly one row for the fresh user, and the account
            // and subcategory names must read back as they were written.
            DataRow row = bll.GetPayoutTallyAllData(user).Rows.Cast<DataRow>().Single();
            Assert.Equal("钱包", row["payAccName"]);
            Assert.Equal("早餐", row["payPro"]);

            // Subcategory and amount are changed on the same model, and the update must replace
            // both in the one row; the amount reads back as a double, 20.0.
            payout.PayPro = "午餐";
            payout.PayAmt1 = 20;
            Assert.True(bll.UpdatePayoutTallyData(payout));
            row = bll.GetPayoutTallyAllData(user).Rows.Cast<DataRow>().Single();
            Assert.Equal("午餐", row["payPro"]);
            Assert.Equal(20.0, row["payAmt1"]);
        }

        [Fact]
        public void A_pay_mode_payer_class_or_subcategory_named_by_an_entry_is_in_use()
        {
            // One tag marks all six names, so each can be in use only through the two entries made
            // here.
            string tag = NewName("");
            Assert.True(new PayoutTallyBLL().RegPayoutTally(Payout(NewName(), "类" + tag, "项" + tag, "付" + tag, "人" + tag)));
            Assert.True(new IncomeTallyBLL().RegIncomeTally(Income(NewName(), "收" + tag, "来" + tag)));

            // Pay modes and payers count as in use when either a payout or an income names them,
            // so the income's mode "收" and payer "来" must be found too, while an unused name gives
            // false.
            Assert.True(new PayModeBLL().PayModeIsUsed("付" + tag));
            Assert.True(new PayModeBLL().PayModeIsUsed("收" + tag));
            Assert.True(new PayerBLL().PayerIsUsed("人" + tag));
            Assert.True(new PayerBLL().PayerIsUsed("来" + tag));
            Assert.True(new PayclassDictBLL().PayPrimaryClassIsUsed("类" + tag));
            Assert.True(new PayproDictBLL().PaySecondClassIsUsed("项" + tag));
            Assert.False(new PayModeBLL().PayModeIsUsed("无" + tag));
        }

        [Fact]
        public void An_income_is_stored_and_edited_with_every_column_it_names()
        {
            var bll = new IncomeTallyBLL();
            string user = NewName();
            IncomeTallyModel income = Income(user);
            Assert.True(bll.RegIncomeTally(income));

            // The columns only incomes have, the second amount and the second time, must read
            // back; rcvAmt2 comes back as the double 5.0.
            DataRow row = bll.GetIncomeTallyAllData(user).Rows.Cast<DataRow>().Single();
            Assert.Equal("现金(CNY)", row["rcvAccName"]);
            Assert.Equal(5.0, row["rcvAmt2"]);
            Assert.Equal("2031-03-16 10:00:00", row["rcvDateTime2"]);

            // The id of the stored row is copied into the model before the update, and 400 must
            // then replace 300 in that row.
            income.RcvId = Convert.ToInt32(row["id"]);
            income.RcvAmt1 = 400;
            Assert.True(bll.UpdateIncomeTallyData(income));
            Assert.Equal(400.0, bll.GetIncomeTallyAllData(user).Rows[0]["rcvAmt1"]);
        }

        [Fact]
        public void The_income_analyses_of_one_source_run_as_sqlite()
        {
            var bll = new IncomeTallyBLL();
            string user = NewName();
            // Two incomes of 300 from the same source give 600 in every total and analysis below.
            Assert.True(bll.RegIncomeTally(Income(user)));
            Assert.True(bll.RegIncomeTally(Income(user)));
            // The period is given both as text and as the numeric year and month.
            var query = new IncomeTallyModel { UserAcc = user, RcvPro = "现金", RcvYearMonth = "2031-03", RcvYear = 2031, RcvMonth = 3 };

            Assert.Equal(600, bll.GetRcvMonthAnalyTotalAmt(query));
            Assert.Equal(600, bll.GetRcvYearAnalyTotalAmt(query));
            // Each analysis runs with percentText off and then on, and the amount column must be
            // 600.0 both times.
            foreach (bool percentText in new[] { false, true })
            {
                Assert.Equal(600.0, bll.GetRcvMonthAnalyData(query, percentText).Rows[0]["rcvAmt"]);
                Assert.Equal(600.0, bll.GetRcvYearAnalyData(query, percentText).Rows[0]["rcvAmt"]);
                Assert.Equal(600.0, bll.GetIncomeStatsData(query, percentText).Rows[0]["rcvAmt"]);
            }
            // The ranking is called with a payout model and is only required to return a table.
            Assert.NotNull(bll.GetCurrRcvMonthRanking(new PayoutTallyModel { UserAcc = user, PayYearMonth = "2031-03-01" }));
        }

        [Fact]
        public void The_day_report_gets_the_total_and_count_of_the_days_entries()
        {
            string user = NewName();
            Assert.True(new PayoutTallyBLL().RegPayoutTally(Payout(user)));
            Assert.True(new IncomeTallyBLL().RegIncomeTally(Income(user)));

            // The day is given without a time while the stored entries carry one, so the match
            // must be on the date alone. Column 0 is the total and column 1 the count, which
            // System.Data.SQLite returns as a long, hence 1L.
            DataRow pay = new PayoutTallyBLL().GetYesterdayPayTotalAmt(new PayoutTallyModel { UserAcc = user, PayDateTime1 = "2031-03-15" }).Rows[0];
            Assert.Equal(12.5, pay[0]);
            Assert.Equal(1L, pay[1]);
            DataRow rcv = new IncomeTallyBLL().GetYesterdayRcvTotalAmt(new IncomeTallyModel { UserAcc = user, RcvDateTime1 = "2031-03-15" }).Rows[0];
            Assert.Equal(300.0, rcv[0]);
            Assert.Equal(1L, rcv[1]);
        }

        [Fact]
        public void The_payout_analyses_and_balance_book_get_every_parameter_they_use()
        {
            var bll = new PayoutTallyBLL();
            string user = NewName();
            Assert.True(bll.RegPayoutTally(Payout(user)));
            // PayYearMonth has no dash here, matching the payout builder.
            var query = new PayoutTallyModel { UserAcc = user, PayDateTime1 = "2031-03-15 00:00:00", PayClass = "餐饮", PayYearMonth = "203103", PayYear = 2031, PayMonth = 3 };

            Assert.Equal(12.5, bll.GetPayMonthAnalyData(query).Rows[0]["payTotalAmount"]);
            Assert.Equal(12.5, bll.GetPayYearAnalyData(query).Rows[0]["payTotalAmount"]);
            // One subcategory row is inserted directly, and GetPayproId must return the newest id
            // in the table, the one this insert made.
            SQLiteHelper.ExecuteNonQuery("INSERT INTO payout_tally_pro (userAcc, payClass, payPro) VALUES (@u, '餐饮', '早餐')", new SQLiteParameter("@u", user));
            Assert.Equal(Convert.ToInt32(SQLiteHelper.ExecuteScalar("SELECT max(id) FROM payout_tally_pro")), new PayoutTallyDAL().GetPayproId(query));
            // The info queries report the single payout's 12.5 under PayoutAmt, monthly and
            // yearly.
            Assert.Equal(12.5, bll.GetPayMonthAnalyInfo(query).Rows[0]["PayoutAmt"]);
            Assert.Equal(12.5, bll.GetPayYearAnalyInfo(query).Rows[0]["PayoutAmt"]);

            // A bookswift row holds the year, and the month as year plus month, e.g. "2031" and
            // "203103"; the yearly total gives back the expense figure 4 under eAMT, and the
            // balance data has one row for this user.
            SQLiteHelper.ExecuteNonQuery("INSERT INTO bookswift (userAcc, year, month, iAMT, eAMT) VALUES (@u, '2031', '203103', 10, 4)", new SQLiteParameter("@u", user));
            Assert.Equal(4.0, bll.QryBalanceTotalYearAmt(query).Rows[0]["eAMT"]);
            Assert.Single(bll.QryBalanceData(query).Rows.Cast<DataRow>());
        }

        [Fact]
        public void The_balance_book_lists_the_years_of_incomes_too()
        {
            string user = NewName();
            Assert.True(new IncomeTallyBLL().RegIncomeTally(Income(user)));
            // A user with only an income must still find its year among the payvalue entries of
            // the balance book's list.
            Assert.Contains("2031", new PayoutTallyBLL().GetBalanceAllYearMonth(user).Rows.Cast<DataRow>().Select(r => r["payvalue"].ToString()));
        }

        [Fact]
        public void An_account_is_added_renamed_and_its_balance_read()
        {
            var bll = new AssetAccDtlBLL();
            string user = NewName();
            Assert.True(bll.InsertAssetAccData(Account(user, "钱包", 80)));
            // The account is stored as 钱包 but found here as 钱包(CNY), and later without the suffix,
            // so lookups must accept both forms.
            Assert.Equal(80, bll.GetAccBal(new AssetAccDtlModel { UserAcc = user, AccName = "钱包(CNY)" }));

            // The rename carries the new name in AccName and the old one in OldAccName; the row
            // must be found under the old name and then read as 零钱 with a balance of 60.
            AssetAccDtlModel renamed = Account(user, "零钱", 60);
            renamed.OldAccName = "钱包";
            Assert.True(bll.UpdateAssetAccData(renamed));
            Assert.Equal(60, bll.GetAccBal(new AssetAccDtlModel { UserAcc = user, AccName = "零钱" }));
        }

        [Fact]
        public void A_transfer_takes_amount_and_fee_out_and_puts_the_amount_in()
        {
            var bll = new AssetAccDtlBLL();
            string user = NewName();
            Assert.True(bll.InsertAssetAccData(Account(user, "钱包", 100)));
            Assert.True(bll.InsertAssetAccData(Account(user, "银行卡", 0)));

            // Moving 30 with a fee of 2 out of 100 leaves 100 - 30 - 2 = 68, and the receiving
            // account goes from 0 to 30 with no fee added; the source is named with its suffix and
            // the target without.
            Assert.True(bll.UpdateTransferData(new AssetAccDtlModel { UserAcc = user, TsfOutAccName = "钱包(CNY)", TsfInAccName = "银行卡", TsfAmt = 30, TsfFee = 2 }));
            Assert.Equal(68, bll.GetAccBal(new AssetAccDtlModel { UserAcc = user, AccName = "钱包" }));
            Assert.Equal(30, bll.GetAccBal(new AssetAccDtlModel { UserAcc = user, AccName = "银行卡" }));
        }

        [Fact]
        public void The_home_page_balances_are_the_users_own_accounts()
        {
            var bll = new AssetAccDtlBLL();
            string user = NewName(), other = NewName();
            Assert.True(bll.InsertAssetAccData(Account(user, "钱包", 1)));
            // Two users each own an account named 钱包, and only the caller's row may come back,
            // with its user under USER_ACC.
            Assert.True(bll.InsertAssetAccData(Account(other, "钱包", 2)));

            DataRow row = bll.GetAccBalByName(new List<string> { user, "钱包", "", "" }).Rows.Cast<DataRow>().Single();
            Assert.Equal(user, row["USER_ACC"]);
        }

        [Fact]
        public void The_licence_record_is_read_from_the_columns_it_is_written_to()
        {
            // A record that is not activated, written as InsertActiveKeyReg writes its columns.
            var record = new ActiveKeyModel { RegistCode = NewName("reg"), ActiveCode = NewName("code"), ActiveState = ActiveStates.UnActive };
            // The state is written as its integer value, so reading it back as
            // ActiveStates.UnActive shows the conversion works both ways.
            SQLiteHelper.ExecuteNonQuery("INSERT INTO active_key_dtl (RegistCode, ActiveCode, ActiveState) VALUES (@r, @a, @s)",
                new SQLiteParameter("@r", record.RegistCode), new SQLiteParameter("@a", record.ActiveCode), new SQLiteParameter("@s", (int)record.ActiveState));

            // The lookup by registration code must return the stored activation code and state,
            // and the existence check must give a non-null result for the same record.
            ActiveKeyModel read = new ActiveKeyBLL().GetActiveData(record.RegistCode);
            Assert.Equal(record.ActiveCode, read.ActiveCode);
            Assert.Equal(ActiveStates.UnActive, read.ActiveState);
            Assert.NotNull(new ActiveKeyDAL().QryActiveDataIsExsit(record));
        }

        [Fact]
        public void An_income_subcategory_is_added_listed_renamed_and_deleted_in_one_table()
        {
            var bll = new RcvroDictBLL();
            string rcvClass = NewName("类"), sub = NewName("项"), renamed = NewName("项");
            // The class is added before its subcategory. The new subcategory must then appear
            // under rcvpro_name in the class's list, the name list and the full list.
            Assert.True(new RcvclassDictBLL().InsertRcvclassData(rcvClass));
            Assert.True(bll.InsertRcvProData(rcvClass, sub));

            Assert.Equal(sub, bll.GetRcvroInfo(rcvClass).Rows.Cast<DataRow>().Single()["rcvpro_name"]);
            Assert.Contains(sub, bll.GetRcvroName().Rows.Cast<DataRow>().Select(r => r["rcvpro_name"]));
            Assert.Contains(sub, bll.GetRcvproData().Rows.Cast<DataRow>().Select(r => r["rcvpro_name"]));
            // The rename and the delete both go by name, and after the delete the class lists no
            // subcategory.
            Assert.True(bll.UpdateRcvproData(sub, renamed));
            Assert.Equal(renamed, bll.GetRcvroInfo(rcvClass).Rows[0]["rcvpro_name"]);
            Assert.True(bll.DelRcvSecondClass(renamed));
            Assert.Empty(bll.GetRcvroInfo(rcvClass).Rows.Cast<DataRow>());
        }

        [Fact]
        public void A_role_is_found_by_its_old_name_when_renamed()
        {
            var bll = new RoleBLL();
            string name = NewName("角色"), renamed = NewName("角色");
            Assert.True(bll.InsertRoleInfo(new RoleModel { RoleName = name, RoleDesc = "", AddTime = "2031-03-15", RoleStat = 1 }));

            // The new name goes in RoleName and the old one in OldRoleName, and the new
            // description must then be read under the new name.
            Assert.True(bll.UpdateRoleInfo(new RoleModel { RoleName = renamed, OldRoleName = name, RoleDesc = "改", RoleStat = 1 }));
            Assert.Equal("改", bll.GetRoleData(renamed).Rows[0]["role_desc"]);
            // Other tests count the roles.
            Assert.True(bll.DeleteRoleInfo(bll.GetRoleId(renamed), renamed));
        }

        [Fact]
        public void A_roles_modules_are_all_kept_and_read_under_both_sets_of_names()
        {
            var bll = new RoleBLL();
            string name = NewName("角色");
            Assert.True(bll.InsertRoleInfo(new RoleModel { RoleName = name, RoleDesc = "", AddTime = "2031-03-15", RoleStat = 1 }));

            // The map goes from module id to state, here module 1 on and module 2 off.
            Assert.True(bll.SetRoleModelMap(bll.GetRoleId(name), new Dictionary<int, int> { { 1, 1 }, { 2, 0 } }));
            DataTable modules = bll.GetRoleModel(name);
            Assert.Equal(2, modules.Rows.Count);
            // Every row must give the same value under both sets of names, model_name with
            // ModuleName and model_stat with AuthorityChecked.
            foreach (DataRow row in modules.Rows)
            {
                Assert.Equal(row["model_name"], row["ModuleName"]);
                Assert.Equal(row["model_stat"], row["AuthorityChecked"]);
            }
            Assert.True(bll.DeleteRoleInfo(bll.GetRoleId(name), name));
        }
    }
}
