/*
 * Static wrappers that show modal messages through the DSkin message box, one for each style:
 * plain, with a caption, and information, warning or error with a single OK button, plus a yes/no
 * question.
 */
using System.Windows.Forms;

namespace SelnoVio.Common
{
    /// <summary>
    /// 信息提示框
    /// </summary>
    public class MsgBoxHelper
    {
        public static void Show(string text)
        {
            DSkin.Forms.DSkinMessageBox.Show(text);
        }

        public static void Show(string text, string caption)
        {
            DSkin.Forms.DSkinMessageBox.Show(text, caption);
        }

        public static void MsgBoxInfo(string text, string caption)
        {
            DSkin.Forms.DSkinMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgBoxWarning(string text, string caption)
        {
            DSkin.Forms.DSkinMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Error(string text, string caption)
        {
            DSkin.Forms.DSkinMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Unlike the void methods, this one returns the user's answer to the Yes/No buttons so
        /// callers can branch on it.
        /// </summary>
        public static DialogResult Question(string text, string caption)
        {
            return DSkin.Forms.DSkinMessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
