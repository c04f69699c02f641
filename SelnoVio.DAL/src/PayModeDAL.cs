/*
 * Reads and changes the pay-mode list kept in PAYMMCO_DICT. Each method builds one SQL statement
 * and passes it to SQLiteHelper, which returns a table, an affected-row count or one value. The ?
 * placeholders are positional, so every parameter array lists its values in placeholder order.
 * Deleting or renaming a mode does not itself check PayModeIsUsed's count.
 */
using System.Data;
using System.Data.SQLite;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class PayModeDAL
    {
        public DataTable GetPayModeInfo()
        {
            string sql = "select * from PAYMMCO_DICT order by PAYMMCO";
            return SQLiteHelper.ExecuteQuery(sql);
        }

        public int InsertPayModeData(string payMode)
        {
            string sql = "insert into PAYMMCO_DICT (PAYMMCO) values (?)";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO",payMode)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int UpdatePayModeData(string newPayMode,string oldPayMode)
        {
            string sql = "update PAYMMCO_DICT set PAYMMCO=? where PAYMMCO=?";
            SQLiteParameter[] pars = new SQLiteParameter[] {new SQLiteParameter("PAYMMCO_New",newPayMode),
            new SQLiteParameter("PAYMMCO_Old",oldPayMode)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int DeletePayModeData(string payMode)
        {
            string sql = "delete from PAYMMCO_DICT where PAYMMCO =?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO", payMode) };
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public object PayModeIsUsed(string payMode)
        {
            // Counts the payout and income entries that use the pay mode; the count comes back
            // boxed as a 64-bit integer.
            string sql = "select count(*) from (select payMode from payout_tally union all select rcvMode from income_tally) where payMode =?";
            // The union's single column takes the name payMode from its first select, so the outer
            // filter also matches rcvMode values; a mode used twice in payouts and once in income
            // gives 3.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO", payMode) };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }

        public DataTable SearchPayMode(string paymode)
        {
            string sql = "select * from PAYMMCO_DICT where PAYMMCO like ?";
            // Wrapping the term in % matches it anywhere in the name, and an empty term returns
            // every row; SQLite's LIKE ignores ASCII case by default, and a % or _ typed in the
            // term acts as a wildcard.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO_SearchKey", "%" + paymode + "%") };
            return SQLiteHelper.ExecuteQuery(sql, pars);
        }
    }
}
