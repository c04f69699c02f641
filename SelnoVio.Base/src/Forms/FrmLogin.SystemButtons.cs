/*
 * Handles the login form's system close button: restores a maximized window, flags the close, then
 * passes DoEffect a step that shifts the form sideways and fades it.
 */
using DSkin.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmLogin : FrmBase
    {
        private void SYSCLOSE(object sender, SystemButtonMouseClickEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized) { this.WindowState = FormWindowState.Normal; }
            e.CloseFormFlag = true;
            this.EnableAnimation = false;
            var left = this.Left;
            this.DoEffect(() =>
            {
                // Uses the captured left, so every step shifts by the same amount; left 100, width
                // 400 and work area 0–1920 give -1620, moving the form 1620 right.
                var radDistance = left + this.Width / 2 - Screen.PrimaryScreen.WorkingArea.Right + Screen.PrimaryScreen.WorkingArea.Left;
                Location = new Point(this.Left - radDistance, this.Location.Y);
                Opacity -= 0.1;
                // Returns true once fully transparent.
                return Opacity <= 0;
            });
        }
    }
}
