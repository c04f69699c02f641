/*
 * Writes, reads and deletes login-log rows in SYS_LOGIN_LOG for one account at a time. Each method
 * builds a parameterised SQL statement and hands it to SQLiteHelper. Rows are selected by
 * USER_ACCOUNT, and the last-time lookup uses the ID column to find the newest entries. No state
 * is kept between calls, so the methods can be called in any order.
 */
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Data;
using System.Data.SQLite;

namespace SelnoVio.DAL
{
    /// <summary>
    /// 系统日志
    /// </summary>
    public class SysLogDAL 
    {
        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="syslog"></param>
        public int SysLoginLogReg(SysLogModel syslog)
        {
            //插入记录
            string strSql="INSERT INTO SYS_LOGIN_LOG(USER_ACCOUNT,LOGIN_STAT,"
                    +"OS_VERSION,LOGIN_DATE,LAST_TIME) "
                            + "VALUES(@USER_ACCOUNT,@LOGIN_STAT,"
                            + "@OS_VERSION,@LOGIN_DATE,@LAST_TIME)";

            // Each model property is bound to the placeholder of its own column, so the values are
            // passed as parameters rather than written into the SQL text; the helper's result is
            // returned to the caller unchanged.
            SQLiteParameter[] pms = new SQLiteParameter[]
                            {
                                new SQLiteParameter("@USER_ACCOUNT",syslog.UserAcc),
                                new SQLiteParameter("@LOGIN_STAT",syslog.LoginStat),
                                new SQLiteParameter("@OS_VERSION",syslog.OSVersion),
                                new SQLiteParameter("@LOGIN_DATE",syslog.LoginTime),
                                new SQLiteParameter("@LAST_TIME",syslog.LastLoginTime)
                            };

            return SQLiteHelper.ExecuteNonQuery(strSql, pms);
        }

        /// <summary>
        /// 获取用户的最后登陆时间
        /// </summary>
        /// <param name="userAcc"></param>
        /// <returns></returns>
        public string GetSysLogLoginTime(string userAcc)
        {
            string strSql;
            SQLiteParameter[] pms;
            DataTable dataTable;

            // The log is filtered by account first, then the two newest rows of this user, by ID,
            // are read. If the user has no rows, the result is empty.
            strSql = " SELECT * FROM  (SELECT * FROM SYS_LOGIN_LOG WHERE USER_ACCOUNT =@USER_ACCOUNT ORDER BY ID DESC LIMIT 2)";
            pms = new SQLiteParameter[] { new SQLiteParameter("@USER_ACCOUNT", userAcc), new SQLiteParameter("@USER_ACCOUNT", userAcc) };
            dataTable = SQLiteHelper.ExecuteQuery(strSql, pms);

            if (dataTable.Rows.Count == 0)
                return string.Empty;

            // The value is read from LAST_TIME, not LOGIN_DATE, in the first row returned, and
            // converted with ToString so the caller always gets a string; a NULL column there
            // yields an empty string.
            return dataTable.Rows[0]["LAST_TIME"].ToString();
        }

        /// <summary>
        /// 获取用户操作日志
        /// </summary>
        /// <param name="sysLogModel"></param>
        public System.Data.DataTable GetSysLogInfo(SysLogModel sysLogModel,bool IsCond = false)
        {
            string strSql;
            SQLiteParameter[] pms;

            strSql = "SELECT * FROM SYS_LOGIN_LOG WHERE USER_ACCOUNT = @USER_ACCOUNT ";
            // When IsCond is false the date filter is left out and every row of the account is
            // returned; the @LOGIN_DATE parameter is still built below but the statement has no
            // placeholder for it.
            if (IsCond)
            {
                strSql += "AND LOGIN_DATE LIKE @LOGIN_DATE ";
            }
            strSql += "ORDER BY LOGIN_DATE";

            // Appending "%" turns LoginTime into a prefix pattern for LIKE: a value "X" becomes
            // "X%" and matches every LOGIN_DATE that starts with X, while a null LoginTime becomes
            // just "%", which matches any non-null date.
            pms = new SQLiteParameter[] {
                new SQLiteParameter("@USER_ACCOUNT",sysLogModel.UserAcc),
                new SQLiteParameter("@LOGIN_DATE", sysLogModel.LoginTime + "%")
            };

            return SQLiteHelper.ExecuteQuery(strSql, pms);
        }
       
        
        /// <summary>
        /// 清空所有的用户日志
        /// </summary>
        /// <param name="logModel"></param>
        /// <returns></returns>
        public int DeleteAllLog(SysLogModel logModel)
        {
            // Only rows whose USER_ACCOUNT equals logModel.UserAcc are removed; other accounts'
            // logs stay, and the helper's result is passed back.
            string strSql = "DELETE FROM SYS_LOGIN_LOG WHERE USER_ACCOUNT = @USER_ACCOUNT";

            SQLiteParameter[] pms = new SQLiteParameter[]
                                    {   new SQLiteParameter("@USER_ACCOUNT",logModel.UserAcc)   };

            return SQLiteHelper.ExecuteNonQuery(strSql, pms);
        }
    }
}
