/*
 * Serializable carrier for one income record plus query settings. The constructor sets each string
 * property to empty except QueryIncomeTrendTime, which stays null; ints and doubles start at zero.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class IncomeTallyModel
    {
        /// <summary>
        /// Empty text instead of null lets string calls on these properties run right after
        /// construction.
        /// </summary>
        public IncomeTallyModel()
        {
            UserAcc = string.Empty;
            RcvBillNo = string.Empty;
            RcvDateTime1 = string.Empty;
            RcvDateTime2 = string.Empty;
            RcvClass = string.Empty;
            RcvPro = string.Empty;
            RcvAccName = string.Empty;
            Payee = string.Empty;
            RcvMode = string.Empty;
            RcvYearMonth = string.Empty;
            RcvRemark = string.Empty;
            RcvImage = string.Empty;
            RcvOrigImage = string.Empty;
        }

        public int RcvId { get; set; }

        public string UserAcc { get; set; }

        public string RcvBillNo { get; set; }

        public string RcvDateTime1 { get; set; }

        public string RcvDateTime2 { get; set; }

        public string RcvClass { get; set; }

        public string RcvPro { get; set; }

        public string RcvAccName { get; set; }

        /// <summary>
        /// All amounts and the balance are binary doubles, so a value like 0.1 is stored
        /// approximately.
        /// </summary>
        public double RcvAccbal { get; set; }

        public double RcvAmt1 { get; set; }

        public double RcvAmt2 { get; set; }

        public string RcvMode { get; set; }

        public string Payee { get; set; }

        public string RcvYearMonth { get; set; }

        /// <summary>
        /// Nothing here keeps RcvYear, RcvMonth and RcvDays in step with RcvYearMonth or the date
        /// strings; each is set on its own.
        /// </summary>
        public int RcvYear { get; set; }

        public int RcvMonth { get; set; }

        public int RcvDays { get; set; }

        public string RcvRemark { get; set; }

        public string RcvImage { get; set; }

        public string RcvOrigImage { get; set; }

        /// <summary>
        /// PageSize and PageIndex start at 0 and no range is checked here.
        /// </summary>
        public int PageSize { get; set; }

        public int PageIndex { get; set; }

        /// <summary>快速查询的统计方式: how many leading characters of the date make one group (10 a day)</summary>
        public int IncomeType { get; set; }

        /// <summary>快速查询的年月, as the date page shows it (e.g. "2023年03")</summary>
        public string QueryIncomeTrendTime { get; set; }
    }
}
