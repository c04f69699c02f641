// Resources of SelnoVio.exe. The original images and icons are not part of the project: each is a
// blank placeholder.
using System.Drawing;

namespace SelnoVio.Properties
{
    public static class Resources
    {
        /// <summary>
        /// new Bitmap(16, 16) uses a 32-bit ARGB format with every pixel zero, so the image is
        /// fully transparent.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        private static Icon BlankIcon()
        {
            // Each call makes a fresh bitmap, takes an icon handle from it with GetHicon, and
            // wraps that handle in an Icon.
            return Icon.FromHandle(Blank().GetHicon());
        }

        /// <summary>
        /// These are expression-bodied properties, so every read builds a new image. Two reads of
        /// the same property give two separate objects, never a shared one.
        /// </summary>
        public static Bitmap login_logo => Blank();

        public static Bitmap HomePage => Blank();

        public static Bitmap HomePage_black => Blank();

        public static Bitmap BookkeepingMgmt => Blank();

        public static Bitmap BookkeepingMgmt_black => Blank();

        public static Bitmap ReportBoard => Blank();

        public static Bitmap ReportBoard_black => Blank();

        public static Bitmap ParameterSetting => Blank();

        public static Bitmap ParameterSetting_black => Blank();

        public static Bitmap SystemSetting => Blank();

        public static Bitmap SystemSetting_black => Blank();

        public static Bitmap Tools => Blank();

        public static Bitmap Tools_black => Blank();

        public static Bitmap ico_tips => Blank();

        public static Bitmap ico_tips_black => Blank();

        public static Icon notify_lock_icon24 => BlankIcon();

        public static Icon notify_normal_icon24 => BlankIcon();
    }
}
