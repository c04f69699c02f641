using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 锚定弹出窗口: shows a control in a borderless window below the control it is anchored to,
    /// and hides when the user clicks elsewhere
    /// </summary>
    public class FrmAnchor : Form
    {
        private readonly Control anchorControl;

        private readonly Point offset;

        public FrmAnchor(Control anchorControl, Control content, Point? offset = null)
        {
            this.anchorControl = anchorControl;
            this.offset = offset ?? Point.Empty;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = content.Size;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                // Below the anchor, kept inside the screen that holds it.
                Point below = anchorControl.PointToScreen(new Point(offset.X, anchorControl.Height + offset.Y));
                Rectangle area = Screen.FromControl(anchorControl).WorkingArea;
                Location = new Point(Math.Max(area.Left, Math.Min(below.X, area.Right - Width)),
                                     Math.Max(area.Top, Math.Min(below.Y, area.Bottom - Height)));
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }
    }
}
