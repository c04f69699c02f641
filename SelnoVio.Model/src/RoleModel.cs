/*
 * Holds one role's data together with one module permission entry, as a serializable set of
 * get/set pairs with no checks or logic. A single instance thus describes a role and, optionally,
 * one module it may use; strings start as null and numbers as 0.
 */
using System;

/// <summary>
/// 系统角色表（角色权限总表）
/// </summary>
namespace SelnoVio.Model
{
    [Serializable]
    public class RoleModel
    {
        public RoleModel()
        { }
        #region Model
        private int _roleid;
        private string _rolename;
        /// <summary>
        /// OldRoleName is kept apart from RoleName so that a caller can carry a previous name and a
        /// new name in one object; nothing here sets one from the other.
        /// </summary>
        private string _oldrolename;
        private string _roledesc;
        /// <summary>
        /// AddTime is text, not a date, so any format is accepted and none is parsed.
        /// </summary>
        private string _addtime;
        /// <summary>
        /// The status values are ints with no range check; any number, not just 0 or 1, is stored.
        /// </summary>
        private int _rolestat;
        private string _modeltype;
        private string _modelname;
        private int _modelstat;


        /// <summary>
        /// 角色ID：自动编号（自增列）
        /// </summary>
        public int RoleId
        {
            set { _roleid = value; }
            get { return _roleid; }
        }
        /// <summary>
        /// 角色名称（如销售经理、销售员、销售助理）
        /// </summary>
        public string RoleName
        {
            set { _rolename = value; }
            get { return _rolename; }
        }
        public string OldRoleName
        {
            set { _oldrolename = value; }
            get { return _oldrolename; }
        }
        /// <summary>
        /// 角色说明（Text）
        /// </summary>
        public string RoleDesc
        {
            set { _roledesc = value; }
            get { return _roledesc; }
        }
        /// <summary>
        /// 插入时间（登记时间）
        /// </summary>
        public string AddTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// 角色状态（0：禁用；1：启用）
        /// </summary>
        public int RoleStat
        {
            set { _rolestat = value; }
            get { return _rolestat; }
        }
        /// <summary>
        /// 模块应用名
        /// </summary>
        public string ModelType
        {
            set { _modeltype = value; }
            get { return _modeltype; }
        }
        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModelName
        {
            set { _modelname = value; }
            get { return _modelname; }
        }
        /// <summary>
        ///  模块权限状态 
        /// </summary>
        public int ModelStat
        {
            set { _modelstat = value; }
            get { return _modelstat; }
        }
        #endregion Model

    }
}
