/*
 * Reads and writes user accounts in the SQLite tables dict_user and dict_role. Each method builds
 * a parameterised statement and hands it to one of SQLiteHelper's execute methods, and the class
 * keeps no state between calls. Registering a user takes three separate calls that the caller
 * makes in turn: InsertUser, then InsertPayerDict (handled by PayerDAL), then InsertUserRoleMap
 * (handled by RoleDAL). InsertUserRoleMap needs the new user's id, so it can only follow the
 * insert. The two listing methods share UserRoleSelect. Its LEFT JOIN keeps users that have no
 * matching role, with the role columns left null.
 */
using System.Data;
using System.Data.SQLite;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;

namespace SelnoVio.DAL
{
    /// <summary>
    /// Users (dict_user), their payer entry (PAYER) and their role (dict_user.role_id).
    /// </summary>
    public class UserDAL
    {
        /// <summary>
        /// 用户及其角色, under the column names that the user screens read
        /// </summary>
        private const string UserRoleSelect = @"SELECT u.user_id, u.user_acc User_Account, u.user_name User_Name, u.user_email User_Mail,
                           u.user_stat User_State, r.role_id, r.role_name, r.role_desc
                           FROM dict_user u LEFT JOIN dict_role r ON u.role_id = r.role_id";

        /// <summary>
        /// 按账号查询用户
        /// </summary>
        public DataTable GetUserInfo(string acc)
        {
            // Unlike the listings built on UserRoleSelect, this row keeps the raw column names and
            // also carries user_pwd and user_phone.
            string sql = @"SELECT user_id, user_acc, user_pwd, user_name, user_email, user_sign, user_stat, user_phone
                           FROM dict_user WHERE user_acc = @user_acc";
            SQLiteParameter[] para = { new SQLiteParameter("@user_acc", acc) };
            return SQLiteHelper.ExecuteQuery(sql, para);
        }

        /// <summary>
        /// 账号是否存在: the number of users with that account
        /// </summary>
        public object IsExistUser(string acc)
        {
            // COUNT(*) always gives exactly one row, so an unknown account yields 0 rather than no
            // result.
            string sql = "SELECT COUNT(*) FROM dict_user WHERE user_acc = @user_acc";
            SQLiteParameter[] para = { new SQLiteParameter("@user_acc", acc) };
            return SQLiteHelper.ExecuteScalar(sql, para);
        }

        /// <summary>
        /// 用户的角色; the caller disposes the reader
        /// </summary>
        public SQLiteDataReader GetUserRole(int userId)
        {
            // INNER JOIN returns no row for a user whose role_id is null or matches no dict_role
            // row. The LEFT JOIN in UserRoleSelect would still list such a user.
            string sql = @"SELECT r.role_id, r.role_name, r.role_desc FROM dict_user u
                           INNER JOIN dict_role r ON u.role_id = r.role_id WHERE u.user_id = @user_id";
            SQLiteParameter[] para = { new SQLiteParameter("@user_id", userId) };
            return SQLiteHelper.ExecuteReader(sql, para);
        }

        /// <summary>
        /// 新增用户
        /// </summary>
        public int InsertUser(UserModel user)
        {
            // role_id and user_id are left out of this insert. The user receives a role through
            // the separate InsertUserRoleMap call.
            string sql = @"INSERT INTO dict_user (user_acc, user_pwd, user_name, user_email, user_sign, user_stat, user_phone)
                           VALUES (@user_acc, @user_pwd, @user_name, @user_email, @user_sign, @user_stat, @user_phone)";
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@user_acc", user.Account),
                new SQLiteParameter("@user_pwd", user.Password),
                new SQLiteParameter("@user_name", user.UserName),
                new SQLiteParameter("@user_email", user.Email),
                new SQLiteParameter("@user_sign", user.Sign),
                new SQLiteParameter("@user_stat", user.UserStat),
                new SQLiteParameter("@user_phone", user.UserPhone)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }

        /// <summary>
        /// 用户名作为该账号的付款人
        /// </summary>
        public int InsertPayerDict(UserModel user)
        {
            // The user's display name becomes the payer entry under the user's account.
            return new PayerDAL().InsertPayerData(user.UserName, user.Account);
        }

        /// <summary>
        /// 给用户默认角色
        /// </summary>
        public bool InsertUserRoleMap(int userId)
        {
            // Assigns the fixed default role Role.RoleId. Returns true only when RoleDAL reports
            // at least one row changed, so a user_id that matches no user gives false.
            return new RoleDAL().UpdateUserRole(userId, Role.RoleId) > 0;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public int UpdateUserPassword(UserModel user)
        {
            // The WHERE clause matches on the account alone, so every row with that account gets
            // the new password.
            string sql = "UPDATE dict_user SET user_pwd = @user_pwd WHERE user_acc = @user_acc";
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@user_pwd", user.Password),
                new SQLiteParameter("@user_acc", user.Account)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        public int UpdateUserInfo(UserModel user)
        {
            // Only the name, email, sign and state change here. user_phone is not touched, and
            // user_pwd is changed only through UpdateUserPassword.
            string sql = @"UPDATE dict_user SET user_name = @user_name, user_email = @user_email, user_sign = @user_sign,
                           user_stat = @user_stat WHERE user_acc = @user_acc";
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@user_name", user.UserName),
                new SQLiteParameter("@user_email", user.Email),
                new SQLiteParameter("@user_sign", user.Sign),
                new SQLiteParameter("@user_stat", user.UserStat),
                new SQLiteParameter("@user_acc", user.Account)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }

        /// <summary>
        /// 系统初始化标识: the number of roles seeded
        /// </summary>
        public object GetSysInitFlag()
        {
            // dict_role is empty until the default role is seeded (s_ds.roleallm inserts role 1),
            // so a count above 0 shows that the seeding has already run.
            return SQLiteHelper.ExecuteScalar("SELECT COUNT(*) FROM dict_role");
        }

        /// <summary>
        /// 用户及其角色; user_id 0 lists every user
        /// </summary>
        public object GetUserRoleData(int user_id = 0)
        {
            // One statement serves both cases. With user_id 0 the condition @user_id = 0 holds for
            // every row, so all users come back. With user_id 5 that condition is false, and only
            // the row where u.user_id = 5 remains.
            string sql = UserRoleSelect + " WHERE @user_id = 0 OR u.user_id = @user_id";
            SQLiteParameter[] para = { new SQLiteParameter("@user_id", user_id) };
            return SQLiteHelper.ExecuteQuery(sql, para);
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        public int DeleteUser(int user_id, string user_acc)
        {
            // Both the id and the account must match the same row, so an id paired with another
            // user's account deletes nothing.
            string sql = "DELETE FROM dict_user WHERE user_id = @user_id AND user_acc = @user_acc";
            SQLiteParameter[] paras =
            {
                new SQLiteParameter("@user_id", user_id),
                new SQLiteParameter("@user_acc", user_acc)
            };
            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }

        /// <summary>
        /// 按账号或用户名模糊查询
        /// </summary>
        public object SearchUnserInfo(string qryValue)
        {
            string sql = UserRoleSelect + " WHERE u.user_acc LIKE @qryValue OR u.user_name LIKE @qryValue";
            // The value is wrapped in %, so it can match anywhere in the account or the name: "ab"
            // becomes "%ab%". An empty value becomes "%%", which matches every non-null value.
            // SQLite's LIKE ignores case for ASCII letters.
            SQLiteParameter[] para = { new SQLiteParameter("@qryValue", "%" + qryValue + "%") };
            return SQLiteHelper.ExecuteQuery(sql, para);
        }
    }
}
