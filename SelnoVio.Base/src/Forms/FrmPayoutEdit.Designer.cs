using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields and handlers that FrmPayoutEdit uses, with the captions
    /// of the expense entry (UCPayout). No designer piece of this class exists.
    /// </summary>
    public partial class FrmPayoutEdit
    {
        public FrmPayoutEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hidden string lookup of this form: its table is not in the project, so it gives no
        /// text.
        /// </summary>
        private static string GetString(int id)
        {
            return string.Empty;
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelMain = new DSkinPanel();
            dtpPayDate = new DatetimePickerEx();
            txtPayoutNo = new UCTextBox();
            cmbPayClass = new ComboBoxEx();
            cmbPayPro = new ComboBoxEx();
            cmbAccount = new ComboBoxEx();
            txtBalance = new UCTextBox();
            txtMoney = new UCTextBox();
            cmbPayMode = new ComboBoxEx();
            cmbPayer = new ComboBoxEx();
            txtRemark = new UCRichTextBox();
            upPicture = new UCUploadPicture();
            btnSave = new DSkinButton();
            btnClose = new DSkinButton();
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
            panelMain.SuspendLayout();
            SuspendLayout();

            panelMain.Location = new Point(10, 45);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(620, 440);
            Field(dSkinLabel1, "交易日期：", dtpPayDate, 10);
            Field(dSkinLabel2, "单号：", txtPayoutNo, 50);
            txtPayoutNo.ReadOnly = true;
            Field(dSkinLabel3, "账务类型：", cmbPayClass, 90, "PAYCLASS_NAME");
            // Only a class the user picks reloads the items; loading the record sets both.
            cmbPayClass.SelectionChangeCommitted += cmbPayClass_SelectedIndexChanged;
            Field(dSkinLabel4, "账务项目：", cmbPayPro, 130, "PAYPROKIND");
            Field(dSkinLabel5, "账户：", cmbAccount, 170, "ACC_NAME");
            cmbAccount.SelectedIndexChanged += cmbAccount_SelectedIndexChanged;
            Field(dSkinLabel6, "用户余额：", txtBalance, 210);
            txtBalance.ReadOnly = true;
            Field(dSkinLabel7, "汇出金额：", txtMoney, 250);
            Field(dSkinLabel8, "支付方式：", cmbPayMode, 290, "PAYMMCO");
            Field(dSkinLabel9, "充值商：", cmbPayer, 330, "PAYMMCO");
            Field(dSkinLabel10, "备注：", txtRemark, 370);
            upPicture.Location = new Point(400, 10);
            upPicture.Name = "upPicture";
            upPicture.Size = new Size(200, 200);
            panelMain.Controls.Add(upPicture);

            btnSave.Location = new Point(420, 495);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 34);
            btnSave.Text = "确认";
            btnSave.Click += btnSave_Click;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(530, 495);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 34);
            btnClose.Text = "返回";

            AcceptButton = btnSave;
            CancelButton = btnClose;
            ClientSize = new Size(640, 545);
            Controls.Add(panelMain);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPayoutEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += FrmPayoutEdit_Load;
            panelMain.ResumeLayout(false);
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
            panelMain.Controls.Add(label);
            panelMain.Controls.Add(input);
        }
    }
}
