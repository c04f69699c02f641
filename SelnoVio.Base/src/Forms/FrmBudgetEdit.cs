using DSkin;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class FrmBudgetEdit : FrmBase
    {
        public FrmBudgetEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stand-in for the program's hidden string table, which the first commit does not hold:
        /// the lookup that this form calls, returning no text.
        /// </summary>
        private static string GetString(int id)
        {
            return string.Empty;
        }

        /// <summary>
        /// 名称列表: the names in one column of a dictionary table
        /// </summary>
        private static List<string> GetNameList(DataTable table, string column)
        {
            List<string> names = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                names.Add(row[column].ToString());
            }
            return names;
        }

        private void InitializeComponent()
        {
            this.pnlMain = new DSkinPanel();
            this.lblBudgetType = new DSkinLabel();
            this.cmbType = new SelnoVio.Base.Controls.ComboBoxEx();
            this.dtpMonthStart = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.dtpMonthEnd = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.dSkinLabel1 = new DSkinLabel();
            this.txtBudgetMoney = new SelnoVio.Base.Controls.UCTextBox();
            this.lblBudgetSubject = new DSkinLabel();
            this.cmbBudgetSubject = new SelnoVio.Base.Controls.ComboBoxEx();
            this.dSkinLabel2 = new DSkinLabel();
            this.txtSubjectMoney = new SelnoVio.Base.Controls.UCTextBox();
            this.lblBudgetAccount = new DSkinLabel();
            this.cmbPayType = new SelnoVio.Base.Controls.ComboBoxEx();
            this.dSkinLabel3 = new DSkinLabel();
            this.txtAccountMoney = new SelnoVio.Base.Controls.UCTextBox();
            this.lblRemark = new DSkinLabel();
            this.txtRemark = new SelnoVio.Base.Controls.UCRichTextBox();
            this.btnSave = new DSkinButton();
            this.btnCancel = new DSkinButton();
            this.SuspendLayout();
            // pnlMain: one row a field, label on the left
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.pnlMain.Controls.AddRange(new Control[] { this.lblBudgetType, this.cmbType, this.dtpMonthStart, this.dtpMonthEnd, this.dSkinLabel1, this.txtBudgetMoney,
                this.lblBudgetSubject, this.cmbBudgetSubject, this.dSkinLabel2, this.txtSubjectMoney, this.lblBudgetAccount, this.cmbPayType, this.dSkinLabel3,
                this.txtAccountMoney, this.lblRemark, this.txtRemark, this.btnSave, this.btnCancel });
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblBudgetType.Location = new System.Drawing.Point(20, 24);
            this.lblBudgetType.Size = new System.Drawing.Size(90, 25);
            this.lblBudgetType.Text = "预算类型";
            this.cmbType.Location = new System.Drawing.Point(110, 20);
            this.cmbType.Size = new System.Drawing.Size(150, 30);
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.dtpMonthStart.Location = new System.Drawing.Point(110, 65);
            this.dtpMonthStart.Size = new System.Drawing.Size(220, 40);
            this.dtpMonthEnd.Location = new System.Drawing.Point(340, 65);
            this.dtpMonthEnd.Size = new System.Drawing.Size(220, 40);
            this.dSkinLabel1.Location = new System.Drawing.Point(20, 124);
            this.dSkinLabel1.Size = new System.Drawing.Size(90, 25);
            this.dSkinLabel1.Text = "预算金额";
            this.txtBudgetMoney.DigitalMoney = true;
            this.txtBudgetMoney.Location = new System.Drawing.Point(110, 115);
            this.txtBudgetMoney.Size = new System.Drawing.Size(450, 40);
            this.lblBudgetSubject.Location = new System.Drawing.Point(20, 174);
            this.lblBudgetSubject.Size = new System.Drawing.Size(90, 25);
            this.lblBudgetSubject.Text = "支出类别";
            this.cmbBudgetSubject.Location = new System.Drawing.Point(110, 170);
            this.cmbBudgetSubject.Size = new System.Drawing.Size(200, 30);
            this.cmbBudgetSubject.SelectedIndexChanged += new System.EventHandler(this.cmbBudgetSubject_SelectedIndexChanged);
            this.dSkinLabel2.Location = new System.Drawing.Point(320, 174);
            this.dSkinLabel2.Size = new System.Drawing.Size(50, 25);
            this.dSkinLabel2.Text = "金额";
            this.txtSubjectMoney.DigitalMoney = true;
            this.txtSubjectMoney.Location = new System.Drawing.Point(370, 165);
            this.txtSubjectMoney.Size = new System.Drawing.Size(190, 40);
            this.lblBudgetAccount.Location = new System.Drawing.Point(20, 224);
            this.lblBudgetAccount.Size = new System.Drawing.Size(90, 25);
            this.lblBudgetAccount.Text = "付款类别";
            this.cmbPayType.Location = new System.Drawing.Point(110, 220);
            this.cmbPayType.Size = new System.Drawing.Size(200, 30);
            this.dSkinLabel3.Location = new System.Drawing.Point(320, 224);
            this.dSkinLabel3.Size = new System.Drawing.Size(50, 25);
            this.dSkinLabel3.Text = "金额";
            this.txtAccountMoney.DigitalMoney = true;
            this.txtAccountMoney.Location = new System.Drawing.Point(370, 215);
            this.txtAccountMoney.Size = new System.Drawing.Size(190, 40);
            this.lblRemark.Location = new System.Drawing.Point(20, 274);
            this.lblRemark.Size = new System.Drawing.Size(90, 25);
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(110, 265);
            this.txtRemark.Size = new System.Drawing.Size(450, 80);
            this.btnSave.Location = new System.Drawing.Point(330, 365);
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(450, 365);
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            // FrmBudgetEdit
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Controls.Add(this.pnlMain);
            this.MaximizeBox = false;
            this.Name = "FrmBudgetEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmBudgetEdit_Load);
            this.ResumeLayout(false);
        }
    }
}
