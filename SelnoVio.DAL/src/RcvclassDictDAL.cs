/*
 * Reads and edits the top-level recipient categories in dict_rcvclass through SQLiteHelper. Each
 * method builds parameterised SQL, either one statement or a CommandInfo list that ExecuteTrans
 * runs as one transaction. Categories are tied to dict_rcvro rows and income_tally entries by name
 * rather than by id. So the rename and the name-based delete also act on dict_rcvro, while
 * DeleteRcvclassData works by id on dict_rcvclass alone. The class holds no fields, so each call
 * stands on its own.
 */
using SelnoVio.DAL.Helper;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;


namespace SelnoVio.DAL
{
    public class RcvclassDictDAL
    {
        #region 查询接收对象类别
        /// <summary>
        /// 查询接收对象类别信息
        /// </summary>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public DataTable GetRcvclassName()
        {
            // Returns every column of every category, ordered by rcvclass_id, so the column set
            // follows the table's schema.
            string sql = "Select * from dict_rcvclass Order by rcvclass_id ";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        #endregion

        #region 更改接收对象类别名称
        /// <summary>
        /// 更改接收对象类别名称
        /// </summary>
        /// <param name="oldRcvclass"></param>
        /// <param name="newRcvclass"></param>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int UpdateRcvclassData(string oldRcvclass, string newRcvclass)
        {
            // Matches on the current name, so every row carrying oldRcvclass is renamed and the
            // result is the number of rows changed, zero when the name is absent. The dict_rcvro
            // rows of the category are renamed with it in one transaction, so they still join to
            // it by name.
            string sql = @"UPDATE dict_rcvclass SET rcvclass_name = @rcvclass_name WHERE rcvclass_name = @oldRcvclassName";
            string sqlRo = @"UPDATE dict_rcvro SET rcvclass_name = @rcvclass_name WHERE rcvclass_name = @oldRcvclassName";
            // One parameter array serves both statements, since both use the same two placeholders
            // for the new and the old name.
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvclass_name",newRcvclass),
                new SQLiteParameter("@oldRcvclassName",oldRcvclass)
            };

            return SQLiteHelper.ExecuteTrans(new List<CommandInfo> { new CommandInfo { CommandText = sql, Paras = paras }, new CommandInfo { CommandText = sqlRo, Paras = paras } });
        }
        #endregion

        #region 增加接收对象类别名称
        /// <summary>
        /// 增加接收对象类别名称
        /// </summary>
        /// <param name="rcvclassName"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int InsertRcvclassData(string rcvclassName)
        {
            // Only the name is written and rcvclass_id is left to the table. Nothing here checks
            // for an existing category of the same name. If duplicates get in, the rename and the
            // name-based delete act on all of them together.
            string sql = @"INSERT INTO dict_rcvclass (rcvclass_name) VALUES (@rcvclass_name)";
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvclass_name",rcvclassName),
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }
        #endregion

        #region 删除接收对象类型数据
        /// <summary>
        /// 删除接收对象类别数据
        /// </summary>
        /// <param name="rcvClassId">接收对象类别id</param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int DeleteRcvclassData(int rcvClassId)
        {
            // Matches on id only, so the category's dict_rcvro rows, which are linked by name, are
            // left in place. DelRcvPrimaryClass removes both.
            string sql = @"DELETE FROM dict_rcvclass WHERE rcvclass_id = @rcvClassId";
            SQLiteParameter[] paras = new SQLiteParameter[]{
                new SQLiteParameter("@rcvClassId",rcvClassId),
            };

            return SQLiteHelper.ExecuteNonQuery(sql, paras);
        }

        #endregion

        #region 删除接收人一级类别
        /// <summary>
        /// 删除接收人一级类别
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "use,base64,true", Exclude = false)]
        [Obfuscation(Feature = "use,unicode,true", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public int DelRcvPrimaryClass(string className)
        {
            // Sub-level rows are deleted before the category row, and both run in the single
            // transaction below. Every dict_rcvro and dict_rcvclass row named className goes,
            // while income_tally entries that use the name are not touched.
            string sql = @"DELETE FROM dict_rcvro WHERE rcvclass_name = @rcvclass_name";
            string sql2 = @"DELETE FROM dict_rcvclass WHERE rcvclass_name = @rcvclass_name";
            // Both statements bind the same @rcvclass_name, so one array is shared by the two
            // commands.
            SQLiteParameter[] paras = new SQLiteParameter[] { new SQLiteParameter("@rcvclass_name", className) };

            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo()
            {
                CommandText= sql,
                Paras= paras
            });

            list.Add(new CommandInfo()
            {
                CommandText = sql2,
                Paras = paras
            });

            return SQLiteHelper.ExecuteTrans(list);
        }

        /// <summary>
        /// 接收人一级类别是否使用
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        [Obfuscation(Feature = "virtualization+encodestring", Exclude = false)]
        [Obfuscation(Feature = "stripafterobfuscation,stringencryption,virtualization,flowentanglement,useasymmetricencryption", Exclude = false)]
        public object RcvPrimaryClassIsUsed(string className)
        {
            // Counts the income entries filed under the category. A result above zero means the
            // category is still in use.
            string sql = @"SELECT count(1) FROM income_tally WHERE rcvClass = @rcvclass_name";
            SQLiteParameter[] paras = new SQLiteParameter[] { new SQLiteParameter("@rcvclass_name", className) };

            // The count comes back as an object, so callers convert it before comparing with zero.
            return SQLiteHelper.ExecuteScalar(sql, paras);
        }
        #endregion
    }
}
