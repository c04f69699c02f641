/*
 * Drives the income screen and the class dialog behind its "+" button through their private
 * handlers, against the test database, then checks both the stored rows and what the screen's
 * combos show. The constructor signs in a fresh user and gives that user a bill account holding
 * 500, a class with two sources and a second class with one source. Every one of those names ends
 * in a random tag, so these tests and others sharing the database do not collide. Each test shows
 * the single shared screen, sets its fields by name, presses its handlers and reads results back
 * through the ICommon BLL objects. Dispose closes every window after each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
using Xunit;
using static SelnoVio.Tests.PayoutTests;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Record an income on UCIncome, and keep its classes and sources from its "+" buttons
    /// (FrmIncomeClassMgt), through the screens' own handlers.
    /// </summary>
    public class IncomeTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a new GUID; they are appended to the account and to every class,
        /// source and bill account name created here.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        /// <summary>
        /// The setup runs before each test, so each test gets its own user and its own tagged
        /// classes.
        /// </summary>
        public IncomeTests()
        {
            account = "i" + tag;
            SignIn(account, "人" + tag);
            // The opening balance of 500 is what the first test sees rise to 620 and then to 740.
            AddAccount(account, "工资卡" + tag, 500);
            // Each insert must report success. A source insert names its class, so each class is
            // inserted before its sources.
            Assert.True(ICommon.g_rcvclassBLL.InsertRcvclassData("工资" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("工资" + tag, "基本" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("工资" + tag, "奖金" + tag));
            // The second class has just one source, which nothing uses; the delete test removes
            // that source's row and expects the whole class to go.
            Assert.True(ICommon.g_rcvclassBLL.InsertRcvclassData("理财" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("理财" + tag, "利息" + tag));
        }

        public void Dispose()
        {
            // The income screen is one shared instance, so closing every window here keeps one
            // test's open dialogs and screen state out of the next.
            Ui.CloseAll();
        }

        /// <summary>Adds the user and signs it in, as the login window leaves it.</summary>
        internal static void SignIn(string account, string userName)
        {
            // The database must be ready before any BLL call below.
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
            // The user is inserted directly through the BLL rather than through the login window's
            // register page.
            Assert.True(ICommon.g_userBLL.InsertUser(new UserModel { Account = account, UserName = userName, Password = "", UserStat = User.Enable }));
            // Stores the account under Config.localAcc in the cookie store, as a sign-in does; the
            // screen's saved income rows are later found under this account.
            ICommon.g_cookie.SetCookie(Config.localAcc, account, true);
        }

        internal static void AddAccount(string account, string name, double balance)
        {
            // Opening and current balance are both set to the given amount, so the account starts
            // with no recorded movement.
            Assert.True(ICommon.g_assetAccDtlBLL.InsertAssetAccData(new AssetAccDtlModel { UserAcc = account, AccName = name, Acccount = "", BgnAmt = balance, AccBal = balance, CurrType = "人民币", Remark = "" }));
        }

        private double Balance()
        {
            // Reads the current balance of the tagged bill account, which each income save is
            // expected to raise.
            return ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = "工资卡" + tag });
        }

        [Fact]
        public void Save_refuses_an_empty_amount_then_stores_the_income_with_its_source_and_raises_the_balance()
        {
            // Settings.Default is shared by every test, so the old value is kept and restored in
            // the finally block.
            bool mind = Settings.Default.MindBillData;
            try
            {
                // With this setting on, the form keeps its values after a save; the second save
                // below relies on that.
                Settings.Default.MindBillData = true;
                var income = Ui.Shown(UCIncome.GetSingtonInstance());
                // Choosing a class reloads the source combo with that class's sources in insertion
                // order, and the first source becomes selected.
                Combo(income, "cobRcvClass").SelectedValue = "工资" + tag;
                Assert.Equal(new[] { "基本" + tag, "奖金" + tag }, Items(Combo(income, "cobRcvPro"), "rcvpro_name"));
                Assert.Equal("基本" + tag, Combo(income, "cobRcvPro").Text);
                Combo(income, "cobRcvPro").SelectedValue = "奖金" + tag;
                Combo(income, "cobAcc").SelectedValue = "工资卡" + tag;
                // Choosing the bill account fills its balance with two decimals: 500 shows as
                // "500.00".
                Assert.Equal("500.00", Ui.Field<UCTextBox>(income, "ucUserBal").Text);
                Ui.Field<DatetimePickerEx>(income, "dtpRcvDateTime1").DateTime = new DateTime(2031, 3, 15, 9, 0, 0);
                Ui.Field<UCRichTextBox>(income, "ucMemo").Text = "年终奖";
                // The amount box is still empty here, so Save must store nothing.
                Ui.Press(income, "SaveBtnClick");
                Assert.Empty(ICommon.g_incomeTallyBLL.GetIncomeTallyAllData(account).Rows);

                Ui.Field<UCTextBox>(income, "ucinMoney").Text = "120";
                // The bill number is read before saving because the screen shows a new one after
                // each save (checked below).
                string billNo = Ui.Field<UCTextBox>(income, "ucBillNo").Text;
                Ui.Press(income, "SaveBtnClick");
                // Single fails if the earlier empty save had stored a row.
                DataRow row = ICommon.g_incomeTallyBLL.GetIncomeTallyAllData(account).Rows.Cast<DataRow>().Single();
                Assert.Equal(billNo, row["rcvBillNo"]);
                Assert.Equal("工资" + tag, row["rcvClass"]);
                Assert.Equal("奖金" + tag, row["rcvCo"]);
                Assert.Equal("工资卡" + tag, row["rcvAccName"]);
                Assert.Equal(120.0, row["rcvAmt1"]);
                // The date is stored as text with seconds, and the month column is its year-month
                // prefix.
                Assert.Equal("2031-03-15 09:00:00", row["rcvDateTime"]);
                Assert.Equal("2031-03", row["rcvYearMonth"]);
                Assert.Equal("年终奖", row["rcvRemark"]);
                // 500 + 120 = 620.
                Assert.Equal(620.0, Balance());
                // The source is found as the income queries look for it.
                Assert.Equal(120, ICommon.g_incomeTallyBLL.GetRcvMonthAnalyTotalAmt(new IncomeTallyModel { UserAcc = account, RcvPro = "奖金" + tag, RcvYearMonth = "2031-03" }));

                // MindBillData keeps the form for the next income, with a new bill number.
                Assert.Equal("奖金" + tag, Combo(income, "cobRcvPro").Text);
                Assert.NotEqual(billNo, Ui.Field<UCTextBox>(income, "ucBillNo").Text);
                // Turned off before the second save, so that the form clears after it.
                Settings.Default.MindBillData = false;
                // The remembered form still holds 120, so this save stores a second income: 620 +
                // 120 = 740.
                Ui.Press(income, "SaveBtnClick");
                Assert.Equal(740.0, Balance());
                // With the setting off, the save empties the class combo and the amount box.
                Assert.Equal("", Combo(income, "cobRcvClass").Text);
                Assert.Equal("", Ui.Field<UCTextBox>(income, "ucinMoney").Text);
            }
            finally
            {
                Settings.Default.MindBillData = mind;
            }
        }

        /// <summary>Clicks the class "+" button and works the dialog it opens.</summary>
        private static void ClassButton(UCIncome income, Action<FrmIncomeClassMgt> work)
        {
            // The click handler is called with a null sender. The work runs while the dialog is
            // open, so the screen's combos can be checked between the dialog's saves.
            Ui.Modal(() => Ui.Call(income, "btnRcvClass_Click", null, EventArgs.Empty), f => f is FrmIncomeClassMgt, f => work((FrmIncomeClassMgt)f));
        }

        [Fact]
        public void Classes_and_sources_are_added_searched_and_renamed_from_the_plus_button_and_the_combos_reload()
        {
            // The screen is shown before the dialog opens, so its class combo is there to be
            // reloaded by the dialog's saves.
            var income = Ui.Shown(UCIncome.GetSingtonInstance());
            ClassButton(income, f =>
            {
                // In this grid, column 1 holds class names and column 2 holds source names.
                var grid = Ui.Field<GridListEx>(f, "gridListEx1");
                // Only the class box is filled, so Save adds nothing and the combo stays without
                // the class.
                Ui.Field<UCTextBox>(f, "klbClassID").Text = "兼职" + tag;
                Ui.Press(f, "BtnSave_Click");
                Assert.DoesNotContain("兼职" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));

                // With both class and source filled, Save adds them. The screen's class combo
                // reloads at once, while the dialog is still open.
                Ui.Field<UCTextBox>(f, "tbClassNM").Text = "家教" + tag;
                Ui.Press(f, "BtnSave_Click");
                Assert.Contains("兼职" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));
                Assert.Contains("家教" + tag, Column(grid, 2));

                // The search narrows the grid to the rows whose source matches the typed name.
                Ui.Field<UCSearchTextBox>(f, "txtSearch").Text = "家教" + tag;
                Ui.Call(f, "BtnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "家教" + tag }, Column(grid, 2));

                Select(grid, 2, "家教" + tag);
                // Edit loads the selected row into the two boxes, so the next Save renames the
                // class and its source instead of adding new ones.
                Ui.Call(f, "cmsItem_Pro_Edit_Click", null, EventArgs.Empty);
                Ui.Field<UCTextBox>(f, "klbClassID").Text = "副业" + tag;
                Ui.Field<UCTextBox>(f, "tbClassNM").Text = "稿费" + tag;
                Ui.Press(f, "BtnSave_Click");
            });
            // After the dialog closes, the combo shows the renamed class and no longer the old
            // name.
            Assert.Contains("副业" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));
            Assert.DoesNotContain("兼职" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));
            Combo(income, "cobRcvClass").SelectedValue = "副业" + tag;
            // The renamed class lists only the renamed source.
            Assert.Equal(new[] { "稿费" + tag }, Items(Combo(income, "cobRcvPro"), "rcvpro_name"));
        }

        [Fact]
        public void A_class_or_source_in_use_is_not_deleted_and_an_unused_one_is()
        {
            // An income stored directly under this source marks both the source and its class as
            // in use.
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = "2031-03-15 09:00:00", RcvClass = "工资" + tag,
                RcvPro = "奖金" + tag, RcvAccName = "工资卡" + tag, RcvAmt1 = 1, RcvYearMonth = "2031-03"
            }));
            var income = Ui.Shown(UCIncome.GetSingtonInstance());
            ClassButton(income, f =>
            {
                var grid = Ui.Field<GridListEx>(f, "gridListEx1");
                // Deleting a source that an income uses is refused, even after Yes is answered to
                // the question.
                Select(grid, 2, "奖金" + tag);
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "cmsItem_Pro_DelItem_Click", false));
                Select(grid, 2, "基本" + tag);
                // Deleting the whole class is refused as well, because one of its sources is in
                // use.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "cmsItem_Pro_Del_Click", false));
                Assert.Contains("奖金" + tag, Column(grid, 2));

                Select(grid, 2, "基本" + tag);
                Ui.Call(f, "cmsItem_Pro_Edit_Click", null, EventArgs.Empty);
                // The unused source goes; its in-use sibling stays.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "cmsItem_Pro_DelItem_Click"));
                Assert.DoesNotContain("基本" + tag, Column(grid, 2));
                Assert.Contains("奖金" + tag, Column(grid, 2));
                // The delete ends the edit, so Save adds instead of renaming a remaining row.
                Ui.Field<UCTextBox>(f, "klbClassID").Text = "兼职" + tag;
                Ui.Field<UCTextBox>(f, "tbClassNM").Text = "家教" + tag;
                Ui.Press(f, "BtnSave_Click");
                // The new row appears and both earlier rows are unchanged, which shows the save
                // added a row rather than renaming one.
                Assert.Contains("家教" + tag, Column(grid, 2));
                Assert.Contains("奖金" + tag, Column(grid, 2));
                Assert.Contains("利息" + tag, Column(grid, 2));

                Select(grid, 2, "利息" + tag);
                // Del on the row of the only, unused, source of the second class removes that
                // class from column 1.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "cmsItem_Pro_Del_Click"));
                Assert.DoesNotContain("理财" + tag, Column(grid, 1));
            });
            // After the dialog closes, the screen's class combo keeps the class in use and drops
            // the deleted one.
            Assert.Contains("工资" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));
            Assert.DoesNotContain("理财" + tag, Items(Combo(income, "cobRcvClass"), "rcvclass_name"));
        }
    }
}
