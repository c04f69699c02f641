/*
 * Keeps the current theme in process-wide statics: a type, a colour, and IsDarkTheme derived from
 * the type.
 */
using System;

namespace SelnoVio.Common
{
    public class UIStyle
    {
        [Flags]
        public enum Types
        {
            Dark,
            Colourful
        }

        /// <summary>
        /// Implicit values make Dark 0, so until set, ThemeType is Dark and IsDarkTheme is true.
        /// </summary>
        private static Types _ThemeType;
        public static Types ThemeType
        {
            get { return UIStyle._ThemeType; }
            set { UIStyle._ThemeType = value; }
        }

        private static System.Drawing.Color _ThemeColor;
        public static System.Drawing.Color ThemeColor
        {
            get { return UIStyle._ThemeColor; }
            set { UIStyle._ThemeColor = value; }
        }

        public static bool IsDarkTheme
        {
            get { return UIStyle.ThemeType == UIStyle.Types.Dark; }
        }
    }
}
