/*
 * Business layer for income records. Each method passes its model or account to one shared
 * IncomeTallyDAL, and most then convert what comes back: affected counts become bool, scalars
 * become double, int or string, and tables go through the Common table extensions. A few methods
 * write to the caller's model before the call: QueryIncomeTallyData trims RcvAccName, the monthly
 * stats and analysis methods fill RcvDays, and GetIncomeTrend fills RcvYearMonth. These changes
 * stay on the model after the call returns. GetCurrRcvMonthRanking adds a rank column to the table
 * the DAL returns.
 */
using System;
using System.Data;
using SelnoVio.DAL;
using SelnoVio.Model;
using SelnoVio.Common;
namespace SelnoVio.BLL
{
    public class IncomeTallyBLL
    {
        /// <summary>
        /// Created with each BLL object and used by every method, so all calls on one instance go
        /// through the same DAL object.
        /// </summary>
        readonly IncomeTallyDAL dal = new IncomeTallyDAL();
        public bool RegIncomeTally(IncomeTallyModel incomeTallyModel)
        {
            // Returns true only when the DAL returns a positive count. Zero or a negative value
            // gives false.
            return dal.RegIncomeTally(incomeTallyModel) > 0;
        }
        public string GenIncomeBillNo()
        {
            // The explicit cast passes null through, but throws InvalidCastException if the DAL
            // returns an object that is not a string.
            return (string)dal.GenIncomeBillNo();
        }
        public double GetIncomeTotalAmt(string userAcc, string byYearMonth = "")
        {
            return DataConvEx.ToDouble(dal.GetIncomeTotalAmt(userAcc, byYearMonth));
        }
        public DataTable GetIncomeTallyInfo(IncomeTallyModel incomeModel)
        {
            return (DataTable)dal.GetIncomeTallyInfo(incomeModel).GetNewDataTableWithImage();
        }
        public DataTable GetRcvDtlTallyInfo(IncomeTallyModel incomeModel)
        {
            return (DataTable)dal.GetRcvDtlTallyInfo(incomeModel).GetNewDataTableWithImage().GetNewDataTable();
        }
        public DataTable GetRcvDtlTallyDataByYear(IncomeTallyModel incomeModel)
        {
            return (DataTable)dal.GetRcvDtlTallyDataByYear(incomeModel).GetNewDataTableWithImage().GetNewDataTable();  
        }
        public DataTable GetIncomeTallyAllData(string userAcc)
        {
            return (DataTable)dal.GetIncomeTallyAllData(userAcc);
        }
        public int GetPageTotalCount(string userAcc)
        {
            return dal.GetPageTotalCount(userAcc).ToInt32();
        }
        public bool DeleteIncomeTallyData(IncomeTallyModel IncomeModel)
        {
            // Uses the same positive-count rule as RegIncomeTally.
            return dal.DeleteIncomeTallyData(IncomeModel) > 0;
        }
        /// <summary>
        /// 查询收款登记表主表数据
        /// </summary>
        /// <param name="incomeModel">传入参数实体类</param>
        /// <returns>返回收款登记表信息</returns>
        public DataTable QueryIncomeTallyData(IncomeTallyModel incomeModel)
        {
            // Keeps only the text before the first '(' so the DAL gets the bare account name, e.g.
            // "Wallet(1234)" becomes "Wallet". A name with no '(' is left whole.
            if (!incomeModel.RcvAccName.IsEmpty()) incomeModel.RcvAccName = incomeModel.RcvAccName.Split('(')[0];
            return (DataTable)dal.QueryIncomeTallyData(incomeModel).GetNewDataTableWithImage();
        }
        public bool UpdateIncomeTallyData(IncomeTallyModel incomeModel)
        {
            // Same positive-count rule as RegIncomeTally.
            return dal.UpdateIncomeTallyData(incomeModel) > 0;
        }

        public DataTable GetIncomeStatsData(IncomeTallyModel incomeModel,bool IsStrPercent=false)
        {
            // Must run before the DAL call, because the model carries RcvDays into it. For
            // example, RcvYear 2024 and RcvMonth 2 give 29. DateTime.DaysInMonth throws
            // ArgumentOutOfRangeException for a month outside 1–12.
            incomeModel.RcvDays = DateTime.DaysInMonth(incomeModel.RcvYear, incomeModel.RcvMonth);
            // The same IsStrPercent flag goes to the DAL query and to the table conversion, so
            // both steps see the same choice.
            return (DataTable)dal.GetIncomeStatsData(incomeModel,IsStrPercent).GetNewDataTable(IsStrPercent);
        }
        /// <summary>
        /// 收入报表: each month of RcvYearMonth (yyyy-MM or yyyy) with its incomes and expenses
        /// </summary>
        public DataTable GetIncomePayoutMatchStatistics(IncomeTallyModel incomeModel)
        {
            return dal.GetIncomePayoutMatchStatistics(incomeModel);
        }

        /// <summary>
        /// 快速查询: the incomes of the month QueryIncomeTrendTime, grouped as IncomeType says
        /// </summary>
        public DataTable GetIncomeTrend(IncomeTallyModel incomeModel)
        {
            // The month as UCIncome stores it, yyyy-MM: "2023年03" gives "2023-03".
            incomeModel.RcvYearMonth = StringEx.GetNumber(incomeModel.QueryIncomeTrendTime, 8).Insert(4, "-");
            // RcvYearMonth has been overwritten on the caller's model by this point, and the DAL
            // reads it from there.
            return dal.GetIncomeTrend(incomeModel);
        }
        public DataTable GetRcvMonthAnalyData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            // As in GetIncomeStatsData, fills RcvDays before the DAL reads the model.
            incomeModel.RcvDays = DateTime.DaysInMonth(incomeModel.RcvYear, incomeModel.RcvMonth);
            return (DataTable)dal.GetRcvMonthAnalyData(incomeModel, IsStrPercent).GetNewDataTable(IsStrPercent);
        }
        public DataTable GetRcvYearAnalyData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            // Unlike the monthly variant, this passes the model to the DAL without setting
            // RcvDays.
            return (DataTable)dal.GetRcvYearAnalyData(incomeModel, IsStrPercent).GetNewDataTable(IsStrPercent);  
        }
        public double GetRcvMonthAnalyTotalAmt(IncomeTallyModel incomeModel)
        {
            return DataConvEx.ToDouble(dal.GetRcvMonthAnalyTotalAmt(incomeModel));
        }
        public double GetRcvYearAnalyTotalAmt(IncomeTallyModel incomeModel)
        {
            return DataConvEx.ToDouble(dal.GetRcvYearAnalyTotalAmt(incomeModel));
        }
        public DataTable GetRcvMonthAnalyInfo(IncomeTallyModel incomeModel) 
        {
            return (DataTable)dal.GetRcvMonthAnalyInfo(incomeModel).GetNewDataTableWithImage().GetNewDataTable();
        }
        public DataTable GetRcvYearAnalyInfo(IncomeTallyModel incomeModel)
        {
            return (DataTable)dal.GetRcvYearAnalyInfo(incomeModel).GetNewDataTableWithImage().GetNewDataTable();
        }
        /// <summary>
        /// 月度账单: the month RcvYearMonth's incomes by day and source
        /// </summary>
        public DataTable SelectIncomeTallyChartData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            return dal.SelectIncomeTallyChartData(incomeModel).GetNewDataTable(IsStrPercent);
        }
        /// <summary>
        /// 年度账单: the year RcvYear's incomes by source
        /// </summary>
        public DataTable QueryIncomeGroupByCondition(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            return dal.QueryIncomeGroupByCondition(incomeModel, IsStrPercent);
        }
        /// <summary>
        /// 年度账单: the year RcvYear's income total
        /// </summary>
        public double GetIncomeCustomSum(IncomeTallyModel incomeModel)
        {
            return DataConvEx.ToDouble(dal.GetIncomeCustomSum(incomeModel));
        }
        public DataTable GetYesterdayRcvTotalAmt(IncomeTallyModel incomeModel)
        {
            return (DataTable)dal.GetYesterdayRcvTotalAmt(incomeModel);
        }

        /// <summary>
        /// 添加当前报表月份，排名的SQL逻辑汇总表
        /// </summary>
        /// <param name="payoutModel">查询参数实体类</param>
        public DataTable GetCurrRcvMonthRanking(PayoutTallyModel payoutModel)
        {
            DataTable dt = (DataTable)dal.GetCurrRcvMonthRanking(payoutModel);
            // Adds a string column after the query, so the DAL result does not need to include it.
            dt.Columns.Add("transcript", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rank is 1-based and follows the row order the DAL returns, e.g. the third row
                // gets "3". The int is stored as text in the string column.
                dt.Rows[i]["transcript"] = i + 1;
            }
            return dt.GetNewDataTable();
        }
        public string GetRemarkImage(string billno)
        {
            // Converts whatever the DAL returns for this bill number to a string with ToString.
            return dal.GetRemarkImage(billno).ToString();
        }
    }
}
