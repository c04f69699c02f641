/*
 * Holds one payout record together with the filters and paging values used to query such records,
 * as a plain serializable set of get/set pairs with no logic. Callers fill in the fields they
 * need, and every other field reads back at its default: null for strings and 0 for numbers.
 * Dates, the year-month and image references are kept as text, so nothing here parses, checks or
 * links them; for instance, PayYear, PayMonth and PayYearMonth can disagree and the object will
 * not notice. The paging and quick-query members sit beside the record fields, so one instance can
 * serve both as a row and as a query.
 */
using System;

/// <summary>
/// 财务-支出登记表单
/// </summary>
namespace SelnoVio.Model
{
    [Serializable]
    public class PayoutTallyModel
    {
        public PayoutTallyModel()
        { }
        #region Model
        /// <summary>
        /// PayId is a plain int that defaults to 0, so an instance whose id was never set cannot be
        /// told apart from one whose id is 0.
        /// </summary>
        private int _payid;
        private string _useracc;
        private string _paybillno;
        /// <summary>
        /// Both bounds are free text; nothing orders them or checks that the first is earlier than
        /// the second.
        /// </summary>
        private string _paydatetime1;
        private string _paydatetime2;
        private string _payclass;
        private string _paypro;
        private string _payaccname;
        /// <summary>
        /// Amounts are doubles, so sums of decimal money values can carry binary rounding; for
        /// example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double _payaccbal;
        /// <summary>
        /// The two amounts are independent; no total or difference between them is computed here.
        /// </summary>
        private double _payamt1;
        private double _payamt2;
        /// <summary>
        /// The payment mode and the handler are free strings with no list of allowed values.
        /// </summary>
        private string _paymode;
        private string _payer;
        private string _payyearmonth;
        /// <summary>
        /// Year, month and day count are separate ints with no range check, so a month of 13, or a
        /// count of 0 days, is kept as given.
        /// </summary>
        private int _payyear;
        private int _paymonth;
        private int _paydays;
        private string _payremark;
        /// <summary>
        /// The image fields hold strings only; whatever they refer to is handled outside this
        /// class.
        /// </summary>
        private string _payimage;
        private string _payorigimage;
        /// <summary>
        /// The paging values start at 0; any defaulting to a usable page size or first index is
        /// left to the caller.
        /// </summary>
        private int _PageSize;
        private int _PageIndex;
        /// <summary>
        /// 记账流水号
        /// </summary>
        public int PayId
        {
            set { _payid = value; }
            get { return _payid; }
        }
        /// <summary>
        /// 记账账号
        /// </summary>
        public string UserAcc
        {
            set { _useracc = value; }
            get { return _useracc; }
        }
        /// <summary>
        /// 单据流水号
        /// </summary>
        public string PayBillNo
        {
            set { _paybillno = value; }
            get { return _paybillno; }
        }
        /// <summary>
        /// 起始登记日时间
        /// </summary>
        public string PayDateTime1
        {
            set { _paydatetime1 = value; }
            get { return _paydatetime1; }
        }
        /// <summary>
        /// 截至登记日时间
        /// </summary>
        public string PayDateTime2
        {
            set { _paydatetime2 = value; }
            get { return _paydatetime2; }
        }
        /// <summary>
        /// 支出类别
        /// </summary>
        public string PayClass
        {
            set { _payclass = value; }
            get { return _payclass; }
        }
        /// <summary>
        /// 支出项目
        /// </summary>
        public string PayPro
        {
            set { _paypro = value; }
            get { return _paypro; }
        }
        /// <summary>
        /// 支出科目
        /// </summary>
        public string PayAccName
        {
            set { _payaccname = value; }
            get { return _payaccname; }
        }
        /// <summary>
        /// 支出科目余额
        /// </summary>
        public double PayAccbal
        {
            set { _payaccbal = value; }
            get { return _payaccbal; }
        }
        /// <summary>
        /// 支出金额1
        /// </summary>
        public double PayAmt1
        {
            set { _payamt1 = value; }
            get { return _payamt1; }
        }
        /// <summary>
        /// 支出金额2
        /// </summary>
        public double PayAmt2
        {
            set { _payamt2 = value; }
            get { return _payamt2; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayMode
        {
            set { _paymode = value; }
            get { return _paymode; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Payer
        {
            set { _payer = value; }
            get { return _payer; }
        }
        /// <summary>
        /// 年月
        /// </summary>
        public string PayYearMonth
        {
            set { _payyearmonth = value; }
            get { return _payyearmonth; }
        }
        /// <summary>
        /// 年份
        /// </summary>
        public int PayYear
        {
            set { _payyear = value; }
            get { return _payyear; }
        }
        /// <summary>
        /// 月份
        /// </summary>
        public int PayMonth
        {
            set { _paymonth = value; }
            get { return _paymonth; }
        }
        /// <summary>
        /// 月份天数
        /// </summary>
        public int PayDays
        {
            set { _paydays = value; }
            get { return _paydays; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string PayRemark
        {
            set { _payremark = value; }
            get { return _payremark; }
        }
        /// <summary>
        /// 影像件
        /// </summary>
        public string PayImage
        {
            set { _payimage = value; }
            get { return _payimage; }
        }
        /// <summary>
        /// 原始影像件
        /// </summary>
        public string PayOrigImage
        {
            set { _payorigimage = value; }
            get { return _payorigimage; }
        }
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }
        /// <summary>
        /// 快速查询的统计方式: how many leading characters of the date make one group (10 a day)
        /// </summary>
        public int PayoutType { get; set; }
        /// <summary>
        /// 快速查询的年月, as the date page shows it (e.g. "2023年03")
        /// </summary>
        public string QueryPayoutTime { get; set; }
        #endregion Model
    }
}
