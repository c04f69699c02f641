/*
 * Maintains payout categories in PAYCLASS_DICT and keeps the subcategory table PAYPRO_DICT, which
 * refers to a category by its name, in step with it. Renaming and full deletion run both
 * statements through SQLiteHelper.ExecuteTrans. DeletePayclassData only flags the row by setting
 * DATA_LABE to 1 and leaves PAYPRO_DICT alone. PayPrimaryClassIsUsed counts payout_tally rows
 * filed under a category name.
 */
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class PayclassDictDAL
    {
        public DataTable GetPayclassName()
        {
            string sql = "select * from PAYCLASS_DICT Order by PAYCLASS_DICT.PAYCLASSI";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        /// <summary>
        /// Renames every row with the old name, and the category of its subcategories, in one
        /// transaction, and returns the number of rows changed.
        /// </summary>
        public int UpdatePayclassData(string oldPayclass,string newPayclass)
        {
            string sql = "update PAYCLASS_DICT set PAYCLASS_NAME=? where PAYCLASS_NAME=?";
            string sqlPro = "update PAYPRO_DICT set PAYCLASS_NAME=? where PAYCLASS_NAME=?";
            // The method takes the old name first, but the array puts the new name first to match
            // SET then WHERE. One array serves both statements because both have that same
            // placeholder order.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME_New",newPayclass),
            new SQLiteParameter("PAYCLASS_NAME_Old",oldPayclass)};
            return SQLiteHelper.ExecuteTrans(new List<CommandInfo> { new CommandInfo { CommandText = sql, Paras = pars }, new CommandInfo { CommandText = sqlPro, Paras = pars } });
        }

        public int InsertPayclassData(string payclassName)
        {
            // New rows start with PAYCLASS_ACT and DATA_LABE at 0, the value DeletePayclassData
            // later replaces with 1; the id column PAYCLASSI is not given here.
            string sql = "insert into PAYCLASS_DICT (PAYCLASS_ACT,PAYCLASS_NAME,DATA_LABE)"
                       + "values(0,?,0)";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME", payclassName) };
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int DeletePayclassData(int payClassId)
        {
            // Marks rows by id rather than removing them, so the name stays in the table; the
            // return value is the number of rows marked, 0 when no row has that id.
            string sql = "update PAYCLASS_DICT set DATA_LABE= 1 where PAYCLASSI =?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_ID", payClassId) };
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        /// <summary>
        /// Deletes the category and its subcategories in one transaction, so neither table keeps
        /// rows without the other.
        /// </summary>
        public int DelPayPrimaryClass(string className)
        {
            //删除的时候，将PAYPRO_DICT和PAYCLASS_DICT里面对应的类别都删除掉
            string sql1 = "delete from PAYPRO_DICT where PAYCLASS_NAME =?";
            string sql2 = "delete from PAYCLASS_DICT where PAYCLASS_NAME =?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME", className) };
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo { CommandText = sql1, Paras = pars });
            sqlList.Add(new CommandInfo { CommandText = sql2, Paras = pars });
            return SQLiteHelper.ExecuteTrans(sqlList);
        }

        public object PayPrimaryClassIsUsed(string className)
        {
            // Counts the payout entries filed under the category.
            string sql = "select count (*) from payout_tally where payClass=?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME", className) };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }
    }
}
