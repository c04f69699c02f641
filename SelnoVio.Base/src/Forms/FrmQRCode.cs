using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The QR code that the feedback window's button shows: its picture, closed by the close box.
    /// The picture is not part of the project, so it shows blank.
    /// </summary>
    public class FrmQRCode : FrmBase
    {
        private PictureBoxEx picQRCode;

        public FrmQRCode()
        {
            picQRCode = new PictureBoxEx();
            picQRCode.Location = new Point(40, 80);
            picQRCode.Size = new Size(220, 220);
            picQRCode.BackColor = Color.White;
            picQRCode.SizeMode = PictureBoxSizeMode.Zoom;
            ClientSize = new Size(300, 330);
            Controls.Add(picQRCode);
            Name = "FrmQRCode";
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Empty;
        }
    }
}
