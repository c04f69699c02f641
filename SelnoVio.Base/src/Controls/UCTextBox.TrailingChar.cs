/*
 * Two click handlers trim the text box's contents and check its final character against a fixed
 * literal. Only on a match do they remove that character and append a literal, writing the result
 * back; both handlers run the same steps.
 */
using DSkin;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.Controls;
using System.Drawing.Drawing2D;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
    public partial class UCTextBox : UserControlEx
    {
        #region txtTextBox 事件

        private void ReplaceTrailingChar_Click(object sender, EventArgs e)
        {
            string str = txtText.Text.Trim();
            int intLength = str.Length;
            // Empty or whitespace-only text leaves the box unchanged.
            if (intLength <= 0)
            {
                return;
            }
            //末尾字符
            string strLast = str.Substring(intLength - 1, 1);
            if (!strLast.Equals(""))
            {
                return;
            }
            // Searching backward from the last index finds that same final position, e.g. "ab"
            // gives 1.
            int intIndex = str.LastIndexOf(strLast, intLength - 1);
            // The result is built from the trimmed text, so surrounding spaces are dropped too.
            txtText.Text = str.Remove(intIndex, 1) + "";
        }

        private void RestoreTrailingChar_Click(object sender, EventArgs e)
        {
            // Same steps as the replace handler above.
            string str = txtText.Text.Trim();
            int intLength = str.Length;
            if (intLength <= 0)
            {
                return;
            }
            //末尾字符
            string strLast = str.Substring(intLength - 1, 1);
            if (!strLast.Equals(""))
            {
                return;
            }
            int intIndex = str.LastIndexOf(strLast, intLength - 1);
            txtText.Text = str.Remove(intIndex, 1) + "";
        }

        #endregion
    }
}
