/*
 * Thin layer over AccTypeDAL: GetAccName casts the DAL result to a DataTable, and GetCurrType
 * sends part 1 of the name, as split by SplitEx on '(' and ')', to the DAL and returns the result
 * as text.
 */
using SelnoVio.DAL;
using SelnoVio.Common;
using System.Data;

namespace SelnoVio.BLL
{
    /*账户类型操作类*/
    public class AccTypeBLL
    {
        /*声明账户类型的DAL对象*/
        private readonly AccTypeDAL dal = new AccTypeDAL();
        /*根据用户账户获取账户名称*/
        public DataTable GetAccName(string userAcc)
        {
            return (DataTable)dal.GetAccName(userAcc);
        }
        /*获取账户类型*/
        public string GetCurrType(string acc_name)
        {
            /*截取账户类型*/
            string acc_type = acc_name.SplitEx(1, '(', ')');
            /*返回账户类型*/
            return dal.GetCurrType(acc_type).ToString();
        }
    }
}
