/*
 * A WinForms user control for entering a budget: a budget type, a period, a total amount and a
 * remark, plus an optional class and item with their own amounts. The load handler sets the period
 * to the current month, binds the lookup lists and sizes the detail panel. Choosing a budget type
 * rebinds the class and item combo boxes to the income or expense lists and renames their labels.
 * OK validates the fields into a BudgetRegModel, inserts the total record, resets the form, and
 * inserts the detail record only when the IsUSed flag is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 预算录入
    /// </summary>
    public partial class UCBudgetSet : UserControlEx
    {
        /// <summary>
        /// Backing field for GetSingtonInstance; it is shared by every caller in the process.
        /// </summary>
        private static SelnoVio.Base.Forms.UCBudgetSet _ucbudgetset = null;
        /// <summary>
        /// This returns one shared instance that is created on first use, and again once the main
        /// window's home page has disposed it.
        /// </summary>
        public static UCBudgetSet GetSingtonInstance()
        {
            // The IsDisposed check keeps a control that has already been torn down from being
            // handed out again.
            if (_ucbudgetset == null || _ucbudgetset.IsDisposed)
            {
                _ucbudgetset = new UCBudgetSet();
            }
            return _ucbudgetset;
        }
        public UCBudgetSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Panel height as laid out before ExpandPanel first runs; CollapsePanel restores it.
        /// </summary>
        private int _pCheight = 0;
        /// <summary>
        /// Toggled by Btn_Extend_Click. When true, OK requires the class and item fields, stores
        /// IsAdvancedSetting as true and inserts the detail record.
        /// </summary>
        private bool IsUSed;

        private System.ComponentModel.IContainer components = null;
        private DSkinPanel DSkinPanel_Extend;
        private DSkinLabel DSkinLabel_Title;
        private ComboBoxEx ComboBox_BudgetType;
        private DSkinLabel DSkinLabel_BudgetType;
        private UCRichTextBox UCRichTextBox_Remark;
        private DSkinLabel DSkinLabel_Remark;
        private DSkinButton Btn_OK;
        private DSkinButton Btn_New;
        private DSkinLabel DSkinLabel_Money;
        private ComboBoxEx ComboBox_PayKind;
        private DSkinLabel DSkinLabel_PayKind;
        private ComboBoxEx ComboBox_PayClass;
        private DSkinLabel DSkinLabel_PayClass;
        private DSkinLabel DSkinLabel_BeginTime;
        private UCTextBox TextBox_PayKindMoney;
        private UCTextBox TextBox_PayClassMoney;
        private DSkinLabel DSkinLabel_EndTime;
        private DuiIcon DuiIcon_Tip1;
        private DuiIcon DuiIcon_Tip2;
        private DSkinButton Btn_Extend;
        private DuiIcon DuiIcon_Tip3;
        private UCTextBox TextBox_Money;
        private DSkinLabel DSkinLabel_PayClassMoney;
        private DSkinLabel DSkinLabel_PayKindMoney;
        private DSkinToolTip DSkinToolTip_Tip;
        private DatetimePickerEx DatetimePicker_EndTime;
        private DatetimePickerEx DatetimePicker_BeginTime;

        #region  控件事件

        private void Frm_Kinder_Finance_CommitmentBook_Add_Load(object sender, EventArgs e)
        {
            if (base.FindForm() is Form)
            {
                // Makes Enter in the hosting form trigger Btn_OK.
                base.FindForm().AcceptButton = this.Btn_OK;
            }
            // This must be read before ExpandPanel changes the height, or CollapsePanel would
            // restore 550.
            this._pCheight = this.DSkinPanel_Extend.Height;
            this.ExpandPanel();
            this.SetDefaultTime();
            this.BindData();
            List<string> list = new List<string>();
            list.Add("收入");
            list.Add("支出");
            this.ComboBox_BudgetType.DataSource = list;
        }

        /// <summary>
        /// Sets the period to the whole current month.
        /// </summary>
        private void SetDefaultTime()
        {
            DateTime now = DateTime.Now;
            // If today is day 17 at 14:30, AddDays(-16) gives day 1 at 14:30, and .Date drops the
            // time to midnight.
            this.DatetimePicker_BeginTime.Value = now.AddDays((double)(1 - now.Day)).Date;
            // From midnight on day 1, adding one month and subtracting one second gives 23:59:59
            // on the month's last day.
            this.DatetimePicker_EndTime.Value = now.AddDays((double)(1 - now.Day)).Date.AddMonths(1).AddSeconds(-1.0);
        }

        private void ExpandPanel()
        {
            this.DSkinPanel_Extend.Height = 550;
            // Each expand shifts the panel down 59 pixels and each collapse shifts it back up. The
            // two only stay balanced because Btn_Extend_Click alternates them.
            this.DSkinPanel_Extend.Location = new System.Drawing.Point(this.DSkinPanel_Extend.Location.X, this.DSkinPanel_Extend.Location.Y + 59);
            // Moves the remark label and box onto the class combo's row.
            this.DSkinLabel_Remark.Location = new System.Drawing.Point(this.DSkinLabel_Remark.Location.X, this.ComboBox_PayClass.Location.Y);
            this.UCRichTextBox_Remark.Location = this.ComboBox_PayClass.Location;
        }

        private void CollapsePanel()
        {
            this.DSkinPanel_Extend.Height = this._pCheight;
            this.DSkinPanel_Extend.Location = new System.Drawing.Point(this.DSkinPanel_Extend.Location.X, this.DSkinPanel_Extend.Location.Y - 59);
            // Fixed coordinates put the remark back where the designer placed it.
            this.DSkinLabel_Remark.Location = new System.Drawing.Point(97, 363);
            this.UCRichTextBox_Remark.Location = new System.Drawing.Point(161, 363);
        }

        /// <summary>
        /// Binds the expense class and item lists. Display and value use the same name column, so
        /// the combo's Text is the name saved into the model.
        /// </summary>
        private void BindData()
        {
            this.ComboBox_PayClass.DisplayMember = "PAYCLASS_NAME";
            this.ComboBox_PayClass.ValueMember = "PAYCLASS_NAME";
            this.ComboBox_PayKind.DisplayMember = "PAYPROKIND";
            this.ComboBox_PayKind.ValueMember = "PAYPROKIND";
            this.ComboBox_PayClass.DataSource = ICommon.g_payclassBLL.GetPayclassName();
            // No entry is preselected, so the user must choose; an empty Text then fails
            // validation in Btn_OK_Click.
            this.ComboBox_PayClass.SelectedIndex = -1;
            this.ComboBox_PayKind.DataSource = ICommon.g_payproBLL.GetPayproData();
            this.ComboBox_PayKind.SelectedIndex = -1;
        }

        /// <summary>
        /// Income counterpart of BindData, reading the income class and source lists by their own
        /// column names.
        /// </summary>
        private void BindRcvData()
        {
            this.ComboBox_PayClass.DisplayMember = "rcvclass_name";
            this.ComboBox_PayClass.ValueMember = "rcvclass_name";
            this.ComboBox_PayKind.DisplayMember = "rcvpro_name";
            this.ComboBox_PayKind.ValueMember = "rcvpro_name";
            this.ComboBox_PayClass.DataSource = ICommon.g_rcvclassBLL.GetRcvclassName();
            this.ComboBox_PayClass.SelectedIndex = -1;
            this.ComboBox_PayKind.DataSource = ICommon.g_rcvroBLL.GetRcvproData();
            this.ComboBox_PayKind.SelectedIndex = -1;
        }

        /// <summary>
        /// 预算类型: an income budget is set on the income classes and sources, an expense one on
        /// the expense classes and items, and the labels take the type's name.
        /// </summary>
        private void ComboBox_BudgetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ComboBox_BudgetType.SelectedIndex == 0)
            {
                this.BindRcvData();
            }
            else if (this.ComboBox_BudgetType.SelectedIndex == 1)
            {
                this.BindData();
            }
            if (this.ComboBox_BudgetType.SelectedIndex >= 0)
            {
                // Both texts must have at least two characters, or Substring throws.
                string oldPrefix = this.DSkinLabel_PayClass.Text.Substring(0, 2);
                string newPrefix = this.ComboBox_BudgetType.Text.Substring(0, 2);
                // Replace swaps the old two-character prefix for the new one. A label that doesn't
                // contain the old prefix is left unchanged.
                this.DSkinLabel_PayClass.Text = this.DSkinLabel_PayClass.Text.Replace(oldPrefix, newPrefix);
                this.DSkinLabel_PayKind.Text = this.DSkinLabel_PayKind.Text.Replace(oldPrefix, newPrefix);
            }
        }

        /// <summary>
        /// 明细: opens the class and item rows under the total, or closes them again.
        /// </summary>
        private void Btn_Extend_Click(object sender, EventArgs e)
        {
            // The flag flips before the branch, so the first click runs CollapsePanel, because the
            // load handler has already expanded the panel.
            this.IsUSed = !this.IsUSed;
            if (this.IsUSed)
            {
                this.CollapsePanel();
            }
            else
            {
                this.ExpandPanel();
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // The model is filled step by step; each failed check shows a tip and returns before
            // anything is saved.
            SelnoVio.Model.BudgetRegModel model = new SelnoVio.Model.BudgetRegModel();
            model.UserAcc = ICommon.GLocalAcc;
            // Dates are taken as the pickers' display text, not as DateTime values.
            model.StartDate = this.DatetimePicker_BeginTime.Text;
            model.EndDate = this.DatetimePicker_EndTime.Text;

            string str = this.ComboBox_BudgetType.Text.Trim();
            if (string.IsNullOrEmpty(str))
            {
                UCMessageTip.ShowInfo(base.FindForm(), "请选择预算类型", 1000, false);
                return;
            }
            model.BudgetType = str;

            string str2 = this.TextBox_Money.Text.Trim();
            double money;
            // TryParse fails on blank and on non-numeric input alike, and both get the same tip.
            if (!double.TryParse(str2, out money))
            {
                UCMessageTip.ShowInfo(base.FindForm(), "预算金额不能为空", 1000, false);
                return;
            }
            model.TotalAmt = money;

            if (this.IsUSed)
            {
                string str6 = this.ComboBox_PayClass.Text.Trim();
                if (string.IsNullOrEmpty(str6))
                {
                    // Builds the prompt from the label text, trimming its trailing full-width
                    // colon, so it follows the income or expense wording.
                    UCMessageTip.ShowInfo(base.FindForm(), "请选择" + this.DSkinLabel_PayClass.Text.TrimEnd(new char[] { '：' }), 1000, false);
                    return;
                }
                model.BudgetClass = str6;

                string str4 = this.TextBox_PayClassMoney.Text.Trim();
                // money is reused for each amount; its value is copied into the model before the
                // next parse.
                if (!double.TryParse(str4, out money))
                {
                    UCMessageTip.ShowInfo(base.FindForm(), "请输入" + this.DSkinLabel_PayClass.Text.TrimEnd(new char[] { '：' }) + "金额", 1000, false);
                    return;
                }
                model.ClassAmt = money;

                string str3 = this.ComboBox_PayKind.Text;
                if (string.IsNullOrEmpty(str3))
                {
                    UCMessageTip.ShowInfo(base.FindForm(), "请选择" + this.DSkinLabel_PayKind.Text.TrimEnd(new char[] { '：' }), 1000, false);
                    return;
                }
                model.BudgetPro = str3;

                string str5 = this.TextBox_PayKindMoney.Text.Trim();
                if (!double.TryParse(str5, out money))
                {
                    UCMessageTip.ShowInfo(base.FindForm(), "请输入" + this.DSkinLabel_PayKind.Text.TrimEnd(new char[] { '：' }) + "金额", 1000, false);
                    return;
                }
                model.ProAmt = money;
            }

            // Recorded even when false, so the stored record says whether detail fields were
            // given.
            model.IsAdvancedSetting = this.IsUSed;
            model.Remark = this.UCRichTextBox_Remark.Text.Trim();

            // A negative result means the total record was not written. The value SQLITE_AMTERR
            // shows a dialog naming the budget type taken from str.
            int num = ICommon.g_budgetRegBLL.InsertTotalBudgetRegData(model);
            if (num < 0)
            {
                if (num == SelnoVio.Common.SQLCODE.SQLITE_AMTERR)
                {
                    MessageBox.Show("当前" + str + "预算已存在，请重新选择", "提示");
                }
                else
                {
                    UCMessageTip.ShowError(base.FindForm(), "录入数据失败", 1000, false);
                }
                return;
            }

            // The form is cleared before the detail insert. The model already holds every value,
            // so InsertSubBudgetRegData is unaffected.
            this.NewBtnClick(sender, e);
            // The detail record is written only after the total succeeded. A failure here still
            // leaves the total record saved.
            if (this.IsUSed && !ICommon.g_budgetRegBLL.InsertSubBudgetRegData(model))
            {
                UCMessageTip.ShowError(base.FindForm(), "录入明细失败", 1000, false);
                return;
            }
            UCMessageTip.ShowOK(base.FindForm(), "预算录入成功", 1000, false);
        }

        /// <summary>
        /// Resets the form for a new entry and is also called after a successful save.
        /// </summary>
        private void NewBtnClick(object sender, EventArgs e)
        {
            this.SetDefaultTime();
            // Rebinds using the type that was selected before it is cleared below, which empties
            // the class and item selections.
            if (this.ComboBox_BudgetType.SelectedIndex == 0)
            {
                this.BindRcvData();
            }
            else if (this.ComboBox_BudgetType.SelectedIndex == 1)
            {
                this.BindData();
            }
            // With index -1 the type-change handler neither rebinds nor renames labels, so the
            // fixed label texts below are set here instead.
            this.ComboBox_BudgetType.SelectedIndex = -1;
            this.TextBox_Money.Text = string.Empty;
            this.TextBox_PayClassMoney.Text = string.Empty;
            this.TextBox_PayKindMoney.Text = string.Empty;
            this.UCRichTextBox_Remark.Text = string.Empty;
            this.DSkinLabel_PayClass.Text = "支出类别";
            this.DSkinLabel_PayKind.Text = "付款类别";
        }
        #endregion 
    }
}
