/*
 * Stores and reads transfer records in P_TRANSFER through SQLiteHelper. One method inserts a
 * record built from a TransferModel, one returns every record newest first, and one returns the
 * records whose TSF_DATETIME falls within a given range, oldest first. Each call is independent
 * and builds its own statement and parameters.
 */
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Data;
using System.Data.SQLite;

namespace SelnoVio.DAL
{
    /// <summary>
    /// 转账数据访问类
    /// </summary>
    public class TransferDAL
    {
        /// <summary>
        /// 插入转账交易数据
        /// </summary>
        /// <param name="transfer"></param>
        /// <returns></returns>
        public int InsertTransferData(TransferModel transfer)
        {
            // The eight columns and eight placeholders are listed in the same order, so a column
            // added here also needs its own placeholder and a matching parameter below.
            string strSql = "INSERT INTO P_TRANSFER(TSF_DATETIME,TSF_OUT_ACCNAME,TSF_OUT_ACCOUNT,"
                             + "TSF_IN_ACCNAME,TSF_IN_ACCOUNT,TSF_AMT,TSF_FEE_AMT,TSF_REMARK) "
                             + "VALUES(@TSF_DATETIME,@TSF_OUT_ACCNAME,@TSF_OUT_ACCOUNT,"
                            + "@TSF_IN_ACCNAME,@TSF_IN_ACCOUNT,@TSF_AMT,@TSF_FEE_AMT,@TSF_REMARK)";

            SQLiteParameter[] pms = new SQLiteParameter[]
                                    {
                                        new SQLiteParameter("@TSF_DATETIME",transfer.TsfDatetime),
                                        new SQLiteParameter("@TSF_OUT_ACCNAME",transfer.TsfOutAccname),
                                        new SQLiteParameter("@TSF_OUT_ACCOUNT",transfer.TsfOutAccount),
                                        new SQLiteParameter("@TSF_IN_ACCNAME",transfer.TsfInAccname),
                                        new SQLiteParameter("@TSF_IN_ACCOUNT",transfer.TsfInAccount),
                                        new SQLiteParameter("@TSF_AMT",transfer.TsfAmt),
                                        new SQLiteParameter("@TSF_FEE_AMT",transfer.TsfFeeAmt),
                                        new SQLiteParameter("@TSF_REMARK",transfer.TsfRemark)
                                    };
            return SQLiteHelper.ExecuteNonQuery(strSql, pms);
        }

        /// <summary>
        /// 获取交易详情数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetTransferDtlData()
        {
            // An empty parameter array is passed because the statement has no placeholders; DESC
            // puts the latest transfer first.
            return SQLiteHelper.ExecuteQuery("SELECT * FROM P_TRANSFER ORDER BY TSF_DATETIME DESC",new SQLiteParameter[0]);
        }

        /// <summary>
        /// 根据时间区间获取数据
        /// </summary>
        /// <param name="qryDateBgn"></param>
        /// <param name="qryDateEnd"></param>
        /// <returns></returns>
        public DataTable GetTransferDtlDataByCond(string qryDateBgn, string qryDateEnd)
        {

            // BETWEEN includes both ends, so rows equal to either bound are returned. If
            // qryDateBgn is greater than qryDateEnd, no rows match. The bounds are compared with
            // the stored TSF_DATETIME values as given, so they only give sensible results when
            // written in the same format as those values. Unlike the full list, this result is
            // sorted oldest first.
            string strSql = @"SELECT * FROM P_TRANSFER WHERE TSF_DATETIME BETWEEN
                            @TSF_DATE_BGN AND @TSF_DATE_END ORDER BY TSF_DATETIME";

            SQLiteParameter[] pms = new SQLiteParameter[]
                                    {
                                        new SQLiteParameter("@TSF_DATE_BGN",qryDateBgn),
                                        new SQLiteParameter("@TSF_DATE_END",qryDateEnd)
                                    };

            return SQLiteHelper.ExecuteQuery(strSql, pms);
        }
    }
}
