using System.Data;
using SelnoVio.Common;
using SelnoVio.DAL;

namespace SelnoVio.BLL
{
	/// <summary>
	/// PayclassDictBLL 的摘要说明
	/// </summary>
	public class PayclassDictBLL
	{
		private readonly PayclassDictDAL _payclassDictDAL;
		public PayclassDictBLL()
		{
			_payclassDictDAL = new PayclassDictDAL();
		}
        /// <summary>
        /// 获取一级消费类型名称
        /// </summary>
        /// <returns></returns>
        public DataTable GetPayclassName()
        {
            return _payclassDictDAL.GetPayclassName();
        }
        /// <summary>
        /// 更新一级消费类型名称
        /// </summary>
        /// <param name="oldPayclass"></param>
        /// <param name="newPayclass"></param>
        /// <returns></returns>
        public bool UpdatePayclassData(string oldPayclass, string newPayclass)
        {
            // Returns false when no row matches oldPayclass.
            return (_payclassDictDAL.UpdatePayclassData(oldPayclass, newPayclass) > 0);
        }
        /// <summary>
        /// 添加一级消费类型记录
        /// </summary>
        /// <param name="payclassName"></param>
        /// <returns></returns>
        public bool InsertPayclassData(string payclassName)
        {
            // Unlike the other methods, zero rows also counts as success. BatchImportPayDict
            // relies on this to keep going when an insert affects no row.
            return (_payclassDictDAL.InsertPayclassData(payclassName) >= 0);
        }
        /// <summary>
        /// 删除一级消费类型对应的一级消费类型的字段
        /// </summary>
        /// <param name="payClassId">消费类型id</param>
        /// <returns></returns>
        public bool DeletePayclassData(int payClassId)
        {
            // Returns false when the id matches no row.
            return (_payclassDictDAL.DeletePayclassData(payClassId) > 0);
        }
        /// <summary>
        /// <strong>从消费账单表和消费类型字典表删除一级消费类型及对应的二级消费类型</strong> 
        /// </summary>
        /// <param name="className">一级消费类型</param>
        /// <returns></returns>
        public bool DelPayPrimaryClass(string className)
        {
            // Success means at least one row was affected.
            return (_payclassDictDAL.DelPayPrimaryClass(className) > 0);
        }
        /// <summary>
        /// 检查一级消费类型是否被使用
        /// </summary>
        /// <param name="className">一级消费类型</param>
        /// <returns></returns>
        public bool PayPrimaryClassIsUsed(string className)
        {
            // The DAL result is read as a count, and any value above zero marks the class as used.
            return (_payclassDictDAL.PayPrimaryClassIsUsed(className).ToInt32() > 0);
        }
    }
}
