/*
 * Drives the dictionary screen through its own handlers, as a user would: choose a tab, fill its
 * boxes, save, pick or select a grid row, confirm a delete, and then check the grid columns and
 * the business objects. Each instance signs in a new account built from a random eight-character
 * tag and adds the tag to every name it makes, so names from other tests and runs stay out of its
 * searches and assertions. The screen comes from GetSingtonInstance and is shown anew in each
 * test's constructor. Column and Select are brought in from PayoutTests by the using static
 * directive.
 */
using System;
using System.IO;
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
using static SelnoVio.Tests.PayoutTests;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Keep the dictionaries on UCDictManage (参数设置 > 分类管理): expense classes and items,
    /// income classes and sources, pay modes and payers, through the screen's own handlers.
    /// </summary>
    public class DictManageTests : IDisposable
    {
        /// <summary>
        /// Eight hex digits of a new GUID, added to every name the instance creates.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string account;
        private readonly UCDictManage screen;

        public DictManageTests()
        {
            // The signed-in account is "d" plus the tag; the payer lists below leave out names
            // starting with 人, the prefix of the name given here.
            account = "d" + tag;
            IncomeTests.SignIn(account, "人" + tag);
            screen = Ui.Shown(UCDictManage.GetSingtonInstance());
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The index picks the tab: 0 expenses, 1 incomes, 2 pay modes, 3 payers. The grid of that
        /// tab is returned by its field name.
        /// </summary>
        private GridListEx Tab(int index, string grid)
        {
            Ui.Click(Ui.Field<DSkinTabBar>(screen, "dSkinTabBar1").Items[index]);
            return Ui.Field<GridListEx>(screen, grid);
        }

        private void Type(string box, string text)
        {
            Ui.Field<UCTextBox>(screen, box).Text = text;
        }

        /// <summary>Clicks the row in the grid, which loads it for editing.</summary>
        private void Pick(GridListEx grid, int cell, string text)
        {
            var rows = Ui.Field<DataGridView>(grid, "grid");
            // The row is found by the position of the text in Column's array for that cell; column
            // 1 of that row gives the rectangle, and IndexOf gives -1 when the text is absent.
            System.Drawing.Rectangle bounds = rows.GetCellDisplayRectangle(1, Array.IndexOf(Column(grid, cell), text), false);
            // A left button down and up at one point, 5 pixels inside the cell, make a full click
            // on that row.
            var press = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + 5, 0);
            Ui.Call(rows, "OnMouseDown", press);
            Ui.Call(rows, "OnMouseUp", press);
        }

        private void Search(string box, string text)
        {
            Ui.Field<UCSearchTextBox>(screen, box).Text = text;
            // TabAction_Click runs the search after the text is set, with no sender.
            Ui.Call(screen, "TabAction_Click", null, EventArgs.Empty);
        }

        private void RecordExpense(string payClass, string payPro, string payMode, string payer)
        {
            // A payout of 1 under this account that names the given class, item, mode or payer, so
            // the screen must treat them as in use; tests pass empty strings for the ones they do
            // not need.
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = "2031-03-15 12:00:00", PayClass = payClass,
                PayPro = payPro, PayAccName = "", PayAmt1 = 1, PayMode = payMode, Payer = payer, PayYearMonth = "203103", PayRemark = "", PayImage = ""
            }));
        }

        [Fact]
        public void Expense_classes_and_items_are_added_searched_edited_and_deleted_unless_in_use()
        {
            GridListEx grid = Tab(0, "model_Out_grid");
            // Saving with only the class filled in must not put that class in the grid's column 1.
            Type("txtName_Out", "餐饮" + tag);
            Ui.Press(screen, "btnSave_Out_Click");
            Assert.DoesNotContain("餐饮" + tag, Column(grid, 1));

            // The class text is still in place, so the item is saved under it; the second pair
            // brings in a new class, which must reach the class dictionary under PAYCLASS_NAME.
            Type("txtNumber_Out", "午餐" + tag);
            Ui.Press(screen, "btnSave_Out_Click");
            Type("txtName_Out", "交通" + tag);
            Type("txtNumber_Out", "地铁" + tag);
            Ui.Press(screen, "btnSave_Out_Click");
            Assert.Contains("午餐" + tag, Column(grid, 2));
            Assert.Contains("交通" + tag, ICommon.g_payclassBLL.GetPayclassName().Rows.Cast<System.Data.DataRow>().Select(r => r["PAYCLASS_NAME"]));

            // The row clicked is the row loaded, whichever row was selected before.
            Search("ucSearchTextBox2", tag);
            Pick(grid, 2, "地铁" + tag);
            Pick(grid, 2, "午餐" + tag);
            Assert.Equal("餐饮" + tag, Ui.Field<UCTextBox>(screen, "txtName_Out").Text);
            // Searching the item's full text narrows the grid to that one item.
            Search("ucSearchTextBox2", "午餐" + tag);
            Assert.Equal(new[] { "午餐" + tag }, Column(grid, 2));
            // With the row loaded, saving both names changed renames the item and its class; every
            // row listed for 伙食 must name that class.
            Pick(grid, 2, "午餐" + tag);
            Type("txtName_Out", "伙食" + tag);
            Type("txtNumber_Out", "晚餐" + tag);
            Ui.Press(screen, "btnSave_Out_Click");
            Assert.Contains("晚餐" + tag, Column(grid, 2));
            Assert.Equal(new[] { "伙食" + tag }, ICommon.g_payproBLL.GetPayproInfo("伙食" + tag).Rows.Cast<System.Data.DataRow>().Select(r => r["PAYCLASS_NAME"]).Distinct());

            // An expense now uses 晚餐, so a delete confirmed with Yes must still leave it in the
            // grid.
            RecordExpense("伙食" + tag, "晚餐" + tag, "", "");
            Select(grid, 2, "晚餐" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "Delete_Click", false));
            Assert.Contains("晚餐" + tag, Column(grid, 2));
            // The unused item is deleted, and the 交通 class is left with no items.
            Select(grid, 2, "地铁" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "Delete_Click"));
            Assert.DoesNotContain("地铁" + tag, Column(grid, 2));
            Assert.Empty(ICommon.g_payproBLL.GetPayproInfo("交通" + tag).Rows);
            // The menu's delete with no row selected does nothing.
            grid.SelectedItem = null;
            Ui.Call(screen, "Delete_Click", null, EventArgs.Empty);
            Assert.Contains("晚餐" + tag, Column(grid, 2));
        }

        [Fact]
        public void Income_classes_and_sources_are_added_searched_edited_and_deleted_unless_in_use()
        {
            // The income tab follows the expense flow: a class alone, a source under it, then a
            // second pair; the class search shows only that class's source.
            GridListEx grid = Tab(1, "model_In_grid");
            Type("txtName_In", "工资" + tag);
            Ui.Press(screen, "btnSave_In_Click");
            Type("txtNumber_In", "基本" + tag);
            Ui.Press(screen, "btnSave_In_Click");
            Type("txtName_In", "理财" + tag);
            Type("txtNumber_In", "利息" + tag);
            Ui.Press(screen, "btnSave_In_Click");
            Search("ucSearchTextBox1", "工资" + tag);
            Assert.Equal(new[] { "基本" + tag }, Column(grid, 2));

            // Saving a new name for the picked source replaces it rather than adding a row.
            Pick(grid, 2, "基本" + tag);
            Type("txtNumber_In", "奖金" + tag);
            Ui.Press(screen, "btnSave_In_Click");
            Assert.Contains("奖金" + tag, Column(grid, 2));
            Assert.DoesNotContain("基本" + tag, Column(grid, 2));

            // An income under this account names 奖金, which puts that source in use.
            Assert.True(ICommon.g_incomeTallyBLL.RegIncomeTally(new IncomeTallyModel
            {
                UserAcc = account, RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo(), RcvDateTime1 = "2031-03-15 09:00:00", RcvClass = "工资" + tag,
                RcvPro = "奖金" + tag, RcvAccName = "", RcvAmt1 = 1, RcvYearMonth = "2031-03"
            }));
            // The source in use survives its confirmed delete, while the unused 利息 is removed.
            Select(grid, 2, "奖金" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "Delete_Click", false));
            Select(grid, 2, "利息" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "Delete_Click"));
            Assert.Contains("奖金" + tag, Column(grid, 2));
            Assert.DoesNotContain("利息" + tag, Column(grid, 2));
        }

        [Fact]
        public void Pay_modes_and_payers_are_added_edited_searched_and_deleted_unless_in_use()
        {
            GridListEx modes = Tab(2, "model_Pay_grid");
            Type("txtName_Pay", "现金" + tag);
            Ui.Press(screen, "btnSave_Pay_Click");
            // The same mode is saved twice, and Single requires exactly one row with that name.
            Type("txtName_Pay", "现金" + tag);
            Ui.Press(screen, "btnSave_Pay_Click");
            Assert.Single(Column(modes, 1), "现金" + tag);
            Type("txtName_Pay", "刷卡" + tag);
            Ui.Press(screen, "btnSave_Pay_Click");
            // Saving 信用卡 over the picked 刷卡 renames it; the ordinal sort gives the comparison a
            // fixed order.
            Pick(modes, 1, "刷卡" + tag);
            Type("txtName_Pay", "信用卡" + tag);
            Ui.Press(screen, "btnSave_Pay_Click");
            Search("ucSearchTextBox4", tag);
            Assert.Equal(new[] { "信用卡" + tag, "现金" + tag }, Column(modes, 1).OrderBy(n => n, StringComparer.Ordinal));

            GridListEx payers = Tab(3, "gridListEx1");
            // A save with the payer box empty must add nothing, so only the two named payers are
            // listed below.
            Ui.Press(screen, "PayerSave_Click");
            Type("ucTextBox1", "张三" + tag);
            Ui.Press(screen, "PayerSave_Click");
            Type("ucTextBox1", "李四" + tag);
            Ui.Press(screen, "PayerSave_Click");
            Pick(payers, 1, "李四" + tag);
            Type("ucTextBox1", "王五" + tag);
            Ui.Press(screen, "PayerSave_Click");
            Assert.Equal(new[] { "张三" + tag, "王五" + tag }, Column(payers, 1).Where(n => !n.StartsWith("人")).OrderBy(n => n, StringComparer.Ordinal));

            // The expense names 张三 as its payer, so that payer is in use when the deletes run.
            RecordExpense("", "", "现金" + tag, "张三" + tag);
            Ui.Press(screen, "Refresh_Click");
            Select(payers, 1, "张三" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "DeleteModeOrPayer_Click", false));
            // Only the unused 王五 goes, and the same delete with no row selected leaves 张三.
            Select(payers, 1, "王五" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "DeleteModeOrPayer_Click"));
            Assert.Equal(new[] { "张三" + tag }, Column(payers, 1).Where(n => !n.StartsWith("人")));
            payers.SelectedItem = null;
            Ui.Call(screen, "DeleteModeOrPayer_Click", null, EventArgs.Empty);
            Assert.Contains("张三" + tag, Column(payers, 1));
            // The search shows this account's payers alone.
            Assert.Equal(1, ICommon.g_payerBLL.InsertPayerData("赵六" + tag, "o" + tag));
            Search("ucSearchTextBox3", tag);
            Assert.Equal(new[] { "张三" + tag }, Column(payers, 1).Where(n => !n.StartsWith("人")));

            // The mode named by the expense survives its delete; only rows ending in the tag are
            // compared.
            Tab(2, "model_Pay_grid");
            Search("ucSearchTextBox4", tag);
            Select(modes, 1, "现金" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "DeleteModeOrPayer_Click", false));
            Select(modes, 1, "信用卡" + tag);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(screen, "DeleteModeOrPayer_Click"));
            Assert.Equal(new[] { "现金" + tag }, Column(modes, 1).Where(n => n.EndsWith(tag)));
        }

        [Fact]
        public void The_shown_list_is_exported_to_an_Excel_file_in_the_output_folder()
        {
            // A new folder under the temp path is made the OutputFolder, so the export is the only
            // file in it and Single can find it.
            string folder = Path.Combine(Path.GetTempPath(), "selnovio-export-" + tag);
            Settings.Default.OutputFolder = folder;
            Assert.True(ICommon.g_payclassBLL.InsertPayclassData("餐饮" + tag));
            Assert.True(ICommon.g_payproBLL.InsertPayProData("餐饮" + tag, "午餐" + tag));
            GridListEx grid = Tab(0, "model_Out_grid");
            Ui.Call(screen, "btnRefresh_Click", null, EventArgs.Empty);
            // The export's closing message is answered with OK.
            Ui.Answer(DialogResult.OK, () => Ui.Call(screen, "Export_Click", null, EventArgs.Empty));

            string file = Directory.GetFiles(folder).Single();
            // The file name must begin with 导出_出帐类别_ for the expense list.
            StringAssert(Path.GetFileName(file), "导出_出帐类别_");
            // The sheet's header cells become the column names 账务类型 and 账务项目.
            System.Data.DataTable sheet = ExcelHelper.ReadExcelToDataTable(file, "");
            Assert.Contains(sheet.Rows.Cast<System.Data.DataRow>(), r => r["账务类型"].Equals("餐饮" + tag) && r["账务项目"].Equals("午餐" + tag));
            // Read as a workbook of sheets, the header row is no data row.
            Assert.Equal(sheet.Rows.Count, ExcelHelper.ReadExcel(File.ReadAllBytes(file), file.EndsWith(".xlsx") ? 2007 : 2003).Tables[0].Rows.Count);
            Assert.Contains("午餐" + tag, Column(grid, 2));
        }

        private static void StringAssert(string text, string start)
        {
            // Assert.StartsWith takes the expected start first and the text second.
            Assert.StartsWith(start, text);
        }

        [Fact]
        public void An_import_stores_each_line_and_a_bad_line_is_reported_after_the_format_is_shown()
        {
            string file = Path.Combine(Path.GetTempPath(), "selnovio-import-" + tag + ".txt");
            // One class|item pair per line with CRLF endings, both under the 出行 class.
            File.WriteAllText(file, "出行" + tag + "|打车" + tag + "\r\n出行" + tag + "|火车" + tag + "\r\n");
            GridListEx grid = Tab(0, "model_Out_grid");
            // The path is passed straight to ImportPayproDict, so no file dialog is involved.
            Ui.Call(screen, "ImportPayproDict", file);
            Assert.Contains("打车" + tag, Column(grid, 2));
            Assert.Contains("火车" + tag, Column(grid, 2));

            // LF endings, and a second line with no separator; the good line must still be stored
            // exactly once.
            File.WriteAllText(file, "出行" + tag + "|高铁" + tag + "\n坏行" + tag + "\n");
            bool told = false;
            // told becomes true only when a form declared inside MessageBox comes up during the
            // import.
            Ui.Modal(() => Ui.Call(screen, "ImportPayproDict", file), f => f.GetType().DeclaringType == typeof(MessageBox), f => told = true, DialogResult.OK);
            Assert.True(told);
            Assert.Single(ICommon.g_payproBLL.GetPayproInfo("出行" + tag).Rows.Cast<System.Data.DataRow>(), r => r["PAYPROKIND"].Equals("高铁" + tag));

            // 导入 shows the format first, then asks for the file, which it stores while the loading
            // window waits.
            File.WriteAllText(file, "出行" + tag + "|轮渡" + tag + "\n");
            bool format = false;
            // format becomes true when FrmImportMsg comes up, and it is answered with OK before
            // the file is chosen.
            Ui.Modal(() => Ui.ChooseFile(() => Ui.Call(screen, "Import_Click", null, EventArgs.Empty), file), f => f is FrmImportMsg, f => format = true, DialogResult.OK);
            Assert.True(format);
            // The new item is stored while the loading window waits, so the grid is polled until
            // 轮渡 shows or the limit of 5000 passes.
            Ui.WaitWhile(() => !Column(grid, 2).Contains("轮渡" + tag), 5000);
            Assert.Contains("轮渡" + tag, Column(grid, 2));
        }
    }
}
