/*
 * Business-layer wrapper over SysLogDAL for login logs. A login record is built from the account,
 * the status text, the OS version and the current time, and the account's previous login time is
 * looked up before the record is written. Queries and deletes are passed straight through to the
 * DAL.
 */
using System.Data;
using SelnoVio.DAL;
using SelnoVio.Model;
using SelnoVio.Common;

namespace SelnoVio.BLL {
    public class SysLogBLL {
        /// <summary>
        /// DAL
        /// </summary>
        private readonly SysLogDAL sysLogDAL = new SysLogDAL();

        /// <summary>
        /// 系统登录日志注册
        /// </summary>
        /// <param name="strAcc">帐号</param>
        /// <param name="logInfo">日志信息</param>
        public void SysLoginLogReg(string strAcc,string logInfo) {
            SysLogModel sysLogModel = new SysLogModel();
            sysLogModel.UserAcc = strAcc;
            sysLogModel.LoginStat = logInfo;
            sysLogModel.OSVersion = EnvEx.OSVersion();
            sysLogModel.LoginTime = DateTimeEx.GetDateTime();
            sysLogModel.LastLoginTime = DateTimeEx.GetDateTime();

            string strTime = GetSysLogLoginTime(strAcc);
            // If no earlier time comes back (an empty string), "无" is stored instead.
            sysLogModel.LastLoginTime = strTime.IsEmpty() ? "无" : strTime;
            sysLogDAL.SysLoginLogReg(sysLogModel);
        }

        /// <summary>
        /// 获取登录时间
        /// </summary>
        /// <param name="userAcc">用户账号</param>
        public string GetSysLogLoginTime(string userAcc) {
            return sysLogDAL.GetSysLogLoginTime(userAcc);
        }

        /// <summary>
        /// 获取登录日志的信息
        /// </summary>
        /// <param name="sysLogModel">SysLogModel类</param>
        /// <param name="IsCond">是否启用搜索</param>
        public DataTable GetSysLogInfo(SysLogModel sysLogModel,bool IsCond = false) {
            return sysLogDAL.GetSysLogInfo(sysLogModel,IsCond);
        }

        /// <summary>
        /// 清空该用户的登录日志
        /// </summary>
        /// <param name="logModel">SysLogModel类</param>
        public bool DeleteAllLog(SysLogModel logModel) { 
            // Any non-negative count means success, so clearing an account with no logs (0 rows)
            // still returns true.
            return sysLogDAL.DeleteAllLog(logModel) >= 0 ? true : false;
        }
    }
}
