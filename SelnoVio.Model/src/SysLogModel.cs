/*
 * Carries one login log entry: who logged in, under which role, with what status and system
 * version, and when, plus the previous login time. All values pass through unchanged; nothing here
 * checks them or fills them in.
 */
using System;

/// <summary>
/// 系统日志表(记录系统登录记录)
/// </summary>
namespace SelnoVio.Model
{
    [Serializable]
    public class SysLogModel
    {
        public SysLogModel()
        { }
        #region Model
        /// <summary>
        /// RoleID defaults to 0 when it is not set, which cannot be told apart from a role numbered
        /// 0.
        /// </summary>
        private int _roleid;
        private string _useracc;
        private string _loginstat;
        private string _osversion;
        /// <summary>
        /// Both times are strings, so no format is enforced, and LastLoginTime is not derived from
        /// any earlier LoginTime.
        /// </summary>
        private string _logintime;
        private string _lastlogintime;
        /// <summary>
        /// 角色表（RoleID）
        /// </summary>
        public int RoleID
        {
            set { _roleid = value; }
            get { return _roleid; }
        }
        /// <summary>
        /// 用户账户
        /// </summary>
        public string UserAcc
        {
            set { _useracc = value; }
            get { return _useracc; }
        }
        /// <summary>
        /// 登录状态
        /// </summary>
        public string LoginStat
        {
            set { _loginstat = value; }
            get { return _loginstat; }
        }
        /// <summary>
        /// 系统版本
        /// </summary>
        public string OSVersion
        {
            set { _osversion = value; }
            get { return _osversion; }
        }
        /// <summary>
        /// 登录日期时间
        /// </summary>
        public string LoginTime
        {
            set { _logintime = value; }
            get { return _logintime; }
        }
        /// <summary>
        /// 上一次登录日期时间
        /// </summary>
        public string LastLoginTime
        {
            set { _lastlogintime = value; }
            get { return _lastlogintime; }
        }
        #endregion Model

    }
}
