/*
 * Numeric up-down control with a fixed dark theme. The constructor runs designer setup first, then
 * applies the size, font, caret, selection, arrow, button and border colours, which override the
 * base defaults.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    public class NumericUpDownEx : DSkinNumericUpDown
    {
        public NumericUpDownEx()
        {
            // Creates the components container that Dispose later releases and sets font-based
            // auto scaling before the styling below.
            InitializeComponent();
            Size = new Size(66, 30);
            InnerTextBox.CaretColor = Color.Gainsboro;
            InnerTextBox.SelectionBackColor = Color.DodgerBlue;
            ArrowColor = Color.FromArgb(151, 176, 199);
            ButtonBaseColor = Color.FromArgb(37, 40, 46);
            ButtonBorderColor = Color.FromArgb(55, 62, 71);
            BackColor = Color.FromArgb(37, 40, 46);
            ForeColor = Color.FromArgb(151, 176, 199);
            // The size is 15 pixels, because GraphicsUnit.Pixel is passed instead of points.
            Font = new Font("ו", 15F, GraphicsUnit.Pixel);
            Borders.AllColor = Color.FromArgb(55, 62, 71);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要修改
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        private IContainer components;

        #endregion
    }
}
