/*
 * Wraps a user data-access object to read, create, update and delete user accounts, turning the
 * tables, readers and scalars it returns into models, booleans or counts. Registration chains
 * three writes: the user row, a payer dictionary entry, and then a role mapping that needs the new
 * user's id, which is read back by account. A user update goes on to update payer data only when
 * the user row changed.
 */
using System.Collections.Generic;
using SelnoVio.DAL;
using SelnoVio.Model;
using System;
using System.Data.SQLite;
using SelnoVio.Common;
using System.Data;
using DSkin.Common;

namespace SelnoVio.BLL
{
    public class UserBLL
    {

        private readonly UserDAL userDal;

        public UserBLL()
        {
            userDal = new UserDAL();
        }

        public UserModel GetUserInfo(string inAcc)
        {
            UserModel user;
            DataTable dt = null;
            user = new UserModel();

            dt = userDal.GetUserInfo(inAcc);
            // The table is disposed once the fields have been copied, so the caller gets only the
            // model.
            using (dt)
            {
                // If several rows match, the last row's values win. If no rows match, a blank
                // model with UserId 0 is returned.
                for (int ct = 0;ct < (dt.Rows.Count);ct++) { 
                    user.UserId = dt.Rows[ct]["user_id"].ToInt();
                    user.Account = dt.Rows[ct]["user_acc"].ToString();
                    user.Password = dt.Rows[ct]["user_pwd"].ToString();
                    user.UserName = dt.Rows[ct]["user_name"].ToString();
                    user.Email = dt.Rows[ct]["user_email"].ToString();
                    user.Sign = dt.Rows[ct]["user_sign"].ToString();
                    user.UserStat = DataConvEx.ToInt32(dt.Rows[ct]["user_stat"]);
                    user.UserPhone = dt.Rows[ct]["user_phone"].ToString();
                }
            }
            return user;

        }

        /// <summary>
        /// 是否已有用户注册
        /// </summary>
        public bool Exists()
        {
            // Calls the role query with its default id of 0 and treats any returned row as an
            // existing registration.
            return GetUserRoleData().Rows.Count > 0;
        }

        public bool IsExistUser(string userAcc)
        {

            return userDal.IsExistUser(userAcc).ToInt() > 0;
        }

        public List<RoleModel> GetUserRole(int userId)
        {
            using (SQLiteDataReader reader = userDal.GetUserRole(userId))
            {

                List<RoleModel> roles = new List<RoleModel>();
                while (reader.Read())
                {
                    // int.Parse throws if role_id is empty or not numeric.
                    var role = new RoleModel
                    {
                        RoleId = int.Parse(reader["role_id"].ToString()),
                        RoleName = reader["role_name"].ToString(),
                        RoleDesc = reader["role_desc"].ToString()
                    };

                    roles.Add(role);


                }

                reader.Close();
                return roles;

            }


        }

        public bool InsertUser(UserModel user)
        {

            // The steps run in order and stop at the first false result. The role mapping must
            // come last because it looks up the id the user insert assigned.
            return userDal.InsertUser(user) > 0 && InsertPayerDict(user) && ProInserPyrUserInfo(user.Account);


        }

        public bool InsertPayerDict(UserModel user)
        {
            return userDal.InsertPayerDict(user) > 0;
        }


        private bool ProInserPyrUserInfo(string o)
        {
            // If the account cannot be read back, the mapping is attempted with UserId 0.
            return userDal.InsertUserRoleMap(GetUserInfo(o).UserId);
        }

        public int UpdateUserPassword(UserModel user)
        {
            return userDal.UpdateUserPassword(user);
        }

        public bool UpdateUserInfo(UserModel user)
        {
            bool flag = userDal.UpdateUserInfo(user) > 0;

          // Payer data is updated only when the user update affected at least one row.
          return flag && new PayerBLL().UpdatePayerData(user);
        }

        /// <summary>
        /// 获取系统初始化标识
        /// </summary>
        public bool GetSysInitFlag()
        {
            object res = userDal.GetSysInitFlag();

            // A DBNull result counts as 0, so the flag is false. A stored value of 1 gives true.
            return (res is DBNull ? 0 : DataConvEx.ToInt32(res)) > 0;
        }

        /// <summary>
        /// 获取用户角色Data
        /// </summary>
        public DataTable GetUserRoleData(int user_id = 0)
        {
            return (DataTable)userDal.GetUserRoleData(user_id);
        }

        /// <summary>
        /// 删除用户信息  
        /// </summary>
        /// <param name="user_id">用户ID</param>
        /// <param name="user_acc">用户账号</param>
        public bool DeleteUser(int user_id, string user_acc)
        {
            return userDal.DeleteUser(user_id, user_acc) > 0;
        }

        public DataTable SearchUnserInfo(string qryValue)
        {
            return (DataTable)userDal.SearchUnserInfo(qryValue);
        }

    }
}
