/*
 * Wraps the skinning library's base control so that it and each DirectUI child added to its inner
 * control get a 15-pixel font, with text boxes and picture boxes also given fixed styling. The
 * handler is attached in the constructor, so only children added after that point are styled.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SelnoVio.Base.Controls
{
    public class BaseControlEx : DSkinBaseControl
    {
        private IContainer components = null;

        public BaseControlEx()
        {
            this.InitializeComponent();
            // Replaces the font set in InitializeComponent, without the character-set argument
            // given there.
            this.Font = new Font("微软雅黑", 15f, GraphicsUnit.Pixel);
            // Each control added to InnerDuiControl raises this event, so the handler can restyle
            // it when it is inserted.
            this.InnerDuiControl.ControlAdded += new EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.BaseControlEx_ControlAdded);
        }
        private void BaseControlEx_ControlAdded(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            e.Control.Font = new Font("微软雅黑", 15f, GraphicsUnit.Pixel);
            // Each type check returns early, so a child goes through at most one branch, and other
            // types get only the font.
            if (e.Control is DSkin.DirectUI.DuiTextBox)
            {
                DSkin.DirectUI.DuiTextBox duiTextBox = e.Control as DSkin.DirectUI.DuiTextBox;
                duiTextBox.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                duiTextBox.SelectionBackColor = Color.DodgerBlue;
                return;
            }
            if (e.Control is DSkin.DirectUI.DuiPictureBox)
            {
                DSkin.DirectUI.DuiPictureBox duiPictureBox = e.Control as DSkin.DirectUI.DuiPictureBox;
                duiPictureBox.Borders.AllColor = Color.Transparent;
                duiPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                duiPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                return;
            }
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
            base.SuspendLayout();
            this.Font = new Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 134);
            base.ResumeLayout(false);
        }
    }
}
