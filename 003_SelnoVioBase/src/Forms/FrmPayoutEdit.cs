using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	public partial class FrmPayoutEdit : FrmBase
	{
		/// <summary>
		/// Static, so every instance of this form shares one entry. It must be set before the form
		/// loads, because LoadPayoutData reads it straight away.
		/// </summary>
		private static PayoutTallyModel payoutModel;
		public static PayoutTallyModel PayoutModel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return payoutModel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				payoutModel = value;
			}
		}
		public event ICommon.ActionEventHandler RefreshPayoutTallyData;
		private IContainer components;
		private DSkinPanel panelMain;
		private DatetimePickerEx dtpPayDate;
		private UCTextBox txtBalance;
		private DSkinLabel dSkinLabel1;
		private DSkinLabel dSkinLabel2;
		private UCTextBox txtPayoutNo;
		private UCTextBox txtMoney;
		private DSkinButton btnSave;
		private DSkinButton btnClose;
		private UCTextBox txtHandler;
		private UCRichTextBox txtRemark;
		private DSkinLabel dSkinLabel3;
		private DSkinLabel dSkinLabel4;
		private DSkinLabel dSkinLabel5;
		private DSkinLabel dSkinLabel6;
		private DSkinLabel dSkinLabel7;
		private DSkinLabel dSkinLabel8;
		private DSkinLabel dSkinLabel9;
		private DSkinLabel dSkinLabel10;
		private DSkinLabel dSkinLabel11;
		private ComboBoxEx cmbPayClass;
		private ComboBoxEx cmbPayPro;
		private ComboBoxEx cmbAccount;
		private ComboBoxEx cmbPayMode;
		private ComboBoxEx cmbPayer;
		private UCUploadPicture upPicture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmPayoutEdit_Load(object sender, EventArgs e)
		{
			ICommon.GImageIsSaved = true;
			this.BindComboBoxes();
			// This must run after BindComboBoxes, which clears every selection and puts a new
			// payout number in txtPayoutNo. Loading afterwards puts the saved values back.
			this.LoadPayoutData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadPayoutData()
		{
			this.dtpPayDate.Value = Convert.ToDateTime(PayoutModel.PayDate);
			this.txtPayoutNo.Text = PayoutModel.PayoutNo;
			this.cmbPayClass.SelectedValue = PayoutModel.PayClass;
			this.cmbPayPro.SelectedValue = PayoutModel.PayPro;
			this.cmbAccount.SelectedValue = PayoutModel.AccName;
			// Only the text before the first '(' is the account name, so "Cash(12)" gives "Cash".
			// Text with no '(' is used whole.
			string accName = PayoutModel.AccName.Split(new char[]
			{
				'('
			})[0];
			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			assetAccDtlModel.AccName = accName;
			assetAccDtlModel.UserId = ICommon.g_userId;
			this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetBalance(assetAccDtlModel).ToString(GetString(13516));
			this.txtMoney.Text = PayoutModel.Money.ToString(GetString(13516));
			this.cmbPayMode.SelectedValue = PayoutModel.PayMode;
			this.cmbPayer.SelectedValue = PayoutModel.Payer;
			this.txtHandler.Text = PayoutModel.Handler;
			this.txtRemark.Text = PayoutModel.Remark;
			this.upPicture.BeforeUpload += new ICommon.ActionEventHandler(this.SetPictureName);
			this.upPicture.FileName = Path.GetFileName(PayoutModel.ImagePath);
			this.upPicture.ImagePath = PayoutModel.ImagePath;
			this.upPicture.ImageName = PayoutModel.ImageName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetPictureName()
		{
			// This is read when the upload starts, so the picture takes the payout number showing
			// at that moment.
			this.upPicture.PictureName = this.txtPayoutNo.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BindComboBoxes()
		{
			this.txtPayoutNo.Text = ICommon.g_payoutTallyBLL.GetNewPayoutNo();
			this.cmbPayClass.DataSource = ICommon.g_payclassBLL.GetList();
			this.cmbPayClass.SelectedIndex = -1;
			this.cmbPayPro.DataSource = ICommon.g_payproBLL.GetList();
			this.cmbPayPro.SelectedIndex = -1;
			this.cmbAccount.DataSource = ICommon.g_accTypeBLL.GetList(ICommon.g_userId);
			this.cmbAccount.SelectedIndex = -1;
			this.cmbPayMode.DataSource = ICommon.g_payModeBLL.GetList();
			this.cmbPayMode.SelectedIndex = -1;
			this.cmbPayer.DataSource = ICommon.g_payerBLL.GetList(ICommon.g_userId);
			this.cmbPayer.SelectedIndex = -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
		{
			string accName = this.cmbAccount.Text.Trim().Split(new char[]
			{
				'('
			})[0];
			AssetAccDtlModel model = new AssetAccDtlModel();
			model.AccName = accName;
			model.UserId = ICommon.g_userId;
			this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetBalance(model).ToString(GetString(13516));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbPayClass_SelectedIndexChanged(object sender, EventArgs e)
		{
			string payClass = this.cmbPayClass.Text.Trim();
			this.cmbPayPro.DataSource = ICommon.g_payproBLL.GetListByClass(payClass);
			// A change of class reloads the projects and selects the first one.
			this.cmbPayPro.SelectedIndex = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Fields are checked in on-screen order. The first empty one shows a tip for 1000 ms
			// and stops the save.
			string payoutNo = this.txtPayoutNo.Text.Trim();
			if (string.IsNullOrEmpty(payoutNo))
			{
				UCMessageTip.ShowInfo(this, GetString(30492), 1000, false);
				return;
			}
			string payClass = this.cmbPayClass.Text;
			if (string.IsNullOrEmpty(payClass))
			{
				UCMessageTip.ShowInfo(this, GetString(32090), 1000, false);
				return;
			}
			string payPro = this.cmbPayPro.Text;
			if (string.IsNullOrEmpty(payPro))
			{
				UCMessageTip.ShowInfo(this, GetString(32108), 1000, false);
				return;
			}
			string accName = this.cmbAccount.Text;
			if (string.IsNullOrEmpty(accName))
			{
				UCMessageTip.ShowInfo(this, GetString(32126), 1000, false);
				return;
			}
			string balance = this.txtBalance.Text.Trim();
			if (string.IsNullOrEmpty(balance))
			{
				UCMessageTip.ShowInfo(this, GetString(30566), 1000, false);
				return;
			}
			string money = this.txtMoney.Text.Trim();
			if (string.IsNullOrEmpty(money))
			{
				UCMessageTip.ShowInfo(this, GetString(32144), 1000, false);
				return;
			}
			string payMode = this.cmbPayMode.Text;
			if (string.IsNullOrEmpty(payMode))
			{
				UCMessageTip.ShowInfo(this, GetString(32162), 1000, false);
				return;
			}
			string payer = this.cmbPayer.Text;
			if (string.IsNullOrEmpty(payer))
			{
				UCMessageTip.ShowInfo(this, GetString(30620), 1000, false);
				return;
			}
			string handler = this.txtHandler.Text.Trim();
			if (string.IsNullOrEmpty(handler))
			{
				UCMessageTip.ShowInfo(this, GetString(30638), 1000, false);
				return;
			}
			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			// The balance change uses the amount saved before this edit, not the amount in
			// txtMoney. It runs before the entry itself is saved.
			assetAccDtlModel.Money = PayoutModel.Money;
			assetAccDtlModel.NewAccName = accName;
			assetAccDtlModel.OldAccName = PayoutModel.AccName.Split(new char[]
			{
				'('
			})[0];
			assetAccDtlModel.UserId = ICommon.g_userId;
			// If the balance update fails, a message is shown and the entry is still saved.
			if (!ICommon.g_assetAccDtlBLL.UpdateBalance(assetAccDtlModel))
			{
				MessageBox.Show(GetString(30658));
			}
			PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
			payoutTallyModel.Id = PayoutModel.Id;
			payoutTallyModel.PayoutNo = payoutNo;
			payoutTallyModel.UserId = ICommon.g_userId;
			payoutTallyModel.PayDate = this.dtpPayDate.Text;
			payoutTallyModel.PayClass = payClass;
			payoutTallyModel.PayPro = payPro;
			payoutTallyModel.AccName = accName;
			// The checks above only test for empty text. Convert.ToDecimal throws when the text is
			// not a number.
			payoutTallyModel.Balance = Convert.ToDecimal(balance);
			payoutTallyModel.Money = Convert.ToDecimal(money);
			// Old amount minus edited amount: 100.00 saved and 80.00 entered gives 20.00. The
			// result is negative when the amount goes up.
			payoutTallyModel.MoneyDiff = PayoutModel.Money - Convert.ToDecimal(money);
			payoutTallyModel.PayMode = payMode;
			payoutTallyModel.Payer = payer;
			payoutTallyModel.Handler = handler;
			payoutTallyModel.Remark = this.txtRemark.Text.Trim();
			payoutTallyModel.ImagePath = Path.Combine(this.upPicture.FolderPath, this.upPicture.FileName);
			if (ICommon.g_payoutTallyBLL.Update(payoutTallyModel))
			{
				ICommon.GImageIsSaved = true;
				// The event is raised without a null check, so a handler must be attached before
				// Save is clicked.
				this.RefreshPayoutTallyData();
				MessageBox.Show(GetString(30702), GetString(12342));
				base.Close();
			}
			else
			{
				MessageBox.Show(GetString(30722), GetString(12342));
			}
		}
	}
}
