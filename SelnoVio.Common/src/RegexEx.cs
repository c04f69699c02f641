using System.Text.RegularExpressions;

namespace SelnoVio.Common
{
    /// <summary>
    /// 正则表达式类
    /// </summary>
    public class RegexEx
    {
        /// <summary>
        /// 校验Email
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsEmailFormat(string text)
        {
            // The dot before the last group is unescaped and matches any character.
            var re = "^\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*.\\w+([-.]\\w+)*$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 校验只能为数字和字母
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsNumberAndLetter(string text)
        {
            var re = "^[0-9a-zA-Z]+$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 数字金额格式
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsDigitalMoney(string text)
        {
            // An optional fractional part must be a decimal point followed by exactly two digits.
            var re = "^[0-9]+(\\.[0-9]{2})?$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 只能是MD5格式
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsMD5Format(string text)
        {
            // Any length of hex digits passes; the length is not checked.
            var re = "^[0-9a-fA-F]+$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 校验15或16位银行卡号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsBankCardNo(string text)
        {
            // Total length is 15 or 16 digits, and the first digit cannot be zero.
            var re = "^([1-9]{1})(\\d{14,15})$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 只能包含数字
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsOnlyNumber(string text)
        {
            // The star allows an empty string to pass.
            var re = "^[0-9]*$";
            return Regex.IsMatch(text, re);
        }

        /// <summary>
        /// 检验手机号码: eleven digits starting with 1
        /// </summary>
        public static bool IsPhone(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 检验中文
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsChinese(string text)
        {
            // This range covers Greek letters, CJK characters and full-width forms, not only
            // Chinese.
            var re = "^[\u0391-\uFFE5]+$";
            return Regex.IsMatch(text, re);
        }



        /// <summary>
        /// 验证数学表达式，保证只有一个运算符
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string CheckOperatorOnlyOne(string text)
        {
            // Only one leading operator is removed, and only trailing plus signs and a single
            // trailing minus; trailing '*' or '/' are kept.
            Regex r = new Regex(@"^[\+\-\*/]");
            Regex r1 = new Regex(@"\++$");
            Regex r2 = new Regex(@"\-$");
            text = r.Replace(text, "").Trim();
            text = r1.Replace(text, "").Trim();
            text = r2.Replace(text, "").Trim();

            return text;
        }

        /// <summary>
        /// 判断一个字符串是否为数值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsDecimal(string text)
        {
            // The fractional part is optional, so "12" and "-12.5" both pass.
            var re = @"^(-?\d+)(\.\d+)?$";
            return Regex.IsMatch(text, re);
        }
    }
}
