/*
 * Reports whether SelnoVio.exe exists in the folder this updater started from, which is taken as
 * the main program being installed.
 */
using System.Windows.Forms;

namespace SelnoVioUpdate
{
    public static class MainApp
    {
        /// <summary>
        /// 判断主程序是否存在,即判断程序是否安装了;
        /// </summary>
        public static bool IsExists()
        {
            string dir = Application.StartupPath;
            string fileName = "SelnoVio.exe";
            return System.IO.File.Exists(System.IO.Path.Combine(dir, fileName));
        }
    }
}
