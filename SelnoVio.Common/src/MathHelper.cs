namespace SelnoVio.Common
{
    /// <summary>
    /// 数值转换
    /// </summary>
    public static class MathHelper
    {
        /// <summary>
        /// 文本转为数值; text that is no number gives 0
        /// </summary>
        public static float ToFloat(string text)
        {
            float value;
            return float.TryParse(text, out value) ? value : 0f;
        }
    }
}
