/*
 * Tests the transfer screen and the transfer list. Each test takes an 8-character tag from a new
 * GUID, signs in a new account built from it and gives that account a wallet holding 500, so every
 * name and row is the test's own in the shared database. The first test saves through UCTransfer's
 * handler and checks balances and the stored row. The others insert transfers straight through the
 * BLL and read back what UCTransferDtl lists for a period or exports to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
using Xunit;
using static SelnoVio.Tests.PayoutTests;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Move an amount between two accounts on UCTransfer, and list the transfers on UCTransferDtl,
    /// through the screens' own handlers.
    /// </summary>
    public class TransferTests : IDisposable
    {
        /// <summary>
        /// Every account name and remark a test makes ends with this tag, so one test's wallet and
        /// bank card never match another's.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public TransferTests()
        {
            account = "t" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            IncomeTests.AddAccount(account, "钱包" + tag, 500);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private double Balance(string name)
        {
            // Reads the balance of one of this test's accounts by owner and account name.
            return ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = name });
        }

        [Fact]
        public void Save_refuses_one_account_on_both_sides_and_an_empty_amount_then_moves_the_amount()
        {
            Settings.Default.MindBillData = false;
            // Opened as FrmMain opens it.
            UCTransfer.GetSingtonInstance().ReloadAccountData();
            var transfer = Ui.Shown(UCTransfer.GetSingtonInstance());
            // An account added since is listed on both sides once the page reloads its accounts.
            IncomeTests.AddAccount(account, "银行卡" + tag, 100);
            transfer.ReloadAccountData();
            Assert.Contains("银行卡" + tag, Items(Combo(transfer, "cobOutAcc"), "ACC_NAME"));

            // With the same account on both sides, Save must refuse with a tip.
            Combo(transfer, "cobOutAcc").SelectedValue = "钱包" + tag;
            Combo(transfer, "cobInAcc").SelectedValue = "钱包" + tag;
            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "120";
            Ui.Press(transfer, "SaveBtnClick");
            // Changing the in side keeps the out side. An empty amount must then be refused too,
            // leaving the wallet at 500.
            Combo(transfer, "cobInAcc").SelectedValue = "银行卡" + tag;
            Assert.Equal("钱包" + tag, Combo(transfer, "cobOutAcc").Text);
            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "";
            Ui.Press(transfer, "SaveBtnClick");
            Assert.Equal(500.0, Balance("钱包" + tag));

            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "120";
            // A fixed date is used so the stored text can be checked exactly.
            Ui.Field<DatetimePickerEx>(transfer, "dtpTsfDateTime").DateTime = new DateTime(2031, 3, 15, 12, 0, 0);
            Ui.Field<UCRichTextBox>(transfer, "ucMemo").Text = "存钱";
            Ui.Press(transfer, "SaveBtnClick");
            // The saved row is found by this test's wallet as the out account, and Single fails if
            // there is none or more than one.
            DataRow row = ICommon.g_transferBLL.GetTransferDtlData().Rows.Cast<DataRow>().Single(r => r["TSF_OUT_ACCNAME"].Equals("钱包" + tag));
            Assert.Equal("银行卡" + tag, row["TSF_IN_ACCNAME"]);
            Assert.Equal(120.0, row["TSF_AMT"]);
            Assert.Equal("2031-03-15 12:00:00", row["TSF_DATETIME"]);
            Assert.Equal("存钱", row["TSF_REMARK"]);
            // The wallet goes from 500 to 380 (500 - 120), and the card from 100 to 220 (100 +
            // 120).
            Assert.Equal(380.0, Balance("钱包" + tag));
            Assert.Equal(220.0, Balance("银行卡" + tag));
            // After a save, the form clears the out account and the amount.
            Assert.Equal("", Combo(transfer, "cobOutAcc").Text);
            Assert.Equal("", Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text);
        }

        /// <summary>Saves a transfer out of the wallet as UCTransfer does, with its name as remark.</summary>
        private void Transfer(string name, DateTime when)
        {
            // Each transfer moves 10 and stores the date as text in the same format the screen
            // saves.
            Assert.True(ICommon.g_transferBLL.InsertTransferData(new TransferModel
            {
                TsfDatetime = when.ToString("yyyy-MM-dd HH:mm:ss"), TsfOutAccname = "钱包" + tag, TsfInAccname = "银行卡" + tag, TsfAmt = 10, TsfRemark = name
            }));
        }

        /// <summary>The remarks of this test's transfers that the list shows.</summary>
        private string[] Listed(UCTransferDtl screen)
        {
            var grid = Ui.Field<GridListEx>(screen, "gridTransferDtl");
            // Maps a column name to its index, since cells are read by position.
            Func<string, int> cell = name => grid.Columns.IndexOf(grid.Columns.Single(c => c.Name == name));
            // Only rows out of this test's wallet are kept, sorted by remark so the a to f
            // prefixes give a fixed order.
            return grid.Rows.Cast<DSkinGridListRow>().Where(r => ("钱包" + tag).Equals(r.Cells[cell("TSF_OUT_ACCNAME")].Value))
                .Select(r => r.Cells[cell("TSF_REMARK")].Value.ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void The_range_buttons_and_a_custom_range_list_the_transfers_of_their_period()
        {
            DateTime now = DateTime.Now;
            // Gives midnight on the first of this month: on the 17th, for example, AddDays(1 - 17)
            // goes back 16 days.
            DateTime month = now.Date.AddDays(1 - now.Day);
            Transfer("a本月", month);
            // Noon on the first of last month.
            Transfer("b上月", month.AddMonths(-1).AddHours(12));
            Transfer("c两月前", now.AddMonths(-2));
            Transfer("d五月前", now.AddMonths(-5));
            Transfer("e十一月前", now.AddMonths(-11));
            Transfer("f两年前", now.AddYears(-2));
            // Opened as FrmMain opens it, with this month's transfers.
            var screen = Ui.Shown(UCTransferDtl.GetSingtonInstance());
            // When opened, the list shows this month only.
            Assert.Equal(new[] { "a本月" }, Listed(screen));

            // Last month excludes this month, while the 3-, 6- and 12-month ranges include it and
            // reach back to c, d and e. The transfer two years back is outside every button.
            var expected = new Dictionary<string, string[]>
            {
                { "btnLastMonth", new[] { "b上月" } },
                { "btnLast3Months", new[] { "a本月", "b上月", "c两月前" } },
                { "btnLast6Months", new[] { "a本月", "b上月", "c两月前", "d五月前" } },
                { "btnLastYear", new[] { "a本月", "b上月", "c两月前", "d五月前", "e十一月前" } },
                { "btnThisMonth", new[] { "a本月" } },
            };
            foreach (var range in expected)
            {
                // Each button is passed as sender, so the shared handler can tell which range was
                // asked for.
                Ui.Call(screen, "TimeRange_Click", Ui.Field<DSkinButton>(screen, range.Key), EventArgs.Empty);
                Assert.Equal(range.Value, Listed(screen));
            }

            // A custom range of the single day two years back lists only that transfer.
            Ui.Field<DatetimePickerEx>(screen, "dtpBegin").Value = now.AddYears(-2).Date;
            Ui.Field<DatetimePickerEx>(screen, "dtpEnd").Value = now.AddYears(-2).Date;
            Ui.Call(screen, "Query_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "f两年前" }, Listed(screen));
        }

        [Fact]
        public void The_listed_transfers_export_to_an_Excel_file_unless_the_dialog_is_cancelled()
        {
            Transfer("存钱" + tag, DateTime.Now.Date.AddDays(1 - DateTime.Now.Day));
            var screen = Ui.Shown(UCTransferDtl.GetSingtonInstance());
            string file = Path.Combine(Path.GetDirectoryName(TestDatabase.File), "transfer" + tag + ".xls");
            // The file dialog is cancelled, so Press expects no tip and no file is written.
            Ui.Modal(() => Ui.Press(screen, "ExportToFile", false), f => f.GetType().DeclaringType == typeof(CommonDialog), f => { });
            Assert.False(File.Exists(file));

            // Choosing the file writes it, and Press expects a tip.
            Ui.ChooseFile(() => Ui.Press(screen, "ExportToFile"), file);
            DataRow row = SelnoVio.Common.ExcelHelper.ReadExcelToDataTable(file, "").Rows.Cast<DataRow>().Single(r => r["TSF_REMARK"].Equals("存钱" + tag));
            // The amount 10 reads back from the sheet as the text "10".
            Assert.Equal(new[] { "钱包" + tag, "银行卡" + tag, "10" }, new[] { "TSF_OUT_ACCNAME", "TSF_IN_ACCNAME", "TSF_AMT" }.Select(c => row[c].ToString()));
        }
    }
}
