/*
 * Loading-window texts: an error caption and the please-wait prompt.
 */
namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 加载窗口的提示文字
    /// </summary>
    internal static class Lan
    {
        internal const string ERROR = "错误";

        internal const string PROMPT_INFO = "正在加载，请稍候...";
    }
}
