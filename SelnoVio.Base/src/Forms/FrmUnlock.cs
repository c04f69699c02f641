/*
 * A modal password check. GetSingtonInstance hands out one shared dialog, and the OK handler
 * compares the MD5 of the typed password with the stored password of the user ICommon.GLocalAcc.
 * DialogResult becomes OK only on a match, and Cancel or Esc close the dialog with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 解锁: asks for the signed-in user's password while the main window is locked, and closes
    /// with OK when it matches, as the login window checks it
    /// </summary>
    public class FrmUnlock : FrmBase
    {
        private static FrmUnlock instance;

        private IContainer components;
        private UCTextBox txtPassword;
        private DSkinButton btnOK;
        private DSkinButton btnCancel;

        public static FrmUnlock GetSingtonInstance()
        {
            // A fresh dialog is built once the previous one has been disposed, because a disposed
            // form cannot be shown again.
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmUnlock();
            }
            return instance;
        }

        public FrmUnlock()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string password = txtPassword.Text.Trim();
            if (string.IsNullOrEmpty(password))
            {
                UCMessageTip.ShowInfo(this, "请输入密码", 1000);
                txtPassword.Focus();
                return;
            }
            // The box is emptied either way, so the next lock asks afresh.
            txtPassword.Text = string.Empty;
            // The stored password is held as an MD5 hash, so the typed text is hashed before
            // comparing. A mismatch leaves the dialog open with focus back in the box.
            UserModel user = ICommon.g_userBLL.GetUserInfo(ICommon.GLocalAcc);
            if (user.Password != Md5Ex.Md5Encrypt(password))
            {
                UCMessageTip.ShowError(this, "密码错误", 1000);
                txtPassword.Focus();
                return;
            }
            // Setting DialogResult closes a modally shown form and returns OK to its caller.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            txtPassword = new UCTextBox();
            btnOK = new DSkinButton();
            btnCancel = new DSkinButton();
            SuspendLayout();

            txtPassword.Location = new Point(40, 90);
            txtPassword.MaxLength = 20;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '●';
            txtPassword.Size = new Size(260, 40);
            txtPassword.TabIndex = 0;
            txtPassword.UsePassword = true;

            btnOK.BaseColor = Color.FromArgb(57, 155, 255);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(40, 150);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(120, 36);
            btnOK.TabIndex = 1;
            btnOK.Text = "解锁";
            btnOK.Click += btnOK_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ForeColor = Color.FromArgb(151, 176, 199);
            btnCancel.Location = new Point(180, 150);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 36);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(340, 210);
            Controls.Add(txtPassword);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUnlock";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "解锁";
            ResumeLayout(false);
        }
    }
}
