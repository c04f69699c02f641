/*
 * Records one income. On load it fills the class, source and account lists and a fresh bill
 * number, and the statement month follows the date picker. Picking a class reloads the sources for
 * that class, and picking an account shows its balance. Saving checks every required field, builds
 * an IncomeTallyModel and passes it to RegIncomeTally. On success, the MindBillData setting
 * decides between keeping the entries with only a new date and bill number, or clearing
 * everything. The add buttons open management dialogs whose events call Load_Data again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms {
	/// <summary>
	/// Entry screen for one income, written after UCPayout. It is used through GetSingtonInstance,
	/// so field values persist between showings until cleared.
	/// </summary>
	public class UCIncome : UserControlEx {
		private IContainer components;

		/// <summary>
		/// The shared instance that GetSingtonInstance returns; it is rebuilt only after being
		/// disposed.
		/// </summary>
		private static UCIncome uCIncome;

		private DSkin.Controls.DSkinPanel dSkinPanel1;

		private UCTextBox ucMonthDate;

		private UCRichTextBox ucMemo;

		private DSkin.Controls.DSkinLabel dSkinLabel14;

		private DSkin.Controls.DSkinLabel dSkinLabel13;

		private DSkin.Controls.DSkinLabel dSkinLabel12;

		private DSkin.Controls.DSkinLabel dSkinLabel10;

		private DSkin.Controls.DSkinLabel dSkinLabel8;

		private DSkin.Controls.DSkinLabel dSkinLabel7;

		private DSkin.Controls.DSkinLabel dSkinLabel6;

		private DSkin.Controls.DSkinButton dSkinButton2;

		private DSkin.Controls.DSkinButton dSkinButton3;

		private UCTextBox ucinMoney;

		private UCTextBox ucBillNo;

		private DSkin.Controls.DSkinLabel dSkinLabel15;

		private UCTextBox ucUserBal;

		private DSkin.Controls.DSkinLabel dSkinLabel16;

		private ComboBoxWithButton cobRcvClass;

		private ComboBoxWithButton cobRcvPro;

		private ComboBoxWithButton cobAcc;

		private DatetimePickerEx dtpRcvDateTime1;

		public UCIncome() {
			InitializeComponent();
		}

		public static UCIncome GetSingtonInstance() {
			if (uCIncome == null || uCIncome.IsDisposed) {
				uCIncome = new UCIncome();
			}
			return uCIncome;
		}

		private void UCIncome_Load(object sender, EventArgs e) {
			// The confirm button becomes the Enter key's target only when this control is hosted
			// inside a Form.
			if (TopLevelControl is Form) {
				((Form)TopLevelControl).AcceptButton = dSkinButton3;
			}
			dtpRcvDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
			Load_Data();
		}

		/// <summary>
		/// Also runs after each management dialog and on Clear. It regenerates the bill number and
		/// resets every selection.
		/// </summary>
		private void Load_Data() {
			ucBillNo.Text = ICommon.g_incomeTallyBLL.GenIncomeBillNo();
			cobRcvClass.DataSource = ICommon.g_rcvclassBLL.GetRcvclassName();
			// An index of -1 leaves the box blank, so the save checks demand an explicit choice.
			cobRcvClass.SelectedIndex = -1;
			cobRcvPro.DataSource = ICommon.g_rcvroBLL.GetRcvroName();
			cobRcvPro.SelectedIndex = -1;
			cobAcc.DataSource = ICommon.g_accTypeBLL.GetAccName(ICommon.GLocalAcc);
			cobAcc.SelectedIndex = -1;
		}

		private void ClearBtnClick(object sender, EventArgs e) {
			// Clearing first reloads the lists and the bill number, then empties the typed fields
			// and resets the date.
			Load_Data();
			ucUserBal.Text = string.Empty;
			ucinMoney.Text = string.Empty;
			ucMemo.Text = string.Empty;
			dtpRcvDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
		}

		private void dtpRcvDateTime1_TextChanged(object sender, EventArgs e) {
			// The income queries read the month as "2021-04", the first seven characters of the
			// picker text.
			ucMonthDate.Text = dtpRcvDateTime1.Text.Substring(0, 7);
		}

		private void SaveBtnClick(object sender, EventArgs e) {
			string rcvClass = cobRcvClass.Text.Trim();
			if (StringEx.IsEmpty(rcvClass)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择收入类型！", 1000, ICommon.SliderIsClick);
				return;
			}
			string rcvPro = cobRcvPro.Text.Trim();
			if (StringEx.IsEmpty(rcvPro)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择收入来源！", 1000, ICommon.SliderIsClick);
				return;
			}
			string accName = cobAcc.Text.Trim();
			if (StringEx.IsEmpty(accName)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请选择账户！", 1000, ICommon.SliderIsClick);
				return;
			}
			// The balance box is read-only and only AccChange fills it, so an empty box means no
			// account balance has been loaded.
			if (StringEx.IsEmpty(ucUserBal.Text.Trim())) {
				UCMessageTip.ShowInfo(TopLevelControl, "账户余额不能为空！", 1000, ICommon.SliderIsClick);
				return;
			}
			string inMoney = ucinMoney.Text.Trim();
			if (StringEx.IsEmpty(inMoney)) {
				UCMessageTip.ShowInfo(TopLevelControl, "请输入金额！", 1000, ICommon.SliderIsClick);
				return;
			}
			string yearMonth = ucMonthDate.Text.Trim();
			if (StringEx.IsEmpty(yearMonth)) {
				UCMessageTip.ShowInfo(TopLevelControl, "统计月份不能为空！", 1000, ICommon.SliderIsClick);
				return;
			}
			IncomeTallyModel model = new IncomeTallyModel();
			model.RcvBillNo = ucBillNo.Text;
			model.UserAcc = ICommon.GLocalAcc;
			model.RcvDateTime1 = dtpRcvDateTime1.Text;
			model.RcvClass = rcvClass;
			model.RcvPro = rcvPro;
			model.RcvAccName = accName;
			model.RcvAccbal = DataConvEx.ToDouble(ucUserBal.Text);
			model.RcvAmt1 = DataConvEx.ToDouble(inMoney);
			model.RcvYearMonth = yearMonth;
			model.RcvRemark = ucMemo.Text.Trim();
			// RegIncomeTally reports success as a bool. On false the form keeps every entry so the
			// user can try again.
			if (ICommon.g_incomeTallyBLL.RegIncomeTally(model)) {
				if (Settings.Default.MindBillData) {
					dtpRcvDateTime1.DateTime = DateTimeEx.ToDateTime(DateTime.Now);
					// A new bill number is fetched even when the entries are kept, so the next
					// save gets its own number.
					ucBillNo.Text = ICommon.g_incomeTallyBLL.GenIncomeBillNo();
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

		private void RcvClassChange(object sender, EventArgs e) {
			// Sources are looked up by the class's displayed text, so they follow whichever class
			// is now selected.
			DataTable rcvPros = ICommon.g_rcvroBLL.GetRcvroInfo(cobRcvClass.Text.Trim());
			cobRcvPro.DataSource = rcvPros;
			// Unlike Load_Data, this preselects the first source of the chosen class, if it has any.
			cobRcvPro.SelectedIndex = rcvPros.Rows.Count > 0 ? 0 : -1;
			Invalidate();
		}

		private void AccChange(object sender, EventArgs e) {
			AssetAccDtlModel model = new AssetAccDtlModel();
			model.AccName = cobAcc.Text.Trim();
			model.UserAcc = ICommon.GLocalAcc;
			// The balance is shown with two decimals, so 1200.5 appears as 1200.50.
			ucUserBal.Text = ICommon.g_assetAccDtlBLL.GetAccBal(model).ToString("0.00");
			Invalidate();
		}

		private void btnRcvClass_Click(object sender, EventArgs e) {
			// Both the class box and the source box open this dialog from their add buttons. The
			// using block disposes the dialog after ShowDialog returns.
			using (FrmIncomeClassMgt frmIncomeClassMgt = new FrmIncomeClassMgt()) {
				frmIncomeClassMgt.RefreshComboBox += new ICommon.ActionEventHandler(Load_Data);
				frmIncomeClassMgt.ShowDialog();
			}
		}

		private void btnAddAcc_Click(object sender, EventArgs e) {
			using (FrmAddAcc frmAddAcc = new FrmAddAcc()) {
				frmAddAcc.ReloadAccData += new ICommon.ActionEventHandler(Load_Data);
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
		/// UCPayout's layout with the income's fields: date and bill number, class and source,
		/// account and its balance, amount and month, the memo and the two buttons.
		/// </summary>
		private void InitializeComponent() {
			dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			dtpRcvDateTime1 = new DatetimePickerEx();
			cobAcc = new ComboBoxWithButton();
			cobRcvPro = new ComboBoxWithButton();
			cobRcvClass = new ComboBoxWithButton();
			ucUserBal = new UCTextBox();
			dSkinLabel16 = new DSkin.Controls.DSkinLabel();
			dSkinLabel15 = new DSkin.Controls.DSkinLabel();
			ucBillNo = new UCTextBox();
			ucinMoney = new UCTextBox();
			dSkinButton2 = new DSkin.Controls.DSkinButton();
			dSkinButton3 = new DSkin.Controls.DSkinButton();
			ucMonthDate = new UCTextBox();
			ucMemo = new UCRichTextBox();
			dSkinLabel14 = new DSkin.Controls.DSkinLabel();
			dSkinLabel13 = new DSkin.Controls.DSkinLabel();
			dSkinLabel12 = new DSkin.Controls.DSkinLabel();
			dSkinLabel10 = new DSkin.Controls.DSkinLabel();
			dSkinLabel8 = new DSkin.Controls.DSkinLabel();
			dSkinLabel7 = new DSkin.Controls.DSkinLabel();
			dSkinLabel6 = new DSkin.Controls.DSkinLabel();
			dSkinPanel1.SuspendLayout();
			SuspendLayout();
			dSkinPanel1.Anchor = AnchorStyles.None;
			dSkinPanel1.BackColor = Color.FromArgb(46, 49, 55);
			dSkinPanel1.Controls.Add(dtpRcvDateTime1);
			dSkinPanel1.Controls.Add(cobAcc);
			dSkinPanel1.Controls.Add(cobRcvPro);
			dSkinPanel1.Controls.Add(cobRcvClass);
			dSkinPanel1.Controls.Add(ucUserBal);
			dSkinPanel1.Controls.Add(dSkinLabel16);
			dSkinPanel1.Controls.Add(dSkinLabel15);
			dSkinPanel1.Controls.Add(ucBillNo);
			dSkinPanel1.Controls.Add(ucinMoney);
			dSkinPanel1.Controls.Add(dSkinButton2);
			dSkinPanel1.Controls.Add(dSkinButton3);
			dSkinPanel1.Controls.Add(ucMonthDate);
			dSkinPanel1.Controls.Add(ucMemo);
			dSkinPanel1.Controls.Add(dSkinLabel14);
			dSkinPanel1.Controls.Add(dSkinLabel13);
			dSkinPanel1.Controls.Add(dSkinLabel12);
			dSkinPanel1.Controls.Add(dSkinLabel10);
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
			dSkinPanel1.Size = new Size(790, 500);
			dSkinPanel1.TabIndex = 3;
			dtpRcvDateTime1.AutoSize = false;
			dtpRcvDateTime1.BackColor = Color.FromArgb(37, 40, 46);
			dtpRcvDateTime1.DateTime = new DateTime(2021, 4, 17, 17, 58, 22, 0);
			dtpRcvDateTime1.DrawFocusRectangle = true;
			dtpRcvDateTime1.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			dtpRcvDateTime1.DuiBackgroundRender.Radius = 10;
			dtpRcvDateTime1.DuiBackgroundRender.RenderBorders = true;
			dtpRcvDateTime1.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dtpRcvDateTime1.ForeColor = Color.FromArgb(151, 176, 199);
			dtpRcvDateTime1.Location = new Point(145, 38);
			dtpRcvDateTime1.Name = "dtpRcvDateTime1";
			dtpRcvDateTime1.SelectBackColor = Color.FromArgb(0, 150, 255);
			dtpRcvDateTime1.Size = new Size(228, 40);
			dtpRcvDateTime1.TabIndex = 1;
			dtpRcvDateTime1.TextAlign = ContentAlignment.MiddleCenter;
			dtpRcvDateTime1.TextInnerPadding = new Padding(10, 1, 0, 0);
			dtpRcvDateTime1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dtpRcvDateTime1.TextChanged += dtpRcvDateTime1_TextChanged;
			cobAcc.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobAcc.ButtonImage = null;
			cobAcc.ButtonText = "添加";
			cobAcc.ButtonToolTip = "账户";
			cobAcc.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobAcc.DisplayMember = "ACC_NAME";
			cobAcc.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobAcc.Location = new Point(145, 152);
			cobAcc.Name = "cobAcc";
			cobAcc.Size = new Size(228, 40);
			cobAcc.TabIndex = 5;
			cobAcc.ValueMember = "ACC_NAME";
			cobAcc.ButtonClick += btnAddAcc_Click;
			cobAcc.SelectedValueChanged += AccChange;
			cobRcvPro.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobRcvPro.ButtonImage = null;
			cobRcvPro.ButtonText = "添加";
			cobRcvPro.ButtonToolTip = "收入来源";
			cobRcvPro.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobRcvPro.DisplayMember = "rcvpro_name";
			cobRcvPro.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobRcvPro.Location = new Point(509, 95);
			cobRcvPro.Name = "cobRcvPro";
			cobRcvPro.Size = new Size(228, 40);
			cobRcvPro.TabIndex = 4;
			cobRcvPro.ValueMember = "rcvpro_name";
			cobRcvPro.ButtonClick += btnRcvClass_Click;
			cobRcvClass.ButtonFont = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			cobRcvClass.ButtonImage = null;
			cobRcvClass.ButtonText = "添加";
			cobRcvClass.ButtonToolTip = "收入类型";
			cobRcvClass.ComboBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobRcvClass.DisplayMember = "rcvclass_name";
			cobRcvClass.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			cobRcvClass.Location = new Point(145, 95);
			cobRcvClass.Name = "cobRcvClass";
			cobRcvClass.Size = new Size(228, 40);
			cobRcvClass.TabIndex = 3;
			cobRcvClass.ValueMember = "rcvclass_name";
			cobRcvClass.ButtonClick += btnRcvClass_Click;
			cobRcvClass.SelectedValueChanged += RcvClassChange;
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
			dSkinLabel16.TabStop = false;
			dSkinLabel16.Text = "用户余额：";
			dSkinLabel16.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel15.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel15.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel15.Location = new Point(418, 46);
			dSkinLabel15.Name = "dSkinLabel15";
			dSkinLabel15.Size = new Size(88, 24);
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
			ucBillNo.Size = new Size(228, 40);
			ucBillNo.TabIndex = 2;
			ucBillNo.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucBillNo.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucBillNo.WaterText = "";
			ucinMoney.BackColor = Color.FromArgb(52, 52, 60);
			ucinMoney.BackgroundImageLayout = ImageLayout.Stretch;
			ucinMoney.BitmapCache = false;
			ucinMoney.CounterText = "";
			ucinMoney.DigitalMoney = true;
			ucinMoney.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucinMoney.DuiBackgroundRender.Radius = 10;
			ucinMoney.DuiBackgroundRender.RenderBorders = true;
			ucinMoney.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucinMoney.ForeColor = Color.FromArgb(151, 176, 199);
			ucinMoney.ImeMode = ImeMode.Disable;
			ucinMoney.KeyBoardVisible = true;
			ucinMoney.Location = new Point(145, 209);
			ucinMoney.Name = "ucinMoney";
			ucinMoney.Size = new Size(228, 40);
			ucinMoney.TabIndex = 7;
			ucinMoney.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucinMoney.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucinMoney.WaterText = "0.00";
			dSkinButton2.Anchor = AnchorStyles.Top;
			dSkinButton2.BaseColor = Color.FromArgb(55, 62, 71);
			dSkinButton2.ButtonBorderColor = Color.FromArgb(69, 76, 86);
			dSkinButton2.ButtonBorderWidth = 1;
			dSkinButton2.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinButton2.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinButton2.HoverColor = Color.FromArgb(68, 76, 86);
			dSkinButton2.Location = new Point(408, 420);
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
			dSkinButton3.Location = new Point(262, 420);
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
			ucMonthDate.BackColor = Color.FromArgb(37, 40, 46);
			ucMonthDate.BackgroundImageLayout = ImageLayout.Stretch;
			ucMonthDate.BitmapCache = false;
			ucMonthDate.CounterText = "";
			ucMonthDate.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucMonthDate.DuiBackgroundRender.Radius = 10;
			ucMonthDate.DuiBackgroundRender.RenderBorders = true;
			ucMonthDate.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.ForeColor = Color.FromArgb(151, 176, 199);
			ucMonthDate.Location = new Point(509, 209);
			ucMonthDate.Name = "ucMonthDate";
			ucMonthDate.ReadOnly = true;
			ucMonthDate.ShortcutsEnabled = false;
			ucMonthDate.Size = new Size(228, 40);
			ucMonthDate.TabIndex = 10;
			ucMonthDate.TextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.WaterColor = Color.FromArgb(151, 176, 199);
			ucMonthDate.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMonthDate.WaterText = "";
			ucMemo.BackColor = Color.FromArgb(37, 40, 46);
			ucMemo.BackgroundImageLayout = ImageLayout.Stretch;
			ucMemo.BitmapCache = false;
			ucMemo.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			ucMemo.DuiBackgroundRender.Radius = 10;
			ucMemo.DuiBackgroundRender.RenderBorders = true;
			ucMemo.Font = new Font("微软雅黑", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.ImeMode = ImeMode.HangulFull;
			ucMemo.Location = new Point(145, 266);
			ucMemo.MaxLength = 150;
			ucMemo.Name = "ucMemo";
			ucMemo.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
			ucMemo.RichTextBoxFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.Size = new Size(592, 123);
			ucMemo.TabIndex = 11;
			ucMemo.WaterFont = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			ucMemo.WaterText = "备注";
			dSkinLabel14.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel14.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel14.Location = new Point(418, 217);
			dSkinLabel14.Name = "dSkinLabel14";
			dSkinLabel14.Size = new Size(88, 24);
			dSkinLabel14.TabStop = false;
			dSkinLabel14.Text = "统计月份：";
			dSkinLabel14.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel13.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel13.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel13.Location = new Point(54, 160);
			dSkinLabel13.Name = "dSkinLabel13";
			dSkinLabel13.Size = new Size(88, 24);
			dSkinLabel13.TabStop = false;
			dSkinLabel13.Text = "账户：";
			dSkinLabel13.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel12.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel12.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel12.Location = new Point(87, 271);
			dSkinLabel12.Name = "dSkinLabel12";
			dSkinLabel12.Size = new Size(55, 24);
			dSkinLabel12.TabStop = false;
			dSkinLabel12.Text = "备注：";
			dSkinLabel12.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel10.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel10.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel10.Location = new Point(418, 103);
			dSkinLabel10.Name = "dSkinLabel10";
			dSkinLabel10.Size = new Size(88, 24);
			dSkinLabel10.TabStop = false;
			dSkinLabel10.Text = "收入来源：";
			dSkinLabel10.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel8.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel8.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel8.Location = new Point(54, 103);
			dSkinLabel8.Name = "dSkinLabel8";
			dSkinLabel8.Size = new Size(88, 24);
			dSkinLabel8.TabStop = false;
			dSkinLabel8.Text = "收入类型：";
			dSkinLabel8.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel7.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel7.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel7.Location = new Point(54, 217);
			dSkinLabel7.Name = "dSkinLabel7";
			dSkinLabel7.Size = new Size(88, 24);
			dSkinLabel7.TabStop = false;
			dSkinLabel7.Text = "金额：";
			dSkinLabel7.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dSkinLabel6.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel6.ForeColor = Color.FromArgb(151, 176, 199);
			dSkinLabel6.Location = new Point(54, 46);
			dSkinLabel6.Name = "dSkinLabel6";
			dSkinLabel6.Size = new Size(88, 24);
			dSkinLabel6.TabStop = false;
			dSkinLabel6.Text = "交易日期：";
			dSkinLabel6.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(33, 35, 41);
			Controls.Add(dSkinPanel1);
			Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			Name = "UCIncome";
			Size = new Size(850, 566);
			Load += UCIncome_Load;
			dSkinPanel1.ResumeLayout(false);
			dSkinPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
