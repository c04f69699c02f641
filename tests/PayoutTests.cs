/*
 * Drives the expense entry screen and its "+" dialogs for classes, accounts, pay modes and payers
 * by calling their private handlers through the Ui helper, then checks both the stored rows and
 * the combos on the screen. Each test gets a fresh instance, so the constructor seeds a new tagged
 * user and signs it in through the cookie. It also seeds a 500 wallet, two classes with their
 * items and one pay mode, all named with the tag so rows left by other tests never match. Screens
 * come from GetSingtonInstance and are shown with Ui.Shown, and Dispose calls Ui.CloseAll after
 * each test. The static helpers Combo, Items, Select and Column are shared with ReportTests.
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

namespace SelnoVio.Tests
{
    /// <summary>
    /// Record an expense on UCPayout, and keep its classes, accounts, pay modes and payers from
    /// its "+" buttons, through the screens' own handlers.
    /// </summary>
    public class PayoutTests : IDisposable
    {
        /// <summary>
        /// Takes the first 8 hex digits of a new GUID. xUnit builds a new instance for every test,
        /// so each test has its own suffix for every name it seeds and looks up.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The login account of the seeded user, "p" plus the tag. Expenses are stored and queried
        /// under it.
        /// </summary>
        private readonly string account;

        public PayoutTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
            account = "p" + tag;
            // The user name "人" plus the tag doubles as the payer: FrmPayer lists only this name
            // at first, and FilledPayout selects it in cobPayer.
            Assert.True(ICommon.g_userBLL.InsertUser(new UserModel { Account = account, UserName = "人" + tag, Password = "", UserStat = User.Enable }));
            // Signed in as the login window leaves it.
            ICommon.g_cookie.SetCookie(Config.localAcc, account, true);
            // Begin amount and balance are both 500. The save test reads this back as "500.00" on
            // the screen, and as 380 after a 120 expense.
            Assert.True(ICommon.g_assetAccDtlBLL.InsertAssetAccData(new AssetAccDtlModel { UserAcc = account, AccName = "钱包" + tag, Acccount = "", BgnAmt = 500, AccBal = 500, CurrType = "人民币", Remark = "" }));
            // The class is inserted before its items. Item rows name their class, and
            // Items_follow_the_class expects the items in the order they are inserted here.
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("餐饮" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "早餐" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "午餐" + tag));
            // A second class with a single item, used to show the item combo switching with the
            // class and to delete a class that no expense uses.
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("交通" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("交通" + tag, "地铁" + tag));
            // InsertPayModeData returns a number rather than a bool, so success is taken as any
            // value above zero.
            Assert.True(ICommon.g_payModeBLL.InsertPayModeData("现金" + tag) > 0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        internal static ComboBoxWithButton Combo(Control screen, string name)
        {
            // Reads the screen's private combo field by its declared name. A wrong name fails
            // inside Ui.Field, not in an assertion.
            return Ui.Field<ComboBoxWithButton>(screen, name);
        }

        internal static string[] Items(ComboBoxWithButton combo, string column)
        {
            // Reads the combo's bound DataTable instead of its displayed items, so the column name
            // picks the value. The cast throws if the DataSource is not a DataTable. Pay modes and
            // payers are both read from PAYMMCO.
            return ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        private UCPayout FilledPayout(string amount)
        {
            // Builds a complete expense but leaves the amount to the caller, so the save test can
            // start from an empty amount.
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            // The class is set first because choosing a class reloads the item combo. An item
            // chosen earlier would be replaced.
            Combo(payout, "cobPayClass").SelectedValue = "餐饮" + tag;
            Combo(payout, "cobPayPro").SelectedValue = "午餐" + tag;
            Combo(payout, "cobAcc").SelectedValue = "钱包" + tag;
            Ui.Field<UCTextBox>(payout, "ucoutMoney").Text = amount;
            Combo(payout, "cobPayMode").SelectedValue = "现金" + tag;
            Combo(payout, "cobPayer").SelectedValue = "人" + tag;
            Ui.Field<UCRichTextBox>(payout, "ucMemo").Text = "同事聚餐";
            return payout;
        }

        [Fact]
        public void Save_refuses_an_empty_amount_then_stores_the_expense_and_lowers_the_balance()
        {
            // Every field except the amount is filled, so the refusal can only come from the empty
            // amount.
            UCPayout payout = FilledPayout("");
            // The balance box follows the chosen account and shows the seeded 500 with two
            // decimals.
            Assert.Equal("500.00", Ui.Field<UCTextBox>(payout, "ucUserBal").Text);
            Ui.Press(payout, "SaveBtnClick");
            // No row exists for the account, which proves Save refused the empty amount.
            Assert.Empty(ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows);

            Ui.Field<UCTextBox>(payout, "ucoutMoney").Text = "120";
            // The picker's year and month become payYearMonth as six digits yyyyMM, which is
            // checked below.
            Ui.Field<DatetimePickerEx>(payout, "dtpPayDateTime1").DateTime = new DateTime(2031, 3, 15, 12, 30, 0);
            // The bill number is read before saving because a save replaces it, as the
            // MindBillData test shows.
            string billNo = Ui.Field<UCTextBox>(payout, "ucBillNo").Text;
            Ui.Press(payout, "SaveBtnClick");
            DataRow row = ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows.Cast<DataRow>().Single();
            Assert.Equal(billNo, row["payBillNo"]);
            Assert.StartsWith(BillPrex.payBill, billNo);
            Assert.Equal("餐饮" + tag, row["payClass"]);
            Assert.Equal("午餐" + tag, row["payPro"]);
            // The amount comes back from the table as a double, so it is compared with 120.0
            // rather than the text "120".
            Assert.Equal(120.0, row["payAmt1"]);
            Assert.Equal("现金" + tag, row["payMode"]);
            Assert.Equal("人" + tag, row["payer"]);
            Assert.Equal("203103", row["payYearMonth"]);
            Assert.Equal("同事聚餐", row["payRemark"]);
            // The expense lowers the wallet: 500 − 120 = 380.
            Assert.Equal(380.0, ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = "钱包" + tag }));
        }

        [Fact]
        public void With_MindBillData_a_saved_expense_keeps_the_form_for_the_next_one_and_without_it_clears()
        {
            // Settings.Default is shared by every test, so the value is kept and restored in
            // finally even if an assertion fails.
            bool mind = Settings.Default.MindBillData;
            try
            {
                Settings.Default.MindBillData = true;
                UCPayout payout = FilledPayout("10");
                string billNo = Ui.Field<UCTextBox>(payout, "ucBillNo").Text;
                Ui.Press(payout, "SaveBtnClick");
                // With MindBillData on, the item and the amount stay on the form for the next
                // entry, and only the bill number is renewed.
                Assert.Equal("午餐" + tag, Combo(payout, "cobPayPro").Text);
                Assert.Equal("10", Ui.Field<UCTextBox>(payout, "ucoutMoney").Text);
                Assert.NotEqual(billNo, Ui.Field<UCTextBox>(payout, "ucBillNo").Text);

                Settings.Default.MindBillData = false;
                // Saves the same still-filled form a second time, now with MindBillData off, which
                // stores a second 10 expense.
                Ui.Press(payout, "SaveBtnClick");
                Assert.Equal(2, ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows.Count);
                // Without MindBillData the save clears the item and the amount.
                Assert.Equal("", Combo(payout, "cobPayPro").Text);
                Assert.Equal("", Ui.Field<UCTextBox>(payout, "ucoutMoney").Text);
                // Two expenses of 10 each: 500 − 10 − 10 = 480.
                Assert.Equal(480.0, ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = "钱包" + tag }));
            }
            finally
            {
                Settings.Default.MindBillData = mind;
            }
        }

        [Fact]
        public void Items_follow_the_class()
        {
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            // Choosing a class reloads cobPayPro with only that class's items, and the first item
            // becomes the selection.
            Combo(payout, "cobPayClass").SelectedValue = "交通" + tag;
            Assert.Equal(new[] { "地铁" + tag }, Items(Combo(payout, "cobPayPro"), "PAYPROKIND"));
            Assert.Equal("地铁" + tag, Combo(payout, "cobPayPro").Text);
            Combo(payout, "cobPayClass").SelectedValue = "餐饮" + tag;
            // Both items of the first class are listed in the order the constructor inserted them.
            Assert.Equal(new[] { "早餐" + tag, "午餐" + tag }, Items(Combo(payout, "cobPayPro"), "PAYPROKIND"));
        }

        internal static void Select(GridListEx grid, int cell, string text)
        {
            // Selects the one row whose cell equals text. Single throws when no row or several
            // rows match, so a missing or duplicated entry fails here. The comparison is
            // string.Equals(object), so the cell Value must itself be a string to match.
            grid.SelectedItem = grid.Rows.Cast<DSkin.Controls.DSkinGridListRow>().Single(r => text.Equals(r.Cells[cell].Value));
        }

        internal static string[] Column(GridListEx grid, int cell)
        {
            // Returns each row's cell as text. A row whose cell Value is null makes ToString
            // throw.
            return grid.Rows.Cast<DSkin.Controls.DSkinGridListRow>().Select(r => r.Cells[cell].Value.ToString()).ToArray();
        }

        private void RecordExpense(string payClass, string payPro, string payMode, string payer)
        {
            // Stores an expense of 1 straight through the BLL, skipping the screen. This puts the
            // given class, item, pay mode and payer in use for the delete tests.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = "2031-03-15 12:00:00", PayClass = payClass,
                PayPro = payPro, PayAccName = "钱包" + tag, PayAmt1 = 1, PayMode = payMode, Payer = payer, PayYearMonth = "203103", PayRemark = "", PayImage = ""
            }));
        }

        /// <summary>Clicks the screen's "+" button and works the dialog it opens.</summary>
        private static void PlusButton<T>(UCPayout payout, string handler, Action<T> work) where T : Form
        {
            // The first lambda raises the handler with a null sender. The second picks the opened
            // form of type T, and the third works that form.
            Ui.Modal(() => Ui.Call(payout, handler, null, EventArgs.Empty), f => f is T, f => work((T)f));
        }

        [Fact]
        public void Classes_and_items_are_added_searched_and_edited_from_the_plus_button_and_the_combos_reload()
        {
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            // btnAddClass_Click opens FrmPayClassMgt, the same dialog that btnPayClass_Click opens
            // in the next test.
            PlusButton<FrmPayClassMgt>(payout, "btnAddClass_Click", f =>
            {
                var grid = Ui.Field<GridListEx>(f, "gridList");
                Ui.Field<UCTextBox>(f, "txtPyName").Text = "购物" + tag;
                // A save with a class name and no item name does not put the class into the
                // screen's class combo.
                Ui.Press(f, "btnSave_Click");
                Assert.DoesNotContain("购物" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));

                Ui.Field<UCTextBox>(f, "txtProName").Text = "衣服" + tag;
                // With an item name added, the same save stores the class and its item. The payout
                // combo reloads while the dialog is still open.
                Ui.Press(f, "btnSave_Click");
                Assert.Contains("购物" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));
                Assert.Contains("衣服" + tag, Column(grid, 2));

                Ui.Field<UCSearchTextBox>(f, "quickSearchTextBox").Text = "衣服" + tag;
                // The search leaves only the rows whose item matches the search text. Column 2 is
                // the item and column 1 is the class.
                Ui.Call(f, "quickSearchTextBox_OnSearchButtonClick", null, EventArgs.Empty);
                Assert.Equal(new[] { "衣服" + tag }, Column(grid, 2));

                Select(grid, 2, "衣服" + tag);
                // miModify_Click loads the selected row for editing, so the next save renames both
                // its class and its item instead of adding a row.
                Ui.Call(f, "miModify_Click", null, EventArgs.Empty);
                Ui.Field<UCTextBox>(f, "txtPyName").Text = "服饰" + tag;
                Ui.Field<UCTextBox>(f, "txtProName").Text = "鞋子" + tag;
                Ui.Press(f, "btnSave_Click");
            });
            // After the dialog closes, the combo has the renamed class and no longer has the old
            // one.
            Assert.Contains("服饰" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));
            Assert.DoesNotContain("购物" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));
            Combo(payout, "cobPayClass").SelectedValue = "服饰" + tag;
            // The renamed class keeps only its renamed item.
            Assert.Equal(new[] { "鞋子" + tag }, Items(Combo(payout, "cobPayPro"), "PAYPROKIND"));
        }

        [Fact]
        public void A_class_or_item_in_use_is_not_deleted_and_an_unused_one_is()
        {
            // Puts "餐饮" with its item "午餐" in use, leaving "早餐" and the "交通" class unused.
            RecordExpense("餐饮" + tag, "午餐" + tag, "现金" + tag, "人" + tag);
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            PlusButton<FrmPayClassMgt>(payout, "btnPayClass_Click", f =>
            {
                var grid = Ui.Field<GridListEx>(f, "gridList");
                Select(grid, 2, "午餐" + tag);
                // Deleting an item that an expense uses is refused, even when the confirmation is
                // answered Yes.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "miDeletePro_Click", false));
                Select(grid, 2, "早餐" + tag);
                // Deleting the class of "早餐" is refused too, because its sibling "午餐" is in use.
                // "午餐" is still listed afterwards.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "miDeleteClass_Click", false));
                Assert.Contains("午餐" + tag, Column(grid, 2));

                Select(grid, 2, "早餐" + tag);
                Ui.Call(f, "miModify_Click", null, EventArgs.Empty);
                // An unused item is deleted even while it is loaded for editing. Its in-use
                // sibling stays.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "miDeletePro_Click"));
                Assert.DoesNotContain("早餐" + tag, Column(grid, 2));
                Assert.Contains("午餐" + tag, Column(grid, 2));
                // The delete ends the edit, so Save adds instead of renaming a remaining row.
                Ui.Field<UCTextBox>(f, "txtPyName").Text = "购物" + tag;
                Ui.Field<UCTextBox>(f, "txtProName").Text = "衣服" + tag;
                Ui.Press(f, "btnSave_Click");
                Assert.Contains("衣服" + tag, Column(grid, 2));
                Assert.Contains("午餐" + tag, Column(grid, 2));
                Assert.Contains("地铁" + tag, Column(grid, 2));

                Select(grid, 2, "地铁" + tag);
                // "地铁" is the only item of "交通" and is unused, so deleting its class removes the
                // class from column 1.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "miDeleteClass_Click"));
                Assert.DoesNotContain("交通" + tag, Column(grid, 1));
            });
            Assert.Contains("餐饮" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));
            // The screen's class combo reflects the dialog's deletes once the dialog returns.
            Assert.DoesNotContain("交通" + tag, Items(Combo(payout, "cobPayClass"), "PAYCLASS_NAME"));
        }

        [Fact]
        public void An_account_is_added_from_the_plus_button_and_shows_its_balance()
        {
            // The accounts that the home page shows, which the dialog keeps up to date.
            Settings.Default.DisplayAcctList = "{}";
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            // btnAddAcc_Click opens FrmAddAcc. Its amounts are typed before its name.
            PlusButton<FrmAddAcc>(payout, "btnAddAcc_Click", f =>
            {
                Ui.Field<UCTextBox>(f, "tbMoney").Text = "200";
                Ui.Field<UCTextBox>(f, "tbIncome").Text = "150";
                Ui.Field<ComboBoxEx>(f, "cbbAcc").SelectedIndex = 0;
                // OK with no account name stores nothing, so the payout combo does not gain the
                // account.
                Ui.Press(f, "btnOK_Click");
                Assert.DoesNotContain("银行卡" + tag, Items(Combo(payout, "cobAcc"), "ACC_NAME"));

                Ui.Field<UCTextBox>(f, "tbAccName").Text = "银行卡" + tag;
                // With a name, OK stores the account, and the message it raises is answered OK.
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnOK_Click", false));
            });
            Assert.Contains("银行卡" + tag, Items(Combo(payout, "cobAcc"), "ACC_NAME"));
            Combo(payout, "cobAcc").SelectedValue = "银行卡" + tag;
            // The balance box shows 150.00, the value typed into tbIncome, not the 200 in tbMoney.
            Assert.Equal("150.00", Ui.Field<UCTextBox>(payout, "ucUserBal").Text);
        }

        [Fact]
        public void Pay_modes_are_listed_added_edited_copied_reloaded_and_deleted_unless_in_use()
        {
            // Puts the "现金" mode in use so that its delete is refused below.
            RecordExpense("餐饮" + tag, "午餐" + tag, "现金" + tag, "人" + tag);
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            PlusButton<FrmPayMode>(payout, "btnPayMode_Click", f =>
            {
                var grid = Ui.Field<GridListEx>(f, "gridList");
                Assert.Contains("现金" + tag, Column(grid, 1));
                Ui.Field<UCTextBox>(f, "txtPayModeName").Text = "现金" + tag;
                Ui.Press(f, "dskBtnOK_Click");
                // Submitting a name that already exists adds nothing: Assert.Single requires
                // exactly one "现金" in the column.
                Assert.Single(Column(grid, 1), "现金" + tag);

                Ui.Field<UCTextBox>(f, "txtPayModeName").Text = "刷卡" + tag;
                Ui.Press(f, "dskBtnOK_Click");
                // A new pay mode reaches the screen's pay mode combo while the dialog is still
                // open.
                Assert.Contains("刷卡" + tag, Items(Combo(payout, "cobPayMode"), "PAYMMCO"));

                Select(grid, 1, "刷卡" + tag);
                Ui.Call(f, "tsEdit_Click", null, EventArgs.Empty);
                // Another row clicked before saving: the entry loaded for editing is renamed.
                Select(grid, 1, "现金" + tag);
                Ui.Field<UCTextBox>(f, "txtPayModeName").Text = "信用卡" + tag;
                // OK renames the row loaded by tsEdit_Click ("刷卡" becomes "信用卡"), not the row
                // selected afterwards, which stays as it was.
                Ui.Press(f, "dskBtnOK_Click");
                Assert.Contains("信用卡" + tag, Column(grid, 1));
                Assert.Contains("现金" + tag, Column(grid, 1));
                Assert.DoesNotContain("刷卡" + tag, Column(grid, 1));

                Select(grid, 1, "信用卡" + tag);
                Ui.Press(f, "tsCopy_Click");
                // tsCopy_Click puts only the selected mode's name on the clipboard.
                Assert.Equal("信用卡" + tag, Clipboard.GetText());

                Select(grid, 1, "现金" + tag);
                // "现金" is used by an expense, so its delete is refused. The unused "信用卡" is then
                // deleted.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "tsDelete_Click", false));
                Select(grid, 1, "信用卡" + tag);
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "tsDelete_Click"));
                Assert.True(ICommon.g_payModeBLL.InsertPayModeData("微信" + tag) > 0);
                // A mode inserted behind the dialog's back shows up only after tsReload_Click
                // reads the table again.
                Ui.Call(f, "tsReload_Click", null, EventArgs.Empty);
                Assert.Contains("微信" + tag, Column(grid, 1));
                Assert.Contains("现金" + tag, Column(grid, 1));
                Assert.DoesNotContain("信用卡" + tag, Column(grid, 1));
            });
            // The screen's combo no longer offers the deleted mode after the dialog closes.
            Assert.DoesNotContain("信用卡" + tag, Items(Combo(payout, "cobPayMode"), "PAYMMCO"));
        }

        [Fact]
        public void Payers_are_added_edited_and_deleted_unless_in_use()
        {
            RecordExpense("餐饮" + tag, "午餐" + tag, "现金" + tag, "人" + tag);
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            PlusButton<FrmPayer>(payout, "btnPayer_Click", f =>
            {
                var grid = Ui.Field<GridListEx>(f, "gridList");
                // At first the only payer is the seeded user's name.
                Assert.Equal(new[] { "人" + tag }, Column(grid, 1));
                Ui.Field<UCTextBox>(f, "txtPayerName").Text = "人" + tag;
                Ui.Press(f, "dskBtnOK_Click");
                // Adding a payer name that already exists leaves a single row.
                Assert.Single(Column(grid, 1));

                Ui.Field<UCTextBox>(f, "txtPayerName").Text = "妈妈" + tag;
                Ui.Press(f, "dskBtnOK_Click");
                // A new payer reaches the screen's payer combo, which is bound through the same
                // PAYMMCO column as pay modes.
                Assert.Contains("妈妈" + tag, Items(Combo(payout, "cobPayer"), "PAYMMCO"));

                Select(grid, 1, "妈妈" + tag);
                Ui.Call(f, "tsEdit_Click", null, EventArgs.Empty);
                Select(grid, 1, "人" + tag);
                Ui.Field<UCTextBox>(f, "txtPayerName").Text = "爸爸" + tag;
                // As with pay modes, OK renames the payer loaded for editing ("妈妈"), not the row
                // clicked afterwards.
                Ui.Press(f, "dskBtnOK_Click");
                // The grid's order is not asserted, so the names are sorted by length: "人" plus
                // the tag has 9 characters and "爸爸" plus the tag has 10.
                Assert.Equal(new[] { "人" + tag, "爸爸" + tag }, Column(grid, 1).OrderBy(n => n.Length).ToArray());

                Select(grid, 1, "人" + tag);
                // The payer used by the recorded expense is not deleted. The unused "爸爸" row is.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "tsDelete_Click", false));
                Select(grid, 1, "爸爸" + tag);
                Ui.Answer(DialogResult.Yes, () => Ui.Press(f, "tsDelete_Click"));
                Assert.Equal(new[] { "人" + tag }, Column(grid, 1));
            });
            Assert.Equal(new[] { "人" + tag }, Items(Combo(payout, "cobPayer"), "PAYMMCO"));
        }

        [Fact]
        public void The_receipt_picture_is_refused_without_an_activation_and_a_held_picture_views_in_the_browser()
        {
            // Requires that no activation is in place, because the refusals below depend on it.
            Assert.False(ICommon.GetActiveState());
            var payout = Ui.Shown(UCPayout.GetSingtonInstance());
            var picture = Ui.Field<UCUploadPicture>(payout, "ucPicupic");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "receipt" + tag + ".png");
            // Writes a 1000 × 800 image to the temp folder so the picture control has a real file
            // to hold.
            using (var image = new System.Drawing.Bitmap(1000, 800))
            {
                image.Save(file);
            }
            picture.OrigImage = file;
            string imageName = picture.ImageName;
            foreach (MouseButtons button in new[] { MouseButtons.Left, MouseButtons.Middle })
            {
                // Neither a left nor a middle press replaces the held image or opens a
                // PictureBrowseForm.
                Ui.Press(picture, "pictureBox_MouseDown", true, new MouseEventArgs(button, 1, 1, 1, 0));
                Assert.Equal(imageName, picture.ImageName);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), w => w is PictureBrowseForm);
            }

            PictureBrowseForm view = ICommon.FrmViewImage(ICommon.GetImageFromFile(file));
            // The viewer window gets a size of 968 × 650 while the image keeps its full width of
            // 1000, so the window is not sized to the picture.
            Assert.Equal(new System.Drawing.Size(968, 650), view.Size);
            Assert.Equal(1000, view.Image.Width);
            view.Dispose();
        }
    }
}
