using SelnoVio.Common;
using SelnoVio.DAL;

namespace SelnoVio.BLL
{
    public class DataBaseInitBLL
    {
        private readonly DataBaseInitDAL _dataBaseInitDAL = new DataBaseInitDAL();

        /// <summary>
        /// 表格初始化
        /// </summary>
        public bool CreateTables()
        {
            // Any result of zero or more counts as success, so creating no new tables still
            // returns true.
            return _dataBaseInitDAL.CreateTables() >= 0;
        }

        /// <summary>
        /// 系统数据初始化
        /// </summary>
        public bool SysDataInit()
        {
            return _dataBaseInitDAL.SysDataInit() >= 0;
        }

        /// <summary>
        /// 批量录入客户资产录入明细初始化数据
        /// </summary>
        public bool BatchInsertAssetAccDtl(string userAcc)
        {
            return _dataBaseInitDAL.BatchInsertAssetAccDtl(userAcc) >= 0;
        }

        /// <summary>
        /// 批量录入角色和权限关系
        /// </summary>
        public bool BatchInsertRole()
        {
            // Unlike the other setup steps, this one needs more than zero rows, so inserting no
            // rows reports failure.
            return _dataBaseInitDAL.BatchInsertRole() > 0;
        }

        /// <summary>
        /// 数据库是否可用: connects to the database file, creating it and any missing table
        /// </summary>
        public bool Exists()
        {
            return CreateTables();
        }

        /// <summary>
        /// 首次运行初始化: the system data, and the roles unless they are there already
        /// </summary>
        public bool Init()
        {
            return SysDataInit() && (new UserBLL().GetSysInitFlag() || BatchInsertRole());
        }

        /// <summary>
        /// 系统账户是否已初始化: every user has accounts with this FLAG
        /// </summary>
        public bool GetSysInitBFlag(int flag)
        {
            return _dataBaseInitDAL.GetUninitializedUserCount(flag).ToInt32() == 0;
        }

        /// <summary>
        /// 关闭数据库: releases the pooled connections before the file is copied or replaced
        /// </summary>
        public void CloseDataBase()
        {
            _dataBaseInitDAL.CloseDataBase();
        }

        /// <summary>
        /// db 瘦身
        /// </summary>
        public void VacuumSQLite()
        {
            // Nothing is returned, so callers cannot tell whether the compaction succeeded.
            _dataBaseInitDAL.VacuumSQLite();
        }
    }
}
