// Stand-in for the DSkin library (not served by any registry): the corner set RoundStyle, the
// enums of DSkin.Common, and GraphicsPathHelper.CreatePath. RoundStyle lives in DSkin.Common
// only, so files that import both DSkin and DSkin.Common see one RoundStyle.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DSkin.Common
{
    /// <summary>Which sides of a shape get rounded corners.</summary>
    [Flags]
    public enum RoundStyle
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    public enum SkinMode
    {
        Dark
    }

    /// <summary>Font Awesome code points, as DuiIcon.Icon and DSkinIcon.Icon take them.</summary>
    public enum FontAwesomeChars
    {
        FontAwesome_f002 = 0xf002,
        icon_cog = 0xf013,
        icon_angle_right = 0xf105,
        fa_calendar = 0xf073,
        icon_plus = 0xf067
    }

    public static class GraphicsPathHelper
    {
        /// <summary>
        /// A rectangle path whose corners are rounded with the given radius on the sides named by
        /// style. With correction the path is one pixel smaller, so a pen drawn on it stays inside
        /// the rectangle.
        /// </summary>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            if (correction)
            {
                rect.Width--;
                rect.Height--;
            }
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            if (d <= 0 || style == RoundStyle.None)
            {
                path.AddRectangle(rect);
                return path;
            }
            bool topLeft = (style & (RoundStyle.Top | RoundStyle.Left)) != 0;
            bool topRight = (style & (RoundStyle.Top | RoundStyle.Right)) != 0;
            bool bottomRight = (style & (RoundStyle.Bottom | RoundStyle.Right)) != 0;
            bool bottomLeft = (style & (RoundStyle.Bottom | RoundStyle.Left)) != 0;
            AddCorner(path, topLeft, rect.Left, rect.Top, d, 180);
            AddCorner(path, topRight, rect.Right - d, rect.Top, d, 270);
            AddCorner(path, bottomRight, rect.Right - d, rect.Bottom - d, d, 0);
            AddCorner(path, bottomLeft, rect.Left, rect.Bottom - d, d, 90);
            path.CloseFigure();
            return path;
        }

        private static void AddCorner(GraphicsPath path, bool round, int x, int y, int d, float startAngle)
        {
            if (round)
            {
                path.AddArc(x, y, d, d, startAngle, 90);
                return;
            }
            // A square corner: the corner point of the d x d box the arc would have used.
            int px = startAngle == 180 || startAngle == 90 ? x : x + d;
            int py = startAngle == 180 || startAngle == 270 ? y : y + d;
            path.AddLine(px, py, px, py);
        }
    }
}
