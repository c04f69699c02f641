/*
 * Shows a modal, topmost alert when the program fails to start. The static constructor builds one
 * form and one label, and every call reuses them; Show attaches the label, puts the caller's text
 * in the caption, plays the system error sound, then blocks until the window closes.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base.Controls;
using System.Drawing;
using System.Drawing.Text;
using System.Media;
using System.Windows.Forms;
/*
 * 程序初始化失败窗体
 * */
namespace SelnoVio.Base.Forms
{
    public class FrmInitFail
    {
        /// <summary>
        /// Its caption is as tall as the form, so the passed text is drawn in red at the caption
        /// offset rather than in a title bar.
        /// </summary>
        private static readonly FrmBase frmForeground;
        /// <summary>
        /// Carries a fixed restart message, placed at the top-left above the caption text.
        /// </summary>
        private static readonly LabelEx lblText;
        static FrmInitFail()
        {
            // 提示图标信息窗体
            frmForeground = new FrmBase { Size = new Size(500, 200), FormBorderStyle = FormBorderStyle.None, 
                BorderWidth = 1, BorderColor = Color.FromArgb(46, 49, 55), Radius = 6, RoundStyle = RoundStyle.All,
                CaptionHeight = 200, CaptionCenter = true, CaptionFont = new Font("微软雅黑", 12, FontStyle.Bold),
                CaptionTextRender = TextRenderingHint.ClearTypeGridFit, CaptionColor = Color.Red, 
                CaptionOffset = new Point(70, 78), SystemButtonsOffset = new Point(10, 10), MoveMode = MoveModes.Form,
                ShowInTaskbar = true, MinimizeBox = false, MaximizeBox = false, EnableAnimation = false, CanResize = false, 
                DoubleClickMaximized = false, DrawIcon = false, ShowShadow = false, TopMost = true };
            // 错误详情
            lblText = new LabelEx { Text = "程序遇到了致命错误，已不能运行，请重启程序！", TextRenderMode = TextRenderingHint.ClearTypeGridFit, 
                Font = new Font("微软雅黑", 9.1f, FontStyle.Bold), ForeColor = Color.FromArgb(118, 131, 144),
                TextAlign = ContentAlignment.TopLeft, Location = new Point(15, 15), BackColor = Color.FromArgb(46, 49, 55) };
        }

        public static void Show(Form owner, string text)
        {
            frmForeground.Controls.Add(lblText);
            FrmInitFail.frmForeground.Text = text;
            FrmInitFail.frmForeground.Owner = owner;
            FrmInitFail.frmForeground.StartPosition = FormStartPosition.CenterScreen;
            // Plays before ShowDialog, which does not return until the window is closed.
            SystemSounds.Hand.Play();
            FrmInitFail.frmForeground.ShowDialog();
        }
    }
}
