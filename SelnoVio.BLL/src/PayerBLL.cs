using System;
using System.Data;
using SelnoVio.DAL;
using SelnoVio.Model;
using SelnoVio.Common;

namespace SelnoVio.BLL
{
	/// <summary>
	/// PayerBLL 的摘要说明
	/// </summary>
	public class PayerBLL
	{
		private readonly PayerDAL _payerDAL;
		public PayerBLL()
		{
			_payerDAL = new PayerDAL();
		}
        /// <summary>
        /// 读取收支者记录，并绑定在网格上
        /// </summary>
        /// <param name="userAcc"></param>
        public DataTable GetPayerData(string userAcc)
        {
            return _payerDAL.GetPayerData(userAcc);
        }
        /// <summary>
        /// 更新收支者名称
        /// </summary>
        /// <param name="newPayer"></param>
        /// <param name="oldPayer"></param>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public bool UpdatePayerData(string newPayer, string oldPayer, string userAcc)
        {
            // True only when at least one row changed, so renaming a name that matches no row
            // returns false.
            return (_payerDAL.UpdatePayerData(newPayer, oldPayer, userAcc) > 0);
        }
        /// <summary>
        /// 修改收支者数据
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool UpdatePayerData(UserModel user)
        {
            return (_payerDAL.UpdatePayerData(user) > 0);
        }
        /// <summary>
        /// 添加收支者数据
        /// </summary>
        /// <param name="payer"></param>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public int InsertPayerData(string payer, string userAcc)
        {
            return _payerDAL.InsertPayerData(payer, userAcc);
        }
        /// <summary>
        /// 收支者是否已被使用
        /// </summary>
        /// <param name="payer"></param>
        /// <returns></returns>
        public bool PayerIsUsed(string payer)
        {
            // The DAL result is converted with ToInt32 and read as a usage count. Any count above
            // zero means the payer is in use.
            return (_payerDAL.PayerIsUsed(payer).ToInt32() > 0);
        }
        /// <summary>
        /// 删除收支者数据
        /// </summary>
        /// <param name="payer"></param>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public bool DeletePayerData(string payer, string userAcc)
        {
            return (_payerDAL.DeletePayerData(payer, userAcc) > 0);
        }
        /// <summary>
        /// 搜索收支者
        /// </summary>
        /// <param name="payer_name"></param>
        /// <returns></returns>
        public DataTable SearchPayer(string payer_name, string userAcc)
        {
            return _payerDAL.SearchPayer(payer_name, userAcc);
        }
        /// <summary>
        /// 批量将收支者插入用户字典表
        /// </summary>
        /// <param name="txtData"></param>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public bool BatchImportPayerDict(string txtData, string userAcc)
        {
            // Splits on line feed only. A CRLF line keeps its trailing carriage return until Trim
            // removes it. RemoveEmptyEntries drops only truly empty lines, so a line of spaces
            // still reaches InsertPayerData as an empty name.
            var payerList = txtData.Split(new string[] { ((char)0x0A).ToString() }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < payerList.Length; i++)
            {
                var payer = payerList[i].Trim();

                // Stops at the first insert that returns zero or less. Rows inserted before that
                // are not undone here, so a false result can leave part of the batch stored.
                if (!(InsertPayerData(payer, userAcc) > 0))
                    return false;
            }
            // Also reached when the text has no lines at all, so empty input counts as a
            // successful import.
            return true;
        }
    }
}
