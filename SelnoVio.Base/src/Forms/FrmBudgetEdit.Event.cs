/*
 * Form logic for editing one budget record. On load it fills the category, subject and account
 * pickers, then copies the static BudgetModel into the controls. Changing the category reloads the
 * subject and account lists from the expense or income data sources and relabels the fields.
 * Changing the subject reloads the accounts for that subject. Saving checks each required field in
 * order, builds a new BudgetRegModel that keeps the original BudgetId and UserAcc, and sends it to
 * the budget update call. On success it raises ReloadBudgetData and closes.
 */
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

using DSkin.Forms;
using DSkin.Common;
using DSkin.Controls;
using System;
using System.Drawing.Drawing2D;

using System.Collections.Generic;
using System.Windows.Forms;
using SelnoVio.Model;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
    public partial class FrmBudgetEdit : FrmBase
    {

        /// <summary>
        /// The lists must be filled before InitFieldData runs, because InitFieldData selects
        /// subject and account entries by their text.
        /// </summary>
        private void FrmBudgetEdit_Load(object sender, EventArgs e)
        {
            //初始化界面
            InitViewForm();
            //初始化字段
            InitFieldData();
        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitViewForm()
        {
            // 预算类别
            cmbType.AddRange(new List<string> { GetString(32542), GetString(32554) });
            // PlaceHolder and DefaultText get the same expense-side prompt, and InitIncomeView
            // swaps in the income-side prompts.
            cmbBudgetSubject.PlaceHolder = GetString(13980);
            cmbBudgetSubject.DefaultText = GetString(13980);
            cmbPayType.PlaceHolder = GetString(14010);
            cmbPayType.DefaultText = GetString(14010);
            //预算科目
            cmbBudgetSubject.AddRange(GetNameList(ICommon.g_payclassBLL.GetPayclassName(), "PAYCLASS_NAME"));
            // Clearing the selection after loading the list leaves the picker showing its
            // placeholder until InitFieldData or the user picks an entry.
            cmbBudgetSubject.SelectedIndex = -1;
            //支付方式
            cmbPayType.AddRange(GetNameList(ICommon.g_payproBLL.GetPayproName(), "PAYPROKIND"));
            cmbPayType.SelectedIndex = -1;
        }

        /// <summary>
        /// 收入类别的科目和账户
        /// </summary>
        private void InitIncomeView()
        {
            // Income counterpart of InitViewForm. It fills the same two pickers, but from the
            // income subject and income account sources and their column names.
            cmbBudgetSubject.PlaceHolder = GetString(14242);
            cmbBudgetSubject.DefaultText = GetString(14242);
            cmbPayType.PlaceHolder = GetString(14272);
            cmbPayType.DefaultText = GetString(14272);
            //预算科目
            cmbBudgetSubject.AddRange(GetNameList(ICommon.g_rcvclassBLL.GetRcvclassName(), "rcvclass_name"));
            cmbBudgetSubject.SelectedIndex = -1;
            // 预算账户
            cmbPayType.AddRange(GetNameList(ICommon.g_rcvroBLL.GetRcvproData(), "rcvpro_name"));
            cmbPayType.SelectedIndex = -1;
        }

        /// <summary>
        /// 初始化字段
        /// </summary>
        private void InitFieldData()
        {
            // BudgetModel is static, so it must be assigned before the form loads, and it is
            // shared by every open instance of this form.
            dtpMonthEnd.Value = Convert.ToDateTime(BudgetModel.EndDate);
            dtpMonthStart.Value = Convert.ToDateTime(BudgetModel.StartDate);
            cmbType.SelectedText = BudgetModel.BudgetType;
            txtBudgetMoney.Text = BudgetModel.TotalAmt.ToString(GetString(13516));
            cmbBudgetSubject.SelectedText = BudgetModel.BudgetClass;
            txtSubjectMoney.Text = BudgetModel.ClassAmt.ToString(GetString(13516));
            cmbPayType.SelectedText = BudgetModel.BudgetPro;
            txtAccountMoney.Text = BudgetModel.ProAmt.ToString(GetString(13516));
            txtRemark.Text = BudgetModel.Remark;
        }

        /// <summary>
        /// 预算类别发生改变
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sPy and sFix hold two-character prefixes used to relabel the subject and account
            // labels for the chosen category.
            string sPy = "";
            string sFix = "";
            // Index 0 loads the expense lists and index 1 loads the income lists. Any other index
            // leaves the lists as they are.
            if (cmbType.SelectedIndex == 0)
            {
                InitViewForm();
            }
            else if (cmbType.SelectedIndex == 1)
            {
                InitIncomeView();
            }
            // The return comes after the list reloads, so a cleared selection (-1) changes neither
            // the lists nor the labels.
            if (cmbType.SelectedIndex < 0) return;
            // Substring(0, 2) needs at least two characters in both the label and the selected
            // text. Replace changes every occurrence of the old prefix, not only the leading one.
            // The account label is also rewritten with the prefix read from the subject label, so
            // both labels are expected to start with the same two characters.
            sPy = lblBudgetSubject.Text.Substring(0, 2);
            sFix = cmbType.Text.Substring(0, 2);
            lblBudgetSubject.Text = lblBudgetSubject.Text.Replace(sPy, sFix);
            lblBudgetAccount.Text = lblBudgetAccount.Text.Replace(sPy, sFix);
        }

        /// <summary>
        /// 预算科目发生改变
        /// </summary>
        private void cmbBudgetSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sBudgetSubject = cmbBudgetSubject.Text.Trim();
            // The account list is filtered by the chosen subject, using the same source family
            // that cmbType selected.
            if (cmbType.SelectedIndex == 0)
            {
                cmbPayType.AddRange(GetNameList(ICommon.g_payproBLL.GetPayproInfo(sBudgetSubject), "PAYPROKIND"));
                // The first matching account is picked automatically, or -1 is used when the
                // subject has no accounts.
                cmbPayType.SelectedIndex = cmbPayType.Items.Count > 0 ? 0 : -1;
                return;
            }
            if (cmbType.SelectedIndex == 1)
            {
                cmbPayType.AddRange(GetNameList(ICommon.g_rcvroBLL.GetRcvroInfo(sBudgetSubject), "rcvpro_name"));
                cmbPayType.SelectedIndex = cmbPayType.Items.Count > 0 ? 0 : -1;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Fields are checked in on-screen order: category, total, subject, subject amount,
            // account, account amount. The first empty one shows a tip and stops the save.
            string sBudgetType, sBudgetMoney, sBudgetSubject, sSubjectMoney, sBudgetAccount, sAccountMoney;
            BudgetRegModel modelSave;

            modelSave = new BudgetRegModel();
            // Copying BudgetId and UserAcc from the loaded model makes the update target the same
            // record instead of creating a new one.
            modelSave.BudgetId = BudgetModel.BudgetId;
            modelSave.UserAcc = BudgetModel.UserAcc;
            // 预算止期
            modelSave.EndDate = dtpMonthEnd.Text;
            //预算起期
            modelSave.StartDate = dtpMonthStart.Text;

            sBudgetType = cmbType.Text.Trim();
            //预算类型
            if (string.IsNullOrEmpty(sBudgetType))
            {
                UCMessageTip.ShowInfo(this, GetString(32566), 1000, false);
                return;
            }
            modelSave.BudgetType = sBudgetType;

            sBudgetMoney = txtBudgetMoney.Text.Trim();
            //预算金额
            if (string.IsNullOrEmpty(sBudgetMoney))
            {
                UCMessageTip.ShowInfo(this, GetString(32584), 1000, false);
                return;
            }
            // Only emptiness is checked above. The text must parse as a number in the current
            // culture, or Convert.ToDouble throws.
            modelSave.TotalAmt = Convert.ToDouble(sBudgetMoney);

            sBudgetSubject = cmbBudgetSubject.Text.Trim();
            //预算科目
            if (string.IsNullOrEmpty(sBudgetSubject))
            {
                // The tip is built from the label text with its trailing full-width colon removed,
                // so it names the field as currently labelled for the chosen category.
                UCMessageTip.ShowInfo(this, GetString(32606) + lblBudgetSubject.Text.TrimEnd('：'), 1000, false);
                return;
            }
            modelSave.BudgetClass = sBudgetSubject;

            sSubjectMoney = txtSubjectMoney.Text.Trim();
            //科目金额
            if (string.IsNullOrEmpty(sSubjectMoney))
            {
                UCMessageTip.ShowInfo(this, GetString(32616) + lblBudgetSubject.Text.TrimEnd('：') + GetString(21016), 1000, false);
                return;
            }
            // Same parse rule as the total amount: a non-empty value that is not numeric throws.
            modelSave.ClassAmt = Convert.ToDouble(sSubjectMoney);

            sBudgetAccount = cmbPayType.Text.Trim();
            //预算账户
            if (string.IsNullOrEmpty(sBudgetAccount))
            {
                UCMessageTip.ShowInfo(this, GetString(32606) + lblBudgetAccount.Text.TrimEnd('：'), 1000, false);
                return;
            }
            modelSave.BudgetPro = sBudgetAccount;

            sAccountMoney = txtAccountMoney.Text.Trim();
            //账户金额
            if (string.IsNullOrEmpty(sAccountMoney))
            {
                UCMessageTip.ShowInfo(this, GetString(32616) + lblBudgetAccount.Text.TrimEnd('：') + GetString(21016), 1000, false);
                return;
            }
            modelSave.ProAmt = Convert.ToDouble(sAccountMoney);

            // 预算备注
            modelSave.Remark = txtRemark.Text.Trim();

            // 保存方法
            if (ICommon.g_budgetRegBLL.UpdateBudgetDtlData(modelSave))
            {
                // The owner is notified before the message box and Close, so it can refresh its
                // budget list from the saved data.
                ReloadBudgetData();
                MessageBox.Show(GetString(32626), GetString(12342));
                Close();
            }
            else
            {
                // On failure the form stays open with the user's entries intact, so they can
                // retry.
                MessageBox.Show(GetString(32640), GetString(12342));
            }
        }

        /// <summary>
        /// Standard Windows Forms dispose pattern. Designer components are released only on an
        /// explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region == 属性 ==
        /// <summary>
        /// 预算编辑保存
        /// </summary>
        public event ICommon.ActionEventHandler ReloadBudgetData;
        /// <summary>
        /// 预算模型
        /// </summary>
        public static BudgetRegModel BudgetModel { get; set; } = null;
        #endregion

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnlMain;
        private SelnoVio.Base.Controls.UCTextBox txtBudgetMoney;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinButton btnSave;
        private DSkin.Controls.DSkinButton btnCancel;
        private SelnoVio.Base.Controls.UCRichTextBox txtRemark;
        private DSkin.Controls.DSkinLabel lblRemark;
        private SelnoVio.Base.Controls.UCTextBox txtAccountMoney;
        private SelnoVio.Base.Controls.UCTextBox txtSubjectMoney;
        private SelnoVio.Base.Controls.ComboBoxEx cmbPayType;
        private DSkin.Controls.DSkinLabel lblBudgetAccount;
        private SelnoVio.Base.Controls.ComboBoxEx cmbBudgetSubject;
        private DSkin.Controls.DSkinLabel lblBudgetSubject;
        private SelnoVio.Base.Controls.ComboBoxEx cmbType;
        private DSkin.Controls.DSkinLabel lblBudgetType;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.DirectUI.DuiIcon uiLabel6;
        private DSkin.DirectUI.DuiIcon uiLabel1;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpMonthStart;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpMonthEnd;

    }
}
