/*
 * Formats the current local time and converts arbitrary values to dates and date strings. FiltDate
 * turns a filter keyword into a two-slot array of range bounds, and the layout of that array
 * depends on IsLongDate. The conversion extensions all go through ToDateTime, and the OLE
 * Automation variant falls back to it for non-numeric text.
 */
using System;

namespace SelnoVio.Common
{
    /// <summary>
    ///     日期时间类
    /// </summary>
    public static class DateTimeEx
    {
        /// <summary>
        ///     取当前时间
        /// </summary>
        public static string GetDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        ///     取长日期
        /// </summary>
        public static string GetLongDate()
        {
            // "D" is the current culture's long date pattern, so the output text varies with the
            // machine's culture settings.
            return DateTime.Now.ToString("D");
        }

        public static string GetCurrDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        ///     取前一天日期(yyyy-MM-dd  星期)
        /// </summary>
        public static string GetTodayDate()
        {
            var date = DateTime.Now;
            date = date.AddDays(-1);
            var reDate = date.ToString("yyyy-MM-dd");
            var WeekDayStr = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DateTime.Now.AddDays(-1).DayOfWeek);
            // Day names from a culture that already starts them with 星期 are trimmed so the prefix
            // added below is not doubled; names from other cultures pass through unchanged.
            WeekDayStr = WeekDayStr.Replace("星期", "");
            return reDate + " 星期" + WeekDayStr + " ";
        }

        /// <summary>
        ///     筛选条件日期
        /// </summary>
        public static string[] FiltDate(string filt, bool IsLongDate = true)
        {
            var now = DateTime.Now;
            // Slot 0 holds a single long-form value or the start of the range; slot 1 is set only
            // for short-form ranges. Both slots stay null for an unknown filter.
            var condition = new string[2];
            switch (filt)
            {
                case "TODAY":
                    condition[0] = IsLongDate ? now.ToLongDateString() : now.ToString("yyyy-MM-dd");
                    break;
                case "CURRWEEK":
                    var endWeek = now;
                    // The week is the seven days ending today, from six days back through now, not
                    // a calendar week.
                    var beginWeek = now.AddDays(-6);
                    if (IsLongDate)
                    {
                        condition[0] = beginWeek.ToLongDateString() + "~" + endWeek.ToLongDateString();
                    }
                    else
                    {
                        condition[0] = beginWeek.ToString("yyyy-MM-dd");
                        condition[1] = endWeek.ToString("yyyy-MM-dd");
                    }
                    break;
                case "CURRMONTH":
                {
                    // AddDays(1 - Day) rewinds to the first of the month, e.g. day 17 moves back
                    // 16 days to day 1; Date drops the time of day.
                    var begin = now.AddDays(1 - now.Day).Date;
                    // One month after the first, minus one second, gives 23:59:59 on the month's
                    // last day, whatever the month's length.
                    var end = now.AddDays(1 - now.Day).Date.AddMonths(1).AddSeconds(-1);
                    if (IsLongDate)
                    {
                        condition[0] = begin.ToLongDateString() + "~" + end.ToLongDateString();
                    }
                    else
                    {
                        condition[0] = begin.ToString("yyyy-MM-dd");
                        condition[1] = end.ToString("yyyy-MM-dd");
                    }
                }
                    break;
                case "CURRSEASON":
                {
                    // (Month - 1) % 3 is how many months into the quarter now is: month 5 gives 4
                    // % 3 = 1, so this moves one month back to month 4.
                    var firstDate = now.AddMonths(0 - (now.Month - 1)%3);
                    var seasonBegin = firstDate.AddDays(1 - firstDate.Day);
                    // Three months on, less one day, is the quarter's last day, e.g. day 1 of
                    // month 4 gives day 30 of month 6.
                    var seasonEnd = seasonBegin.AddMonths(3).AddDays(-1);
                    if (IsLongDate)
                    {
                        condition[0] = seasonBegin.ToLongDateString() + "~" + seasonEnd.ToLongDateString();
                    }
                    else
                    {
                        condition[0] = seasonBegin.ToString("yyyy-MM-dd");
                        condition[1] = seasonEnd.ToString("yyyy-MM-dd");
                    }
                }
                    break;
                case "CURRYEAR":
                    // The long form is the year number followed by the literal text CURRYEAR; the
                    // short form is the bare year.
                    condition[0] = IsLongDate ? String.Format("{0}{1}", now.Year, "CURRYEAR") : now.Year.ToString();
                    break;
                default:
                    break;
            }
            return condition;
        }

        /// <summary>
        ///     任意类型转换为日期类型
        /// </summary>
        public static DateTime ToDateTime(this Object value)
        {
            return Convert.ToDateTime(value);
        }

        /// <summary>
        ///     任意类型转换为日期字符串
        /// </summary>
        public static string ToLongDateTimeString(this Object value)
        {
            return ToDateTime(value).ToString("yyyy年MM月dd日");
        }

        /// <summary>
        ///     任意类型转换为日期字符串
        /// </summary>
        public static string ToLongDateTimeString2(this Object value)
        {
            return ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        ///     任意类型转换为日期字符串
        /// </summary>
        public static string ToLongDateTimeString3(this Object value)
        {
            return ToDateTime(value).ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        ///     任意类型转换为日期字符串
        /// </summary>
        public static string ToLongDateTimeString4(this Object value)
        {
            return ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        ///     任意浮点数转换为日期类型
        /// </summary>
        public static string FromOADateToLongDateTimeString(this Object value)
        {
            // Text that RegexEx.IsDecimal accepts is read as an OLE Automation day number;
            // anything else is parsed as an ordinary date.
            if (!RegexEx.IsDecimal(value.ToString())) return value.ToLongDateTimeString();
            return DateTime.FromOADate(DataConvEx.ToDouble(value)).ToString("yyyy年MM月dd日");
        }
    }
}
