/*
 * Reads an account's begin balance, account balance, income and payout totals into fields, and
 * writes a grid checkbox cell's value back as an account's flag.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.BLL;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class UCAccManage : UserControlEx
    {
        private void LoadAccountTotals(string localAcc)
        {
            beginBalanceTotal = DataConvEx.ToDouble(ICommon.g_assetAccDtlBLL.GetTotalBgnBal(localAcc));
            accountBalanceTotal = DataConvEx.ToDouble(ICommon.g_assetAccDtlBLL.GetTotalAccBal(localAcc));
            incomeTotal = DataConvEx.ToDouble(ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(localAcc, ""));
            payoutTotal = DataConvEx.ToDouble(ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(localAcc, ""));
        }

        private void SaveAccountFlag(DataGridViewCheckBoxCell chkCell)
        {
            AssetAccDtlModel model = new AssetAccDtlModel();
            model.UserAcc = ICommon.GLocalAcc;
            // The account name comes from the second entry of the grid's SelectedCells, while the
            // flag comes from the checkbox cell passed in.
            model.AccName = dataGridViewEx1.SelectedCells[1].Value.ToString();
            model.Flag = DataConvEx.ToInt32(chkCell.Value);
            ICommon.g_assetAccDtlBLL.UpdateAssetAccFlag(model);
        }
    }
}
