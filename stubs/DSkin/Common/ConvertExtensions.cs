// Stand-in for the DSkin library (not served by any registry): the conversion extension
// methods of DSkin.Common that the code calls (ToInt, ToFloat).
using System;
using System.Globalization;

namespace DSkin.Common
{
    public static class ConvertExtensions
    {
        /// <summary>Converts a value to int; null, DBNull or text that is no number gives 0.</summary>
        public static int ToInt(this object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        /// <summary>Converts a value to float; null, DBNull or text that is no number gives 0.</summary>
        public static float ToFloat(this object value)
        {
            if (value == null || value is DBNull)
            {
                return 0f;
            }
            try
            {
                return Convert.ToSingle(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0f;
            }
        }
    }
}
