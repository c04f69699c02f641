using System.Collections.Generic;

namespace SelnoVio.DAL.Helper
{
    /// <summary>
    /// 预算登记的SQL语句: budget_reg holds a budget's total, budget_reg_dtl its lines
    /// </summary>
    public static class SQLStatement
    {
        private static readonly Dictionary<string, string> statements = new Dictionary<string, string>
        {
            ["Insert"] = @"INSERT INTO budget_reg (UserAcc, StartDate, EndDate, BudgetType, TotalAmt, Flag)
                           VALUES (@UserAcc, @StartDate, @EndDate, @BudgetType, @TotalAmt, @Flag)",
            ["InsertToMain"] = @"INSERT INTO budget_reg_dtl (UserAcc, StartDate, EndDate, BudgetClass, ClassAmt, BudgetPro, ProAmt, Remark, Flag)
                                 VALUES (@UserAcc, @StartDate, @EndDate, @BudgetClass, @ClassAmt, @BudgetPro, @ProAmt, @Remark, @Flag)",
            // 已分配的预算金额: the lines of one start date
            ["QueryMaxAmt"] = @"SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                                WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND Flag = @Flag",
            ["QueryMonth"] = @"SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                               WHERE UserAcc = @UserAcc AND StartDate LIKE @StartDate AND Flag = @Flag",
            ["QueryFiltAmt"] = @"SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                                 WHERE UserAcc = @UserAcc AND StartDate >= @StartDate AND EndDate <= @EndDate AND Flag = @Flag",
            ["UpdateTotalBudgetRegAmt"] = @"UPDATE budget_reg SET TotalAmt =
                                              (SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                                               WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND Flag = @Flag)
                                            WHERE UserAcc = @UserAcc AND BudgetType = @BudgetType AND StartDate = @StartDate AND Flag = @Flag",
            ["Delete"] = "DELETE FROM budget_reg WHERE UserAcc = @UserAcc AND StartDate = @StartDate",
            ["SubDelete"] = "DELETE FROM budget_reg_dtl WHERE UserAcc = @UserAcc AND StartDate = @StartDate",
            ["DetailOfLimit"] = @"SELECT * FROM budget_reg_dtl WHERE UserAcc = @UserAcc
                                  ORDER BY BudgetId DESC LIMIT @PageSize OFFSET (@PageIdex - 1) * @PageSize",
            // The caller appends " and <column> = @QryValue".
            ["QueryDetail"] = "SELECT * FROM budget_reg_dtl WHERE UserAcc = @UserAcc",
            ["DelDtlById"] = "DELETE FROM budget_reg_dtl WHERE BudgetId = @BudgetId AND UserAcc = @UserAcc",
            ["AlterDetail"] = @"UPDATE budget_reg_dtl SET StartDate = @StartDate, EndDate = @EndDate, BudgetClass = @BudgetClass,
                                ClassAmt = @ClassAmt, BudgetPro = @BudgetPro, ProAmt = @ProAmt, Remark = @Remark, Flag = @Flag
                                WHERE UserAcc = @UserAcc AND BudgetId = @BudgetId",
            ["AlterDetailMain"] = @"UPDATE budget_reg SET TotalAmt = @TotalAmt, BudgetType = @BudgetType, Flag = @Flag
                                    WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND EndDate = @EndDate",
            ["ByCount"] = "SELECT COUNT(*) FROM budget_reg_dtl WHERE UserAcc = @UserAcc"
        };

        /// <summary>
        /// 按名称取SQL语句
        /// </summary>
        public static string GetStatement(string key)
        {
            return statements[key];
        }
    }
}
