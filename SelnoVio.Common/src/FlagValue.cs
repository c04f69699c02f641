namespace SelnoVio.Common
{
    /// <summary>
    /// 标记值
    /// </summary>
    public static class FlagValue
    {
        /// <summary>LIKE 通配符</summary>
        public const string PERCENT = "%";
    }
}
