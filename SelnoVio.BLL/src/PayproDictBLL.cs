/*
 * Passes second-level expense type requests through to PayproDictDAL, mostly turning the DAL's
 * returned counts into true or false. BatchImportPayDict parses newline-separated
 * "first-level|second-level" lines and, for each line, inserts the first-level type through
 * PayclassDictBLL and then the second-level type, stopping at the first failure.
 */
using System;
using System.Data;
using SelnoVio.Common;
using SelnoVio.DAL;

namespace SelnoVio.BLL
{
	/// <summary>
	/// PayproDictBLL 的摘要说明
	/// </summary>
	public class PayproDictBLL
	{
		private readonly PayproDictDAL _payproDictDAL;
		/// <summary>
		/// Each PayproDictBLL builds its own PayproDictDAL; no state is shared between instances.
		/// </summary>
		public PayproDictBLL()
		{
			_payproDictDAL = new PayproDictDAL();
		}
        /// <summary>
        /// 获取二级消费类型名称
        /// </summary>
        /// <returns></returns>
        public DataTable GetPayproName()
        {
            return _payproDictDAL.GetPayproName();
        }
        /// <summary>
        /// 通过二级消费类型获取一级消费类型
        /// </summary>
        /// <param name="payclass_name"></param>
        /// <returns></returns>
        public DataTable GetPayproInfo(string payclass_name)
        {
            return _payproDictDAL.GetPayproInfo(payclass_name);
        }
        /// <summary>
        /// 获取二级消费类型字典数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetPayproData()
        {
            return _payproDictDAL.GetPayproData();
        }
        /// <summary>
        /// 更新二级消费类型
        /// </summary>
        /// <param name="oldPayroName"></param>
        /// <param name="newPayproName"></param>
        /// <returns></returns>
        public bool UpdatePayproData(string oldPayroName, string newPayproName)
        {
            // True only when the DAL reports at least one updated row, so an old name that matches
            // nothing gives false.
            return (_payproDictDAL.UpdatePayproData(oldPayroName, newPayproName) > 0);
        }
        /// <summary>
        /// 搜索条件
        /// </summary>
        /// <param name="qryValue"></param>
        /// <returns></returns>
        public DataTable SearchClassPro(string qryValue)
        {
            return _payproDictDAL.SearchClassPro(qryValue);
        }
        /// <summary>
        /// 删除二级消费类型
        /// </summary>
        /// <param name="paypro_name"></param>
        /// <returns></returns>
        public bool DelPaySecondClass(string paypro_name)
        {
            return (_payproDictDAL.DelPaySecondClass(paypro_name) > 0);
        }
        /// <summary>
        /// 当一级消费类型表修改类型后，消费账单记录表将修改的消费类型添加进去，这将导致二级消费类型表的数据与一级消费类型表的数据丢失，需重新同步这两个数据
        /// 升级为不修改消费账单记录表的一级消费类型
        /// </summary>
        /// <param name="payclass_name">一级消费类型</param>
        /// <returns></returns>
        public bool SyncDelPayPrimaryClass(string payclass_name)
        {
            // Uses >= 0, so a sync that affects zero rows still counts as success.
            return (_payproDictDAL.SyncDelPayPrimaryClass(payclass_name) >= 0);
        }
        /// <summary>
        /// 检查二级消费类型是否被使用
        /// </summary>
        /// <param name="paypro_name"></param>
        /// <returns></returns>
        public bool PaySecondClassIsUsed(string paypro_name)
        {
            // The scalar count is converted with ToInt32; any positive value means the
            // second-level type is referenced.
            return (_payproDictDAL.PaySecondClassIsUsed(paypro_name).ToInt32() > 0);
        }
        /// <summary>
        /// 添加二级消费类型记录
        /// </summary>
        /// <param name="payclass_name"></param>
        /// <param name="paypro_name"></param>
        /// <returns></returns>
        public bool InsertPayProData(string payclass_name, string paypro_name)
        {
            return (_payproDictDAL.InsertPayProData(payclass_name, paypro_name) > 0);
        }
        /// <summary>
        /// 通过二级消费类型获取一级消费类型
        /// </summary>
        /// <param name="paypro_name"></param>
        /// <returns></returns>
        public string GetPayClassByPayPro(string paypro_name)
        {
            return _payproDictDAL.GetPayClassByPayPro(paypro_name).ToString();
        }
        /// <summary>
        /// 批量将二级消费类型插入用户字典表
        /// </summary>
        /// <param name="txtData">{(char)0x0A}换行</param>
        /// <returns></returns>
        public bool BatchImportPayDict(string txtData)
        {
            // Splits on LF only, so CRLF input leaves a trailing '\r' on each line; the Trim calls
            // below remove it. Empty lines are dropped here.
            var paclassList = txtData.Split(new string[] { ((char)0x0A).ToString() }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var proList in paclassList)
            {
                var proObj = proList.Split(new char[] { '|' });

                // Each line needs exactly one '|': "Food|Lunch" gives two parts and passes, while
                // "Food|Lunch|Extra" gives three and "Food" or a whitespace-only line gives one,
                // so the whole import returns false.
                if (proObj.Length != 2)
                    return false;

                var payclass_name = proObj[0].Trim();
                var paypro_name = proObj[1].Trim();

                // The first-level type is inserted before its second-level type. PayclassDictBLL
                // treats a result of zero rows as success here.
                if (!new PayclassDictBLL().InsertPayclassData(payclass_name))
                    return false;

                if (InsertPayProData(payclass_name, paypro_name))
                    continue;

                // Returns at the first failed line. This method does not undo inserts made for
                // earlier lines.
                return false;
            }
            return true;
        }
    }
}
