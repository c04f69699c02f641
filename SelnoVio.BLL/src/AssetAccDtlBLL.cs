using System.Data;
using System.Collections.Generic;
using SelnoVio.Model;
using SelnoVio.DAL;
using SelnoVio.Common;

namespace SelnoVio.BLL
{
    /*用户账户操作类*/
    public class AssetAccDtlBLL
    {
        /*声明用户账户DAL对象*/
        private readonly AssetAccDtlDAL dtl = new AssetAccDtlDAL();
        /*获取账目的余额*/
        public double GetAccBal(AssetAccDtlModel asset)
        {
            /*截取账户名称*/
            asset.AccName = asset.AccName.SplitEx(0, '(');
            return dtl.GetAccBal(asset).ToDouble();
        }
        /*获取账户的信息*/
        public AssetAccDtlModel GetAccInfo(AssetAccDtlModel asset)
        {
            /*截取账户名称*/
            asset.AccName = asset.AccName.SplitEx(0, '(');
            /*获取数据集*/
            object obj = dtl.GetAccInfo(asset);
            // Only row 0 of this table is read, and every field below is taken from it by column
            // name.
            DataTable dtbl = (DataTable)obj;
            /*获取账户货币*/
            string acc_curr =dtbl.Rows[0]["CURR_TYPE"].ToString();
            /*如果为空,则为0*/
            if (acc_curr.IsEmpty()) acc_curr = "0";
            /*获取余额*/
            double acc_bal = dtbl.Rows[0]["ACC_AMORT"].ToDouble();
            /*实例化模型对象*/
            AssetAccDtlModel model = new AssetAccDtlModel();
            /*赋值账户货币*/
            model.CurrType = acc_curr;
            /*赋值账户余额*/
            model.AccBal = acc_bal;
            // The rest of the account, as FrmAddAcc edits it; the passed model keeps its trimmed
            // name.
            model.AccName = asset.AccName;
            model.Acccount = dtbl.Rows[0]["ACCOUNT"].ToString();
            model.BgnAmt = dtbl.Rows[0]["BGN_AMT"].ToDouble();
            model.Remark = dtbl.Rows[0]["REMARK"].ToString();
            model.Flag = dtbl.Rows[0]["FLAG"].ToInt32();
            return model;
        }
        /*获取账户的详细信息*/
        public DataTable GetAssetAccInfo(string userAcc)
        {
            // Returns the DAL object for userAcc, cast to DataTable.
            return (DataTable)dtl.GetAssetAccInfo(userAcc);
        }
        /*根据用户账户获取账户总余额*/
        public double GetTotalAccBal(string userAcc)
        {
            return dtl.GetTotalAccBal(userAcc).ToDouble();
        }
        /*根据用户账户获取账户本年收支余额*/
        public double GetTotalBgnBal(string userAcc)
        {
            return dtl.GetTotalBgnBal(userAcc).ToDouble();
        }
        /*获取账户货币*/
        public DataTable GetCurrName()
        {
            // Takes no arguments and casts the DAL result to DataTable.
            return (DataTable)dtl.GetCurrName();
        }
        /*新增资产账户*/
        public bool InsertAssetAccData(AssetAccDtlModel asset)
        {
            // Returns true only if more than zero rows were affected; the update, flag and delete
            // methods below follow the same rule.
            return dtl.InsertAssetAccData(asset) > 0;
        }
        /*修改资产账户*/
        public bool UpdateAssetAccData(AssetAccDtlModel asset)
        {
            return dtl.UpdateAssetAccData(asset) > 0;
        }
        /*修改标识位*/
        public bool UpdateAssetAccFlag(AssetAccDtlModel asset)
        {
            // Uses the same row-count rule, and the DAL decides which columns change from the
            // model.
            return dtl.UpdateAssetAccFlag(asset) > 0;
        }
        /*删除资产账户*/
        public bool DeleteAssetAccData(AssetAccDtlModel asset)
        {
            // Deleting nothing returns false.
            return dtl.DeleteAssetAccData(asset) > 0;
        }
        /*调拨账户*/
        public bool UpdateTransferData(AssetAccDtlModel asset)
        {
            /*处理出账账户名和进账账户名*/
            asset.TsfOutAccName = asset.TsfOutAccName.SplitEx(0, '(');
            // Trims both the outgoing and the incoming names in place on the caller's model before
            // the transfer.
            asset.TsfInAccName = asset.TsfInAccName.SplitEx(0, '(');
            // A single DAL call performs the transfer, and true means it affected at least one
            // row.
            return dtl.UpdateTransferData(asset) > 0;
        }
        /*查询账户金额*/
        public DataTable GetAccBalByName(List<string> list)
        {
            // The DAL already returns a DataTable here, so there is no cast, and list is passed on
            // as given.
            return dtl.GetAccBalByName(list);
        }
        /*获取账户列表*/
        public DataTable GetAccList(string userAcc)
        {
            // Backed by the DAL's GetAccNameBal, whose result is cast to DataTable.
            return (DataTable)dtl.GetAccNameBal(userAcc);
        }
    }
}
