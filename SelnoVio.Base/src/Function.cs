using System;
using System.Drawing;
using SelnoVio.Common;

namespace SelnoVio.Base
{
    /// <summary>
    /// 首页的小函数 (the helpers that UCHome calls, over the JSON and Base64 helpers of Common)
    /// </summary>
    internal static class Function
    {
        /// <summary>The value of key in a JSON dictionary, or "" when it has none.</summary>
        internal static string GetJsonValue(string json, string key)
        {
            return JsonHelper.ReadJson(json, key);
        }

        /// <summary>The image that a Base64 text holds; a text that holds none, such as a plain
        /// account name, gives no image.</summary>
        internal static Image Base64StringToImage(string text)
        {
            try
            {
                return Base64Ex.Base64ToImage(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
