using SelnoVio.Common;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace SelnoVio.DAL
{
    /// <summary>
    /// 资产账户数据业务
    /// </summary>
    public class AssetAccDtlDAL
    {
        /// <summary>
        /// 查询资产账户余额
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public object GetAccBal(AssetAccDtlModel asset)
        {
            // An account is found by its name within one user's accounts. Its balance ACC_AMORT
            // is returned.
            string sql = @"SELECT ACC_AMORT FROM asset_account_dtl  WHERE ACC_NAME = @ACC_NAME  AND USER_ACC = @USER_ACC ";
            SQLiteParameter[] param = new SQLiteParameter[]
            {
                new SQLiteParameter("@ACC_NAME", asset.AccName),
                new SQLiteParameter("@USER_ACC",asset.UserAcc)
            };
            return SQLiteHelper.ExecuteScalar(sql, param);
        }

        /// <summary>
        /// 根据资产账户名和用户账户查询资产账户的信息
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public DataTable GetAccInfo(AssetAccDtlModel asset)
        {
            string sql = @"SELECT *, ACCOUNT_STATE FROM asset_account_dtl WHERE ACC_NAME = @ACC_NAME AND USER_ACC = @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[]
            {
                new SQLiteParameter("@ACC_NAME", asset.AccName),
                new SQLiteParameter("@USER_ACC",asset.UserAcc)
            };
            return SQLiteHelper.ExecuteQuery(sql, param);
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public DataTable GetAssetAccInfo(string userAcc)
        {
            // The LEFT JOIN keeps accounts whose CURR_TYPE matches no currency row; their currency
            // columns come back empty. The aliases 账户余额, 币种 and 备注 become the DataTable column
            // names, so code reading the table depends on them.
            string SQL = @"SELECT acc.ACC_ID, ACC_NAME, ACC_AMORT 账户余额,curr.CURR_NAME 币种, curr.CURR_SYMBOL,USER_ACC, CURR_TYPE, REMARK 备注, ACCOUNT_STATE  
                            FROM asset_account_dtl acc LEFT JOIN asset_curr_dtl curr 
                            ON  acc.CURR_TYPE= curr.CURR_SYMBOL WHERE USER_ACC= @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@USER_ACC", userAcc) };
            return SQLiteHelper.ExecuteQuery(SQL, param);
        }


        /// <summary>
        /// 查询账户总余额
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public object GetTotalAccBal(string userAcc)
        {
            // Only accounts with ACCOUNT_STATE = 0 are summed. For example, balances of 100 and
            // 50.5 give 150.5. SQL SUM yields NULL when no row matches, so the result can be
            // DBNull rather than 0.
            string SQL = @"select sum(ACC_AMORT) from asset_account_dtl WHERE ACCOUNT_STATE = 0 and USER_ACC = @USER_ACC ";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@USER_ACC", userAcc) };
            return SQLiteHelper.ExecuteScalar(SQL, param);
        }

        /// <summary>
        /// 查询账户起始余额总额
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public object GetTotalBgnBal(string userAcc)
        {
            // This also skips rows whose OTHER is '1', '2' or '3'. A row with a NULL OTHER is
            // skipped as well, because NOT IN on NULL is not true.
            string SQL = @"SELECT SUM(BGN_AMT) from asset_account_dtl WHERE ACCOUNT_STATE = 0 and USER_ACC = @USER_ACC AND OTHER NOT IN ('1','2','3') ";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@USER_ACC", userAcc) };
            return SQLiteHelper.ExecuteScalar(SQL, param);
        }


        /// <summary>
        /// 账户币种
        /// </summary>
        /// <returns></returns>
        public DataTable GetCurrName()
        {
            string SQL = @"SELECT  CURR_NAME FROM asset_curr_dtl";
            return SQLiteHelper.ExecuteQuery(SQL, new SQLiteParameter[0]);
        }

        /// <summary>
        /// 插入账户信息
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public int InsertAssetAccData(AssetAccDtlModel asset)
        {
            // The column list names the eight columns written; the others take their defaults.
            string sql = @"INSERT INTO asset_account_dtl (USER_ACC, ACC_NAME, ACCOUNT, BGN_AMT, ACC_AMORT, CURR_TYPE, REMARK, FLAG) VALUES (
                            @USER_ACC, @ACC_NAME, @ACCOUNT, @BGN_AMT, @ACC_AMORT, @CURR_TYPE, @REMARK,@FLAG)";
            SQLiteParameter[] param = new SQLiteParameter[] 
            {
                new SQLiteParameter("@USER_ACC",asset.UserAcc),
                new SQLiteParameter("@ACC_NAME",asset.AccName),
                new SQLiteParameter("@ACCOUNT", asset.Acccount),
                new SQLiteParameter("@BGN_AMT", asset.BgnAmt),//账户起始余额
                new SQLiteParameter("@ACC_AMORT", asset.AccBal),//账户余额
                new SQLiteParameter("@CURR_TYPE", asset.CurrType),
                new SQLiteParameter("@REMARK", asset.Remark),
                new SQLiteParameter("@FLAG", asset.Flag)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 更新账户信息
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public int UpdateAssetAccData(AssetAccDtlModel asset)
        {
            // The row is located by its name before the edit, @OLD_ACC_NAME, so a rename finds
            // it. OLD_ACC_NAME is stored alongside it.
            string sql = @" UPDATE asset_account_dtl 
                        SET ACC_NAME = @ACC_NAME, ACCOUNT = @ACCOUNT, BGN_AMT = @BGN_AMT, 
                        ACC_AMORT = @ACC_AMORT, CURR_TYPE = @CURR_TYPE, REMARK = @REMARK, FLAG = @FLAG, OLD_ACC_NAME = @OLD_ACC_NAME
                        WHERE ACC_NAME = @OLD_ACC_NAME AND USER_ACC = @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[]
            {
                new SQLiteParameter("@ACC_NAME", asset.AccName),
                new SQLiteParameter("@ACCOUNT", asset.Acccount),
                new SQLiteParameter("@BGN_AMT", asset.BgnAmt),
                new SQLiteParameter("@ACC_AMORT", asset.AccBal),
                new SQLiteParameter("@CURR_TYPE", asset.CurrType),
                new SQLiteParameter("@REMARK", asset.Remark),
                new SQLiteParameter("@FLAG", asset.Flag),
                new SQLiteParameter("@OLD_ACC_NAME", asset.OldAccName),
                new SQLiteParameter("@USER_ACC",asset.UserAcc)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 更新或恢复账户
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public int UpdateAssetAccFlag(AssetAccDtlModel asset)
        {
            // Only FLAG changes, so the same call both hides and restores an account.
            string sql = @"UPDATE asset_account_dtl 
                        SET  FLAG = @FLAG 
                        WHERE ACC_NAME = @ACC_NAME AND USER_ACC = @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[]
            {
                new SQLiteParameter("@FLAG", asset.Flag),
                new SQLiteParameter("@ACC_NAME", asset.AccName),
                new SQLiteParameter("@USER_ACC",asset.UserAcc)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 根据账户和用户名删除没有进行过收支的账户
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        public int DeleteAssetAccData(AssetAccDtlModel asset)
        {
            // The account is removed only when no account_book_dtl row refers to its ACC_ID. An
            // account with entries is left in place and 0 rows are reported.
            string sql = @"DELETE FROM asset_account_dtl 
                          WHERE ACC_NAME = @ACC_NAME AND NOT EXISTS 
   (SELECT ACCOUNT_DTL.ACC_ID FROM account_book_dtl ACCOUNT_DTL WHERE ACCOUNT_DTL.ACC_ID = asset_account_dtl.ACC_ID) AND USER_ACC = @USER_ACC ";
            SQLiteParameter[] param = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@ACC_NAME", asset.AccName),
                new SQLiteParameter("@USER_ACC", asset.UserAcc)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 转账时更新转出账户和转入账户的信息
        /// </summary>
        /// <param name="asset">资产账户的数据</param>
        /// <returns></returns>
        public int UpdateTransferData(AssetAccDtlModel asset)
        {
            // The out account loses TsfAmt + TsfFee and the in account gains TsfAmt. For example,
            // an amount of 100 with a fee of 2 takes 102 out and puts 100 in. They run in one
            // transaction so both rows change or neither does.
            string SQLOut = @"UPDATE asset_account_dtl SET ACC_AMORT = ACC_AMORT - @ACC_AMORT WHERE ACC_NAME = @ACC_NAME AND USER_ACC = @USER_ACC";
            string SQLiIn = @"UPDATE asset_account_dtl SET ACC_AMORT = ACC_AMORT + @TSF_AMT WHERE ACC_NAME = @ACC_NAME1 AND USER_ACC = @USER_ACC";
            SQLiteParameter[] SQLipara = new SQLiteParameter[] 
            {
                new SQLiteParameter("@ACC_AMORT", asset.TsfAmt+asset.TsfFee),              
                new SQLiteParameter("@TSF_AMT", asset.TsfAmt),
                new SQLiteParameter("@ACC_NAME", asset.TsfOutAccName),
                new SQLiteParameter("@ACC_NAME1", asset.TsfInAccName),
                new SQLiteParameter("@USER_ACC", asset.UserAcc)
            };
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo { CommandText = SQLOut, Paras = SQLipara });
            list.Add(new CommandInfo { CommandText = SQLiIn, Paras = SQLipara });
            return SQLiteHelper.ExecuteTrans(list);
        }

        /// <summary>
        /// 用于统计的账户查询
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable GetAccBalByName(List<string> list)
        {
            // The list needs at least four entries, or indexing throws
            // ArgumentOutOfRangeException. The first entry is the user account, and the rows are
            // limited to that user's accounts named by the other three.
            string sql = @"SELECT * FROM asset_account_dtl WHERE USER_ACC = @USER_ACC AND (ACC_NAME= @ACC_NAME1 OR ACC_NAME = @ACC_NAME2 OR ACC_NAME = @ACC_NAME3)";
            SQLiteParameter[] param = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@USER_ACC", list[0]), 
                new SQLiteParameter("@ACC_NAME1", list[1]),
                new SQLiteParameter("@ACC_NAME2", list[2]),
                new SQLiteParameter("@ACC_NAME3", list[3])
            };
            return SQLiteHelper.ExecuteQuery(sql, param);
        }

        /// <summary>
        /// 根据用户查询账户名称及其余额
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public DataTable GetAccNameBal(string userAcc)
        {
            // Returns every account of the user, including ones with a nonzero ACCOUNT_STATE.
            string SQL = "SELECT ACC_NAME, ACC_AMORT FROM asset_account_dtl WHERE USER_ACC= @USER_ACC";
            SQLiteParameter[] param = new SQLiteParameter[] { new SQLiteParameter("@USER_ACC", userAcc) };
            return SQLiteHelper.ExecuteQuery(SQL, param);
        }

    }
}
