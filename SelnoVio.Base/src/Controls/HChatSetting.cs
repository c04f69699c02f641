namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// Stand-in for the program's hidden font-name lookup, which the first commit does not hold:
    /// returns no text, so the control keeps the default font.
    /// </summary>
    internal static class HChatSetting
    {
        internal static string GetFontName(int id)
        {
            return string.Empty;
        }
    }
}
