/*
 * Starts the program's main window under different roles and settings and drives its menus, tray
 * icon, lock, logout and hot keys through their private handlers, then checks which screen or
 * window results. Start registers a fresh user, signs in through the login window, then Show opens
 * FrmMain and waits for the thread-pool work its start launches, so that checks on backups,
 * balance data and accounts see finished work. Tests that change Settings.Default save them,
 * because the start reloads saved settings, and put them back in finally blocks, since every test
 * shares them. Children reads /proc to find program processes this process started, so the restart
 * tests can find and end them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Base.NavMenu;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Forms;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The program's start and its main window: menus by role, the screens they open, the menu
    /// board, the tray, lock, log out, hot keys and the start's own work.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The password of every user SignIn registers; the unlock dialog is answered with it.
        /// </summary>
        private const string Password = "secret";

        public MainWindowTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
            // The default theme, which the program's start loads from the settings.
            UIStyle.ThemeColor = Color.FromArgb(46, 49, 55);
        }

        public void Dispose()
        {
            // The lock flag is static on ICommon, so it is cleared here; otherwise a lock test
            // would leave it set for the next test.
            ICommon.GMainFormIsLocked = false;
            Ui.CloseAll();
        }

        /// <summary>
        /// Shows the main window and waits until its start's tasks on the thread pool (backup,
        /// balance data, version check) have ended.
        /// </summary>
        internal static FrmMain Show(FrmMain main)
        {
            // Busy pool threads are counted before the window is shown, and that count is passed
            // to AwaitPool so the wait concerns the start's own tasks.
            int before = Ui.BusyThreads();
            Ui.Shown(main);
            Ui.AwaitPool(before);
            return main;
        }

        /// <summary>Registers a user in the given role and signs in as the login window does.</summary>
        internal static string SignIn(string role = "管理员")
        {
            string account = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.True(ICommon.g_userBLL.InsertUser(new UserModel { Account = account, UserName = "小白", Password = Md5Ex.Md5Encrypt(Password), UserStat = User.Enable }));
            // UpdateUserRole moves the new user into the role given by name.
            Assert.True(ICommon.g_roleBLL.UpdateUserRole(ICommon.g_userBLL.GetUserInfo(account).UserId, role));
            var login = Ui.Shown(new FrmLogin());
            Ui.Field<UCTextBox>(login, "txtUserName").Text = account;
            Ui.Field<UCTextBox>(login, "txtPassword").Text = Password;
            Ui.Press(login, "btnLogin_Click", false);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // The login window is disposed; the signed-in user stays recorded in ICommon for the
            // main window.
            login.Dispose();
            return account;
        }

        private static FrmMain Start(string role = "管理员")
        {
            SignIn(role);
            return Show(new FrmMain());
        }

        private static List<NavBarMenuItem> Menus(FrmMain main)
        {
            return Ui.Field<NavBarMenu>(main, "NavBarMenuLeft").MenuItems.Cast<NavBarMenuItem>().ToList();
        }

        private static string[] SubMenus(NavBarMenuItem menu)
        {
            // The captions of a top menu's sub entries, in their list order.
            return menu.MenuList.Items.Cast<DSkin.DirectUI.DuiBaseControl>().Select(l => l.Text).ToArray();
        }

        /// <summary>Clicks the sub menu with the given caption, as the mouse would.</summary>
        private static void Open(FrmMain main, string caption)
        {
            // The first top menu listing the caption is opened, then its entry is clicked with
            // null event arguments. DoEvents lets the screen be placed in the container before the
            // caller looks for it.
            NavBarMenuItem menu = Menus(main).First(m => SubMenus(m).Contains(caption));
            Ui.Call(menu, "ItemMouseClick", null, null);
            Ui.Call(menu, "SubItem_MouseClick", menu.MenuList.Items.Cast<DSkin.DirectUI.DuiBaseControl>().First(l => l.Text == caption), null);
            Application.DoEvents();
        }

        private static Control Screen(FrmMain main)
        {
            // The container must hold exactly one control; Single throws if it holds none or
            // several.
            return Ui.Field<DSkinPanelEx>(main, "pnlMainContainer").Controls.Cast<Control>().Single();
        }

        private static T Shown<T>() where T : Form
        {
            // Null when no window of the type is visible; throws if two are.
            return Application.OpenForms.OfType<T>().SingleOrDefault(f => f.Visible);
        }

        private static Form ShownNamed(string type)
        {
            // Matches by the type's name, for windows the tests name only as text.
            return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Visible && f.GetType().Name == type);
        }

        [Fact]
        public void The_program_does_not_start_without_the_updater_beside_it()
        {
            // The test runner's folder holds no SelnoVioUpdate.exe.
            string said = null;
            // Runs the program's entry point. The message box is recognised by its form type being
            // declared inside MessageBox; its text is read from the msgbox_text field and the box
            // is answered OK.
            Ui.Modal(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null),
                f => f.GetType().DeclaringType == typeof(MessageBox),
                f => said = Ui.Field<string>(f, "msgbox_text"), DialogResult.OK);
            Assert.Contains("自动更新程序已被破坏", said);
            // The start stops after the message, before any login window opens.
            Assert.Empty(Application.OpenForms.OfType<FrmLogin>());
        }

        [Fact]
        public void A_role_sees_only_its_menus_and_each_entry_opens_its_screen()
        {
            string role = "r" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.True(ICommon.g_roleBLL.InsertRoleInfo(new RoleModel { RoleName = role, RoleDesc = "说明", AddTime = "2026-01-01 00:00:00", RoleStat = Role.Enable }));
            // 支出报表 and 收入报表 on, 年度账单 off.
            Assert.True(ICommon.g_roleBLL.SetRoleModelMap(ICommon.g_roleBLL.GetRoleId(role), new Dictionary<int, int> { { 9, 1 }, { 10, 1 }, { 13, 0 } }));
            // The settings switch 收入报表 off for everyone.
            Settings.Default.NavMenuSubItems = DESHelper.Encrypt("{\"收入报表\":\"False\"}");
            Settings.Default.Save();
            try
            {
                // The role map turns one report off and the settings turn another off, so only one
                // report entry is left under the report group.
                var main = Start(role);
                Assert.Equal(new[] { "首页", "统计报表" }, Menus(main).Select(m => m.MenuText));
                Assert.Equal(new[] { "支出报表" }, SubMenus(Menus(main)[1]));
                Open(main, "支出报表");
                Assert.IsType<UCPayoutStatis>(Screen(main));
                // The title shows the group and the entry, joined by " > ".
                Assert.Equal("统计报表 > 支出报表", Ui.Field<LabelEx>(main, "lblCtlTitle").Text);
            }
            finally
            {
                // Cleared in finally, so later starts list every menu again.
                Settings.Default.NavMenuSubItems = "";
                Settings.Default.Save();
            }

            var admin = Start();
            var screens = new Dictionary<string, string>
            {
                { "支出记账", "UCPayout" }, { "收入记账", "UCIncome" }, { "账户转账", "UCTransfer" }, { "快速查询", "UCQuickQuery" },
                { "支出查询", "UCPayoutDtl" }, { "收入查询", "UCIncomeDtl" }, { "转账记录", "UCTransferDtl" }, { "预算查询", "UCBudgetDtl" },
                { "支出报表", "UCPayoutStatis" }, { "收入报表", "UCIncomeStatis" }, { "收支结余", "UCBalancePayment" },
                { "月度账单", "UCMonthBill" }, { "年度账单", "UCYearBill" }, { "分类管理", "UCDictManage" }, { "账户管理", "UCAccManage" },
                { "预算设置", "UCBudgetSet" }, { "设置中心", "UCSettings" }, { "用户管理", "UCUserManage" }, { "角色管理", "UCRoleManage" },
            };
            Assert.Equal(new[] { "首页", "记账管理", "统计报表", "参数设置", "系统管理", "常用工具" }, Menus(admin).Select(m => m.MenuText));
            // Every screen entry in order, followed by four tool entries; the loop below opens
            // only the screen entries.
            Assert.Equal(screens.Keys.Concat(new[] { "计算器", "记事本", "语音合成", "聚焦壁纸" }), Menus(admin).SelectMany(SubMenus));
            foreach (var entry in screens)
            {
                Open(admin, entry.Key);
                Assert.Equal(entry.Value, Screen(admin).GetType().Name);
                // Home disposes the screen, so that the next visit, or the next user, gets it afresh.
                Ui.Call(admin, "PicLeftTopLogo_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void An_opened_group_shows_its_first_entry_under_its_heading_where_a_click_reaches_it()
        {
            var main = Start();
            foreach (NavBarMenuItem menu in Menus(main).Where(m => m.MenuList.Items.Count > 0))
            {
                Ui.Call(menu, "MenuTitle_MouseClick", null, null);
                // The opened height is expected to be the sum of the entry heights plus 40; the
                // menu grows to it by animation, so the test waits up to 5 seconds.
                int opened = 40 + menu.MenuList.Items.Cast<Control>().Sum(i => i.Height);
                Ui.WaitWhile(() => menu.Height < opened, 5000);
                Control first = menu.MenuList.Items[0];
                Point centre = first.PointToScreen(new Point(first.Width / 2, first.Height / 2));
                // The control that a click at the entry's centre reaches, as WinForms finds it.
                Control hit = main;
                // Descends from the main window with GetChildAtPoint, skipping invisible controls
                // and turning the screen point into each control's own coordinates, until no child
                // lies under the point.
                for (Control child; (child = hit.GetChildAtPoint(hit.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null;)
                {
                    hit = child;
                }
                // The click lands on the first entry only if the deepest control found is that
                // entry or inside it; otherwise the failure message names the control that covered
                // it.
                Assert.True(hit == first || first.Contains(hit), menu.MenuText + ": " + hit.Name);
            }
        }

        [Fact]
        public void The_logo_and_the_home_menu_bring_back_the_home_page()
        {
            var main = Start();
            NavBarMenuItem home = Menus(main)[0];
            // Home is the first top menu and starts out selected.
            Assert.Equal("TAG_HOME_PAGE", home.MenuTag);
            Assert.True(home.IsSelect);

            Open(main, "支出记账");
            Assert.IsType<UCPayout>(Screen(main));
            // A top menu's own caption opens no screen.
            Ui.Call(Menus(main)[2], "ItemMouseClick", null, null);
            Assert.IsType<UCPayout>(Screen(main));

            // The logo brings back the home screen and selects the home menu again.
            Ui.Call(main, "PicLeftTopLogo_Click", null, EventArgs.Empty);
            Assert.IsType<UCHome>(Screen(main));
            Assert.True(home.IsSelect);

            Open(main, "预算设置");
            // Clicking the home menu's own caption also brings back the home screen, and the title
            // returns to the home caption.
            Ui.Call(home, "ItemMouseClick", null, null);
            Assert.IsType<UCHome>(Screen(main));
            Assert.Equal("首页", Ui.Field<LabelEx>(main, "lblCtlTitle").Text);
        }

        [Fact]
        public void The_avatar_skin_and_menu_buttons_open_their_windows()
        {
            var main = Start();
            Ui.Call(main, "UserSysBtns_PicSysBtnAvatarClick", null, EventArgs.Empty);
            Assert.NotNull(Shown<FrmUserBoard>());
            Ui.Call(main, "UserSysBtns_PicSysBtnSkinClick", null, EventArgs.Empty);
            Assert.NotNull(Shown<FrmSkin>());

            // Only the left button opens the menu board.
            Ui.Call(main, "UserSysBtns_PicSysBtnMenuMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Null(Shown<FrmAnchor>());
            Ui.Call(main, "UserSysBtns_PicSysBtnMenuMouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The left click shows the menu board as the single control of a FrmAnchor.
            Assert.IsType<UCMenuBoard>(Shown<FrmAnchor>().Controls.Cast<Control>().Single());
        }

        [Fact]
        public void The_menu_board_opens_settings_feedback_log_and_about_and_frees_memory()
        {
            var main = Start();
            // The board is built directly with the main window's tray icon and tray menu and shown
            // inside its own anchor.
            var board = new UCMenuBoard(main, Ui.Field<NotifyIcon>(main, "notifyIcon1"), Ui.Field<ContextMenuStripEx>(main, "cmsNotifyMenu"));
            var anchor = Ui.Shown(new FrmAnchor(main, board));

            Ui.Call(board, "DUIBtnSettings_Click", null, EventArgs.Empty);
            Assert.NotNull(Shown<FrmSettings>());
            Ui.Call(board, "DUIBtnFeedback_Click", null, EventArgs.Empty);
            Assert.NotNull(ShownNamed("FrmFeedback"));
            Ui.Call(board, "DUIBtnSysLog_Click", null, EventArgs.Empty);
            Assert.NotNull(Shown<FrmSysLog>());

            string[] about = null;
            // The About box is modal; its label texts are captured and it is closed with OK.
            Ui.Modal(() => Ui.Call(board, "DUIBtnAbout_Click", null, EventArgs.Empty), f => f is AboutBox,
                f => about = f.Controls.OfType<DSkin.Controls.DSkinLabel>().Select(l => l.Text).ToArray(), DialogResult.OK);
            // Falls back to the AboutBox's assembly when there is no entry assembly, to find the
            // version the box shows.
            var program = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(AboutBox).Assembly;
            Assert.Equal("当前版本: " + program.GetName().Version, about[1]);

            // Restart asks first; No keeps the program running.
            Ui.Answer(DialogResult.No, () => Ui.Call(board, "DUIBtnRestart_Click", null, EventArgs.Empty));
            Assert.False(main.IsDisposed);

            // Freeing memory also closes the board's anchor window.
            Ui.Press(board, "DUIBtnOptimize_Click");
            Assert.True(anchor.IsDisposed);
        }

        [Fact]
        public void Locking_hides_the_window_and_unlocking_asks_for_the_password()
        {
            var main = Start();
            var notify = Ui.Field<NotifyIcon>(main, "notifyIcon1");
            var unlockItem = Ui.Field<ToolStripMenuItem>(main, "tsmiUnlock");
            // The tray tip is kept, so that it can be compared after unlocking.
            string tip = notify.Text;
            Assert.False(unlockItem.Available);

            Ui.Call(main, "BtnLock_Click", null, EventArgs.Empty);
            Assert.False(main.Visible);
            Assert.True(ICommon.GMainFormIsLocked);
            Assert.True(unlockItem.Available);
            // While locked, the tray menu shows unlock and hides About.
            Assert.False(Ui.Field<ToolStripMenuItem>(main, "tsmiAbout").Available);

            bool refused = false;
            // A left click on the tray icon while locked opens the unlock dialog modally. A wrong
            // password leaves it open and not OK; the right one closes it with OK.
            Ui.Modal(() => Ui.Call(main, "NotifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), f => f is FrmUnlock, f =>
            {
                Ui.Field<UCTextBox>(f, "txtPassword").Text = "wrong";
                Ui.Press(f, "btnOK_Click");
                refused = f.DialogResult != DialogResult.OK && f.Visible;
                Ui.Field<UCTextBox>(f, "txtPassword").Text = Password;
                Ui.Press(f, "btnOK_Click", false);
            }, DialogResult.OK);
            Assert.True(refused);
            Assert.True(main.Visible);
            Assert.False(ICommon.GMainFormIsLocked);
            Assert.False(unlockItem.Available);
            // Unlocking restores the tray tip it had before the lock.
            Assert.Equal(tip, notify.Text);

            // The menu board locks as well, and the tray's 解锁 asks again.
            var board = new UCMenuBoard(main, notify, Ui.Field<ContextMenuStripEx>(main, "cmsNotifyMenu"));
            Ui.Call(board, "DUIBtnLock_Click", null, EventArgs.Empty);
            Assert.False(main.Visible);
            Assert.True(unlockItem.Available);
            // The tray menu's unlock item opens the same dialog.
            Ui.Modal(() => Ui.Call(main, "TsmiUnlock_Click", null, EventArgs.Empty), f => f is FrmUnlock, f =>
            {
                Ui.Field<UCTextBox>(f, "txtPassword").Text = Password;
                Ui.Press(f, "btnOK_Click", false);
            }, DialogResult.OK);
            Assert.True(main.Visible);
            Assert.Equal(tip, notify.Text);
        }

        [Fact]
        public void Hot_keys_saved_in_the_settings_lock_the_window_and_fold_the_sidebar()
        {
            // All three hot-key settings are kept so that the finally block can restore and save
            // them.
            string lockKey = Settings.Default.LockHotKey, foldKey = Settings.Default.CloseSidebarHotKey, logoutKey = Settings.Default.LogoutHotKey;
            Settings.Default.LockHotKey = "Ctrl+Alt+L";
            Settings.Default.CloseSidebarHotKey = "Ctrl+Alt+Left";
            Settings.Default.LogoutHotKey = "Ctrl+Alt+O";
            // Saved, as the settings centre saves them: the start reloads the saved settings.
            Settings.Default.Save();
            try
            {
                var main = Start();
                // A combination that no setting holds does nothing.
                Ui.Call(main, "MainHotKey_HotKeyTrigger", null, new HotKeyEventArgs(Keys.P, KeyModifiers.Control | KeyModifiers.Alt));
                Assert.True(main.Visible);
                // The saved lock key hides the window and sets the lock flag.
                Ui.Call(main, "MainHotKey_HotKeyTrigger", null, new HotKeyEventArgs(Keys.L, KeyModifiers.Control | KeyModifiers.Alt));
                Assert.False(main.Visible);
                Assert.True(ICommon.GMainFormIsLocked);

                // The window is shown again before the fold key is tried.
                Ui.Call(main, "ShowMainForm");
                Ui.Call(main, "MainHotKey_HotKeyTrigger", null, new HotKeyEventArgs(Keys.Left, KeyModifiers.Control | KeyModifiers.Alt));
                // The sidebar narrows by animation, so the test waits up to 3 seconds for its
                // width to reach 0.
                Ui.WaitWhile(() => Ui.Field<Control>(main, "pnlLefTcontainer").Width > 0, 3000);
                Assert.Equal(0, Ui.Field<Control>(main, "pnlLefTcontainer").Width);

                // Logging out by the hot key clears the saved password as the logout button does.
                ICommon.g_cookie.SetCookie("LocalPwd", "saved", true);
                ICommon.g_cookie.SetCookie("AutoLoginStat", bool.TrueString, true);
                // Process ids are taken before logging out, so that only processes appearing
                // afterwards count as the restarted program.
                var before = Children();
                Ui.Answer(DialogResult.Yes, () => Ui.Call(main, "MainHotKey_HotKeyTrigger", null, new HotKeyEventArgs(Keys.O, KeyModifiers.Control | KeyModifiers.Alt)));
                Assert.Equal("", ICommon.g_cookie.GetCookieValue("LocalPwd", true));
                Assert.Equal(bool.FalseString, ICommon.g_cookie.GetCookieValue("AutoLoginStat", true));
                // Waits up to 10 seconds for the restarted program, then ends every new one so
                // none outlives the test.
                Ui.WaitWhile(() => !Children().Except(before).Any(), 10000);
                foreach (int id in Children().Except(before))
                {
                    System.Diagnostics.Process.GetProcessById(id).Kill();
                }
            }
            finally
            {
                Settings.Default.LockHotKey = lockKey;
                Settings.Default.CloseSidebarHotKey = foldKey;
                Settings.Default.LogoutHotKey = logoutKey;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void Closing_goes_to_the_tray_as_the_settings_say()
        {
            // Minimising and the tray's way back read the window state, which Mono keeps only
            // under a window manager (Xvfb has none), so closing is what runs here.
            var main = Start();
            // The setting is set and saved after the start, because closing reads it at the moment
            // of closing.
            Settings.Default.CloseSystray = true;
            Settings.Default.Save();
            try
            {
                main.Close();
                Assert.False(main.IsDisposed);
                Assert.False(main.Visible);
                // Going to the tray still logs the user's exit.
                Assert.Contains("用户退出系统", new SysLogBLL().GetSysLogInfo(new SysLogModel { UserAcc = ICommon.GLocalAcc }).Rows.Cast<DataRow>().Select(r => r["LOGIN_STAT"].ToString()));
            }
            finally
            {
                Settings.Default.CloseSystray = false;
                Settings.Default.Save();
            }
            // Without the setting, closing closes.
            main.Close();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void The_tray_menu_opens_settings_feedback_and_about()
        {
            var main = Start();
            Ui.Call(main, "TsmiSetting_Click", null, EventArgs.Empty);
            Assert.NotNull(Shown<FrmSettings>());
            Ui.Call(main, "TsmiFeedback_Click", null, EventArgs.Empty);
            Assert.NotNull(ShownNamed("FrmFeedback"));
            bool about = false;
            // The About box only has to appear; it is closed with OK.
            Ui.Modal(() => Ui.Call(main, "TsmiAbout_Click", null, EventArgs.Empty), f => f is AboutBox, f => about = true, DialogResult.OK);
            Assert.True(about);
        }

        [Fact]
        public void Logging_out_clears_the_saved_password_and_starts_the_program_again()
        {
            var main = Start();
            string account = ICommon.GLocalAcc;
            ICommon.g_cookie.SetCookie("LocalPwd", "saved", true);
            ICommon.g_cookie.SetCookie("AutoLoginStat", bool.TrueString, true);

            // Answering No cancels the logout, and the saved password stays.
            Ui.Answer(DialogResult.No, () => Ui.Call(main, "BtnLogout_Click", null, EventArgs.Empty));
            Assert.Equal("saved", ICommon.g_cookie.GetCookieValue("LocalPwd", true));

            var before = Children();
            // Answering Yes clears the saved password and auto-login, logs the logout and disposes
            // the main window.
            Ui.Answer(DialogResult.Yes, () => Ui.Call(main, "BtnLogout_Click", null, EventArgs.Empty));
            Assert.Equal("", ICommon.g_cookie.GetCookieValue("LocalPwd", true));
            Assert.Equal(bool.FalseString, ICommon.g_cookie.GetCookieValue("AutoLoginStat", true));
            Assert.Contains("用户注销登录", new SysLogBLL().GetSysLogInfo(new SysLogModel { UserAcc = account }).Rows.Cast<DataRow>().Select(r => r["LOGIN_STAT"].ToString()));
            Assert.True(main.IsDisposed);
            // The program started again (once its process has become SelnoVio.exe); this test ends it.
            Ui.WaitWhile(() => !Children().Except(before).Any(), 10000);
            var started = Children().Except(before).ToList();
            // Exactly one new program process must have started.
            Assert.Single(started);
            System.Diagnostics.Process.GetProcessById(started[0]).Kill();
        }

        /// <summary>The ids of the running processes of the program (SelnoVio.exe) that this test run started.</summary>
        internal static List<int> Children(string program = "SelnoVio.exe")
        {
            // The own process id, as text, is compared with each process's parent id.
            string self = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            // Only the numeric entries of /proc are processes.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(id => id.All(char.IsDigit)).Where(id =>
            {
                try
                {
                    // The stat line's fields after the closing parenthesis are the state and then
                    // the parent id. For "1234 (mono) S 999 …" the text after ")" is " S 999 …",
                    // which splits into "", "S" and "999", so index 2 is the parent id, 999.
                    return File.ReadAllText("/proc/" + id + "/cmdline").Contains(program) && File.ReadAllText("/proc/" + id + "/stat").Split(')')[1].Split(' ')[2] == self;
                }
                catch (IOException)
                {
                    // A process can end between listing /proc and reading its files; reading then
                    // fails and that process is skipped.
                    return false;
                }
            }).Select(int.Parse).ToList();
        }

        [Fact]
        public void The_start_shows_the_daily_report_moves_carried_over_amounts_backs_up_and_gives_a_new_user_the_system_accounts()
        {
            // Both settings are saved before the start, which reloads them.
            Settings.Default.EnableDayReport = true;
            Settings.Default.AutoBackupFile = true;
            Settings.Default.Save();
            string account = SignIn();
            // An amount carried over into a year, which the start's balance data moves to its January.
            string year = (DateTime.Now.Year - 8).ToString();
            Assert.True(ICommon.g_payoutTallyBLL.RegPayoutTally(new PayoutTallyModel
            {
                UserAcc = account, PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo(), PayDateTime1 = year + "-01-01 00:00:00", PayClass = "结转",
                PayPro = "结转", PayAccName = "钱包", PayAmt1 = 100, PayMode = "现金", Payer = "小白", PayYearMonth = year, PayRemark = "", PayImage = ""
            }));
            Show(new FrmMain());
            Assert.NotNull(Shown<FrmDayReport>());
            Ui.WaitWhile(() => ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(account, year + "01") != 100, 10000);
            Assert.Equal(100, ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(account, year + "01"));
            // A new user's first start is expected to give that user seven account names.
            Ui.WaitWhile(() => new AccTypeBLL().GetAccName(account).Rows.Count < 7, 10000);
            Assert.Equal(7, new AccTypeBLL().GetAccName(account).Rows.Count);
            // A null backup folder becomes "", which does not exist, so the wait goes on until a
            // Backup_ file written within the last minute appears.
            Ui.WaitWhile(() => !Directory.Exists(Settings.Default.BackupDirectory ?? "") || !Directory.GetFiles(Settings.Default.BackupDirectory, "Backup_*").Any(f => File.GetLastWriteTime(f) > DateTime.Now.AddMinutes(-1)), 10000);
            Assert.Contains(Directory.GetFiles(Settings.Default.BackupDirectory, "Backup_*"), f => File.GetLastWriteTime(f) > DateTime.Now.AddMinutes(-1));
            // Everything is closed before the second start, which has the report switched off.
            Ui.CloseAll();

            // Without the setting, no report.
            Settings.Default.EnableDayReport = false;
            Settings.Default.Save();
            try
            {
                Start();
                Assert.Null(Shown<FrmDayReport>());
            }
            finally
            {
                Settings.Default.EnableDayReport = true;
                Settings.Default.Save();
            }
        }
    }
}
