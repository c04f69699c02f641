/*
 * Drives the role, user and profile screens through their private handlers and checks what they
 * write by reading back through RoleBLL and ICommon.g_userBLL. Each test seeds uniquely named
 * roles or users straight through the BLL, opens a singleton screen, narrows its grid with the
 * search box and clicks a button in the matching row's operate cell; dialogs that open are handled
 * inside Ui.Modal callbacks. Role names go into madeRoles so that Dispose deletes them after the
 * forms are closed. SignIn goes through FrmLogin, so a test that signs in changes ICommon's
 * current user and role for the code that follows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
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
    /// Roles and their menus (UCRoleManage, FrmModelMenu), users (UCUserManage, FrmEditUserInfo,
    /// FrmAssignRole) and the own profile (FrmUserBoard), through the screens' own handlers.
    /// </summary>
    public class UserRoleTests : IDisposable
    {
        /// <summary>
        /// Seeds roles, reads back the menus and rows the screens saved, and deletes the roles in
        /// Dispose.
        /// </summary>
        private readonly RoleBLL roles = new RoleBLL();

        /// <summary>The roles a test made, deleted after it (the first run's test counts roles).</summary>
        private readonly List<string> madeRoles = new List<string>();

        public UserRoleTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Forms are closed before any role is deleted. Each name is looked up by id again at
            // this point, because some roles, such as the one in the add-role test, are created by
            // the screen rather than by NewRole.
            madeRoles.ForEach(name => roles.DeleteRoleInfo(roles.GetRoleId(name), name));
        }

        private static string NewName(string prefix)
        {
            // The prefix plus the first 10 hex digits of a new GUID: "r" gives an 11-character
            // name that no earlier run has used.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private string NewRole()
        {
            string name = NewName("r");
            // The role is recorded only after its insert has been asserted, so Dispose deletes
            // only roles that exist.
            Assert.True(roles.InsertRoleInfo(new RoleModel { RoleName = name, RoleDesc = "说明", AddTime = "2026-01-01 00:00:00", RoleStat = Role.Enable }));
            madeRoles.Add(name);
            return name;
        }

        private static string NewUser(string password)
        {
            string account = NewName("u");
            // The password is stored as its MD5 hash, the form the later checks compare against
            // with Md5Encrypt. The name 小白 and the mail are what the add-user and profile tests
            // expect to find unchanged.
            Assert.True(ICommon.g_userBLL.InsertUser(new UserModel { Account = account, UserName = "小白", Password = Md5Ex.Md5Encrypt(password), Email = "a@mail.example", UserStat = User.Enable }));
            return account;
        }

        private static void Type(Control form, string box, string text)
        {
            Ui.Field<UCTextBox>(form, box).Text = text;
        }

        /// <summary>Types into the list's search box, which searches on each change.</summary>
        private static void Search(Control manage, string text)
        {
            Ui.Field<UCSearchTextBox>(manage, "ucTxtSearch").Text = text;
            // Lets the search that the text change starts refresh the grid before the caller reads
            // rows or cells.
            Application.DoEvents();
        }

        /// <summary>Clicks a button of the operate cell in the row whose field holds key.</summary>
        private static void ClickCell(Control manage, string field, string key, string button)
        {
            // Cells are found by comparing the row's value as a string; First throws when no cell
            // matches, so the row must already be on the grid, which is why callers search first.
            RoleManageOperateCell cell = All(manage).OfType<RoleManageOperateCell>().First(c => Equals(c.Eval(field)?.ToString(), key));
            Ui.Click(Ui.Field<Control>(cell, button));
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth first: each control comes before its own children, and the whole tree is
            // searched.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Clicks a checkbox as the mouse does: it turns over, then its handler runs.</summary>
        private static void Tick(Control form, string box)
        {
            // Control.OnClick is protected, so it is called through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Field<CheckBoxEx>(form, box), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Presses Open in Mono's file dialog, once it has drawn its thumbnails (pressed while it
        /// draws them, the dialog locks up).
        /// </summary>
        private static void Open(Form fileDialog)
        {
            var wait = System.Diagnostics.Stopwatch.StartNew();
            // Keeps pumping messages every 20 ms for 1.5 s rather than sleeping, so the dialog can
            // go on drawing while the test waits.
            while (wait.ElapsedMilliseconds < 1500)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            All(fileDialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        private static bool SignIn(string account, string password)
        {
            var login = Ui.Shown(new FrmLogin());
            Type(login, "txtUserName", account);
            Type(login, "txtPassword", password);
            // Presses that should succeed pass false as the third argument, the showsTip flag
            // named in the add-role test; presses that should be refused leave it out.
            Ui.Press(login, "btnLogin_Click", false);
            return login.DialogResult == DialogResult.OK;
        }

        private static string[] OnMenus(DataTable roleModel)
        {
            // The rows with model_stat '1' are the menus that are on; their names are sorted so
            // that comparisons do not depend on row order.
            return roleModel.Select("model_stat='1'").Select(r => r["model_name"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Menus_ticked_for_a_role_are_the_rows_that_the_main_window_filters_on_and_the_own_role_is_refused()
        {
            string role = NewRole();
            var manage = Ui.Shown(UCRoleManage.GetSingtonInstance());

            Search(manage, "管理员");
            Form refused = null;
            // Clicking Assign on the 管理员 row must open some other dialog, which is dismissed with
            // OK, and not the menu editor.
            Ui.Modal(() => ClickCell(manage, "role_name", "管理员", "btnAssign"), f => { refused = f; f.DialogResult = DialogResult.OK; });
            Assert.IsNotType<FrmModelMenu>(refused);

            Search(manage, role);
            Ui.Modal(() => ClickCell(manage, "role_name", role, "btnAssign"), f =>
            {
                Tick(f, "checkBoxExMenu10");
                Tick(f, "checkBoxExOperate3");
                // Saves while the dialog is still open; the dialog is closed only afterwards.
                Ui.Press(f, "dSkinButtonSave_Click");
                f.Close();
            });
            DataTable roleModel = roles.GetRoleModel(role);
            // Only five menus are on, yet 23 rows are saved, so menus that are off are stored as
            // rows too.
            Assert.Equal(23, roleModel.Rows.Count);
            Assert.Equal(new[] { "支出报表", "计算器", "记事本", "语音合成", "聚焦壁纸" }.OrderBy(n => n), OnMenus(roleModel));
            // FrmMain shows a top menu when one of its sub menus is on.
            Assert.Empty(roleModel.Select("model_stat='1' AND model_type LIKE '%记账管理%'"));
            Assert.Single(roleModel.Select("model_stat='1' AND model_type LIKE '%统计报表%'"));

            bool[] reopened = null;
            Ui.Modal(() => ClickCell(manage, "role_name", role, "btnAssign"), f =>
            {
                // The dialog is opened again to check that it reads back the saved ticks: Menu10
                // is on and Menu2 was never ticked.
                reopened = new[] { Ui.Field<CheckBoxEx>(f, "checkBoxExMenu10").Checked, Ui.Field<CheckBoxEx>(f, "checkBoxExMenu2").Checked };
                f.Close();
            });
            Assert.Equal(new[] { true, false }, reopened);
        }

        [Fact]
        public void Role_search_shows_the_match_or_the_no_data_note_and_delete_removes_a_role_but_not_the_own_one()
        {
            string role = NewRole();
            // Gives the role a menu row, so that the check after the delete shows its menu rows
            // are removed along with it.
            roles.SetRoleModelMap(roles.GetRoleId(role), new Dictionary<int, int> { { 1, 1 } });
            var manage = Ui.Shown(UCRoleManage.GetSingtonInstance());

            // A fresh random name matches no role, so the grid shows the no-data button.
            Search(manage, NewName("无"));
            Assert.True(Ui.Field<Control>(manage, "btnNoData").Visible);
            Search(manage, role);
            Assert.Equal(1, Ui.Field<GridListEx>(manage, "gridRole").Rows.Count);

            Search(manage, "管理员");
            // The 管理员 delete is clicked with no dialog handler, and the role is still there
            // afterwards.
            ClickCell(manage, "role_name", "管理员", "btnDelete");
            Assert.Equal(1, roles.GetRoleData("管理员").Rows.Count);

            Search(manage, role);
            Ui.Modal(() => ClickCell(manage, "role_name", role, "btnDelete"), f => f.DialogResult = DialogResult.Yes);
            Assert.Equal(0, roles.GetRoleData(role).Rows.Count);
            Assert.Equal(0, roles.GetRoleModel(role).Rows.Count);
        }

        [Fact]
        public void Add_role_refuses_an_empty_description_then_saves_the_role()
        {
            string role = NewName("r");
            // Recorded before the role exists, because it is the dialog that creates it.
            madeRoles.Add(role);
            var manage = Ui.Shown(UCRoleManage.GetSingtonInstance());
            Ui.Modal(() => Ui.Call(manage, "btnAdd_Click", null, EventArgs.Empty), f =>
            {
                Type(f, "txtRoleName", role);
                Ui.Press(f, "btnOk_Click");
                // The first press has a name but no description, and nothing is saved.
                Assert.Equal(0, roles.GetRoleData(role).Rows.Count);
                Ui.Field<UCRichTextBox>(f, "txtRoleDesc").Text = "出纳";
                Ui.Press(f, "btnOk_Click", showsTip: false);
            });
            Assert.Equal("出纳", roles.GetRoleData(role).Rows[0]["role_desc"]);
            Search(manage, role);
            Assert.Equal(1, Ui.Field<GridListEx>(manage, "gridRole").Rows.Count);
        }

        [Fact]
        public void Add_user_refuses_a_taken_user_name_and_the_added_user_signs_in()
        {
            string taken = NewUser("secret");
            string account = NewName("u");
            var manage = Ui.Shown(UCUserManage.GetSingtonInstance());
            Ui.Modal(() => Ui.Call(manage, "btnAdd_Click", null, EventArgs.Empty), f =>
            {
                Type(f, "txt_UserName", taken);
                Type(f, "txt_UserOldName", "李四");
                Type(f, "txt_UserPassword", "pw1");
                Type(f, "txt_UserMail", "li@mail.example");
                // The first save uses an account that is already taken; the same dialog is then
                // given a new account and saved again.
                Ui.Press(f, "btn_Save_Click");
                Type(f, "txt_UserName", account);
                Ui.Press(f, "btn_Save_Click");
                f.Close();
            });
            // The taken account keeps its seeded name, so the refused save did not overwrite it.
            Assert.Equal("小白", ICommon.g_userBLL.GetUserInfo(taken).UserName);
            UserModel user = ICommon.g_userBLL.GetUserInfo(account);
            Assert.Equal("李四", user.UserName);
            Assert.Equal(Md5Ex.Md5Encrypt("pw1"), user.Password);
            Search(manage, account);
            Assert.Equal(1, Ui.Field<GridListEx>(manage, "gridUser").Rows.Count);
            Assert.True(SignIn(account, "pw1"));
        }

        [Fact]
        public void Edit_user_refuses_a_bad_mail_then_resets_the_password_and_an_assigned_role_gives_its_menus_at_sign_in()
        {
            string account = NewUser("old");
            string role = NewRole();
            // Menu 9 is on and menu 10 is off, so after sign-in the role's only menu that is on is
            // 支出报表.
            roles.SetRoleModelMap(roles.GetRoleId(role), new Dictionary<int, int> { { 9, 1 }, { 10, 0 } });
            var manage = Ui.Shown(UCUserManage.GetSingtonInstance());
            Search(manage, account);

            string shownAccount = null;
            Ui.Modal(() => ClickCell(manage, "User_Account", account, "btnEdit"), f =>
            {
                // The account shown in the edit form proves that the form opened for the clicked
                // row.
                shownAccount = Ui.Field<UCTextBox>(f, "txt_UserName").Text;
                Type(f, "txt_UserOldName", "新名");
                Type(f, "txt_UserMail", "no-mail");
                // A mail without an @ is refused before the good mail and the new password are
                // saved.
                Ui.Press(f, "btn_Save_Click");
                Type(f, "txt_UserMail", "new@mail.example");
                Type(f, "txt_UserPassword", "new");
                Ui.Press(f, "btn_Save_Click", false);
                f.Close();
            });
            Assert.Equal(account, shownAccount);
            UserModel user = ICommon.g_userBLL.GetUserInfo(account);
            Assert.Equal("新名", user.UserName);
            Assert.Equal("new@mail.example", user.Email);
            Assert.Equal(Md5Ex.Md5Encrypt("new"), user.Password);

            Search(manage, account);
            Ui.Modal(() => ClickCell(manage, "User_Account", account, "btnAssign"), f =>
            {
                var combo = Ui.Field<ComboBoxEx>(f, "cmbRole");
                combo.SelectedValue = (long)roles.GetRoleId(role);
                Ui.Press(f, "btnConfim_Click", false);
            });
            // Assert.Single also checks that the assignment left the user with exactly one role.
            Assert.Equal(role, Assert.Single(ICommon.g_userBLL.GetUserRole(user.UserId)).RoleName);

            Assert.True(SignIn(account, "new"));
            // After sign-in, ICommon.GUserRole holds the role's name, and that name is how the
            // role's menus are read.
            Assert.Equal(role, ICommon.GUserRole);
            Assert.Equal(new[] { "支出报表" }, OnMenus(roles.GetRoleModel(ICommon.GUserRole)));

            // With its role deleted, the user's assignment still opens.
            roles.DeleteRoleInfo(roles.GetRoleId(role), role);
            Search(manage, account);
            bool opened = false;
            // The callback runs only if a modal dialog opens, so opened shows that the assignment
            // dialog still came up.
            Ui.Modal(() => ClickCell(manage, "User_Account", account, "btnAssign"), f => opened = true);
            Assert.True(opened);
        }

        [Fact]
        public void Delete_user_asks_first_and_removes_the_user_only_on_yes()
        {
            string account = NewUser("secret");
            var manage = Ui.Shown(UCUserManage.GetSingtonInstance());
            Search(manage, account);

            // No keeps the user; only Yes deletes it.
            Ui.Modal(() => ClickCell(manage, "User_Account", account, "btnDelete"), f => f.DialogResult = DialogResult.No);
            Assert.True(ICommon.g_userBLL.IsExistUser(account));
            Ui.Modal(() => ClickCell(manage, "User_Account", account, "btnDelete"), f => f.DialogResult = DialogResult.Yes);
            Assert.False(ICommon.g_userBLL.IsExistUser(account));
        }

        [Fact]
        public void Profile_refuses_an_empty_name_and_a_wrong_old_password_then_changes_the_name_the_password_and_the_avatar()
        {
            string account = NewUser("old");
            Assert.True(SignIn(account, "old"));
            var board = Ui.Shown(FrmUserBoard.GetSingtonInstance());
            int reloads = 0;
            // Counts how often the board raises ReloadUserInfo: once for the name change and once
            // for the avatar.
            board.ReloadUserInfo += () => reloads++;
            Assert.Equal(account, Ui.Field<Control>(board, "lblUserLoginName").Text);

            Ui.Call(board, "btnEditUserInfo_Click", null, EventArgs.Empty);
            Type(board, "txbNickName", " ");
            // A name of a single space is refused, like an empty one.
            Ui.Press(board, "btnUpdateUserInfo_Click");
            Type(board, "txbNickName", "大白");
            Ui.Press(board, "btnUpdateUserInfo_Click", false);
            Assert.Equal("大白", ICommon.g_userBLL.GetUserInfo(account).UserName);
            Assert.Equal("a@mail.example", ICommon.g_userBLL.GetUserInfo(account).Email);
            Assert.Equal(1, reloads);

            Type(board, "txbOldPwd", "wrong");
            Type(board, "txbNewPwd", "new");
            Type(board, "txbRePwd", "new");
            Ui.Press(board, "BtnSavePassword_Click");
            // The wrong old password leaves the stored hash unchanged; the next press with the
            // right one changes it, and the sign-in at the end confirms the new password.
            Assert.Equal(Md5Ex.Md5Encrypt("old"), ICommon.g_userBLL.GetUserInfo(account).Password);
            Type(board, "txbOldPwd", "old");
            Ui.Press(board, "BtnSavePassword_Click");

            // A 300 by 200 PNG is written beside the test database, named after the account so
            // that it is unique.
            string picture = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(TestDatabase.File), account + ".png");
            using (var bitmap = new System.Drawing.Bitmap(300, 200))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            typeof(FrmUserBoard).GetField("theImgPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(board, picture);
            // The modal that opens is the file dialog, and Open presses its Open button.
            Ui.Modal(() => Ui.Call(board, "btnChangeAvatar_Click", null, EventArgs.Empty), Open);
            Assert.Equal(2, reloads);
            // The 300-pixel-wide picture comes back as an avatar 100 pixels wide.
            Assert.Equal(100, ImageEx.GetUserAvatar().Width);

            Assert.True(SignIn(account, "new"));
        }
    }
}
