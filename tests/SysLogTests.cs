/*
 * Tests the system log window against sign-ins made through the login window. A new account signs
 * in once with a wrong password and once with the right one, and both attempts must be listed. The
 * grid is then filtered by date and exported through a file dialog to a CSV file beside the test
 * database. It is cleared only when the delete question is answered Yes, and the clearing must
 * also empty the log table for the account.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The system log window (menu board 系统日志) over the sign-ins of the login window.
    /// </summary>
    public class SysLogTests : IDisposable
    {
        public SysLogTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void The_log_lists_the_sign_ins_queries_them_by_date_exports_them_and_is_deleted_only_after_the_question()
        {
            // A fresh account per run keeps log rows from other runs out of this account's rows.
            string account = "log" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new UserBLL().InsertUser(new UserModel { Account = account, UserName = "小白", Password = Md5Ex.Md5Encrypt("secret"), UserPhone = "13600136000", UserStat = User.Enable }));
            var login = Ui.Shown(new FrmLogin());
            Ui.Field<UCTextBox>(login, "txtUserName").Text = account;
            Ui.Field<UCTextBox>(login, "txtPassword").Text = "wrong";
            Ui.Press(login, "btnLogin_Click");
            Ui.Field<UCTextBox>(login, "txtPassword").Text = "secret";
            // The right password shows no tip, while the wrong one above does.
            Ui.Press(login, "btnLogin_Click", false);

            var log = Ui.Shown(FrmSysLog.GetSingtonInstance());
            var grid = Ui.Field<GridListEx>(log, "grdLogInfo");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(account, grid.Rows[0].Cells[0].Value);
            // Row 0 is the wrong-password attempt, with its log type in the third column.
            Assert.Equal("密码错误", grid.Rows[0].Cells[2].Value);

            var date = Ui.Field<DatetimePickerEx>(log, "dtiLoginTime");
            // A query for yesterday finds neither sign-in, and a query for today finds both.
            date.DateTime = DateTime.Today.AddDays(-1);
            Ui.Press(log, "btnQuery_Click", false);
            Assert.Empty(grid.Rows);
            date.DateTime = DateTime.Today;
            Ui.Press(log, "btnQuery_Click", false);
            Assert.Equal(2, grid.Rows.Count);

            string csv = Path.Combine(Path.GetDirectoryName(TestDatabase.File), account + ".csv");
            Ui.ChooseFile(() => Ui.Press(log, "btnExportLog_Click"), csv);
            string[] lines = File.ReadAllLines(csv);
            Assert.StartsWith("'用户账号'|'登录时间'|'日志类型'|'日志内容'|", lines[0]);
            // One header line plus one line per sign-in makes 3.
            Assert.Equal(3, lines.Length);

            // No keeps both rows; Yes removes them from the grid and from the database.
            Ui.Answer(DialogResult.No, () => Ui.Press(log, "btnDelete_Click", false));
            Assert.Equal(2, grid.Rows.Count);
            Ui.Answer(DialogResult.Yes, () => Ui.Press(log, "btnDelete_Click", false));
            Assert.Empty(grid.Rows);
            Assert.Empty(new SysLogBLL().GetSysLogInfo(new SysLogModel { UserAcc = account }).Rows);
        }
    }
}
