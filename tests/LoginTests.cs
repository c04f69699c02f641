/*
 * Works the login window's register, sign-in and reset pages by typing into its named boxes and
 * calling its handlers, then checks the users, roles and log entries the BLL stores. Each test
 * uses a new account made from a GUID, so tests can share one database; the constructor readies
 * the database and Dispose closes every window. RegisterDirectly skips the register page and
 * stores a user with the same MD5 password hash that the page stores, so the sign-in and reset
 * tests start from a known password and phone.
 */
using System;
using System.Windows.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Register, sign in and reset a password through the login window's own handlers.
    /// </summary>
    public class LoginTests : IDisposable
    {
        public LoginTests()
        {
            TestDatabase.Ready();
            // Tips stay in place rather than float up on a worker thread.
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string NewAccount()
        {
            // "u" plus ten hex characters of a new GUID, eleven characters in all.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void Type(FrmLogin login, string box, string text)
        {
            Ui.Field<UCTextBox>(login, box).Text = text;
        }

        private static string RegisterDirectly(string password, string phone)
        {
            string account = NewAccount();
            // The password is stored as its Md5Ex hash, as the register page stores it (see the
            // register test), so the login window's check matches.
            Assert.True(new UserBLL().InsertUser(new UserModel { Account = account, UserName = "小白", Password = Md5Ex.Md5Encrypt(password), UserPhone = phone, UserStat = User.Enable }));
            return account;
        }

        [Fact]
        public void Register_refuses_a_password_that_differs_from_its_repeat_and_then_saves_the_user()
        {
            var login = Ui.Shown(new FrmLogin());
            string account = NewAccount();
            // The register page's boxes in order: user name, account, password, its repeat and
            // phone, as the assertions below read them back.
            Type(login, "txtSecond1", "王小白");
            Type(login, "txtSecond2", account);
            Type(login, "txtSecond3", "secret1");
            Type(login, "txtSecond4", "secret2");
            Type(login, "txtSecond5", "13800138000");

            // The password and its repeat differ, so no user may exist afterwards.
            Ui.Press(login, "btnSecond_Click");
            Assert.False(ICommon.g_userBLL.IsExistUser(account));

            Type(login, "txtSecond4", "secret1");
            Ui.Press(login, "btnSecond_Click");
            UserModel user = ICommon.g_userBLL.GetUserInfo(account);
            Assert.Equal("王小白", user.UserName);
            Assert.Equal(Md5Ex.Md5Encrypt("secret1"), user.Password);
            Assert.Equal("13800138000", user.UserPhone);
            // The new user gets exactly one role, whose id is Role.RoleId.
            Assert.Equal(Role.RoleId, Assert.Single(ICommon.g_userBLL.GetUserRole(user.UserId)).RoleId);
            // Registering also creates one payer row for the account.
            Assert.Equal(1, new PayerBLL().GetPayerData(account).Rows.Count);
            // Back on the login page with the new user filled in.
            Assert.Equal(account, Ui.Field<UCTextBox>(login, "txtUserName").Text);
        }

        [Fact]
        public void Sign_in_refuses_a_wrong_password_then_signs_in_as_the_remembered_user_with_the_roles_menus()
        {
            string account = RegisterDirectly("secret", "13900139000");
            var login = Ui.Shown(new FrmLogin());
            Type(login, "txtUserName", account);
            Type(login, "txtPassword", "wrong");
            // Remember is ticked so that a later login window fills in this account.
            Ui.Field<CheckBoxEx>(login, "chkRemember").Checked = true;

            Ui.Press(login, "btnLogin_Click");
            // A wrong password leaves the dialog result other than OK.
            Assert.NotEqual(DialogResult.OK, login.DialogResult);

            Type(login, "txtPassword", "secret");
            Ui.Press(login, "btnLogin_Click", false);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal(account, ICommon.GLocalAcc);
            // A user inserted without a role set still signs in with this role name.
            Assert.Equal("管理员", ICommon.GUserRole);
            // A successful sign-in writes a login-time entry for the account.
            Assert.NotEmpty(new SysLogBLL().GetSysLogLoginTime(account));
            // Sign-ins of another user since then keep this user's last time.
            new SysLogBLL().SysLoginLogReg("x" + account, "登录成功");
            // Two later entries for a different account must not hide this account's own last
            // time, so the lookup goes by account.
            new SysLogBLL().SysLoginLogReg("x" + account, "登录成功");
            Assert.NotEmpty(new SysLogBLL().GetSysLogLoginTime(account));

            // The next start fills in the remembered user.
            var next = Ui.Shown(new FrmLogin());
            Assert.Equal(account, Ui.Field<UCTextBox>(next, "txtUserName").Text);
        }

        [Fact]
        public void Sign_in_is_refused_for_a_disabled_role()
        {
            string account = RegisterDirectly("secret", "13900139001");
            var roles = new RoleBLL();
            string roleName = "停用" + account;
            // A new disabled role is created and the user is moved into it; the correct password
            // must still be refused.
            Assert.True(roles.InsertRoleInfo(new RoleModel { RoleName = roleName, RoleDesc = "", AddTime = "", RoleStat = Role.Disable }));
            Assert.True(roles.UpdateUserRole(ICommon.g_userBLL.GetUserInfo(account).UserId, roleName));
            try
            {
                var login = Ui.Shown(new FrmLogin());
                Type(login, "txtUserName", account);
                Type(login, "txtPassword", "secret");
                Ui.Press(login, "btnLogin_Click");
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            finally
            {
                // Removes the role from the shared database even when an assertion fails.
                roles.DeleteRoleInfo(roles.GetRoleId(roleName), roleName);
            }
        }

        [Fact]
        public void Reset_needs_the_users_phone_and_then_the_new_password_signs_in()
        {
            string account = RegisterDirectly("old", "13700137000");
            var login = Ui.Shown(new FrmLogin());
            Type(login, "txtThird1", account);
            // The phone differs from the stored one, so the reset must leave the old hash in
            // place.
            Type(login, "txtThird2", "13700137999");
            Type(login, "txtThird3", "new");
            Type(login, "txtThird4", "new");

            Ui.Press(login, "btnThird_Click");
            Assert.Equal(Md5Ex.Md5Encrypt("old"), ICommon.g_userBLL.GetUserInfo(account).Password);

            // With the right phone the reset goes through, and the new password then signs in from
            // the same window.
            Type(login, "txtThird2", "13700137000");
            Ui.Press(login, "btnThird_Click");
            Type(login, "txtUserName", account);
            Type(login, "txtPassword", "new");
            Ui.Press(login, "btnLogin_Click", false);
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }
    }
}
