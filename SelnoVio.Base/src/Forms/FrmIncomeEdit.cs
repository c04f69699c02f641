/*
 * Edits an existing income record that is held in the static IncomeModel, which must be set before
 * the form loads. On load it fills the lookup combo boxes, then copies the record into the fields
 * and fetches the current balance of its account. Changing the account refreshes that balance, and
 * changing the income class reloads the list of sources. Saving checks the required fields, moves
 * the previously saved amount from the old account to the chosen one, then writes the updated
 * record with the amount difference. On success it raises RefreshIncomeTallyData and closes; the
 * ICommon.GImageIsSaved flag decides whether the stored picture path is kept or replaced.
 */
using DSkin.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using System;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class  FrmIncomeEdit : FrmBase
    {
        /// <summary>
        /// Static, so the record is shared by every instance of this form and stays set after the
        /// form closes. LoadIncomeData and btnSave_Click read it without a null check, so it must
        /// be assigned before Load.
        /// </summary>
        private static SelnoVio.Model.IncomeTallyModel incomeModel;

        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinPanel pnlMain;
        private SelnoVio.Base.Controls.ComboBoxEx cmbPayer;
        private SelnoVio.Base.Controls.ComboBoxEx cmbPayMode;
        private SelnoVio.Base.Controls.ComboBoxEx cmbAccType;
        private SelnoVio.Base.Controls.ComboBoxEx cmbRcvRo;
        private SelnoVio.Base.Controls.ComboBoxEx cmbRcvClass;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpTallyDate;
        private SelnoVio.Base.Controls.UCTextBox txtBalance;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private SelnoVio.Base.Controls.UCTextBox txtBillNo;
        private SelnoVio.Base.Controls.UCTextBox txtAmount;
        private SelnoVio.Base.Controls.UCTextBox txtHandler;
        private SelnoVio.Base.Controls.UCRichTextBox txtRemark;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinButton btnSave;
        private DSkin.Controls.DSkinButton btnCancel;
        private SelnoVio.Base.Controls.UCUploadPicture ucUploadPicture;

        /// <summary>
        /// btnSave_Click builds a new model rather than changing this one, so the old amount and
        /// account stay readable here during the save.
        /// </summary>
        public static SelnoVio.Model.IncomeTallyModel IncomeModel
        {
            get
            {
                return incomeModel;
            }
            set
            {
                incomeModel = value;
            }
        }

        /// <summary>
        /// Raised only after a successful update and carries no arguments, so a listener has to
        /// reload its own income data.
        /// </summary>
        public event ICommon.ActionEventHandler RefreshIncomeTallyData;

        /// <summary>
        /// The order matters: the combo data sources must be set before LoadIncomeData assigns
        /// SelectedValue, or the selections would have no items to match.
        /// </summary>
        private void FrmIncomeEdit_Load(object sender, System.EventArgs e)
        {
            // True marks the picture as unchanged, so a save without a new picture keeps
            // IncomeModel.RcvImage.
            ICommon.GImageIsSaved = true;
            this.LoadComboData();
            this.LoadIncomeData();
        }

        private void LoadComboData()
        {
            // A fresh bill number is generated here, but LoadIncomeData replaces it with the
            // record's own number straight after.
            this.txtBillNo.Text = ICommon.g_incomeTallyBLL.GenIncomeBillNo();
            this.cmbRcvClass.DataSource = ICommon.g_rcvclassBLL.GetRcvclassName();
            // An index of -1 clears the default first item, so nothing is preselected until
            // LoadIncomeData sets the record's values.
            this.cmbRcvClass.SelectedIndex = -1;
            this.cmbRcvRo.DataSource = ICommon.g_rcvroBLL.GetRcvroName();
            this.cmbRcvRo.SelectedIndex = -1;
            // The local account name filters both the account list and the payer list.
            string period = ICommon.GLocalAcc;
            this.cmbAccType.DataSource = ICommon.g_accTypeBLL.GetAccName(period);
            this.cmbAccType.SelectedIndex = -1;
            this.cmbPayMode.DataSource = ICommon.g_payModeBLL.GetPayModeName();
            this.cmbPayMode.SelectedIndex = -1;
            this.cmbPayer.DataSource = ICommon.g_payerBLL.GetPayerData(period);
            this.cmbPayer.SelectedIndex = -1;
        }

        /// <summary>
        /// The account balance is fetched anew through the business layer rather than taken from
        /// the stored record.
        /// </summary>
        private void LoadIncomeData()
        {
            string accNo;
            {
                this.dtpTallyDate.Value = Convert.ToDateTime(IncomeModel.RcvDateTime1);
                this.txtBillNo.Text = IncomeModel.RcvBillNo;
                // If cmbRcvClass_SelectedIndexChanged fires for this change, it reloads cmbRcvRo
                // for this class before the next line selects the record's source.
                this.cmbRcvClass.SelectedValue = IncomeModel.RcvClass;
                this.cmbRcvRo.SelectedValue = IncomeModel.RcvPro;
                this.cmbAccType.SelectedValue = IncomeModel.RcvAccName;
                // The account name is cut at the first '(', for example "Cash(CNY)" gives "Cash";
                // a name without '(' is used whole.
                accNo = IncomeModel.RcvAccName.Split('(')[0];
                AssetAccDtlModel accDtl = new AssetAccDtlModel {
                    AccName = accNo,
                    UserAcc = ICommon.GLocalAcc
                };
                // F2 gives two decimals, so a balance of 1234.5 shows as "1234.50".
                this.txtBalance.Text =
                    ICommon.g_assetAccDtlBLL.GetAccBal(accDtl).ToString("F2");
                this.txtAmount.Text = IncomeModel.RcvAmt1.ToString("F2");
                this.cmbPayMode.SelectedValue = IncomeModel.RcvMode;
                this.cmbPayer.SelectedValue = IncomeModel.Payee;
                // The user whose book holds the income.
                this.txtHandler.Text = IncomeModel.UserAcc;
                this.txtRemark.Text = IncomeModel.RcvRemark;
                // When the picture control raises this event, SetPictureBillNo names the image
                // after the current bill number.
                this.ucUploadPicture.GetImageNameEventHandler += new ICommon.ActionEventHandler(this.SetPictureBillNo);
                this.ucUploadPicture.SelectImage = ICommon.GetImageFromFile(IncomeModel.RcvImage);
            }
        }

        private void SetPictureBillNo()
        {
            // btnSave_Click joins ImagePath and this ImageName to form the saved picture path.
            this.ucUploadPicture.ImageName = this.txtBillNo.Text;
        }

        /// <summary>
        /// Keeps txtBalance in step with the chosen account, cutting the name at '(' in the same
        /// way as LoadIncomeData; with no selection the trimmed text is empty and the balance is
        /// queried for an empty name.
        /// </summary>
        private void cmbAccType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string accNo;
            {
                accNo = this.cmbAccType.Text.Trim().Split('(')[0];
                AssetAccDtlModel accDtl = new AssetAccDtlModel {
                    AccName = accNo,
                    UserAcc = ICommon.GLocalAcc
                };
                this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetAccBal(accDtl).ToString("F2");
            }
        }

        private void cmbRcvClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string rcvClass;
            {
                rcvClass = this.cmbRcvClass.Text.Trim();
                // Sources are filtered by the class text, and then the first source is selected,
                // or none if the class has no sources.
                this.cmbRcvRo.DataSource =
                    ICommon.g_rcvroBLL.GetRcvroInfo(rcvClass);
                this.cmbRcvRo.SelectedIndex = this.cmbRcvRo.Items.Count > 0 ? 0 : -1;
            }
        }

        /// <summary>
        /// 保存 (the save of the other build, FrmIncomeEdit.Obfuscated.cs, under this build's names, with
        /// the checks and texts of the income entry, UCIncome)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Fields are checked in form order and the first empty one shows its hint and stops
            // the save.
            string rcvClass = this.cmbRcvClass.Text.Trim();
            if (string.IsNullOrEmpty(rcvClass))
            {
                UCMessageTip.ShowInfo(this, "请选择收入类型！", 1000, false);
                return;
            }
            string rcvPro = this.cmbRcvRo.Text.Trim();
            if (string.IsNullOrEmpty(rcvPro))
            {
                UCMessageTip.ShowInfo(this, "请选择收入来源！", 1000, false);
                return;
            }
            string accName = this.cmbAccType.Text.Trim();
            if (string.IsNullOrEmpty(accName))
            {
                UCMessageTip.ShowInfo(this, "请选择账户！", 1000, false);
                return;
            }
            string amount = this.txtAmount.Text.Trim();
            if (string.IsNullOrEmpty(amount))
            {
                UCMessageTip.ShowInfo(this, "请输入金额！", 1000, false);
                return;
            }
            // The amount saved before this edit leaves its old account for the chosen one (the
            // same account when it is unchanged); the update then adds the difference of the new
            // amount there. A failed move does not stop the save.
            AssetAccDtlModel move = new AssetAccDtlModel
            {
                TsfAmt = IncomeModel.RcvAmt1,
                TsfOutAccName = IncomeModel.RcvAccName,
                TsfInAccName = accName,
                UserAcc = ICommon.GLocalAcc
            };
            ICommon.g_assetAccDtlBLL.UpdateTransferData(move);
            // RcvAmt2 holds the change in amount, for example old 100 and new 150 give RcvAmt2 50,
            // while old 100 and new 80 give -20. RcvAccbal is the balance as it was shown, read
            // before the update runs.
            IncomeTallyModel model = new IncomeTallyModel
            {
                RcvId = IncomeModel.RcvId,
                RcvBillNo = this.txtBillNo.Text,
                UserAcc = ICommon.GLocalAcc,
                RcvDateTime1 = this.dtpTallyDate.Text,
                // The month as UCIncome stores it, yyyy-MM.
                RcvYearMonth = this.dtpTallyDate.Text.Substring(0, 7),
                RcvClass = rcvClass,
                RcvPro = rcvPro,
                RcvAccName = accName,
                RcvAccbal = DataConvEx.ToDouble(this.txtBalance.Text),
                RcvAmt1 = DataConvEx.ToDouble(amount),
                RcvAmt2 = DataConvEx.ToDouble(amount) - IncomeModel.RcvAmt1,
                RcvMode = this.cmbPayMode.Text,
                Payee = this.cmbPayer.Text,
                RcvRemark = this.txtRemark.Text.Trim(),
                // The picture stays as saved unless another one was chosen.
                RcvImage = ICommon.GImageIsSaved ? IncomeModel.RcvImage : this.ucUploadPicture.ImagePath + this.ucUploadPicture.ImageName
            };
            // On failure the form stays open with the entries, so the user can retry.
            if (ICommon.g_incomeTallyBLL.UpdateIncomeTallyData(model))
            {
                // Resetting the flag lets the next edit start with the picture treated as
                // unchanged.
                ICommon.GImageIsSaved = true;
                // Runs before the message and Close, while the form is still open.
                this.RefreshIncomeTallyData?.Invoke();
                MessageBox.Show("保存成功！", UITipSchema.s_MessageBoxCaption);
                // MessageBox.Show is modal, so the user acknowledges the success message before
                // the form closes.
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！", UITipSchema.s_MessageBoxCaption);
            }
        }

    }
}
