/*
 * Holds the program's shared static state and helpers for the WinForms front end: business-logic
 * objects, the login cookie, lock and user fields, hot keys, database backup, the daily quote,
 * update checks, registration and activation checks, window sizing and avatar images. The static
 * constructor creates the BLL objects and initial values before any member is used, so every
 * caller reaches the same instances through the g_ fields. Hot key text moves in a loop:
 * PressKeyToStrHotKey builds text such as "Ctrl+Alt+K" from a key press, and RegisterHotKey splits
 * it back, through GetModifiers(string), into the DSkinHotKey properties, which must be assigned
 * beforehand. BackupFile records the backup folder in the settings before CreateBackupTable reads
 * it, and FindUpdateApp must run before StartUpdateApp so that UpdateApp holds a name.
 */
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;

namespace SelnoVio.Base
{
    /// <summary>
    /// 公共静态信息
    /// </summary>
    public static class ICommon
    {
        /// <summary>
        /// 操作完成时通知调用方
        /// </summary>
        public delegate void ActionEventHandler();

        /// <summary>
        /// 注册码状态
        /// </summary>
        public enum KeyState
        {
            /// <summary>
            /// With no explicit values, Expired is 0 and Disabled is 1. IsExpired compares the
            /// status against these numbers after ToInt32, and UpdateRegistCodeState writes them as
            /// the status.
            /// </summary>
            Expired,
            Disabled
        }

        /// <summary>
        /// 当前主题配置 (JSON of the theme type and colour)
        /// </summary>
        public static string ThemeConfig { get; set; }

        /// <summary>
        /// 程序配置
        /// </summary>
        public static AppConfig g_config
        {
            // Reads AppConfig.Current on each access, so no copy is kept here.
            get { return AppConfig.Current; }
        }

        /// <summary>
        /// 云备份是否可用: a WebDAV account and password are saved
        /// </summary>
        public static bool IsWebDAVEnabled()
        {
            // Both the account and the password must be non-empty. If either one is missing, cloud
            // backup counts as unavailable.
            return !g_config.UserName.IsEmpty() && !g_config.PassWord.IsEmpty();
        }

        /// <summary>
        /// 显示处理中: the loading overlay covers the window while the action runs
        /// </summary>
        public static void ShowProcessing(Form owner, Action action)
        {
            // The action runs on the calling thread while the overlay is shown. The using block
            // closes and disposes the overlay afterwards, even when the action throws.
            using (FrmLoading loading = new FrmLoading(null))
            {
                loading.Show(owner);
                // Refresh paints the overlay at once. The UI thread is busy inside the action
                // until it returns, so no later paint message would be handled in the meantime.
                loading.Refresh();
                action();
            }
        }

        /// <summary>
        /// 更新程序是否在程序目录下
        /// </summary>
        public static bool IsUpdateAppExists()
        {
            // FindUpdateApp returns the cached UpdateApp when a search finds nothing, so after one
            // successful search this stays true.
            return FindUpdateApp() != null;
        }

        #region 静态变量 

        /// <summary>
        /// This and the other BLL fields are readonly and are created once in the static
        /// constructor. Every caller shares these single instances.
        /// </summary>
        public static readonly SysLogBLL g_sysLogBLL; 
        /// <summary>
        /// 账户动态BLL
        /// </summary>
        public static readonly AssetAccDtlBLL g_assetAccDtlBLL;
        /// <summary>
        /// 支出统计BLL
        /// </summary>
        public static readonly PayoutTallyBLL g_payoutTallyBLL;
        /// <summary>
        /// 收入统计BLL
        /// </summary>
        public static readonly IncomeTallyBLL g_incomeTallyBLL;
        /// <summary>
        /// 支出分类BLL
        /// </summary>
        public static readonly PayclassDictBLL g_payclassBLL;
        /// <summary>
        /// 支出项目BLL
        /// </summary>
        public static readonly PayproDictBLL g_payproBLL;
        /// <summary>
        /// 收入分类BLL
        /// </summary>
        public static readonly RcvclassDictBLL g_rcvclassBLL;
        /// <summary>
        /// 收入来源BLL
        /// </summary>
        public static readonly RcvroDictBLL g_rcvroBLL;
        /// <summary>
        /// 用户表，bll对象
        /// </summary>
        public static readonly UserBLL g_userBLL;
        /// <summary>
        /// 角色表BLL
        /// </summary>
        public static readonly RoleBLL g_roleBLL;
        /// <summary>
        /// 收付方式BLL
        /// </summary>
        public static readonly PayModeBLL g_payModeBLL;
        /// <summary>
        /// 收支人BLL
        /// </summary>
        public static readonly PayerBLL g_payerBLL;
        /// <summary>
        /// 账户类型BLL
        /// </summary>
        public static readonly AccTypeBLL g_accTypeBLL;

        public static readonly BudgetRegBLL g_budgetRegBLL;

        /// <summary>
        /// 数据库初始化BLL
        /// </summary>
        public static readonly DataBaseInitBLL g_dbInitBLL;
        /// <summary>
        /// 激活码BLL
        /// </summary>
        public static readonly ActiveKeyBLL g_activeKeyBLL;

        public static readonly TransferBLL g_transferBLL;

        /// <summary>
        /// cookie操作类
        /// </summary>
        public static readonly CookieHelper g_cookie;

        /// <summary>
        /// 列显示状态
        /// </summary>
        public static Dictionary<string, bool> GColumnsKeyValue;

        /// <summary>
        /// 附件列表
        /// </summary>
        public static readonly List<string> g_attachList;

        /// <summary>
        /// 主窗体是否已锁定
        /// </summary>
        public static bool GMainFormIsLocked;

        /// <summary>
        /// 数据库文件路径
        /// </summary>
        public static readonly string DBFileName;

        /// <summary>
        /// 头像是否已保存
        /// </summary>
        public static bool GImageIsSaved;

        /// <summary>
        /// 图片浏览窗口
        /// </summary>
        private static PictureBrowseForm g_picBrowseForm;

        /// <summary>
        /// 当前客户端用户账户
        /// </summary>
        public static string GLocalAcc
        {
            // Read from the login cookie on each access and cast to string; nothing is cached.
            get { return (string)g_cookie.GetCookieValue("LocalAcc", true); }
        }
        /// <summary>
        /// 系统版本号
        /// </summary>
        public static string GLVersion { get; set; }
        /// <summary>
        /// 当前登录人员账户
        /// </summary>
        public static string GUserName { get; set; }

        /// <summary>
        /// 当前登录人员角色
        /// </summary>
        public static string GUserRole { get; set; }

        /// <summary>
        /// 当前登录人员角色id
        /// </summary>
        public static int GRoleId { get; set; }

        /// <summary>
        /// 角色表的角色id列和启用标志列
        /// </summary>
        public const string STR_RoleId = "role_id", STR_EnableMark = "role_stat";
        #endregion

        /// <summary>
        /// Runs once, before the first use of any ICommon member, and gives the readonly BLL,
        /// cookie, list and path fields their only values, together with the starting values of the
        /// static properties.
        /// </summary>
        static ICommon()
        {
            g_sysLogBLL = new SysLogBLL();
            g_assetAccDtlBLL = new AssetAccDtlBLL();
            g_payoutTallyBLL = new PayoutTallyBLL();
            g_incomeTallyBLL = new IncomeTallyBLL();
            g_payclassBLL = new PayclassDictBLL();
            g_payproBLL = new PayproDictBLL();
            g_rcvclassBLL = new RcvclassDictBLL();
            g_rcvroBLL = new RcvroDictBLL();
            g_userBLL = new UserBLL();
            g_roleBLL = new RoleBLL();
            g_payModeBLL = new PayModeBLL();
            g_payerBLL = new PayerBLL();
            g_accTypeBLL = new AccTypeBLL();
            g_budgetRegBLL = new BudgetRegBLL();
            g_dbInitBLL = new DataBaseInitBLL();
            g_activeKeyBLL = new ActiveKeyBLL();
            g_transferBLL = new TransferBLL();
            // The cookie helper is built with the login cookie name from SelnoVio.Common.Config,
            // and GLocalAcc reads the client account from it.
            g_cookie = new CookieHelper(SelnoVio.Common.Config.LoginCookie);
            GColumnsKeyValue = new Dictionary<string, bool>();
            g_attachList = new List<string>();
            GMainFormIsLocked = false;
            // The setting value is appended to the base directory by plain string concatenation,
            // so it is taken as a path relative to the program folder.
            DBFileName = AppDomain.CurrentDomain.BaseDirectory + SelnoVio.Common.AppSettings.GetAppSettingsValue("DBFileName");
            SliderIsClick = true;
            CommDataTable = new DataTable();
            GImageIsSaved = false;
            GSVersion = new VersionModel();
            // Stays empty until GetRegistCode succeeds.
            RegistCodeData = string.Empty;
            // The picture window is created lazily by FrmViewImage.
            g_picBrowseForm = null;
        }

        /// <summary>
        /// 设置菜单项可见
        /// </summary>
        /// <param name="cms"></param>	
        public static void SetMenuItemVisible(ref ContextMenuStripEx cms)
        {
            #region 普通员工
            //关于,刷新,批量删除  
            string[] UserMenu = { "tsmiAbout", "msi_Reflush", "msi_Closed", "msi_BatchDelete", "msi_ExplorerDbLocation", "tsmiUnlock" };
            #endregion

            #region 隐藏操作
            // Only the visibility of the named items changes. An item that matches neither rule
            // keeps whatever state it had.
            foreach (var item in cms.Items)
            {
                ToolStripMenuItem tsi = (ToolStripMenuItem)item;
                // The main window's tray items (tsmi*) are named here. tsmiUnlock is handled before
                // the UserMenu check because it is also in that list. It has the opposite rule: it
                // shows only while locked, while the others hide while locked.
                if (tsi.Name.Equals("tsmiUnlock"))
                {
                    tsi.Visible = ICommon.GMainFormIsLocked;

                    continue;
                }

                // The other listed items hide while the main form is locked and show again once it
                // is unlocked. This method must be called again after GMainFormIsLocked changes
                // for the menu to follow.
                if (UserMenu.Contains(tsi.Name))
                {
                    tsi.Visible = !GMainFormIsLocked;
                    continue;
                }
            }
            #endregion 
        }

        #region 快捷键
        /// <summary>
        /// 全局为了鼠标左右键使用
        /// </summary>
        public static bool SliderIsClick { get; set; }

        /// <summary>
        /// 主界面，显示/隐藏 快捷键
        /// </summary>
        public static DSkinHotKey MainShowHideHotKey { get; set; }

        /// <summary>
        /// 锁定程序快捷键
        /// </summary>
        public static DSkinHotKey MainLockHotKey { get; set; }

        /// <summary>
        /// 主界面，退出系统快捷键
        /// </summary>
        public static DSkinHotKey MainLogoutHotKey { get; set; }

        /// <summary>
        /// 收起侧边栏快捷键
        /// </summary>
        public static DSkinHotKey MainCloseSidebarHotKey { get; set; }

        /// <summary>
        /// 展开侧边栏快捷键
        /// </summary>
        public static DSkinHotKey MainOpenSidebarHotKey { get; set; }

        /// <summary>
        /// 获取按键值
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string GetModifiers(KeyEventArgs e)
        {
            // Only the seven combinations of Alt, Ctrl and Shift below are named, and no modifier
            // gives an empty string. Shift comes first and Alt last, which is the order
            // GetModifiers(string) reads back; for example, Control|Shift gives "Shift+Ctrl".
            string strKeyModifier = string.Empty;

            Keys modifier = e.Modifiers;
            switch (modifier)
            {
                case Keys.Alt:
                    strKeyModifier += "Alt";
                    break;
                case Keys.Control:
                    strKeyModifier += "Ctrl";
                    break;
                case (Keys.Control | Keys.Alt): //组合按键
                    strKeyModifier += "Ctrl+Alt";
                    break;
                case (Keys.Shift | Keys.Alt): //组合按键
                    strKeyModifier += "Shift+Alt";
                    break;
                case Keys.Shift:
                    strKeyModifier += "Shift";
                    break;
                case (Keys.Shift | Keys.Control): //组合按键
                    strKeyModifier += "Shift+Ctrl";
                    break;
                case (Keys.Shift | Keys.Control | Keys.Alt): //组合按键
                    strKeyModifier += "Shift+Ctrl+Alt";
                    break;
            }

            return strKeyModifier;
        }

        /// <summary>
        /// 获取按键值
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string GetModifiers(HotKeyEventArgs e)
        {
            string strKeyModifier = string.Empty;
            // Gives the same text as the KeyEventArgs overload, but for DSkin hot key modifiers,
            // so both sources produce strings GetModifiers(string) can parse. Anything else, such
            // as no modifier, gives an empty string.
            KeyModifiers modifier = e.KeyModifier;
            switch (modifier)
            {
                case KeyModifiers.Alt:
                    strKeyModifier += "Alt";
                    break;
                case KeyModifiers.Control:
                    strKeyModifier += "Ctrl";
                    break;
                case KeyModifiers.Shift:
                    strKeyModifier += "Shift";
                    break;
                case KeyModifiers.Control | KeyModifiers.Alt: //组合按键
                    strKeyModifier += "Ctrl+Alt";
                    break;
                case KeyModifiers.Shift | KeyModifiers.Alt: //组合按键
                    strKeyModifier += "Shift+Alt";
                    break;
                case KeyModifiers.Shift | KeyModifiers.Control: //组合按键
                    strKeyModifier += "Shift+Ctrl";
                    break;
                case KeyModifiers.Shift | KeyModifiers.Control | KeyModifiers.Alt: //组合按键
                    strKeyModifier += "Shift+Ctrl+Alt";
                    break;
                default:
                    strKeyModifier = string.Empty;
                    break;
            }
            return strKeyModifier;
        }

        /// <summary>
        /// 获取按键值
        /// </summary>
        /// <param name="strModifiers"></param>
        /// <returns></returns>
        public static KeyModifiers GetModifiers(string strModifiers)
        {
            // Inverse of the two overloads above: each of the seven names they produce maps back
            // to its flags, for example "Shift+Alt" to Shift|Alt. Matching is exact and
            // case-sensitive, so "Alt+Shift" or "ctrl" gives KeyModifiers.None.
            KeyModifiers strKeyModifier;
            switch (strModifiers)
            {
                case "Ctrl":
                    strKeyModifier = KeyModifiers.Control;
                    break;
                case "Shift":
                    strKeyModifier = KeyModifiers.Shift;
                    break;
                case "Alt":
                    strKeyModifier = KeyModifiers.Alt;
                    break;
                case "Shift+Ctrl":
                    strKeyModifier = KeyModifiers.Shift | KeyModifiers.Control;
                    break;
                case "Ctrl+Alt":
                    strKeyModifier = KeyModifiers.Control | KeyModifiers.Alt;
                    break;
                case "Shift+Alt":
                    strKeyModifier = KeyModifiers.Shift | KeyModifiers.Alt;
                    break;
                case "Shift+Ctrl+Alt":
                    strKeyModifier = KeyModifiers.Shift | KeyModifiers.Control | KeyModifiers.Alt;
                    break;
                default:
                    strKeyModifier = KeyModifiers.None;
                    break;
            }
            return strKeyModifier;
        }

        /// <summary>
        /// 将按下的按键转换为快捷键字符串
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string PressKeyToStrHotKey(KeyEventArgs e)
        {
            //获取按键的值
            string strHotKey = string.Empty;
            // Without modifiers the result is just the key name, for example "F5". Delete and
            // Backspace both give "Delete", and Keys.None leaves the string empty.
            if (e.Modifiers == Keys.None)
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    strHotKey = "Delete";
                }
                else if (e.KeyCode != Keys.None)
                {
                    strHotKey += e.KeyCode.ToString();
                }
            }
            else
            {
                //获取Ctrl+Alt等组合按键
                strHotKey = GetModifiers(e);

                //判断按键是否是 Control alt shift 之一
                if ((e.KeyCode != Keys.None) && (e.KeyCode != Keys.ControlKey) && (e.KeyCode != Keys.Menu) && (e.KeyCode != Keys.ShiftKey))
                {
                    // The key name follows the modifier text after a '+', as RegisterHotKey and the
                    // default hot keys write it, e.g. "Ctrl+Alt+K".
                    strHotKey += "+" + e.KeyCode.ToString();
                }
            }
            // When only a modifier is held, the key code is that modifier's own key (ControlKey,
            // ShiftKey, or Menu for Alt), so no "+key" part is added and Ctrl alone gives "Ctrl".
            // RegisterHotKey cannot split such a string and goes to its catch branch.
            return strHotKey;
        }

        /// <summary>
        /// 将自定义热键直接注册到系统快捷键中
        /// </summary>
        /// <param name="strHotKey"></param>
        public static void RegisterHotKey(string strHotKey)
        {
            // Expects "modifiers+key" text as built by PressKeyToStrHotKey. The five Main*HotKey
            // properties are not created here and must be assigned before this runs. Each one
            // whose setting equals strHotKey is updated, so settings that hold the same text all
            // get updated.
            Keys key;
            string strKeyModifier;
            try
            {
                //主界面显示隐藏 快捷键-----------------------

                string strKey = strHotKey.Substring(strHotKey.LastIndexOf('+')).Replace("+", "").Trim();
                // Example "Ctrl+Alt+K": the last '+' is at index 8, Substring gives "+K", the key
                // part is "K", and Enum.Parse yields Keys.K. With no '+', LastIndexOf returns -1
                // and Substring throws, and so does Enum.Parse on an unknown key name; both go to
                // the catch branch.
                key = (Keys)Enum.Parse(typeof(Keys), strKey);
                // Takes everything before the last '+', here "Ctrl+Alt", which
                // GetModifiers(string) turns into Control|Alt. TrimEnd with an empty array trims
                // white space.
                strKeyModifier = strHotKey.Substring(0, strHotKey.LastIndexOf('+')).TrimEnd(new char[] { });

                if (strHotKey.Equals(Settings.Default.ShowHideHotKey))
                {
                    ICommon.MainShowHideHotKey.Key = key;
                    ICommon.MainShowHideHotKey.KeyModifier = (KeyModifiers)ICommon.GetModifiers(strKeyModifier);
                    ICommon.MainShowHideHotKey.Enabled = true;
                }
                if (strHotKey.Equals(Settings.Default.LockHotKey))
                {
                    ICommon.MainLockHotKey.Key = key;
                    ICommon.MainLockHotKey.KeyModifier = (KeyModifiers)ICommon.GetModifiers(strKeyModifier);
                    ICommon.MainLockHotKey.Enabled = true;
                }
                if (strHotKey.Equals(Settings.Default.LogoutHotKey))
                {
                    ICommon.MainLogoutHotKey.Key = key;
                    ICommon.MainLogoutHotKey.KeyModifier = (KeyModifiers)ICommon.GetModifiers(strKeyModifier);
                    ICommon.MainLogoutHotKey.Enabled = true;
                }
                if (strHotKey.Equals(Settings.Default.CloseSidebarHotKey))
                {
                    ICommon.MainCloseSidebarHotKey.Key = key;
                    ICommon.MainCloseSidebarHotKey.KeyModifier = (KeyModifiers)ICommon.GetModifiers(strKeyModifier);
                    ICommon.MainCloseSidebarHotKey.Enabled = true;
                }
                if (strHotKey.Equals(Settings.Default.OpenSidebarHotKey))
                {
                    ICommon.MainOpenSidebarHotKey.Key = key;
                    ICommon.MainOpenSidebarHotKey.KeyModifier = (KeyModifiers)ICommon.GetModifiers(strKeyModifier);
                    ICommon.MainOpenSidebarHotKey.Enabled = true;
                }
            }
            catch
            {
                // On a parse failure, each hot key whose setting matches the bad text gets
                // Keys.None and a zero modifier.
                if (strHotKey.Equals(Settings.Default.ShowHideHotKey))
                {
                    ICommon.MainShowHideHotKey.Key = Keys.None;
                    ICommon.MainShowHideHotKey.KeyModifier = 0;
                    ICommon.MainShowHideHotKey.Enabled = false;
                }
                if (strHotKey.Equals(Settings.Default.LockHotKey))
                {
                    ICommon.MainLockHotKey.Key = Keys.None;
                    ICommon.MainLockHotKey.KeyModifier = 0;
                    ICommon.MainLockHotKey.Enabled = false;
                }
                if (strHotKey.Equals(Settings.Default.LogoutHotKey))
                {
                    ICommon.MainLogoutHotKey.Key = Keys.None;
                    ICommon.MainLogoutHotKey.KeyModifier = 0;
                    ICommon.MainLogoutHotKey.Enabled = false;
                }
                if (strHotKey.Equals(Settings.Default.CloseSidebarHotKey))
                {
                    ICommon.MainCloseSidebarHotKey.Key = Keys.None;
                    ICommon.MainCloseSidebarHotKey.KeyModifier = 0;
                    ICommon.MainCloseSidebarHotKey.Enabled = false;
                }
                if (strHotKey.Equals(Settings.Default.OpenSidebarHotKey))
                {
                    ICommon.MainOpenSidebarHotKey.Key = Keys.None;
                    ICommon.MainOpenSidebarHotKey.KeyModifier = 0;
                    ICommon.MainOpenSidebarHotKey.Enabled = true;
                }
            }
        }
        #endregion

        #region 数据库备份
        /// <summary>
        /// 公共数据表
        /// </summary>
        public static DataTable CommDataTable { get; set; }
        /// <summary>
        /// 生成云备份用文件名
        /// </summary>
        public static string GenCloudFileName
        {
            // For a database file Data.db, the name is "Data_Backup" followed by
            // DateTimeEx.GetLongDate() and ".db". The folder is dropped, and ZipBackupFiles swaps
            // the extension for .zip.
            get { return Path.GetFileNameWithoutExtension(DBFileName) + "_Backup" + DateTimeEx.GetLongDate() + ".db"; }
        }
        /// <summary>
        /// 备份数据库，并删除超过最大备份数量的备份文件
        /// </summary>
        public static DataTable BackupFile(bool IsHand = false)
        {
            //备份目录按用户区分
            string DestFullPath = Application.StartupPath + "\\BackupDir\\" + GUserName + "\\";

            //记录备份目录
            Settings.Default.BackupDirectory = DestFullPath;
            // The folder must be saved in the settings before CreateBackupTable runs, because that
            // method lists Settings.Default.BackupDirectory rather than taking a parameter.
            Settings.Default.Save();

            //1，新建备份目录
            DirEx.CreateDir(DestFullPath);

            // The copy is named Backup_<name>_<long date><extension>, so the *.db pattern below
            // counts it. A second backup with the same date text replaces the first, because
            // File.Copy is told to overwrite.
            string SourceFileFullPath = DBFileName,
                SourceFileName = Path.GetFileNameWithoutExtension(SourceFileFullPath),
                SourceFileExtension = Path.GetExtension(SourceFileFullPath),
                LongDate = DateTimeEx.GetLongDate();

            //文件名带上时间，解决连续备份造成的覆盖
            string BackupFileFullPath = DestFullPath + "Backup_" + SourceFileName + "_" + LongDate + SourceFileExtension;

            //优化数据库
            g_dbInitBLL.VacuumSQLite();

            //2，备份
            if (Settings.Default.AutoBackupFile || IsHand)
            {
                // VacuumSQLite runs first, so the copy is taken of the compacted file. With
                // automatic backup off and IsHand false, nothing is copied, but the listing and
                // pruning below still run.
                File.Copy(SourceFileFullPath, BackupFileFullPath, true);
            }

            //3，获取备份文件数量和最大备份数量
            string[] fs = Directory.GetFiles(DestFullPath, "*.db", SearchOption.TopDirectoryOnly);
            // fs counts the *.db files directly in the user's folder, the same folder
            // CreateBackupTable lists, so its length matches the row count of dt.
            int maxBakCount = DataConvEx.ToInt32(Settings.Default.MaxFileCount);
            DataTable dt = CreateBackupTable(); //生成备份文件信息

            //4，如果文件数量超过最大备份数量，则需要删除文件
            if (fs.Length > maxBakCount)
            {
                // Rows are removed from the end so the lower indices stay valid. The table keeps
                // rows 0 to maxBakCount-1 of the sorted order, the newest. For example, with 7 rows
                // and a maximum of 5, rows 6 and 5 (the two oldest) are deleted, both from the
                // table and from disk.
                for (int i = dt.Rows.Count - 1; i > maxBakCount - 1; i--)
                {
                    // The file name is read before Delete, because a deleted row's values can no
                    // longer be read. The row was only added to the table, so Delete removes it
                    // outright.
                    string DelFileFullPath = string.Format("{0}{1}", DestFullPath, dt.Rows[i]["备份文件名"]);
                    dt.Rows[i].Delete();
                    File.Delete(DelFileFullPath);
                }
            }

            // The returned table lists the kept backups in the sorted order, with pruned rows
            // gone. When the count was within the limit, it lists every backup.
            return dt;
        }

        /// <summary>
        /// 定义备份文件的数据表格
        /// </summary>
        /// <returns></returns>
        private static DataTable CreateBackupTable()
        {
            // Builds a table of the *.db files in the saved backup folder, holding each file's
            // name, its size in whole kilobytes and its time as text.
            DataTable dt = new DataTable();
            //存储表头
            dt.Columns.Add("备份文件名", typeof(string));
            dt.Columns.Add("文件长度", typeof(string));
            dt.Columns.Add("最后修改时间", typeof(string));

            FileInfo[] fs = (new DirectoryInfo(Settings.Default.BackupDirectory))
                    .GetFiles("*.db");
            //保存文件信息到表中
            for (int i = 0; i < fs.Length; i++)
            {
                FileInfo m = fs[i];
                DataRow newRow1 = dt.NewRow();
                newRow1["备份文件名"] = m.Name;

                //文件长度
                newRow1["文件长度"] = Math.Ceiling(m.Length / 1024.0) + "";
                // The size above is rounded up, so 1500 bytes gives 1500 / 1024.0 ≈ 1.46 and is
                // stored as "2". The time column, despite its header, takes CreationTime.
                newRow1["最后修改时间"] = DateTimeEx.ToLongDateTimeString4(m.CreationTime);
                dt.Rows.Add(newRow1);
            }

            //按最后修改时间排序, newest first, so that the pruning in BackupFile removes the oldest
            dt.DefaultView.Sort = "最后修改时间 DESC";
            // ToTable copies the rows in the view's sort order, so the row indices BackupFile
            // prunes by follow this sort. The sort compares the column's text.
            return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// 压缩数据库: zips the database file into a cloud backup file (GenCloudFileName, as .zip)
        /// in the temporary folder, and returns that file's full path
        /// </summary>
        public static string ZipBackupFiles()
        {
            // The zip goes to the user's temp folder under the cloud file name with .zip. Any old
            // file of that name is deleted first, so Create starts a new archive.
            string zipFile = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(GenCloudFileName, ".zip"));
            FileEx.Delete(zipFile);
            using (ICSharpCode.SharpZipLib.Zip.ZipFile zip = ICSharpCode.SharpZipLib.Zip.ZipFile.Create(zipFile))
            {
                zip.BeginUpdate();
                // The entry is stored under the bare file name, so the archive holds no folder
                // path. CommitUpdate writes the entry before the using block closes the file.
                zip.Add(DBFileName, Path.GetFileName(DBFileName));
                zip.CommitUpdate();
            }
            return zipFile;
        }
        #endregion

        #region 主窗体设置动画、获得每日一言
        /// <summary>
        /// 设置窗口切换动画
        /// </summary>
        /// <param name="currForm"></param>
        public static void SetFormAnimation(FrmBase currForm)
        {
            // Both values come from user settings, and the stored integer is cast straight to
            // AnimationTypes.
            currForm.EnableAnimation = Settings.Default.EnableAnimation;
            currForm.AnimationType = (AnimationTypes)Settings.Default.AnimationType;
        }

        /// <summary>
        /// 获取每日一言【参考网址】https://v1.hitokoto.cn/?c=k
        /// </summary>
        /// <returns></returns>
        public static string GetNoteOneDay()
        {
            // Any failure, whether a timeout, a network error, or a reply that is not an object or
            // lacks the field, is caught and gives an empty string, which the caller sees as no
            // quote.
            try
            {
                string strResult = string.Empty;
                //【1】请求接口
                HttpWebRequest request = WebRequest.Create("https://v1.hitokoto.cn/") as HttpWebRequest;
                request.Accept = "*/*";
                // A one-second timeout keeps the wait short; a slower reply ends in the catch.
                request.Timeout = 1000;
                // This sets the connection limit for the whole process, not only for this request.
                ServicePointManager.DefaultConnectionLimit = 200;

                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            //【2】读取返回数据中的正文
                            JObject jObj = JToken.ReadFrom(new JsonTextReader(new StringReader(reader.ReadToEnd()))) as JObject;
                            strResult = jObj["hitokoto"].ToString();
                        }
                    }
                }

                // The text starts with two ideographic spaces as indentation, then the quote, then
                // a reminder line.
                return "　　" + "【每日一言】" + strResult + "\n\n　　提示" + "：请先保存工作内容，再手动刷新“每日一言“！";
            }
            catch //连接失败，返回空内容
            {
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 构造账户余额表
        /// </summary>
        public static void ConstructBalanceData()
        {
            // The rows come from GetBalanceAllYearMonth for the current client account, and the
            // table is disposed when the loop ends. A failed write is logged and the loop goes on.
            using (DataTable dt = g_payoutTallyBLL.GetBalanceAllYearMonth(ICommon.GLocalAcc))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The list starts with the current balance's row, which has no year; each other
                    // row is a year (yyyy), whose amounts carried over go to its January (yyyyMM,
                    // as UCPayout stores months).
                    if (dr[0].ToString().Length != 4)
                    {
                        continue;
                    }
                    // For example, a row "2023" gives "202301", so PayYear is 2023 and PayMonth is
                    // 1.
                    string payyearmonth = dr[0] + "01";

                    PayoutTallyModel balanceModel = new PayoutTallyModel() { UserAcc = ICommon.GLocalAcc, PayYear = DataConvEx.ToInt32(payyearmonth.Substring(0, 4)), PayMonth = DataConvEx.ToInt32(payyearmonth.Substring(4, 2)), PayYearMonth = payyearmonth };

                    //开始构造账户余额表数据
                    if (!g_payoutTallyBLL.GetBalanceData(balanceModel))
                    {
                        //写入日志
                        LogHelper.WriteLog("账户数据表写入失败");
                    }
                }
            }
        }

        #region 自动更新

        /// <summary>
        /// 本地版本信息
        /// </summary>
        public static VersionModel GSVersion { get; set; }
        /// <summary>
        /// 获取GitHub最新版本信息
        /// </summary>
        public static void GetNewVersion()
        {
            // Reads the latest release as JSON and stores the server version, the first asset's
            // name and the local version in GSVersion. Parse errors are not caught here: a release
            // name that is not a version, a release with no assets, or an unparsable GLVersion
            // throws to the caller.
            GitHubModel model = new GitHubModel();

            string url = model.ReleasesUrl;
            string releasejson = new SelnoVio.Common.Helper.HttpHelper().GetJsonData(url, model.Access_token);
            JObject jsonobj = JsonConvert.DeserializeObject(releasejson) as JObject;
            // A reply that is not a JSON object ends the method and leaves GSVersion as it was,
            // which by default is the empty VersionModel from the static constructor.
            if (jsonobj == null)
            {
                return;
            }
            // For example, "V1.4.2" becomes "v1.4.2" and then "1.4.2". Every 'v' is removed, not
            // only a leading one.
            Version version = Version.Parse(jsonobj["name"].ToString().ToLower().Replace("v", ""));//获取服务器版本号
            string filename = jsonobj["assets"][0]["name"].ToString();
            Version LocalVersion = Version.Parse(GLVersion);

            VersionModel svModel = new VersionModel();
            svModel.ServerVersion = version;
            svModel.FileName = filename;
            svModel.LocalVersion = LocalVersion;
            // GSVersion is replaced only after all three values have been read.
            GSVersion = svModel;//赋值给静态变量
        }
        /// <summary>
        /// 判断是否需要升级
        /// </summary>
        /// <returns></returns>
        public static bool CheckNewVersion()
        {
            // True only when the server version is higher and the updater sits beside the program.
            // Because && stops early, the updater search, which can show an error box, runs only
            // when the version is newer.
            return ICommon.GSVersion.ServerVersion > ICommon.GSVersion.LocalVersion && ICommon.FindUpdateApp() != null;
        }
        /// <summary>
        /// 需要更新的APP地址
        /// </summary>
        public static string UpdateApp { get; set; }
        /// <summary>
        /// 从程序目录下查找更新程序
        /// </summary>
        /// <returns></returns>
        public static string FindUpdateApp()
        {
            // Looks for the updater by exact, case-sensitive file name among the *.exe files in
            // the program folder, and keeps the bare name, not a full path, in UpdateApp. When
            // nothing is found, the earlier UpdateApp is returned, which is null before any
            // success. An I/O error shows a message box, is logged, and also ends there.
            try
            {
                string filefoldername = Application.StartupPath;
                if (filefoldername == null)
                {
                    filefoldername = "";
                }

                FileInfo[] fiArr = (new DirectoryInfo(filefoldername))
                        .GetFiles("*.exe");
                for (int i = 0; i < fiArr.Length; i++)
                {
                    if (fiArr[i].Name.Equals("SelnoVioUpdate.exe"))
                    {
                        ICommon.UpdateApp = fiArr[i].Name;
                        return ICommon.UpdateApp;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("更新文件时出现了问题", "文件更新错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.WriteLog(e.Message, e);
            }
            return ICommon.UpdateApp;
        }

        /// <summary>
        /// 启动更新程序 (the one FindUpdateApp found beside the program)
        /// </summary>
        public static void StartUpdateApp()
        {
            // Needs UpdateApp to be set by FindUpdateApp first; the name is joined to the program
            // folder to start it.
            System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, UpdateApp));
        }
        #endregion

        #region 软件注册校验方法集
        /// <summary>
        /// 获取注册码
        /// </summary>
        public static void GetRegistCode()
        {
            // Downloads the contents JSON, reads its hitokoto field as Base64, and keeps the
            // trimmed UTF-8 text in RegistCodeData. An empty reply leaves the old data in place,
            // while a missing field or bad Base64 throws to the caller.
            GitHubModel model = new GitHubModel();
            string contentjson = new SelnoVio.Common.Helper.HttpHelper().GetJsonData(model.ContentsUrl, model.Access_token);
            if (contentjson.IsEmpty())
            {
                return;
            }
            byte[] bytes = Convert.FromBase64String(((JObject)JToken.ReadFrom(new JsonTextReader(new StringReader(contentjson))))["hitokoto"].ToString());
            RegistCodeData = Encoding.UTF8.GetString(bytes).Trim();
        }

        /// <summary>
        /// 注册码数据
        /// </summary>
        private static string RegistCodeData
        { get; set; }

        /// <summary>
        /// 注册码检验DateRow
        /// </summary>
        /// <param name="registCode">注册码</param>
        /// <returns>匹配成功返回DateRow数组</returns>
        public static DataRow[] QryRegistCode(string registCode)
        {
            // RegistCodeData is parsed into a table with the columns 注册码 and 创建日期 and filtered for
            // an exact code. Single quotes are doubled so that a code such as a'b stays a literal
            // in the filter expression, and null is searched as an empty code.
            return FileEx.ToDataTable(RegistCodeData, new List<string>() { "注册码", "创建日期", }).Select("注册码='" + (registCode ?? string.Empty).Replace("'", "''") + "'");
        }

        /// <summary>
        /// 注册码属性: the licence server's entry for the code, an object with its expiry_date and
        /// status (a KeyState once synchronised); null when the server has no such code
        /// </summary>
        public static JProperty GetRegistCodeProperty(string registCode)
        {
            // An empty code returns null without a request. A reply that is not a JSON object, or
            // one that lacks the code, also gives null.
            if (registCode.IsEmpty())
            {
                return null;
            }
            GitHubModel model = new GitHubModel();
            string contentjson = new SelnoVio.Common.Helper.HttpHelper().GetJsonData(model.ContentsUrl, model.Access_token);
            return (JsonConvert.DeserializeObject(contentjson) as JObject)?.Property(registCode);
        }

        /// <summary>
        /// 注册码是否到期: the server marked it expired, or its expiry date has passed
        /// </summary>
        public static bool IsExpired(int status, string expiryDate)
        {
            // The status is checked first, so an expired status skips the date check. Otherwise
            // DateTime.Parse reads the date and throws on text it cannot parse. Only the date part
            // is compared, so a key whose expiry date is today does not count as expired until
            // tomorrow.
            return status == KeyState.Expired.ToInt32() || DateTime.Parse(expiryDate).Date < DateTime.Today;
        }

        /// <summary>
        /// 同步注册码状态到网络端: writes the code's new status to the licence server
        /// </summary>
        /// <returns>true when the server took it</returns>
        public static bool UpdateRegistCodeState(string registCode, KeyState state)
        {
            GitHubModel model = new GitHubModel();
            // For example, code ABC with KeyState.Disabled sends {"ABC":{"status":1}}. Only the
            // status goes out, not the expiry date.
            JObject entry = new JObject { [registCode] = new JObject { ["status"] = state.ToInt32() } };
            return new SelnoVio.Common.Helper.HttpHelper().PutJsonData(model.ContentsUrl, model.Access_token, entry.ToString());
        }
        #endregion

        #region 激活码检验方法集
        /// <summary>
        /// 获取激活码信息
        /// </summary>
        /// <returns></returns>
        public static ActiveKeyModel GetActiveData()
        {
            // Upgrade copies settings from a previous application version, if there is one, before
            // the stored code is read and decrypted.
            Settings.Default.Upgrade();
            string registCode = DESHelper.Decrypt(Settings.Default.SoftRegistCode);
            DataRow[] DrArray = QryRegistCode(registCode);

            // When the code is in the downloaded list, the first column of the first match is
            // used, and the filter makes that equal to the code itself. Otherwise the decrypted
            // code is used as it is.
            string softActiveKey = DrArray.Length != 0 ? DrArray[0][0].ToString() : registCode;

            //获取激活信息
            if (!softActiveKey.IsEmpty())
            {
                // A non-empty code is passed with true and an empty one with false.
                return g_activeKeyBLL.GetActiveData(softActiveKey, true);
            }
            return g_activeKeyBLL.GetActiveData(softActiveKey, false);
        }
        /// <summary>
        /// 激活码激活状态
        /// </summary>
        /// <returns>正常激活返回true</returns>
        public static bool GetActiveState()
        {
            // Each call goes through GetActiveData, so the settings are read and the BLL is
            // queried again every time.
            return GetActiveData().ActiveState == ActiveStates.Actived;//获取到激活码状态，toolStrip的Enabled属性用
        }
        #endregion

        #region 主窗体大小
        /// <summary>
        /// 主窗体的设计尺寸
        /// </summary>
        private static readonly Size MainFormSize = new Size(1307, 800);

        /// <summary>
        /// 屏幕缩放比例 (1 at 96 dpi)
        /// </summary>
        public static float GetDpiScale(Control control)
        {
            using (Graphics graphics = control.CreateGraphics())
            {
                // For example, 120 dpi gives 1.25 and 144 dpi gives 1.5. The Graphics object is
                // disposed after DpiX is read.
                return graphics.DpiX / 96f;
            }
        }

        /// <summary>
        /// 主窗体大小: the designed size at this scale, within the working area
        /// </summary>
        public static Size CalculateOptimalSize(float dpi, Rectangle workingArea)
        {
            // Each side is scaled, truncated, then capped by the working area. With dpi 1.25 and a
            // 1920×1040 area, 1307×1.25 = 1633.75 → 1633 and 800×1.25 = 1000, giving 1633×1000; at
            // 1.5 the height of 1200 is capped to 1040.
            return new Size(Math.Min((int)(MainFormSize.Width * dpi), workingArea.Width), Math.Min((int)(MainFormSize.Height * dpi), workingArea.Height));
        }

        /// <summary>
        /// 主窗体最小尺寸: three quarters of the designed size at this scale, within the working area
        /// </summary>
        public static Size CalculateMinSize(float dpi, Rectangle workingArea)
        {
            // At 1.25 the scale becomes 0.9375, so 1307×0.9375 = 1225.31 → 1225 and 800×0.9375 =
            // 750, giving 1225×750 before the same working-area cap.
            return CalculateOptimalSize(dpi * 0.75f, workingArea);
        }
        #endregion

        #region 头像处理
        /// <summary>
        /// 根据文件路径获取头像图片
        /// </summary>
        /// <param name="image_file"></param>
        /// <returns></returns>
        public static Image GetImageFromFile(string image_file)
        {
            // An empty path or a missing file gives the default head image.
            if (!image_file.IsEmpty() && File.Exists(image_file))
            {
                using (FileStream fs = FileEx.ReadStream(image_file))
                using (Image img = Image.FromStream(fs, true))
                {
                    // The image is copied into a new Bitmap so that the stream and the decoded
                    // image can be disposed. An Image read from a stream needs that stream kept
                    // open, but the copy does not.
                    return new Bitmap(img);
                }
            }
            //默认头像
            return SelnoVio.Base.Properties.Resources.DefaultHead;
        }

        /// <summary>
        /// 显示图片浏览窗口
        /// </summary>
        /// <param name="backImage">背景图片</param>
        /// <returns></returns>
        public static PictureBrowseForm FrmViewImage(Image backImage = null)
        {
            // One shared window is kept, and a new one is built only when none exists or the last
            // one has been disposed. A reused window keeps its old image, and backImage is then
            // ignored.
            if (g_picBrowseForm == null || g_picBrowseForm.IsDisposed)
            {
                // No image, or an image under 875 wide or under 720 high, opens at 875×720 and
                // 100% zoom. A larger one, such as 1920×1080, opens at 968×650 and 50% zoom.
                bool isSmall = backImage == null || backImage.Width < 875 || backImage.Height < 720;
                Size minSize = isSmall ? new Size(875, 720) : new Size(968, 650);
                int zoom = isSmall ? 100 : 50;

                g_picBrowseForm = new PictureBrowseForm()
                {
                    Text = "头像浏览",
                    MinimumSize = new Size(875, 720),
                    Image = backImage,
                    BorderColor = Color.Transparent,
                    Size = minSize,
                };
                g_picBrowseForm.SetZoom(zoom);
            }

            return g_picBrowseForm;
        }

        /// <summary>
        /// 获取原始图片路径
        /// </summary>
        /// <param name="imagefile"></param>
        /// <returns></returns>
        public static string GetOrigImagePath(string imagefile)
        {
            //通过该文件路径获取原始图片路径
            if (!imagefile.IsEmpty())
            {
                // For example, C:\img\head.png gives C:\img\原_head.png. An empty or null path is
                // returned unchanged.
                return Path.GetDirectoryName(imagefile) + "\\原_" + Path.GetFileName(imagefile);
            }
            return imagefile;
        }

        /// <summary>
        /// 根据账户名获取对应图标
        /// </summary>
        /// <returns></returns>
        public static Image GetAccNameIcon(string acc_name)
        {
            // The dictionary is rebuilt on every call and maps each icon to a label.
            Dictionary<Image, string> dicAccName = new Dictionary<Image, string>() {

                    { SelnoVio.Base.Properties.Resources.AccIcon01,"洒落的樱花"},
                    { SelnoVio.Base.Properties.Resources.AccIcon02,"夏花之绚烂"},
                    { SelnoVio.Base.Properties.Resources.AccIcon03,"艺名"},
                    { SelnoVio.Base.Properties.Resources.AccIcon04,"绽放的睡莲"},
                    { SelnoVio.Base.Properties.Resources.AccIcon05,"金色带着几点阳光"},
                    { SelnoVio.Base.Properties.Resources.AccIcon06,"棉花糖上的彩虹"},
                    { SelnoVio.Base.Properties.Resources.AccIcon07,"优雅的牵牛花"},
                    { SelnoVio.Base.Properties.Resources.AccIcon08,"郁金香和落日"},
                    { SelnoVio.Base.Properties.Resources.AccIcon09,"滴血的玫瑰"},
                    { SelnoVio.Base.Properties.Resources.AccIcon10,"三季的堇色"},
                    { SelnoVio.Base.Properties.Resources.AccIcon11,"戴安娜的约会"},
                    { SelnoVio.Base.Properties.Resources.AccIcon12,"水母的记忆"},
                    { SelnoVio.Base.Properties.Resources.AccIcon13,"绿蜘蛛的刺青"},

                };
            foreach (var item in dicAccName)
            {
                // Matching is by substring: an icon is chosen when acc_name occurs inside its
                // label, so "睡莲" matches 绽放的睡莲. An empty name is contained in every label and
                // matches the first entry enumerated. With no match, AccIcon01 is returned.
                if (item.Value.Contains(acc_name)) { return item.Key; }
            }
            return SelnoVio.Base.Properties.Resources.AccIcon01;
        }
        #endregion
    }
}
