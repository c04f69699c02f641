using System;
using System.Data;
using System.Linq;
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
    /// Move an amount between two accounts on UCTransfer, through the screen's own handlers.
    /// </summary>
    public class TransferTests : IDisposable
    {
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

            Combo(transfer, "cobOutAcc").SelectedValue = "钱包" + tag;
            Combo(transfer, "cobInAcc").SelectedValue = "钱包" + tag;
            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "120";
            Ui.Press(transfer, "SaveBtnClick");
            Combo(transfer, "cobInAcc").SelectedValue = "银行卡" + tag;
            Assert.Equal("钱包" + tag, Combo(transfer, "cobOutAcc").Text);
            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "";
            Ui.Press(transfer, "SaveBtnClick");
            Assert.Equal(500.0, Balance("钱包" + tag));

            Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text = "120";
            Ui.Field<DatetimePickerEx>(transfer, "dtpTsfDateTime").DateTime = new DateTime(2031, 3, 15, 12, 0, 0);
            Ui.Field<UCRichTextBox>(transfer, "ucMemo").Text = "存钱";
            Ui.Press(transfer, "SaveBtnClick");
            DataRow row = ICommon.g_transferBLL.GetTransferDtlData().Rows.Cast<DataRow>().Single(r => r["TSF_OUT_ACCNAME"].Equals("钱包" + tag));
            Assert.Equal("银行卡" + tag, row["TSF_IN_ACCNAME"]);
            Assert.Equal(120.0, row["TSF_AMT"]);
            Assert.Equal("2031-03-15 12:00:00", row["TSF_DATETIME"]);
            Assert.Equal("存钱", row["TSF_REMARK"]);
            Assert.Equal(380.0, Balance("钱包" + tag));
            Assert.Equal(220.0, Balance("银行卡" + tag));
            Assert.Equal("", Combo(transfer, "cobOutAcc").Text);
            Assert.Equal("", Ui.Field<UCTextBox>(transfer, "ucTsfMoney").Text);
        }
    }
}
