/*
 * Checks the income form's fields in a fixed order and stops at the first empty or invalid one
 * with a short hint. It then writes a detail entry for the current asset account and saves an
 * income record against that account, both through the shared ICommon state. On success it sets
 * the shared image-saved flag, calls c2TEiBHTHh, shows a success popup and closes the form. On
 * failure it shows a failure popup and leaves the form open.
 */
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmIncomeEdit : FrmBase
    {
        /// <summary>
        /// The checks run as title, category, subcategory, payer, amount, received, pay type,
        /// handler, then bill number. Each hint uses the same 1000 argument.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimming first means input made only of whitespace counts as empty.
            string title = vUNE0Xojd4.Text.Trim();
            if (string.IsNullOrEmpty(title))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintTitle, 1000, false);
                return;
            }
            string category = atvEac24c7.Text.Trim();
            if (string.IsNullOrEmpty(category))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintCategory, 1000, false);
                return;
            }
            string subCategory = cuaEvfLIly.Text.Trim();
            if (string.IsNullOrEmpty(subCategory))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintSubCategory, 1000, false);
                return;
            }
            string payer = JwmESqmWIA.Text.Trim();
            if (string.IsNullOrEmpty(payer))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintPayer, 1000, false);
                return;
            }
            // Empty or non-numeric amount and received values show their hint and stop the save.
            string amount = a3lElUu39S.Text.Trim();
            // TryParse without a provider uses the current culture, as Convert.ToDecimal does
            // below, so a value that passes here converts the same way there.
            if (string.IsNullOrEmpty(amount) || !decimal.TryParse(amount, out _))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintAmount, 1000, false);
                return;
            }
            string received = PG0ETH81m9.Text.Trim();
            if (string.IsNullOrEmpty(received) || !decimal.TryParse(received, out _))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintReceived, 1000, false);
                return;
            }
            string payType = B6fEqP2U55.Text.Trim();
            if (string.IsNullOrEmpty(payType))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintPayType, 1000, false);
                return;
            }
            string handler = aDBEdv3FDR.Text.Trim();
            if (string.IsNullOrEmpty(handler))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintHandler, 1000, false);
                return;
            }
            string billNo = JVOEKOAaOC.Text.Trim();
            if (string.IsNullOrEmpty(billNo))
            {
                UCMessageTip.ShowInfo(this, Global.incomeEdit_hintBillNo, 1000, false);
                return;
            }
            // The detail entry takes the account's balance as it stands, without adding the
            // received amount.
            AssetAccDtlModel dtl = new AssetAccDtlModel();
            dtl.Balance = ICommon.g_curAssetAcc.Balance;
            // Only the text before the first '(' is kept, so "Cash(Main)" becomes "Cash"; a name
            // with no '(' is kept whole.
            dtl.AccName = ICommon.g_curAssetAcc.AccName.Split('(')[0];
            dtl.Target = payer;
            dtl.CreateTime = DateTime.Now;
            // A failed detail write shows a popup, but execution still goes on to save the income
            // record.
            if (!ICommon.g_assetAccDtlBLL.AddModel(dtl))
            {
                PopupControl.ShowPopup(Global.assetEdit_errHouseRentinformation);
            }
            // Balance is the current account balance plus the received amount; with balance 500
            // and received 120 it stores 620.
            IncomeTallyModel model = new IncomeTallyModel() {
                AccId = ICommon.g_curAssetAcc.AccId,
                Title = title,
                CreateTime = DateTime.Now,
                IncomeDate = OJoEW0mFVs.Text,
                Category = category,
                SubCategory = subCategory,
                Payer = payer,
                Amount = Convert.ToDecimal(amount),
                Received = Convert.ToDecimal(received),
                Balance = ICommon.g_curAssetAcc.Balance + Convert.ToDecimal(received),
                PayType = payType,
                Handler = handler,
                BillNo = billNo,
                Remark = RIMEIQHXgi.Text.Trim(),
                Picture = wCvEVY1cB7.FileName + wCvEVY1cB7.S3FileName
            };
            // The image-saved flag, c2TEiBHTHh and closing happen only after the income record is
            // added.
            if (ICommon.g_incomeTallyBLL.AddModel(model))
            {
                ICommon.GImageIsSaved = true;
                c2TEiBHTHh();
                PopupControl.ShowPopup(Global.CMessageSaveSuccess, Global.CMessageCaption);
                this.Close();
            }
            else
            {
                // The form stays open, so the entered values remain for another attempt.
                PopupControl.ShowPopup(Global.CMessageSaveFailed, Global.CMessageCaption);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // MHKEE6hfYL is disposed only on an explicit dispose and only when it is non-null,
            // while base.Dispose always runs.
            if (disposing && (MHKEE6hfYL != null))
            {
                MHKEE6hfYL.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
