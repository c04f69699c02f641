/*
 * Drives the report screens by calling their private handlers through the Ui helper: the quick
 * query, the expense, income and balance reports, the month and year bills, and the day report.
 * Pay and Receive store records straight through the BLL in the shape the entry screens use.
 * Expenses carry a yyyyMM month and incomes a yyyy-MM month, which is why expense months show as
 * the year plus "03" and income months as the year plus "-03". Each test signs in its own tagged
 * account and places its records in a year counted back from the current one. Exports go through
 * Cancel and SaveAs, which find the file dialog among the modal forms and type a path into it.
 * Sheet and Png then read and delete the written files.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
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
        /// <summary>
        /// Eight hex digits from a new GUID. xUnit builds the class for every test, so each test
        /// has its own account name.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public ReportTests()
        {
            account = "r" + tag;
            // Signs in through IncomeTests' helper with only an account and a user name. Nothing
            // else is seeded, so every figure comes from the records the test stores itself.
            IncomeTests.SignIn(account, "人" + tag);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>An expense as UCPayout stores it: the picker's text and its yyyyMM month.</summary>
        private void Pay(DateTime when, double amount, string payClass = "餐饮", string accName = "钱包")
        {
            // Uses the same text the date picker produces, so date lookups see stored expenses
            // exactly as UCPayout leaves them.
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
            // Substring(0, 7) of "yyyy-MM-dd HH:mm:ss" keeps "yyyy-MM". This is the income month
            // form the income grids show.
            string time = when.ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = time, RcvClass = "工资",
                RcvPro = source, RcvAccName = "工资卡", RcvAmt1 = amount, RcvYearMonth = time.Substring(0, 7), RcvRemark = ""
            }));
        }

        private static string Text(object screen, string label)
        {
            // Reads the Text of any private control by its field name. Labels, text boxes and
            // buttons all work.
            return Ui.Field<System.Windows.Forms.Control>(screen, label).Text;
        }

        private static string[][] Rows(GridListEx grid)
        {
            // Turns every bound row into strings. A double amount of 40.0 becomes "40" and 12.5
            // stays "12.5", which is why the expected cells are written without decimals.
            return grid.DataSource.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray()).ToArray();
        }

        [Fact]
        public void The_quick_query_gives_the_years_months_and_the_months_days_with_totals_and_charts()
        {
            // Last year has no records for this fresh account, so the first query shows the empty
            // case.
            int year = DateTime.Now.Year - 1;
            var query = Ui.Shown(UCQuickQuery.GetSingtonInstance());
            // Nothing recorded in the chosen year yet: empty grids and a total of 0.
            Ui.Field<UCDatePage>(query, "textBoxPayoutTime").SelectedYear = year;
            // DoEvents lets the messages raised by changing the year run before the handler is
            // pressed.
            Application.DoEvents();
            Ui.Press(query, "textQueryProduct_Click", false);
            Assert.Empty(Ui.Field<GridListEx>(query, "gridListWages").DataSource.Rows);

            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            Pay(new DateTime(year, 3, 2, 18, 0, 0), 7.5);
            Pay(new DateTime(year, 3, 9, 8, 0, 0), 20);
            Pay(new DateTime(year, 5, 1, 8, 0, 0), 60);
            Receive(new DateTime(year, 3, 5, 9, 0, 0), 300);
            Receive(new DateTime(year, 4, 5, 9, 0, 0), 100);

            // Expenses are grouped by month: 12.5 + 7.5 + 20 = 40 in March and 60 in May. The
            // shares of the 100 total are 40.00% and 60.00%.
            Ui.Press(query, "textQueryProduct_Click", false);
            Assert.Equal(new[] { new[] { year + "03", "40", "40.00%" }, new[] { year + "05", "60", "60.00%" } }, Rows(Ui.Field<GridListEx>(query, "gridListWages")));
            var chart = Ui.Field<ChartEx>(query, "chartTallyWages");
            // The chart plots the same monthly totals as the grid, in the same order.
            Assert.Equal(new[] { 40.0, 60.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));

            Ui.Field<UCDatePage>(query, "textBoxIncomeTime").SelectedYear = year;
            Ui.Press(query, "textQueryIncome_Click", false);
            // The 300 and 100 incomes make 400, so the shares are 75.00% and 25.00%. April's row
            // is listed before March's.
            Assert.Equal(new[] { new[] { year + "-04", "100", "25.00%" }, new[] { year + "-03", "300", "75.00%" } }, Rows(Ui.Field<GridListEx>(query, "gridListTongji")));
            Assert.Equal(2, Ui.Field<ChartEx>(query, "chartIncomeTongji").Series[0].Points.Count);

            var payMonth = Ui.Field<UCDatePage>(query, "textBoxWagesTime");
            payMonth.SelectedYear = year;
            payMonth.SetMonth(3);
            Ui.Press(query, "RunFirstQuery_Click", false);
            // The March days: 12.5 + 7.5 = 20 from 2 entries on the 2nd, and 20 from 1 entry on
            // the 9th. labelEx2 holds the month's 40.
            Assert.Equal(new[] { new[] { year + "-03-02", "20", "2" }, new[] { year + "-03-09", "20", "1" } }, Rows(Ui.Field<GridListEx>(query, "gridListWagesTrend")));
            Assert.Equal("40", Text(query, "labelEx2"));
            var rcvMonth = Ui.Field<UCDatePage>(query, "textBoxIncomeTrendTime");
            rcvMonth.SelectedYear = year;
            rcvMonth.SetMonth(3);
            Ui.Press(query, "RunSecondQuery_Click", false);
            // The March income is a single day of 300 from one entry, and labelEx1 holds it as the
            // total.
            Assert.Equal(new[] { new[] { year + "-03-05", "300", "1" } }, Rows(Ui.Field<GridListEx>(query, "gridListIncomeTrend")));
            Assert.Equal("300", Text(query, "labelEx1"));
        }

        [Fact]
        public void The_quick_query_and_the_income_report_open_on_this_month_and_query_it_again_unchanged()
        {
            DateTime now = DateTime.Now;
            // An income dated now, so the month the screens open on already has data.
            Receive(now, 250);
            var query = Ui.Shown(UCQuickQuery.GetSingtonInstance());
            // The month's page loads its date pages when it is first shown.
            Ui.Field<TabControl>(query, "tabControl1").SelectedIndex = 2;
            Application.DoEvents();
            var rcvMonth = Ui.Field<UCDatePage>(query, "textBoxIncomeTrendTime");
            // The button for the current month wears the date page's selected skin, so the page
            // has opened on this month.
            Assert.Same(Ui.Field<object>(rcvMonth, "selectedButtonSkin"), Ui.Field<DSkinButton>(rcvMonth, "btnMonth" + now.Month).Skin);
            // The month is queried with no month picked first, which shows the month the page
            // opened on.
            Ui.Press(query, "RunSecondQuery_Click", false);
            Assert.Equal("250", Text(query, "labelEx1"));

            var report = Ui.Shown(UCIncomeStatis.GetSingtonInstance());
            // The income report also opens on the current month, and querying it unchanged shows
            // the same 250.
            Assert.Equal(now.Month, Ui.Field<UCDatePage>(report, "DatePage").SelectedMonth);
            Ui.Press(report, "BtnMonth_Click", false);
            Assert.Equal("250", Text(report, "lblSumIncome"));
        }

        [Fact]
        public void A_quick_query_chart_takes_the_type_palette_and_zoom_picked_in_its_menu_and_keeps_them_in_the_settings()
        {
            // This is the Base project's Settings, which hold the chart choices. It is separate
            // from the Common Settings.Default used elsewhere.
            var settings = SelnoVio.Base.Properties.Settings.Default;
            // Finds the one drop-down item whose Tag equals the given text. Single throws when
            // none or several match.
            Func<ToolStripMenuItem, string, ToolStripMenuItem> choice = (menu, tag) => menu.DropDownItems.OfType<ToolStripMenuItem>().Single(i => tag.Equals(i.Tag));
            var query = Ui.Shown(UCQuickQuery.GetSingtonInstance());
            try
            {
                choice(Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem3"), "Pie").PerformClick();
                choice(Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem44"), "SeaGreen").PerformClick();
                // ToolStripMenuItem1 toggles zoom on the X axis. The first click turns it on, and
                // the click after reopening turns it off.
                Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem1").PerformClick();
                var chart = Ui.Field<ChartEx>(query, "chartIncomeTongji");
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie, chart.Series[0].ChartType);
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen, chart.Palette);
                Assert.True(chart.ChartAreas[0].AxisX.ScaleView.Zoomable);

                // The next opening reads the saved choices and checks them.
                query.Parent.Dispose();
                // Reload re-reads the saved values, so the new screen sees only what the menu
                // clicks persisted.
                settings.Reload();
                // Fetched again after its host was disposed, so the chart type, palette and checks
                // come from the settings.
                query = Ui.Shown(UCQuickQuery.GetSingtonInstance());
                chart = Ui.Field<ChartEx>(query, "chartIncomeTongji");
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie, chart.Series[0].ChartType);
                Assert.True(choice(Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem3"), "Pie").Checked);
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen, chart.Palette);
                Assert.True(Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem1").Checked);
                Ui.Field<ToolStripMenuItem>(query, "ToolStripMenuItem1").PerformClick();
                Assert.False(chart.ChartAreas[0].AxisX.ScaleView.Zoomable);
            }
            finally
            {
                // The chart type and palette persist beyond this test, so they are set back and
                // saved even if an assertion fails.
                settings.IncomeChartType = "Column";
                settings.IncomeChartPalette = "BrightPastel";
                settings.Save();
            }
        }

        /// <summary>Runs open, which asks for a file in a save dialog, and cancels it.</summary>
        internal static void Cancel(Action open)
        {
            // Picks the modal form whose type name contains CommonDialog and does nothing with it,
            // so no file is chosen.
            Ui.Modal(open, f => f.GetType().FullName.Contains("CommonDialog"), f => { });
        }

        /// <summary>Runs open, which asks for a file in a save dialog, and saves under the offered name in folder.</summary>
        internal static void SaveAs(string folder, Action open)
        {
            Ui.Modal(open, f => f.GetType().FullName.Contains("CommonDialog"), f =>
            {
                // all starts as null and is assigned afterwards so the lambda can call itself. A
                // lambda cannot refer to its own variable in its initializer.
                Func<Control, Control[]> all = null;
                // Flattens the whole control tree, each control followed by all of its
                // descendants.
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
                // The file-type combo's text holds patterns with "|" or "*", so the first
                // non-empty combo without them is the file name box holding the offered name.
                ComboBox name = all(f).OfType<ComboBox>().First(c => c.Text.Length > 0 && !c.Text.Contains("|") && !c.Text.Contains("*"));
                // Prefixing the folder keeps the offered name and writes the file beside the test
                // database.
                name.Text = System.IO.Path.Combine(folder, name.Text);
                // The Save button is found by its text "Save".
                all(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }, DialogResult.OK);
        }

        [Fact]
        public void The_quick_query_copies_a_row_exports_the_grid_and_saves_the_chart_unless_the_dialog_is_cancelled()
        {
            // One expense of 25 in June of a year counted back two from now, the only record in
            // that year.
            int year = DateTime.Now.Year - 2;
            Pay(new DateTime(year, 6, 2, 12, 30, 0), 25);
            var query = Ui.Shown(UCQuickQuery.GetSingtonInstance());
            Ui.Field<UCDatePage>(query, "textBoxPayoutTime").SelectedYear = year;
            Application.DoEvents();
            Ui.Press(query, "textQueryProduct_Click", false);
            var grid = Ui.Field<GridListEx>(query, "gridListWages");
            // Row keys are the year followed by "06", the yyyyMM month of the stored expense.
            PayoutTests.Select(grid, 0, year + "06");

            Ui.Press(query, "CopyWagesMenuItem_Click");
            // The share, a text with "%", is left out of the copy.
            Assert.Equal(year + "0625", System.Windows.Forms.Clipboard.GetText());

            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            // Matches files named with the year, "年", then the given pattern, in the database's
            // folder.
            Func<string, string[]> files = pattern => System.IO.Directory.GetFiles(folder, year + "年*" + pattern);
            Cancel(() => Ui.Press(query, "ExportWagesMenuItem_Click", false));
            Cancel(() => Ui.Press(query, "SavePayoutChart_Click", false));
            // Cancelling both dialogs leaves no file for that year.
            Assert.Empty(files("*"));

            SaveAs(folder, () => Ui.Press(query, "ExportWagesMenuItem_Click"));
            string csv = files("*").Single();
            // Each exported cell is written quoted and followed by "|". A single month holds
            // 100.00% of the year.
            Assert.Contains("'" + year + "06'|'25'|'100.00%'|", System.IO.File.ReadAllLines(csv));
            System.IO.File.Delete(csv);

            SaveAs(folder, () => Ui.Press(query, "SavePayoutChart_Click"));
            string png = files("*").Single();
            using (var image = System.Drawing.Image.FromFile(png))
            {
                // The saved chart is checked by its decoded RawFormat, not by its file name.
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
            }
            System.IO.File.Delete(png);
        }

        [Fact]
        public void The_expense_report_gives_the_years_and_the_months_figures_and_copies_and_exports_them()
        {
            // Three years back has no records yet, so the report first shows the empty case.
            int year = DateTime.Now.Year - 3;
            var report = Ui.Shown(UCPayoutStatis.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(report, "dtpDate");
            date.SelectedYear = year;
            Application.DoEvents();
            // A year with nothing recorded: no rows, the no-data button and zero figures.
            Assert.Empty(Ui.Field<GridListEx>(report, "dtgPayoutTally").DataSource.Rows);
            // The empty year shows btnExc, and the total reads "0".
            Assert.True(Ui.Field<DSkinButton>(report, "btnExc").Visible);
            Assert.Equal("0", Text(report, "lblPayout"));

            Pay(new DateTime(year, 3, 2, 12, 0, 0), 12.5, "餐饮", "钱包");
            Pay(new DateTime(year, 3, 9, 8, 0, 0), 7.5, "餐饮", "钱包");
            Pay(new DateTime(year, 3, 9, 9, 0, 0), 30, "交通", "银行卡");
            Pay(new DateTime(year, 7, 1, 8, 0, 0), 50, "餐饮", "钱包");
            // Summary groups the year by class and account: "交通" with "银行卡" is 30, and "餐饮" with
            // "钱包" is 12.5 + 7.5 + 50 = 70.
            Ui.Press(report, "Summary_Click", false);
            var grid = Ui.Field<GridListEx>(report, "dtgPayoutTally");
            // The grid's order is not asserted, so rows are sorted by the length and then the text
            // of the amount.
            Assert.Equal(new[] { new[] { "交通", "银行卡", "30" }, new[] { "餐饮", "钱包", "70" } }, Rows(grid).OrderBy(r => r[2].Length).ThenBy(r => r[2]).ToArray());
            // The year total is 100 from 4 entries. lblPayoutPerson reads 1 and lblPayoutBy reads
            // 2.
            Assert.Equal(new[] { "100", "1", "2", "4" }, new[] { "lblPayout", "lblPayoutPerson", "lblPayoutBy", "lblPayoutCount" }.Select(l => Text(report, l)));

            date.SetMonth(3);
            Ui.Press(report, "Detail_Click", false);
            // March alone: 12.5 + 7.5 + 30 = 50 from 3 entries, still in 2 groups.
            Assert.Equal(new[] { "50", "1", "2", "3" }, new[] { "lblPayout", "lblPayoutPerson", "lblPayoutBy", "lblPayoutCount" }.Select(l => Text(report, l)));
            Assert.Equal(2, grid.DataSource.Rows.Count);

            PayoutTests.Select(grid, 0, "交通");
            Ui.Press(report, "miFirst_Click");
            // miFirst_Click copies the selected row's cells joined with no separator.
            Assert.Equal("交通银行卡30", Clipboard.GetText());

            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            Ui.Answer(DialogResult.OK, () => SaveAs(folder, () => Ui.Press(report, "miExcel_Click", false)));
            // The month export is named after the year followed by "年03".
            string csv = System.IO.Directory.GetFiles(folder, year + "年03*").Single();
            Assert.Contains("'交通'|'银行卡'|'30'|", System.IO.File.ReadAllLines(csv));
            System.IO.File.Delete(csv);
        }

        [Fact]
        public void The_income_report_sets_each_months_incomes_against_its_expenses_by_year_and_month_and_exports_them()
        {
            int year = DateTime.Now.Year - 4;
            // Two March incomes, 300 + 100 = 400, against 40 of March expenses and 60 in May.
            Receive(new DateTime(year, 3, 5, 9, 0, 0), 300, "奖金");
            Receive(new DateTime(year, 3, 20, 9, 0, 0), 100, "利息");
            Pay(new DateTime(year, 3, 2, 12, 0, 0), 40);
            Pay(new DateTime(year, 5, 1, 8, 0, 0), 60);
            string[] figures = { "lblSumIncome", "lblPayoutSumIncome", "lblSumOperatingIncomes", "lblSumOperatingPayout" };
            var report = Ui.Shown(UCIncomeStatis.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(report, "DatePage");
            date.SelectedYear = year;
            Application.DoEvents();
            var grid = Ui.Field<GridListEx>(report, "gListIncomeStatisticsMatch");
            // For the year: incomes 400 and expenses 40 + 60 = 100. The two counts read 2 and 2.
            Assert.Equal(new[] { "400", "100", "2", "2" }, figures.Select(l => Text(report, l)));
            // Each row holds a number, the account, the yyyy-MM month, the incomes, the expenses
            // and the net: 400 − 40 = 360 for March, and 0 − 60 = −60 for May, which has expenses
            // only.
            Assert.Equal(new[] { new[] { "1", account, year + "-03", "400", "40", "360" }, new[] { "2", account, year + "-05", "0", "60", "-60" } }, Rows(grid));

            date.SetMonth(3);
            Ui.Press(report, "BtnMonth_Click", false);
            // March alone: 400 in and 40 out, with counts 2 and 1, in a single row.
            Assert.Equal(new[] { "400", "40", "2", "1" }, figures.Select(l => Text(report, l)));
            Assert.Single(grid.DataSource.Rows);

            // A month with nothing recorded: the no-data button and zero figures.
            date.SetMonth(4);
            Ui.Press(report, "BtnMonth_Click", false);
            Assert.True(Ui.Field<DSkinButton>(report, "btnNoData").Visible);
            // In an empty month the figures are written with two decimals ("0.00") rather than as
            // the bare "0".
            Assert.Equal(new[] { "0.00", "0.00", "0.00", "0.00" }, figures.Select(l => Text(report, l)));

            // Returns to the year view before the download, so the sheet holds the year's months.
            Ui.Press(report, "BtnYear_Click", false);
            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            Ui.Answer(DialogResult.OK, () => SaveAs(folder, () => Ui.Press(report, "BtnDownLoad_Click", false)));
            string xls = System.IO.Directory.GetFiles(folder, year + "*.xls").Single();
            using (var stream = System.IO.File.OpenRead(xls))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                // In the sheet, May's net sits in the fourth cell as "-60.00", with two decimals.
                // A row or cell that is missing counts as a non-match.
                Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1), r => sheet.GetRow(r)?.GetCell(0)?.ToString() == year + "-05" && sheet.GetRow(r).GetCell(3).ToString() == "-60.00");
            }
            System.IO.File.Delete(xls);
        }

        /// <summary>The rows of cells of the one sheet in folder that pattern names, which is then deleted.</summary>
        private static string[][] Sheet(string folder, string pattern)
        {
            // Single throws unless the pattern names exactly one file, so files left behind by an
            // earlier export fail loudly.
            string xls = System.IO.Directory.GetFiles(folder, pattern).Single();
            using (var stream = System.IO.File.OpenRead(xls))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                System.IO.File.Delete(xls);
                // Missing rows become empty arrays, so callers can test r.Length without checking
                // for null.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r)?.Cells.Select(c => c.ToString()).ToArray() ?? new string[0]).ToArray();
            }
        }

        /// <summary>Checks that the one file in folder that pattern names is a PNG image, and deletes it.</summary>
        private static void Png(string folder, string pattern)
        {
            string png = System.IO.Directory.GetFiles(folder, pattern).Single();
            using (var image = System.Drawing.Image.FromFile(png))
            {
                // Compares the decoded image's format GUID with PNG's, which a file that is PNG in
                // name only would not pass.
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
            }
            System.IO.File.Delete(png);
        }

        [Fact]
        public void The_balance_sets_each_months_incomes_against_its_expenses_by_year_and_month_exports_them_and_saves_the_chart()
        {
            int year = DateTime.Now.Year - 5;
            // One March income of 300 against March expenses of 40 and May expenses of 60.
            Receive(new DateTime(year, 3, 5, 9, 0, 0), 300);
            Pay(new DateTime(year, 3, 2, 12, 0, 0), 40);
            Pay(new DateTime(year, 5, 1, 8, 0, 0), 60);
            string[] figures = { "labelEx2", "label6", "label10", "labelEx8", "label4" };
            var balance = Ui.Shown(UCBalancePayment.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(balance, "dateTimePages1");
            date.SelectedYear = year;
            Application.DoEvents();
            var grid = Ui.Field<GridListEx>(balance, "gridListEx1");
            // The year's figures: income 300, expenses 100, net 200, 1 income entry and 2 expense
            // entries.
            Assert.Equal(new[] { "300", "100", "200", "1", "2" }, figures.Select(l => Text(balance, l)));
            // Each row holds a number, the month, in, out, the net (300 − 40 = 260 and 0 − 60 =
            // −60), and the two entry counts.
            Assert.Equal(new[] { new[] { "1", year + "-03", "300", "40", "260", "1", "1" }, new[] { "2", year + "-05", "0", "60", "-60", "0", "1" } }, Rows(grid));
            // The first chart series holds each month's income, so May plots as 0.
            Assert.Equal(new[] { 300.0, 0.0 }, Ui.Field<ChartEx>(balance, "chartEx1").Series[0].Points.Select(p => p.YValues[0]));

            // A month with nothing recorded: the blanks and zero figures.
            date.SetMonth(4);
            Ui.Press(balance, "dateTimePages1_ValueChanged", false);
            Assert.True(Ui.Field<DSkinButton>(balance, "btnGridEmpty").Visible);
            Assert.Equal(new[] { "0.00", "0.00", "0.00", "0.00", "0.00" }, figures.Select(l => Text(balance, l)));
            date.SetMonth(3);
            Ui.Press(balance, "dateTimePages1_ValueChanged", false);
            // March alone gives 300 − 40 = 260 with one entry of each kind.
            Assert.Equal(new[] { "300", "40", "260", "1", "1" }, figures.Select(l => Text(balance, l)));

            Ui.Press(balance, "Refresh_Click", false);
            // Refresh_Click returns from the month view to the year's two rows.
            Assert.Equal(2, grid.Rows.Count);
            int printed = 0;
            // Printing hands FrmPrinter the same two rows the grid shows.
            Ui.Modal(() => Ui.Press(balance, "OnPrintClick", false), f => f is FrmPrinter, f => printed = ((FrmPrinter)f).DataTab.Rows.Count);
            Assert.Equal(2, printed);
            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            SaveAs(folder, () => Ui.Press(balance, "OnExportClick"));
            // The exported rows carry the amounts with two decimals, unlike the grid's text.
            Assert.Contains(Sheet(folder, year + "*.xls"), r => r.Take(5).SequenceEqual(new[] { "2", year + "-05", "0.00", "60.00", "-60.00" }));
            SaveAs(folder, () => Ui.Press(balance, "OnSaveChartClick"));
            Png(folder, year + "*");
        }

        [Fact]
        public void The_month_bill_shows_the_months_expenses_or_incomes_by_day_and_class_as_table_bar_and_pie()
        {
            int year = DateTime.Now.Year - 6;
            // Two expenses on the same March day and one of another class a week later, plus an
            // income in between.
            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            Pay(new DateTime(year, 3, 2, 18, 0, 0), 7.5);
            Pay(new DateTime(year, 3, 9, 8, 0, 0), 20, "交通");
            Receive(new DateTime(year, 3, 5, 9, 0, 0), 300);
            var bill = Ui.Shown(UCMonthBill.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(bill, "monthView1");
            var grid = Ui.Field<GridListEx>(bill, "gridListEx1");
            date.SelectedYear = year;
            // A month with nothing recorded: an empty grid and a total of 0.
            date.SetMonth(4);
            Ui.Press(bill, "DatePage_DateChanged", false);
            // An empty month leaves the grid empty and the total at 0.00, and dSkinButton1 stays
            // enabled.
            Assert.Empty(grid.Rows);
            Assert.Equal("0.00", Text(bill, "labelEx3"));
            Assert.True(Ui.Field<DSkinButton>(bill, "dSkinButton1").Enabled);

            date.SetMonth(3);
            Ui.Press(bill, "DatePage_DateChanged", false);
            Assert.Equal("40.00", Text(bill, "labelEx3"));
            // Rows are grouped by day and class: 12.5 + 7.5 = 20 for "餐饮" on the 2nd and 20 for
            // "交通" on the 9th. The columns are the day, amount, pay mode, class, item and
            // description.
            Assert.Equal(new[] { new[] { year + "-03-02", "20", "现金", "餐饮", "午餐", "" }, new[] { year + "-03-09", "20", "现金", "交通", "午餐", "" } }, Rows(grid));
            var chart = Ui.Field<ChartEx>(bill, "chartControlExAxis1");
            Assert.Equal(new[] { year + "-03-02", year + "-03-09" }, chart.Series[0].Points.Select(p => p.AxisLabel));
            // The menu item is passed as the sender, which is how ChartType_Click learns the chart
            // type to apply.
            Ui.Call(bill, "ChartType_Click", Ui.Field<ToolStripMenuItem>(bill, "toolStripMenuItem3"), EventArgs.Empty);
            Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie, chart.Series[0].ChartType);
            Assert.True(chart.Legends[0].Enabled);
            Ui.Call(bill, "ChartType_Click", Ui.Field<ToolStripMenuItem>(bill, "toolStripMenuItem1"), EventArgs.Empty);
            Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column, chart.Series[0].ChartType);
            // Picking another type removes the check from the Pie item.
            Assert.False(Ui.Field<ToolStripMenuItem>(bill, "toolStripMenuItem3").Checked);

            Ui.Press(bill, "IncomeStatistics_Click", false);
            Assert.Equal("300.00", Text(bill, "labelEx3"));
            // For incomes the third and fourth cells hold the source and then the class, with no
            // pay mode.
            Assert.Equal(new[] { new[] { year + "-03-05", "300", "", "奖金", "工资", "" } }, Rows(grid));
            Assert.Equal("收入账单金额统计", grid.Columns[1].HeaderText);
            Ui.Press(bill, "PayoutStatistics_Click", false);
            Assert.Equal("支出账单金额统计", grid.Columns[1].HeaderText);
            // Switching back to expenses restores the two March rows and the expense header.
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void A_class_of_the_month_bill_opens_its_detail_which_copies_refreshes_and_exports_it()
        {
            // The same year as the month bill test, under a different account, so the records do
            // not mix.
            int year = DateTime.Now.Year - 6;
            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            // A second "餐饮" expense from another account on the 20th, so the detail has two rows
            // with different shares.
            Pay(new DateTime(year, 3, 20, 18, 0, 0), 37.5, "餐饮", "银行卡");
            Pay(new DateTime(year, 3, 9, 8, 0, 0), 20, "交通");
            var bill = Ui.Shown(UCMonthBill.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(bill, "monthView1");
            date.SelectedYear = year;
            date.SetMonth(3);
            Ui.Press(bill, "MenuItem_Click", false);
            PayoutTests.Select(Ui.Field<GridListEx>(bill, "gridListEx1"), 0, year + "-03-20");
            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            // Detail_Click opens FrmAnalyDetail for the selected row's class across the whole
            // month, not only the selected day.
            Ui.Modal(() => Ui.Call(bill, "Detail_Click", null, EventArgs.Empty), f => f is FrmAnalyDetail, detail =>
            {
                var rows = Ui.Field<GridListEx>(detail, "gridDetail");
                Assert.Equal("各月支出明细", detail.Text);
                // The class's entries of the month, newest first, each with its share.
                Assert.Equal(new[] { "37.5", "12.5" }, PayoutTests.Column(rows, 2));
                // Each share is taken of the class's 50 total: 37.5 / 50 = 75.00% and 12.5 / 50 =
                // 25.00%.
                Assert.Equal(new[] { "75.00%", "25.00%" }, PayoutTests.Column(rows, 8));
                Assert.Equal(new[] { "银行卡", "钱包" }, PayoutTests.Column(rows, 3));
                rows.SelectedItem = rows.Rows[1];
                Ui.Press(detail, "tsmiCopy_Click");
                // The copy starts with the date and time, the class, the amount and the account,
                // joined with no separator.
                Assert.StartsWith(year + "-03-02 12:30:00餐饮12.5钱包", Clipboard.GetText());
                Ui.Press(detail, "tsmiRefresh_Click", false);
                Assert.Equal(2, rows.Rows.Count);
                // Cancelling the file dialog writes nothing.
                Cancel(() => Ui.Press(detail, "tsmiExportToExcel_Click", false));
                Ui.Answer(DialogResult.OK, () => SaveAs(folder, () => Ui.Press(detail, "tsmiExportToExcel_Click", false)));
            });
            string csv = System.IO.Directory.GetFiles(folder, "各月支出明细*").Single();
            string[] lines = System.IO.File.ReadAllLines(csv);
            // The second line of the file holds the quoted column headers.
            Assert.Equal("'支出日期'|'支出类型'|'支出金额'|'所属账目'|'支出类别'|'用户姓名'|'备注'|'支出笔数'|'占比'|", lines[1]);
            Assert.Contains("'" + year + "-03-20 18:00:00'|'餐饮'|'37.5'|'银行卡'|'午餐'|'人" + tag + "'|''|'1'|'75.00%'|", lines);
            System.IO.File.Delete(csv);
        }

        [Fact]
        public void The_month_bill_exports_its_table_and_saves_its_chart()
        {
            int year = DateTime.Now.Year - 7;
            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            var bill = Ui.Shown(UCMonthBill.GetSingtonInstance());
            var date = Ui.Field<UCDatePage>(bill, "monthView1");
            date.SelectedYear = year;
            date.SetMonth(3);
            Ui.Press(bill, "DatePage_DateChanged", false);
            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            // Cancelling the file dialog writes nothing.
            Cancel(() => Ui.Press(bill, "ExportExcel_Click", false));
            // Nothing named after the export was written by the cancelled attempt.
            Assert.Empty(System.IO.Directory.GetFiles(folder, "导出月报表" + year + "*"));
            Ui.Answer(DialogResult.OK, () => SaveAs(folder, () => Ui.Press(bill, "ExportExcel_Click", false)));
            string[][] sheet = Sheet(folder, "导出月报表" + year + "*.xls");
            Assert.Contains(new[] { "所在月份(日)", "支出账单金额统计", "支出凭证类型", "支出类型", "支出名称", "分类描述" }, sheet);
            // A data row carries the class in its fourth cell.
            Assert.Contains(sheet, r => r.Length > 3 && r[3] == "餐饮");
            // The grid keeps its columns' data after the export.
            Ui.Press(bill, "MenuItem_Click", false);
            // The grid can still be reloaded after the export and keeps "餐饮" in its class column.
            Assert.Equal(new[] { "餐饮" }, PayoutTests.Column(Ui.Field<GridListEx>(bill, "gridListEx1"), 3));

            SaveAs(folder, () => Ui.Press(bill, "SaveImage_Click"));
            // The chart file is named after the year followed by "年03_".
            Png(folder, year + "年03_*");
        }

        [Fact]
        public void The_year_bill_shows_the_years_classes_with_their_shares_opens_a_class_detail_exports_and_saves_the_chart()
        {
            int year = DateTime.Now.Year - 8;
            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            Pay(new DateTime(year, 5, 2, 18, 0, 0), 7.5);
            // Expenses of 12.5 and 7.5 in "餐饮" and 30 in "交通", with two incomes from different
            // sources.
            Pay(new DateTime(year, 6, 9, 8, 0, 0), 30, "交通");
            Receive(new DateTime(year, 3, 5, 9, 0, 0), 300, "奖金");
            Receive(new DateTime(year, 4, 5, 9, 0, 0), 100, "利息");
            var bill = Ui.Shown(UCYearBill.GetSingtonInstance());
            var grid = Ui.Field<GridListEx>(bill, "gridBill");
            // A year with nothing recorded: the blanks and a total of 0.
            Ui.Field<UCDatePage>(bill, "ucd_date_time").SelectedYear = year + 1;
            Application.DoEvents();
            Assert.Empty(grid.Rows);
            // The year after has no records, so the grid is empty, the empty tip is shown and the
            // total ends in 0.00.
            Assert.True(Ui.Field<DSkinButton>(bill, "btnEmptyTip1").Visible);
            Assert.EndsWith("0.00", Text(bill, "lblSum"));

            Ui.Field<UCDatePage>(bill, "ucd_date_time").SelectedYear = year;
            Application.DoEvents();
            Assert.EndsWith("50.00", Text(bill, "lblSum"));
            // Classes of the year: "交通" has 30 of the 50 total (60.00%) from 1 entry, and "餐饮" has
            // 12.5 + 7.5 = 20 (40.00%) from 2 entries. The last cell holds the class's latest
            // date.
            Assert.Equal(new[] { new[] { "交通", "午餐", "30", "60.00%", "1", year + "-06-09" }, new[] { "餐饮", "午餐", "20", "40.00%", "2", year + "-05-02" } }, Rows(grid));
            var chart = Ui.Field<ChartEx>(bill, "chartBill");
            Assert.Equal(new[] { 30.0, 20.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
            // The clicked item is passed as the sender, which chooses the chart type. The other
            // style item loses its check.
            Ui.Call(bill, "ls_Click", Ui.Field<ToolStripMenuItem>(bill, "tsmiPie"), EventArgs.Empty);
            Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie, chart.Series[0].ChartType);
            Assert.False(Ui.Field<ToolStripMenuItem>(bill, "tsmiChartStyle2").Checked);

            Ui.Press(bill, "btnIncome_Click", false);
            Assert.EndsWith("400.00", Text(bill, "lblSum"));
            Assert.Equal(new[] { "奖金", "利息" }, PayoutTests.Column(grid, 0));
            // Incomes are grouped by source: 300 and 100 out of 400 give 75.00% and 25.00%.
            Assert.Equal(new[] { "75.00%", "25.00%" }, PayoutTests.Column(grid, 3));
            PayoutTests.Select(grid, 0, "利息");
            // The detail lists only the selected source's entries for the year, under an income
            // title and income columns.
            Ui.Modal(() => Ui.Press(bill, "tsmi_RecordDetail", false), f => f is FrmAnalyDetail, detail =>
            {
                var rows = Ui.Field<GridListEx>(detail, "gridDetail");
                Assert.Equal("各年收入明细", detail.Text);
                Assert.Equal("收入日期", rows.Columns[0].Name);
                Assert.Equal(new[] { "100" }, PayoutTests.Column(rows, 2));
                Assert.Equal(new[] { "利息" }, PayoutTests.Column(rows, 4));
            });

            string folder = System.IO.Path.GetDirectoryName(TestDatabase.File);
            Ui.Answer(DialogResult.OK, () => SaveAs(folder, () => Ui.Press(bill, "tsmi_RecordIntoExcel", false)));
            // The income export is named after the year followed by "年账单收入", and keeps each share
            // as its grid text.
            Assert.Contains(Sheet(folder, year + "年账单收入*.xls"), r => r[0] == "利息" && r[3] == "25.00%");
            SaveAs(folder, () => Ui.Press(bill, "tsmi_RecordIntoImage"));
            Png(folder, year + "年账单图表*");
            // Refreshing keeps the view shown.
            Ui.Press(bill, "qp_refresh_Click", false);
            // After a refresh the income view stays in place rather than falling back to expenses.
            Assert.Equal(new[] { "奖金", "利息" }, PayoutTests.Column(grid, 0));
        }

        [Fact]
        public void The_balance_table_moves_a_years_carried_over_expenses_to_its_january_past_the_current_balance_row()
        {
            int year = DateTime.Now.Year - 9;
            Pay(new DateTime(year, 3, 2, 12, 30, 0), 12.5);
            // A carried-over expense whose month is the bare year with no month digits, dated the
            // first moment of that year.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = year + "-01-01 00:00:00", PayClass = "结转",
                PayPro = "结转", PayAccName = "钱包", PayAmt1 = 100, PayMode = "现金", Payer = "人" + tag, PayYearMonth = year.ToString(), PayRemark = "", PayImage = ""
            }));

            ICommon.ConstructBalanceData();
            // ConstructBalanceData files the year-only month under the year's January, so January
            // totals 100 while March stays 12.5.
            Assert.Equal(100, ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(account, year + "01"));
            Assert.Equal(12.5, ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(account, year + "03"));
        }

        [Fact]
        public void The_day_report_shows_this_months_expense_and_income_and_dont_show_again_turns_it_off()
        {
            // EnableDayReport is shared and persisted, so it is kept here and saved back in
            // finally.
            bool enabled = Settings.Default.EnableDayReport;
            try
            {
                // Saved too: the report's Load upgrades the settings from the saved file.
                Settings.Default.EnableDayReport = true;
                Settings.Default.Save();
                // A user with no records yet: nothing yesterday, nothing this month.
                var empty = Ui.Shown(FrmDayReport.GetSingtonInstance());
                Assert.Equal("0", Text(empty, "lblYesterdayPay"));
                Assert.Equal("0", Text(empty, "lblYesterdayRcv"));
                // lblMonthTotal reads "00" because it joins the month's expense total and income
                // total as text, and both are 0.
                Assert.Equal("00", Text(empty, "lblMonthTotal"));
                empty.Close();

                DateTime now = DateTime.Now, yesterday = now.AddDays(-1);
                // The first expense is dated yesterday; "now" may fall in a different month from
                // it.
                Pay(yesterday.Date.AddHours(12.5), 12.5);
                Pay(now, 30);
                // An expense two months back, which no month figure should include.
                Pay(now.AddMonths(-2), 1000);
                Receive(yesterday.Date.AddHours(9), 300, "奖金");
                Receive(now, 50, "利息");
                bool sameMonth = yesterday.Month == now.Month;

                var report = Ui.Shown(FrmDayReport.GetSingtonInstance());
                // Every source of income counts; the hidden lookups leave the labels' own text out.
                Assert.Equal((sameMonth ? 42.5 : 30).ToString() + (sameMonth ? 350 : 50), Text(report, "lblMonthTotal"));
                Assert.False(Ui.Field<CheckBoxEx>(report, "chkNotShow").Checked);

                Ui.Field<CheckBoxEx>(report, "chkNotShow").Checked = true;
                // Checking the box turns the setting off at once, without closing the report.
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
            // Adding 23.9 hours places the entry at 23:54, near the end of the day.
            Pay(yesterday.AddHours(23.9), 7.5);
            // Midnight of the following day is outside yesterday, so its 100 is not counted.
            Pay(yesterday.AddDays(1), 100);
            Receive(yesterday.AddHours(9), 300);
            string day = yesterday.ToString("yyyy-MM-dd");

            DataRow pay = ICommon.g_payoutTallyBLL.GetYesterdayPayTotalAmt(new PayoutTallyModel { UserAcc = account, PayDateTime1 = day }).Rows[0];
            // Yesterday's expenses total 12.5 + 7.5 = 20 from 2 entries. The count comes back as a
            // long.
            Assert.Equal(20.0, pay[0]);
            Assert.Equal(2L, pay[1]);
            DataRow rcv = ICommon.g_incomeTallyBLL.GetYesterdayRcvTotalAmt(new IncomeTallyModel { UserAcc = account, RcvDateTime1 = day }).Rows[0];
            Assert.Equal(300.0, rcv[0]);
        }
    }
}
