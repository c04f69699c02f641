namespace SelnoVio.Common
{
    /// <summary>
    /// 账单号前缀 (income bills use "11")
    /// </summary>
    public static class BillPrex
    {
        /// <summary>支出账单号前缀</summary>
        public const string payBill = "10";
    }
}
