/*
 * A single shared page records a transfer of an amount from one of the current user's accounts to
 * another. GetSingtonInstance hands out one instance and builds a fresh one once the old one is
 * disposed. ReloadAccountData fills both account lists, and SaveBtnClick checks the entered
 * fields, then stores a transfer record and an asset-detail update built from the same values, one
 * after the other. The return button and a save made with MindBillData off both go through
 * ClearBtnClick, which reloads the accounts and empties the inputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms {
	/// <summary>
	/// Moves an amount from one of the user's accounts to another, written after UCPayout. It is
	/// used through GetSingtonInstance; FrmMain reloads its accounts on every visit.
	/// </summary>
	public class UCTransfer : UserControlEx {
		private IContainer components;

		/// <summary>
		/// The one shared instance; it stays null until GetSingtonInstance is first called.
		/// </summary>
		private static UCTransfer uCTransfer;

		private DSkin.Controls.DSkinPanel dSkinPanel1;

		private UCRichTextBox ucMemo;

		private DSkin.Controls.DSkinLabel dSkinLabel13;

		private DSkin.Controls.DSkinLabel dSkinLabel12;

		private DSkin.Controls.DSkinLabel dSkinLabel16;

		private DSkin.Controls.DSkinLabel dSkinLabel7;

		private DSkin.Controls.DSkinLabel dSkinLabel6;

		private DSkin.Controls.DSkinButton dSkinButton2;

		private DSkin.Controls.DSkinButton dSkinButton3;

		private UCTextBox ucTsfMoney;

		private ComboBoxWithButton cobOutAcc;

		private ComboBoxWithButton cobInAcc;

		private DatetimePickerEx dtpTsfDateTime;

		public UCTransfer() {
			InitializeComponent();
		}

		public static UCTransfer GetSingtonInstance() {
			// A disposed control cannot be shown again, so it is replaced rather than returned.
			if (uCTransfer == null || uCTransfer.IsDisposed) {
				uCTransfer = new UCTransfer();
			}
			return uCTransfer;
		}

		/// <summary>
		/// Refills both account lists with the user's accounts, each from its own table so that
		/// choosing in one list does not move the other, and clears both choices.
		/// </summary>
		public void ReloadAccountData() {
			string userAcc = ICommon.GLocalAcc;
			cobOutAcc.DataSource = ICommon.g_accTypeBLL.GetAccName(userAcc);
			cobOutAcc.SelectedIndex = -1;
			cobInAcc.DataSource = ICommon.g_accTypeBLL.GetAccName(userAcc);
			cobInAcc.SelectedIndex = -1;
		}

		private void UCTransfer_Load(object sender, EventArgs e) {
			// Pressing Enter in the hosting form now clicks the confirm button, which is wired to
			// SaveBtnClick.
			if (TopLevelControl is Form) {
				((Form)TopLevelControl).AcceptButton = dSkinButton3;
			}
			dtpTsfDateTime.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
		}

		private void ClearBtnClick(object sender, EventArgs e) {
			ReloadAccountData();
			ucTsfMoney.Text = string.Empty;
			ucMemo.Text = string.Empty;
			dtpTsfDateTime.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
		}

		private void SaveBtnClick(object sender, EventArgs e) {
			// The checks run in order (out account, in account, same account, amount), and each
			// failure shows a tip and returns before anything is stored.
			string outAcc = cobOutAcc.Text.Trim();
			if (StringEx.IsEmpty(outAcc)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择转出账户！", 1000, ICommon.SliderIsClick);
				return;
			}
			string inAcc = cobInAcc.Text.Trim();
			if (StringEx.IsEmpty(inAcc)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择转入账户！", 1000, ICommon.SliderIsClick);
				return;
			}
			// Both names are trimmed first, so names that differ only by surrounding spaces count
			// as the same account.
			if (outAcc == inAcc) {
				UCMessageTip.ShowInfo(TopLevelControl, "转出账户和转入账户不能相同！", 1000, ICommon.SliderIsClick);
				return;
			}
			string tsfMoney = ucTsfMoney.Text.Trim();
			if (StringEx.IsEmpty(tsfMoney)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请输入金额！", 1000, ICommon.SliderIsClick);
				return;
			}
			TransferModel transfer = new TransferModel();
			transfer.TsfDatetime = dtpTsfDateTime.Text;
			transfer.TsfOutAccname = outAcc;
			transfer.TsfInAccname = inAcc;
			transfer.TsfAmt = DataConvEx.ToDouble(tsfMoney);
			transfer.TsfRemark = ucMemo.Text.Trim();
			AssetAccDtlModel asset = new AssetAccDtlModel();
			asset.UserAcc = ICommon.GLocalAcc;
			asset.TsfOutAccName = outAcc;
			asset.TsfInAccName = inAcc;
			// The asset update reuses the amount already converted for the transfer, so both
			// records carry the same number.
			asset.TsfAmt = transfer.TsfAmt;
			// The transfer is recorded first; the balances move only once it is stored.
			if (ICommon.g_transferBLL.InsertTransferData(transfer) && ICommon.g_assetAccDtlBLL.UpdateTransferData(asset)) {
				// With MindBillData on, the entered fields stay for the next transfer. Only the
				// date is renewed.
				if (Settings.Default.MindBillData) {
					dtpTsfDateTime.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
				}
				else {
					// This goes through the full clear, so both account choices are reloaded and
					// reset as well.
					ClearBtnClick(sender, e);
				}
				UCMessageTip.ShowOK(TopLevelControl, "保存成功！", 1000, ICommon.SliderIsClick);
			}
			else {
				// Because of the && in the condition, a failed insert skips the balance update; if
				// the insert succeeds but the update fails, the transfer stays stored and this
				// error is shown.
				UCMessageTip.ShowError(TopLevelControl, "保存失败！", 1000, ICommon.SliderIsClick);
			}
		}

		private void btnAddAcc_Click(object sender, EventArgs e) {
			using (FrmAddAcc frmAddAcc = new FrmAddAcc()) {
				// An account added in the dialog reaches both lists through ReloadAccountData,
				// which also clears both current choices; the using block disposes the dialog once
				// ShowDialog returns.
				frmAddAcc.ReloadAccData += new ICommon.ActionEventHandler(ReloadAccountData);
				frmAddAcc.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// UCPayout's layout with the transfer's fields: the two accounts, amount and date, the
		/// memo and the two buttons.
		/// </summary>
		private void InitializeComponent() {
			dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			dtpTsfDateTime = new DatetimePickerEx();
			cobOutAcc = new ComboBoxWithButton();
			cobInAcc = new ComboBoxWithButton();
			ucTsfMoney = new UCTextBox();
			dSkinButton2 = new DSkin.Controls.DSkinButton();
			dSkinButton3 = new DSkin.Controls.DSkinButton();
			ucMemo = new UCRichTextBox();
			dSkinLabel16 = new DSkin.Controls.DSkinLabel();
			dSkinLabel13 = new DSkin.Controls.DSkinLabel();
			dSkinLabel12 = new DSkin.Controls.DSkinLabel();
			dSkinLabel7 = new DSkin.Controls.DSkinLabel();
			dSkinLabel6 = new DSkin.Controls.DSkinLabel();
			dSkinPanel1.SuspendLayout();
			SuspendLayout();
			dSkinPanel1.Anchor = AnchorStyles.None;
			dSkinPanel1.BackColor = Color.FromArgb(46, 49, 55);
			dSkinPanel1.Controls.Add(dtpTsfDateTime);
			dSkinPanel1.Controls.Add(cobOutAcc);
			dSkinPanel1.Controls.Add(cobInAcc);
			dSkinPanel1.Controls.Add(ucTsfMoney);
			dSkinPanel1.Controls.Add(dSkinButton2);
			dSkinPanel1.Controls.Add(dSkinButton3);
			dSkinPanel1.Controls.Add(ucMemo);
			dSkinPanel1.Controls.Add(dSkinLabel16);
			dSkinPanel1.Controls.Add(dSkinLabel13);
			dSkinPanel1.Controls.Add(dSkinLabel12);
			dSkinPanel1.Controls.Add(dSkinLabel7);
			dSkinPanel1.Controls.Add(dSkinLabel6);
			dSkinPanel1.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
			dSkinPanel1.DuiBackgroundRender.BorderWidth = 0;
			dSkinPanel1.DuiBackgroundRender.Radius = 20;
			dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
			dSkinPanel1.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinPanel1.Location = new Point(30, 33);
			dSkinPanel1.Name = "dSkinPanel1";
			dSkinPanel1.Size = new Size(790, 386);
			dSkinPanel1.TabIndex = 3;
			cobOutAcc.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobOutAcc.ButtonImage = null;
			cobOutAcc.ButtonText = "添加";
			cobOutAcc.ButtonToolTip = "账户";
			cobOutAcc.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobOutAcc.DisplayMember = "ACC_NAME";
			cobOutAcc.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobOutAcc.Location = new Point(145, 38);
			cobOutAcc.Name = "cobOutAcc";
			cobOutAcc.Size = new Size(228, 40);
			cobOutAcc.TabIndex = 1;
			cobOutAcc.ValueMember = "ACC_NAME";
			cobOutAcc.ButtonClick += btnAddAcc_Click;
			cobInAcc.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobInAcc.ButtonImage = null;
			cobInAcc.ButtonText = "添加";
			cobInAcc.ButtonToolTip = "账户";
			cobInAcc.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobInAcc.DisplayMember = "ACC_NAME";
			cobInAcc.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobInAcc.Location = new Point(509, 38);
			cobInAcc.Name = "cobInAcc";
			cobInAcc.Size = new Size(228, 40);
			cobInAcc.TabIndex = 2;
			cobInAcc.ValueMember = "ACC_NAME";
			cobInAcc.ButtonClick += btnAddAcc_Click;
			ucTsfMoney.BackColor = Color.FromArgb(52, 52, 60);
			ucTsfMoney.BackgroundImageLayout = ImageLayout.Stretch;
			ucTsfMoney.BitmapCache = false;
			ucTsfMoney.CounterText = "";
			ucTsfMoney.DigitalMoney = true;
			ucTsfMoney.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucTsfMoney.DuiBackgroundRender.Radius = 10;
			ucTsfMoney.DuiBackgroundRender.RenderBorders = true;
			ucTsfMoney.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucTsfMoney.ForeColor = Color.FromArgb(151, 176, 199);
			ucTsfMoney.ImeMode = ImeMode.Disable;
			ucTsfMoney.KeyBoardVisible = true;
			ucTsfMoney.Location = new Point(145, 95);
			ucTsfMoney.Name = "ucTsfMoney";
			ucTsfMoney.Size = new Size(228, 40);
			ucTsfMoney.TabIndex = 3;
			ucTsfMoney.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucTsfMoney.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucTsfMoney.WaterText = "0.00";
			dtpTsfDateTime.AutoSize = false;
			dtpTsfDateTime.BackColor = Color.FromArgb(37, 40, 46);
			dtpTsfDateTime.DateTime = new DateTime(2021, 4, 17, 17, 58, 22, 0);
			dtpTsfDateTime.DrawFocusRectangle = true;
			dtpTsfDateTime.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			dtpTsfDateTime.DuiBackgroundRender.Radius = 10;
			dtpTsfDateTime.DuiBackgroundRender.RenderBorders = true;
			dtpTsfDateTime.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dtpTsfDateTime.ForeColor = Color.FromArgb(151, 176, 199);
			dtpTsfDateTime.Location = new Point(509, 95);
			dtpTsfDateTime.Name = "dtpTsfDateTime";
			dtpTsfDateTime.SelectBackColor = Color.FromArgb(0, 150, 255);
			dtpTsfDateTime.Size = new Size(228, 40);
			dtpTsfDateTime.TabIndex = 4;
			dtpTsfDateTime.TextAlign = ContentAlignment.MiddleCenter;
			dtpTsfDateTime.TextInnerPadding = new Padding(10, 1, 0, 0);
			dtpTsfDateTime.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinButton2.Anchor = AnchorStyles.Top;
			dSkinButton2.BaseColor = Color.FromArgb(55, 62, 71);
			dSkinButton2.ButtonBorderColor = Color.FromArgb(69, 76, 86);
			dSkinButton2.ButtonBorderWidth = 1;
			dSkinButton2.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinButton2.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinButton2.HoverColor = Color.FromArgb(68, 76, 86);
			dSkinButton2.Location = new Point(408, 306);
			dSkinButton2.Name = "dSkinButton2";
			dSkinButton2.PressColor = Color.FromArgb(61, 68, 77);
			dSkinButton2.Radius = 10;
			dSkinButton2.ShowButtonBorder = true;
			dSkinButton2.Size = new Size(120, 42);
			dSkinButton2.TabIndex = 13;
			dSkinButton2.Text = "返回";
			dSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			dSkinButton2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinButton2.Click += ClearBtnClick;
			dSkinButton3.Anchor = AnchorStyles.Top;
			dSkinButton3.BaseColor = Color.FromArgb(57, 155, 255);
			dSkinButton3.ButtonBorderColor = Color.FromArgb(57, 155, 255);
			dSkinButton3.ButtonBorderWidth = 1;
			dSkinButton3.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinButton3.ForeColor = Color.White;
			dSkinButton3.HoverColor = Color.FromArgb(77, 165, 255);
			dSkinButton3.Location = new Point(262, 306);
			dSkinButton3.Name = "dSkinButton3";
			dSkinButton3.PressColor = Color.FromArgb(32, 142, 255);
			dSkinButton3.Radius = 10;
			dSkinButton3.ShowButtonBorder = true;
			dSkinButton3.Size = new Size(120, 42);
			dSkinButton3.TabIndex = 0;
			dSkinButton3.Text = "确认";
			dSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
			dSkinButton3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinButton3.Click += SaveBtnClick;
			ucMemo.BackColor = Color.FromArgb(37, 40, 46);
			ucMemo.BackgroundImageLayout = ImageLayout.Stretch;
			ucMemo.BitmapCache = false;
			ucMemo.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucMemo.DuiBackgroundRender.Radius = 10;
			ucMemo.DuiBackgroundRender.RenderBorders = true;
			ucMemo.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.ImeMode = ImeMode.HangulFull;
			ucMemo.Location = new Point(145, 152);
			ucMemo.MaxLength = 150;
			ucMemo.Name = "ucMemo";
			ucMemo.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
			ucMemo.RichTextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.Size = new Size(592, 123);
			ucMemo.TabIndex = 5;
			ucMemo.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.WaterText = "备注";
			dSkinLabel16.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel16.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel16.Location = new Point(418, 46);
			dSkinLabel16.Name = "dSkinLabel16";
			dSkinLabel16.Size = new Size(88, 24);
			dSkinLabel16.TabStop = false;
			dSkinLabel16.Text = "转入账户：";
			dSkinLabel16.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel13.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel13.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel13.Location = new Point(54, 46);
			dSkinLabel13.Name = "dSkinLabel13";
			dSkinLabel13.Size = new Size(88, 24);
			dSkinLabel13.TabStop = false;
			dSkinLabel13.Text = "转出账户：";
			dSkinLabel13.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel12.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel12.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel12.Location = new Point(87, 157);
			dSkinLabel12.Name = "dSkinLabel12";
			dSkinLabel12.Size = new Size(55, 24);
			dSkinLabel12.TabStop = false;
			dSkinLabel12.Text = "备注：";
			dSkinLabel12.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel7.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel7.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel7.Location = new Point(54, 103);
			dSkinLabel7.Name = "dSkinLabel7";
			dSkinLabel7.Size = new Size(88, 24);
			dSkinLabel7.TabStop = false;
			dSkinLabel7.Text = "金额：";
			dSkinLabel7.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel6.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel6.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel6.Location = new Point(418, 103);
			dSkinLabel6.Name = "dSkinLabel6";
			dSkinLabel6.Size = new Size(88, 24);
			dSkinLabel6.TabStop = false;
			dSkinLabel6.Text = "交易日期：";
			dSkinLabel6.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(33, 35, 41);
			Controls.Add(dSkinPanel1);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			Name = "UCTransfer";
			Size = new Size(850, 452);
			Load += UCTransfer_Load;
			dSkinPanel1.ResumeLayout(false);
			dSkinPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
