/*
 * A WinForms user control for entering one payout record. On load it fills the lookup combo boxes
 * through the BLL objects held in ICommon, generates a bill number and sets the date and
 * statistics month. Picking a class reloads its items, and picking an account fetches that
 * account's balance. Confirm checks the required fields, builds a PayoutTallyModel and registers
 * it. The add buttons open management dialogs whose reload events call Load_Data again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms {
	public class UCPayout : UserControlEx {
		private IContainer components;

		/// <summary>
		/// Shared instance handed out by GetSingtonInstance.
		/// </summary>
		private static UCPayout uCPayout;

		private DSkin.Controls.DSkinPanel dSkinPanel1;

		private UCTextBox ucMonthDate;

		private UCRichTextBox ucMemo;

		private DSkin.Controls.DSkinLabel dSkinLabel14;

		private DSkin.Controls.DSkinLabel dSkinLabel13;

		private DSkin.Controls.DSkinLabel dSkinLabel12;

		private DSkin.Controls.DSkinLabel dSkinLabel11;

		private DSkin.Controls.DSkinLabel dSkinLabel10;

		private DSkin.Controls.DSkinLabel dSkinLabel9;

		private DSkin.Controls.DSkinLabel dSkinLabel8;

		private DSkin.Controls.DSkinLabel dSkinLabel7;

		private DSkin.Controls.DSkinLabel dSkinLabel6;

		private DSkin.Controls.DSkinButton dSkinButton2;

		private DSkin.Controls.DSkinButton dSkinButton3;

		private UCTextBox ucoutMoney;

		private UCTextBox ucBillNo;

		private DSkin.Controls.DSkinLabel dSkinLabel15;

		private UCTextBox ucUserBal;

		private DSkin.Controls.DSkinLabel dSkinLabel16;

		private ComboBoxWithButton cobPayClass;

		private ComboBoxWithButton cobPayPro;

		private ComboBoxWithButton cobAcc;

		private ComboBoxWithButton cobPayMode;

		private ComboBoxWithButton cobPayer;

		private DatetimePickerEx dtpPayDateTime1;

		private UCUploadPicture ucPicupic;

		public UCPayout() {
			InitializeComponent();
		}

		/// <summary>
		/// A new control is built when none exists or the cached one was disposed, so a closed
		/// control is never handed out again.
		/// </summary>
		public static UCPayout GetSingtonInstance() {
			if (uCPayout == null || uCPayout.IsDisposed) {
				uCPayout = new UCPayout();
			}
			return uCPayout;
		}

		private void UCPayout_Load(object sender, EventArgs e) {
			// When the control is hosted directly in a Form, Enter triggers the confirm button,
			// which is wired to SaveBtnClick.
			if (TopLevelControl is Form) {
				((Form)TopLevelControl).AcceptButton = dSkinButton3;
			}
			dtpPayDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
			// Takes the first seven characters of the picker text and removes dashes; for example
			// "2021-04-17 17:58" gives "2021-04" and then "202104". Substring throws if the text
			// is shorter than seven characters.
			ucMonthDate.Text = dtpPayDateTime1.Text.Substring(0, 7).Replace("-", "");
			Load_Data();
		}

		private void Load_Data() {
			// The bill number also names the uploaded picture, through GetImageUpdate.
			ucBillNo.Text = ICommon.g_payoutTallyBLL.GenPayoutBillNo();
			ucPicupic.GetImageNameEventHandler += new ICommon.ActionEventHandler(GetImageUpdate);
			cobPayClass.DataSource = ICommon.g_payclassBLL.GetPayclassName();
			// Each list starts with nothing selected, so SaveBtnClick rejects the record until the
			// user makes a choice.
			cobPayClass.SelectedIndex = -1;
			cobPayPro.DataSource = ICommon.g_payproBLL.GetPayproName();
			cobPayPro.SelectedIndex = -1;
			// The account and payer lists are filtered by the current local user account.
			string userAcc = ICommon.GLocalAcc;
			cobAcc.DataSource = ICommon.g_accTypeBLL.GetAccName(userAcc);
			cobAcc.SelectedIndex = -1;
			cobPayMode.DataSource = ICommon.g_payModeBLL.GetPayModeName();
			cobPayMode.SelectedIndex = -1;
			cobPayer.DataSource = ICommon.g_payerBLL.GetPayerData(userAcc);
			cobPayer.SelectedIndex = -1;
		}

		/// <summary>
		/// Callback from the picture control that names the image after the current bill number,
		/// tying the stored file to this record.
		/// </summary>
		private void GetImageUpdate() {
			ucPicupic.ImageName = ucBillNo.Text;
		}

		/// <summary>
		/// Wired to the return button. SaveBtnClick also calls it after a save when MindBillData is
		/// off. It reloads the lists and bill number, clears the typed fields, resets the date and
		/// deletes the uploaded image file.
		/// </summary>
		private void ClearBtnClick(object sender, EventArgs e) {
			Load_Data();
			ucUserBal.Text = string.Empty;
			ucoutMoney.Text = string.Empty;
			ucMemo.Text = string.Empty;
			dtpPayDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
			ucPicupic.DeleteImageFile();
		}

		private void dtpPayDateTime1_TextChanged(object sender, EventArgs e) {
			// Keeps the statistics month in step with every later change to the picker text.
			ucMonthDate.Text = StringEx.GetNumber(dtpPayDateTime1.Text, 8);
		}

		/// <summary>
		/// Fields are checked in a fixed order, and only the first missing one is reported before
		/// returning. The memo is optional.
		/// </summary>
		private void SaveBtnClick(object sender, EventArgs e) {
			string payClass = cobPayClass.Text.Trim();
			if (StringEx.IsEmpty(payClass)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择账务类型！", 1000, ICommon.SliderIsClick);
				return;
			}
			string payPro = cobPayPro.Text.Trim();
			if (StringEx.IsEmpty(payPro)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择账务项目！", 1000, ICommon.SliderIsClick);
				return;
			}
			string accName = cobAcc.Text.Trim();
			if (StringEx.IsEmpty(accName)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择账户！", 1000, ICommon.SliderIsClick);
				return;
			}
			// The balance box is read-only and filled only by AccChange, so an empty box means no
			// account balance was loaded.
			if (StringEx.IsEmpty(ucUserBal.Text.Trim())) {
				UCMessageTip.ShowInfo(TopLevelControl, "账户余额不能为空！", 1000, ICommon.SliderIsClick);
				return;
			}
			string outMoney = ucoutMoney.Text.Trim();
			if (StringEx.IsEmpty(outMoney)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请输入汇出金额！", 1000, ICommon.SliderIsClick);
				return;
			}
			string payMode = cobPayMode.Text.Trim();
			if (StringEx.IsEmpty(payMode)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择支付方式！", 1000, ICommon.SliderIsClick);
				return;
			}
			string payer = cobPayer.Text.Trim();
			if (StringEx.IsEmpty(payer)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择充值商！", 1000, ICommon.SliderIsClick);
				return;
			}
			string yearMonth = ucMonthDate.Text.Trim();
			if (StringEx.IsEmpty(yearMonth)) {
				UCMessageTip.ShowInfo(TopLevelControl, "统计月份不能为空！", 1000, ICommon.SliderIsClick);
				return;
			}
			PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
			payoutTallyModel.PayBillNo = ucBillNo.Text;
			payoutTallyModel.UserAcc = ICommon.GLocalAcc;
			payoutTallyModel.PayDateTime1 = dtpPayDateTime1.Text;
			payoutTallyModel.PayClass = payClass;
			payoutTallyModel.PayPro = payPro;
			payoutTallyModel.PayAccName = accName;
			payoutTallyModel.PayAccbal = DataConvEx.ToDouble(ucUserBal.Text);
			payoutTallyModel.PayAmt1 = DataConvEx.ToDouble(outMoney);
			payoutTallyModel.PayMode = payMode;
			payoutTallyModel.Payer = payer;
			payoutTallyModel.PayYearMonth = yearMonth;
			payoutTallyModel.PayRemark = ucMemo.Text.Trim();
			// The image path joins the folder set in InitializeComponent, "Images\", with the
			// image name. For bill "P001" the result is "Images\P001"; if the name was never set,
			// only the folder is stored.
			payoutTallyModel.PayImage = ucPicupic.ImagePath + ucPicupic.ImageName;
			PayoutTallyModel model = payoutTallyModel;
			if (ICommon.g_payoutTallyBLL.RegPayoutTally(model)) {
				ICommon.GImageIsSaved = true;
				// With MindBillData set, the entered choices stay for the next record and only the
				// date and bill number are renewed; otherwise the whole form is cleared.
				if (Settings.Default.MindBillData) {
					dtpPayDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
					ucBillNo.Text = ICommon.g_payoutTallyBLL.GenPayoutBillNo();
				}
				else {
					ClearBtnClick(sender, e);
				}
				UCMessageTip.ShowOK(TopLevelControl, "保存成功！", 1000, ICommon.SliderIsClick);
			}
			else {
				UCMessageTip.ShowError(TopLevelControl, "保存失败！", 1000, ICommon.SliderIsClick);
			}
		}

		private void PayClassChange(object sender, EventArgs e) {
			string payClass = cobPayClass.Text.Trim();
			DataTable payPros = ICommon.g_payproBLL.GetPayproInfo(payClass);
			cobPayPro.DataSource = payPros;
			// Unlike Load_Data, this preselects the first item of the chosen type, if it has any.
			cobPayPro.SelectedIndex = payPros.Rows.Count > 0 ? 0 : -1;
			Invalidate();
		}

		/// <summary>
		/// Looks up the selected account's balance for the current user and shows it with two
		/// decimals, so 1234.5 becomes "1234.50".
		/// </summary>
		private void AccChange(object sender, EventArgs e) {
			string accName = cobAcc.Text.Trim();
			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			assetAccDtlModel.AccName = accName;
			assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
			AssetAccDtlModel model = assetAccDtlModel;
			ucUserBal.Text = ICommon.g_assetAccDtlBLL.GetAccBal(model).ToString("0.00");
			Invalidate();
		}

		/// <summary>
		/// The using block disposes the dialog once its modal session ends. Its RefreshComboBox
		/// event reloads every list and issues a new bill number.
		/// </summary>
		private void btnAddClass_Click(object sender, EventArgs e) {
			using (FrmPayClassMgt frmPayClassMgt = new FrmPayClassMgt()) {
				frmPayClassMgt.RefreshComboBox += new ICommon.ActionEventHandler(Load_Data);
				frmPayClassMgt.ShowDialog();
			}
		}

		/// <summary>
		/// The item combo's button opens the same class management dialog as the class combo's
		/// button.
		/// </summary>
		private void btnPayClass_Click(object sender, EventArgs e) {
			using (FrmPayClassMgt frmPayClassMgt = new FrmPayClassMgt()) {
				frmPayClassMgt.RefreshComboBox += new ICommon.ActionEventHandler(Load_Data);
				frmPayClassMgt.ShowDialog();
			}
		}

		/// <summary>
		/// After the dialog's ReloadAccData event, the account list is rebuilt with nothing
		/// selected.
		/// </summary>
		private void btnAddAcc_Click(object sender, EventArgs e) {
			using (FrmAddAcc frmAddAcc = new FrmAddAcc()) {
				frmAddAcc.ReloadAccData += new ICommon.ActionEventHandler(Load_Data);
				frmAddAcc.ShowDialog();
			}
		}

		private void btnPayMode_Click(object sender, EventArgs e) {
			using (FrmPayMode frmPayMode = new FrmPayMode()) {
				frmPayMode.ReloadPayMode += new ICommon.ActionEventHandler(Load_Data);
				frmPayMode.ShowDialog();
			}
		}

		private void btnPayer_Click(object sender, EventArgs e) {
			using (FrmPayer frmPayer = new FrmPayer()) {
				frmPayer.ReloadPayer += new ICommon.ActionEventHandler(Load_Data);
				frmPayer.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides the layout, this wires the combo buttons to their dialogs and the class and
		/// account combos' SelectedValueChanged to PayClassChange and AccChange. It also connects
		/// confirm to save, return to clear and Load to UCPayout_Load. The fixed DateTime set here
		/// is replaced with the current time on load.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UCPayout));
			dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			ucPicupic = new UCUploadPicture();
			dtpPayDateTime1 = new DatetimePickerEx();
			cobPayer = new ComboBoxWithButton();
			cobPayMode = new ComboBoxWithButton();
			cobAcc = new ComboBoxWithButton();
			cobPayPro = new ComboBoxWithButton();
			cobPayClass = new ComboBoxWithButton();
			ucUserBal = new UCTextBox();
			dSkinLabel16 = new DSkin.Controls.DSkinLabel();
			dSkinLabel15 = new DSkin.Controls.DSkinLabel();
			ucBillNo = new UCTextBox();
			ucoutMoney = new UCTextBox();
			dSkinButton2 = new DSkin.Controls.DSkinButton();
			dSkinButton3 = new DSkin.Controls.DSkinButton();
			ucMonthDate = new UCTextBox();
			ucMemo = new UCRichTextBox();
			dSkinLabel14 = new DSkin.Controls.DSkinLabel();
			dSkinLabel13 = new DSkin.Controls.DSkinLabel();
			dSkinLabel12 = new DSkin.Controls.DSkinLabel();
			dSkinLabel11 = new DSkin.Controls.DSkinLabel();
			dSkinLabel10 = new DSkin.Controls.DSkinLabel();
			dSkinLabel9 = new DSkin.Controls.DSkinLabel();
			dSkinLabel8 = new DSkin.Controls.DSkinLabel();
			dSkinLabel7 = new DSkin.Controls.DSkinLabel();
			dSkinLabel6 = new DSkin.Controls.DSkinLabel();
			dSkinPanel1.SuspendLayout();
			SuspendLayout();
			dSkinPanel1.Anchor = AnchorStyles.None;
			dSkinPanel1.BackColor = Color.FromArgb(46, 49, 55);
			dSkinPanel1.Controls.Add(ucPicupic);
			dSkinPanel1.Controls.Add(dtpPayDateTime1);
			dSkinPanel1.Controls.Add(cobPayer);
			dSkinPanel1.Controls.Add(cobPayMode);
			dSkinPanel1.Controls.Add(cobAcc);
			dSkinPanel1.Controls.Add(cobPayPro);
			dSkinPanel1.Controls.Add(cobPayClass);
			dSkinPanel1.Controls.Add(ucUserBal);
			dSkinPanel1.Controls.Add(dSkinLabel16);
			dSkinPanel1.Controls.Add(dSkinLabel15);
			dSkinPanel1.Controls.Add(ucBillNo);
			dSkinPanel1.Controls.Add(ucoutMoney);
			dSkinPanel1.Controls.Add(dSkinButton2);
			dSkinPanel1.Controls.Add(dSkinButton3);
			dSkinPanel1.Controls.Add(ucMonthDate);
			dSkinPanel1.Controls.Add(ucMemo);
			dSkinPanel1.Controls.Add(dSkinLabel14);
			dSkinPanel1.Controls.Add(dSkinLabel13);
			dSkinPanel1.Controls.Add(dSkinLabel12);
			dSkinPanel1.Controls.Add(dSkinLabel11);
			dSkinPanel1.Controls.Add(dSkinLabel10);
			dSkinPanel1.Controls.Add(dSkinLabel9);
			dSkinPanel1.Controls.Add(dSkinLabel8);
			dSkinPanel1.Controls.Add(dSkinLabel7);
			dSkinPanel1.Controls.Add(dSkinLabel6);
			dSkinPanel1.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
			dSkinPanel1.DuiBackgroundRender.BorderWidth = 0;
			dSkinPanel1.DuiBackgroundRender.Radius = 20;
			dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
			dSkinPanel1.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinPanel1.Location = new Point(30, 33);
			dSkinPanel1.Name = "dSkinPanel1";
			dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
			dSkinPanel1.Size = new Size(790, 593);
			dSkinPanel1.TabIndex = 3;
			dSkinPanel1.Text = "dSkinPanel1";
			ucPicupic.BackColor = Color.FromArgb(37, 40, 46);
			ucPicupic.BackgroundImageLayout = ImageLayout.Stretch;
			ucPicupic.BitmapCache = false;
			ucPicupic.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucPicupic.DuiBackgroundRender.Radius = 20;
			ucPicupic.DuiBackgroundRender.RenderBorders = true;
			ucPicupic.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucPicupic.ImageName = "";
			ucPicupic.ImagePath = "Images\\";
			ucPicupic.Location = new Point(614, 323);
			ucPicupic.Name = "ucPicupic";
			ucPicupic.OrigImage = null;
			ucPicupic.Padding = new Padding(2);
			ucPicupic.RightBottom = (Image)resources.GetObject("ucPicupic.RightBottom");
			ucPicupic.SelectImage = (Image)resources.GetObject("ucPicupic.SelectImage");
			ucPicupic.Size = new Size(123, 123);
			ucPicupic.TabIndex = 12;
			ucPicupic.TabStop = false;
			dtpPayDateTime1.AutoSize = false;
			dtpPayDateTime1.BackColor = Color.FromArgb(37, 40, 46);
			dtpPayDateTime1.DateTime = new DateTime(2021, 4, 17, 17, 58, 22, 0);
			dtpPayDateTime1.DrawFocusRectangle = true;
			dtpPayDateTime1.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			dtpPayDateTime1.DuiBackgroundRender.Radius = 10;
			dtpPayDateTime1.DuiBackgroundRender.RenderBorders = true;
			dtpPayDateTime1.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dtpPayDateTime1.ForeColor = Color.FromArgb(151, 176, 199);
			dtpPayDateTime1.Location = new Point(145, 38);
			dtpPayDateTime1.Name = "dtpPayDateTime1";
			dtpPayDateTime1.SelectBackColor = Color.FromArgb(0, 150, 255);
			dtpPayDateTime1.Size = new Size(228, 40);
			dtpPayDateTime1.TabIndex = 1;
			dtpPayDateTime1.TextAlign = ContentAlignment.MiddleCenter;
			dtpPayDateTime1.TextInnerPadding = new Padding(10, 1, 0, 0);
			dtpPayDateTime1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dtpPayDateTime1.TextChanged += dtpPayDateTime1_TextChanged;
			cobPayer.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobPayer.ButtonImage = null;
			cobPayer.ButtonText = "添加";
			cobPayer.ButtonToolTip = "充值商";
			cobPayer.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayer.DisplayMember = "PAYMMCO";
			cobPayer.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayer.Location = new Point(145, 266);
			cobPayer.Name = "cobPayer";
			cobPayer.SelectedIndex = -1;
			cobPayer.SelectedValue = null;
			cobPayer.Size = new Size(228, 40);
			cobPayer.TabIndex = 9;
			cobPayer.Text = "";
			cobPayer.ValueMember = "PAYMMCO";
			cobPayer.ButtonClick += btnPayer_Click;
			cobPayMode.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobPayMode.ButtonImage = null;
			cobPayMode.ButtonText = "添加";
			cobPayMode.ButtonToolTip = "支付方式";
			cobPayMode.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayMode.DisplayMember = "PAYMMCO";
			cobPayMode.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayMode.Location = new Point(509, 209);
			cobPayMode.Name = "cobPayMode";
			cobPayMode.SelectedIndex = -1;
			cobPayMode.SelectedValue = null;
			cobPayMode.Size = new Size(228, 40);
			cobPayMode.TabIndex = 8;
			cobPayMode.Text = "";
			cobPayMode.ValueMember = "PAYMMCO";
			cobPayMode.ButtonClick += btnPayMode_Click;
			cobAcc.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobAcc.ButtonImage = null;
			cobAcc.ButtonText = "添加";
			cobAcc.ButtonToolTip = "账户";
			cobAcc.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobAcc.DisplayMember = "ACC_NAME";
			cobAcc.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobAcc.Location = new Point(145, 152);
			cobAcc.Name = "cobAcc";
			cobAcc.SelectedIndex = -1;
			cobAcc.SelectedValue = null;
			cobAcc.Size = new Size(228, 40);
			cobAcc.TabIndex = 5;
			cobAcc.Text = "";
			cobAcc.ValueMember = "ACC_NAME";
			cobAcc.ButtonClick += btnAddAcc_Click;
			cobAcc.SelectedValueChanged += AccChange;
			cobPayPro.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobPayPro.ButtonImage = null;
			cobPayPro.ButtonText = "添加";
			cobPayPro.ButtonToolTip = "账变项目";
			cobPayPro.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayPro.DisplayMember = "PAYPROKIND";
			cobPayPro.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayPro.Location = new Point(509, 95);
			cobPayPro.Name = "cobPayPro";
			cobPayPro.SelectedIndex = -1;
			cobPayPro.SelectedValue = null;
			cobPayPro.Size = new Size(228, 40);
			cobPayPro.TabIndex = 4;
			cobPayPro.Text = "";
			cobPayPro.ValueMember = "PAYPROKIND";
			cobPayPro.ButtonClick += btnPayClass_Click;
			cobPayClass.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobPayClass.ButtonImage = null;
			cobPayClass.ButtonText = "添加";
			cobPayClass.ButtonToolTip = "账务类型";
			cobPayClass.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayClass.DisplayMember = "PAYCLASS_NAME";
			cobPayClass.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobPayClass.Location = new Point(145, 95);
			cobPayClass.Name = "cobPayClass";
			cobPayClass.SelectedIndex = -1;
			cobPayClass.SelectedValue = null;
			cobPayClass.Size = new Size(228, 40);
			cobPayClass.TabIndex = 3;
			cobPayClass.Text = "";
			cobPayClass.ValueMember = "PAYCLASS_NAME";
			cobPayClass.ButtonClick += btnAddClass_Click;
			cobPayClass.SelectedValueChanged += PayClassChange;
			ucUserBal.BackColor = Color.FromArgb(52, 52, 60);
			ucUserBal.BackgroundImageLayout = ImageLayout.Stretch;
			ucUserBal.BitmapCache = false;
			ucUserBal.CounterText = "";
			ucUserBal.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucUserBal.DuiBackgroundRender.Radius = 10;
			ucUserBal.DuiBackgroundRender.RenderBorders = true;
			ucUserBal.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucUserBal.ForeColor = Color.FromArgb(151, 176, 199);
			ucUserBal.Location = new Point(509, 152);
			ucUserBal.Name = "ucUserBal";
			ucUserBal.ReadOnly = true;
			ucUserBal.RightBottom = (Image)resources.GetObject("ucUserBal.RightBottom");
			ucUserBal.ShortcutsEnabled = false;
			ucUserBal.Size = new Size(228, 40);
			ucUserBal.TabIndex = 6;
			ucUserBal.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucUserBal.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucUserBal.WaterText = "0.00";
			dSkinLabel16.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel16.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel16.Location = new Point(418, 160);
			dSkinLabel16.Name = "dSkinLabel16";
			dSkinLabel16.Size = new Size(88, 24);
			dSkinLabel16.TabIndex = 23;
			dSkinLabel16.TabStop = false;
			dSkinLabel16.Text = "用户余额：";
			dSkinLabel16.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel15.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel15.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel15.Location = new Point(418, 46);
			dSkinLabel15.Name = "dSkinLabel15";
			dSkinLabel15.Size = new Size(88, 24);
			dSkinLabel15.TabIndex = 22;
			dSkinLabel15.TabStop = false;
			dSkinLabel15.Text = "单号：";
			dSkinLabel15.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			ucBillNo.BackColor = Color.FromArgb(37, 40, 46);
			ucBillNo.BackgroundImageLayout = ImageLayout.Stretch;
			ucBillNo.BitmapCache = false;
			ucBillNo.CounterText = "";
			ucBillNo.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucBillNo.DuiBackgroundRender.Radius = 10;
			ucBillNo.DuiBackgroundRender.RenderBorders = true;
			ucBillNo.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucBillNo.ForeColor = Color.FromArgb(151, 176, 199);
			ucBillNo.Location = new Point(509, 38);
			ucBillNo.Name = "ucBillNo";
			ucBillNo.ReadOnly = true;
			ucBillNo.RightBottom = (Image)resources.GetObject("ucBillNo.RightBottom");
			ucBillNo.Size = new Size(228, 40);
			ucBillNo.TabIndex = 2;
			ucBillNo.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucBillNo.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucBillNo.WaterText = "";
			ucoutMoney.BackColor = Color.FromArgb(52, 52, 60);
			ucoutMoney.BackgroundImageLayout = ImageLayout.Stretch;
			ucoutMoney.BitmapCache = false;
			ucoutMoney.CounterText = "";
			ucoutMoney.DigitalMoney = true;
			ucoutMoney.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucoutMoney.DuiBackgroundRender.Radius = 10;
			ucoutMoney.DuiBackgroundRender.RenderBorders = true;
			ucoutMoney.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucoutMoney.ForeColor = Color.FromArgb(151, 176, 199);
			ucoutMoney.ImeMode = ImeMode.Disable;
			ucoutMoney.KeyBoardVisible = true;
			ucoutMoney.Location = new Point(145, 209);
			ucoutMoney.Name = "ucoutMoney";
			ucoutMoney.RightBottom = (Image)resources.GetObject("ucoutMoney.RightBottom");
			ucoutMoney.Size = new Size(228, 40);
			ucoutMoney.TabIndex = 7;
			ucoutMoney.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucoutMoney.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucoutMoney.WaterText = "0.00";
			dSkinButton2.Anchor = AnchorStyles.Top;
			dSkinButton2.BaseColor = Color.FromArgb(55, 62, 71);
			dSkinButton2.ButtonBorderColor = Color.FromArgb(69, 76, 86);
			dSkinButton2.ButtonBorderWidth = 1;
			dSkinButton2.DialogResult = DialogResult.None;
			dSkinButton2.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinButton2.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinButton2.HoverColor = Color.FromArgb(68, 76, 86);
			dSkinButton2.HoverImage = null;
			dSkinButton2.Location = new Point(408, 512);
			dSkinButton2.Name = "dSkinButton2";
			dSkinButton2.NormalImage = null;
			dSkinButton2.PressColor = Color.FromArgb(61, 68, 77);
			dSkinButton2.PressedImage = null;
			dSkinButton2.Radius = 10;
			dSkinButton2.ShowButtonBorder = true;
			dSkinButton2.Size = new Size(120, 42);
			dSkinButton2.TabIndex = 13;
			dSkinButton2.Text = "返回";
			dSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			dSkinButton2.TextPadding = 0;
			dSkinButton2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinButton2.Click += ClearBtnClick;
			dSkinButton3.Anchor = AnchorStyles.Top;
			dSkinButton3.BaseColor = Color.FromArgb(57, 155, 255);
			dSkinButton3.ButtonBorderColor = Color.FromArgb(57, 155, 255);
			dSkinButton3.ButtonBorderWidth = 1;
			dSkinButton3.DialogResult = DialogResult.None;
			dSkinButton3.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinButton3.ForeColor = Color.White;
			dSkinButton3.HoverColor = Color.FromArgb(77, 165, 255);
			dSkinButton3.HoverImage = null;
			dSkinButton3.Location = new Point(262, 512);
			dSkinButton3.Name = "dSkinButton3";
			dSkinButton3.NormalImage = null;
			dSkinButton3.PressColor = Color.FromArgb(32, 142, 255);
			dSkinButton3.PressedImage = null;
			dSkinButton3.Radius = 10;
			dSkinButton3.ShowButtonBorder = true;
			dSkinButton3.Size = new Size(120, 42);
			dSkinButton3.TabIndex = 0;
			dSkinButton3.Text = "确认";
			dSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
			dSkinButton3.TextPadding = 0;
			dSkinButton3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinButton3.Click += SaveBtnClick;
			ucMonthDate.BackColor = Color.FromArgb(37, 40, 46);
			ucMonthDate.BackgroundImageLayout = ImageLayout.Stretch;
			ucMonthDate.BitmapCache = false;
			ucMonthDate.CounterText = "";
			ucMonthDate.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucMonthDate.DuiBackgroundRender.Radius = 10;
			ucMonthDate.DuiBackgroundRender.RenderBorders = true;
			ucMonthDate.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.ForeColor = Color.FromArgb(151, 176, 199);
			ucMonthDate.Location = new Point(509, 266);
			ucMonthDate.Name = "ucMonthDate";
			ucMonthDate.ReadOnly = true;
			ucMonthDate.RightBottom = null;
			ucMonthDate.ShortcutsEnabled = false;
			ucMonthDate.Size = new Size(228, 40);
			ucMonthDate.TabIndex = 10;
			ucMonthDate.Text = "";
			ucMonthDate.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.WaterColor = Color.FromArgb(151, 176, 199);
			ucMonthDate.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.WaterText = "";
			ucMemo.BackColor = Color.FromArgb(37, 40, 46);
			ucMemo.BackgroundImageLayout = ImageLayout.Stretch;
			ucMemo.BitmapCache = false;
			ucMemo.CounterText = null;
			ucMemo.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucMemo.DuiBackgroundRender.Radius = 10;
			ucMemo.DuiBackgroundRender.RenderBorders = true;
			ucMemo.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.ImeMode = ImeMode.HangulFull;
			ucMemo.Location = new Point(145, 323);
			ucMemo.MaxLength = 150;
			ucMemo.Name = "ucMemo";
			ucMemo.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
			ucMemo.RichTextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.RightBottom = null;
			ucMemo.Size = new Size(468, 123);
			ucMemo.TabIndex = 11;
			ucMemo.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.WaterText = "备注";
			dSkinLabel14.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel14.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel14.Location = new Point(418, 274);
			dSkinLabel14.Name = "dSkinLabel14";
			dSkinLabel14.Size = new Size(88, 24);
			dSkinLabel14.TabIndex = 0;
			dSkinLabel14.TabStop = false;
			dSkinLabel14.Text = "统计月份：";
			dSkinLabel14.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel13.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel13.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel13.Location = new Point(54, 160);
			dSkinLabel13.Name = "dSkinLabel13";
			dSkinLabel13.Size = new Size(88, 24);
			dSkinLabel13.TabIndex = 0;
			dSkinLabel13.TabStop = false;
			dSkinLabel13.Text = "账户：";
			dSkinLabel13.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel12.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel12.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel12.Location = new Point(87, 328);
			dSkinLabel12.Name = "dSkinLabel12";
			dSkinLabel12.Size = new Size(55, 24);
			dSkinLabel12.TabIndex = 0;
			dSkinLabel12.TabStop = false;
			dSkinLabel12.Text = "备注：";
			dSkinLabel12.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel11.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel11.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel11.Location = new Point(54, 274);
			dSkinLabel11.Name = "dSkinLabel11";
			dSkinLabel11.Size = new Size(88, 24);
			dSkinLabel11.TabIndex = 0;
			dSkinLabel11.TabStop = false;
			dSkinLabel11.Text = "充值商：";
			dSkinLabel11.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel10.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel10.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel10.Location = new Point(418, 103);
			dSkinLabel10.Name = "dSkinLabel10";
			dSkinLabel10.Size = new Size(88, 24);
			dSkinLabel10.TabIndex = 0;
			dSkinLabel10.TabStop = false;
			dSkinLabel10.Text = "账务项目：";
			dSkinLabel10.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel9.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel9.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel9.Location = new Point(418, 217);
			dSkinLabel9.Name = "dSkinLabel9";
			dSkinLabel9.Size = new Size(88, 24);
			dSkinLabel9.TabIndex = 0;
			dSkinLabel9.TabStop = false;
			dSkinLabel9.Text = "支付方式：";
			dSkinLabel9.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel8.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel8.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel8.Location = new Point(54, 103);
			dSkinLabel8.Name = "dSkinLabel8";
			dSkinLabel8.Size = new Size(88, 24);
			dSkinLabel8.TabIndex = 0;
			dSkinLabel8.TabStop = false;
			dSkinLabel8.Text = "账务类型：";
			dSkinLabel8.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel7.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel7.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel7.Location = new Point(54, 217);
			dSkinLabel7.Name = "dSkinLabel7";
			dSkinLabel7.Size = new Size(88, 24);
			dSkinLabel7.TabIndex = 0;
			dSkinLabel7.TabStop = false;
			dSkinLabel7.Text = "汇出金额：";
			dSkinLabel7.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel6.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel6.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel6.Location = new Point(54, 46);
			dSkinLabel6.Name = "dSkinLabel6";
			dSkinLabel6.Size = new Size(88, 24);
			dSkinLabel6.TabIndex = 0;
			dSkinLabel6.TabStop = false;
			dSkinLabel6.Text = "交易日期：";
			dSkinLabel6.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(33, 35, 41);
			Controls.Add(dSkinPanel1);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			Name = "UCPayout";
			Size = new Size(850, 656);
			Load += UCPayout_Load;
			dSkinPanel1.ResumeLayout(false);
			dSkinPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
