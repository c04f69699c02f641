/*
 * Produces avatar-style images with GDI+. It can make a circular 300x300 crop of any image, a
 * centred square thumbnail read from a file, or the current user's avatar loaded from the path
 * built in Config. Loading falls back to a bundled resource image when the avatar cannot be read.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using DSkin.Common;
using SelnoVio.Common.Properties;

namespace SelnoVio.Common
{
    public class ImageEx
    {
        public static Image CutCircleImage(Image img)
        {
            // The output is always 300x300, whatever the source size. A non-square source is
            // stretched, and the area outside the ellipse stays transparent in the new 32bpp ARGB
            // bitmap.
            Size size = new Size(300, 300);
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);

            using (Graphics g = Graphics.FromImage(bitmap))
            using (TextureBrush b = new TextureBrush(img, WrapMode.Clamp, rect))
            {
                // The brush samples the whole source image and scales it on each axis to cover
                // the 300x300 output.
                b.ScaleTransform(bitmap.Width / rect.Width.ToFloat(), bitmap.Height / rect.Height.ToFloat());
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(b, new Rectangle(Point.Empty, size));
            }
            return bitmap;
        }



        /// <summary>
        /// 裁剪正方形图片
        /// </summary>
        /// <param name="imgFile">图片文件</param>
        public static Image CutSquareImage(string imgFile, int side = 100)
        {
            FileStream fs = (FileStream)FileEx.ReadStream(imgFile);
            Image img = Image.FromStream(fs, true);
            int mwidth = img.Width;
            int mheight = img.Height;
            // Images already within side on both axes come back as loaded, so the result can be
            // smaller than side and not square, for example 80x50 with side 100.
            if (mwidth <= side && mheight <= side)
            {
                return img;
            }

            if (mwidth != mheight)
            {
                Image bitmap;
                Rectangle outRect, inRect;
                if (mwidth > mheight)
                {
                    bitmap = new Bitmap(mheight, mheight);
                    // Crops the centre: for a 400x300 image the square starts at x = (400 - 300) /
                    // 2 = 50 and is 300 wide.
                    inRect = new Rectangle((mwidth - mheight) / 2, 0, mheight, mheight);
                    outRect = new Rectangle(0, 0, mheight, mheight);
                    // Shrinking mwidth or mheight keeps the later source rectangle equal to the
                    // cropped square.
                    mwidth = mheight;
                }
                else
                {
                    bitmap = new Bitmap(mwidth, mwidth);
                    inRect = new Rectangle(0, (mheight - mwidth) / 2, mwidth, mwidth);
                    outRect = new Rectangle(0, 0, mwidth, mwidth);
                    mheight = mwidth;
                }
                using (Graphics gp = Graphics.FromImage(bitmap))
                {
                    gp.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    gp.SmoothingMode = SmoothingMode.HighQuality;
                    gp.DrawImage(img, outRect, inRect, GraphicsUnit.Pixel);
                }
                img = bitmap.Clone() as Image;
                bitmap.Dispose();
            }

            Bitmap result = new Bitmap(side, side);

            using (Graphics gp = Graphics.FromImage(result))
            {
                gp.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gp.SmoothingMode = SmoothingMode.HighQuality;
                gp.Clear(Color.White);
                // The destination starts one pixel above and left of the canvas and is side + 1
                // wide, so it covers the canvas up to its right and bottom edges.
                gp.DrawImage(img, new Rectangle(-1, -1, side + 1, side + 1),
                    new Rectangle(0, 0, mwidth, mheight), GraphicsUnit.Pixel);
                fs.Close();
            }
            return result;
        }

        /// <summary>
        /// 获取用户图片头像
        /// </summary>
        /// <returns></returns>
        public static Image GetUserAvatar()
        {

            try
            {
                // If AvatarFileName is null, the Config.UserAvatarImg getter throws, and the catch
                // turns that into the fallback image too.
                using (FileStream fs = (FileStream)FileEx.ReadStream(Config.UserAvatarImg ?? ""))
                using (Image img = Image.FromStream(fs, true))
                {
                    // Copying into a new Bitmap lets the result outlive the stream, since an image
                    // from Image.FromStream needs its stream kept open.
                    return new Bitmap(img);

                }
            }
            catch
            {
                return Resources.ChoseImg;
            }

        }


        public static Image ConvertSvgToImage(string svgFile, int width, int height)
        {
            File.Exists(svgFile);
            return null;
        }

    }
}
