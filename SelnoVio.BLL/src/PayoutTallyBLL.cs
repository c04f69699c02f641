using SelnoVio.Common;
using SelnoVio.DAL;
using SelnoVio.Model;
using System;
using System.Data;

namespace SelnoVio.BLL
{
    /// <summary>
    /// PayoutTallyBLL 花费统计表 业务逻辑类
    /// </summary>
    public class PayoutTallyBLL
    {
        // 花费统计表 数据访问对象
        private readonly PayoutTallyDAL dalPayoutTally = new PayoutTallyDAL();

        /// <summary>
        /// 注册花费统计表信息
        /// </summary>
        /// <param name="payoutTallyModel">花费统计表模型对象</param>
        /// <returns>返回操作结果：true 成功 false 失败</returns>
        public bool RegPayoutTally(PayoutTallyModel payoutTallyModel)
        {
            // The operation counts as a success only when at least one row is affected; zero rows,
            // for example a duplicate that was skipped, returns false.
            return dalPayoutTally.RegPayoutTally(payoutTallyModel) > 0;
        }

        /// <summary>
        /// 生成唯一的花费统计表PayoutBillNo
        /// </summary>
        public string GenPayoutBillNo()
        {
            return dalPayoutTally.GenPayoutBillNo();
        }

        /// <summary>
        /// 获取总花费金额
        /// </summary>
        /// <param name="userAcc">用户账户</param>
        /// <param name="byYearMonth">YYYY-MM</param>
        public double GetPayoutTotalAmt(string userAcc, string byYearMonth = "")
        {
            return (dalPayoutTally.GetPayoutTotalAmt(userAcc, byYearMonth)).ToDouble();
        }

        /// <summary>
        /// 获取花费统计表信息
        /// </summary>
        /// <param name="payoutTallyModel">花费统计表模型对象</param>
        /// <returns>返回数据集Model</returns>
        public DataTable GetPayoutTallyInfo(PayoutTallyModel payoutTallyModel)
        {
            return (dalPayoutTally.GetPayoutTallyInfo(payoutTallyModel)).GetNewDataTableWithImage();
        }

        /// <summary>
        /// 获取供统计用的花费数据为数据表集合
        /// </summary>
        /// <param name="payoutModel">花费统计表模型对象</param>
        /// <returns>返回数据集Model</returns>
        public DataTable GetPayDtlTallyInfo(PayoutTallyModel payoutModel)
        {
            // The image columns are converted first and the table is reshaped afterwards; the
            // yearly and monthly analysis queries follow the same order.
            return (dalPayoutTally.GetPayDtlTallyInfo(payoutModel)).GetNewDataTableWithImage().GetNewDataTable();
        }

        /// <summary>
        /// 按用户获取花费统计表信息按年分组
        /// </summary>
        /// <param name="payoutModel">花费统计表模型对象</param>
        /// <returns>返回数据集Model</returns>
        public DataTable GetPayDtlTallyDataByYear(PayoutTallyModel payoutModel)
        {
            return (dalPayoutTally.GetPayDtlTallyDataByYear(payoutModel)).GetNewDataTableWithImage().GetNewDataTable();
        }

        /// <summary>
        /// 按用户账户获取花费统计表所有数据
        /// </summary>
        /// <param name="userAcc">用户账户</param>
        /// <returns>返回数据集Model</returns>
        public DataTable GetPayoutTallyAllData(string userAcc)
        {
            return dalPayoutTally.GetPayoutTallyAllData(userAcc);
        }

        /// <summary>
        /// 获取花费统计表页面总记录数
        /// </summary>
        /// <param name="userAcc">用户账户</param>
        /// <returns>返回页面总记录数</returns>
        public int GetPageTotalCount(string userAcc)
        {
            return (dalPayoutTally.GetPageTotalCount(userAcc)).ToInt32();
        }

        /// <summary>
        /// 删除花费统计表信息
        /// </summary>
        /// <param name="payModel">花费统计表业务模型类</param>
        /// <returns>返回操作结果：true 成功 false 失败</returns>
        public bool DeletePayoutTallyData(PayoutTallyModel payModel)
        {
            // As with registration, false means no row matched the model, not necessarily that an
            // error occurred.
            return dalPayoutTally.DeletePayoutTallyData(payModel) > 0;
        }

        /// <summary>
        /// 查询花费统计表信息
        /// </summary>
        /// <param name="payModel">花费统计表业务模型类</param>
        /// <returns>返回花费统计表数据集</returns>
        public DataTable QueryPayoutTallyData(PayoutTallyModel payModel)
        {
            if (!payModel.PayAccName.IsEmpty())
            {
                // Keeps only the text before the first '(' so a display name with a bracketed
                // suffix still matches the stored account name; a name without '(' passes through
                // whole, and one starting with '(' becomes empty. This rewrites the caller's
                // model, so the caller sees the trimmed name afterwards.
                payModel.PayAccName = payModel.PayAccName.Split('(')[0];
            }
            return (dalPayoutTally.QueryPayoutTallyData(payModel)).GetNewDataTableWithImage();
        }

        /// <summary>
        /// 修改花费统计表信息
        /// </summary>
        /// <param name="payModel">花费统计表业务模型类</param>
        /// <returns>返回操作结果：true 成功 false 失败</returns>
        public bool UpdatePayoutTallyData(PayoutTallyModel payModel)
        {
            return dalPayoutTally.UpdatePayoutTallyData(payModel) > 0;
        }

        /// <summary>
        /// 获取花费统计表收支统计数据
        /// </summary>
        public DataTable GetPayOutStatsData(PayoutTallyModel payModel, bool IsStrPercent = false)
        {
            // The month length must be set before the query runs, since the model is passed on
            // with it; DaysInMonth throws ArgumentOutOfRangeException when PayMonth is outside 1
            // to 12 or PayYear is outside 1 to 9999. For example, 2024 and 2 give 29.
            payModel.PayDays = DateTime.DaysInMonth(payModel.PayYear, payModel.PayMonth);
            return (dalPayoutTally.GetPayOutStatsData(payModel, IsStrPercent)).GetNewDataTable(IsStrPercent);
        }

        /// <summary>
        /// 收入报表: the income and expense totals and counts of the month PayYearMonth (yyyy-MM),
        /// or with byYear of the year
        /// </summary>
        public DataTable GetIncomePayoutStatistics(PayoutTallyModel payModel, bool byYear = false)
        {
            return dalPayoutTally.GetIncomePayoutStatistics(payModel, byYear);
        }

        /// <summary>
        /// 支出报表: the year PayYear's total and numbers of classes, payers, accounts and entries
        /// </summary>
        public DataTable Statis(PayoutTallyModel payModel)
        {
            return dalPayoutTally.GetPayStatisData(payModel, false);
        }

        /// <summary>
        /// 支出报表: the same figures for the month PayYearMonth, after its month and year
        /// </summary>
        public DataTable Page(PayoutTallyModel payModel, bool byMonth)
        {
            payModel.PayYear = StringEx.GetNumber(payModel.PayYearMonth, 4).ToInt32();
            return dalPayoutTally.GetPayStatisData(payModel, byMonth);
        }

        /// <summary>
        /// 快速查询: the expenses of the month QueryPayoutTime, grouped as PayoutType says
        /// </summary>
        public DataTable GetPayoutTrend(PayoutTallyModel payModel)
        {
            // The month as UCPayout stores it, yyyyMM: "2023年03" gives "202303".
            payModel.PayYearMonth = StringEx.GetNumber(payModel.QueryPayoutTime, 8);
            return dalPayoutTally.GetPayoutTrend(payModel);
        }

        /// <summary>
        /// 获取花费统计表当月收支分析数据
        /// </summary>
        public DataTable GetPayMonthAnalyData(PayoutTallyModel payModel, bool IsStrPercent = false)
        {
            // Same rule as the statistics query: PayDays is filled from PayYear and PayMonth and
            // written back to the caller's model, so both fields must hold a valid date before the
            // call.
            payModel.PayDays = DateTime.DaysInMonth(payModel.PayYear, payModel.PayMonth);
            return (dalPayoutTally.GetPayMonthAnalyData(payModel, IsStrPercent)).GetNewDataTable(IsStrPercent);
        }


        /// <summary>
        /// 获取花费统计表当年收支分析数据
        /// </summary>
        public DataTable GetPayYearAnalyData(PayoutTallyModel payModel, bool IsStrPercent = false)
        {
            return (dalPayoutTally.GetPayYearAnalyData(payModel, IsStrPercent)).GetNewDataTable(IsStrPercent);
        }

        /// <summary>
        /// 获取当月的花费
        /// </summary>
        public double GetPayMonthAnalyTotalAmt(PayoutTallyModel payModel)
        {
            return (dalPayoutTally.GetPayMonthAnalyTotalAmt(payModel)).ToDouble();
        }

        /// <summary>
        /// 获取当年的花费
        /// </summary>
        public double GetPayYearAnalyTotalAmt(PayoutTallyModel payModel)
        {
            return (dalPayoutTally.GetPayYearAnalyTotalAmt(payModel)).ToDouble();
        }

        /// <summary>
        /// 获取当月的花費，供统计用
        /// </summary>
        public DataTable GetPayMonthAnalyInfo(PayoutTallyModel payoutModel)
        {
            return dalPayoutTally.GetPayMonthAnalyInfo(payoutModel).GetNewDataTableWithImage().GetNewDataTable();
        }

        /// <summary>
        /// 获取当年的花费
        /// </summary>
        public DataTable GetPayYearAnalyInfo(PayoutTallyModel payoutModel)
        {
            return dalPayoutTally.GetPayYearAnalyInfo(payoutModel).GetNewDataTableWithImage().GetNewDataTable();
        }

        /// <summary>
        /// 获取截止时间年的余额
        /// </summary>
        /// <returns>返回操作结果：true 成功 false 失败</returns>
        public bool GetBalanceData(PayoutTallyModel payoutModel)
        {
            // The result is true when the balance query reports a count greater than zero.
            return dalPayoutTally.GetBalanceData(payoutModel) > 0;
        }

        /// <summary>
        /// 获取用户账户所有的余额年月数据集合
        /// </summary>
        /// <param name="user_acc">用户账户</param>
        public DataTable GetBalanceAllYearMonth(string user_acc)
        {
            return dalPayoutTally.GetBalanceAllYearMonth(user_acc);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public DataTable QryBalanceData(PayoutTallyModel payoutModel, bool IsStrPercent = false)
        {
            return (dalPayoutTally.QryBalanceData(payoutModel)).GetNewDataTable(IsStrPercent);
        }

        /// <summary>
        /// 获取年的收入、花费 余额数据
        /// </summary>
        public DataTable QryBalanceTotalYearAmt(PayoutTallyModel payoutModel)
        {
            return (dalPayoutTally.QryBalanceTotalYearAmt(payoutModel)).GetNewDataTable();
        }

        /// <summary>
        /// 收支结余的汇总: the income and expense totals of the period PayYearMonth (yyyy or
        /// yyyy-MM), their difference and the numbers of incomes and of expenses
        /// </summary>
        public DataTable GetPayoutTallyDiscribeBySearch(PayoutTallyModel payoutModel)
        {
            return dalPayoutTally.GetPayoutTallyDiscribeBySearch(payoutModel);
        }

        /// <summary>
        /// 收支结余: each month of the period PayYearMonth with the same figures
        /// </summary>
        public DataTable GetPayoutTallyBySearchToChart(PayoutTallyModel payoutModel, bool IsStrPercent = false)
        {
            return dalPayoutTally.GetPayoutTallyBySearchToChart(payoutModel).GetNewDataTable(IsStrPercent);
        }

        /// <summary>
        /// 月度账单: the month PayYearMonth's expenses by day and class
        /// </summary>
        public DataTable SelectPayoutTallyChartData(PayoutTallyModel payoutModel, bool IsStrPercent = false)
        {
            return dalPayoutTally.SelectPayoutTallyChartData(payoutModel).GetNewDataTable(IsStrPercent);
        }

        /// <summary>
        /// 年度账单: the year PayYear's expenses by class
        /// </summary>
        public DataTable GetPayoutYearCustomByCondition(PayoutTallyModel payoutModel, bool IsStrPercent = false)
        {
            return dalPayoutTally.GetPayoutYearCustomByCondition(payoutModel, IsStrPercent);
        }

        /// <summary>
        /// 获取昨天的花费总金额
        /// </summary>
        public DataTable GetYesterdayPayTotalAmt(PayoutTallyModel payoutModel)
        {
            return dalPayoutTally.GetYesterdayPayTotalAmt(payoutModel);
        }

        /// <summary>
        /// 获取本月用户花费排名
        /// </summary>
        public DataTable GetCurrPayMonthRanking(PayoutTallyModel payoutModel)
        {
            DataTable dt = dalPayoutTally.GetCurrPayMonthRanking(payoutModel);
            // The rank is taken from row order, so it is only meaningful if the rows arrive
            // already sorted by amount. The column is added after the query, which means the
            // underlying SQL need not return it.
            dt.Columns.Add("imgRanking", typeof(int));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Ranks start at 1: the first row gets 1 and the fifth gets 5. Equal amounts still
                // get different ranks.
                dt.Rows[i]["imgRanking"] = i+1;
            }
            return dt.GetNewDataTable();
        }

        /// <summary>
        /// 获取花费备注小票
        /// </summary>
        /// <param name="billno">花费单号</param>
        public string GetRemarkImage(string billno)
        {
            // The call throws NullReferenceException when the lookup returns null, so a bill
            // number with no stored receipt must come back as a non-null value.
            return  dalPayoutTally.GetRemarkImage(billno).ToString();
        }

    }
}
