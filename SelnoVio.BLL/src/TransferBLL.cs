/*
 * Business-layer wrapper over TransferDAL for the transfer table. An insert counts as successful
 * only when rows were affected, and both queries pass the DAL's DataTable through
 * GetNewDataTable(false) before returning it.
 */
using System.Data;
using SelnoVio.DAL;
using SelnoVio.Model;
using SelnoVio.Common;

namespace SelnoVio.BLL {
    public class TransferBLL {
        /// <summary>
        /// DAL
        /// </summary>
        private readonly TransferDAL transferDAL = new TransferDAL();

        /// <summary>
        /// 插入转账表数据
        /// </summary>
        /// <param name="transfer">Transfer类</param> 
        /// <returns>返回插入是否成功</returns>
        public bool InsertTransferData(TransferModel transfer) {
            // An insert that affects 0 rows returns false.
            return transferDAL.InsertTransferData(transfer) > 0;
        }

        /// <summary>
        /// 查询转账表数据
        /// </summary>
        /// <returns>返回转账表数据</returns>
        public DataTable GetTransferDtlData() {
            DataTable dt = transferDAL.GetTransferDtlData();
            return dt.GetNewDataTable(false);
        }

        /// <summary>
        /// 查询转账表数据
        /// </summary>
        /// <param name="qryDateBgn">起始日期</param>
        /// <param name="qryDateEnd">结束日期</param>
        /// <returns>返回转账表数据</returns>
        public DataTable GetTransferDtlDataByCond(string qryDateBgn,string qryDateEnd) {
            // The begin and end date strings are passed to the DAL unchanged, with no format or
            // order check in this layer.
            DataTable dt = transferDAL.GetTransferDtlDataByCond(qryDateBgn,qryDateEnd);
            return dt.GetNewDataTable(false);
        }
    }
}
