/*
 * Extends the DSkin check box with three settable values: an inner circle radius, a disabled text
 * color and a text rendering hint.
 */
using System.Drawing;
using System.Drawing.Text;
using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class CheckBoxEx : DSkinCheckBox
    {
        public int InnerCircleRadius { get; set; }

        public Color TextDisabledColor { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }
    }
}
