/*
 * Business layer for the payment-method dictionary: each method forwards to one PayModeDAL
 * instance held in a field, turning row counts into booleans where callers only need success or
 * failure. Batch import breaks text into lines and sends each one through the same single-row
 * insert path.
 */
using System;
using System.Data;
using SelnoVio.Common;
using SelnoVio.DAL;

namespace SelnoVio.BLL
{
    public class PayModeBLL
    {
        private readonly PayModeDAL dal = new PayModeDAL();

        #region SELECT
        /// <summary>
        /// 绑定付款方式
        /// </summary>
        public DataTable GetPayModeName()
        {
            return dal.GetPayModeInfo();
        }
        #endregion

        #region INSERT
        /// <summary>
        /// 向付款方式表中添加一条新数据
        /// </summary>
        public int InsertPayModeData(string payMode)
        {
            return dal.InsertPayModeData(payMode);
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// 更改付款方式
        /// </summary>
        public bool UpdatePayModeData(string newPayMode, string oldPayMode)
        {
            // Returns true only if at least one row changed, so a call whose oldPayMode matches
            // nothing yields false.
            return dal.UpdatePayModeData(newPayMode, oldPayMode) > 0;
        }
        #endregion

        #region DELETE
        /// <summary>
        /// 删除付款方式
        /// </summary>
        public bool DeletePayModeData(string paymode)
        {
            return dal.DeletePayModeData(paymode) > 0;
        }
        #endregion

        /// <summary>
        /// 判断付款方式是否被引用
        /// </summary>
        public bool PayModeIsUsed(string payMode)
        {
            // The DAL value goes through DataConvEx.ToInt32, and any count above zero means the
            // mode is referenced.
            return DataConvEx.ToInt32(dal.PayModeIsUsed(payMode)) > 0;
        }


        public DataTable SearchPayMode(string paymode)
        {
            return dal.SearchPayMode(paymode);
        }

        /// <summary>
        /// 批量导入付款方式字典
        /// </summary>
        public bool BatchImportPayModeDict(string txtData)
        {
            // The text is split on "\n" only, so the Trim below strips the "\r" left by "\r\n"
            // line endings.
            string[] payList = txtData.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in payList)
            {
                string pay = item.Trim();
                // The loop stops at the first insert returning zero or less, and lines inserted
                // before it remain stored.
                if (InsertPayModeData(pay) <= 0)
                    return false;
            }
            return true;
        }
    }
}
