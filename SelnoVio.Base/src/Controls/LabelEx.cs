/*
 * Builds a DSkin label preset: InitializeComponent sets the configured font at 15 pixels, a
 * grey-blue text colour, a 2 by 20 size and ClearType grid-fit text, and the constructor then sets
 * the font and render mode again.
 */
using DSkin.Controls;
using SelnoVio.Common;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;

namespace SelnoVio.Base.Controls
{
    public class LabelEx : DSkinLabel
    {
        private IContainer components;

        public LabelEx()
        {
            InitializeComponent();
            Font = new Font(ConfigHelper.Font, 15f, GraphicsUnit.Pixel);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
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
            ForeColor = Color.FromArgb(151, 176, 199);
            Size = new Size(2, 20);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            ResumeLayout(performLayout: false);
        }
    }
}
