/*
 * Edits one saved payout entry, which the caller must place in the static PayoutModel before the
 * form loads. On load the form fills every combo box first, then copies the entry into the
 * controls, because the selected values need those lists to be bound already. Changing the account
 * shows that account's balance, and changing the pay class reloads the pay project list. Saving
 * checks the fields in order, moves the old amount between accounts, writes the edited entry,
 * raises RefreshPayoutTallyData and closes the form.
 */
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
		/// Static, so every instance shares one entry. If it is null when the form loads,
		/// LoadPayoutData throws on its first read.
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
		/// <summary>
		/// Raised only after the entry update succeeds, just before the success message and the
		/// close.
		/// </summary>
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
			// Marks the picture as unchanged, so that a save keeps the stored image path unless
			// the flag is cleared later.
			ICommon.GImageIsSaved = true;
			// Binding must come before loading, because the SelectedValue assignments below can
			// only match items in bound lists.
			this.BindComboBoxes();
			this.LoadPayoutData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadPayoutData()
		{
			// The stored date is text and is parsed back into a DateTime for the picker.
			this.dtpPayDate.Value = Convert.ToDateTime(PayoutModel.PayDateTime1);
			// Replaces the new number that BindComboBoxes generated, so the entry keeps its own
			// bill number.
			this.txtPayoutNo.Text = PayoutModel.PayBillNo;
			this.cmbPayClass.SelectedValue = PayoutModel.PayClass;
			// Set after the pay class, so the project is picked from the list as it stands once
			// the class is chosen.
			this.cmbPayPro.SelectedValue = PayoutModel.PayPro;
			this.cmbAccount.SelectedValue = PayoutModel.PayAccName;
			// Only the text before the first '(' is used as the account key. For example,
			// "Cash(x)" gives "Cash", and a name without '(' is kept whole.
			string accName = PayoutModel.PayAccName.Split(new char[]
			{
				'('
			})[0];
			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			assetAccDtlModel.AccName = accName;
			assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
			// Reads the balance for that account and the local user, and formats it with the same
			// format string as the amount.
			this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetAccBal(assetAccDtlModel).ToString(GetString(13516));
			this.txtMoney.Text = PayoutModel.PayAmt1.ToString(GetString(13516));
			this.cmbPayMode.SelectedValue = PayoutModel.PayMode;
			this.cmbPayer.SelectedValue = PayoutModel.Payer;
			this.txtRemark.Text = PayoutModel.PayRemark;
			// Once an image is picked, SetPictureName gives the uploaded picture the bill number
			// as its file name.
			this.upPicture.GetImageNameEventHandler += new ICommon.ActionEventHandler(this.SetPictureName);
			this.upPicture.SelectImage = ICommon.GetImageFromFile(PayoutModel.PayImage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetPictureName()
		{
			this.upPicture.ImageName = this.txtPayoutNo.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BindComboBoxes()
		{
			// The bill number generated here is temporary, because LoadPayoutData overwrites it.
			this.txtPayoutNo.Text = ICommon.g_payoutTallyBLL.GenPayoutBillNo();
			this.cmbPayClass.DataSource = ICommon.g_payclassBLL.GetPayclassName();
			// Setting -1 clears the item that binding selects by default, and the same is done for
			// each list below.
			this.cmbPayClass.SelectedIndex = -1;
			this.cmbPayPro.DataSource = ICommon.g_payproBLL.GetPayproName();
			this.cmbPayPro.SelectedIndex = -1;
			// Accounts and payers are listed only for the local user.
			this.cmbAccount.DataSource = ICommon.g_accTypeBLL.GetAccName(ICommon.GLocalAcc);
			this.cmbAccount.SelectedIndex = -1;
			this.cmbPayMode.DataSource = ICommon.g_payModeBLL.GetPayModeName();
			this.cmbPayMode.SelectedIndex = -1;
			this.cmbPayer.DataSource = ICommon.g_payerBLL.GetPayerData(ICommon.GLocalAcc);
			this.cmbPayer.SelectedIndex = -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Uses the same cut at '(' as LoadPayoutData, applied to the trimmed display text.
			string accName = this.cmbAccount.Text.Trim().Split(new char[]
			{
				'('
			})[0];
			AssetAccDtlModel model = new AssetAccDtlModel();
			model.AccName = accName;
			model.UserAcc = ICommon.GLocalAcc;
			this.txtBalance.Text = ICommon.g_assetAccDtlBLL.GetAccBal(model).ToString(GetString(13516));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbPayClass_SelectedIndexChanged(object sender, EventArgs e)
		{
			string payClass = this.cmbPayClass.Text.Trim();
			// Narrows the project list to the chosen class. The first project is selected when the
			// list has any items, and none is selected otherwise.
			this.cmbPayPro.DataSource = ICommon.g_payproBLL.GetPayproInfo(payClass);
			this.cmbPayPro.SelectedIndex = this.cmbPayPro.Items.Count > 0 ? 0 : -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Each check shows a tip for the first empty or invalid field and returns, so nothing
			// is written until every field passes.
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
			// TryParse only validates the amount, and the text is parsed again when the entry is
			// built.
			if (string.IsNullOrEmpty(money) || !double.TryParse(money, out _))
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
			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			// The amount saved before this edit moves from the old account to the new one (the
			// same account when it is unchanged); the save then takes the difference of the new
			// amount off the new account. It runs before the entry itself is saved.
			assetAccDtlModel.TsfAmt = PayoutModel.PayAmt1;
			// The old amount goes out of the newly chosen account and back into the originally
			// saved account.
			assetAccDtlModel.TsfOutAccName = accName.Split(new char[]
			{
				'('
			})[0];
			assetAccDtlModel.TsfInAccName = PayoutModel.PayAccName.Split(new char[]
			{
				'('
			})[0];
			assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
			// A failed transfer only shows a message, and the entry update below still runs.
			if (!ICommon.g_assetAccDtlBLL.UpdateTransferData(assetAccDtlModel))
			{
				MessageBox.Show(GetString(30658));
			}
			PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
			// The original PayId selects which row the update replaces.
			payoutTallyModel.PayId = PayoutModel.PayId;
			payoutTallyModel.PayBillNo = payoutNo;
			payoutTallyModel.UserAcc = ICommon.GLocalAcc;
			payoutTallyModel.PayDateTime1 = this.dtpPayDate.Text;
			// Taken from the picker's text, not from its DateTime value.
			payoutTallyModel.PayYearMonth = StringEx.GetNumber(this.dtpPayDate.Text, 8);
			payoutTallyModel.PayClass = payClass;
			payoutTallyModel.PayPro = payPro;
			payoutTallyModel.PayAccName = accName;
			// The checks above make sure the amount is a number; the balance is the one the form
			// read for the account.
			payoutTallyModel.PayAccbal = Convert.ToDouble(balance);
			payoutTallyModel.PayAmt1 = Convert.ToDouble(money);
			// Old amount minus edited amount: 100.00 saved and 80.00 entered gives 20.00, which the
			// account gets back. The result is negative when the amount goes up.
			payoutTallyModel.PayAmt2 = PayoutModel.PayAmt1 - Convert.ToDouble(money);
			payoutTallyModel.PayMode = payMode;
			payoutTallyModel.Payer = payer;
			payoutTallyModel.PayRemark = this.txtRemark.Text.Trim();
			// The picture stays as saved unless another one was chosen, which clears GImageIsSaved.
			payoutTallyModel.PayImage = ICommon.GImageIsSaved ? PayoutModel.PayImage : this.upPicture.ImagePath + this.upPicture.ImageName;
			// When the update fails, the form stays open with the edited values still in place.
			if (ICommon.g_payoutTallyBLL.UpdatePayoutTallyData(payoutTallyModel))
			{
				// Resets the flag so that the next edit starts from the saved image.
				ICommon.GImageIsSaved = true;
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
