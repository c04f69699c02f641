/*
 * Handles registration, password reset and closing for the login form. Each button handler checks
 * its input boxes in a fixed order and stops at the first failure, showing a one-second tip and
 * focusing a box. After the checks pass, it builds a UserModel and passes it to the shared user
 * business object in ICommon. Passwords are stored only as the value returned by
 * Define.getPassword32. On success, the handler clears the text boxes in a container through
 * CleanAllKeyupEvent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelnoVio.Model;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
namespace SelnoVio.Base.Forms
{
    public partial class FrmLogin : FrmBase
    {
        /// <summary>
        /// The checks run in order: real name, user name, duplicate user, confirm password,
        /// password match, empty phone, phone format. Each failure returns early, so only one tip
        /// appears per click.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            #region 输入检查

            if (string.IsNullOrEmpty(BYuLxGrmU5.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, Language.tipRealNameEmpty, 1000, false);
                BYuLxGrmU5.Focus();
                return;
            }
            if (string.IsNullOrEmpty(TZKLu3TxvP.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, Language.tipUserNameEmpty, 1000, false);
                TZKLu3TxvP.Focus();
                return;
            }
            // The duplicate check queries the user store before anything is written, so a taken
            // name stops registration without calling AddUser.
            if (ICommon.g_userBLL.ExistsUser(TZKLu3TxvP.Text.Trim()))
            {
                UCMessageTip.ShowWarning(this, Language.tipUserExists, 1000, false);
                TZKLu3TxvP.Focus();
                return;
            }
            if (string.IsNullOrEmpty(DmBLNPwLi2.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, Language.tipConfirmPasswordEmpty, 1000, false);
                DmBLNPwLi2.Focus();
                return;
            }
            // Both sides are trimmed before comparing, so "abc " and "abc" count as the same
            // password.
            if (XD2LXdwpns.Text.Trim() != DmBLNPwLi2.Text.Trim())
            {
                UCMessageTip.ShowWarning(this, Language.tipPasswordNotSame, 1000, false);
                TY4L7lNLfT.Focus();
                return;
            }
            if (string.IsNullOrEmpty(MSVLbLKINm.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, Language.tipPhoneEmpty, 1000, false);
                MSVLbLKINm.Focus();
                return;
            }
            if (!CommonFun.isPhone(MSVLbLKINm.Text.Trim()))
            {
                UCMessageTip.ShowWarning(this, Language.tipPhoneInvalid, 1000, false);
                MSVLbLKINm.Focus();
                return;
            }
            #endregion

            UserModel user = new UserModel();
            user.UserName = TZKLu3TxvP.Text.Trim();
            // The trimmed typed text goes through Define.getPassword32, and only its result is
            // kept on the model. Leading or trailing spaces in the password are therefore dropped
            // before storing.
            user.UserPassword = Define.getPassword32(XD2LXdwpns.Text.Trim());
            user.UserRealName = BYuLxGrmU5.Text.Trim();
            user.UserPhone = MSVLbLKINm.Text.Trim();
            user.UserStatus = User.Enable;

            if (ICommon.g_userBLL.AddUser(user))
            {
                UCMessageTip.ShowOK(this, Language.tipRegisterSuccessful, 1000, false);
                // Empties the text boxes inside jqjL2RobLT so the entered details do not stay on
                // screen after a successful registration.
                CleanAllKeyupEvent(jqjL2RobLT);
                // RegisterFinished runs on a thread-pool thread, so the click handler returns
                // without waiting for it.
                Task.Run(() => RegisterFinished());
            }
            else
            {
                UCMessageTip.ShowError(this, Language.tipRegisterFailed, 1000, false);
            }
        }

        /// <summary>
        /// The account is looked up first, and the later checks compare against that record. After
        /// trimming, the phone must equal the stored UserPhone exactly.
        /// </summary>
        private void btnResetPassword_Click(object sender, EventArgs e)
        {
            string userName = J0pLkoqqbj.Text.Trim();
            string phone = D3lLwU4WiK.Text.Trim();
            string confirmPassword = j6GLf02IoJ.Text.Trim();
            string newPassword = TY4L7lNLfT.Text.Trim();
            UserModel user = ICommon.g_userBLL.CheckUser(userName);

            #region 输入检查

            if (string.IsNullOrEmpty(userName))
            {
                UCMessageTip.ShowInfo(this, Language.tipAccountEmpty, 1000, false);
                J0pLkoqqbj.Focus();
                return;
            }
            // A null result means the name is unknown. The exact string comparison also rejects a
            // returned record whose UserName is written differently from the typed name.
            if (user == null || userName != user.UserName)
            {
                UCMessageTip.ShowWarning(this, Language.tipAccountNotExist, 1000, false);
                J0pLkoqqbj.Focus();
                return;
            }
            if (string.IsNullOrEmpty(phone))
            {
                UCMessageTip.ShowInfo(this, Language.tipResetPhoneEmpty, 1000, false);
                D3lLwU4WiK.Focus();
                return;
            }
            if (!CommonFun.isPhone(phone))
            {
                UCMessageTip.ShowError(this, Language.tipResetPhoneInvalid, 1000, false);
                D3lLwU4WiK.Focus();
                return;
            }
            if (phone != user.UserPhone)
            {
                UCMessageTip.ShowWarning(this, Language.tipPhoneNotMatch, 1000, false);
                D3lLwU4WiK.Focus();
                return;
            }
            if (string.IsNullOrEmpty(confirmPassword))
            {
                UCMessageTip.ShowInfo(this, Language.tipResetConfirmEmpty, 1000, false);
                j6GLf02IoJ.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                UCMessageTip.ShowInfo(this, Language.tipNewPasswordEmpty, 1000, false);
                TY4L7lNLfT.Focus();
                return;
            }
            if (confirmPassword != newPassword)
            {
                UCMessageTip.ShowError(this, Language.tipPasswordNotSame, 1000, false);
                TY4L7lNLfT.Focus();
                return;
            }
            #endregion

            // Only UserName and UserPassword are filled on the model passed to UpdatePassword.
            UserModel model = new UserModel();
            model.UserName = userName;
            model.UserPassword = Define.getPassword32(newPassword);

            int count = ICommon.g_userBLL.UpdatePassword(model);
            // A count above zero counts as success. Zero or less takes the failure branch, which
            // writes the count to the system log, a message box and the console.
            if (count > 0)
            {
                //增加修改密码日志
                ICommon.g_sysLogBLL.AddSystemLog(ICommon.nowTime(), Language.logResetPassword);
                UCMessageTip.ShowOK(this, Language.tipResetSuccessful, 1000, false);
                CleanAllKeyupEvent(ktOLyiUM44);
            }
            else
            {
                ICommon.g_sysLogBLL.AddSystemLog(ICommon.nowTime(), string.Format(Language.logResetFailedTmp, count));
                MessageBox.Show(string.Format(Language.tipResetFailedTmp, count), Language.tipCaption);
                Console.WriteLine(string.Format(Language.logResetFailedTmp, count));
            }
        }

        /// <summary>
        /// ShowProcess(false) runs only when the form closes with DialogResult.OK. In every case,
        /// the process form's owner is detached before the form goes away.
        /// </summary>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                ShowProcess(false);
            }

            this.ProcessForm.Owner = null;
        }

        /// <summary>
        /// M3QYP37kYh is disposed only when disposing is true, that is, from an explicit Dispose
        /// call. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (M3QYP37kYh != null)
                {
                    M3QYP37kYh.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only direct children of parent that are UCTextBox are cleared; text boxes inside nested
        /// containers are left as they are.
        /// </summary>
        private void CleanAllKeyupEvent(Control parent)
        {
            foreach (var child in parent.Controls.Cast<object>().Where(o => o is UCTextBox))
            {
                (child as UCTextBox).Clear();
            }
        }
    }
}
