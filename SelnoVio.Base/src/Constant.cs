namespace SelnoVio.Base
{
    /// <summary>
    /// The words, formats and column names that the income report uses, from the program's own
    /// strings where it has them.
    /// </summary>
    internal static class Constant
    {
        public const string TEXT_YEAR = "年";
        public const string TEXT_MONTH = "月";
        public const string ZERO_MONEY = "0";
        public const string MONEY_FORMAT = "0.00";
        public const string EXPORT_SUCCESS = "导出成功";
        public const string PROMPTING = Forms.UITipSchema.s_MessageBoxCaption;
        public const string REFRESH_SUCCESS = "刷新成功！";
        public const string INCOMEIEXPENDITURE = "";
        public const string INCOMEPAYOUTBALANCESTATEMENT = "";
        public const string TITLE_SUFFIX = "";
        /// <summary>The row number and the user of GetIncomePayoutMatchStatistics, left out of the export.</summary>
        public const string COLUMN_ID = "id";
        public const string COLUMN_COMM_ID = "userAcc";
    }
}
