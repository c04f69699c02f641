/*
 * Maintains payout subcategories in PAYPRO_DICT, where each row names its subcategory in
 * PAYPROKIND and its parent category in PAYCLASS_NAME. Methods list, search, insert, rename and
 * delete rows and look up a subcategory's parent. Each does so with one statement through
 * SQLiteHelper, with ? values given in placeholder order. SyncDelPayPrimaryClass deletes every
 * subcategory of a category on its own, without a transaction. PaySecondClassIsUsed counts
 * payout_tally rows that use a subcategory.
 */
using System.Data;
using System.Data.SQLite;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class PayproDictDAL
    {
        public DataTable GetPayproName()
        {
            string sql = "select * from PAYPRO_DICT Order by PAYPROKIND";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        public DataTable GetPayproInfo(string payclass_name)
        {
            string sql = "select * from PAYPRO_DICT where PAYCLASS_NAME =?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME", payclass_name) };
            return SQLiteHelper.ExecuteQuery(sql, pars);
        }

        public DataTable GetPayproData()
        {
            // Subcategories whose PAYCLASS_NAME is NULL come back with a dash in that column, and
            // only the two columns PAYPROKIND and PAYCLASS_NAME are returned.
            string sql = "select PAYPRO_DICT.PAYPROKIND,(case when PAYPRO_DICT.PAYCLASS_NAME is NULL then '—'  else PAYPRO_DICT.PAYCLASS_NAME end) as 'PAYCLASS_NAME' from PAYPRO_DICT Order by PAYPRO_DICT.PAYPROKIND";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        public int UpdatePayproData(string oldPayroName,string newPayproName)
        {
            string sql = "update PAYPRO_DICT set PAYPROKIND=? where PAYPROKIND=?";
            // Parameters run new name then old name, the reverse of the method's arguments, to
            // match SET then WHERE.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPROKI_New",newPayproName),
            new SQLiteParameter("PAYPROKI_Old",oldPayroName)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public DataTable SearchClassPro(string qryValue)
        {
            string sql = "select * from PAYPRO_DICT where PAYPROKIND like ? order by PAYPROKIND";
            // Wrapping in % finds the text anywhere in the name, so an empty value lists every
            // subcategory.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPROKIND","%"+qryValue+"%") };
            return SQLiteHelper.ExecuteQuery(sql, pars);
        }


        public int DelPaySecondClass(string paypro_name)
        {
            string sql = "delete from PAYPRO_DICT where PAYPROKIND=?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPRO_NAME", paypro_name) };
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int SyncDelPayPrimaryClass(string payclass_name)
        {
            string sql = "delete from PAYPRO_DICT where PAYCLASS_NAME = ?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYCLASS_NAME", payclass_name) };
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public object PaySecondClassIsUsed(string paypro_name)
        {
            // Counts the payout entries filed under the subcategory.
            string sql = "select count (*) from payout_tally where payPro=?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPRO_NAME", paypro_name) };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }

        public int InsertPayProData(string payclass_name,string paypro_name)
        {
            string sql = "insert into PAYPRO_DICT (PAYPROKI,PAYPROKIND,PAYCLASS_NAME) values (0,?,?)";
            // The name comes before the class because the column list puts PAYPROKIND before
            // PAYCLASS_NAME; PAYPROKI is always written as 0.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPRO_NAME", paypro_name),
             new SQLiteParameter("PAYCLASS_NAME", payclass_name)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public object GetPayClassByPayPro(string paypro_name)
        {
            // Only rows whose DATA_LABE equals the text '0' qualify; the scalar is the first
            // matching row's PAYCLASS_NAME.
            string sql = "select PAYCLASS_NAME from PAYPRO_DICT where PAYPROKIND=? and DATA_LABE = '0'";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYPRO_NAME", paypro_name)};
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }
    }
}
