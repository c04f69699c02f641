/*
 * Builds DirectUI labels with centered text and a hand cursor at a size the caller gives, so each
 * label made here looks clickable.
 */
using System.Drawing;
using DSkin.DirectUI;

namespace SelnoVio.Base
{
    /// <summary>
    /// DirectUI控件扩展
    /// </summary>
    public static class DuiControlEx
    {
        /// <summary>
        /// 创建一个文字居中的标签
        /// </summary>
        public static DuiLabel DuiLabelEx(string text, Size size)
        {
            return new DuiLabel
            {
                Text = text,
                Size = size,
                TextAlign = ContentAlignment.MiddleCenter,
                Cursor = System.Windows.Forms.Cursors.Hand
            };
        }
    }
}
