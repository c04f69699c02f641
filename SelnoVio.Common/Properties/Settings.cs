// Settings of SelnoVio.Common: the user-scoped settings that the program reads, with the
// defaults that the code implies (written by hand in the form the settings designer generates).
using System.Configuration;

namespace SelnoVio.Common.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance for the process; Synchronized wraps it so reads and writes from
        /// several threads are locked.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            // Always the same instance; values changed through it stay in memory until Save is
            // called.
            get { return defaultInstance; }
        }

        /// <summary>
        /// Saves every setting. Mono writes a setting that was not assigned as empty, so each one
        /// is assigned its own value first.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                // Reading yields the stored or default value, so writing it back leaves the value
                // unchanged and only marks it as assigned.
                this[property.Name] = this[property.Name];
            }
            // Must run after the loop; saving first would write the unassigned settings before
            // they are marked.
            base.Save();
        }

        /// <summary>
        /// User-scoped, like every setting here: each user gets separate values and Save can write
        /// them, which application-scoped settings cannot.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BillAsc
        {
            // Unboxing cast: a stored value of any type other than bool throws
            // InvalidCastException.
            get { return (bool)this["BillAsc"]; }
            set { this["BillAsc"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool BillDesc
        {
            // The two sort flags are independent; setting one never clears the other, and the
            // defaults start with descending only.
            get { return (bool)this["BillDesc"]; }
            set { this["BillDesc"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BackupDirectory
        {
            get { return (string)this["BackupDirectory"]; }
            set { this["BackupDirectory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AutoBackupFile
        {
            get { return (bool)this["AutoBackupFile"]; }
            set { this["AutoBackupFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int MaxFileCount
        {
            // No range check: zero or negative counts are stored as given.
            get { return (int)this["MaxFileCount"]; }
            set { this["MaxFileCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ctrl+Alt+Z")]
        public string ShowHideHotKey
        {
            // Kept as text in modifier+key form; nothing here checks the format or that the five
            // hotkeys differ.
            get { return (string)this["ShowHideHotKey"]; }
            set { this["ShowHideHotKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ctrl+Alt+L")]
        public string LockHotKey
        {
            get { return (string)this["LockHotKey"]; }
            set { this["LockHotKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ctrl+Alt+Q")]
        public string LogoutHotKey
        {
            get { return (string)this["LogoutHotKey"]; }
            set { this["LogoutHotKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ctrl+Alt+Left")]
        public string CloseSidebarHotKey
        {
            get { return (string)this["CloseSidebarHotKey"]; }
            set { this["CloseSidebarHotKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ctrl+Alt+Right")]
        public string OpenSidebarHotKey
        {
            get { return (string)this["OpenSidebarHotKey"]; }
            set { this["OpenSidebarHotKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool EnableAnimation
        {
            get { return (bool)this["EnableAnimation"]; }
            set { this["EnableAnimation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int AnimationType
        {
            // Default 0; any int is accepted and stored as given.
            get { return (int)this["AnimationType"]; }
            set { this["AnimationType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SoftRegistCode
        {
            get { return (string)this["SoftRegistCode"]; }
            set { this["SoftRegistCode"] = value; }
        }

        [UserScopedSetting]
        // The default theme, dark in 46, 49, 55, each value DES-encrypted as FrmSkin saves them.
        [DefaultSettingValue("{\"ThemeType\":\"R8NMtJOUDzE=\",\"ThemeColor\":\"3n9X6F635oM=\"}")]
        public string ThemeSkin
        {
            // Returned as raw JSON text, unparsed; a malformed value fails only where it is read.
            get { return (string)this["ThemeSkin"]; }
            set { this["ThemeSkin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NavMenuSubItems
        {
            get { return (string)this["NavMenuSubItems"]; }
            set { this["NavMenuSubItems"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PowerBoot
        {
            get { return (bool)this["PowerBoot"]; }
            set { this["PowerBoot"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WindowMode
        {
            get { return (bool)this["WindowMode"]; }
            set { this["WindowMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MinTaskbar
        {
            get { return (bool)this["MinTaskbar"]; }
            set { this["MinTaskbar"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CloseQuit
        {
            get { return (bool)this["CloseQuit"]; }
            set { this["CloseQuit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SwitchHotkey
        {
            get { return (bool)this["SwitchHotkey"]; }
            set { this["SwitchHotkey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MaximizeMode
        {
            get { return (bool)this["MaximizeMode"]; }
            set { this["MaximizeMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool EnableDayReport
        {
            get { return (bool)this["EnableDayReport"]; }
            set { this["EnableDayReport"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MindBillData
        {
            get { return (bool)this["MindBillData"]; }
            set { this["MindBillData"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MinSystray
        {
            get { return (bool)this["MinSystray"]; }
            set { this["MinSystray"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CloseSystray
        {
            get { return (bool)this["CloseSystray"]; }
            set { this["CloseSystray"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowShortcutKeys
        {
            get { return (bool)this["ShowShortcutKeys"]; }
            set { this["ShowShortcutKeys"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("{}")]
        public string DisplayAcctList
        {
            // Defaults to "{}", an empty JSON object, unlike the empty-string defaults, so the
            // first read already holds valid JSON.
            get { return (string)this["DisplayAcctList"]; }
            set { this["DisplayAcctList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WebDAVAccount
        {
            get { return (string)this["WebDAVAccount"]; }
            set { this["WebDAVAccount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WebDAVPassWord
        {
            get { return (string)this["WebDAVPassWord"]; }
            set { this["WebDAVPassWord"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WebDAVFolder
        {
            get { return (string)this["WebDAVFolder"]; }
            set { this["WebDAVFolder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoCloudBackup
        {
            get { return (bool)this["AutoCloudBackup"]; }
            set { this["AutoCloudBackup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string OutputFolder
        {
            get { return (string)this["OutputFolder"]; }
            set { this["OutputFolder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue(".png")]
        public string ImageFormat
        {
            // Stored with its leading dot, as ".png".
            get { return (string)this["ImageFormat"]; }
            set { this["ImageFormat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("90")]
        public long JpegQuality
        {
            // Typed long, so the cast unboxes only a long; 90 sits on the usual 0–100 JPEG quality
            // scale, with no range check here.
            get { return (long)this["JpegQuality"]; }
            set { this["JpegQuality"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("ticks")]
        public string FileName
        {
            get { return (string)this["FileName"]; }
            set { this["FileName"] = value; }
        }
    }
}
