using System.Data;
using System.Data.SQLite;
using System.Reflection;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    /// <summary>
    /// Data access for sub-level recipient categories. dict_rcvro holds the sub-level names, each
    /// paired with its top-level category by name.
    /// </summary>
    public class RcvroDictDAL
    {
        #region 查询接收人信息
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRcvroInfo()
        {
            // The inner join on rcvclass_name drops any dict_rcvro row whose category name has no
            // match in dict_rcvclass, for example after that category was renamed. rcvclass_name
            // is named with its table, since both tables have it.
            string sql = @"SELECT r.rcvclass_id,r.rcvclass_name,rcvpro_id,rcvpro_name FROM dict_rcvro r 
                            INNER JOIN dict_rcvclass c ON r.rcvclass_name = c.rcvclass_name
                            ORDER BY r.rcvclass_id;";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        /// <summary>
        /// 根据接收人一级类别查询二级类别
        /// </summary>
        /// <param name="rcvclass_name"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRcvroInfo(string rcvclass_name)
        {
            // Same join as the overload without arguments, limited to one top-level category. An
            // unknown or renamed category name gives an empty table.
            string sql = @"SELECT r.rcvclass_id,r.rcvclass_name,rcvpro_id,rcvpro_name FROM dict_rcvro r 
                            INNER JOIN dict_rcvclass c ON r.rcvclass_name = c.rcvclass_name
                            WHERE r.rcvclass_name = @rcvclass_name
                            ORDER BY r.rcvclass_id;";

            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@rcvclass_name", rcvclass_name) };

            return SQLiteHelper.ExecuteQuery(sql, para);
        }
        #endregion

        #region 查询接收人二级类别
        /// <summary>
        /// 查询接收人二级类别
        /// </summary>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRcvproData()
        {
            // Returns every sub-level name, with its category, in the order they were added.
            string sql = "Select * from dict_rcvro Order by rcvro_id ";
            return SQLiteHelper.ExecuteQuery(sql);
        }
        #endregion

        #region 修改接收人二级类别
        /// <summary>
        /// 修改接收人二级类别
        /// </summary>
        /// <param name="oldRcvroName"></param>
        /// <param name="newRcvproName"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int UpdateRcvproData(string oldRcvroName, string newRcvproName)
        {
            // Renames by matching on the old name, so all rows with oldRcvroName change.
            string sql = @"UPDATE dict_rcvro SET rcvpro_name = @rcvpro_name WHERE rcvpro_name = @oldRcvroName";
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvpro_name",newRcvproName),
                new SQLiteParameter("@oldRcvroName",oldRcvroName)
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 模糊查询接收人一级和二级类别
        /// <summary>
        /// 模糊查询接收人一级和二级类别
        /// </summary>
        /// <param name="qryValue"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "use,base64,true", Exclude = false)]
        [Obfuscation(Feature = "use,unicode,true", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable SearchClassPro(string qryValue)
        {
            // Reads dict_rcvro alone, with no join, so rows are returned even when their category
            // name no longer exists in dict_rcvclass. Rows whose top-level or sub-level name
            // contains the text both match.
            string sql = @"SELECT r.rcvro_id,r.rcvclass_id,r.rcvclass_name,r.rcvpro_id,r.rcvpro_name FROM dict_rcvro r
                            WHERE r.rcvclass_name LIKE @qryValue OR r.rcvpro_name LIKE @qryValue
                            ORDER BY r.rcvro_id;";
            // The input is wrapped in % on both sides. "abc" becomes "%abc%". An empty or null
            // value becomes "%%" and matches every row. Any % or _ typed by the user also acts as
            // a wildcard. SQLite LIKE ignores case only for ASCII letters.
            SQLiteParameter[] para = new SQLiteParameter[] { new SQLiteParameter("@qryValue", "%" + qryValue + "%") };

            return SQLiteHelper.ExecuteQuery(sql, para);
        }

        #endregion

        #region 删除接收人二级类别
        /// <summary>
        /// 删除接收人二级类别
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "use,base64,true", Exclude = false)]
        [Obfuscation(Feature = "use,unicode,true", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int DelRcvSecondClass(string className)
        {
            // Deletes from dict_rcvro by name, so every row with that name goes.
            string sql = @"DELETE FROM dict_rcvro WHERE rcvpro_name = @rcvpro_name";
            SQLiteParameter[] paras = new SQLiteParameter[] { new SQLiteParameter("@rcvpro_name", className) };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 接收人1级和2级类别是否使用
        /// <summary>
        /// 接收人1级和2级类别是否使用
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "use,base64,true", Exclude = false)]
        [Obfuscation(Feature = "use,unicode,true", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public object RcvSecondClassIsUsed(string className)
        {
            // Counts the income entries whose source (rcvCo) has this name. The result is a boxed
            // 64-bit count, zero when the name is not used.
            string sql = @"SELECT count(1) FROM income_tally WHERE rcvCo = @rcvpro_name";
            SQLiteParameter[] paras = new SQLiteParameter[] { new SQLiteParameter("@rcvpro_name", className) };

            return SQLiteHelper.ExecuteScalar(sql, paras);
        }
        #endregion

        #region 增加接收人二级类型
        /// <summary>
        /// 增加接收人二级类型
        /// </summary>
        /// <param name="rcvclass_name"></param>
        /// <param name="rcvpro_name"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int InsertRcvProData(string rcvclass_name, string rcvpro_name)
        {
            // Adds a pairing of sub-level and top-level category to dict_rcvro, both given by
            // name. No check is made here that either name exists in its own table.
            string sql = @"INSERT INTO dict_rcvro (rcvpro_name,rcvclass_name) VALUES (@rcvpro_name,@rcvclass_name)";
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvpro_name",rcvpro_name),
                new SQLiteParameter("@rcvclass_name",rcvclass_name)
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion
    }
}
