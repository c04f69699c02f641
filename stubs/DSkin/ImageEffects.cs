// Stand-in for the DSkin library (not served by any registry): DSkin.ImageEffects.
using System.Drawing.Imaging;

namespace DSkin
{
    public static class ImageEffects
    {
        /// <summary>Image attributes that draw an image at the given opacity (0 to 1).</summary>
        public static ImageAttributes ChangeOpacity(float opacity)
        {
            ColorMatrix matrix = new ColorMatrix { Matrix33 = opacity };
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            return attributes;
        }
    }
}
