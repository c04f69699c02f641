/*
 * Starts the application: it checks for the updater, shows a login dialog and runs the main window
 * only after a successful login. While the dialog is open, a worker task decrypts the saved theme
 * settings, applies them to the shared UIStyle and stores a re-encrypted JSON copy in
 * ICommon.ThemeConfig.
 */
using SelnoVio.Base;
using SelnoVio.Base.Forms;
using System;
using System.Windows.Forms;

namespace SelnoVio.Forms
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>

        [STAThread]

        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Without the updater, Main returns before any form is created.
            if (!ICommon.IsUpdateAppExists())
            {
                MessageBox.Show("自动更新程序已被破坏，请重新安装软件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (FrmLogin frmLogin = new FrmLogin())
            {
                // The task is started but never awaited, so it runs alongside the login dialog.
                new System.Threading.Tasks.Task(() =>
                {
                    string uikind = Common.DESHelper.Decrypt(Common.JsonHelper.ReadJson(Common.Properties.Settings.Default.ThemeSkin, "ThemeType"));
                    string uicolor = Common.DESHelper.Decrypt(Common.JsonHelper.ReadJson(Common.Properties.Settings.Default.ThemeSkin, "ThemeColor"));
                    // Enum.Parse throws if the decrypted text names no Types member.
                    Common.UIStyle.ThemeType = (Common.UIStyle.Types)Enum.Parse(typeof(Common.UIStyle.Types), uikind);
                    Common.UIStyle.ThemeColor = System.Drawing.ColorTranslator.FromHtml(uicolor);
                    ICommon.ThemeConfig = DSkin.Common.JsonHelper.ToJson(new System.Collections.Generic.Dictionary<string, string>()
                    {
                        { "\"ThemeType\"",  "\""+ Common.DESHelper.Encrypt(Common.UIStyle.ThemeType.ToString())+ "\""},
                        { "\"ThemeColor\"", "\""+Common.DESHelper.Encrypt(System.Drawing.ColorTranslator.ToHtml(Common.UIStyle.ThemeColor))+ "\""}
                    });
                }).Start();
                frmLogin.ShowDialog();
                // Any result other than OK ends Main without opening the main form.
                if (frmLogin.DialogResult == DialogResult.OK)
                {
                    Application.Run(new FrmMain());
                }
            }
        }
    }
}
