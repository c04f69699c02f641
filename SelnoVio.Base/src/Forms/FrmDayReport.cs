/*
 * Shows a small topmost report of yesterday's expense and income totals and this month's totals
 * for the local account, with a checkbox that switches the report off. Callers get the form
 * through GetSingtonInstance, which builds a new one whenever the stored one is missing or
 * disposed. On Load the form reads the EnableDayReport user setting, then queries the expense and
 * income business objects on ICommon with models carrying the account and date strings, and writes
 * formatted sums into labels. Toggling the checkbox saves the inverse of its state back to that
 * setting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 日报表界面
    /// </summary>
    public class FrmDayReport : FrmBase
    {
        #region 1.私有字段

        //静态成员,外界无法直接访问,唯一实例
        private static FrmDayReport g_instance;

        private IContainer components;
        private DSkinLabel lblYesterdayPay;
        private DSkinLabel lblYesterdayPayCaption;
        private DSkinLabel lblYesterdayRcvCaption;
        private DSkinLabel lblYesterdayRcv;
        private DSkinLabel lblMonthCaption;
        private DSkinLabel lblMonthTotal;
        private CheckBoxEx chkNotShow;
        private DSkinButton btnOk;
        private DSkinPanelEx pnlReport;
        private DSkinLabel lblTitle;

        #endregion

        #region 2.唯一实例/构造方法

        public FrmDayReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取得唯一实例
        /// </summary>
        /// <returns></returns>
        public static FrmDayReport GetSingtonInstance()
        {
            #region 1.创建唯一实例

            // A form that has been closed after Show is disposed, so the next call builds a fresh
            // instance instead of returning the dead one.
            if ((g_instance == null) || g_instance.IsDisposed)
            {
                g_instance = new FrmDayReport();
            }

            #endregion

            return g_instance;
        }

        #endregion

        /// <summary>
        /// Resolves a string by numeric id; every caption, number format and control name in this
        /// form comes through it.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(id);
        }

        private void FrmDayReport_Load(object sender, EventArgs e)
        {
            global::SelnoVio.Common.Properties.Settings.Default.Upgrade();
            // The CheckedChanged handler is already attached at this point, so a change here also
            // runs Save, writing back the value just read.
            chkNotShow.Checked = !global::SelnoVio.Common.Properties.Settings.Default.EnableDayReport;
            lblTitle.Text = DateTimeEx.GetTodayDate();

            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.AddDays(-1.0);
            // Yesterday as yyyy-MM-dd, the head of what the entry screens store.
            string yesterday = DateTimeEx.GetTodayDate().Substring(0, 10);

            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
            payoutTallyModel.UserAcc = ICommon.GLocalAcc;
            payoutTallyModel.PayDateTime1 = yesterday;
            DataTable dataTable = ICommon.g_payoutTallyBLL.GetYesterdayPayTotalAmt(payoutTallyModel);
            // Assumes the query returns at least one row, with the amount in column 0 and the
            // entry count in column 1.
            double num = DataConvEx.ToDouble(dataTable.Rows[0][0]);
            string text = num.ToString(GetString(13516));
            int num2 = DataConvEx.ToInt32(dataTable.Rows[0][1]);
            // With a count of 0 only the amount is shown; otherwise the amount and the count are
            // both placed into the format string.
            lblYesterdayPay.Text = (num2 == 0) ? text : string.Format(GetString(13524), text, num2);

            IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
            incomeTallyModel.UserAcc = ICommon.GLocalAcc;
            incomeTallyModel.RcvDateTime1 = yesterday;
            DataTable dataTable2 = ICommon.g_incomeTallyBLL.GetYesterdayRcvTotalAmt(incomeTallyModel);
            double num3 = DataConvEx.ToDouble(dataTable2.Rows[0][0]);
            string text2 = num3.ToString(GetString(13516));
            int num4 = DataConvEx.ToInt32(dataTable2.Rows[0][1]);
            lblYesterdayRcv.Text = (num4 == 0) ? text2 : string.Format(GetString(13524), text2, num4);

            // The month comes from today, not yesterday. On the 1st, yesterday's entries fall in
            // the previous month and are not in this total.
            // Months as the entry screens store them: yyyyMM for expenses, yyyy-MM for incomes.
            string yearMonth = DateTimeEx.GetCurrDate();
            payoutTallyModel.PayYearMonth = StringEx.GetNumber(yearMonth, 8);
            num = ICommon.g_payoutTallyBLL.GetPayMonthAnalyTotalAmt(payoutTallyModel);
            string text3 = num.ToString(GetString(13516));
            // The month's income of every source (GetRcvMonthAnalyTotalAmt counts one source).
            num3 = ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(ICommon.GLocalAcc, yearMonth.Substring(0, 7));
            string text4 = num3.ToString(GetString(13516));
            // The label holds both monthly sums in one string, expenses first and then income,
            // each after its own text piece.
            lblMonthTotal.Text = GetString(13562) + text3 + GetString(13574) + text4;
        }

        private void chkNotShow_CheckedChanged(object sender, EventArgs e)
        {
            global::SelnoVio.Common.Properties.Settings.Default.EnableDayReport = !chkNotShow.Checked;
            global::SelnoVio.Common.Properties.Settings.Default.Save();
        }

        private void FrmDayReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, whether from the OK button or the close box.
            this.Animation.Effect = null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk also carries DialogResult.OK, so a modal ShowDialog closes with OK, while
            // Close covers a modeless Show.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer texts set on the value labels are replaced in Load, and pnlReport hosts the
        /// title and all six report labels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDayReport));
            this.lblYesterdayPay = new DSkinLabel();
            this.lblYesterdayPayCaption = new DSkinLabel();
            this.lblYesterdayRcvCaption = new DSkinLabel();
            this.lblYesterdayRcv = new DSkinLabel();
            this.lblMonthCaption = new DSkinLabel();
            this.lblMonthTotal = new DSkinLabel();
            this.chkNotShow = new CheckBoxEx();
            this.btnOk = new DSkinButton();
            this.pnlReport = new DSkinPanelEx();
            this.lblTitle = new DSkinLabel();
            this.pnlReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblYesterdayPay
            // 
            this.lblYesterdayPay.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblYesterdayPay.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblYesterdayPay.Location = new Point(185, 92);
            this.lblYesterdayPay.Name = GetString(13588);
            this.lblYesterdayPay.Size = new Size(108, 24);
            this.lblYesterdayPay.TabIndex = 1;
            this.lblYesterdayPay.TabStop = false;
            this.lblYesterdayPay.Text = GetString(13618);
            this.lblYesterdayPay.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblYesterdayPayCaption
            // 
            this.lblYesterdayPayCaption.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblYesterdayPayCaption.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblYesterdayPayCaption.Location = new Point(99, 91);
            this.lblYesterdayPayCaption.Name = GetString(12948);
            this.lblYesterdayPayCaption.Size = new Size(72, 24);
            this.lblYesterdayPayCaption.TabIndex = 2;
            this.lblYesterdayPayCaption.TabStop = false;
            this.lblYesterdayPayCaption.Text = GetString(13640);
            this.lblYesterdayPayCaption.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblYesterdayRcvCaption
            // 
            this.lblYesterdayRcvCaption.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblYesterdayRcvCaption.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblYesterdayRcvCaption.Location = new Point(99, 129);
            this.lblYesterdayRcvCaption.Name = GetString(126);
            this.lblYesterdayRcvCaption.Size = new Size(72, 24);
            this.lblYesterdayRcvCaption.TabIndex = 2;
            this.lblYesterdayRcvCaption.TabStop = false;
            this.lblYesterdayRcvCaption.Text = GetString(13652);
            this.lblYesterdayRcvCaption.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblYesterdayRcv
            // 
            this.lblYesterdayRcv.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblYesterdayRcv.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblYesterdayRcv.Location = new Point(185, 130);
            this.lblYesterdayRcv.Name = GetString(13664);
            this.lblYesterdayRcv.Size = new Size(108, 24);
            this.lblYesterdayRcv.TabIndex = 1;
            this.lblYesterdayRcv.TabStop = false;
            this.lblYesterdayRcv.Text = GetString(13618);
            this.lblYesterdayRcv.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblMonthCaption
            // 
            this.lblMonthCaption.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMonthCaption.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblMonthCaption.Location = new Point(99, 167);
            this.lblMonthCaption.Name = GetString(12840);
            this.lblMonthCaption.Size = new Size(72, 24);
            this.lblMonthCaption.TabIndex = 2;
            this.lblMonthCaption.TabStop = false;
            this.lblMonthCaption.Text = GetString(13694);
            this.lblMonthCaption.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblMonthTotal
            // 
            this.lblMonthTotal.Font = new Font(GetString(50), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMonthTotal.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblMonthTotal.Location = new Point(185, 168);
            this.lblMonthTotal.Name = GetString(13706);
            this.lblMonthTotal.Size = new Size(206, 24);
            this.lblMonthTotal.TabIndex = 1;
            this.lblMonthTotal.TabStop = false;
            this.lblMonthTotal.Text = GetString(13738);
            this.lblMonthTotal.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // chkNotShow
            // 
            this.chkNotShow.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkNotShow.CheckAlign = ContentAlignment.MiddleLeft;
            this.chkNotShow.Checked = false;
            this.chkNotShow.CheckFlagColor = Color.FromArgb(7, 113, 226);
            this.chkNotShow.CheckFlagColorDisabled = Color.Gray;
            this.chkNotShow.CheckRectBackColorDisabled = Color.Silver;
            this.chkNotShow.CheckRectBackColorHighLight = Color.FromArgb(37, 40, 46);
            this.chkNotShow.CheckRectBackColorNormal = Color.FromArgb(37, 40, 46);
            this.chkNotShow.CheckRectBackColorPressed = Color.FromArgb(37, 40, 46);
            this.chkNotShow.CheckRectColor = Color.FromArgb(118, 131, 144);
            this.chkNotShow.CheckRectColorDisabled = Color.Gray;
            this.chkNotShow.CheckRectWidth = 16;
            this.chkNotShow.CheckState = CheckState.Unchecked;
            this.chkNotShow.Cursor = Cursors.Hand;
            this.chkNotShow.Font = new Font(GetString(50), 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.chkNotShow.ForeColor = Color.FromArgb(151, 176, 199);
            this.chkNotShow.InnerPaddingWidth = 2;
            this.chkNotShow.InnerRectInflate = 3;
            this.chkNotShow.Location = new Point(484, 434);
            this.chkNotShow.Name = GetString(13776);
            this.chkNotShow.Size = new Size(90, 25);
            this.chkNotShow.SpaceBetweenCheckMarkAndText = 3;
            this.chkNotShow.TabIndex = 2;
            this.chkNotShow.Text = GetString(13794);
            this.chkNotShow.TextColorDisabled = Color.Gray;
            this.chkNotShow.TextOffset = new Point(0, -1);
            this.chkNotShow.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.chkNotShow.CheckedChanged += new EventHandler(this.chkNotShow_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom;
            this.btnOk.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnOk.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnOk.ButtonBorderWidth = 1;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Font = new Font(GetString(50), 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnOk.HoverImage = null;
            this.btnOk.Location = new Point(236, 384);
            this.btnOk.Name = GetString(13806);
            this.btnOk.NormalImage = null;
            this.btnOk.PressColor = Color.FromArgb(32, 142, 255);
            this.btnOk.PressedImage = null;
            this.btnOk.Radius = 10;
            this.btnOk.ShowButtonBorder = true;
            this.btnOk.Size = new Size(120, 42);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = GetString(13226);
            this.btnOk.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOk.TextPadding = 0;
            this.btnOk.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // pnlReport
            // 
            this.pnlReport.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlReport.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlReport.Controls.Add(this.lblTitle);
            this.pnlReport.Controls.Add(this.lblYesterdayPay);
            this.pnlReport.Controls.Add(this.lblYesterdayPayCaption);
            this.pnlReport.Controls.Add(this.lblYesterdayRcvCaption);
            this.pnlReport.Controls.Add(this.lblMonthTotal);
            this.pnlReport.Controls.Add(this.lblYesterdayRcv);
            this.pnlReport.Controls.Add(this.lblMonthCaption);
            this.pnlReport.DuiBackgroundRender.BorderWidth = 0;
            this.pnlReport.DuiBackgroundRender.Radius = 20;
            this.pnlReport.DuiBackgroundRender.RenderBorders = true;
            this.pnlReport.Font = new Font(GetString(50), 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlReport.Location = new Point(32, 98);
            this.pnlReport.Name = GetString(256);
            this.pnlReport.RightBottom = (Image)resources.GetObject(GetString(286));
            this.pnlReport.Size = new Size(528, 226);
            this.pnlReport.TabIndex = 13;
            this.pnlReport.Text = GetString(256);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.AutoSize = false;
            this.lblTitle.Font = new Font(GetString(50), 17f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblTitle.Location = new Point(3, 35);
            this.lblTitle.Name = GetString(13828);
            this.lblTitle.Size = new Size(522, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TabStop = false;
            this.lblTitle.Text = GetString(13866);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTitle.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmDayReport
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font(GetString(50), 20f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(592, 477);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = GetString(404);
            this.Controls.Add(this.pnlReport);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkNotShow);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = Color.Transparent;
            this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new Size(32, 32);
            this.MaxBox.ToolTip = GetString(412);
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = Color.Transparent;
            this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new Size(32, 32);
            this.MinBox.ToolTip = GetString(422);
            this.MinimizeBox = false;
            this.Name = GetString(13904);
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = GetString(454);
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.Text = GetString(13932);
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FrmDayReport_FormClosing);
            this.Load += new EventHandler(this.FrmDayReport_Load);
            this.pnlReport.ResumeLayout(false);
            this.pnlReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
