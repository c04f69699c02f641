/*
 * Carries one budget record plus list settings as a single serializable object. StartDate and
 * EndDate are strings, TotalAmt, ClassAmt and ProAmt are separate doubles, and IsAdvancedSetting,
 * Filt, PageSize and PageIndex travel in the same object as the budget data. Every property reads
 * or writes its private field without checks. As a result, no date order, no relation among the
 * amounts and no page bounds are enforced here.
 */
using System;

namespace SelnoVio.Model
{
    /// <summary>
    /// [Serializable] makes the private fields, not the properties, the serialized content of this
    /// object.
    /// </summary>
    [Serializable]
    public class BudgetRegModel
    {
        /// <summary>
        /// budgetId is 0 until a caller sets it.
        /// </summary>
        private int budgetId;
        private string userAcc;
        /// <summary>
        /// The dates are plain strings, so their format and whether startDate comes before endDate
        /// are left to the code that sets and reads them.
        /// </summary>
        private string startDate;
        private string endDate;
        private string budgetType;
        /// <summary>
        /// totalAmt, classAmt and proAmt are independent; for example, setting ClassAmt to 300 and
        /// ProAmt to 200 leaves TotalAmt at whatever was last set, or 0.0 if it never was.
        /// </summary>
        private double totalAmt;
        private string budgetClass;
        private double classAmt;
        private string budgetPro;
        private double proAmt;
        private string remark;
        /// <summary>
        /// flag starts at 0 and accepts any int.
        /// </summary>
        private int flag;
        /// <summary>
        /// isAdvancedSetting defaults to false and does not gate any other property here, so Filt
        /// and the amounts can be set either way.
        /// </summary>
        private bool isAdvancedSetting;
        /// <summary>
        /// filt is a plain string that this class never parses; it is null until set.
        /// </summary>
        private string filt;
        /// <summary>
        /// pageSize and pageIndex both start at 0 and accept any int, including negatives. Nothing
        /// here shows whether pageIndex counts from 0 or 1.
        /// </summary>
        private int pageSize;
        private int pageIndex;

        public int BudgetId
        {
            get
            {
                return budgetId;
            }
            set
            {
                budgetId = value;
            }
        }

        public string UserAcc
        {
            get
            {
                return userAcc;
            }
            set
            {
                userAcc = value;
            }
        }

        public string StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
            }
        }

        public string EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        public string BudgetType
        {
            get
            {
                return budgetType;
            }
            set
            {
                budgetType = value;
            }
        }

        public double TotalAmt
        {
            get
            {
                return totalAmt;
            }
            set
            {
                totalAmt = value;
            }
        }

        public string BudgetClass
        {
            get
            {
                return budgetClass;
            }
            set
            {
                budgetClass = value;
            }
        }

        public double ClassAmt
        {
            get
            {
                return classAmt;
            }
            set
            {
                classAmt = value;
            }
        }

        public string BudgetPro
        {
            get
            {
                return budgetPro;
            }
            set
            {
                budgetPro = value;
            }
        }

        public double ProAmt
        {
            get
            {
                return proAmt;
            }
            set
            {
                proAmt = value;
            }
        }

        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        public int Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public bool IsAdvancedSetting
        {
            get
            {
                return isAdvancedSetting;
            }
            set
            {
                isAdvancedSetting = value;
            }
        }

        public string Filt
        {
            get
            {
                return filt;
            }
            set
            {
                filt = value;
            }
        }

        public int PageSize
        {
            get
            {
                return pageSize;
            }
            set
            {
                pageSize = value;
            }
        }

        /// <summary>
        /// Stores whatever index is given, so any bounds check against PageSize or a result count
        /// must happen in the caller.
        /// </summary>
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                pageIndex = value;
            }
        }
    }
}
