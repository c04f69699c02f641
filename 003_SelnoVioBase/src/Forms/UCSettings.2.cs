using DSkin.Diagnostics;
using SelnoVio.Base.Sidebar;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model.DAO;
using SelnoVio.Model.VO;
using SelnoVio.StatConst;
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
        public UCSettings()
        {
            InitializeComponent();
            this.CNumberTxt4MaxFileCount.InnerTextBox.CaretColor = Color.Gainsboro;
            this.CNumberTxt4MaxFileCount.InnerTextBox.SelectionBackColor = Color.DodgerBlue;
            this.SwitchButtonCtrol4EnableMindBillData.Open = true;
            if (!this.IsDisposed && this.TopLevelControl is Form)
            {
                ((Form)this.TopLevelControl).AcceptButton = this.btnGoBack;
            }
            this.AutoScroll = false;
            // The shortcut grid is bound to _shortKeys, which is disposed together with this
            // control.
            this.dataGridView1.DataSource = _shortKeys;
            this.SetVScrollBarAttr();
            this.Disposed += delegate (object sender, EventArgs e)
            {
                // Saving on dispose persists changes even when the control is closed without the
                // back or forward buttons.
                this.SaveSettings();
                _shortKeys.Dispose();
                _core.DisposeEx();
                _db.DisposeEx();
            };
        }

        /// <summary>
        /// 设置纵向滚动条属性
        /// </summary>
        private void SetVScrollBarAttr()
        {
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
            // Upgrade copies user settings from a previous application version's config before
            // they are overwritten. Loading calls it too, so both directions see migrated values.
            settings.Upgrade();
            settings.PowerBoot = this.ckxPowerBoot.Checked;
            settings.WindowMode = this.SwitchButton4WindowMode.Open;
            settings.MaximizeMode = this.SwitchButton4MaximizeMode.Open;
            settings.MindBillData = this.SwitchButtonCtrol4EnableMindBillData.Open;
            settings.ShowShortcutKeys = this.SwitchButton4ShowShortcutKeys.Open;
            settings.EnableDayReport = this.SwitchButton4EnableDayReport.Open;
            settings.Save();
            /* 基础设置 */

            /* 账单备份设置 */
            settings.AutoBackupFile = this.SbmrctnbrAutoBackupBill.Checked;
            settings.BackupDirectory = this.txtBackupDirectory.Text;
            settings.MaxFileCount = this.CNumberTxt4MaxFileCount.Value;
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
            settings.ShowHideHotKey = this.txtShortcut_ShowHide.Text;
            settings.LockHotKey = this.txtShortcut_Lock.Text;
            settings.LogoutHotKey = this.txtShortcut_Logout.Text;
            settings.CloseSidebarHotKey = this.txtShortcut_Close.Text;
            settings.OpenSidebarHotKey = this.txtShortcut_Open.Text;
            try
            {
                // Settings are saved before any hotkey is registered, so the typed hotkeys persist
                // even if a registration throws. A failure skips the remaining registrations and
                // the sidebar reload, shows a warning, and the reminder settings below are still
                // saved.
                settings.Save();
                ICommon.RegisterHotKey(settings.ShowHideHotKey);
                ICommon.RegisterHotKey(settings.LockHotKey);
                ICommon.RegisterHotKey(settings.LogoutHotKey);
                ICommon.RegisterHotKey(settings.CloseSidebarHotKey);
                ICommon.RegisterHotKey(settings.OpenSidebarHotKey);
                SidebarControl.ReloadSettings();
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Warning(ex.Message, Info.MsgBoxCaptionInfo);
            }
            /* 快捷键设置 */

            /* 提醒设置 */
            settings.EnableAnimation = this.swbtn_EnableAnimation.Open;
            settings.AnimationType = this.txtAnimationType.Text.ToInt32();
            settings.Save();
            /* 提醒设置 */
        }

        /// <summary>
        /// The per-box handlers all share one capture routine, so every hotkey box formats keys the
        /// same way.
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

        private void btnGoBack_Click(object sender, EventArgs e)
        {
            // Settings are written before navigating away, because this control is released
            // afterwards.
            this.SaveSettings();
            IParent parent = this.Parent as IParent;
            parent.ReLocation(typeof(UCMain));
            this.SettingUc = null;
        }

        private void btnGoForward_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            IParent parent = this.Parent as IParent;
            parent.ReLocation(typeof(UCBillManager));
            this.SettingUc = null;
        }

        private void txtBackupDirectory_Click(object sender, EventArgs e)
        {
            fbdBackupDirectory.Description = @"选择备份账单文件夹";
            if (fbdBackupDirectory.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtBackupDirectory.Text = fbdBackupDirectory.SelectedPath;
            }
        }

        private void btnigShortcut_Recover_Click(object sender, EventArgs e)
        {
            // Only the text boxes are reset. The defaults take effect once SaveSettings stores and
            // registers them.
            this.txtShortcut_ShowHide.Text = @"Alt+A";
            this.txtShortcut_Lock.Text = @"Alt+S";
            this.txtShortcut_Logout.Text = @"Alt+D";
            this.txtShortcut_Close.Text = @"Shift+Ctrl+W";
            this.txtShortcut_Open.Text = @"Ctrl+W";
        }

        private void btnAutoBackupBillNow_Click(object sender, EventArgs e)
        {
            // Saving first makes the backup use the directory and file count currently shown, not
            // the last stored values.
            this.SaveSettings();

            if (SelnoVio.Common.Properties.Settings.Default.BackupDirectory.IsEmpty())
            {
                MsgBoxHelper.Show("请选择账单备份目录！", Info.MsgBoxCaptionInfo);
                return;
            }
            var fileName = Application.StartupPath + "\\" + ConClient.User.Uid + ".ldat";
            if (!File.Exists(fileName) && SelnoVio.Common.Properties.Settings.Default.BillAsc)
            {
                MsgBoxHelper.Show("没有账单，无需备份哦！", Info.MsgBoxCaptionInfo);
                return;
            }

            // The timestamp uses dots instead of colons because Windows file names cannot contain
            // colons. The hour has no leading zero. Two backups within the same second get the
            // same name, and the later one overwrites the earlier.
            var destFileName = SelnoVio.Common.Properties.Settings.Default.BackupDirectory + "\\" + DateTime.Now.ToString("yyyy-MM-dd H.mm.ss") + ConClient.User.Uid + ".ldat";
            // An existing bill file is copied byte for byte. Otherwise the in-memory user data is
            // serialized and encoded, so a backup is still written when no file exists yet.
            if (File.Exists(fileName))
            {
                File.Copy(fileName, destFileName, true);
            }
            else
            {
                UserBillInfo userBillInfo = SelnoVio.Common.Properties.Settings.Default.BillAsc ? ConClient.User : ConClient.User;
                var json = JsonHelper.Serialize(userBillInfo);
                // The encoding key is derived per user: the embedded string is decrypted with the
                // current user's Uid and the result is hashed, so only that user's key decodes the
                // file.
                var ticketSecret = @"<BACKUP_KEY_CIPHER>".AesDecrypt(ConClient.Uid).MD5Encrypt2();
                var encodeResult = json.Encode(ticketSecret);
                // The StreamWriter creates or overwrites the destination file.
                StreamWriter sw = new StreamWriter(destFileName);
                sw.Write(encodeResult);
                sw.Flush();
                sw.Close();
            }

            // The shown last-backup time is set only after the backup file has been written.
            this.txtAutoBackupLastTime.Text = DateTime.Now.DateTimeToStrOfSql();
            //删除多余备份
            var di = new DirectoryInfo(SelnoVio.Common.Properties.Settings.Default.BackupDirectory);
            if (di.Exists)
            {
                var minCount = SelnoVio.Common.Properties.Settings.Default.MaxFileCount;
                // Every file in the folder counts toward the limit, not only .ldat backups. Files
                // are deleted oldest first by creation time. For example, with MaxFileCount 5 and
                // 8 files, the 3 oldest are removed.
                if (di.GetFiles().Length > minCount)
                {
                    var files = di.GetFiles().OrderBy(p => p.CreationTime).ToList();
                    for (int i = 0; i < files.Count - minCount; i++)
                    {
                        files[i].Delete();
                    }
                }
            }
            this.SaveSettings();
            MsgBoxHelper.Show("账单备份成功！", Info.MsgBoxCaptionInfo);
        }

        private void btnDoCheckUpdate_Click(object sender, EventArgs e)
        {

        }

        private void DSkinTabPage4About_Load(object sender, EventArgs e)
        {
            var path = new FileInfo(Application.ExecutablePath);
            // The version label comes from the executable's last write time, not from an assembly
            // version number.
            this.lblVersion.Text = string.Format("V{0}", path.LastWriteTime.ToDateString());
        }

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

        private void SwitchButton4WindowMode_Open(object sender, EventArgs e)
        {
            // The maximize switch can only be used while window mode is on.
            this.SwitchButton4MaximizeMode.Enabled = this.SwitchButton4WindowMode.Open;
        }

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
            UCTextBox txthotkey = sender as UCTextBox;
            // Each key press replaces the whole text with the current key combination. Hotkeys are
            // captured, not typed.
            txthotkey.Text = ICommon.PressKeyToStrHotKey(e);
            //光标定位到最后
            txthotkey.SelectionStart = txthotkey.Text.Length;
        }

        #endregion 快捷键按下事件
    }
}
