/*
 * Stores and reads one user's income entries in the SQLite table income_tally, and keeps the
 * rcv_tally and asset_account_dtl tables in step with them. Each write (insert, edit, delete)
 * builds several parameterised statements and hands them as one list to SQLiteHelper.ExecuteTrans,
 * so the entry, the UsedQty mark in rcv_tally and the ACC_AMORT balance change together. The
 * insert and the edit first call GetRcvproId, which runs its own query outside that transaction.
 * Each read builds one SQL string, sometimes extended by flags, settings or fields set on an
 * IncomeTallyModel, and returns a DataTable from ExecuteQuery or one value from ExecuteScalar.
 * Every query filters on userAcc except GetRemarkImage, which looks up by bill number alone.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    /// <summary>
    /// Holds no fields; each method builds its SQL and parameters afresh and passes them to
    /// SQLiteHelper, so calls share no state and can come in any order.
    /// </summary>
    public class IncomeTallyDAL
    {
        #region 增加收益台账
        /// <summary>
        /// 增加收益台账
        /// </summary>
        /// <param name="incomeModel"></param>
        public int RegIncomeTally(IncomeTallyModel incomeModel)
        {
            // Adds one income_tally row; id is left out of the column list, and rcvBillNo is taken
            // from the model as given (GenIncomeBillNo can produce one).
            string sqlstr = @" INSERT INTO [income_tally](
                           userAcc, rcvBillNo, rcvCo, rcvYearMonth, rcvDateTime, rcvClass,
                           rcvAccName, rcvproId, rcvAmt1, rcvMode, payee, rcvAmt2, rcvDateTime2, rcvRemark, rcvImage)
                   VALUES (@userAcc, @rcvBillNo, @rcvCo, @rcvYearMonth, @rcvDateTime, @rcvClass, @rcvAccName,
                           @rcvproId, @rcvAmt1, @rcvMode, @payee, @rcvAmt2, @rcvDateTime2, @rcvRemark, @rcvImage);";
            // GetRcvproId runs while this array is built, as its own query before ExecuteTrans
            // starts, so the proId stored here is read outside the transaction. Parameters are
            // matched to the text by name, so the array's order need not follow the column list.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvBillNo", incomeModel.RcvBillNo),
                new SQLiteParameter("@rcvDateTime", incomeModel.RcvDateTime1),
                new SQLiteParameter("@rcvClass", incomeModel.RcvClass),
                new SQLiteParameter("@rcvproId", GetRcvproId(incomeModel)),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                // rcvCo holds the income source, the RcvPro that the queries and analyses filter on.
                new SQLiteParameter("@rcvCo", incomeModel.RcvPro),
                new SQLiteParameter("@rcvAccName", incomeModel.RcvAccName),
                new SQLiteParameter("@rcvAmt1", incomeModel.RcvAmt1),
                new SQLiteParameter("@rcvMode", incomeModel.RcvMode),
                new SQLiteParameter("@payee", incomeModel.Payee),
                new SQLiteParameter("@rcvAmt2", incomeModel.RcvAmt2),
                new SQLiteParameter("@rcvDateTime2", incomeModel.RcvDateTime2),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@rcvRemark", incomeModel.RcvRemark),
                new SQLiteParameter("@rcvImage", incomeModel.RcvImage)
            };

            // Sets UsedQty to 4 on the rcv_tally row with the same user and bill number; its rcvCo
            // is compared with the account name before '(', not with RcvPro, and with no such row
            // nothing changes.
            string sql_str = @"UPDATE [rcv_tally] SET UsedQty=4 WHERE userAcc=@userAcc AND rcvBillNo=@rcvBillNo AND rcvCo=@rcvCo;";

            // Split('(')[0] keeps the text before the first '(': "Wallet(main)" gives "Wallet",
            // and a name without '(' is used whole. A null RcvAccName throws here, before any
            // statement has run.
            SQLiteParameter[] rcv_paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvAmt1", incomeModel.RcvAmt1),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvBillNo", incomeModel.RcvBillNo),
                new SQLiteParameter("@rcvCo", incomeModel.RcvAccName.Split('(')[0])
            };

            // This raises the balance of the account received into, the ACC_AMORT that GetAccBal
            // reads, by the entry amount. The account is matched on userAcc and, as GetAccBal
            // does, on the text of RcvAccName before '('.
            string sql_bal = @"UPDATE asset_account_dtl SET ACC_AMORT=ACC_AMORT+@rcvAmt1 WHERE USER_ACC=@userAcc AND ACC_NAME=@accName;";
            // A separate array because this statement names the account @accName; the same prefix
            // rule applies, so "Wallet(main)" changes the ACC_NAME row "Wallet".
            SQLiteParameter[] bal_paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvAmt1", incomeModel.RcvAmt1),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@accName", incomeModel.RcvAccName.Split('(')[0])
            };

            // The statements go to ExecuteTrans as one list, so the income insert, the rcv_tally
            // update and the balance change are applied together in one transaction, in this order.
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo { CommandText = sqlstr, Paras = paras });
            sqllist.Add(new CommandInfo { CommandText = sql_str, Paras = rcv_paras });
            sqllist.Add(new CommandInfo { CommandText = sql_bal, Paras = bal_paras });
            // The int result comes straight from ExecuteTrans for the three-statement list.
            return SQLiteHelper.ExecuteTrans(sqllist);
        }
        #endregion
        #region 按用户查找应收客户ID
        /// <summary>
        /// 按用户查找客户应收账款ID
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public int GetRcvproId(IncomeTallyModel incomeModel)
        {
            // Matches rcv_tally on month and user only, with no bill number, source or ORDER BY,
            // so when several rows match, ExecuteScalar yields the proId of whichever row comes
            // first.
            string sql_Str = @"SELECT proId FROM rcv_tally WHERE rcvYearMonth=@rcvYearMonth AND userAcc=@userAcc";
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@rcvYearMonth",incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteScalar(sql_Str, paras).ToInt32();
        }
        #endregion
        #region 生成收益台账单号
        /// <summary>
        /// 生成收益台账单号
        /// </summary>
        /// <returns></returns>
        public string GenIncomeBillNo()
        {
            // Numbering is left to Bill.GenerBillNo; this method only fixes the argument "11"
            // passed to it.
            return Bill.GenerBillNo("11");
        }
        #endregion
        #region 查询总收益金额
        /// <summary>
        /// 查询总收益金额
        /// </summary>
        /// <param name="userAcc">用户账号</param>
        /// <param name="byYearMonth">按年月查找合计</param>
        /// <returns></returns>
        public object GetIncomeTotalAmt(string userAcc, string byYearMonth = "")
        {
            // SUM yields a database null, not 0, when the user has no matching rows, so callers
            // must check the object before converting it.
            string sql_str = @"SELECT SUM(RcvAmt1) AS rcvamt FROM income_tally WHERE userAcc=@userAcc";

            // The default empty byYearMonth sums the user's income over all months; a month value
            // adds the filter below and sums that month alone.
            if (!StringEx.IsEmpty(byYearMonth))
            {
                sql_str = sql_str + @" AND rcvYearMonth=@rcvYearMonth";
            }

            SQLiteParameter[] pars = new SQLiteParameter[]
            {
                new SQLiteParameter("@userAcc", userAcc),
                new SQLiteParameter("@rcvYearMonth", byYearMonth)
            };
            // Returns ExecuteScalar's object unchanged; conversion is left to the caller.
            return SQLiteHelper.ExecuteScalar(sql_str, pars);
        }
        #endregion
        #region 按用户查找收益台账信息
        /// <summary>
        /// 按用户查找收益台账信息
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetIncomeTallyInfo(IncomeTallyModel incomeModel)
        {
            string sql_str;

            // One month's entries (rcvYearMonth matched exactly) of one user.
            sql_str = @"SELECT * FROM income_tally WHERE rcvYearMonth=@rcvYearMonth AND userAcc=@userAcc";

            // With neither BillAsc nor BillDesc set, no ORDER BY or LIMIT is appended and the
            // whole month comes back unsorted and unpaged; BillAsc wins when both are set.
            if (SelnoVio.Common.Properties.Settings.Default.BillAsc)
            {
                sql_str = sql_str + @" ORDER BY rcvDateTime ASC LIMIT @pageSize OFFSET @pageIndex;";
            }
            else if (SelnoVio.Common.Properties.Settings.Default.BillDesc)
            {
                sql_str = sql_str + @" ORDER BY rcvDateTime DESC LIMIT @pageSize OFFSET @pageIndex;";
            }

            // OFFSET is the number of rows to skip, so PageIndex counts from 0: PageIndex 2 with
            // PageSize 20 skips 40 rows and returns rows 41 to 60.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@pageSize", incomeModel.PageSize),
                new SQLiteParameter("@pageIndex", incomeModel.PageIndex * incomeModel.PageSize)
            };

            return SQLiteHelper.ExecuteQuery(sql_str, pars);
        }
        #endregion
        #region 按用户及往来客户查找收益台账信息
        /// <summary>
        /// 按用户及往来客户查找收益台账信息
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvDtlTallyInfo(IncomeTallyModel incomeModel)
        {
            // One row per bill number with its summed amount for the month. rcvDateTime is neither
            // grouped nor aggregated, so SQLite takes it from one row of each group and the DESC
            // sort follows that value.
            string sql_str = @"SELECT rcvBillNo, SUM(rcvAmt1) AS rcvAmt FROM income_tally
                                WHERE userAcc=@userAcc AND rcvYearMonth=@rcvYearMonth
                                GROUP BY rcvBillNo ORDER BY rcvDateTime DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth)
            };
            return SQLiteHelper.ExecuteQuery(sql_str, pars);
        }
        #endregion
        #region 按年查找往来账数据
        /// <summary>
        /// 按年查找往来账数据
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvDtlTallyDataByYear(IncomeTallyModel incomeModel)
        {
            // The year with '%' appended is a prefix match, so a year yyyy matches every
            // rcvYearMonth starting with it, giving one summed row per month, latest first.
            string sql_str = @"SELECT rcvYearMonth,SUM(rcvAmt1) AS rcvAmt FROM income_tally
                                WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYear
                                GROUP BY rcvYearMonth ORDER BY rcvYearMonth DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvYear", string.Format("{0}%", incomeModel.RcvYear))
            };

            return SQLiteHelper.ExecuteQuery(sql_str, pars);
        }
        #endregion
        #region 查询用户所有的收益账
        /// <summary>
        /// 查询用户所有的收益账
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public DataTable GetIncomeTallyAllData(string userAcc)
        {
            // Every column of every entry of the user, with no paging or order.
            string sql_str = @"SELECT * FROM income_tally WHERE userAcc=@userAcc";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",userAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_str, pars);
        }
        #endregion
        #region 获取收益账记录总数
        /// <summary>
        /// 获取收益账记录总数
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public object GetPageTotalCount(string userAcc)
        {
            // COUNT(id) gives 0, not NULL, when the user has no entries; it counts all of the
            // user's entries, across months and without any filter.
            string sql_str = @"SELECT COUNT(id) FROM income_tally WHERE userAcc=@userAcc;";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",userAcc)
            };
            return SQLiteHelper.ExecuteScalar(sql_str, pars);
        }
        #endregion
        #region 删除收益台账
        /// <summary>
        /// 删除收益台账
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public int DeleteIncomeTallyData(IncomeTallyModel incomeModel)
        {
            // All three keys must match, so an entry is removed only when its id, owner and bill
            // number agree; its amount leaves the balance of its account in the same transaction.
            string sql_Str = @"DELETE FROM [income_tally] WHERE id=@id AND userAcc=@userAcc AND rcvBillNo=@rcvBillNo;";
            // Runs before the DELETE in the list below, because both subqueries read rcvAmt1 and
            // rcvAccName from the very row the DELETE removes; in the other order they would find
            // nothing. ACC_NAME is compared with the whole stored rcvAccName, text after '('
            // included, and with no matching entry the IN list is empty and no balance changes.
            string sql_bal = @"UPDATE asset_account_dtl SET ACC_AMORT=ACC_AMORT-(SELECT rcvAmt1 FROM income_tally WHERE id=@id AND userAcc=@userAcc AND rcvBillNo=@rcvBillNo)
                               WHERE USER_ACC=@userAcc AND ACC_NAME IN (SELECT rcvAccName FROM income_tally WHERE id=@id AND userAcc=@userAcc AND rcvBillNo=@rcvBillNo);";
            // One array serves both statements, since both use the same three keys.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@id",incomeModel.RcvId),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvBillNo",incomeModel.RcvBillNo)
            };

            // ExecuteTrans gets the balance change first, then the delete; the int it returns is
            // passed back as is.
            return SQLiteHelper.ExecuteTrans(new List<CommandInfo> { new CommandInfo { CommandText = sql_bal, Paras = paras }, new CommandInfo { CommandText = sql_Str, Paras = paras } });
        }
        #endregion
        #region 更新收益台账数据
        /// <summary>
        /// 更新收益台账数据
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public int UpdateIncomeTallyData(IncomeTallyModel incomeModel)
        {
            // Rewrites every column of the entry found by id, user and bill number; userAcc and
            // rcvBillNo are set to the same values used to find the row, so they stay as they
            // were.
            string sqlstr = @"UPDATE [income_tally] SET userAcc=@userAcc,rcvBillNo=@rcvBillNo,rcvCo=@rcvCo, 
                           rcvYearMonth=@rcvYearMonth, rcvDateTime=@rcvDateTime, rcvClass=@rcvClass,rcvAccName=@rcvAccName,
                           rcvproId=@rcvproId, rcvAmt1=@rcvAmt1, rcvMode=@rcvMode, payee=@payee, rcvAmt2=@rcvAmt2,
                           rcvDateTime2=@rcvDateTime2, rcvRemark=@rcvRemark,rcvImage=@rcvImage WHERE id=@id AND userAcc=@userAcc AND rcvBillNo=@rcvBillNo;";
            // GetRcvproId again runs a separate query while this array is built, so the stored
            // proId is re-read for the model's month on each edit.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvDateTime",incomeModel.RcvDateTime1),
                new SQLiteParameter("@rcvClass", incomeModel.RcvClass),
                new SQLiteParameter("@rcvproId", GetRcvproId(incomeModel)),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvCo", incomeModel.RcvPro),
                new SQLiteParameter("@rcvAccName", incomeModel.RcvAccName),
                new SQLiteParameter("@rcvAmt1",incomeModel.RcvAmt1),
                new SQLiteParameter("@rcvMode",incomeModel.RcvMode),
                new SQLiteParameter("@payee",incomeModel.Payee),
                new SQLiteParameter("@rcvAmt2",incomeModel.RcvAmt2),
                new SQLiteParameter("@rcvDateTime2",incomeModel.RcvDateTime2),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@rcvRemark",incomeModel.RcvRemark),
                new SQLiteParameter("@id",incomeModel.RcvId),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvBillNo", incomeModel.RcvBillNo),
                new SQLiteParameter("@rcvImage",incomeModel.RcvImage)
            };

            // The same UsedQty mark as on insert, with rcvCo compared with the account name before
            // '('.
            string sql_str = @"UPDATE [rcv_tally] SET UsedQty=4 WHERE userAcc=@userAcc AND rcvBillNo=@rcvBillNo AND rcvCo=@rcvCo;";
            // Feeds both the rcv_tally mark and the balance update: @rcvAmt1 here carries RcvAmt2,
            // and @rcvCo carries the account-name prefix, so "Wallet(main)" matches ACC_NAME
            // "Wallet".
            SQLiteParameter[] rcv_paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvAmt1", incomeModel.RcvAmt2),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc),
                new SQLiteParameter("@rcvBillNo", incomeModel.RcvBillNo),
                new SQLiteParameter("@rcvCo", incomeModel.RcvAccName.Split('(')[0])
            };

            // The balance step of the edit: RcvAmt2 (the new amount less the old one) is added to
            // the balance of the account received into, matched on the name before '('.
            string sql_bal = @"UPDATE asset_account_dtl SET ACC_AMORT=ACC_AMORT+@rcvAmt1 WHERE USER_ACC=@userAcc AND ACC_NAME=@rcvCo;";

            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo { CommandText = sqlstr, Paras = paras });
            sqllist.Add(new CommandInfo { CommandText = sql_str, Paras = rcv_paras });
            // Reuses rcv_paras, whose names @rcvAmt1 and @rcvCo are the ones this statement
            // references.
            sqllist.Add(new CommandInfo { CommandText = sql_bal, Paras = rcv_paras });
            // The entry rewrite, the rcv_tally mark and the balance change go to ExecuteTrans as
            // one list, in the order added.
            return SQLiteHelper.ExecuteTrans(sqllist);
        }
        #endregion
        #region 查询收益账数据
        /// <summary>
        /// 查询收益账数据
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable QueryIncomeTallyData(IncomeTallyModel incomeModel)
        {
            // The base text ends with a space and so does every appended condition, so the
            // fragments join into valid SQL whatever subset of filters is added.
            string sql_Str = @"SELECT * FROM income_tally WHERE userAcc=@userAcc ";
            // A list rather than an array, because how many parameters are needed depends on which
            // filters are set.
            List<SQLiteParameter> sqlList = new List<SQLiteParameter>()
            {
                new SQLiteParameter("@userAcc",incomeModel.UserAcc)
            };

            // The date range applies only when both ends are given; with one end the dates go
            // unfiltered. Both bounds are inclusive, and because the comparison is on text, an end
            // of plain yyyy-MM-dd sorts before any time on that day.
            if (!StringEx.IsEmpty(incomeModel.RcvDateTime1) && !StringEx.IsEmpty(incomeModel.RcvDateTime2))
            {
                sql_Str = sql_Str + "AND rcvDateTime BETWEEN @rcvDateTime1 AND @rcvDateTime2 ";
                sqlList.Add(new SQLiteParameter("@rcvDateTime1", incomeModel.RcvDateTime1));
                sqlList.Add(new SQLiteParameter("@rcvDateTime2", incomeModel.RcvDateTime2));
            }

            // Each text filter is an exact match and is skipped when its field is empty.
            if (!StringEx.IsEmpty(incomeModel.RcvClass))
            {
                sql_Str = sql_Str + "AND rcvClass=@rcvClass ";
                sqlList.Add(new SQLiteParameter("@rcvClass", incomeModel.RcvClass));
            }
            // RcvPro filters on the rcvCo column, which holds the income source stored on insert.
            if (!StringEx.IsEmpty(incomeModel.RcvPro))
            {
                sql_Str = sql_Str + "AND rcvCo=@rcvCo ";
                sqlList.Add(new SQLiteParameter("@rcvCo", incomeModel.RcvPro));
            }

            if (!StringEx.IsEmpty(incomeModel.RcvAccName))
            {
                sql_Str = sql_Str + "AND rcvAccName=@rcvAccName ";
                sqlList.Add(new SQLiteParameter("@rcvAccName", incomeModel.RcvAccName));
            }

            // The amount range needs RcvAmt1 >= 0 and RcvAmt2 > 0: 0 and 500 keep amounts from 0
            // to 500 inclusive, while an RcvAmt2 of 0 drops the amount filter.
            if (incomeModel.RcvAmt1 >= 0 && incomeModel.RcvAmt2 > 0)
            {
                sql_Str = sql_Str + "AND rcvAmt1 BETWEEN @rcvAmt1 AND @rcvAmt2 ";
                sqlList.Add(new SQLiteParameter("@rcvAmt1", incomeModel.RcvAmt1));
                sqlList.Add(new SQLiteParameter("@rcvAmt2", incomeModel.RcvAmt2));
            }

            if (!StringEx.IsEmpty(incomeModel.RcvMode))
            {
                sql_Str = sql_Str + "AND rcvMode=@rcvMode ";
                sqlList.Add(new SQLiteParameter("@rcvMode", incomeModel.RcvMode));
            }

            if (!StringEx.IsEmpty(incomeModel.Payee))
            {
                sql_Str = sql_Str + "AND payee=@payee ";
                sqlList.Add(new SQLiteParameter("@payee", incomeModel.Payee));
            }

            // The % wrappers match the remark anywhere in the text, so "rent" finds "monthly rent
            // paid".
            if (!StringEx.IsEmpty(incomeModel.RcvRemark))
            {
                sql_Str = sql_Str + "AND rcvRemark LIKE @rcvRemark ";
                sqlList.Add(new SQLiteParameter("@rcvRemark", $"%{incomeModel.RcvRemark}%"));
            }

            // Sorting and paging follow the same BillAsc/BillDesc settings as GetIncomeTallyInfo;
            // with neither set, the result is unsorted and unpaged.
            if (SelnoVio.Common.Properties.Settings.Default.BillAsc)
            {
                sql_Str = sql_Str + "ORDER BY rcvDateTime ASC LIMIT @pageSize OFFSET @pageIndex;";
            }
            else if (SelnoVio.Common.Properties.Settings.Default.BillDesc)
            {
                sql_Str = sql_Str + "ORDER BY rcvDateTime DESC LIMIT @pageSize OFFSET @pageIndex;";
            }

            // The page parameters are added in every case, the OFFSET again being PageIndex times
            // PageSize.
            sqlList.Add(new SQLiteParameter("@pageSize", incomeModel.PageSize));
            sqlList.Add(new SQLiteParameter("@pageIndex", incomeModel.PageIndex * incomeModel.PageSize));
            return SQLiteHelper.ExecuteQuery(sql_Str, sqlList.ToArray());
        }
        #endregion
        #region 查找月收益统计信息
        /// <summary>
        /// 查找月收益统计信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetIncomeStatsData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            // Per-month totals for months matching @rcvYearMonth by LIKE; no wildcard is added
            // here, so the caller's value decides whether it selects one month or a pattern.
            string sql_Str = @"SELECT rcvYearMonth,SUM(rcvAmt1) AS rcvAmt ";

            // The divisor in both forms is a subquery over the same user and pattern, so each
            // month's share is of the whole matched period.
            if (IsStrPercent)
            {
                // The text form gives an empty string for a month whose sum is zero or below;
                // otherwise the share times 100 is printed with two decimals and a '%' sign
                // appended.
                sql_Str = sql_Str + ",IIF(SUM(rcvAmt1)<=0,'',printf('%.2f',SUM(rcvAmt1)/"
                                  + @"(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth)*100) || '%') AS rcvPercent";
            }
            else
            {
                // The plain form returns the bare ratio of the month sum to the period sum,
                // unscaled.
                sql_Str = sql_Str
                            + ",SUM(rcvAmt1)/(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth) AS rcvPercent";
            }

            // One row per month, latest month first.
            sql_Str = sql_Str + " FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth GROUP BY rcvYearMonth ORDER BY rcvYearMonth DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvDays", incomeModel.RcvDays),
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 收入报表收支对照
        /// <summary>
        /// 收入报表: each month of the period RcvYearMonth (yyyy-MM or yyyy) that has incomes or
        /// expenses, with both totals and their difference.
        /// </summary>
        public DataTable GetIncomePayoutMatchStatistics(IncomeTallyModel incomeModel)
        {
            // Collects months from both tables with UNION, which drops duplicates, so a month with
            // both incomes and expenses appears once; payout months, kept as yyyyMM, are rewritten
            // to yyyy-MM to match. IFNULL gives 0 for a side with no rows, and balance is income
            // less expense, e.g. 5000 and 3200 give 1800. ROW_NUMBER numbers the months in order
            // as id, and userAcc is returned as a column.
            string sql_Str = @"SELECT ROW_NUMBER() OVER (ORDER BY ym) AS id, @userAcc AS userAcc, ym AS rcvYearMonth, rcvAmt, payAmt, rcvAmt - payAmt AS balance FROM (
                                SELECT ym, (SELECT IFNULL(SUM(rcvAmt1),0) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth=ym) AS rcvAmt,
                                (SELECT IFNULL(SUM(payAmt1),0) FROM payout_tally WHERE userAcc=@userAcc AND payYearMonth=REPLACE(ym,'-','')) AS payAmt FROM (
                                SELECT rcvYearMonth AS ym FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @period || '%'
                                UNION SELECT substr(payYearMonth,1,4) || '-' || substr(payYearMonth,5,2) FROM payout_tally WHERE userAcc=@userAcc AND payYearMonth LIKE @payPeriod || '%'))
                                ORDER BY ym;";

            // @period is prefix-matched on income months in yyyy-MM form; @payPeriod, derived from
            // the same value by StringEx.GetNumber, is prefix-matched on payYearMonth.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@period", incomeModel.RcvYearMonth),
                new SQLiteParameter("@payPeriod", StringEx.GetNumber(incomeModel.RcvYearMonth, 7)),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 快速查询收入趋势
        /// <summary>
        /// 快速查询: the month's incomes by the first IncomeType characters of their date
        /// </summary>
        public DataTable GetIncomeTrend(IncomeTallyModel incomeModel)
        {
            // Groups the month's entries by the first @len characters of rcvDateTime, with
            // IncomeType bound as that length: for values laid out as yyyy-MM-dd HH:mm:ss, 10
            // gives one row per day and 13 one per hour, each with its sum and entry count.
            string sql_Str = @"SELECT substr(rcvDateTime,1,@len) AS rcvDate, SUM(rcvAmt1) AS rcvAmt, COUNT(1) AS rcvCount
                                FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth=@rcvYearMonth GROUP BY rcvDate ORDER BY rcvDate;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@len", incomeModel.IncomeType),
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账款月份统计数据
        /// <summary>
        /// 查询应收账款月份统计数据
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvMonthAnalyData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            // Per-month totals for one source (rcvCo equal to RcvPro) over months matching
            // @rcvYearMonth by LIKE.
            string sql_Str = @"SELECT rcvYearMonth,SUM(rcvAmt1) AS rcvAmt ";
            // The divisor subquery has no rcvCo filter, so each month's share is of the user's
            // income from all sources in the matched period, not of this source alone.
            if (IsStrPercent)
            {
                sql_Str = sql_Str + ",IIF(SUM(rcvAmt1)<=0,'',printf('%.2f',SUM(rcvAmt1)/"
                                  + @"(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth)*100) || '%') AS rcvPercent";
            }
            else
            {
                sql_Str = sql_Str
                            + ",SUM(rcvAmt1)/(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth) AS rcvPercent";
            }
            sql_Str = sql_Str + " FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth AND rcvCo=@rcvCo GROUP BY rcvYearMonth ORDER BY rcvYearMonth DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvDays",incomeModel.RcvDays),
                new SQLiteParameter("@rcvYearMonth",incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账款年份统计数据
        /// <summary>
        /// 查询应收账款年份统计数据
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvYearAnalyData(IncomeTallyModel incomeModel, bool IsStrPercent = false)
        {
            // Same shape as GetRcvMonthAnalyData, but the divisor subquery also filters on rcvCo,
            // so the shares are of this one source's own total for the matched months.
            string sql_Str = @"SELECT rcvYearMonth,SUM(rcvAmt1) AS rcvAmt";

            if (IsStrPercent)
            {
                sql_Str = sql_Str + ",IIF(SUM(rcvAmt1)<=0,'',printf('%.2f',SUM(rcvAmt1)/"
                                      + @"(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth AND rcvCo=@rcvCo) *100) || '%') AS rcvPercent";
            }
            else
            {
                sql_Str = sql_Str + @",SUM(rcvAmt1)/(SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth AND rcvCo=@rcvCo) rcvPercent";

            }
            sql_Str = sql_Str + " FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth AND rcvCo=@rcvCo GROUP BY rcvYearMonth ORDER BY rcvYearMonth DESC;";

            // Only the year is read from the model; the appended '%' makes it a prefix match on
            // rcvYearMonth.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvYearMonth",string.Format("{0}%",incomeModel.RcvYear)),
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账款月份统计合计金额
        /// <summary>
        /// 查询应收账款月份统计合计金额
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public object GetRcvMonthAnalyTotalAmt(IncomeTallyModel incomeModel)
        {
            // Uses the same filter as the rows of GetRcvMonthAnalyData, so it equals the sum of
            // their rcvAmt; SUM gives NULL when nothing matches.
            string sql = @"SELECT SUM(rcvAmt1) rcvAmt FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth like @rcvYearMonth AND rcvCo=@rcvCo;";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth",incomeModel.RcvYearMonth),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro)
            };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }


        #endregion
        #region 查询应收账款年份统计合计金额
        /// <summary>
        /// 查询应收账款年份统计合计金额
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public object GetRcvYearAnalyTotalAmt(IncomeTallyModel incomeModel)
        {
            // The same total with the pattern RcvYear plus '%', matching the rows of
            // GetRcvYearAnalyData.
            string sql = @"SELECT SUM(rcvAmt1) rcvAmt FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth like @rcvYearMonth AND rcvCo=@rcvCo;";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth",string.Format("{0}%",incomeModel.RcvYear)),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro)
            };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }
        #endregion
        #region 收支账单
        /// <summary>
        /// The columns of the analysis detail (FrmAnalyDetail), with the class and source ids that
        /// its export leaves out, and each row's share of the whole.
        /// </summary>
        private const string RcvAnalyInfoColumns = @"SELECT rcvDateTime AS IncomeDate, (SELECT rcvclass_id FROM dict_rcvclass WHERE rcvclass_name=rcvClass) AS IncomeTypId,
            rcvClass AS IncomeTypName, SUM(rcvAmt1) AS IncomeAmt, rcvAccName AS AcntObjName, rcvproId AS IncomeCategId, rcvCo AS IncomeCategName, payee AS UserName,
            rcvRemark AS Remark, COUNT(1) AS IncomeCount, printf('%.2f%%', SUM(rcvAmt1)*100.0/SUM(SUM(rcvAmt1)) OVER ()) AS IncomeRatio, MAX(id) AS IncomeId FROM income_tally";

        /// <summary>
        /// 月度账单: the month RcvYearMonth's incomes by day and source
        /// </summary>
        public DataTable SelectIncomeTallyChartData(IncomeTallyModel incomeModel)
        {
            // One row per day and source: the day is the first 10 characters of rcvDateTime, and
            // the group's modes, classes and remarks are joined into comma-separated lists with
            // duplicates removed. The Chinese aliases become the DataTable's column names, and
            // ORDER BY 1, 4 sorts by day, then by source.
            string sql_Str = @"SELECT substr(rcvDateTime,1,10) AS ""所在月份(日)"", SUM(rcvAmt1) AS ""收入账单金额统计"", group_concat(DISTINCT rcvMode) AS ""入账凭证类型"",
                rcvCo AS ""收入类型"", group_concat(DISTINCT rcvClass) AS ""分类名称"", group_concat(DISTINCT rcvRemark) AS ""分类描述""
                FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth=@rcvYearMonth GROUP BY substr(rcvDateTime,1,10), rcvCo ORDER BY 1, 4;";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvYearMonth", incomeModel.RcvYearMonth),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }

        /// <summary>
        /// 年度账单: the year RcvYear's incomes by source, with each source's share (a text such as
        /// "25.00%" with IsStrPercent, else a fraction), number of entries and last day
        /// </summary>
        public DataTable QueryIncomeGroupByCondition(IncomeTallyModel incomeModel, bool IsStrPercent)
        {
            // The share divides by a window SUM over all grouped rows, i.e. the year's total, and
            // *100.0 forces real division: a source with 300 of 1200 gets "25.00%" in text form,
            // or 0.25.
            string sql_Str = string.Concat(@"SELECT rcvCo AS 账目类型, group_concat(DISTINCT rcvClass) AS 类别名称, SUM(rcvAmt1) AS 账目金额, ",
                IsStrPercent ? "printf('%.2f%%', SUM(rcvAmt1)*100.0/SUM(SUM(rcvAmt1)) OVER ())" : "SUM(rcvAmt1)/SUM(SUM(rcvAmt1)) OVER ()",
                @" AS 百分比, COUNT(1) AS 账目总数, MAX(substr(rcvDateTime,1,10)) AS 账目日期
                FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYear || '-%' GROUP BY rcvCo ORDER BY 账目金额 DESC;");
            // The SQL appends '-%', so a year yyyy matches only months written yyyy-MM.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvYear", string.Format("{0}", incomeModel.RcvYear)),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }

        /// <summary>
        /// 年度账单: the year RcvYear's income total; NULL when it has none
        /// </summary>
        public object GetIncomeCustomSum(IncomeTallyModel incomeModel)
        {
            // The same year filter as QueryIncomeGroupByCondition, so the result equals the sum of
            // that method's 账目金额 column.
            string sql_Str = @"SELECT SUM(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYear || '-%';";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvYear", string.Format("{0}", incomeModel.RcvYear)),
                new SQLiteParameter("@userAcc", incomeModel.UserAcc)
            };
            return SQLiteHelper.ExecuteScalar(sql_Str, pars);
        }
        #endregion
        #region 查询应收账款月份统计记录详细列表
        /// <summary>
        /// 查询应收账款月份统计记录详细列表
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvMonthAnalyInfo(IncomeTallyModel incomeModel)
        {
            // Appends the month, user and source filter to RcvAnalyInfoColumns; grouping by time,
            // class and account merges entries that share all three into one row counted by
            // IncomeCount, and IncomeRatio is each row's share of the rows returned.
            string sql_Str = RcvAnalyInfoColumns + @" WHERE userAcc=@userAcc AND rcvCo=@rcvCo 
                                AND rcvYearMonth=@rcvYearMonth GROUP BY rcvDateTime,rcvClass,rcvAccName ORDER BY IncomeDate DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro),
                new SQLiteParameter("@rcvYearMonth",incomeModel.RcvYearMonth)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账款年份统计记录详细列表
        /// <summary>
        /// 查询应收账款年份统计记录详细列表
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetRcvYearAnalyInfo(IncomeTallyModel incomeModel)
        {
            // As GetRcvMonthAnalyInfo, but over every month whose rcvYearMonth starts with
            // RcvYear.
            string sql_Str = RcvAnalyInfoColumns + @" WHERE userAcc=@userAcc AND rcvCo=@rcvCo 
                                AND rcvYearMonth LIKE @rcvYearMonth GROUP BY rcvDateTime,rcvClass,rcvAccName ORDER BY IncomeDate DESC;";

            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvCo",incomeModel.RcvPro),
                new SQLiteParameter("@rcvYearMonth",string.Format("{0}%",incomeModel.RcvYear))
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账昨日汇总
        /// <summary>
        /// 查询人应收账昨日汇总
        /// </summary>
        /// <param name="incomeModel"></param>
        /// <returns></returns>
        public DataTable GetYesterdayRcvTotalAmt(IncomeTallyModel incomeModel)
        {
            // The total and the entry count of the day RcvDateTime1 (yyyy-MM-dd), from its start
            // to 23:59:59, within the months of its year.
            string sql_Str = @"SELECT SUM(rcvAmt1) AS rcvAmt, COUNT(1) AS rcvCount FROM income_tally 
                                WHERE userAcc=@userAcc AND rcvYearMonth LIKE @rcvYearMonth || '-%'
                                AND rcvDateTime BETWEEN @beginDate AND @endDate;";

            // Substring(0, 4) takes the year, so an RcvDateTime1 shorter than four characters
            // throws here. The end bound appends " 23:59:59", and since plain yyyy-MM-dd sorts
            // before any time on that day, the range covers the whole day; SUM gives NULL and
            // COUNT 0 when the day has no entries.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",incomeModel.UserAcc),
                new SQLiteParameter("@rcvYearMonth",incomeModel.RcvDateTime1.Substring(0, 4)),
                new SQLiteParameter("@beginDate",incomeModel.RcvDateTime1),
                new SQLiteParameter("@endDate",incomeModel.RcvDateTime1+" 23:59:59")
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询某月应收账款大于往月排行
        /// <summary>
        /// 查询某月应收账款大于往月排行
        /// </summary>
        /// <param name="payoutModel"></param>
        /// <returns></returns>
        public DataTable GetCurrRcvMonthRanking(PayoutTallyModel payoutModel)
        {
            // R1 sums each source over rcvYearMonth values from the date @payYearMonth to the last
            // day of its month, both bounds formed by strftime as yyyy-MM-dd; a value strftime
            // cannot parse gives NULL, and then nothing matches. rcvDiff takes a subquery over the
            // range beginning one month earlier times -1; by precedence the -1 applies to the
            // subquery alone, so that amount is added. Sources are sorted by the same expression,
            // largest first.
            string sql_Str = @"SELECT R1.rcvCo,IFNULL(SUM(R1.rcvAmt),0) AS rcvAmt,
                                SUM(R1.rcvAmt)-(SELECT IFNULL(SUM(rcvAmt1),0) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth BETWEEN strftime('%Y-%m-%d',@payYearMonth,'-1 month') AND strftime('%Y-%m-%d',@payYearMonth,'start of month','+1 month','-1 day') AND rcvCo=R1.rcvCo)*(-1) AS rcvDiff
                                FROM (SELECT rcvCo,IFNULL(SUM(rcvAmt1),0) AS rcvAmt FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth BETWEEN strftime('%Y-%m-%d',@payYearMonth) AND strftime('%Y-%m-%d',@payYearMonth,'start of month','+1 month','-1 day')
                                GROUP BY rcvCo) AS R1 GROUP BY R1.rcvCo ORDER BY SUM(R1.rcvAmt)-(SELECT sum(rcvAmt1) FROM income_tally WHERE userAcc=@userAcc AND rcvYearMonth BETWEEN strftime('%Y-%m-%d',@payYearMonth,'-1 month') AND strftime('%Y-%m-%d',@payYearMonth,'start of month','+1 month','-1 day') AND rcvCo=R1.rcvCo)*(-1) DESC;";

            // Only UserAcc and PayYearMonth are read from the PayoutTallyModel.
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@userAcc",payoutModel.UserAcc),
                new SQLiteParameter("@payYearMonth",payoutModel.PayYearMonth)
            };
            return SQLiteHelper.ExecuteQuery(sql_Str, pars);
        }
        #endregion
        #region 查询应收账备注附图
        /// <summary>
        /// 查询应收账备注附图
        /// </summary>
        /// <param name="billno"></param>
        /// <returns></returns>
        public object GetRemarkImage(string billno)
        {
            // Looks up by bill number alone, not by user; ExecuteScalar gives the rcvImage of the
            // first matching row.
            string sql_Str = @"SELECT rcvImage FROM income_tally WHERE rcvBillNo=@rcvBillNo;";
            SQLiteParameter[] pars = new SQLiteParameter[]{
                new SQLiteParameter("@rcvBillNo",billno)
            };
            return SQLiteHelper.ExecuteScalar(sql_Str, pars);
        }
        #endregion
    }
}
