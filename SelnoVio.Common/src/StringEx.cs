using System;

namespace SelnoVio.Common
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// 图标名称 (its text is not in the project)
        /// </summary>
        public static readonly string strLogo = string.Empty;

        /// <summary>
        /// 是否为空: null or ""
        /// </summary>
        public static bool IsEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 分割字符串并取第index段, e.g. "现金(CNY)".SplitEx(1, '(', ')') is "CNY"; "" when there is no such part
        /// </summary>
        public static string SplitEx(this string str, int index, params char[] separator)
        {
            string[] parts = (str ?? string.Empty).Split(separator);
            return index < parts.Length ? parts[index] : string.Empty;
        }

        /// <summary>
        /// 取前length个字符中的数字, e.g. GetNumber("2021-04-17 17:58:22", 8) is "202104"
        /// </summary>
        public static string GetNumber(string str, int length)
        {
            string head = (str ?? string.Empty).Length > length ? str.Substring(0, length) : (str ?? string.Empty);
            return new string(Array.FindAll(head.ToCharArray(), char.IsDigit));
        }

        /// <summary>
        /// 取提示信息代码的文字 (the message texts are not in the project, so it gives no text)
        /// </summary>
        public static string GetMsg(ReValue code)
        {
            return string.Empty;
        }

        /// <summary>
        /// 去掉首尾空白
        /// </summary>
        public static string TrimEx(this string str)
        {
            return (str ?? string.Empty).Trim();
        }

        /// <summary>
        /// 去掉最后一个字符
        /// </summary>
        public static string RemoveLastChar(this string str)
        {
            return str.IsEmpty() ? string.Empty : str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// 按分隔符分割字符串
        /// </summary>
        public static string[] SplitEx(this object str, string[] separator)
        {
            return (str?.ToString() ?? string.Empty).Split(separator, StringSplitOptions.None);
        }

        /// <summary>
        /// 遮盖注册码和激活码: the first and last four characters stay, the ones between show as *
        /// (FrmActive shows the codes so once activated)
        /// </summary>
        public static string MaskKey(this string key)
        {
            if (key.Length <= 8)
            {
                return key;
            }
            return key.Substring(0, 4) + new string('*', key.Length - 8) + key.Substring(key.Length - 4);
        }
    }
}
