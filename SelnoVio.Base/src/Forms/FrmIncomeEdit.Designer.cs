using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields and handlers that FrmIncomeEdit uses, with the captions
    /// of the income entry (UCIncome). The designer piece FrmIncomeEdit.VoucherLayout.cs is another form's.
    /// </summary>
    public partial class FrmIncomeEdit
    {
        public FrmIncomeEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            pnlMain = new DSkinPanel();
            dtpTallyDate = new DatetimePickerEx();
            txtBillNo = new UCTextBox();
            cmbRcvClass = new ComboBoxEx();
            cmbRcvRo = new ComboBoxEx();
            cmbAccType = new ComboBoxEx();
            txtBalance = new UCTextBox();
            txtAmount = new UCTextBox();
            cmbPayMode = new ComboBoxEx();
            cmbPayer = new ComboBoxEx();
            txtHandler = new UCTextBox();
            txtRemark = new UCRichTextBox();
            ucUploadPicture = new UCUploadPicture();
            btnSave = new DSkinButton();
            btnCancel = new DSkinButton();
            dSkinLabel1 = new DSkinLabel();
            dSkinLabel2 = new DSkinLabel();
            dSkinLabel3 = new DSkinLabel();
            dSkinLabel4 = new DSkinLabel();
            dSkinLabel5 = new DSkinLabel();
            dSkinLabel6 = new DSkinLabel();
            dSkinLabel7 = new DSkinLabel();
            dSkinLabel8 = new DSkinLabel();
            dSkinLabel9 = new DSkinLabel();
            dSkinLabel10 = new DSkinLabel();
            dSkinLabel11 = new DSkinLabel();
            pnlMain.SuspendLayout();
            SuspendLayout();

            pnlMain.Location = new Point(10, 45);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(620, 480);
            Field(dSkinLabel1, "交易日期：", dtpTallyDate, 10);
            Field(dSkinLabel2, "单号：", txtBillNo, 50);
            txtBillNo.ReadOnly = true;
            Field(dSkinLabel3, "收入类型：", cmbRcvClass, 90, "rcvclass_name");
            // Only a class the user picks reloads the sources; loading the record sets both.
            cmbRcvClass.SelectionChangeCommitted += cmbRcvClass_SelectedIndexChanged;
            Field(dSkinLabel4, "收入来源：", cmbRcvRo, 130, "rcvpro_name");
            Field(dSkinLabel5, "账户：", cmbAccType, 170, "ACC_NAME");
            cmbAccType.SelectedIndexChanged += cmbAccType_SelectedIndexChanged;
            Field(dSkinLabel6, "用户余额：", txtBalance, 210);
            txtBalance.ReadOnly = true;
            Field(dSkinLabel7, "金额：", txtAmount, 250);
            Field(dSkinLabel8, "支付方式：", cmbPayMode, 290, "PAYMMCO");
            Field(dSkinLabel9, "付款人：", cmbPayer, 330, "PAYMMCO");
            Field(dSkinLabel10, "经办人：", txtHandler, 370);
            txtHandler.ReadOnly = true;
            Field(dSkinLabel11, "备注：", txtRemark, 410);
            ucUploadPicture.Location = new Point(400, 10);
            ucUploadPicture.Name = "ucUploadPicture";
            ucUploadPicture.Size = new Size(200, 200);
            pnlMain.Controls.Add(ucUploadPicture);

            btnSave.Location = new Point(420, 535);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 34);
            btnSave.Text = "确认";
            btnSave.Click += btnSave_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(530, 535);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 34);
            btnCancel.Text = "返回";

            AcceptButton = btnSave;
            CancelButton = btnCancel;
            ClientSize = new Size(640, 585);
            Controls.Add(pnlMain);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIncomeEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += FrmIncomeEdit_Load;
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void Field(DSkinLabel label, string caption, Control input, int y, string member = null)
        {
            label.Location = new Point(10, y + 4);
            label.Size = new Size(100, 24);
            label.Text = caption;
            input.Location = new Point(115, y);
            input.Size = new Size(260, 32);
            if (input is ComboBoxEx combo)
            {
                combo.DisplayMember = member;
                combo.ValueMember = member;
            }
            pnlMain.Controls.Add(label);
            pnlMain.Controls.Add(input);
        }
    }
}
