using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Forms;
using SelnoVio.Model;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Update and licence: the check for a new version at the start and from the menu board, the
    /// updater's download and install, activation against the licence host, and its expiry check.
    /// The host is the stand-in of stubs/RepoServer, which refuses every code.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        public UpdateTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
            UIStyle.ThemeColor = Color.FromArgb(46, 49, 55);
            ICommon.GSVersion = new VersionModel();
        }

        public void Dispose()
        {
            // Later starts find no release and no updater again.
            ICommon.GSVersion = new VersionModel();
            ICommon.UpdateApp = null;
            Ui.CloseAll();
        }

        /// <summary>
        /// Signs in and starts the main window, whose start checks for a new version; waits until
        /// that check has ended, and fails if it threw.
        /// </summary>
        private static FrmMain Start()
        {
            MainWindowTests.SignIn();
            var main = new FrmMain();
            // The start takes the version of the program that runs, here the test runner.
            ICommon.GLVersion = typeof(FrmMain).Assembly.GetName().Version.ToString();
            var worker = Ui.Field<BackgroundWorker>(main, "bgwCheckVersion");
            Exception error = null;
            bool done = false;
            worker.RunWorkerCompleted += (s, e) => { error = e.Error; done = true; };
            MainWindowTests.Show(main);
            Ui.WaitWhile(() => !done, 20000);
            Assert.True(done);
            Assert.Null(error);
            return main;
        }

        private static UCMenuBoard Board(FrmMain main)
        {
            var board = new UCMenuBoard(main, Ui.Field<NotifyIcon>(main, "notifyIcon1"), Ui.Field<ContextMenuStripEx>(main, "cmsNotifyMenu"));
            Ui.Shown(new FrmAnchor(main, board));
            return board;
        }

        private static bool RedDot(FrmMain main)
        {
            return Ui.Field<UCSystemButtons>(main, "UserSysBtns").ShowRedDotNotice;
        }

        private static string Xdotool(string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>The X window of the updater's process that bears the caption, or null.</summary>
        private static string Window(string caption)
        {
            return Xdotool("search --onlyvisible --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .FirstOrDefault(id => Xdotool("getwindowname " + id).Trim() == caption);
        }

        /// <summary>
        /// Clicks the updater's button with the caption once it shows; its window is moved up
        /// first, so that the button lies on the test's small screen.
        /// </summary>
        private static void ClickUpdater(string caption)
        {
            string button = null;
            Ui.WaitWhile(() => (button = Window(caption)) == null, 20000);
            Assert.NotNull(button);
            Xdotool("windowmove --sync " + Window("软件更新") + " 0 -100");
            Xdotool("mousemove --window " + button + " 20 20 click 1");
        }

        [Fact]
        public void Checking_with_nothing_newer_shows_the_current_version()
        {
            using (var host = new RepoServer())
            {
                // The host has no release list yet: the check reads nothing and keeps what it had.
                ICommon.GLVersion = typeof(FrmMain).Assembly.GetName().Version.ToString();
                ICommon.GetNewVersion();
                Assert.Equal(new Version(), ICommon.GSVersion.ServerVersion);
                // The updater, which reads nothing either, shows the current version.
                using (var updater = Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelnoVioUpdate.exe")))
                {
                    Ui.WaitWhile(() => Window("软件更新") == null && !updater.HasExited, 20000);
                    Assert.False(updater.HasExited);
                    Assert.NotNull(Window("软件更新"));
                    updater.Kill();
                }

                host.Release("1.0.0", "SelnoVio-1.0.0.exe", "- 初版");
                var main = Start();
                Assert.Equal(new Version(1, 0, 0), ICommon.GSVersion.ServerVersion);
                Assert.False(RedDot(main));
                var board = Board(main);
                Assert.False(Ui.Field<DuiButton>(board, "DUIBtnUpdate").Visible);
                Ui.Call(board, "DUIChkUpdate_Click", null, EventArgs.Empty);
                var check = Application.OpenForms.OfType<FrmCheckUpdate>().Single(f => f.Visible);
                Assert.Equal("当前版本: 1.0.0", Ui.Field<DSkinLabel>(check, "lbMsg").Text);
            }
        }

        [Fact]
        public void A_newer_release_shows_the_badge_and_the_updater_downloads_and_installs_it()
        {
            string downloads = Path.Combine(Path.GetTempPath(), "selnovio-downloads-" + Guid.NewGuid().ToString("N"));
            string localData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            using (var host = new RepoServer())
            {
                // The new version's installer, which leaves a file when it runs.
                string installed = Path.Combine(host.Folder, "installed");
                string source = "class Setup { static void Main() { System.IO.File.WriteAllText(@\"" + installed + "\", \"1\"); } }";
                var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(host.Folder, "SelnoVio Setup 99.0.exe") }, source);
                Assert.Empty(built.Errors);
                host.Release("99.0.0", "SelnoVio Setup 99.0.exe", "- 新的功能");
                // The updater beside the program (the test runner's folder holds none); it downloads
                // into its local application data, here a new folder.
                ICommon.UpdateApp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelnoVioUpdate.exe");
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", downloads);
                try
                {
                    var main = Start();
                    Assert.True(RedDot(main));
                    Assert.True(Ui.Field<DuiButton>(Board(main), "DUIBtnUpdate").Visible);

                    // The start started the updater: it downloads the asset, then installs it and ends.
                    Assert.Single(MainWindowTests.Children("SelnoVioUpdate.exe"));
                    ClickUpdater("立即更新");
                    ClickUpdater("立即安装");
                    Ui.WaitWhile(() => !File.Exists(installed), 20000);
                    Assert.True(File.Exists(installed));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(host.Folder, "SelnoVio Setup 99.0.exe")), File.ReadAllBytes(Path.Combine(downloads, "SelnoVio Setup 99.0.exe")));
                    Ui.WaitWhile(() => MainWindowTests.Children("SelnoVioUpdate.exe").Any(), 10000);
                    Assert.Empty(MainWindowTests.Children("SelnoVioUpdate.exe"));

                    // 检测更新 starts the updater too; 稍后 closes it.
                    Ui.Call(Board(main), "DUIChkUpdate_Click", null, EventArgs.Empty);
                    Assert.Null(Application.OpenForms.OfType<FrmCheckUpdate>().SingleOrDefault(f => f.Visible));
                    ClickUpdater("稍后");
                    Ui.WaitWhile(() => MainWindowTests.Children("SelnoVioUpdate.exe").Any(), 10000);
                    Assert.Empty(MainWindowTests.Children("SelnoVioUpdate.exe"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("XDG_DATA_HOME", localData);
                    MainWindowTests.Children("SelnoVioUpdate.exe").ForEach(id => Process.GetProcessById(id).Kill());
                    if (Directory.Exists(downloads))
                    {
                        Directory.Delete(downloads, true);
                    }
                }
            }
        }

        /// <summary>The text of the newest tip.</summary>
        private static string Tip()
        {
            return Ui.Field<string>(Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "UCMessageTipForm"), "_Text");
        }

        [Fact]
        public void Activation_is_refused_and_nothing_is_stored()
        {
            using (new RepoServer())
            {
                string stored = Settings.Default.SoftRegistCode;
                // The licence list, as the start fetches it.
                ICommon.GetRegistCode();
                bool opened = false;
                string typed = null;
                Ui.Modal(() => Ui.Call(new UCMenuBoard(new Form(), null), "DUIBtnBound_Click", null, EventArgs.Empty), f => f is FrmActive, active =>
                {
                    opened = true;
                    // The state is shown whole.
                    var state = Ui.Field<LabelEx>(active, "lblRemind");
                    Assert.Equal("系统未激活", state.Text);
                    Assert.True(state.Width >= state.PreferredWidth, state.Width + " < " + state.PreferredWidth);
                    var code = Ui.Field<UCTextBox>(active, "inputRegisterCode");
                    // An empty code is asked for.
                    Ui.Press(active, "btnOK_Click");
                    Assert.Equal("请输入激活码！", Tip());
                    typed = Guid.NewGuid().ToString("N");
                    code.Text = typed;
                    Ui.Press(active, "btnOK_Click");
                    Assert.Equal("输入激活码错误！", Tip());
                    Application.DoEvents();
                    Assert.Equal("", Ui.Field<UCTextBox>(active, "inputActiveCode").Text);
                    Ui.Press(active, "btnActive_Click");
                    Assert.Equal("请先验证激活码！", Tip());
                });
                Assert.True(opened);
                Assert.False(ICommon.GetActiveState());
                Assert.Null(ICommon.g_activeKeyBLL.GetActiveData(typed).RegistCode);
                Assert.Equal(stored, Settings.Default.SoftRegistCode);
            }
        }

        [Fact]
        public void At_the_start_the_host_finds_no_code_and_nothing_changes()
        {
            using (new RepoServer())
            {
                // An empty code is not looked up; the host knows no other and takes no state.
                Assert.Null(ICommon.GetRegistCodeProperty(""));
                string code = Guid.NewGuid().ToString("N");
                Assert.Null(ICommon.GetRegistCodeProperty(code));
                Assert.False(ICommon.UpdateRegistCodeState(code, ICommon.KeyState.Expired));

                string stored = Settings.Default.SoftRegistCode;
                var main = Start();
                Assert.False(main.IsDisposed);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().DeclaringType == typeof(MessageBox));
                Assert.False(ICommon.GetActiveState());
                Assert.Equal(stored, Settings.Default.SoftRegistCode);
            }
        }

        [Fact]
        public void A_code_expires_once_its_day_has_passed_or_the_host_marked_it_expired()
        {
            int inForce = 2;
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string later = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
            Assert.False(ICommon.IsExpired(inForce, today));
            Assert.False(ICommon.IsExpired(inForce, later));
            Assert.True(ICommon.IsExpired(inForce, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")));
            Assert.True(ICommon.IsExpired(ICommon.KeyState.Expired.ToInt32(), later));
            // A disabled code is left to the start's other branch.
            Assert.False(ICommon.IsExpired(ICommon.KeyState.Disabled.ToInt32(), later));
        }
    }
}
