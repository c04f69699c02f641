/*
 * Declares a holder for a fixed-size point array, and a picture box preset with transparent
 * borders and background that zooms both its image and background.
 */
using System.Windows.Forms;
using System.Drawing;
using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    public struct Section
    {
        public Point[] P;
       public Section(int numberofPoints)
        {
            // Default construction of the struct leaves P null.
            P = new Point[numberofPoints];
        }
    }
    public class PictureBoxEx : DSkinPictureBox
    {
        public PictureBoxEx()
        {
            Borders.AllColor = Color.Transparent;
            SizeMode = PictureBoxSizeMode.Zoom;
            BackgroundImageLayout = ImageLayout.Zoom;
            this.BackColor = Color.Transparent;
        }
    }
}
