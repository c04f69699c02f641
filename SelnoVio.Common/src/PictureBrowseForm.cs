using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Common
{
    /// <summary>
    /// 图片浏览窗口: shows an image at a zoom in percent, scrolling when it is larger than the window
    /// </summary>
    public class PictureBrowseForm : Form
    {
        private readonly PictureBox pictureBox = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };

        private int zoom = 100;

        public PictureBrowseForm()
        {
            AutoScroll = true;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pictureBox);
        }

        public Image Image
        {
            get { return pictureBox.Image; }
            set
            {
                pictureBox.Image = value;
                SetZoom(zoom);
            }
        }

        public Color BorderColor { get; set; }

        public void SetZoom(int percent)
        {
            zoom = percent;
            Size size = pictureBox.Image == null ? Size.Empty : pictureBox.Image.Size;
            pictureBox.Size = new Size(size.Width * percent / 100, size.Height * percent / 100);
        }
    }
}
