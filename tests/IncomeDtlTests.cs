/*
 * Drives UCIncomeDtl and the dialogs it opens through their own event handlers, on incomes saved
 * directly through the income BLL. The constructor signs in a fresh tagged user with two accounts
 * of 500 each and creates two tagged income classes with their sources. Record saves an income
 * into the salary card, which raises that account's balance. Saved, Balance and Column read back
 * the stored rows, an account balance and one grid column, so a test can compare database,
 * balances and screen after each step. Screen shows the instance from GetSingtonInstance, and
 * Dispose closes the windows left open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Query, edit, delete, filter, export, print and import incomes on UCIncomeDtl, through the
    /// screens' own handlers, on records saved the way UCIncome saves them.
    /// </summary>
    public class IncomeDtlTests : IDisposable
    {
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public IncomeDtlTests()
        {
            account = "r" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            IncomeTests.AddAccount(account, "工资卡" + tag, 500);
            IncomeTests.AddAccount(account, "银行卡" + tag, 500);
            // Tagged classes and sources keep this test's combo entries apart from other tests'
            // entries.
            Assert.True(ICommon.g_rcvclassBLL.InsertRcvclassData("工资" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("工资" + tag, "基本" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("工资" + tag, "奖金" + tag));
            Assert.True(ICommon.g_rcvclassBLL.InsertRcvclassData("理财" + tag));
            Assert.True(ICommon.g_rcvroBLL.InsertRcvProData("理财" + tag, "利息" + tag));
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>Saves an income as UCIncome does, into the salary card.</summary>
        private void Record(string date, string rcvClass, string rcvPro, double amount, string remark = "")
        {
            // RcvYearMonth is the first seven characters of the date: 2031-03-15 09:00:00 gives
            // 2031-03.
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = date, RcvClass = rcvClass + tag,
                RcvPro = rcvPro + tag, RcvAccName = "工资卡" + tag, RcvAmt1 = amount, RcvYearMonth = date.Substring(0, 7), RcvRemark = remark
            }));
        }

        private double Balance(string name)
        {
            // Balance of this user's tagged account; one income of 120 into the salary card gives
            // 500 + 120 = 620.
            return ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = name + tag });
        }

        private DataRow[] Saved()
        {
            // Sorted by amount so indexes are stable: with incomes of 120 and 30, [0] is the 30
            // one.
            return ICommon.g_incomeTallyBLL.GetIncomeTallyAllData(account).Rows.Cast<DataRow>().OrderBy(r => r["rcvAmt1"]).ToArray();
        }

        private static GridListEx Grid(UCIncomeDtl screen)
        {
            return Ui.Field<GridListEx>(screen, "gridList");
        }

        private static string[] Column(UCIncomeDtl screen, int cell)
        {
            // Convert.ToString turns a null cell into an empty string, so the array never holds
            // null.
            return Grid(screen).Rows.Cast<DSkinGridListRow>().Select(r => Convert.ToString(r.Cells[cell].Value)).ToArray();
        }

        private static UCIncomeDtl Screen()
        {
            return Ui.Shown(UCIncomeDtl.GetSingtonInstance());
        }

        [Fact]
        public void The_grid_shows_the_saved_incomes_and_the_total_narrows_to_the_ticked_conditions_and_pages()
        {
            Record("2031-03-15 09:00:00", "工资", "基本", 3000, "三月");
            Record("2031-03-20 09:00:00", "理财", "利息", 12.5);
            Record("2031-04-15 09:00:00", "工资", "奖金", 800);
            UCIncomeDtl screen = Screen();
            // Cell 6 is the amount; sorting by number gives 12.5, 800, 3000, where plain string
            // order would put 3000 before 800.
            Assert.Equal(new[] { "12.5", "800", "3000" }, Column(screen, 6).OrderBy(double.Parse).ToArray());
            // The pager's text ends with the sum of all three: 3000 + 12.5 + 800 = 3812.5.
            Assert.EndsWith("合计3812.5", Ui.Field<PageControl>(screen, "pageControl1").PageAttachText);

            // A source is chosen but its box is left unticked: the query ignores it.
            Ui.Field<ComboBoxEx>(screen, "cbxRcvType").SelectedValue = "奖金" + tag;
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(3, Grid(screen).Rows.Count);

            // checkBoxEx1 turns on the date range; March only keeps the two March incomes.
            Ui.Field<CheckBoxEx>(screen, "checkBoxEx1").Checked = true;
            Ui.Field<DatetimePickerEx>(screen, "dtpBegin").Value = new DateTime(2031, 3, 1);
            Ui.Field<DatetimePickerEx>(screen, "dtpEnd").Value = new DateTime(2031, 3, 31, 23, 59, 59);
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "2031-03-15 09:00:00", "2031-03-20 09:00:00" }, Column(screen, 2).OrderBy(d => d).ToArray());

            // checkBoxEx2 adds the class, and only the 利息 income of 理财 is left; cell 4 is the
            // source.
            Ui.Field<CheckBoxEx>(screen, "checkBoxEx2").Checked = true;
            Ui.Field<ComboBoxEx>(screen, "cbxRcvroClass").SelectedValue = "理财" + tag;
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "利息" + tag }, Column(screen, 4));

            Ui.Field<CheckBoxEx>(screen, "checkBoxEx1").Checked = false;
            Ui.Field<CheckBoxEx>(screen, "checkBoxEx2").Checked = false;
            var pager = Ui.Field<PageControl>(screen, "pageControl1");
            // With both conditions off and two rows a page, the three records need two pages.
            pager.PageSize = 2;
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(2, Grid(screen).Rows.Count);
            Assert.Equal(3, pager.TotalCount);
            pager.PageIndex = 1;
            // A changed PageIndex shows only after BindData; the second page holds just the 3000
            // income.
            pager.BindData();
            Assert.Equal(new[] { "3000" }, Column(screen, 6));
        }

        [Fact]
        public void An_edit_refuses_an_empty_amount_then_saves_and_moves_the_amount_between_the_account_balances()
        {
            Record("2031-03-15 09:00:00", "工资", "基本", 120, "三月");
            // The salary card has its 500 start plus the 120.
            Assert.Equal(620, Balance("工资卡"));
            UCIncomeDtl screen = Screen();
            Ui.Modal(() => Ui.Call(screen, "EditButton_Click", null, EventArgs.Empty), f => f is FrmIncomeEdit, f =>
            {
                Assert.Equal("120.00", Ui.Field<UCTextBox>(f, "txtAmount").Text);
                Assert.Equal("基本" + tag, Ui.Field<ComboBoxEx>(f, "cmbRcvRo").Text);
                // The dialog opens on the selected record, with the amount and the account balance
                // given two decimals.
                Assert.Equal("620.00", Ui.Field<UCTextBox>(f, "txtBalance").Text);
                Ui.Field<UCTextBox>(f, "txtAmount").Text = "";
                Ui.Press(f, "btnSave_Click");
                // An empty amount is refused and the balance stays 620.
                Assert.Equal(620, Balance("工资卡"));

                Ui.Field<ComboBoxEx>(f, "cmbRcvClass").SelectedValue = "理财" + tag;
                // The change handler is called by hand after SelectedValue is set; the saved
                // source is 利息, the source of the new class.
                Ui.Call(f, "cmbRcvClass_SelectedIndexChanged", null, EventArgs.Empty);
                Ui.Field<ComboBoxEx>(f, "cmbAccType").SelectedValue = "银行卡" + tag;
                Ui.Field<UCTextBox>(f, "txtAmount").Text = "100";
                Ui.Field<DatetimePickerEx>(f, "dtpTallyDate").Value = new DateTime(2031, 4, 2, 9, 0, 0);
                // Answers OK to the box shown on save.
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnSave_Click", false));
            });
            DataRow row = Saved().Single();
            Assert.Equal(new object[] { "理财" + tag, "利息" + tag, "银行卡" + tag, 100.0, "2031-04-02 09:00:00", "2031-04", "三月" },
                new[] { "rcvClass", "rcvCo", "rcvAccName", "rcvAmt1", "rcvDateTime", "rcvYearMonth", "rcvRemark" }.Select(c => row[c]));
            // The 120 is taken off the salary card, 620 to 500, and 100 goes onto the bank card,
            // 500 to 600.
            Assert.Equal(500, Balance("工资卡"));
            Assert.Equal(600, Balance("银行卡"));
            // The grid reloads and shows the new amount.
            Assert.Equal(new[] { "100" }, Column(screen, 6));
        }

        [Fact]
        public void A_delete_refuses_without_a_selection_then_asks_removes_the_record_and_takes_its_amount_off()
        {
            Record("2031-03-15 09:00:00", "工资", "基本", 120);
            Record("2031-03-16 09:00:00", "工资", "奖金", 30);
            UCIncomeDtl screen = Screen();
            // 500 + 120 + 30 = 650.
            Assert.Equal(650, Balance("工资卡"));
            Grid(screen).SelectedItem = null;
            Ui.Press(screen, "DeleteButton_Click");
            // With nothing selected, nothing is deleted.
            Assert.Equal(2, Saved().Length);

            // Saved()[0] is the 30 record, since Saved sorts by amount.
            string billNo = Saved()[0]["rcvBillNo"].ToString();
            // Selects the grid row whose cell 1 holds that bill number.
            Grid(screen).SelectedItem = Grid(screen).Rows.Cast<DSkinGridListRow>().Single(r => billNo.Equals(r.Cells[1].Value));
            // Answering No keeps both records.
            Ui.Answer(DialogResult.No, () => Ui.Press(screen, "DeleteButton_Click", false));
            Assert.Equal(2, Saved().Length);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "DeleteButton_Click"));
            Assert.Equal(new object[] { 120.0 }, Saved().Select(r => r["rcvAmt1"]));
            Assert.DoesNotContain(billNo, Column(screen, 1));
            // The 30 comes off the salary card: 650 − 30 = 620.
            Assert.Equal(620, Balance("工资卡"));
        }

        [Fact]
        public void Columns_hidden_in_the_filter_stay_hidden_after_a_search_until_shown_again()
        {
            Record("2031-03-15 09:00:00", "工资", "基本", 120);
            UCIncomeDtl screen = Screen();
            // Column 6 is the amount.
            Func<bool> amountShown = () => Grid(screen).Columns[6].Visible;
            Action<Action<FrmFilter>, DialogResult> filter = (work, close) => Ui.Modal(
                () => Ui.Call(screen, "Filter_Click", null, null), f => f is FrmFilter, f => work((FrmFilter)f), close);

            // Unticking and then cancelling leaves the column shown.
            filter(f => Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked = false, DialogResult.Cancel);
            Assert.True(amountShown());

            filter(f =>
            {
                Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked = false;
                Ui.Call(f, "btnConfirm_Click", null, EventArgs.Empty);
            }, DialogResult.OK);
            Assert.False(amountShown());
            // Only the unticked column is hidden; column 5 stays.
            Assert.True(Grid(screen).Columns[5].Visible);
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            // A new search keeps the hidden column hidden.
            Assert.False(amountShown());

            filter(f =>
            {
                // The dialog opens again with the box unticked, as it was left.
                Assert.False(Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked);
                // Select all ticks every box again, and confirming shows the column.
                Ui.Call(f, "btnSelectAll_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnConfirm_Click", null, EventArgs.Empty);
            }, DialogResult.OK);
            Assert.True(amountShown());
        }

        /// <summary>Reads the sheet once the loading dialog's worker has written it, ten seconds at most.</summary>
        internal static DataTable ReadWhenWritten(string file)
        {
            DataTable read = null;
            // Tries again while reading fails or gives nothing; read stays null if no try succeeds
            // before the 10000 ms limit.
            Ui.WaitWhile(() =>
            {
                try
                {
                    read = ExcelHelper.ReadExcelToDataTable(file, "");
                }
                catch (Exception)
                {
                }
                return read == null;
            }, 10000);
            return read;
        }

        [Fact]
        public void The_grid_exports_its_shown_columns_to_an_Excel_file_and_a_cancelled_dialog_writes_nothing()
        {
            Record("2031-03-15 09:00:00", "工资", "基本", 3000, "三月");
            Record("2031-03-20 09:00:00", "理财", "利息", 12.5);
            UCIncomeDtl screen = Screen();
            string file = Path.Combine(Path.GetDirectoryName(TestDatabase.File), "income" + tag + ".xls");
            // Closes the file dialog without a choice; its form type is declared inside
            // CommonDialog.
            Ui.Modal(() => Ui.Press(screen, "ExportButton_Click", false), f => f.GetType().DeclaringType == typeof(CommonDialog), f => { });
            // A cancelled dialog writes no file.
            Assert.False(File.Exists(file));

            // Column 10 is hidden, and the header list below holds only shown columns.
            Grid(screen).Columns[10].Visible = false;
            Ui.ChooseFile(() => Ui.Press(screen, "ExportButton_Click", false), file);
            DataTable read = ReadWhenWritten(file);
            Assert.Equal(new[] { "单据流水号", "交易日期", "收入类型", "收入来源", "账户", "金额", "支付方式", "付款人", "统计月份" },
                read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Picks the row whose amount is 3000.
            DataRow pay = read.Rows.Cast<DataRow>().Single(r => r["金额"].ToString() == "3000");
            Assert.Equal(new[] { "2031-03-15 09:00:00", "工资" + tag, "基本" + tag, "工资卡" + tag, "2031-03" },
                new[] { "交易日期", "收入类型", "收入来源", "账户", "统计月份" }.Select(c => pay[c].ToString()));
            // The sheet holds exactly the bill numbers the grid shows.
            Assert.Equal(Column(screen, 1).OrderBy(b => b), read.Rows.Cast<DataRow>().Select(r => r["单据流水号"].ToString()).OrderBy(b => b));
        }

        [Fact]
        public void The_printer_previews_the_rows_of_the_grid()
        {
            // The form needs an installed printer: CUPS-PDF stands in for it (see README).
            Record("2031-03-15 09:00:00", "工资", "基本", 3000);
            Record("2031-03-20 09:00:00", "理财", "利息", 12.5);
            UCIncomeDtl screen = Screen();
            Ui.Modal(() => Ui.Call(screen, "PrintButton_Click", null, EventArgs.Empty), f => f is FrmPrinter, f =>
            {
                var printer = (FrmPrinter)f;
                // Both amounts are four characters long, so ordering by length keeps DataTab's own
                // row order.
                Assert.Equal(new[] { "12.5", "3000" }, printer.DataTab.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["金额"].Value.ToString()).OrderBy(a => a.Length));
                // The preview holds a document.
                Assert.NotNull(Ui.Field<PrintPreviewControl>(f, "printPreviewControl1").Document);
            });
        }

        [Fact]
        public void The_import_stores_the_income_rows_of_the_template_and_reports_those_without_an_item_or_a_good_amount()
        {
            string file = Path.Combine(Path.GetDirectoryName(TestDatabase.File), "import" + tag + ".xls");
            var sheet = new DataTable();
            foreach (string column in new[] { "日期", "项目", "账户", "备注", "流水类型", "金额", "支付方式" })
            {
                sheet.Columns.Add(column);
            }
            // Four rows: an expense, a good income, an income with no item, and an income whose
            // amount is abc.
            sheet.Rows.Add("2031-06-01 10:00:00", "早餐" + tag, "", "", "支出", "12.5", "现金" + tag);
            sheet.Rows.Add("2031-06-02 10:00:00", "稿费" + tag, "", "约稿", "收入", "300", "微信" + tag + "&零钱");
            sheet.Rows.Add("2031-06-03 10:00:00", "", "", "", "收入", "8", "现金" + tag);
            sheet.Rows.Add("2031-06-04 10:00:00", "租金" + tag, "", "", "收入", "abc", "现金" + tag);
            // The sheet is written with the template's columns.
            ExcelHelper.TableToXls(sheet, "", "收入导入", file);

            UCIncomeDtl screen = Screen();
            Ui.Modal(() => Ui.Call(screen, "btn_inexincome_Click", null, EventArgs.Empty), f => f is FrmImport, f =>
            {
                Ui.Field<UCTextBox>(f, "tbxFile").Text = file;
                // Answers Yes to the box shown when the import starts.
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "StartImport", null, EventArgs.Empty));
                // The import reports progress in the label; waits up to ten seconds for it to
                // contain 完成.
                Ui.WaitWhile(() => !Ui.Field<LabelEx>(f, "lblProgress").Text.Contains("完成"), 10000);
                string progress = Ui.Field<LabelEx>(f, "lblProgress").Text;
                // Only the one good income row is stored.
                Assert.Contains("共1行", progress);
                // The row with no item is reported with an empty name before the comma.
                Assert.Contains("第2行： , 格式不正确。", progress);
                Assert.Contains("第3行：租金" + tag + " , 格式不正确。", progress);
            });
            DataRow row = Saved().Single();
            // The blank account gives 默认账户 and the class is 默认; the pay mode keeps only the part
            // before &, and the month comes from the date.
            Assert.Equal(new object[] { "默认", "稿费" + tag, 300.0, "微信" + tag, "默认账户", "2031-06", "约稿" },
                new[] { "rcvClass", "rcvCo", "rcvAmt1", "rcvMode", "rcvAccName", "rcvYearMonth", "rcvRemark" }.Select(c => row[c]));
            Assert.Equal(new[] { "稿费" + tag }, Column(screen, 4));
            // The expense row is not stored as a payout.
            Assert.Empty(ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows);
            // The 300 is added to 默认账户, which the import uses for this user.
            Assert.Equal(300, ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = "默认账户" }));
        }
    }
}
