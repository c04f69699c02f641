/*
 * Tests the expense-detail screen and the windows it opens (edit, filter, export, import, print)
 * by calling their event handlers directly. The records are saved through the same business call
 * the entry screen uses. Every test creates its own user, accounts, classes, items, pay mode and
 * payer, all suffixed with a random tag, so tests on the shared database see only their own rows.
 * Small helpers read grid columns by cell index, select rows by bill number and read wallet and
 * card balances. These let each test compare what the screen shows with what is stored.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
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
    /// Query, edit, delete, filter, export, import and print expenses on UCPayoutDtl, through the
    /// screens' own handlers, on records saved the way UCPayout saves them.
    /// </summary>
    public class PayoutDtlTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters from a fresh GUID, appended to every name this test creates, so
        /// that its rows can't clash with those of other tests or runs.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;

        public PayoutDtlTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
            account = "q" + tag;
            // The user gets an empty password and is enabled.
            Assert.True(ICommon.g_userBLL.InsertUser(new UserModel { Account = account, UserName = "人" + tag, Password = "", UserStat = User.Enable }));
            // Stores the new account in the cookie under Config.localAcc; the screens then show
            // this account's data.
            ICommon.g_cookie.SetCookie(Config.localAcc, account, true);
            foreach (string name in new[] { "钱包" + tag, "银行卡" + tag })
            {
                // Both accounts open at 500, so balances read later show exactly what the recorded
                // expenses moved.
                Assert.True(ICommon.g_assetAccDtlBLL.InsertAssetAccData(new AssetAccDtlModel { UserAcc = account, AccName = name, Acccount = "", BgnAmt = 500, AccBal = 500, CurrType = "人民币", Remark = "" }));
            }
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("餐饮" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "午餐" + tag));
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("交通" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("交通" + tag, "地铁" + tag));
            Assert.True(ICommon.g_payModeBLL.InsertPayModeData("现金" + tag) > 0);
            Assert.True(ICommon.g_payerBLL.InsertPayerData("商店" + tag, account) > 0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>Saves an expense as UCPayout does, from the wallet.</summary>
        private void Record(string date, string payClass, string payPro, double amount, string remark = "")
        {
            // The wallet is debited by the amount; for example, one expense of 120 leaves it at
            // 380. The bill number comes from GenPayoutBillNo. For "2031-03-15 12:30:00" the
            // year-month reads back as 203103.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = date, PayClass = payClass + tag, PayPro = payPro + tag,
                PayAccName = "钱包" + tag, PayAmt1 = amount, PayMode = "现金" + tag, Payer = "商店" + tag, PayYearMonth = StringEx.GetNumber(date, 8), PayRemark = remark, PayImage = ""
            }));
        }

        private double Balance(string name)
        {
            // Takes the bare account name; the tag is added here.
            return ICommon.g_assetAccDtlBLL.GetAccBal(new AssetAccDtlModel { UserAcc = account, AccName = name + tag });
        }

        private static GridListEx Grid(UCPayoutDtl screen)
        {
            return Ui.Field<GridListEx>(screen, "gridList");
        }

        private static string[] Column(UCPayoutDtl screen, int cell)
        {
            // Cell indices as the tests use them: 1 bill number, 2 date, 4 item, 6 amount, 11
            // receipt picture.
            return Grid(screen).Rows.Cast<DSkinGridListRow>().Select(r => Convert.ToString(r.Cells[cell].Value)).ToArray();
        }

        private static void Select(UCPayoutDtl screen, string billNo)
        {
            // Single throws unless exactly one row holds the bill number in cell 1, so a missing
            // or duplicated row fails the test here.
            Grid(screen).SelectedItem = Grid(screen).Rows.Cast<DSkinGridListRow>().Single(r => billNo.Equals(r.Cells[1].Value));
        }

        private string[] BillNos()
        {
            // Ordered by amount so that an index picks a known record; with 120 and 30 saved,
            // index 1 is the 120 bill.
            return ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows.Cast<DataRow>().OrderBy(r => r["payAmt1"]).Select(r => r["payBillNo"].ToString()).ToArray();
        }

        private static UCPayoutDtl Screen()
        {
            return Ui.Shown(UCPayoutDtl.GetSingtonInstance());
        }

        [Fact]
        public void The_grid_shows_the_saved_expenses_and_the_total_and_narrows_to_the_ticked_conditions()
        {
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120, "同事聚餐");
            Record("2031-03-20 08:00:00", "交通", "地铁", 5);
            Record("2031-04-01 12:00:00", "餐饮", "午餐", 30);
            UCPayoutDtl screen = Screen();
            // Sorted numerically because the grid's row order is not asserted; the total 155 below
            // is 120 + 5 + 30.
            Assert.Equal(new[] { "120", "30", "5" }, Column(screen, 6).OrderByDescending(double.Parse).ToArray());
            Assert.Equal("155", Ui.Field<PageControl>(screen, "pageControl").PageAttachText);
            // The receipt column shows the receipt's picture.
            Assert.IsAssignableFrom<System.Drawing.Image>(Ui.Field<DataGridView>(Grid(screen), "grid").Rows[0].Cells[11].FormattedValue);

            // A class is chosen but its box is left unticked: the query ignores it.
            Ui.Field<ComboBoxEx>(screen, "cmbPayClass").SelectedValue = "交通" + tag;
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(3, Grid(screen).Rows.Count);

            // Ticking the first box applies the date range: only the two March records fall
            // between the 1st and 23:59:59 on the 31st.
            Ui.Field<CheckBoxEx>(screen, "checkBox1").Checked = true;
            Ui.Field<DatetimePickerEx>(screen, "dtpStart").Value = new DateTime(2031, 3, 1);
            Ui.Field<DatetimePickerEx>(screen, "dtpEnd").Value = new DateTime(2031, 3, 31, 23, 59, 59);
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "2031-03-15 12:30:00", "2031-03-20 08:00:00" }, Column(screen, 2).OrderBy(d => d).ToArray());

            // Ticking the second box now also applies the class chosen earlier, leaving only the
            // transport item.
            Ui.Field<CheckBoxEx>(screen, "checkBox2").Checked = true;
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "地铁" + tag }, Column(screen, 4));
        }

        [Fact]
        public void The_pager_counts_the_records_and_shows_one_page_of_them_at_a_time()
        {
            for (int i = 1; i <= 45; i++)
            {
                // Days run from 1 to 28 (i % 28 + 1) and minutes equal i (1 to 45), so every date
                // is valid; the amounts 1 to 45 are distinct.
                Record(string.Format("2031-05-{0:00} 09:{1:00}:00", i % 28 + 1, i), "交通", "地铁", i);
            }
            UCPayoutDtl screen = Screen();
            var pager = Ui.Field<PageControl>(screen, "pageControl");
            // With 45 records and 40 on a page, the first page holds 40 rows, and there are 2
            // pages.
            Assert.Equal(40, Grid(screen).Rows.Count);
            Assert.Equal(45, pager.TotalCount);
            Assert.Equal(2, pager.PageCount);

            // PageIndex starts at zero, so 1 is the second page, which holds the remaining 5 rows.
            pager.PageIndex = 1;
            pager.Bind();
            Assert.Equal(5, Grid(screen).Rows.Count);
            Assert.Equal("当前页：2/共2页", pager.CurrPageCount);
        }

        [Fact]
        public void An_edit_refuses_an_empty_amount_then_saves_and_moves_the_amount_between_the_account_balances()
        {
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120);
            string billNo = BillNos().Single();
            Assert.Equal(380, Balance("钱包"));
            UCPayoutDtl screen = Screen();
            Select(screen, billNo);
            Ui.Modal(() => Ui.Call(screen, "btn_edit_Click", null, EventArgs.Empty), f => f is FrmPayoutEdit, f =>
            {
                Assert.Equal("120", Ui.Field<UCTextBox>(f, "txtMoney").Text);
                Assert.Equal("午餐" + tag, Ui.Field<ComboBoxEx>(f, "cmbPayPro").Text);
                // With an empty amount the save is refused, and the wallet still shows 380.
                Ui.Field<UCTextBox>(f, "txtMoney").Text = "";
                Ui.Press(f, "btnSave_Click");
                Assert.Equal(380, Balance("钱包"));

                Ui.Field<ComboBoxEx>(f, "cmbPayClass").SelectedValue = "交通" + tag;
                // The class change is followed by its handler, which reloads the items so that the
                // transport item is picked.
                Ui.Call(f, "cmbPayClass_SelectedIndexChanged", null, EventArgs.Empty);
                Ui.Field<ComboBoxEx>(f, "cmbAccount").SelectedValue = "银行卡" + tag;
                // An amount that is no number is refused before any balance moves.
                Ui.Field<UCTextBox>(f, "txtMoney").Text = "abc";
                Ui.Press(f, "btnSave_Click");
                Assert.Equal(380, Balance("钱包"));
                Assert.Equal(500, Balance("银行卡"));
                Ui.Field<UCTextBox>(f, "txtMoney").Text = "100";
                Ui.Field<DatetimePickerEx>(f, "dtpPayDate").Value = new DateTime(2031, 4, 2, 9, 0, 0);
                // The valid save shows a message box, answered OK. The 120 returns to the wallet
                // (380 + 120 = 500) and 100 leaves the card (500 − 100 = 400). The year-month
                // follows the new date, April 2031.
                Ui.Answer(DialogResult.OK, () => Ui.Press(f, "btnSave_Click", false));
            });
            DataRow row = ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows.Cast<DataRow>().Single();
            Assert.Equal("交通" + tag, row["payClass"]);
            Assert.Equal("地铁" + tag, row["payPro"]);
            Assert.Equal(100.0, row["payAmt1"]);
            Assert.Equal("203104", row["payYearMonth"]);
            Assert.Equal(500, Balance("钱包"));
            Assert.Equal(400, Balance("银行卡"));
            Assert.Equal(new[] { "100" }, Column(screen, 6));
        }

        [Fact]
        public void A_delete_refuses_without_a_selection_then_asks_removes_the_record_and_gives_its_amount_back()
        {
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120);
            Record("2031-03-16 12:30:00", "餐饮", "午餐", 30);
            UCPayoutDtl screen = Screen();
            // Two expenses of 120 and 30 leave the wallet at 500 − 150 = 350.
            Assert.Equal(350, Balance("钱包"));
            // With nothing selected, the delete is refused and both records stay.
            Grid(screen).SelectedItem = null;
            Ui.Press(screen, "btn_del_Click");
            Assert.Equal(2, BillNos().Length);

            // Index 1 of the amount-ordered list is the 120 bill.
            string billNo = BillNos()[1];
            Select(screen, billNo);
            // Answering No to the confirmation keeps both records.
            Ui.Answer(DialogResult.No, () => Ui.Press(screen, "btn_del_Click", false));
            Assert.Equal(2, BillNos().Length);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "btn_del_Click"));
            Assert.DoesNotContain(billNo, BillNos());
            Assert.DoesNotContain(billNo, Column(screen, 1));
            // The deleted 120 goes back to the wallet: 350 + 120 = 470.
            Assert.Equal(470, Balance("钱包"));
        }

        [Fact]
        public void Columns_hidden_in_the_filter_stay_hidden_until_shown_again_and_a_cancel_changes_nothing()
        {
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120);
            UCPayoutDtl screen = Screen();
            Func<bool> amountShown = () => Grid(screen).Columns[6].Visible;
            // Opens the column filter from the header icon, runs the given work on it and closes
            // it with the given result.
            Action<Action<FrmFilter>, DialogResult> filter = (work, close) => Ui.Modal(
                () => Ui.Call(screen, "iconColumns_MouseClick", null, null), f => f is FrmFilter, f => work((FrmFilter)f), close);

            // Unticking the amount box and then cancelling leaves the amount column shown.
            filter(f => Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked = false, DialogResult.Cancel);
            Assert.True(amountShown());

            filter(f =>
            {
                Assert.True(Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked);
                Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked = false;
                // Confirming with the amount box unticked hides column 6 alone; column 5 stays
                // visible, and a new search keeps the hidden state.
                Ui.Call(f, "btnConfirm_Click", null, EventArgs.Empty);
            }, DialogResult.OK);
            Assert.False(amountShown());
            Assert.True(Grid(screen).Columns[5].Visible);
            Ui.Call(screen, "btnSearch_Click", null, EventArgs.Empty);
            Assert.False(amountShown());

            filter(f =>
            {
                // The filter reopens with the amount box still unticked, so it reflects the grid's
                // current columns.
                Assert.False(Ui.Field<CheckBoxEx>(f, "ckbAmt").Checked);
                Ui.Call(f, "btnSelectAll_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnConfirm_Click", null, EventArgs.Empty);
            }, DialogResult.OK);
            Assert.True(amountShown());
        }

        private static bool Attempt(Action action)
        {
            // Reports whether the action ran without an exception; the waits and the PDF reader
            // use it to retry or to skip failures.
            try
            {
                action();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [Fact]
        public void The_grid_exports_to_an_Excel_file_that_reads_back_with_its_rows_and_a_cancelled_dialog_writes_nothing()
        {
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120, "同事聚餐");
            Record("2031-03-20 08:00:00", "交通", "地铁", 5);
            UCPayoutDtl screen = Screen();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "export" + tag + ".xls");
            // The save dialog is closed without a choice, so no file is written.
            Ui.Modal(() => Ui.Call(screen, "btn_export_Click", null, EventArgs.Empty), f => f.GetType().DeclaringType == typeof(CommonDialog), f => { });
            Assert.False(System.IO.File.Exists(file));

            Ui.ChooseFile(() => Ui.Call(screen, "btn_export_Click", null, EventArgs.Empty), file);
            // The file is written on a worker thread while the loading dialog covers the screen.
            DataTable read = null;
            // Reading fails while the worker thread is still writing, so the read is retried until
            // it succeeds or 10000 runs out.
            Ui.WaitWhile(() => !Attempt(() => read = ExcelHelper.ReadExcelToDataTable(file, "")), 10000);
            Assert.NotNull(read);
            Assert.Equal(new[] { "单据流水号", "登记日时间", "支出类别", "支出项目", "支出科目", "支出金额", "支付方式", "经办人", "年月", "备注" },
                read.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            // The bill numbers are compared as sorted sets, so the row order of the grid and the
            // sheet may differ.
            Assert.Equal(Column(screen, 1).OrderBy(b => b), read.Rows.Cast<DataRow>().Select(r => r["单据流水号"].ToString()).OrderBy(b => b));
            DataRow lunch = read.Rows.Cast<DataRow>().Single(r => r["支出金额"].ToString() == "120");
            // The export writes the names stored with the record: the class, the item, the account
            // as 支出科目, the pay mode and the payer, together with the year-month and the remark.
            Assert.Equal(new[] { "2031-03-15 12:30:00", "餐饮" + tag, "午餐" + tag, "钱包" + tag, "现金" + tag, "商店" + tag, "203103", "同事聚餐" },
                new[] { "登记日时间", "支出类别", "支出项目", "支出科目", "支付方式", "经办人", "年月", "备注" }.Select(c => lunch[c].ToString()));
        }

        [Fact]
        public void The_import_asks_for_a_file_then_stores_the_template_rows_and_reports_those_without_an_item_or_a_good_amount()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "import" + tag + ".xls");
            var sheet = new DataTable();
            foreach (string column in new[] { "日期", "项目", "账户", "备注", "流水类型", "金额", "支付方式" })
            {
                sheet.Columns.Add(column);
            }
            // The pay mode "微信…&零钱" is stored as the part before the '&'.
            sheet.Rows.Add("2031-06-01 10:00:00", "早餐" + tag, "", "包子", "支出", "12.5", "微信" + tag + "&零钱");
            // Row 2 has no item and row 3 has the amount "abc", so the progress text reports both
            // by row number.
            sheet.Rows.Add("2031-06-02 10:00:00", "", "", "", "支出", "8", "现金" + tag);
            sheet.Rows.Add("2031-06-03 10:00:00", "午餐" + tag, "", "", "支出", "abc", "现金" + tag);
            // This income-type row is not stored: the progress text counts 1 stored row.
            sheet.Rows.Add("2031-06-04 10:00:00", "工资" + tag, "", "", "收入", "9000", "现金" + tag);
            ExcelHelper.TableToXls(sheet, "", "支出导入", file);

            UCPayoutDtl screen = Screen();
            Ui.Modal(() => Ui.Call(screen, "btn_inexpayout_Click", null, EventArgs.Empty), f => f is FrmImport, f =>
            {
                // Pressed before any file is chosen, the import doesn't start.
                Ui.Press(f, "StartImport");
                Ui.ChooseFile(() => Ui.Call(f, "FrmImportSetting", null, EventArgs.Empty), file);
                Assert.Equal(file, Ui.Field<UCTextBox>(f, "tbxFile").Text);
                Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "StartImport", null, EventArgs.Empty));
                // The import runs on a BackgroundWorker; the wait lasts until it is idle and the
                // progress text reports completion.
                Ui.WaitWhile(() => Ui.Field<System.ComponentModel.BackgroundWorker>(f, "bgwImport").IsBusy || !Ui.Field<LabelEx>(f, "lblProgress").Text.Contains("完成"), 10000);
                string progress = Ui.Field<LabelEx>(f, "lblProgress").Text;
                Assert.Contains("共1行", progress);
                Assert.Contains("第2行： , 格式不正确。", progress);
                Assert.Contains("第3行：午餐" + tag + " , 格式不正确。", progress);
            });
            DataRow row = ICommon.g_payoutTallyBLL.GetPayoutTallyAllData(account).Rows.Cast<DataRow>().Single();
            // The stored row gets the default class 默认 and the default account 默认账户, and
            // 2031-06-01 gives the year-month 203106.
            Assert.Equal(new object[] { "默认", "早餐" + tag, 12.5, "微信" + tag, "默认账户", "203106", "包子" },
                new[] { "payClass", "payPro", "payAmt1", "payMode", "payAccName", "payYearMonth", "payRemark" }.Select(c => row[c]));
            Assert.Equal(new[] { "早餐" + tag }, Column(screen, 4));
        }

        [Fact]
        public void Hundreds_of_rows_export_with_the_title_font_on_the_title_alone()
        {
            // The table has one text column and nine double columns.
            var table = new DataTable();
            table.Columns.Add("备注");
            for (int c = 1; c < 10; c++)
            {
                table.Columns.Add("金额" + c, typeof(double));
            }
            for (int r = 0; r < 500; r++)
            {
                // Row r holds the label "第r行" and the values r+1 to r+9.
                table.Rows.Add(new object[] { "第" + r + "行" }.Concat(Enumerable.Range(1, 9).Select(c => (object)(double)(r + c))).ToArray());
            }
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "large" + tag + ".xls");
            ExcelHelper.TableToXls(table, "", "支出明细", file);
            using (var stream = File.OpenRead(file))
            {
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
                var sheet = book.GetSheetAt(0);
                // Row 0 is the title in 25-point type, row 1 the header in 11-point, and the data
                // rows 2 to 501 are 10-point. The last row holds the first and the last data cells
                // checked here.
                Assert.Equal(new[] { 25, 11, 10, 10 }, new[] { sheet.GetRow(0).GetCell(0), sheet.GetRow(1).GetCell(0), sheet.GetRow(501).GetCell(0), sheet.GetRow(501).GetCell(9) }
                    .Select(cell => (int)cell.CellStyle.GetFont(book).FontHeightInPoints));
                // The last data row has r = 499, so its ninth value column holds 499 + 9 = 508.
                Assert.Equal(508.0, sheet.GetRow(501).GetCell(9).NumericCellValue);
            }
            File.Delete(file);
        }

        /// <summary>Reads back as the import does a sheet of a title row and these rows; a null leaves its cell out.</summary>
        private DataTable ReadBack(params string[][] rows)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // Row 0 holds the title, as in an exported sheet, and the given rows start at row 1.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("支出导入");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] != null)
                    {
                        // A cell is created only for a non-null value, which leaves a gap in the
                        // row.
                        row.CreateCell(c).SetCellValue(rows[r][c]);
                    }
                }
            }
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "read" + tag + ".xls");
            using (var stream = File.Create(file))
            {
                book.Write(stream);
            }
            DataTable read = ExcelHelper.ReadExcelToDataTable(file, "");
            File.Delete(file);
            return read;
        }

        [Fact]
        public void A_sheet_reads_each_cell_under_its_header_past_a_gap_a_repeated_name_or_a_longer_row()
        {
            // The header has a gap at column 1, yet "金额" in column 2 still reads 12.5.
            Assert.Equal("12.5", ReadBack(new[] { "日期", null, "金额" }, new[] { "2031-06-01", "早餐", "12.5" }).Rows[0]["金额"]);
            // A repeated header name and a third cell past the header give only two values, "1"
            // and "2".
            Assert.Equal(new object[] { "1", "2" }, ReadBack(new[] { "金额", "金额" }, new[] { "1", "2", "3" }).Rows[0].ItemArray);
        }

        /// <summary>The rectangles that a PDF's pages stroke, the cells of a printed table.</summary>
        private static int Rectangles(string pdf)
        {
            // Latin-1 maps every byte to one char and back, so the binary streams survive the
            // round trip through string and regex.
            var latin1 = System.Text.Encoding.GetEncoding(28591);
            int count = 0;
            foreach (Match stream in Regex.Matches(latin1.GetString(File.ReadAllBytes(pdf)), "stream\r?\n(.*?)endstream", RegexOptions.Singleline))
            {
                byte[] data = latin1.GetBytes(stream.Groups[1].Value);
                // The page streams are deflated, past the two bytes of the zlib header.
                using (var reader = new StreamReader(new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress), latin1))
                {
                    string content = "";
                    // A stream that isn't deflated fails to read; it then adds nothing to the
                    // count.
                    Attempt(() => content = reader.ReadToEnd());
                    // Counts rectangle operators ("re") followed by a stroke ("S").
                    count += Regex.Matches(content, @"\bre\s+S\b").Count;
                }
            }
            return count;
        }

        [Fact]
        public void The_printer_previews_the_rows_of_the_grid_and_prints_them_in_the_chosen_columns()
        {
            // The form needs an installed printer: tests/run sets up CUPS-PDF's, which writes each
            // job as a PDF into ~/PDF (see README).
            Record("2031-03-15 12:30:00", "餐饮", "午餐", 120, "同事聚餐" + tag);
            Record("2031-03-20 08:00:00", "交通", "地铁", 5);
            // The print job is expected in the PDF folder under the user's Personal folder; the
            // files already there are listed first, so the new one can be found.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);
            UCPayoutDtl screen = Screen();
            Ui.Modal(() => Ui.Call(screen, "btn_print_Click", null, EventArgs.Empty), f => f is FrmPrinter, f =>
            {
                var printer = (FrmPrinter)f;
                // The preview table holds the two grid rows. Sorting by text length gives the
                // order "5", "120".
                Assert.Equal(new[] { "5", "120" }, printer.DataTab.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["支出金额"].Value.ToString()).OrderBy(a => a.Length));
                var preview = Ui.Field<PrintPreviewControl>(f, "printPreviewControl1");
                var shown = preview.Document;
                Assert.NotNull(shown);

                Ui.Modal(() => Ui.Call(f, "btnColumns_Click", null, EventArgs.Empty), c => c is FrmPrintColumn, c =>
                {
                    Assert.Equal("登记日时间", Ui.Field<CheckBoxEx>(c, "checkBoxEx1").Text);
                    Ui.Field<CheckBoxEx>(c, "checkBoxEx1").Checked = false;
                    Ui.Call(c, "BtnOK_Click", null, EventArgs.Empty);
                });
                Assert.False(printer.DataTab.Columns["登记日时间"].Visible);
                // Unticking the first box (the date column) leaves 9 of the 10 columns, and the
                // preview gets a new document.
                Assert.Equal(9, printer.DataTab.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                Assert.NotSame(shown, preview.Document);
                Ui.Call(f, "BntnBntExit_ClickDel", null, EventArgs.Empty);
            });
            // CUPS-PDF writes the job a moment later: a table of the header and the two rows, in
            // the nine chosen columns.
            string pdf = null;
            // The wait ends once a new file exists and its text ends in %%EOF, the PDF trailer
            // marker, so a half-written file isn't read.
            Ui.WaitWhile(() => (pdf = Directory.GetFiles(folder).Except(before).FirstOrDefault()) == null || !File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF"), 15000);
            // One header row and two data rows in nine columns stroke 27 cell rectangles.
            Assert.Equal(3 * 9, Rectangles(pdf));
        }
    }
}
