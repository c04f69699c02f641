using SelnoVio.Common.Properties;

namespace SelnoVio.Base
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Current { get; } = new AppConfig();

        /// <summary>
        /// 登录窗口效果: 5 slides the window in from the right
        /// </summary>
        public int LoginEffect { get; set; } = 5;

        /// <summary>
        /// WebDAV目录, 账号 and 密码 (encrypted) of the cloud backup, kept in the user settings that
        /// the main window's automatic cloud backup reads
        /// </summary>
        public string WebDAVFolder
        {
            get { return Settings.Default.WebDAVFolder; }
            set { Settings.Default.WebDAVFolder = value; }
        }

        public string UserName
        {
            get { return Settings.Default.WebDAVAccount; }
            set { Settings.Default.WebDAVAccount = value; }
        }

        public string PassWord
        {
            get { return Settings.Default.WebDAVPassWord; }
            set { Settings.Default.WebDAVPassWord = value; }
        }

        public void Save()
        {
            Settings.Default.Save();
        }
    }
}
