/*
 * Sets up a dynamic list box that differs from its DSkin base only by a 15-pixel Regular font,
 * applied through InitializeComponent when the constructor runs; Dispose releases the components
 * container when it is present, then defers to the base.
 */
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.ComponentModel;
using DSkin.Controls;
using System.Drawing;
using DSkin.Common;
using DSkin.DirectUI;

namespace SelnoVio.Base.Controls
{
    public class DynamicListBoxEx : DSkinDynamicListBox
    {
        private System.ComponentModel.IContainer components = null;
        public DynamicListBoxEx() : base()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ResumeLayout(false);
        }
    }
}
