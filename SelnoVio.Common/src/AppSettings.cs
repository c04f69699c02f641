/*
 * Reads and writes keys in the appSettings section of the running executable's configuration file.
 * It refreshes the cached section around each operation, so reads also see values saved after
 * startup, including those written by the setter here.
 */
using System.Configuration;

namespace SelnoVio.Common
{
    /// <summary>
    ///     通用操作类
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        ///     获取 AppSettings 值
        /// </summary>
        /// <param name="strKey">AppSettings KEY值</param>
        /// <returns>AppSettings Value</returns>
        public static string GetAppSettingsValue(string strKey)
        {
            // Drops the cached section so the value is reloaded from disk rather than taken from
            // the copy read at startup.
            ConfigurationManager.RefreshSection("appSettings");
            return ConfigurationManager.AppSettings[strKey ?? ""];
        }

        /// <summary>
        ///     设置App Settings
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public static void SetAppSettingsValue(string strKey, string strValue)
        {
            // Adds the key when absent, otherwise overwrites it; the refresh after saving keeps
            // later reads in step with the file.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[strKey] == null)
                config.AppSettings.Settings.Add(strKey, strValue);
            else
                config.AppSettings.Settings[strKey].Value = strValue;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
