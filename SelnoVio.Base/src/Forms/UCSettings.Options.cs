/*
 * Builds a settings panel that shows stored preferences in switches, text boxes and a number box,
 * and writes them back. On Load, values are read from the shared Settings.Default store into the
 * controls. SaveSettings copies the controls back group by group and calls Save after each group,
 * then tries to register the five hotkey strings. SaveSettings runs when the panel is disposed,
 * and before and after a manual bill backup. That backup copies the database file into the chosen
 * folder and prunes older backups of the current user. A static field keeps one live instance, and
 * InitializeComponent lays out the controls by pixel coordinates through two small helpers.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCSettings : UserControlEx
    {
        /// <summary>
        /// Cached panel shared by all callers of GetSingtonInstance; it is replaced once it has
        /// been disposed.
        /// </summary>
        private static UCSettings instance;

        /// <summary>
        /// Returns the cached panel, or builds a new one when none exists yet or the previous one
        /// was disposed. Reopening after a close therefore gets fresh controls, which reload the
        /// stored values on Load.
        /// </summary>
        public static UCSettings GetSingtonInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new UCSettings();
            }
            return instance;
        }

        public UCSettings()
        {
            InitializeComponent();
            this.CNumberTxt4MaxFileCount.InnerTextBox.CaretColor = Color.Gainsboro;
            this.CNumberTxt4MaxFileCount.InnerTextBox.SelectionBackColor = Color.DodgerBlue;
            // This default is only visible until Load, where the stored MindBillData value
            // replaces it.
            this.SwitchButtonCtrol4EnableMindBillData.Open = true;
            this.AutoScroll = false;
            this.SetVScrollBarAttr();
            // Dispose(bool) passes on to base.Dispose, which raises Disposed, so this handler runs
            // after the components container has been released.
            this.Disposed += delegate (object sender, EventArgs e)
            {
                // Saving on dispose persists changes even when the panel is closed.
                this.SaveSettings();
            };
        }

        /// <summary>
        /// 设置纵向滚动条属性
        /// </summary>
        private void SetVScrollBarAttr()
        {
            // The normal state uses a dark gray, while hover and press share the same teal, so the
            // thumb changes color once the pointer reaches it.
            this.mDuiVScrollBar.ScrollBarNormalColor = Color.FromArgb(45, 47, 56);
            this.mDuiVScrollBar.ScrollBarHoverColor = Color.FromArgb(34, 163, 169);
            this.mDuiVScrollBar.ScrollBarPressColor = Color.FromArgb(34, 163, 169);
            this.mDuiVScrollBar.ShowArrow = false;
            this.mDuiVScrollBar.Fillet = true;
            this.mDuiVScrollBar.ScrollBarPadding = 1;
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void SaveSettings()
        {
            /* 基础设置 */
            var settings = SelnoVio.Common.Properties.Settings.Default;
            settings.Upgrade();
            settings.PowerBoot = this.ckxPowerBoot.Checked;
            settings.WindowMode = this.SwitchButton4WindowMode.Open;
            settings.MaximizeMode = this.SwitchButton4MaximizeMode.Open;
            settings.MindBillData = this.SwitchButtonCtrol4EnableMindBillData.Open;
            settings.ShowShortcutKeys = this.SwitchButton4ShowShortcutKeys.Open;
            settings.EnableDayReport = this.SwitchButton4EnableDayReport.Open;
            // Save is called after each group, so every group written before a later exception is
            // already stored.
            settings.Save();
            /* 基础设置 */

            /* 账单备份设置 */
            settings.AutoBackupFile = this.SbmrctnbrAutoBackupBill.Checked;
            settings.BackupDirectory = this.txtBackupDirectory.Text;
            // The number box is created with a Minimum of 1 in InitializeComponent.
            settings.MaxFileCount = (int)this.CNumberTxt4MaxFileCount.Value;
            settings.Save();
            /* 账单备份设置 */

            /* 隐藏显示设置 */
            settings.MinTaskbar = this.SbmrbtnMinTaskbar.Open;
            settings.MinSystray = this.Sbmrbtn4MinSystray.Open;
            settings.CloseQuit = this.tbtnCloseQuit.Open;
            settings.CloseSystray = this.tbtnCloseSystray.Open;
            settings.Save();
            /* 隐藏显示设置 */

            /* 账单排序方式设置 */
            settings.BillAsc = this.tbtnBillAsc.Open;
            settings.BillDesc = this.tbtnBillDesc.Open;
            settings.Save();
            /* 账单排序方式设置 */

            /* 快捷键设置 */
            settings.SwitchHotkey = this.swbtn_Shortcut.Open;
            // The hotkey strings are stored exactly as the text boxes show them, either built by
            // ICommon.PressKeyToStrHotKey or filled in by the restore button.
            settings.ShowHideHotKey = this.txtShortcut_ShowHide.Text;
            settings.LockHotKey = this.txtShortcut_Lock.Text;
            settings.LogoutHotKey = this.txtShortcut_Logout.Text;
            settings.CloseSidebarHotKey = this.txtShortcut_Close.Text;
            settings.OpenSidebarHotKey = this.txtShortcut_Open.Text;
            try
            {
                // Settings are saved before any hotkey is registered, so the typed hotkeys persist
                // even if a registration throws. A failure skips the remaining registrations,
                // shows a warning, and the reminder settings below are still saved.
                settings.Save();
                ICommon.RegisterHotKey(settings.ShowHideHotKey);
                ICommon.RegisterHotKey(settings.LockHotKey);
                ICommon.RegisterHotKey(settings.LogoutHotKey);
                ICommon.RegisterHotKey(settings.CloseSidebarHotKey);
                ICommon.RegisterHotKey(settings.OpenSidebarHotKey);
            }
            catch (Exception ex)
            {
                MsgBoxHelper.MsgBoxWarning(ex.Message, "提示");
            }
            /* 快捷键设置 */

            /* 提醒设置 */
            settings.EnableAnimation = this.swbtn_EnableAnimation.Open;
            // The animation type lives in a text box, so Load writes it with ToString and this
            // line converts it back to a number.
            settings.AnimationType = this.txtAnimationType.Text.ToInt32();
            settings.Save();
            /* 提醒设置 */
        }

        /// <summary>
        /// Each of the four named handlers forwards to txtShortcut_KeyDown; txtShortcut_Open is
        /// wired to that method directly in InitializeComponent.
        /// </summary>
        private void txtShortcut_ShowHide_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtShortcut_KeyDown(sender, e);
        }

        private void txtShortcut_Lock_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtShortcut_KeyDown(sender, e);
        }

        private void txtShortcut_Logout_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtShortcut_KeyDown(sender, e);
        }

        private void txtShortcut_Close_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtShortcut_KeyDown(sender, e);
        }

        /// <summary>
        /// Wired to the text box's mouse-down, so clicking the path opens the folder picker. The
        /// path changes only when the dialog returns OK; cancelling keeps the old text.
        /// </summary>
        private void txtBackupDirectory_Click(object sender, EventArgs e)
        {
            fbdBackupDirectory.Description = @"选择备份账单文件夹";
            if (fbdBackupDirectory.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtBackupDirectory.Text = fbdBackupDirectory.SelectedPath;
            }
        }

        /// <summary>
        /// Only fills the text boxes with the default combinations; they are stored and registered
        /// the next time SaveSettings runs.
        /// </summary>
        private void btnigShortcut_Recover_Click(object sender, EventArgs e)
        {
            this.txtShortcut_ShowHide.Text = @"Alt+A";
            this.txtShortcut_Lock.Text = @"Alt+S";
            this.txtShortcut_Logout.Text = @"Alt+D";
            this.txtShortcut_Close.Text = @"Shift+Ctrl+W";
            this.txtShortcut_Open.Text = @"Ctrl+W";
        }

        /// <summary>
        /// Saving first makes the folder typed or picked in the box become the BackupDirectory
        /// checked below.
        /// </summary>
        private void btnAutoBackupBillNow_Click(object sender, EventArgs e)
        {
            this.SaveSettings();

            if (SelnoVio.Common.Properties.Settings.Default.BackupDirectory.IsEmpty())
            {
                MsgBoxHelper.Show("请选择账单备份目录！", "提示");
                return;
            }
            // The bills are the program's database file.
            var fileName = ICommon.DBFileName;
            if (!File.Exists(fileName))
            {
                MsgBoxHelper.Show("没有账单，无需备份哦！", "提示");
                return;
            }

            // The name is the local date, then the hour without a leading zero and dot-separated
            // minutes and seconds, then the user name and the database file's extension. Dots
            // stand in for colons, which Windows file names cannot contain. Copying with overwrite
            // set to true replaces a backup made within the same second.
            var destFileName = Path.Combine(SelnoVio.Common.Properties.Settings.Default.BackupDirectory, DateTime.Now.ToString("yyyy-MM-dd H.mm.ss") + ICommon.GUserName + Path.GetExtension(fileName));
            File.Copy(fileName, destFileName, true);

            // The label is updated as soon as the copy succeeds, before older backups are pruned.
            this.txtAutoBackupLastTime.Text = DateTime.Now.ToLongDateTimeString4();
            //删除多余备份
            var di = new DirectoryInfo(SelnoVio.Common.Properties.Settings.Default.BackupDirectory);
            if (di.Exists)
            {
                // This value is the number of backups kept after pruning.
                var minCount = SelnoVio.Common.Properties.Settings.Default.MaxFileCount;
                // Only this user's bill backups, named as above, count toward the limit; other files
                // in the folder stay. Backups are deleted oldest first by creation time. For
                // example, with MaxFileCount 5 and 8 backups, the 3 oldest are removed.
                var backups = di.GetFiles("*" + ICommon.GUserName + Path.GetExtension(fileName));
                // The pattern matches names ending in the user name plus the database extension,
                // the same tail built into destFileName above.
                if (backups.Length > minCount)
                {
                    var files = backups.OrderBy(p => p.CreationTime).ToList();
                    for (int i = 0; i < files.Count - minCount; i++)
                    {
                        files[i].Delete();
                    }
                }
            }
            // Stores the settings again after the copy and pruning, before success is reported.
            this.SaveSettings();
            MsgBoxHelper.Show("账单备份成功！", "提示");
        }

        private void btnDoCheckUpdate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the executable's last write time as the version text, so the label changes
        /// whenever the program file is replaced.
        /// </summary>
        private void DSkinTabPage4About_Load(object sender, EventArgs e)
        {
            var path = new FileInfo(Application.ExecutablePath);
            this.lblVersion.Text = string.Format("V{0}", path.LastWriteTime.ToLongDateTimeString());
        }

        /// <summary>
        /// Mirrors SaveSettings field by field in the opposite direction. It is added to Load
        /// before the About handler, so it runs first.
        /// </summary>
        private void DSkinTabPage4Settings_Load(object sender, EventArgs e)
        {
            /* 基础设置 */
            var settings = SelnoVio.Common.Properties.Settings.Default;
            settings.Upgrade();
            this.ckxPowerBoot.Checked = settings.PowerBoot;
            this.SwitchButton4WindowMode.Open = settings.WindowMode;
            this.SwitchButton4MaximizeMode.Open = settings.MaximizeMode;
            this.SwitchButtonCtrol4EnableMindBillData.Open = settings.MindBillData;
            this.SwitchButton4ShowShortcutKeys.Open = settings.ShowShortcutKeys;
            this.SwitchButton4EnableDayReport.Open = settings.EnableDayReport;
            /* 基础设置 */

            /* 账单备份设置 */
            this.SbmrctnbrAutoBackupBill.Checked = settings.AutoBackupFile;
            this.txtBackupDirectory.Text = settings.BackupDirectory;
            this.CNumberTxt4MaxFileCount.Value = settings.MaxFileCount;
            /* 账单备份设置 */

            /* 隐藏显示设置 */
            this.SbmrbtnMinTaskbar.Open = settings.MinTaskbar;
            this.Sbmrbtn4MinSystray.Open = settings.MinSystray;
            this.tbtnCloseQuit.Open = settings.CloseQuit;
            this.tbtnCloseSystray.Open = settings.CloseSystray;
            /* 隐藏显示设置 */

            /* 账单排序方式设置 */
            this.tbtnBillAsc.Open = settings.BillAsc;
            this.tbtnBillDesc.Open = settings.BillDesc;
            /* 账单排序方式设置 */

            /* 快捷键设置 */
            this.swbtn_Shortcut.Open = settings.SwitchHotkey;
            this.txtShortcut_ShowHide.Text = settings.ShowHideHotKey;
            this.txtShortcut_Lock.Text = settings.LockHotKey;
            this.txtShortcut_Logout.Text = settings.LogoutHotKey;
            this.txtShortcut_Close.Text = settings.CloseSidebarHotKey;
            this.txtShortcut_Open.Text = settings.OpenSidebarHotKey;
            /* 快捷键设置 */

            /* 提醒设置 */
            this.swbtn_EnableAnimation.Open = settings.EnableAnimation;
            this.txtAnimationType.Text = settings.AnimationType.ToString();
            /* 提醒设置 */
        }

        /// <summary>
        /// The maximize switch can be used only while window mode is on.
        /// </summary>
        private void SwitchButton4WindowMode_Open(object sender, EventArgs e)
        {
            this.SwitchButton4MaximizeMode.Enabled = this.SwitchButton4WindowMode.Open;
        }

        /// <summary>
        /// Sets window mode from whether the maximize switch is enabled; that enabled state itself
        /// follows window mode through the handler above.
        /// </summary>
        private void SwitchButton4MaximizeMode_Open(object sender, EventArgs e)
        {
            this.SwitchButton4WindowMode.Open = this.SwitchButton4MaximizeMode.Enabled;
        }

        #region 快捷键按下事件

        /// <summary>
        /// 快捷键按下事件
        /// </summary>
        private void txtShortcut_KeyDown(object sender, KeyEventArgs e)
        {
            // Every text box wired to this handler in InitializeComponent is a UCTextBox.
            UCTextBox txthotkey = sender as UCTextBox;
            // The whole text is replaced by the combination built from this key event, so pressing
            // keys never appends to earlier text.
            txthotkey.Text = ICommon.PressKeyToStrHotKey(e);
            //光标定位到最后
            txthotkey.SelectionStart = txthotkey.Text.Length;
        }

        #endregion 快捷键按下事件

        #region 布局

        /// <summary>
        /// Container released in Dispose; the controls below are instead held through the Controls
        /// collections they are added to.
        /// </summary>
        private IContainer components;
        private FolderBrowserDialog fbdBackupDirectory;
        private DuiScrollBar mDuiVScrollBar;
        private GroupBoxEx grpBase;
        private CheckBoxEx ckxPowerBoot;
        private SwitchButton SwitchButton4WindowMode;
        private SwitchButton SwitchButton4MaximizeMode;
        private SwitchButton SwitchButtonCtrol4EnableMindBillData;
        private SwitchButton SwitchButton4ShowShortcutKeys;
        private SwitchButton SwitchButton4EnableDayReport;
        private GroupBoxEx grpBackup;
        private CheckBoxEx SbmrctnbrAutoBackupBill;
        private UCTextBox txtBackupDirectory;
        private NumericUpDownEx CNumberTxt4MaxFileCount;
        private DSkinButton btnAutoBackupBillNow;
        private LabelEx txtAutoBackupLastTime;
        private GroupBoxEx grpShow;
        private SwitchButton SbmrbtnMinTaskbar;
        private SwitchButton Sbmrbtn4MinSystray;
        private SwitchButton tbtnCloseQuit;
        private SwitchButton tbtnCloseSystray;
        private GroupBoxEx grpSort;
        private SwitchButton tbtnBillAsc;
        private SwitchButton tbtnBillDesc;
        private GroupBoxEx grpHotKey;
        private SwitchButton swbtn_Shortcut;
        private UCTextBox txtShortcut_ShowHide;
        private UCTextBox txtShortcut_Lock;
        private UCTextBox txtShortcut_Logout;
        private UCTextBox txtShortcut_Close;
        private UCTextBox txtShortcut_Open;
        private DSkinButton btnigShortcut_Recover;
        private GroupBoxEx grpRemind;
        private SwitchButton swbtn_EnableAnimation;
        private UCTextBox txtAnimationType;
        private LabelEx lblVersion;

        /// <summary>
        /// One group for each part that SaveSettings stores, in its order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.fbdBackupDirectory = new FolderBrowserDialog();
            this.mDuiVScrollBar = new DuiScrollBar();
            this.grpBase = this.NewGroup("基础设置", 10, 10, 420, 150);
            this.ckxPowerBoot = this.Place(this.grpBase, new CheckBoxEx(), 15, 35, 30, 26);
            this.SwitchButton4WindowMode = this.Place(this.grpBase, new SwitchButton(), 80, 35, 52, 26);
            this.SwitchButton4MaximizeMode = this.Place(this.grpBase, new SwitchButton(), 150, 35, 52, 26);
            this.SwitchButtonCtrol4EnableMindBillData = this.Place(this.grpBase, new SwitchButton(), 15, 90, 52, 26);
            this.SwitchButton4ShowShortcutKeys = this.Place(this.grpBase, new SwitchButton(), 80, 90, 52, 26);
            this.SwitchButton4EnableDayReport = this.Place(this.grpBase, new SwitchButton(), 150, 90, 52, 26);
            this.grpBackup = this.NewGroup("账单备份设置", 440, 10, 420, 150);
            this.SbmrctnbrAutoBackupBill = this.Place(this.grpBackup, new CheckBoxEx(), 15, 35, 30, 26);
            this.txtBackupDirectory = this.Place(this.grpBackup, new UCTextBox(), 55, 30, 270, 34);
            this.CNumberTxt4MaxFileCount = this.Place(this.grpBackup, new NumericUpDownEx(), 335, 32, 70, 30);
            this.CNumberTxt4MaxFileCount.Minimum = 1;
            this.btnAutoBackupBillNow = this.Place(this.grpBackup, new DSkinButton(), 15, 90, 100, 36);
            this.btnAutoBackupBillNow.Text = "账单备份";
            this.txtAutoBackupLastTime = this.Place(this.grpBackup, new LabelEx(), 130, 96, 270, 24);
            this.grpShow = this.NewGroup("隐藏显示设置", 10, 170, 420, 90);
            this.SbmrbtnMinTaskbar = this.Place(this.grpShow, new SwitchButton(), 15, 40, 52, 26);
            this.Sbmrbtn4MinSystray = this.Place(this.grpShow, new SwitchButton(), 80, 40, 52, 26);
            this.tbtnCloseQuit = this.Place(this.grpShow, new SwitchButton(), 150, 40, 52, 26);
            this.tbtnCloseSystray = this.Place(this.grpShow, new SwitchButton(), 220, 40, 52, 26);
            this.grpSort = this.NewGroup("账单排序方式设置", 440, 170, 420, 90);
            this.tbtnBillAsc = this.Place(this.grpSort, new SwitchButton(), 15, 40, 52, 26);
            this.tbtnBillDesc = this.Place(this.grpSort, new SwitchButton(), 80, 40, 52, 26);
            this.grpHotKey = this.NewGroup("快捷键设置", 10, 270, 420, 290);
            this.swbtn_Shortcut = this.Place(this.grpHotKey, new SwitchButton(), 15, 35, 52, 26);
            this.txtShortcut_ShowHide = this.Place(this.grpHotKey, new UCTextBox(), 15, 70, 250, 34);
            this.txtShortcut_Lock = this.Place(this.grpHotKey, new UCTextBox(), 15, 110, 250, 34);
            this.txtShortcut_Logout = this.Place(this.grpHotKey, new UCTextBox(), 15, 150, 250, 34);
            this.txtShortcut_Close = this.Place(this.grpHotKey, new UCTextBox(), 15, 190, 250, 34);
            this.txtShortcut_Open = this.Place(this.grpHotKey, new UCTextBox(), 15, 230, 250, 34);
            this.btnigShortcut_Recover = this.Place(this.grpHotKey, new DSkinButton(), 280, 70, 125, 36);
            this.btnigShortcut_Recover.Text = "恢复默认快捷键";
            this.grpRemind = this.NewGroup("提醒设置", 440, 270, 420, 90);
            this.swbtn_EnableAnimation = this.Place(this.grpRemind, new SwitchButton(), 15, 40, 52, 26);
            this.txtAnimationType = this.Place(this.grpRemind, new UCTextBox(), 80, 36, 80, 34);
            this.lblVersion = this.Place(this, new LabelEx(), 450, 380, 300, 24);
            this.SwitchButton4WindowMode.CheckedChanged += new EventHandler<MouseEventArgs>(this.SwitchButton4WindowMode_Open);
            this.SwitchButton4MaximizeMode.CheckedChanged += new EventHandler<MouseEventArgs>(this.SwitchButton4MaximizeMode_Open);
            this.txtBackupDirectory.TextExMouseDown += new EventHandler(this.txtBackupDirectory_Click);
            this.btnAutoBackupBillNow.Click += new EventHandler(this.btnAutoBackupBillNow_Click);
            this.txtShortcut_ShowHide.TextExKeyDown += new KeyEventHandler(this.txtShortcut_ShowHide_KeyDown);
            this.txtShortcut_Lock.TextExKeyDown += new KeyEventHandler(this.txtShortcut_Lock_KeyDown);
            this.txtShortcut_Logout.TextExKeyDown += new KeyEventHandler(this.txtShortcut_Logout_KeyDown);
            this.txtShortcut_Close.TextExKeyDown += new KeyEventHandler(this.txtShortcut_Close_KeyDown);
            this.txtShortcut_Open.TextExKeyDown += new KeyEventHandler(this.txtShortcut_KeyDown);
            this.btnigShortcut_Recover.Click += new EventHandler(this.btnigShortcut_Recover_Click);
            this.BackColor = Color.FromArgb(37, 40, 46);
            this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Name = "UCSettings";
            this.Size = new Size(880, 580);
            this.Load += new EventHandler(this.DSkinTabPage4Settings_Load);
            this.Load += new EventHandler(this.DSkinTabPage4About_Load);
        }

        /// <summary>
        /// Creates a group box placed directly on the panel, with the shared caption color and the
        /// given title. Its child controls are then positioned relative to it through Place.
        /// </summary>
        private GroupBoxEx NewGroup(string text, int x, int y, int width, int height)
        {
            GroupBoxEx group = this.Place(this, new GroupBoxEx(), x, y, width, height);
            group.ForeColor = Color.FromArgb(151, 176, 199);
            group.Text = text;
            return group;
        }

        /// <summary>
        /// Sets position and size, adds the control to the parent and returns it with its own type,
        /// so InitializeComponent can assign each field in one expression. Coordinates are in
        /// pixels relative to the parent's client area.
        /// </summary>
        private T Place<T>(Control parent, T control, int x, int y, int width, int height) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// The components container is released only on an explicit dispose, not when called from a
        /// finalizer with disposing false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 布局
    }
}
