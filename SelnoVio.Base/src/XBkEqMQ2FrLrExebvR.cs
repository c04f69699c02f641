namespace pA5466ugwnrWXurYmk
{
    /// <summary>
    /// Stand-in for the program's hidden string table, which the first commit does not hold: the
    /// lookup that the screens call, returning no text.
    /// </summary>
    internal static class XBkEqMQ2FrLrExebvR
    {
        internal static string bGKUWPViCY(int id)
        {
            return string.Empty;
        }
    }
}
