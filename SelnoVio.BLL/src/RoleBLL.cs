/*
 * Business layer for roles, passing role lookups and updates to RoleDAL and returning tables or
 * booleans. Write methods succeed when the DAL reports one or more affected rows. The user-role
 * update and the module-map update resolve or loop over ids before they call the DAL.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelnoVio.Model;
using SelnoVio.DAL;
using SelnoVio.Common;

namespace SelnoVio.BLL
{
    public class RoleBLL
    {
        private readonly RoleDAL roleDAL = new RoleDAL();

        /// <summary>
        /// 角色信息
        /// </summary>
        public DataTable GetRoleInfo()
        {
            return roleDAL.GetRoleInfo();
        }

        /// <summary>
        /// 角色信息
        /// </summary>
        /// <param name="role_name">角色名</param>
        public DataTable GetRoleData(string role_name)
        {
            return roleDAL.GetRoleData(role_name);
        }

        /// <summary>
        /// 根据角色名获得角色Id
        /// </summary>
        public int GetRoleId(string role)
        {
            // The scalar result is converted with DataConvEx.ToInt32, so callers get an int rather
            // than the raw database object.
            return DataConvEx.ToInt32(roleDAL.GetRoleId(role));
        }

        /// <summary>
        /// 更新用户角色信息
        /// </summary>
        public bool UpdateUserRole(int uid, string role_name)
        {
            // Resolves the name to an id first, so the DAL update receives whatever GetRoleId
            // returns for that name.
            int role_id = GetRoleId(role_name);
            return roleDAL.UpdateUserRole(uid, role_id) > 0;
        }

        /// <summary>
        /// 根据查询内容进行查询
        /// </summary>
        public DataTable SearchRoleInfo(string qryValue)
        {
            return roleDAL.SearchRoleInfo(qryValue);
        }

        /// <summary>
        /// 根据角色名更新角色信息
        /// </summary>
        public bool UpdateRoleInfo(RoleModel role)
        {
            return roleDAL.UpdateRoleInfo(role) > 0;
        }

        /// <summary>
        /// 新增角色信息
        /// </summary>
        public bool InsertRoleInfo(RoleModel role)
        {
            return roleDAL.InsertRoleInfo(role) > 0;
        }


        /// <summary>
        /// 删除角色信息
        /// </summary>
        public bool DeleteRoleInfo(int role_id, string role_name)
        {
            return roleDAL.DeleteRoleInfo(role_id, role_name) > 0;
        }

        /// <summary>
        /// 角色权限
        /// </summary>
        /// <param name="role_name">角色名</param>
        public DataTable GetRoleModel(string role_name)
        {
            return roleDAL.GetRoleModel(role_name);
        }

        /// <summary>
        /// Sends one DAL call per dictionary entry, with the key as the module id and the value as
        /// its state. For example, {3:1, 5:0} makes two calls for this role_id.
        /// </summary>
        public bool SetRoleModelMap(int role_id, Dictionary<int, int> dictModelIdStat)
        {
            int rowAffect = 0;
            for (int i = 0; i < dictModelIdStat.Count; i++)
            {
                var kvp = dictModelIdStat.ElementAt(i);
                // Affected-row counts from all calls are summed into a single total.
                rowAffect += roleDAL.SetRoleModelMap(role_id, kvp.Key, kvp.Value);
            }

            // Returns true whenever the summed count is zero or more, and also for an empty
            // dictionary, where no DAL call is made.
            return rowAffect >= 0 || dictModelIdStat.Count == 0;
        }
    }
}
