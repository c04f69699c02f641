/*
 * Stores, edits, deletes and reports a user's spending entries in the SQLite table payout_tally,
 * and keeps the ACC_AMORT balances in asset_account_dtl in step with them. Each method builds its
 * SQL text, sometimes adding conditions or ordering from the model's fields and the
 * BillAsc/BillDesc settings, binds values as named SQLiteParameter objects, and returns
 * SQLiteHelper's scalar, row count or DataTable as it is. Registering, editing and deleting an
 * entry each pair a payout_tally statement with an ACC_AMORT update and pass both to ExecuteTrans
 * in a fixed order. The report methods aggregate by payYearMonth, by its first four characters as
 * the year, or by a prefix of payDateTime1, and some also read income_tally, bookswift and the
 * class and item dictionaries. The class holds no instance state, only two constant SQL fragments,
 * so its methods need no calling order.
 */
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace SelnoVio.DAL
{
    /// <summary>
    /// Spending entries of one user in payout_tally, with account balances in asset_account_dtl.
    /// Every query is limited to a userAcc except the image lookup by bill number.
    /// </summary>
    public class PayoutTallyDAL
    {     
       
        /// <summary>
        /// 注册收支统计数据
        /// </summary>
        /// <param name="payModel"></param>
        /// <returns></returns>
        public int RegPayoutTally(PayoutTallyModel payModel)
        {
           
            string cmdText1 = ""; string cmdText2 = "";
            DbParameter[] paras1, paras2;
           
            // payId is stored as the text of PayAccName before its first '('. For "abc(x)" that is
            // "abc", and a name with no '(' is stored whole. A null PayAccName throws
            // NullReferenceException here, before any SQL runs.
            cmdText1 = @"insert into payout_tally(userAcc,payBillNo,payDateTime1,payClass,payAccName,payPro,payId,payAmt1,
                        payMode,payer,payYearMonth,payRemark,payImage) values(@userAcc,@payBillNo,@payDateTime1,@payClass,@payAccName,@payPro,@payId,@payAmt1,
                        @payMode,@payer,@payYearMonth,@payRemark,@payImage)"; 
            // Parameters are matched by name, so their order in this array does not have to follow
            // the column list of the insert.
            paras1 = new DbParameter[]
            {
                new SQLiteParameter("@userAcc",payModel.UserAcc),
                new SQLiteParameter("@payBillNo",payModel.PayBillNo),
                new SQLiteParameter("@payDateTime1",payModel.PayDateTime1),
                new SQLiteParameter("@payClass",payModel.PayClass),
                new SQLiteParameter("@payPro",payModel.PayPro), //支出项目名称，与查询条件payPro一致
                new SQLiteParameter("@userAcc",payModel.UserAcc),
                new SQLiteParameter("@payAccName",payModel.PayAccName),
                new SQLiteParameter("@payId",payModel.PayAccName.Split('(')[0]),//消费账户里(){}包含帐户编号 只取编号数字
                new SQLiteParameter("@payAmt1",payModel.PayAmt1),                                     
                new SQLiteParameter("@payMode",payModel.PayMode),           
                new SQLiteParameter("@payer",payModel.Payer),
                new SQLiteParameter("@userAcc",payModel.UserAcc),
                new SQLiteParameter("@payYearMonth",payModel.PayYearMonth),
                new SQLiteParameter("@payRemark",payModel.PayRemark),
                new SQLiteParameter("@payImage",payModel.PayImage)

            };

            // This lowers the balance of the account paid from, the ACC_AMORT that GetAccBal reads,
            // by the entry amount. The account is matched on userAcc and, as GetAccBal does, on the
            // text of PayAccName before '('. For example, a balance of 500 with payAmt1 of 120
            // leaves 380.
            cmdText2 = @"update asset_account_dtl set ACC_AMORT=ACC_AMORT-@payAmt1 where USER_ACC = @userAcc and ACC_NAME = @payId;";
            // The balance update is a separate command, so it gets its own parameter array. It
            // splits PayAccName the same way as paras1, so the account charged is the one the new
            // row records in payId.
            paras2 = new DbParameter[]
            {
                    new SQLiteParameter("@payAmt1",payModel.PayAmt1),
                    new SQLiteParameter("@userAcc",payModel.UserAcc),
                    new SQLiteParameter("@payId",payModel.PayAccName.Split('(')[0])//消费账户里(){}包含帐户编号 只取编号数字
            };
            // 处理多个CommandText
            var command = new List<CommandInfo>();        
            // The insert comes first and the balance update second. Both go to ExecuteTrans as one
            // list, and its result is returned unchanged.
            command.Add(new CommandInfo { CommandText = cmdText1, IsProc = false, Paras = paras1 });  
            command.Add(new CommandInfo { CommandText = cmdText2, IsProc = false, Paras = paras2 });
            // 通过ExecuteTrans，处理多个CommandInfo对象
            return SQLiteHelper.ExecuteTrans(command); 
                     
        }

        //根据支出类型取出主表id
        public int GetPayproId(PayoutTallyModel payModel)
        {
            // Matches a payout_tally_pro row of the user on either the class or the item name. The
            // SQL has no ORDER BY, so when several rows match, which id comes first is not fixed.
            string cmdText = @"select id from payout_tally_pro where userAcc = @userAcc and (payClass = @payClass or payPro = @payPro);";
            SQLiteParameter[] paras = new SQLiteParameter[]
            {             
               new SQLiteParameter("@payClass",payModel.PayClass),
               new SQLiteParameter("@payPro",payModel.PayPro),
               new SQLiteParameter("@userAcc",payModel.UserAcc)
            };

            // The scalar result, which may be empty when nothing matches, goes through
            // DataConvEx.ToInt32 before it is returned.
            return SelnoVio.Common.DataConvEx.ToInt32(SQLiteHelper.ExecuteScalar(cmdText, paras));
        }

       /// <summary>
        /// 产生账单号
        /// </summary>
        /// <returns></returns>
        public string GenPayoutBillNo()
        {
            // The bill number made here is what UpdatePayoutTallyData and DeletePayoutTallyData
            // later use with userAcc to find the entry.
            return Bill.GenerBillNo(BillPrex.payBill); // 收支账单号前缀           
        }   
        /// <summary>
        /// 消费总金额
        /// </summary>
        /// <returns></returns>
        public object GetPayoutTotalAmt(string userAcc, string byYearMonth="")
        {
            string cmdText = "";

            // SQLite's sum returns NULL when the user has no rows, so callers get a database null
            // rather than 0.
            cmdText = @"select sum(payAmt1) from payout_tally where userAcc = @userAcc"; 

            // With the default empty byYearMonth, the total covers all months. @payYearMonth is
            // still bound but is not in the SQL text.
            if (!byYearMonth.IsEmpty())
            {
                // This is an exact match, so byYearMonth must be written the same way as the
                // stored payYearMonth.
                cmdText = string.Concat(cmdText, " and payYearMonth=@payYearMonth;");
            }

            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@userAcc", userAcc),
                 new SQLiteParameter("@payYearMonth", byYearMonth)
            };

            return SQLiteHelper.ExecuteScalar(cmdText, paras);
        }

        /// <summary>
        /// 当前（默认列表查询）消费信息
        /// </summary>
        /// <param name="payoutModel"></param>
        /// <returns></returns>
        public DataTable GetPayoutTallyInfo(PayoutTallyModel payoutModel)
        {
            // Returns all of the user's entries in one table. The SQL text has no LIMIT clause.
            string cmdText = @"select payBillNo,payClass,payAccName,payAmt1,payMode,payer,payerTel,payPhoto,payYearMonth,payRemark,registerTime
                                 from payout_tally where userAcc =@userAcc ";

            // BillAsc takes precedence when both settings are true. When neither is set there is
            // no ORDER BY, and SQLite returns rows in no guaranteed order.
            if (Settings.Default.BillAsc)   // 按账单号排序
            {
                cmdText = string.Concat(cmdText, " order by payBillNo asc");
            }
            else if (Settings.Default.BillDesc)
            {
                cmdText = string.Concat(cmdText, " order by payBillNo desc");
            }

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@limit1", payoutModel.PageSize),
                 new SQLiteParameter("@limit2", payoutModel.PageIndex * payoutModel.PageSize)
            };           

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }    

        /// <summary>
        /// 当前用户按年月查询的支出统计分析（默认显示列表）
        /// </summary>
        public DataTable GetPayDtlTallyInfo(PayoutTallyModel payoutModel)
        {
            // The filter fixes payYearMonth to one value, so grouping on it adds no split. Each
            // result row is one class and account pair with its monthly total.
            string cmdText = @"select payClass,payAccName,sum(payAmt1) payTotalAmount from payout_tally where userAcc =@userAcc and payYearMonth=@payYearMonth group by payYearMonth,payClass,payAccName ";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@payYearMonth", payoutModel.PayYearMonth)
            };
          
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }       
      
        public DataTable GetPayDtlTallyDataByYear(PayoutTallyModel payoutModel)
        {
            // The year is the first four characters of payYearMonth, compared as text. PayYear
            // 2023 matches any payYearMonth that starts with "2023".
            string cmdText = @"select payClass,payAccName,sum(payAmt1) payTotalAmount from payout_tally where userAcc =@userAcc and substr(payYearMonth,1,4) =@payYear group by payClass,payAccName ";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@payYear", string.Format("{0}", payoutModel.PayYear))
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }   
       
        /// <summary>
        /// 当前用户的所有支出统计数据（只是查询的默认时间 直接点该页面显示的所有信息）
        /// </summary>
        /// <param name="userAcc">用户账户</param>       
        /// <returns></returns>
        public DataTable GetPayoutTallyAllData(string userAcc)
        {
            // The IFNULL column has no alias, so its column name is whatever SQLite derives from
            // the expression. Rows come newest first by payDateTime1.
            string cmdText = @"select id,userAcc,payBillNo,payClass,payAccName,payPro,payAmt1,payMode,payer,payerTel,payPhoto,payYearMonth,payRemark,registerTime ,IFNULL(payImage,'')
                                from payout_tally where userAcc = @userAcc order by payDateTime1 desc";
            
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@userAcc", userAcc)    
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        public object GetPageTotalCount(string userAcc)
        {
            // Counts every entry of the user. None of the filters QueryPayoutTallyData can add are
            // applied here.
            string cmdText = @"select count(1) from payout_tally where userAcc = @userAcc;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", userAcc)            
            };
           
            return SQLiteHelper.ExecuteScalar(cmdText, paras);
        }

        /// <summary>
        /// 删除支出统计数据
        /// </summary>
        /// <param name="payModel"></param>
        /// <returns></returns>
        public int DeletePayoutTallyData(PayoutTallyModel payModel)
        {
            // A row is removed only when its id (PayId), userAcc and payBillNo all match, and its
            // amount goes back to the balance of its account in the same transaction. The return
            // value is the number of rows changed, which is 0 when nothing matched.
            string cmdText = @"delete from payout_tally where id = @payId and userAcc = @userAcc and payBillNo=@payBillNo";
            // The subqueries read the row that is about to be deleted, to get its amount and its
            // stored payId. When no row matches, the IN list is empty and no balance changes.
            string cmdRestore = @"update asset_account_dtl set ACC_AMORT=ACC_AMORT+(select payAmt1 from payout_tally where id = @payId and userAcc = @userAcc and payBillNo=@payBillNo)
                                  where USER_ACC = @userAcc and ACC_NAME in (select payId from payout_tally where id = @payId and userAcc = @userAcc and payBillNo=@payBillNo)";
            // One parameter array serves both commands, because both locate the row by the same
            // three values.
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@payId",payModel.PayId),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),
                 new SQLiteParameter("@payBillNo",payModel.PayBillNo)                 
            };

            // cmdRestore must come before the delete. Once the row is gone, its subqueries would
            // find nothing, and the amount could no longer be added back.
            return SQLiteHelper.ExecuteTrans(new List<CommandInfo> { new CommandInfo { CommandText = cmdRestore, Paras = paras }, new CommandInfo { CommandText = cmdText, Paras = paras } });
        }

        #region 按时间范围条件 支出查询
        /// <summary>
        /// 按支出支出宽泛条件查询
        /// </summary>       
        /// <param name="payModel"></param>
        /// <returns></returns>
        public DataTable QueryPayoutTallyData(PayoutTallyModel payModel)
        {
            string cmdText = "";
            #region 参数和条件
            // The list starts with userAcc only. Each condition below appends its own parameter,
            // so every placeholder in the final text has a value.
            List<SQLiteParameter> cmdParams = new List<SQLiteParameter>()
            {
                new SQLiteParameter("@userAcc",payModel.UserAcc)  
            };
            #endregion

            #region 拼sql语句

            cmdText = @"select id,userAcc,payBillNo,payDateTime1,payClass,payPro,payAccName,payAmt1,payMode,payer,payerTel,payPhoto,payYearMonth,payRemark,registerTime ,IFNULL(payImage,'')
                         from payout_tally where userAcc =@userAcc"; 

            // 与上一个查询条件相And
            if (!payModel.PayDateTime1.IsEmpty() && !payModel.PayDateTime2.IsEmpty())  // 支出或账本起止日期
            {          
                // The date filter applies only when both bounds are given, and both bounds are
                // inclusive. If only one date is set, no date condition is added.
                cmdText = string.Concat(cmdText, " and payDateTime1 >= @payDateTime1 and payDateTime1 <= @payDateTime2");
                cmdParams.Add(new SQLiteParameter("@payDateTime1", payModel.PayDateTime1));
                cmdParams.Add(new SQLiteParameter("@payDateTime2", payModel.PayDateTime2));
            }

            if (!payModel.PayClass.IsEmpty())    // 支出分类
            {
                cmdText = string.Concat(cmdText, " and payClass =@payClass");
                cmdParams.Add(new SQLiteParameter("@payClass", payModel.PayClass));
            }

            if (!payModel.PayPro.IsEmpty())    // 支出项目
            {
                cmdText = string.Concat(cmdText, " and payPro = @payPro");
                cmdParams.Add(new SQLiteParameter("@payPro", payModel.PayPro));
            }

            // The condition compares against payId, which holds only the part before '(' when rows
            // are written. The PayAccName passed here is used unsplit, so it has to be in that
            // short form to match.
            if (!payModel.PayAccName.IsEmpty())  // 消费账户
            {
                cmdText = string.Concat(cmdText, " and payId = @payId");
                cmdParams.Add(new SQLiteParameter("@payId", payModel.PayAccName));
            }

            // Filters by amount range only when PayAmt2 is positive. For example, 50 and 200 keep
            // amounts from 50 to 200 inclusive, while 0 and 0 add no amount filter.
            if (payModel.PayAmt1 >= 0 && payModel.PayAmt2 > 0)    // 支出金额区间
            {
                cmdText = string.Concat(cmdText, " and payAmt1 >= @payAmt1 and payAmt1 <= @payAmt2");
                cmdParams.Add(new SQLiteParameter("@payAmt1", payModel.PayAmt1));
                cmdParams.Add(new SQLiteParameter("@payAmt2", payModel.PayAmt2));
            }

            if (!payModel.PayMode.IsEmpty())    // 支出方式
            {
                cmdText = string.Concat(cmdText, " and payMode =@payMode");
                cmdParams.Add(new SQLiteParameter("@payMode", payModel.PayMode));
            }

            if (!payModel.Payer.IsEmpty())    // 支出人
            {
                cmdText = string.Concat(cmdText, " and payer = @payer");
                cmdParams.Add(new SQLiteParameter("@payer", payModel.Payer));
            }

            if (!payModel.PayRemark.IsEmpty())  // 备注
            {
                // Wraps the remark in '%' wildcards for a substring search. Any '%' or '_' typed
                // in the remark also acts as a wildcard.
                cmdText = string.Concat(cmdText, " and payRemark like @payRemark");
                cmdParams.Add(new SQLiteParameter("@payRemark", string.Concat("%", payModel.PayRemark, "%")));
            }

            // Same choice as GetPayoutTallyInfo: BillAsc first, then BillDesc. Without either, the
            // order, and so the content of each page, is not fixed.
            if (Settings.Default.BillAsc)   // 按账单号排序
            {
                cmdText = string.Concat(cmdText, " order by payBillNo asc");
            }
            else if (Settings.Default.BillDesc)
            {
                cmdText = string.Concat(cmdText, " order by payBillNo desc");
            }

            // The page: PageSize rows after the PageIndex pages before it.
            cmdText = string.Concat(cmdText, " limit @limit1 offset @limit2");
            // With PageSize 20 and zero-based PageIndex 2, the offset is 40 and rows 41 to 60 come
            // back. A PageSize of 0 returns no rows.
            cmdParams.Add(new SQLiteParameter("@limit1", payModel.PageSize));
            cmdParams.Add(new SQLiteParameter("@limit2", payModel.PageIndex * payModel.PageSize));

            #endregion
         
            return SQLiteHelper.ExecuteQuery(cmdText,cmdParams.ToArray()); 
        }
        #endregion

        //支出统计分析用 修改
        public int UpdatePayoutTallyData(PayoutTallyModel payModel)
        {
            var command = new List<CommandInfo>();
            #region 部分语句和参数

            #region 拼sql语句
            // An entry is found by userAcc plus payBillNo, so bill numbers have to be unique per
            // user.
            string cmdText2 = @"update payout_tally set payDateTime1=@payDateTime1,payClass=@payClass,payAccName=@payAccName,payPro=@payPro,payId=@payId,
                               payAmt1=@payAmt1,payMode=@payMode,payer=@payer,payYearMonth=@payYearMonth,payRemark=@payRemark,payImage=@payImage where userAcc = @userAcc and payBillNo=@payBillNo;";
            string cmdText3="";
            #endregion
            var paras1 = new DbParameter[]
            {                  
                 new SQLiteParameter("@payDateTime1",payModel.PayDateTime1),
                 new SQLiteParameter("@payClass",payModel.PayClass),
                 new SQLiteParameter("@payPro",payModel.PayPro), //支出项目名称，与查询条件payPro一致
                 new SQLiteParameter("@userAcc",payModel.UserAcc),
                 new SQLiteParameter("@payAccName",payModel.PayAccName),
                 new SQLiteParameter("@payId",payModel.PayAccName.Split('(')[0]),//消费账户里(){}包含帐户编号 只取编号数字
                 new SQLiteParameter("@payAmt1",payModel.PayAmt1),                                     
                 new SQLiteParameter("@payMode",payModel.PayMode),
                 new SQLiteParameter("@payer",payModel.Payer),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),
                 new SQLiteParameter("@payYearMonth",payModel.PayYearMonth),
                 new SQLiteParameter("@payRemark",payModel.PayRemark),
                 new SQLiteParameter("@payId",payModel.PayId),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),
                 new SQLiteParameter("@payBillNo",payModel.PayBillNo),
                 new SQLiteParameter("@payImage",payModel.PayImage)
            };
            #region 拼sql语句
            // The balance step in the edit gives PayAmt2, not PayAmt1, back to the account's
            // ACC_AMORT (the balance GetAccBal reads). The callers set PayAmt2 to the old amount
            // less the new one.
            var paras2 = new DbParameter[] 
            {
                 new SQLiteParameter("@payAmt1",payModel.PayAmt2),                                                
                 new SQLiteParameter("@userAcc",payModel.UserAcc),
                 new SQLiteParameter("@payId",payModel.PayAccName.Split('(')[0]) //消费账户里(){}包含帐户编号 只取编号数字
            };
            //拼sql语句
            cmdText3 = @"update asset_account_dtl set ACC_AMORT=ACC_AMORT+@payAmt1 where USER_ACC = @userAcc and ACC_NAME = @payId;";
            #endregion

            #endregion

            #region 命令信息
            // The row is updated first, then ACC_AMORT gets PayAmt2 added. With an old amount of
            // 120 and a new one of 100, PayAmt2 is 20, so a balance of 380 becomes 400.
            command.Add(new CommandInfo { CommandText = cmdText2, IsProc = false, Paras = paras1 });
            // The adjustment goes to the account named in the new PayAccName, split before '(' as
            // at insert.
            command.Add(new CommandInfo { CommandText = cmdText3, IsProc = false, Paras = paras2 });
            #endregion
            #region 通过ExecuteTrans，处理多个CommandInfo对象
            return SQLiteHelper.ExecuteTrans(command);
            #endregion
        }

     #region  支出统计分析专用         
        /// <summary>
        /// 按月统计分析
        /// </summary>
        /// <param name="payModel"></param>
        /// <param name="IsStrPercent"></param>
        /// <returns></returns>
        public DataTable GetPayOutStatsData(PayoutTallyModel payModel, bool IsStrPercent=false)
        {
            // Each month matching PayYearMonth (a LIKE pattern such as "2023%", or one month) with
            // its total and its share of them all: a text such as "33.33%" with IsStrPercent, as
            // the income statistics give it, else a fraction.
            string cmdText = "select payYearMonth, sum(payAmt1) as payTotalAmount,";
            if (IsStrPercent)
            {
                // A month whose total is 0 or less gets '' instead of a percentage. Otherwise
                // printf rounds to two decimals and '%' is appended.
                cmdText = string.Concat(cmdText, " IIF(sum(payAmt1)<=0,'',printf('%.2f',sum(payAmt1)/(select sum(payAmt1) from payout_tally where userAcc=@userAcc and payYearMonth like @payYearMonth)*100) || '%') as payPercent");
            }
            else
            {
                // The fraction branch returns the bare quotient, for example 0.25 for a month
                // holding a quarter of the total.
                cmdText = string.Concat(cmdText, " sum(payAmt1)/(select sum(payAmt1) from payout_tally where userAcc=@userAcc and payYearMonth like @payYearMonth) as payPercent");
            }
            // Rows come one per month, ordered by payYearMonth as text.
            cmdText = string.Concat(cmdText, @" from payout_tally
                              where payYearMonth like @payYearMonth and userAcc=@userAcc group by payYearMonth order by payYearMonth");
            
            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payDays", payModel.PayDays),
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),

            };
         
            return SQLiteHelper.ExecuteQuery(cmdText, paras);  
        }
        /// <summary>
        /// 收入报表的汇总: the period PayYearMonth (yyyy-MM, or yyyy with byYear, then followed by
        /// its first and last month), its income and expense totals, and its numbers of incomes
        /// and of expenses.
        /// </summary>
        public DataTable GetIncomePayoutStatistics(PayoutTallyModel payModel, bool byYear)
        {
            // With byYear, "2023" also yields periodStart "2023-01" and periodEnd "2023-12". Each
            // total is wrapped in ifnull, so an empty period gives 0 rather than NULL.
            string cmdText = string.Concat("select @period as period, ", byYear ? "@period || '-01' as periodStart, @period || '-12' as periodEnd, " : "",
                @"(select ifnull(sum(rcvAmt1),0) from income_tally where userAcc=@userAcc and rcvYearMonth like @period || '%') as rcvAmt,
                (select ifnull(sum(payAmt1),0) from payout_tally where userAcc=@userAcc and payYearMonth like @payPeriod || '%') as payAmt,
                (select count(1) from income_tally where userAcc=@userAcc and rcvYearMonth like @period || '%') as rcvCount,
                (select count(1) from payout_tally where userAcc=@userAcc and payYearMonth like @payPeriod || '%') as payCount");

            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@period", payModel.PayYearMonth),
                 new SQLiteParameter("@payPeriod", StringEx.GetNumber(payModel.PayYearMonth, 7)),
                 new SQLiteParameter("@userAcc",payModel.UserAcc)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }
        /// <summary>
        /// 支出报表的汇总: one row for the year PayYear, or with byMonth for the month
        /// PayYearMonth: payYearMonth and payYear (with byMonth), the total, and the numbers of
        /// classes, payers and accounts used and of entries.
        /// </summary>
        public DataTable GetPayStatisData(PayoutTallyModel payModel, bool byMonth)
        {
            // An aggregate with no GROUP BY returns exactly one row even when nothing matches:
            // totals 0 through ifnull and counts 0. The byMonth flag switches both the extra
            // columns and the filter, from year prefix to exact month.
            string cmdText = string.Concat("select ", byMonth ? "@payYearMonth as payYearMonth, @payYear as payYear, " : "",
                @"ifnull(sum(payAmt1),0) as payTotalAmount, count(distinct payClass) as classCount, count(distinct payer) as payerCount,
                count(distinct payAccName) as accCount, count(1) as payCount from payout_tally where userAcc=@userAcc and ",
                byMonth ? "payYearMonth=@payYearMonth" : "substr(payYearMonth,1,4)=@payYear");

            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@payYear", string.Format("{0}", payModel.PayYear)),
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@userAcc",payModel.UserAcc)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }
        /// <summary>
        /// 快速查询: the month's expenses by the first PayoutType characters of their date
        /// </summary>
        public DataTable GetPayoutTrend(PayoutTallyModel payModel)
        {
            // @len sets how many leading characters of payDateTime1 form a group. With yyyy-MM-dd
            // dates, 10 gives one row per day, and 7 gives a single row for the month.
            string cmdText = @"select substr(payDateTime1,1,@len) as payDate, sum(payAmt1) as payTotalAmount, count(1) as payCount
                              from payout_tally where userAcc=@userAcc and payYearMonth=@payYearMonth group by payDate order by payDate";

            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@len", payModel.PayoutType),
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@userAcc",payModel.UserAcc)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }
        /// <summary>
        /// 按天统计分析
        /// </summary>
        /// <param name="payModel"></param>     
        /// <param name="IsStrPercent"></param>
        /// <returns></returns>
        public DataTable GetPayMonthAnalyData(PayoutTallyModel payModel, bool IsStrPercent = false)
        {
            string cmdText = "select";
            if (IsStrPercent)
            {
                cmdText = string.Concat(cmdText, " sum(payAmt1) as payTotalAmount");
            }
            else
            {
                // The sum has no GROUP BY, so exactly one row comes back and the ORDER BY has
                // nothing to sort.
                cmdText = string.Concat(cmdText, " sum(payAmt1) as payTotalAmount");
            }
            // payDateTime1 must equal @payDateTime1 exactly, unlike the range that
            // GetYesterdayPayTotalAmt uses for a whole day.
            cmdText = string.Concat(cmdText, @" from payout_tally
                              where payDateTime1 = @payDateTime1 and userAcc=@userAcc order by payTotalAmount desc");

       
            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payDays", payModel.PayDays),
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@payDateTime1", payModel.PayDateTime1),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),

            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);  
        }
        /// <summary>
        /// 按年统计分析
        /// </summary>
        /// <param name="payModel"></param>        
        /// <param name="IsStrPercent"></param>
        /// <returns></returns>
        public DataTable GetPayYearAnalyData(PayoutTallyModel payModel, bool IsStrPercent=false)
        {
            string cmdText = "select";
            if (IsStrPercent)
            {
                cmdText = string.Concat(cmdText, " sum(payAmt1) as payTotalAmount");
            }
            else
            {
                cmdText = string.Concat(cmdText, " sum(payAmt1) as payTotalAmount");
            }
            // Totals one class over one year as a single row, which is NULL when the class has no
            // entries that year.
            cmdText = string.Concat(cmdText, @" from payout_tally
                              where payClass =@payClass and substr(payYearMonth,1,4) = @payYear and userAcc=@userAcc order by payTotalAmount desc");
          
            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payYear", string.Format("{0}", payModel.PayYear)),
                 new SQLiteParameter("@payClass", payModel.PayClass),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),

            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);  
        }        

        /// <summary>
        /// 按月统计分析总金额
        /// </summary>
        /// <param name="payModel"></param>
        /// <returns></returns>
        public object GetPayMonthAnalyTotalAmt(PayoutTallyModel payModel)
        {
            // Exact match on payYearMonth. The sum is NULL when the month has no entries.
            string cmdText = @"select sum(payAmt1) as payTotalAmount from payout_tally
                               where payYearMonth = @payYearMonth and userAcc=@userAcc;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),

            };

            return SQLiteHelper.ExecuteScalar(cmdText, paras);
        }

        /// <summary>
        /// 按年统计分析总金额
        /// </summary>
        /// <param name="payModel"></param>
        /// <returns></returns>
        public object GetPayYearAnalyTotalAmt(PayoutTallyModel payModel)
        {
            // The year is the first four characters of payYearMonth. The result is NULL when there
            // are no entries in that year.
            string cmdText = @"select sum(payAmt1) as payTotalAmount from payout_tally
                              where substr(payYearMonth,1,4) = @payYear and userAcc=@userAcc";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payYear", string.Format("{0}", payModel.PayYear)),
                 new SQLiteParameter("@userAcc",payModel.UserAcc),

            };

            return SQLiteHelper.ExecuteScalar(cmdText, paras);
        }
        /// <summary>
        /// The columns of the analysis detail (FrmAnalyDetail), with the class and item ids that
        /// its export leaves out, and each row's share of the whole.
        /// </summary>
        private const string PayAnalyInfoColumns = @"select payDateTime1 as PayoutDate, (select PAYCLASSI from PAYCLASS_DICT where PAYCLASS_NAME=payClass) as PayoutTypId,
            payClass as PayoutTypName, sum(payAmt1) as PayoutAmt, payAccName as AcntObjName, (select PAYPROKI from PAYPRO_DICT where PAYPROKIND=payPro limit 1) as PayoutCategId,
            payPro as PayoutCategName, payer as UserName, payRemark as Remark, count(1) as PayoutCount,
            printf('%.2f%%', sum(payAmt1)*100.0/sum(sum(payAmt1)) over ()) as PayoutRatio, max(id) as PayoutId from payout_tally";

        /// <summary>
        /// 统计分析/按月
        /// </summary>
        /// <param name="payoutModel"></param>
        /// <returns></returns>
        public DataTable GetPayMonthAnalyInfo(PayoutTallyModel payoutModel)
        {
            // The class PayClass in the month PayYearMonth, as the analysis detail (FrmAnalyDetail) shows it.
            string cmdText = PayAnalyInfoColumns + @" where userAcc =@userAcc and payClass =@payClass and payYearMonth=@payYearMonth group by payDateTime1,payClass,payAccName order by PayoutDate desc";

            // Rows group by day, class and account. payPro, payer and payRemark are not
            // aggregated, so for each group SQLite takes them from one of its rows. max(id) gives
            // one entry id per group.
            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),             
                 new SQLiteParameter("@payClass", payoutModel.PayClass),
                 new SQLiteParameter("@payYearMonth", payoutModel.PayYearMonth)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        /// <summary>
        /// 统计分析/按年
        /// </summary>
        /// <param name="payoutModel"></param>
        /// <returns></returns>
        public DataTable GetPayYearAnalyInfo(PayoutTallyModel payoutModel)
        {
            // PayoutRatio divides each group's sum by sum(sum(payAmt1)) over (), the total of all
            // groups this WHERE keeps. For example, 50 of 200 shows "25.00%", and the 100.0 factor
            // forces decimal rather than integer division.
            string cmdText = PayAnalyInfoColumns + @" where userAcc =@userAcc and payClass =@payClass and substr(payYearMonth,1,4) =@payYear group by payDateTime1,payClass,payAccName order by PayoutDate desc";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc), 
                 new SQLiteParameter("@payClass", payoutModel.PayClass),
                 new SQLiteParameter("@payYear", string.Format("{0}", payoutModel.PayYear))
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        #endregion

        #region  收支账本  

        //动态账本/按月查询时间
        public DataTable GetBalanceAllYearMonth(string user_acc)
        {
            // The first row has an empty value and a label for the current balance. The other rows
            // are the distinct years found in either expenses or incomes. UNION drops a year that
            // appears in both, and there is no ORDER BY.
            string cmdText = @"select '' as payvalue,('当前收支差(元)') as payname
                union
                select substr(payYearMonth,1,4) as payvalue,substr(payYearMonth,1,4) as payname
                from payout_tally where userAcc =@userAcc group by  substr(payYearMonth,1,4)
            
                union
                select substr(rcvYearMonth,1,4) as  payvalue, substr(rcvYearMonth,1,4) as  payname
                from income_tally where userAcc= @userAcc  group by substr(rcvYearMonth,1,4);";


            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@userAcc", user_acc)

            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);

        }

        //处理动态账本的数据(计算出结转转过来的数据到当年1月份(Total)去)
        public int GetBalanceData(PayoutTallyModel payoutModel)
        {
            // DateTime.DaysInMonth throws ArgumentOutOfRangeException when PayMonth is outside 1
            // to 12 or PayYear is outside 1 to 9999, before any SQL runs.
            int days = DateTime.DaysInMonth(payoutModel.PayYear, payoutModel.PayMonth);
            // Rewrites only rows whose payYearMonth is exactly the four-digit year, giving them
            // PayYearMonth. The return value is the count of rows changed.
            string cmdText = @"update payout_tally set payYearMonth = @payYearMonth where payYearMonth=@payYear and userAcc=@userAcc;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),             
                 new SQLiteParameter("@payYear", string.Format("{0}", payoutModel.PayYear)),
                 new SQLiteParameter("@payYearMonth", payoutModel.PayYearMonth),
                 new SQLiteParameter("@days", days)
            };

            return SQLiteHelper.ExecuteNonQuery(cmdText, paras);
        }

        public DataTable QryBalanceData(PayoutTallyModel payoutModel)
        {
            string cmdText = @"select * from bookswift where userAcc = @userAcc";
            // A PayYear of 0 means no year filter, and an empty PayYearMonth means no month
            // filter. Both parameters are bound either way.
            if (payoutModel.PayYear != 0)
            {
                cmdText = string.Concat(cmdText, " and year=@year");
            }
            if (!payoutModel.PayYearMonth.IsEmpty())
            {
                cmdText = string.Concat(cmdText, " and month = @month");
            }
            // Caps the result at 365 rows whatever the filters are.
            cmdText = string.Concat(cmdText, " limit 365");
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@year", string.Format("{0}", payoutModel.PayYear)),
                 new SQLiteParameter("@month", payoutModel.PayYearMonth)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);

        }
        //动态账本按月查询sum总和数据
        public DataTable QryBalanceTotalYearAmt(PayoutTallyModel payoutModel)
        {
            // Unlike QryBalanceData, both year and month are always applied here. With no rows,
            // the single result row holds NULL sums.
            string cmdText = @"select sum(iAMT) as iAMT, sum(eAMT) as eAMT 
            from bookswift where userAcc = @userAcc
            and year = @year and month = @month;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@year", string.Format("{0}", payoutModel.PayYear)),
                 new SQLiteParameter("@month", payoutModel.PayYearMonth)
            };

            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        /// <summary>
        /// 收支结余: each month of the period PayYearMonth (yyyy or yyyy-MM) that has incomes or
        /// expenses, with its income and expense totals and its numbers of incomes and expenses
        /// </summary>
        private const string BalanceMonths = @"select ym, (select ifnull(sum(rcvAmt1),0) from income_tally where userAcc=@userAcc and rcvYearMonth=ym) as rcvAmt,
            (select ifnull(sum(payAmt1),0) from payout_tally where userAcc=@userAcc and payYearMonth=replace(ym,'-','')) as payAmt,
            (select count(1) from income_tally where userAcc=@userAcc and rcvYearMonth=ym) as rcvCount,
            (select count(1) from payout_tally where userAcc=@userAcc and payYearMonth=replace(ym,'-','')) as payCount from (
            select rcvYearMonth as ym from income_tally where userAcc=@userAcc and rcvYearMonth like @period || '%'
            union select substr(payYearMonth,1,4) || '-' || substr(payYearMonth,5,2) from payout_tally where userAcc=@userAcc and payYearMonth like @payPeriod || '%')";

        /// <summary>
        /// 收支结余的汇总: the period's income and expense totals, their difference, and its
        /// numbers of incomes and of expenses
        /// </summary>
        public DataTable GetPayoutTallyDiscribeBySearch(PayoutTallyModel payModel)
        {
            // BalanceMonths takes income months as they are and turns each expense payYearMonth
            // into yyyy-MM. UNION keeps one row per month, and each month's totals come from
            // subqueries that strip '-' again for payout_tally. For example, months (3000, 1200)
            // and (0, 500) give rcvAmt 3000, payAmt 1700 and balance 1300.
            return QryBalanceMonths(@"select ifnull(sum(rcvAmt),0) as rcvAmt, ifnull(sum(payAmt),0) as payAmt, ifnull(sum(rcvAmt-payAmt),0) as balance,
                ifnull(sum(rcvCount),0) as rcvCount, ifnull(sum(payCount),0) as payCount from (" + BalanceMonths + ")", payModel);
        }

        /// <summary>
        /// 收支结余: each month of the period, numbered, with the same five figures
        /// </summary>
        public DataTable GetPayoutTallyBySearchToChart(PayoutTallyModel payModel)
        {
            // ym is yyyy-MM text, so ordering it as text is chronological. row_number numbers the
            // months from 1 in that order.
            return QryBalanceMonths(@"select row_number() over (order by ym) as id, ym as yearMonth, rcvAmt, payAmt, rcvAmt-payAmt as balance, rcvCount, payCount
                from (" + BalanceMonths + ") order by ym", payModel);
        }

        private DataTable QryBalanceMonths(string cmdText, PayoutTallyModel payModel)
        {
            // Both callers bind the same three values. @period filters income months, and
            // @payPeriod, from StringEx.GetNumber, filters expense months.
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@period", payModel.PayYearMonth),
                 new SQLiteParameter("@payPeriod", StringEx.GetNumber(payModel.PayYearMonth, 7)),
                 new SQLiteParameter("@userAcc", payModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        /// <summary>
        /// 月度账单: the month PayYearMonth's expenses by day and class
        /// </summary>
        public DataTable SelectPayoutTallyChartData(PayoutTallyModel payModel)
        {
            // Groups by the first ten characters of payDateTime1, the day, and by class. "order by
            // 1, 4" sorts by that day and then by class. group_concat(distinct) joins the
            // different modes, items and remarks of each group.
            string cmdText = @"select substr(payDateTime1,1,10) as ""所在月份(日)"", sum(payAmt1) as ""支出账单金额统计"", group_concat(distinct payMode) as ""支出凭证类型"",
                payClass as ""支出类型"", group_concat(distinct payPro) as ""支出名称"", group_concat(distinct payRemark) as ""分类描述""
                from payout_tally where userAcc=@userAcc and payYearMonth=@payYearMonth group by substr(payDateTime1,1,10), payClass order by 1, 4";
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@payYearMonth", payModel.PayYearMonth),
                 new SQLiteParameter("@userAcc", payModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        /// <summary>
        /// 年度账单: the year PayYear's expenses by class, with each class's share (a text such as
        /// "25.00%" with IsStrPercent, else a fraction), number of entries and last day
        /// </summary>
        public DataTable GetPayoutYearCustomByCondition(PayoutTallyModel payModel, bool IsStrPercent)
        {
            // Each class's share divides its sum by the windowed total of all classes in the year.
            // max(substr(...)) gives the class's latest day as text.
            string cmdText = string.Concat(@"select payClass as 账目类型, group_concat(distinct payPro) as 类别名称, sum(payAmt1) as 账目金额, ",
                IsStrPercent ? "printf('%.2f%%', sum(payAmt1)*100.0/sum(sum(payAmt1)) over ())" : "sum(payAmt1)/sum(sum(payAmt1)) over ()",
                @" as 百分比, count(1) as 账目总数, max(substr(payDateTime1,1,10)) as 账目日期
                from payout_tally where userAcc=@userAcc and substr(payYearMonth,1,4)=@payYear group by payClass order by 账目金额 desc");
            var paras = new SQLiteParameter[]
            {
                 new SQLiteParameter("@payYear", string.Format("{0}", payModel.PayYear)),
                 new SQLiteParameter("@userAcc", payModel.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        #endregion

        #region 首页

        /// <summary>
        /// 首页显示昨日支出总金额 
        /// </summary>
        /// <param name="payoutModel"></param>
        /// <returns></returns>
        public DataTable GetYesterdayPayTotalAmt(PayoutTallyModel payoutModel)
        {
            // The rows of the day PayDateTime1 (yyyy-MM-dd), from its start to 23:59:59, as the
            // entry screen stores the time of day. When nothing matches, the single row holds a
            // NULL sum and a count of 0.
            string cmdText = @"select sum(payAmt1) as payTotalAmount, count(1) as payCount from payout_tally where userAcc=@userAcc and payDateTime1 between @payDateTime1 and @payDateTime1 || ' 23:59:59'";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@payDateTime1", payoutModel.PayDateTime1),
            };
           
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }

        public DataTable GetCurrPayMonthRanking(PayoutTallyModel payoutModel)
        {
            // LIMIT 0,4 means offset 0 and count 4: the four classes with the highest month
            // totals. payAccName is not grouped, so each row shows the account of one of that
            // class's entries.
            string cmdText = @"select payClass,payAccName,sum(payAmt1) as payTotalAmount from payout_tally
                             where userAcc=@userAcc and payYearMonth =@payYearMonth group by payClass order by payTotalAmount desc LIMIT 0,4;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@userAcc", payoutModel.UserAcc),
                 new SQLiteParameter("@payYearMonth", payoutModel.PayYearMonth)
            };
           
            return SQLiteHelper.ExecuteQuery(cmdText, paras);
        }
        #endregion

        public object GetRemarkImage(string billno)
        {
            // Returns payImage from whichever row with this bill number comes first. There is no
            // IFNULL here, so a missing image comes back as a database null, unlike the list
            // queries that turn it into ''.
            string cmdText = @"select payImage from  payout_tally where payBillNo=@payBillNo;";

            var paras = new SQLiteParameter[]  
            {
                 new SQLiteParameter("@payBillNo", billno)
                            
            };
           
            return  SQLiteHelper.ExecuteScalar(cmdText, paras);
        }
    
    }
}
