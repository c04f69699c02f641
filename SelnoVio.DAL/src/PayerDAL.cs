/*
 * Stores payers per user account in the PAYER table, where the payer's name sits in the PAYMMCO
 * column. USER_ACCT scopes listing, searching, renaming, inserting and deleting. Each method sends
 * one parameterised statement through SQLiteHelper, with the ? values listed in placeholder order.
 * The two UpdatePayerData overloads run the same statement, one from loose strings and one from a
 * UserModel. PayerIsUsed counts tally entries by name and, unlike the other queries, does not
 * filter by account.
 */
using System.Data;
using System.Data.SQLite;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class PayerDAL
    {
        public DataTable GetPayerData(string userAcc)
        {
            string sql = "select * from PAYER where USER_ACCT=? order by PAYMMCO";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("USER_ACCT",userAcc)};
            return SQLiteHelper.ExecuteQuery(sql, pars);
        }

        public int UpdatePayerData(string newPayer,string oldPayer,string userAcc)
        {
            string sql = "update PAYER set PAYMMCO=? where PAYMMCO=? and USER_ACCT=?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO_New",newPayer),
            new SQLiteParameter("PAYMMCO_Old",oldPayer),
            new SQLiteParameter("USER_ACCT",userAcc)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int UpdatePayerData(UserModel user)
        {
            string sql = "update PAYER set PAYMMCO=? where PAYMMCO=? and USER_ACCT=?";
            // UserName becomes the new payer name, OldUserName selects the row to rename, and
            // Account limits the change to that account's payers; the count is 0 when nothing
            // matches.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO_New",user.UserName),
            new SQLiteParameter("PAYMMCO_Old",user.OldUserName),
            new SQLiteParameter("USER_ACCT",user.Account)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public int InsertPayerData(string payer,string userAcc)
        {
            string sql = "insert into PAYER (PAYMMCO,USER_ACCT) values (?,?)";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO",payer),
            new SQLiteParameter("USER_ACCT",userAcc)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        /// <summary>
        /// Counts the payout and income entries that name the payer. The result is boxed;
        /// SQLite returns count(*) as a 64-bit integer.
        /// </summary>
        public object PayerIsUsed(string payer)
        {
            // The union's one column is named payer after its first select, so the outer filter
            // also covers payee; a name used once as payer and twice as payee counts 3.
            string sql = "select count(*) from (select payer from payout_tally union all select payee from income_tally) where payer =?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO", payer) };
            return SQLiteHelper.ExecuteScalar(sql, pars);
        }

        public int DeletePayerData(string payer,string userAcc)
        {
            // Removes only this account's payer of that name; the same name under other accounts
            // stays.
            string sql = "delete from PAYER where PAYMMCO=? and USER_ACCT=?";
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO",payer),
            new SQLiteParameter("USER_ACCT",userAcc)};
            return SQLiteHelper.ExecuteNonQuery(sql, pars);
        }

        public DataTable SearchPayer(string payer_name, string userAcc)
        {
            string sql = " select * from PAYER where PAYMMCO like? and USER_ACCT=? order by PAYMMCO";
            // The term is wrapped in %, so it matches anywhere in the name, and an empty term
            // matches every payer of the account.
            SQLiteParameter[] pars = new SQLiteParameter[] { new SQLiteParameter("PAYMMCO","%"+payer_name+"%"),
            new SQLiteParameter("USER_ACCT",userAcc)};
            return SQLiteHelper.ExecuteQuery(sql, pars);
        }
    }
}
