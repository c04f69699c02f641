/*
 * Reads a user's account names and a currency's type ID from the asset account tables through
 * SQLiteHelper, passing each value as a bound SQLite parameter.
 */
using SelnoVio.Common;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Data;
using System.Data.SQLite;

namespace SelnoVio.DAL
{
    public class AccTypeDAL
    {
        /// <summary>
        /// 根据用户查询账户名称
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public DataTable GetAccName(string userAcc)
        {
            // Only the ACC_NAME column is returned, one row for each of the user's accounts, with
            // no ordering applied.
            string SQL = "SELECT ACC_NAME FROM asset_account_dtl WHERE USER_ACC= @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@USER_ACC", userAcc) };
            return SQLiteHelper.ExecuteQuery(SQL, param);
        }

        /// <summary>
        /// 根据币种查询符号
        /// </summary>
        /// <param name="curr_symbol"></param>
        /// <returns></returns>
        public object GetCurrType(string curr_symbol)
        {
            // Filtering on a currency column undoes the left join, so a currency symbol gives a
            // row only when at least one account uses it.
            string SQL = @"SELECT curr.CURR_TYPE_ID FROM asset_account_dtl acc left join asset_curr_dtl curr 
                          ON acc.CURR_TYPE= curr.CURR_SYMBOL where curr.curr_symbol = @curr_symbol";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@curr_symbol", curr_symbol) };
            return SQLiteHelper.ExecuteScalar(SQL, param);
        }


    }
}
