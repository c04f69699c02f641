namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// UCMessageTip的名称
    /// </summary>
    internal static class UCMessageTipStrings
    {
        /// <summary>
        /// The control name UCMessageTip, kept as a single constant for lookups.
        /// </summary>
        internal const string name = "UCMessageTip";
    }
}
