// Resources of SelnoVio.Base. The original images and icons are not part of the project: each is a
// blank placeholder.
using System.Drawing;

namespace SelnoVio.Base.Properties
{
    /// <summary>
    /// Each image member is built through Blank on every read, so two reads of the same property
    /// return two different Bitmap objects, and every image here has the same size and content.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// All image members share this one factory, so changing the size here changes every image
        /// at once.
        /// </summary>
        private static Bitmap Blank()
        {
            // Bitmap(int, int) creates a 32-bit ARGB image whose pixels all start transparent, and
            // nothing is drawn on it afterwards, so for example OK and NO look exactly alike.
            return new Bitmap(16, 16);
        }

        /// <summary>Font family of the shrink button's text.</summary>
        public static string garamond
        {
            // Only the family name is returned; the caller builds the Font, and if no Garamond
            // font is installed, GDI+ falls back to another family instead of failing.
            get { return "Garamond"; }
        }

        public static Icon mH32
        {
            // GetHicon turns the new bitmap into a native icon handle and Icon.FromHandle wraps
            // that handle, so each read gives a new 16 by 16 icon.
            get { return Icon.FromHandle(Blank().GetHicon()); }
        }

        public static Bitmap AQqx0wc7US => Blank();

        public static Bitmap AccIcon01 => Blank();

        public static Bitmap AccIcon02 => Blank();

        public static Bitmap AccIcon03 => Blank();

        public static Bitmap AccIcon04 => Blank();

        public static Bitmap AccIcon05 => Blank();

        public static Bitmap AccIcon06 => Blank();

        public static Bitmap AccIcon07 => Blank();

        public static Bitmap AccIcon08 => Blank();

        public static Bitmap AccIcon09 => Blank();

        public static Bitmap AccIcon10 => Blank();

        public static Bitmap AccIcon11 => Blank();

        public static Bitmap AccIcon12 => Blank();

        public static Bitmap AccIcon13 => Blank();

        /// <summary>
        /// Unlike the properties around it, this is a method typed as object, so a caller must cast
        /// the result to Image or Bitmap before drawing it; the value is still a new bitmap on each
        /// call.
        /// </summary>
        public static object Bn1280ug3g()
        {
            return Blank();
        }

        public static Bitmap BtBX84y5YU => Blank();

        public static Bitmap C0e2U1U143 => Blank();

        public static Bitmap Copy => Blank();

        public static Bitmap CwkxKOd3tn => Blank();

        public static Bitmap DefaultHead => Blank();

        public static Bitmap Eb9xjmdycP => Blank();

        public static Bitmap Export => Blank();

        public static Bitmap FucxoI4stX => Blank();

        public static Bitmap GPOXHKJP36 => Blank();

        public static Bitmap IcoImgBottom => Blank();

        public static Bitmap IcoImgLeft => Blank();

        public static Bitmap IcoImgRigtht => Blank();

        public static Bitmap IcoImgTop => Blank();

        public static Bitmap J5XxZGIugX => Blank();

        public static Bitmap KFExGyFYsh => Blank();

        public static Bitmap KeyBackspace => Blank();

        public static Bitmap Ky2Xxci80l => Blank();

        public static Bitmap NO => Blank();

        public static Bitmap NtHxw7bMSN => Blank();

        public static Bitmap OHdxbhCS82 => Blank();

        public static Bitmap OK => Blank();

        public static Bitmap OSxxACxGmj => Blank();

        public static Bitmap Refresh => Blank();

        public static Bitmap S7OXiQteCU => Blank();

        public static Bitmap S9k2nguSxv => Blank();

        public static Bitmap SisxkIlLtQ => Blank();

        public static Bitmap SplitLineGray => Blank();

        public static Bitmap Tj8x35Ab1a => Blank();

        public static Bitmap V2c2ojovlN => Blank();

        public static Bitmap WIKxFFehjg => Blank();

        public static Bitmap XVVXjUEMHg => Blank();

        public static Bitmap Yr92zWLykh => Blank();

        /// <summary>
        /// add and edit differ from Add and Edit only by letter case; C# treats them as four
        /// separate members, and all four return equal blank bitmaps.
        /// </summary>
        public static Bitmap add => Blank();

        public static Bitmap edit => Blank();

        public static Bitmap Add => Blank();

        public static Bitmap Edit => Blank();

        public static Bitmap Delete => Blank();

        public static Bitmap NewAccount => Blank();

        /// <summary>
        /// The name is written in Chinese characters, which C# identifiers allow; it is read like
        /// any other member here.
        /// </summary>
        public static Bitmap 添加 => Blank();

        public static Bitmap avatar_gray => Blank();

        public static Bitmap bH0xW0iPxH => Blank();

        public static Bitmap bePxHBfIn5 => Blank();

        public static Bitmap cWDxxnmPw7 => Blank();

        public static Bitmap deaXwkqygR => Blank();

        public static Bitmap ejMxNI0fm7 => Blank();

        public static Bitmap gLpxUO8sVy => Blank();

        public static Bitmap hW4x6t5s0S => Blank();

        public static Bitmap iaKxnmro8r => Blank();

        public static Bitmap ksLXNQf1j0 => Blank();

        public static Bitmap kt7xzy1Voh => Blank();

        public static Bitmap m29xseyCA1 => Blank();

        public static Bitmap logo => Blank();

        public static Bitmap menu_grey => Blank();

        public static Bitmap menu_white => Blank();

        public static Bitmap nFJxqxbwXe => Blank();

        public static Bitmap p5t2Z3TqEX => Blank();

        public static Bitmap p81XkCBPKQ => Blank();

        public static Bitmap p8oxtcl45B => Blank();

        public static Bitmap penstroke => Blank();

        public static Bitmap qGLx8NeEOB => Blank();

        public static Bitmap qxaxD4krVV => Blank();

        public static Bitmap sU1x4Vve8m => Blank();

        /// <summary>
        /// The six scroll images all share the one size from Blank, so horizontal and vertical
        /// arrows, shafts and thumbs all come out 16 by 16.
        /// </summary>
        public static Bitmap scroll_arrow => Blank();

        public static Bitmap scroll_hshaft => Blank();

        public static Bitmap scroll_hthumb => Blank();

        public static Bitmap scroll_varrow => Blank();

        public static Bitmap scroll_vshaft => Blank();

        public static Bitmap scroll_vthumb => Blank();

        public static Bitmap search => Blank();

        public static Bitmap seo2RVD3cT => Blank();

        /// <summary>
        /// The four shrikUp directions return identical bitmaps, so whichever one a caller picks
        /// for a direction, the drawn result is the same.
        /// </summary>
        public static Bitmap shrikUpDown => Blank();

        public static Bitmap shrikUpLeft => Blank();

        public static Bitmap shrikUpRight => Blank();

        public static Bitmap shrikUpUp => Blank();

        public static Bitmap skin_grey => Blank();

        public static Bitmap skin_white => Blank();

        public static Bitmap tRxxvpqgZt => Blank();

        public static Bitmap ti18 => Blank();

        public static Bitmap ti19 => Blank();

        public static Bitmap ti20 => Blank();

        public static Bitmap ti46 => Blank();

        public static Bitmap ti47 => Blank();

        public static Bitmap ti48 => Blank();

        /// <summary>
        /// The four tip images for error, info, ok and warning are identical, so the image alone
        /// does not tell one kind of message from another.
        /// </summary>
        public static Bitmap tip_error => Blank();

        public static Bitmap tip_info => Blank();

        public static Bitmap tip_ok => Blank();

        public static Bitmap tip_warning => Blank();

        public static Bitmap uR3xmDlyW6 => Blank();

        public static Bitmap user => Blank();

        public static Bitmap uxCxYX47Xl => Blank();

        public static Bitmap vj5XDGXOGD => Blank();

        public static Bitmap wCb2GC50Ik => Blank();

        public static Bitmap xiG2mTDsIR => Blank();

        public static Bitmap xy2XbF8eU7 => Blank();

        public static Bitmap y49xRE50ay => Blank();

        public static Bitmap z9rxiZKul2 => Blank();
    }
}
