namespace SelnoVio.Common
{
    /// <summary>
    /// 账单类型
    /// </summary>
    public enum BillType
    {
        /// <summary>
        /// Implicit values are PayOut 0, Income 1, Transfer 2 and Borrow 3. Reordering the members
        /// changes them.
        /// </summary>
        PayOut,
        Income,
        Transfer,
        Borrow
    }
}
