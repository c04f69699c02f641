namespace SelnoVio.Common
{
    /// <summary>
    /// 业务代码
    /// </summary>
    public enum BillCode
    {
        /// <summary>
        /// Zero is the default value of the enum, so an unset BillCode reads as OK.
        /// </summary>
        OK = 0,
        DataError = 1
    }
}
