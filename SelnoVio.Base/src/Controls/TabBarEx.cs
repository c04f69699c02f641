/*
 * Skinned tab bar that sets a 15-pixel font twice, first in InitializeComponent and then in the
 * constructor, whose value is the one that stays.
 */
using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
namespace SelnoVio.Base.Controls
{
    public class TabBarEx : DSkinTabBar
    {
        private IContainer components = null;

        public TabBarEx()
        {
            this.InitializeComponent();
            this.Font = new Font("微软雅黑", 15f, GraphicsUnit.Pixel);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ResumeLayout(false);
        }
    }
}
