// Resources of SelnoVio.Common. The original images are not part of the project: each is a blank
// placeholder image.
using System.Drawing;

namespace SelnoVio.Common.Properties
{
    public static class Resources
    {
        /// <summary>Placeholder for a row that has no picture.</summary>
        public static Bitmap nophoto
        {
            get { return new Bitmap(16, 16); }
        }

        /// <summary>Placeholder for a user who has chosen no avatar.</summary>
        public static Bitmap ChoseImg
        {
            get { return new Bitmap(64, 64); }
        }
    }
}
