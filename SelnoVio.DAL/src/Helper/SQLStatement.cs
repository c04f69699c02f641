/*
 * Holds the SQLite statements for the budget tables in one dictionary that is built once when the
 * class is first used and never changed afterwards. Callers fetch a statement by name and bind its
 * @ parameters themselves. A budget's total row in budget_reg is kept in step with its detail
 * lines in budget_reg_dtl by running statements one after another. InsertToMain or AlterDetail
 * change the lines, and UpdateTotalBudgetRegAmt then sets the total to the sum of the lines that
 * share the same user, start date, type and flag. Delete must run before SubDelete, because
 * SubDelete removes only the lines whose total row is already gone.
 */
using System.Collections.Generic;

namespace SelnoVio.DAL.Helper
{
    /// <summary>
    /// 预算登记的SQL语句: budget_reg holds a budget's total, budget_reg_dtl its lines
    /// </summary>
    public static class SQLStatement
    {
        /// <summary>
        /// Every SUM is wrapped in IFNULL, so a query that matches no rows gives 0 instead of NULL.
        /// QueryMonth compares with LIKE, so the caller passes a pattern such as a month prefix
        /// followed by %. QueryFiltAmt counts only budgets that lie wholly inside the range: both
        /// the start and the end must fall within it. In DetailOfLimit the page index starts at 0.
        /// For example, PageIdex 2 with PageSize 10 skips 20 rows and returns the next 10, newest
        /// BudgetId first. INSERT OR REPLACE replaces a row only where it collides with a
        /// uniqueness constraint of budget_reg.
        /// </summary>
        private static readonly Dictionary<string, string> statements = new Dictionary<string, string>
        {
            ["Insert"] = @"INSERT OR REPLACE INTO budget_reg (UserAcc, StartDate, EndDate, BudgetType, TotalAmt, Flag)
                           VALUES (@UserAcc, @StartDate, @EndDate, @BudgetType, @TotalAmt, @Flag)",
            ["InsertToMain"] = @"INSERT INTO budget_reg_dtl (UserAcc, StartDate, EndDate, BudgetType, BudgetClass, ClassAmt, BudgetPro, ProAmt, Remark, Flag)
                                 VALUES (@UserAcc, @StartDate, @EndDate, @BudgetType, @BudgetClass, @ClassAmt, @BudgetPro, @ProAmt, @Remark, @Flag)",
            // 已分配的预算金额: the lines of one start date and type
            ["QueryMaxAmt"] = @"SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                                WHERE UserAcc = @UserAcc AND BudgetType = @BudgetType AND StartDate = @StartDate AND Flag = @Flag",
            // 总预算金额: the totals of a month, or of the budgets that lie within a range of days
            ["QueryMonth"] = @"SELECT IFNULL(SUM(TotalAmt), 0) FROM budget_reg
                               WHERE UserAcc = @UserAcc AND BudgetType = @BudgetType AND StartDate LIKE @StartDate AND Flag = @Flag",
            ["QueryFiltAmt"] = @"SELECT IFNULL(SUM(TotalAmt), 0) FROM budget_reg WHERE UserAcc = @UserAcc AND BudgetType = @BudgetType
                                 AND date(StartDate) >= date(@StartDate) AND date(EndDate) <= date(@EndDate) AND Flag = @Flag",
            ["UpdateTotalBudgetRegAmt"] = @"UPDATE budget_reg SET TotalAmt =
                                              (SELECT IFNULL(SUM(ProAmt), 0) FROM budget_reg_dtl
                                               WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND Flag = @Flag AND BudgetType = @BudgetType)
                                            WHERE UserAcc = @UserAcc AND BudgetType = @BudgetType AND StartDate = @StartDate AND Flag = @Flag",
            // A total goes once its lines are gone (its amount is then 0), and the lines left without a total go with it.
            ["Delete"] = "DELETE FROM budget_reg WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND TotalAmt = 0",
            ["SubDelete"] = @"DELETE FROM budget_reg_dtl WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND NOT EXISTS
                              (SELECT 1 FROM budget_reg b WHERE b.UserAcc = @UserAcc AND b.StartDate = @StartDate AND b.BudgetType = budget_reg_dtl.BudgetType)",
            ["DetailOfLimit"] = @"SELECT * FROM budget_reg_dtl WHERE UserAcc = @UserAcc
                                  ORDER BY BudgetId DESC LIMIT @PageSize OFFSET @PageIdex * @PageSize",
            // The caller appends " and <column> = @QryValue".
            ["QueryDetail"] = "SELECT * FROM budget_reg_dtl WHERE UserAcc = @UserAcc",
            ["DelDtlById"] = "DELETE FROM budget_reg_dtl WHERE BudgetId = @BudgetId AND UserAcc = @UserAcc",
            ["AlterDetail"] = @"UPDATE budget_reg_dtl SET StartDate = @StartDate, EndDate = @EndDate, BudgetType = @BudgetType, BudgetClass = @BudgetClass,
                                ClassAmt = @ClassAmt, BudgetPro = @BudgetPro, ProAmt = @ProAmt, Remark = @Remark, Flag = @Flag
                                WHERE UserAcc = @UserAcc AND BudgetId = @BudgetId",
            ["AlterDetailMain"] = @"UPDATE budget_reg SET TotalAmt = @TotalAmt, BudgetType = @BudgetType, Flag = @Flag
                                    WHERE UserAcc = @UserAcc AND StartDate = @StartDate AND EndDate = @EndDate AND BudgetType = @BudgetType",
            ["ByCount"] = "SELECT COUNT(*) FROM budget_reg_dtl WHERE UserAcc = @UserAcc"
        };

        /// <summary>
        /// 按名称取SQL语句
        /// </summary>
        public static string GetStatement(string key)
        {
            // The dictionary uses the default comparer, so keys are case-sensitive. An unknown
            // name throws KeyNotFoundException, and a null name throws ArgumentNullException.
            return statements[key];
        }
    }
}
