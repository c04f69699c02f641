using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using SelnoVio.Model;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class BudgetRegDAL
    {
        public int InsertTotalBudgetRegData(BudgetRegModel budgetReg)
        {
            // The stored amount is read before anything is written, so the comparison below uses
            // what the database currently holds for this account, budget type, start date and
            // flag.
            double maxBudgetAmt = GetBudgetRegTotalAmt(budgetReg);
            string commandText = string.Empty;
            SQLiteParameter[] paras = null;
            // A total below the stored amount is rejected with SQLCODE.SQLITE_AMTERR and no
            // statement runs; an equal total passes. For example, if 500 is stored, a TotalAmt of
            // 400 returns the error, while 500 or 600 goes on to the insert.
            if (budgetReg.TotalAmt < maxBudgetAmt)
            {
                return SQLCODE.SQLITE_AMTERR;
            }
            else
            {
                commandText = SQLStatement.GetStatement("Insert");
                paras = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                            new SQLiteParameter("@StartDate",budgetReg.StartDate),
                            new SQLiteParameter("@EndDate",budgetReg.EndDate),
                            new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                            new SQLiteParameter("@TotalAmt",budgetReg.TotalAmt),
                            new SQLiteParameter("@Flag",budgetReg.Flag)
                        };
                // The result of ExecuteNonQuery is returned unchanged, so callers have to tell it
                // apart from the SQLITE_AMTERR code returned above.
                return SQLiteHelper.ExecuteNonQuery(commandText, paras);
            }
        }
        /// <summary>
        /// Unlike the total insert, no amount check is made here; the class and project amounts and
        /// the remark are written exactly as the model holds them.
        /// </summary>
        public int InsertSubBudgetRegData(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("InsertToMain");

            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@StartDate",budgetReg.StartDate),
                new SQLiteParameter("@EndDate",budgetReg.EndDate),
                new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                new SQLiteParameter("@BudgetClass",budgetReg.BudgetClass),
                new SQLiteParameter("@ClassAmt",budgetReg.ClassAmt),
                new SQLiteParameter("@BudgetPro",budgetReg.BudgetPro),
                new SQLiteParameter("@ProAmt",budgetReg.ProAmt),
                new SQLiteParameter("@Remark",budgetReg.Remark),
                new SQLiteParameter("@Flag",budgetReg.Flag)
            };
            return SQLiteHelper.ExecuteNonQuery(commandText,paras);
        }

        /// <summary>
        /// The lookup keys on StartDate only and ignores EndDate, so two budgets with the same
        /// start date share one stored amount.
        /// </summary>
        public double GetBudgetRegTotalAmt(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("QueryMaxAmt");
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                new SQLiteParameter("@StartDate",budgetReg.StartDate),
                new SQLiteParameter("@Flag",budgetReg.Flag)
            };
            var qryResult = SQLiteHelper.ExecuteScalar(commandText, paras);

            return DataConvEx.ToDouble(qryResult);
        }

        public double GetBudgetRegTotalAmtByFilt(BudgetRegModel budgetReg)
        {
            string commandText = string.Empty;
            SQLiteParameter[] paras = null;
            // Filt must not be null, because Equals is called on it directly. The comparison is
            // case-sensitive, so "sameday" does not match this branch.
            if (budgetReg.Filt.Equals("SameDay"))
            {
                // The "SameDay" branch runs the same statement with the same four parameters as
                // GetBudgetRegTotalAmt.
                commandText = SQLStatement.GetStatement("QueryMaxAmt");
                paras = new SQLiteParameter[]
                {
                    new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                    new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                    new SQLiteParameter("@StartDate",budgetReg.StartDate),
                    new SQLiteParameter("@Flag",budgetReg.Flag)
                };
            }
            else
            { 
                if( budgetReg.Filt.Equals("SameMonth"))
                {
                    commandText = SQLStatement.GetStatement("QueryMonth");
                    paras = new SQLiteParameter[]
                    {
                        new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                        new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                        new SQLiteParameter("@StartDate",budgetReg.StartDate + FlagValue.PERCENT),
                        new SQLiteParameter("@Flag",budgetReg.Flag)
                    };
                }
                else
                {
                    // Any Filt value other than the two names above, including an unrecognised
                    // one, falls through to QueryFiltAmt, which also binds EndDate.
                    commandText = SQLStatement.GetStatement("QueryFiltAmt");
                    paras = new SQLiteParameter[]
                    {
                        new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                        new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                        new SQLiteParameter("@StartDate",budgetReg.StartDate),
                        new SQLiteParameter("@EndDate",budgetReg.EndDate),
                        new SQLiteParameter("@Flag",budgetReg.Flag)
                    };
                }
            }

            var qryResult = SQLiteHelper.ExecuteScalar(commandText, paras);

            return DataConvEx.ToDouble(qryResult);
        }

        /// <summary>
        /// No amount from the model is bound. The statement works out the new total from the rows
        /// already stored for this account, start date and flag.
        /// </summary>
        public int AutoUpdateTotalBudgetRegAmt(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("UpdateTotalBudgetRegAmt");
            // The same parameter names are repeated in three groups. The last group also carries
            // BudgetType.
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@StartDate", budgetReg.StartDate),
                new SQLiteParameter("@Flag", budgetReg.Flag),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@StartDate", budgetReg.StartDate),
                new SQLiteParameter("@Flag", budgetReg.Flag),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@BudgetType", budgetReg.BudgetType),
                new SQLiteParameter("@StartDate", budgetReg.StartDate),
                new SQLiteParameter("@Flag", budgetReg.Flag)
            };
            return SQLiteHelper.ExecuteNonQuery(commandText, paras);
        }

        public int DeleteTotalBudget(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("Delete");
            string commandText1 = SQLStatement.GetStatement("SubDelete");

            int result = 0;
            SQLiteParameter[] paras =null;
            List<CommandInfo> cmdList = null;

            // The two statements share this one parameter array, so both must use only UserAcc and
            // StartDate.
            paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@StartDate",budgetReg.StartDate),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc)
            };

            cmdList = new List<CommandInfo>() 
            {
                new CommandInfo()
                {
                    CommandText = commandText,
                    Paras = paras
                },
                new CommandInfo()
                {
                    CommandText = commandText1,
                    Paras = paras
                }
            };

            // Both deletes go to ExecuteTrans as one list, and its return value is passed straight
            // back to the caller.
            result = SQLiteHelper.ExecuteTrans(cmdList);
            return result;
        }
 
        public DataTable GetBudgetDtlData(BudgetRegModel budgetModel)
        {
            string commandText=SQLStatement.GetStatement("DetailOfLimit");
            
            // Paging values are bound from the model under the names @PageSize and @PageIdex.
            // These names must match the placeholders in the DetailOfLimit text.
            SQLiteParameter[] paras=new SQLiteParameter[]
            {
                new SQLiteParameter("@UserAcc",budgetModel.UserAcc),
                new SQLiteParameter("@PageSize",budgetModel.PageSize),
                new SQLiteParameter("@PageIdex",budgetModel.PageIndex)
            };
            return SQLiteHelper.ExecuteQuery(commandText, paras);
        }

        public DataTable QryBudgetDtlData(string qryField, string qryValue, string userAcc,bool qryFlag = true) 
        {
            string commandText = string.Empty;
            SQLiteParameter[] paras = null;

            // A column name cannot be bound as a parameter, so it is quoted and appended to the
            // statement text, while the value itself is still bound as @QryValue.
            commandText = SQLStatement.GetStatement("QueryDetail");

            if (qryFlag)
            {
                commandText += " and " + QuoteColumnName(qryField) + " = @QryValue ";
            }
            else
            {
                commandText += " and " + QuoteColumnName(qryField) + " = @QryValue ";
            }

            paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@UserAcc",userAcc),
                new SQLiteParameter("@QryValue",qryValue)
            };
            return SQLiteHelper.ExecuteQuery(commandText, paras);
        }

        public int DeleteBudgetDtlData(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("DelDtlById");
            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@BudgetId",budgetReg.BudgetId),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc)
            };
            return SQLiteHelper.ExecuteNonQuery(commandText, paras);
        }

        public int UpdateBudgetDtlData(BudgetRegModel budgetReg)
        {
            string commandText = SQLStatement.GetStatement("AlterDetail");
            string commandText1 = SQLStatement.GetStatement("AlterDetailMain");
            int result = 0;
            SQLiteParameter[] paras = null;
            SQLiteParameter[] paras1 = null;
            List<CommandInfo> cmdList = null;

            // Parameters for the detail row, matched by BudgetId and UserAcc.
            paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@StartDate",budgetReg.StartDate),
                new SQLiteParameter("@EndDate",budgetReg.EndDate),
                new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                new SQLiteParameter("@BudgetClass",budgetReg.BudgetClass),
                new SQLiteParameter("@ClassAmt",budgetReg.ClassAmt),
                new SQLiteParameter("@BudgetPro",budgetReg.BudgetPro),
                new SQLiteParameter("@ProAmt",budgetReg.ProAmt),
                new SQLiteParameter("@Remark",budgetReg.Remark),
                new SQLiteParameter("@Flag",budgetReg.Flag),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@BudgetId",budgetReg.BudgetId)
            };
            // The second statement gets its own parameter array carrying TotalAmt, so the main
            // record's total is updated in the same call as the detail row.
            paras1 = new SQLiteParameter[]
            {
                new SQLiteParameter("@TotalAmt",budgetReg.TotalAmt),
                new SQLiteParameter("@BudgetType",budgetReg.BudgetType),
                new SQLiteParameter("@Flag",budgetReg.Flag),
                new SQLiteParameter("@UserAcc",budgetReg.UserAcc),
                new SQLiteParameter("@StartDate",budgetReg.StartDate),
                new SQLiteParameter("@EndDate",budgetReg.EndDate)
            };

            cmdList = new List<CommandInfo>() 
            {
                new CommandInfo()
                {
                    CommandText = commandText,
                    Paras = paras
                },
                new CommandInfo()
                {
                    CommandText = commandText1,
                    Paras = paras1
                }
            };

            // Both updates go to ExecuteTrans together, and its result is returned as it is.
            result = SQLiteHelper.ExecuteTrans(cmdList);

            return result;
        }

        /// <summary>
        /// Splits the name on dots, trims each part, doubles any embedded double quote and wraps
        /// the part in double quotes. For example, "t.col" becomes "t"."col", and a"b becomes
        /// "a""b". A null or empty name yields a single empty part, which becomes "".
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            string[] parts = (name ?? string.Empty).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "\"" + parts[i].Trim().Replace("\"", "\"\"") + "\"";
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// The raw object from ExecuteScalar is returned without conversion, so the caller has to
        /// turn it into a number.
        /// </summary>
        public object GetPageTotalCount(string userAcc)
        {
            string commandText = SQLStatement.GetStatement("ByCount");
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@UserAcc",userAcc)
            };
            return SQLiteHelper.ExecuteScalar(commandText, paras);
        }
    }
}
