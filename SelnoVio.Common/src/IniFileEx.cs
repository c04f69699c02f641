/*
 * Reads and writes single key values in Windows INI files through the kernel32 profile-string
 * functions, addressed by section, key and file path. Both methods check first that the file
 * exists and do nothing when it is absent, so they never create a new INI file.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace SelnoVio.Common
{
    public class IniFileEx
    {

        //声明INI文件的写操作函数 WritePrivateProfileString()
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //声明INI文件的读操作函数 GetPrivateProfileString()
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern long GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder value, int size, string filePath);


        /// <summary>
        /// 读某个Section的某个Key值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="iniFilePath"></param>
        /// <returns></returns>
        public static string GetIniValue(string Section, string Key, string iniFilePath)
        {
            if (File.Exists(iniFilePath))
            {
                // The buffer holds 1024 characters, and longer values come back cut to fit. A
                // missing section or key returns the empty default.
                StringBuilder temp = new StringBuilder(1024);
                GetPrivateProfileString(Section, Key, string.Empty, temp, 1024, iniFilePath);
                return temp.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 写入某个Section的某个Key值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <param name="iniFilePath"></param>
        /// <returns></returns>
        public static bool SetIniValue(string Section, string Key, string Value, string iniFilePath)
        {
            if (File.Exists(iniFilePath))
            {
                long OpStation = WritePrivateProfileString(Section, Key, Value, iniFilePath);
                // A zero result from WritePrivateProfileString signals failure; any other value
                // counts as success.
                if (OpStation == 0)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }
    }
}
