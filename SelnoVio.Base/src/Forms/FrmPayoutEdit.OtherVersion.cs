/*
 * Provides a dialog for entering or editing one payout record, held in the static PayoutModel that
 * every method of the form reads and writes. On load it fills the combo boxes from the dictionary
 * business objects and applies the defaults passed in through pAccArr, pAccbal and the class and
 * type codes. For the "修改" action it then copies the stored record into the controls. Saving
 * copies the controls back into the model and fetches the payer's current balance. Only when that
 * balance covers the amount does it update the record and then move the amount between accounts,
 * reporting success through DialogResult, which the save click reads.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 付款入账
    /// </summary>
    public partial class FrmPayoutEdit : FrmBase
    {
        static FrmPayoutEdit()
        {
            // Runs once per type, before the first instance or static member is used, so
            // GmLjnAgq0L holds one PayoutTallyModel shared by all instances.
            GmLjnAgq0L = new PayoutTallyModel();
        }

        public FrmPayoutEdit()
        {
            InitializeComponent();
            // Subscribing here lets an image chosen at any time update the model's image path and
            // name before saving.
            ucPayImage.GetImageNameEventHandler += UcPayImage_GetImageNameEventHandler;
        }

        /// <summary>
        /// 绑定数据到控件
        /// </summary>
        private void BinddataToCtrl()
        {
            dtpPayDateTime1.DateTime = PayoutModel.PayDateTime1.ToDateTime();
            txdPayBillNo.Text = PayoutModel.PayBillNo;
            cbxPayClass.SelectedValue = PayoutModel.PayClass;
            cbxPayPro.SelectedValue = PayoutModel.PayPro;
            txdPayAccName.Text = PayoutModel.PayAccName;
            nudPayAmt1.Text = PayoutModel.PayAmt1.ToString();
            ucPayImage.OrigImage = PayoutModel.PayOrigImage;
            ucPayImage.ImageName = PayoutModel.PayImage;
            ucPayImage.ImagePath = PayoutModel.PayOrigImage;
            // The file path is the shared image folder string joined directly with the stored
            // image name, so the folder string must already end in a separator.
            ucPayImage.SelectImage = ICommon.GetImageFromFile(ICommon.m_strImagePath + PayoutModel.PayImage); 
            nudPayAccbal.Text = PayoutModel.PayAccbal.ToString();
            cbxPayMode.SelectedValue = PayoutModel.PayMode;
            cbxPayer.SelectedValue = PayoutModel.Payer;
            txdPayYearMonth.Text = PayoutModel.PayYearMonth;
            txdPayRemark.Text = PayoutModel.PayRemark;
        }

        /// <summary>
        /// 绑定控件到数据实体
        /// </summary>
        private bool BindControlsToModel()
        {
            // The date is stored as text with a 24-hour clock, so a picked time of 2:05 PM becomes
            // "14:05:00".
            PayoutModel.PayDateTime1 = dtpPayDateTime1.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Whatever bill number is in the box replaces the one SavePayoutTallyData generated
            // just before this call, so the saved number is the one the form shows.
            PayoutModel.PayBillNo = this.txdPayBillNo.Text.Trim();
            // SelectedValue must not be null here, or ToString throws; the same holds for the
            // other combos read this way.
            PayoutModel.PayClass = this.cbxPayClass.SelectedValue.ToString();
            PayoutModel.PayPro = this.cbxPayPro.SelectedValue.ToString();
            PayoutModel.PayAccName = this.txdPayAccName.Text.Trim();
            PayoutModel.PayAmt1 = nudPayAmt1.Text.ToDouble();

            #region 原始图片和图片路径名

            PayoutModel.PayOrigImage = ucPayImage.ImagePath;
            PayoutModel.PayImage = ucPayImage.ImageName;
            #endregion

            AssetAccDtlModel objOtherAccDtlModel = new AssetAccDtlModel();
            objOtherAccDtlModel.UserAcc = ICommon.GLocalAcc;
            // This looks up the payer currently selected in the combo.
            objOtherAccDtlModel.AccName = this.cbxPayer.SelectedValue.ToString();
            double TotalAcc = new AssetAccDtlBLL().GetAccBal(objOtherAccDtlModel);//计算资金账户余额
            // The stored balance is the payer account's balance, which is then compared with the
            // amount when saving. The form's box shows the balance stored last time, so it is not
            // added again.
            PayoutModel.PayAccbal = TotalAcc;
            PayoutModel.PayAmt2 = 0;

            // The mode is looked up from the combo's display text, whereas BinddataToCtrl sets it
            // through SelectedValue.
            PayoutModel.PayMode = PayModeCode.GetPayModeCode(cbxPayMode.Text);
            PayoutModel.Payer = this.cbxPayer.SelectedValue.ToString();
            PayoutModel.PayYearMonth = this.txdPayYearMonth.Text.Trim();
            PayoutModel.PayRemark = this.txdPayRemark.Text.Trim();

            return true;

        }

        /// <summary>
        /// 修改操作
        /// </summary>
        private bool UpdatePayoutTallyData()
        {
            bool last = false;
            try
            {
                AssetAccDtlModel objAssetAccDtlModel = new AssetAccDtlModel();

                // Example: with a balance of 500 and an amount of 200, 200 moves from Payer to
                // PayAccName; with an amount of 600, nothing is written and false is returned.
                if (PayoutModel.PayAccbal >= PayoutModel.PayAmt1)
                {
                    objAssetAccDtlModel.TsfAmt = PayoutModel.PayAmt1;
                    objAssetAccDtlModel.TsfOutAccName = PayoutModel.Payer;
                    objAssetAccDtlModel.TsfInAccName = PayoutModel.PayAccName;
                    // The transfer runs and DialogResult.OK is set only when the update succeeds.
                    last = new PayoutTallyBLL().UpdatePayoutTallyData(PayoutModel); //调用修改方法
                    if (last)
                    {
                        // The transfer runs after the record update, so if the update fails no
                        // account balance changes.
                        new AssetAccDtlBLL().UpdateTransferData(objAssetAccDtlModel);//更新资产账户
                        this.DialogResult = DialogResult.OK;
                    }

                }
                else
                {
                    last = false;//有传入参数错误返回false
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here; the image handler logs the full exception text
                // instead.
                LogHelper.WriteLog(ex.Message);
                last = false;
            }
            return last;
        }


        public event ICommon.ActionEventHandler GetImageNameEventHandler;

        /// <summary>
        /// 保存付款记账资料
        /// </summary>
        private void SavePayoutTallyData()
        {
            // Resetting the id and second amount makes every call create a fresh record for the
            // current local user.
            PayoutModel.PayId = 0;
            PayoutModel.PayAmt2 = 0;
            PayoutModel.UserAcc = ICommon.GLocalAcc;
            // This number is overwritten by BindControlsToModel with the bill number shown in the
            // box.
            PayoutModel.PayBillNo = new PayoutTallyBLL().GenPayoutBillNo();
            this.BindControlsToModel();
            // Its boolean result is ignored; success is detected by the caller through
            // DialogResult.
            UpdatePayoutTallyData();
        }

        /// <summary>
        /// 加载付款入账信息
        /// </summary>
        private void LfmPayoutEdit_Load(object sender, EventArgs e)
        {
            // A new bill number is shown even when editing, but BinddataToCtrl later replaces it
            // with the stored one for the "修改" action.
            txdPayBillNo.Text = new PayoutTallyBLL().GenPayoutBillNo();

            //绑定付款类别
            List<PayclassDict> listPayclassDict = new List<PayclassDict>();
            listPayclassDict = new PayclassDictBLL().GetPayclassName();
            cbxPayClass.DataSource = listPayclassDict;
            // Selecting index 1 requires at least two entries in the list, or the assignment
            // throws.
            cbxPayClass.SelectedIndex = 1;

            //绑定付款类型
            List<PayproDict> listPayproDict = new List<PayproDict>();
            listPayproDict = new PayproDictBLL().GetPayproName();
            cbxPayPro.DataSource = listPayproDict;
            var InnerListBox = cbxPayPro.InnerListBox;
            // The cast requires the selected item to be a PayproDict; with an empty list
            // SelectedItem is null and this line throws.
            InnerListBox.Text = ((PayproDict)(this.cbxPayPro.SelectedItem)).PayproName;
            //绑定收入账户
            string strAccType = pAccArr[1];
            // The second element of pAccArr is used as the account type filter, and the first
            // element is used as the payer name.
            List<AccType> listAccInCde = new AccTypeBLL().GetAccName(strAccType);
            cbxPayAccName.DataSource = listAccInCde;
            cbxPayAccName.SelectedIndex = 1;

            //绑定付款方式
            List<PayMode> listPayMode = new List<PayMode>();
            listPayMode = new PayModeBLL().GetPayModeName();
            cbxPayMode.DataSource = listPayMode;
            //绑定结算方
            List<Payer> listPayer = new List<Payer>();
            listPayer = new PayerBLL().GetPayerData(ICommon.GLocalAcc);
            cbxPayer.DataSource = listPayer;
            var InnerListBox1 = cbxPayer.InnerListBox;
            if (PayoutTallyForm.Action == "增加")
            {
                InnerListBox1.Text = pAccArr[0];
                string strAllPayproCde = cbxPayPro.SelectedValue.ToString();
                List<PayproDict> listPayproInfo = new PayproDictBLL().GetPayproInfo(strAllPayproCde);
                // When several entries come back, each overwrites the previous one, so the
                // controls end up showing the last entry.
                foreach (PayproDict objPayproDict in listPayproInfo)
                {
                    cbxPayClass.Text = objPayproDict.PayclassName;  //绑定付款类别
                    cbxPayPro.Text = objPayproDict.PayproName;      //绑定付款类型
                    txdPayAccName.Text = objPayproDict.AccName;     //绑定入账账户
                    txdPayRemark.Text = objPayproDict.DicRemark;    //绑定备注

                }
            }
            //初始赋值
            FrmPayoutEdit.PayoutModel.PayAccbal = pAccbal;
            if (!pAccArr[0].IsEmpty())
            {
                cbxPayMode.Text = ICommon.m_strPayMode;
            }
            else
            {
                cbxPayMode.Text = "";
            }
            this.cbxPayMode.Text = ICommon.m_strPayMode;
            this.cbxPayer.Text = pAccArr[0];

            // The date always starts at the current time; for the "修改" action BinddataToCtrl
            // replaces it.
            dtpPayDateTime1.DateTime = DateTime.Now.ToDateTime();
            this.cbxPayClass.Text = pPayclassCde;
            this.cbxPayPro.Text = pPayproCde;

            // This branch runs last, so values from a stored record override every default set
            // above.
            if (PayoutTallyForm.Action == "增加")
            {
                //增加记录

                if (PayoutModel.PayOrigImage != null)
                {
                    ucPayImage.ImagePath = PayoutModel.PayOrigImage;
                }
            }
            else if (PayoutTallyForm.Action == "修改")
            {
                this.BinddataToCtrl(); //绑定数据到控件
            }
        }

        /// <summary>
        /// 上传图片事件 
        /// </summary>
        private void UcPayImage_GetImageNameEventHandler()
        {
            try
            {                
                // Copying at selection time keeps the model in step with the control even if the
                // save path does not rebind the image.
                PayoutModel.PayOrigImage = ucPayImage.ImagePath;
                PayoutModel.PayImage = ucPayImage.ImageName;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.ToString());
            }
        }

        //保存单据，调用方法判断后保存
        private void tsbPayoutTallySave_Click(object sender, EventArgs e)
        {
            // A record id of 0 means a new record: it is saved and the account transfer runs, and
            // the dialog closes only when saving succeeds. Any other id only copies the controls into
            // the model and returns OK, with nothing saved here.
            if (PayoutModel.PayId == 0)
            {
                try
                {
                    SavePayoutTallyData();
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex.Message);
                }
                // DialogResult is OK only when UpdatePayoutTallyData reached a successful update,
                // so a low balance or any exception leads to the message.
                if (this.DialogResult == DialogResult.OK)
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show("保存失败，请检查输入或账户余额。");
                }
            }

            else
            {
                // For an existing id the edited values stay only in the shared model, and the
                // caller sees OK.
                BindControlsToModel();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void tsbPayoutTallyClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // Close does not end this method, so the bill number in the box is still copied to the
            // shared ICommon field afterwards.
            ICommon.m_PayoutBillNo = this.txdPayBillNo.Text;

        }
        ///<summary>
        ///回首页
        ///</summary>
        private void DsbHomePage_Click(object sender, EventArgs e)
        {
            // The home page is shown modally over this dialog and disposed by the using block when
            // it returns.
            using (LitHomePage fHomePage = new LitHomePage())
            {
                fHomePage.StartPosition = FormStartPosition.CenterScreen;
                fHomePage.ShowDialog();
                fHomePage.Close();
            }
        }

    }
}
