/*
 * Manages roles in dict_role, the role set on each account in dict_user, and the role-to-module
 * permission map in sys_rolemodel, all through SQLiteHelper with parameterised SQL. Lookups, role
 * updates and the module query find a role by name. Account updates and mapping writes take ids,
 * and GetRoleId turns a name into that id. Changes spanning two statements, such as deleting a
 * role with its mappings or replacing one mapping, are sent to ExecuteTrans as a CommandInfo list
 * so that they share one transaction. The class holds no fields.
 */
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;


namespace SelnoVio.DAL
{
    public class RoleDAL
    {
        #region 获取角色信息
        /// <summary>
        /// 获取角色信息
        /// </summary>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRoleInfo()
        {
            // The 1=1 condition filters nothing, so every role row and column is returned. There
            // is no ORDER BY, so no row order is set.
            string sql = "Select * from dict_role where 1=1 ";
            return SQLiteHelper.ExecuteQuery(sql);
        }
        #endregion

        #region 按角色名查询
        /// <summary>
        /// 按角色名查询
        /// </summary>
        /// <param name="role_name"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRoleData(string role_name)
        {
            // Returns every row whose name equals role_name, or an empty table when none does.
            string sql = "Select * from dict_role where role_name=@role_name ";
            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@role_name", role_name) };
            return SQLiteHelper.ExecuteQuery(sql, para);
        }
        #endregion

        #region 按角色名查询角色ID
        /// <summary>
        /// 按角色名查询角色ID
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public object GetRoleId(string role)
        {
            // ExecuteScalar takes the first column of the first row. If several roles share the
            // name, only one id comes back, and a name with no role has no row to return.
            string sql = "Select role_id from dict_role where role_name = @role_name";
            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@role_name", role) };
            return SQLiteHelper.ExecuteScalar(sql, para);
        }
        #endregion

        #region 修改账户数据角色数据
        /// <summary>
        /// 修改账户数据角色数据
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="role_id"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int UpdateUserRole(int user_id, int role_id)
        {
            //更改账户数据中角色字段的值
            string sql = "UPDATE dict_user SET role_id = @role_id WHERE user_id = @user_id";
            // Sets the role of one account by user_id. The role_id is not checked against
            // dict_role here.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@role_id",role_id),
                new SQLiteParameter("@user_id",user_id)
            };
            
            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 按角色名模糊查询角色信息
        /// <summary>
        /// 按角色名模糊查询角色信息
        /// </summary>
        /// <param name="qryValue"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "use,base64,true", Exclude = false)]
        [Obfuscation(Feature = "use,unicode,true", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable SearchRoleInfo(string qryValue)
        {
            //模糊查询
            string sql = @"SELECT * FROM dict_role WHERE role_name LIKE @qryValue";
            // The value is wrapped in % on both sides, so "adm" becomes "%adm%" and matches
            // "admin" or "sysadmin". Any % or _ typed by the user also acts as a wildcard, and an
            // empty value gives "%%", which matches every non-null name.
            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@qryValue", "%" + qryValue + "%") };

            return SQLiteHelper.ExecuteQuery(sql, para);
        }

        #endregion

        #region 更改角色信息
        /// <summary>
        /// 更改角色信息
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int UpdateRoleInfo(RoleModel role)
        {
            // The row is found by its current role_name using role.OldRoleName, while role_name
            // receives the new name. The result is the number of rows updated.
            string sql = "UPDATE dict_role SET role_name = @role_name,role_desc = @role_desc,role_stat = @role_stat WHERE role_name = @old_role_name";
            // Four parameters, where role_name carries the new name and old_role_name locates the
            // row. If OldRoleName matches no role, nothing changes.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@role_name",role.RoleName),
                new SQLiteParameter("@role_desc",role.RoleDesc),
                new SQLiteParameter("@role_stat",role.RoleStat),
                new SQLiteParameter("@old_role_name",role.OldRoleName)
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 插入角色信息
        /// <summary>
        /// 插入角色信息
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int InsertRoleInfo(RoleModel role)
        {
            // add_time is taken from the model, not stamped by the database, and role_id is left
            // for the table to assign.
            string sql = @"INSERT INTO dict_role (role_name,role_desc,add_time,role_stat) VALUES (@role_name,@role_desc,@add_time,@role_stat)";
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@role_name",role.RoleName),
                new SQLiteParameter("@role_desc",role.RoleDesc),
                new SQLiteParameter("@add_time",role.AddTime),
                new SQLiteParameter("@role_stat",role.RoleStat)
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 删除角色里的数据
        /// <summary>
        /// 删除角色里的数据
        /// </summary>
        /// <param name="role_id"></param>
        /// <param name="role_name"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int DeleteRoleInfo(int role_id, string role_name)
        {
            // The role row is removed only when both id and name match. A mismatched pair deletes
            // no role.
            string sql = "DELETE FROM dict_role WHERE role_id = @role_id AND role_name = @role_name";
            // Mappings are matched on role_id alone, with no name check.
            string sql1 = "DELETE FROM sys_rolemodel WHERE role_id = @role_id";
            // One array is shared by both statements, although the mapping delete uses only
            // @role_id.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@role_id",role_id),
                new SQLiteParameter("@role_name",role_name)
            };

            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo { CommandText = sql, Paras = paras });
            list.Add(new CommandInfo { CommandText = sql1, Paras = paras });

            // The role delete is listed first, then the mapping delete, and ExecuteTrans runs them
            // together.
            return SQLiteHelper.ExecuteTrans(list);
        }
        #endregion

        #region 获取对应模块列表
        /// <summary>
        /// 获取对应模块列表
        /// </summary>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRoleModel(string role_name)
        {
            // SELECT * across three joined tables returns menu, mapping and role columns together,
            // and model_name and model_stat again as ModuleName and AuthorityChecked, the names
            // FrmModelMenu reads. Only modules with a sys_rolemodel row for a role of this name appear.
            string sql = @"SELECT *, m.model_name AS ModuleName, r.model_stat AS AuthorityChecked FROM sys_menu m
                            INNER JOIN sys_rolemodel r ON m.model_id = r.model_id
                            INNER JOIN dict_role d ON r.role_id = d.role_id WHERE d.role_name = @role_name";
            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@role_name", role_name) };

            // An unknown role name, or a role with no sys_rolemodel rows, yields an empty table.
            return SQLiteHelper.ExecuteQuery(sql, para);
        }

        /// <summary>
        /// 采用事务，执行模块表和映射表的数据更新
        /// </summary>
        /// <param name="role_id"></param>
        /// <param name="model_id"></param>
        /// <param name="model_stat"></param>
        /// <returns></returns>
        public int SetRoleModelMap(int role_id, int model_id, int model_stat)
        {
            // The role's existing mapping for this module is deleted first, then one row is
            // inserted, so the other modules of the role keep theirs. Running both in one
            // transaction means a failed insert keeps the old mapping.
            string sql = "DELETE FROM sys_rolemodel WHERE role_id = @role_id AND model_id = @model_id";
            // After the delete and the insert, the pair has exactly one row. For example, role 2
            // and module 5 going from model_stat 0 to 1 loses its old row(s) and gains the row (2,
            // 5, 1).
            string sql2 = "INSERT INTO sys_rolemodel (role_id,model_id,model_stat) VALUES (@role_id,@model_id,@model_stat)";

            // The delete binds only role_id and model_id, while the insert uses all three
            // parameters.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@role_id",role_id),
                new SQLiteParameter("@model_id",model_id),
                new SQLiteParameter("@model_stat",model_stat)
            };

            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo { CommandText = sql, Paras = paras });
            list.Add(new CommandInfo { CommandText = sql2, Paras = paras });

            // Listing the delete before the insert matters. The other order would remove the row
            // just inserted.
            return SQLiteHelper.ExecuteTrans(list);
        }
        #endregion
    }
}
