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
        /// Static, so every instance shares it. IncomeModel must be set before the form loads, or
        /// LoadIncomeData dereferences null.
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

        public event ICommon.ActionEventHandler RefreshIncomeTallyData;

        private void FrmIncomeEdit_Load(object sender, System.EventArgs e)
        {
            ICommon.GImageIsSaved = true;
            // The lists must be bound before LoadIncomeData runs, because SelectedValue can only
            // select an item already in a bound list.
            this.LoadComboData();
            this.LoadIncomeData();
        }

        private void LoadComboData()
        {
            this.txtBillNo.Text = ICommon.g_incomeTallyBLL.GetBillNo();
            this.cmbRcvClass.BindData(ICommon.g_rcvclassBLL.GetList());
            this.cmbRcvClass.SelectedIndex = -1;
            this.cmbRcvRo.BindData(ICommon.g_rcvroBLL.GetList());
            this.cmbRcvRo.SelectedIndex = -1;
            string period = (string)ICommon.GPeriod;
            this.cmbAccType.BindData(ICommon.g_accTypeBLL.GetList(period));
            this.cmbAccType.SelectedIndex = -1;
            this.cmbPayMode.BindData(ICommon.g_payModeBLL.GetList());
            this.cmbPayMode.SelectedIndex = -1;
            this.cmbPayer.BindData(ICommon.g_payerBLL.GetList(period));
            this.cmbPayer.SelectedIndex = -1;
        }

        private void LoadIncomeData()
        {
            string accNo;
            {
                this.dtpTallyDate.Value = Convert.ToDateTime(IncomeModel.TallyDate);
                // Replaces the new bill number fetched in LoadComboData with the stored one.
                this.txtBillNo.Text = IncomeModel.BillNo;
                this.cmbRcvClass.SelectedValue = IncomeModel.RcvClass;
                // Set after RcvClass. A class change rebinds cmbRcvRo through
                // cmbRcvClass_SelectedIndexChanged and selects its first item, which would replace
                // a value set earlier.
                this.cmbRcvRo.SelectedValue = IncomeModel.RcvRo;
                this.cmbAccType.SelectedValue = IncomeModel.AccType;
                // The account number is the text before the first "(", e.g. "1002(Cash)" gives
                // "1002". Text without "(" is used whole.
                accNo = IncomeModel.AccType.Split('(')[0];
                AssetAccDtlModel accDtl = new AssetAccDtlModel {
                    AssetAccNo = accNo,
                    Period = ICommon.GPeriod
                };
                // Shown with two decimals, e.g. 1234.5 becomes "1234.50".
                this.txtBalance.Text =
                    ICommon.g_assetAccDtlBLL.GetBalance(accDtl).ToString("F2");
                this.txtAmount.Text = IncomeModel.Amount.ToString("F2");
                this.cmbPayMode.SelectedValue = IncomeModel.PayMode;
                this.cmbPayer.SelectedValue = IncomeModel.Payer;
                this.txtHandler.Text = IncomeModel.Handler;
                this.txtRemark.Text = IncomeModel.Remark;
                // The bill number is copied only when an upload starts, so later edits to
                // txtBillNo still reach the picture.
                this.ucUploadPicture.BeforeUpload += new ICommon.ActionEventHandler(this.SetPictureBillNo);
                this.ucUploadPicture.ImagePath = ICommon.GetImagePath(IncomeModel.PicName);
                this.ucUploadPicture.ImageName = IncomeModel.PicName;
                this.ucUploadPicture.BillId = IncomeModel.Id;
            }
        }

        private void SetPictureBillNo()
        {
            this.ucUploadPicture.BillNo = this.txtBillNo.Text;
        }

        private void cmbAccType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string accNo;
            {
                // Same parsing as in LoadIncomeData, so the balance always follows the displayed
                // account.
                accNo = this.cmbAccType.Text.Trim().Split('(')[0];
                AssetAccDtlModel accDtl = new AssetAccDtlModel {
                    AssetAccNo = accNo,
                    Period = ICommon.GPeriod
                };
                this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetBalance(accDtl).ToString("F2");
            }
        }

        private void cmbRcvClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string rcvClass;
            {
                rcvClass = this.cmbRcvClass.Text.Trim();
                this.cmbRcvRo.BindData(
                    ICommon.g_rcvroBLL.GetListByClass(rcvClass));
                // After rebinding, the first item is picked so that the chosen item belongs to the
                // new class.
                this.cmbRcvRo.SelectedIndex = 0;
            }
        }

    }
}
