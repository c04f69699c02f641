using System.Text;

namespace SelnoVio.Common
{
    /// <summary>
    /// 格式转换
    /// </summary>
    public static class FormatHelper
    {
        /// <summary>
        /// 全角转半角: full-width letters, digits, signs and spaces become their half-width forms
        /// </summary>
        public static string StringToALlToDBC(string input)
        {
            StringBuilder result = new StringBuilder(input ?? string.Empty);
            for (int i = 0; i < result.Length; i++)
            {
                if (result[i] == '\u3000')
                {
                    result[i] = ' ';
                }
                else if (result[i] >= '\uFF01' && result[i] <= '\uFF5E')
                {
                    result[i] = (char)(result[i] - 0xFEE0);
                }
            }
            return result.ToString();
        }
    }
}
