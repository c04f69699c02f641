/*
 * Skinned tab control whose constructor fixes its look: ClearType text, transparent borders and
 * unselected tabs, a DodgerBlue selected tab, 120 by 38 pixel tabs and a blue-grey foreground.
 */
using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SelnoVio.Base.Controls
{
    public class TabControlEx : DSkinTabControl
    {
        private IContainer components = null;

        public TabControlEx()
        {
            this.InitializeComponent();
            this.Font = new Font("微软雅黑", 15f, GraphicsUnit.Pixel);
            this.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // Each tab state's colors are given as an array that holds a single color.
            base.NormalBackColors = new Color[]
            {
                Color.Transparent
            };
            base.HoverBackColors = new Color[]
            {
                Color.Transparent
            };
            base.SelectedBackColors = new Color[]
            {
                Color.DodgerBlue
            };
            base.PageDownTxtColor = Color.White;
            base.Borders.AllColor = Color.Transparent;
            base.ItemSize = new Size(120, 38);
            this.ForeColor = Color.FromArgb(151, 176, 199);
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
            this.components = new Container();
        }
    }
}
