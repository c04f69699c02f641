/*
 * Builds a DSkin button preset with the configured font at 15 pixels, ClearType grid-fit text, a
 * flat single colour with a button border, a 146 by 57 size and blue base, hover and press
 * colours. The constructor calls InitializeComponent first and then applies its own font and
 * styling, so the constructor's values are the ones that stay.
 */
using DSkin.Controls;
using SelnoVio.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace SelnoVio.Base.Controls
{
    public class ButtonEx : DSkinButton
    {
        private IContainer components;

        public ButtonEx()
        {
            InitializeComponent();
            Font = new Font(ConfigHelper.Font, 15f, GraphicsUnit.Pixel);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            IsPureColor = true;
            ShowButtonBorder = true;
            base.DuiBackgroundRender.RenderBorders = false;
            Size = new Size(146, 57);
            BaseColor = Color.FromArgb(57, 155, 255);
            ButtonBorderColor = Color.FromArgb(57, 155, 255);
            // The hover colour is a lighter shade of the base blue (57, 155, 255), and the press
            // colour is a darker one.
            HoverColor = Color.FromArgb(77, 165, 255);
            PressColor = Color.FromArgb(32, 142, 255);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            this.Font = new Font(ConfigHelper.Font, 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            ResumeLayout(performLayout: false);
        }
    }
}
