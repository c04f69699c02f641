using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Common.Properties;

namespace SelnoVioUpdate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The theme, as the program's start loads it from the settings; the program sends later
            // changes (WndProc 0x406).
            UIStyle.ThemeType = (UIStyle.Types)Enum.Parse(typeof(UIStyle.Types), DESHelper.Decrypt(JsonHelper.ReadJson(Settings.Default.ThemeSkin, "ThemeType")));
            UIStyle.ThemeColor = ColorTranslator.FromHtml(DESHelper.Decrypt(JsonHelper.ReadJson(Settings.Default.ThemeSkin, "ThemeColor")));
            Application.Run(new Update());
        }
    }
}
