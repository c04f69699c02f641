using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Management;

namespace SelnoVio.Common
{
    /// <summary>
    /// 描述：电脑系统操作类
    /// </summary>
    public static class EnvEx
    {
        /// <summary>
        /// 判断操作系统是32位还是64位系统
        /// </summary>
        /// <returns>返回32或64</returns>
        public static int Is64Bit()
        {
            // This reflects the operating system, not the current process, so a 32-bit process on
            // a 64-bit system gets 64.
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }

        /// <summary>
        /// 判断操作系统是否为Win10
        /// </summary>
        /// <returns>是Win10则返回为true</returns>
        public static bool IsWin10()
        {
            // This is a plain substring test on the "Caption,Version" text from OSVersion.
            return OSVersion().Contains("Windows 10");
        }

        /// <summary>
        /// 判断操作系统是否为Win10及以上
        /// </summary>
        /// <returns>Windows 10 或更高版本则返回为true</returns>
        public static bool IsGreaterWin10()
        {
            // OSVersion gives "Caption,Version", such as "Microsoft Windows 10 Pro,10.0.19045";
            // Mono's stand-in caption is the platform ("Unix"), which is no Windows.
            string[] os = OSVersion().Split(',');
            return os[0].Contains("Windows") && Version.TryParse(os[os.Length - 1], out Version version) && version.Major >= 10;
        }

        /// <summary>
        /// 获取操作系统名称及版本
        /// </summary>
        /// <returns></returns>
        public static string OSVersion()
        {
            string os = "";
            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            try
            {
                // Only the first WMI result is used. If there is none, the empty string is
                // returned.
                foreach (ManagementObject mo in moSearcher.Get())
                {

                    string OSCaption = mo["Caption"].ToString();
                    string OSVersion = mo["Version"].ToString();
                    // For example, caption "C" and version "10.0.1" give "C,10.0.1".
                    os = OSCaption + "," + OSVersion;
                    break;
                }
            }
            catch (NotImplementedException)
            {
                // Mono has no WMI: the runtime's own description of the system stands in.
                os = Environment.OSVersion.Platform + "," + Environment.OSVersion.Version;
            }
            finally
            {
                // Disposing in finally releases the WMI searcher even when reading a property
                // throws.
                moSearcher.Dispose();
            }
            return os;
        }

        /// <summary>
        /// 获取本地应用程序数据目录
        /// </summary>
        /// <returns></returns>
        public static string GetSysLocalPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        }

        /// <summary>
        /// 获取当前程序配置文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetUserConfigPath()
        {
            // This returns the folder holding the per-user local user.config. That folder may not
            // exist yet.
            return System.IO.Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
        }

    }
}
