namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 窗体的字体和提示标题 (the font and caption the other screens use)
    /// </summary>
    internal static class MyPublicForms
    {
        internal const string FontName = "微软雅黑";

        internal const string TitleMsg = "提示";
    }
}
