/*
 * Wraps the budget-registration data layer, forwarding most calls to one BudgetRegDAL instance and
 * turning its row counts into bool results. After each insert, update or delete of a detail row,
 * AutoUpdateTotalBudgetRegAmt runs so the stored total follows the detail rows. Because of &&
 * short-circuiting, the total is refreshed only when the detail write counts as a success.
 */
using SelnoVio.Common;
using SelnoVio.DAL;
using SelnoVio.Model;
using System.Data;

namespace SelnoVio.BLL
{
    public class BudgetRegBLL
    {
        private readonly BudgetRegDAL _budgetRegDAL = new BudgetRegDAL();

        /// <summary>
        /// 申请预算总数据登记
        /// </summary>
        public int InsertTotalBudgetRegData(BudgetRegModel budgetReg)
        {
            return _budgetRegDAL.InsertTotalBudgetRegData(budgetReg);
        }

        /// <summary>
        /// 申请预算子数据登记
        /// 操作要点:
        /// 1 先插入子数据 
        /// 2 再更新总数据
        /// </summary>
        public bool InsertSubBudgetRegData(BudgetRegModel budgetReg)
        {
            // A result of 0 still counts as success here, so the total is refreshed even when no
            // row was inserted; a negative result skips the refresh and returns false.
            bool flag = _budgetRegDAL.InsertSubBudgetRegData(budgetReg) >= 0 && AutoUpdateTotalBudgetRegAmt(budgetReg);

            return flag;
        }

        /// <summary>
        /// 自动更新总预算金额
        /// </summary>
        public bool AutoUpdateTotalBudgetRegAmt(BudgetRegModel budgetReg)
        {
            // Any non-negative affected-row count, including 0, is reported as true.
            return _budgetRegDAL.AutoUpdateTotalBudgetRegAmt(budgetReg) >= 0;
        }

        /// <summary>
        /// 获取总预算金额
        /// </summary>
        public double GetBudgetRegTotalAmt(BudgetRegModel budgetReg)
        {
            return _budgetRegDAL.GetBudgetRegTotalAmt(budgetReg);
        }

        /// <summary>
        /// 获取总预算金额 过滤本人或财务员审批通过记录
        /// </summary>
        public double GetBudgetRegTotalAmtByFilt(BudgetRegModel budgetReg)
        {
            return _budgetRegDAL.GetBudgetRegTotalAmtByFilt(budgetReg);
        }

        /// <summary>
        /// 获取预算登记子数据
        /// </summary>
        public DataTable GetBudgetDtlData(BudgetRegModel budgetModel)
        {
            return _budgetRegDAL.GetBudgetDtlData(budgetModel);
        }

        /// <summary>
        /// 获取预算登记历史数据
        /// </summary>
        public DataTable QryBudgetDtlData(string qryField, string qryValue, string userAcc, bool qryFlag = true)
        {
            return _budgetRegDAL.QryBudgetDtlData(qryField, qryValue, userAcc, qryFlag);
        }

        /// <summary>
        /// 删除预算登记数据
        /// </summary>
        public bool DeleteBudgetDtlData(BudgetRegModel budgetReg)
        {
            // Unlike insert, at least one row must actually be deleted before the total is
            // refreshed.
            var exsMemoryFlag = _budgetRegDAL.DeleteBudgetDtlData(budgetReg) > 0 &&
                                AutoUpdateTotalBudgetRegAmt(budgetReg);

            if (exsMemoryFlag)
            {
                // Runs only when both the delete and the refresh succeeded; its result does not
                // affect the returned flag.
                _budgetRegDAL.DeleteTotalBudget(budgetReg);
            }

            return exsMemoryFlag;
        }

        /// <summary>
        /// 更新预算登记数据
        /// </summary>
        public bool UpdateBudgetDtlData(BudgetRegModel budgetReg)
        {
            // At least one row must be updated before the total is refreshed.
            return _budgetRegDAL.UpdateBudgetDtlData(budgetReg) > 0 && AutoUpdateTotalBudgetRegAmt(budgetReg);
        }

        /// <summary>
        /// 获取预算登记总页数
        /// </summary>
        public int GetPageTotalCount(string userAcc)
        {
            return DataConvEx.ToInt32(_budgetRegDAL.GetPageTotalCount(userAcc));
        }
    }
}
