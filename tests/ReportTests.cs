using System;
using System.Data;
using System.Linq;
using DSkin.Controls;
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
    /// The daily report, the quick query and the expense and income reports, through the screens'
    /// own handlers, on records stored as UCPayout and UCIncome store them.
    /// </summary>
    public class ReportTests : IDisposable
    {
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public ReportTests()
        {
            account = "r" + tag;
            IncomeTests.SignIn(account, "人" + tag);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>An expense as UCPayout stores it: the picker's text and its yyyyMM month.</summary>
        private void Pay(DateTime when, double amount, string payClass = "餐饮", string accName = "钱包")
        {
            string time = when.ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = time, PayClass = payClass,
                PayPro = "午餐", PayAccName = accName, PayAmt1 = amount, PayMode = "现金", Payer = "人" + tag,
                PayYearMonth = StringEx.GetNumber(time, 8), PayRemark = "", PayImage = ""
            }));
        }

        /// <summary>An income as UCIncome stores it: the picker's text, its yyyy-MM month and the source.</summary>
        private void Receive(DateTime when, double amount, string source = "奖金")
        {
            string time = when.ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = time, RcvClass = "工资",
                RcvPro = source, RcvAccName = "工资卡", RcvAmt1 = amount, RcvYearMonth = time.Substring(0, 7), RcvRemark = ""
            }));
        }

        private static string Text(object screen, string label)
        {
            return Ui.Field<System.Windows.Forms.Control>(screen, label).Text;
        }

        [Fact]
        public void The_day_report_shows_this_months_expense_and_income_and_dont_show_again_turns_it_off()
        {
            bool enabled = Settings.Default.EnableDayReport;
            try
            {
                Settings.Default.EnableDayReport = true;
                // A user with no records yet: nothing yesterday, nothing this month.
                var empty = Ui.Shown(FrmDayReport.GetSingtonInstance());
                Assert.Equal("0", Text(empty, "lblYesterdayPay"));
                Assert.Equal("0", Text(empty, "lblYesterdayRcv"));
                Assert.Equal("00", Text(empty, "lblMonthTotal"));
                empty.Close();

                DateTime now = DateTime.Now, yesterday = now.AddDays(-1);
                Pay(yesterday.Date.AddHours(12.5), 12.5);
                Pay(now, 30);
                Pay(now.AddMonths(-2), 1000);
                Receive(yesterday.Date.AddHours(9), 300, "奖金");
                Receive(now, 50, "利息");
                bool sameMonth = yesterday.Month == now.Month;

                var report = Ui.Shown(FrmDayReport.GetSingtonInstance());
                // Every source of income counts; the hidden lookups leave the labels' own text out.
                Assert.Equal((sameMonth ? 42.5 : 30).ToString() + (sameMonth ? 350 : 50), Text(report, "lblMonthTotal"));
                Assert.False(Ui.Field<CheckBoxEx>(report, "chkNotShow").Checked);

                Ui.Field<CheckBoxEx>(report, "chkNotShow").Checked = true;
                Settings.Default.Reload();
                Assert.False(Settings.Default.EnableDayReport);
            }
            finally
            {
                Settings.Default.EnableDayReport = enabled;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void Yesterdays_totals_count_the_entries_of_the_whole_day_as_the_entry_screens_store_them()
        {
            DateTime yesterday = DateTime.Now.AddDays(-1).Date;
            Pay(yesterday.AddHours(12.5), 12.5);
            Pay(yesterday.AddHours(23.9), 7.5);
            Pay(yesterday.AddDays(1), 100);
            Receive(yesterday.AddHours(9), 300);
            string day = yesterday.ToString("yyyy-MM-dd");

            DataRow pay = ICommon.g_payoutTallyBLL.GetYesterdayPayTotalAmt(new PayoutTallyModel { UserAcc = account, PayDateTime1 = day }).Rows[0];
            Assert.Equal(20.0, pay[0]);
            Assert.Equal(2L, pay[1]);
            DataRow rcv = ICommon.g_incomeTallyBLL.GetYesterdayRcvTotalAmt(new IncomeTallyModel { UserAcc = account, RcvDateTime1 = day }).Rows[0];
            Assert.Equal(300.0, rcv[0]);
        }
    }
}
