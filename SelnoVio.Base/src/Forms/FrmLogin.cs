/*
 * Runs the login window, which has three tab pages: sign-in (index 0), registration (index 1) and
 * password reset (index 2). Its tab headers are squeezed to a height of 1, so pages change only
 * through code. Each page validates its own text boxes in a fixed order and stops at the first
 * failure with a short tip. Sign-in writes the chosen user's role names, role ids, real name and
 * key into the static UserInfo, which later checks in the same click read back. A successful
 * sign-in closes the form with DialogResult.OK.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmLogin : FrmBase
    {
        /// <summary>
        /// Container disposed by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pages are addressed by index: 0 login, 1 the registration panel, 2 the reset panel;
        /// SelectedIndexChanged keeps AcceptButton in step with the page.
        /// </summary>
        private TabControlEx tabMain;
        private DSkinTabPage pageLogin;
        private DSkinTabPage pageSecond;
        private DSkinTabPage pageThird;
        private DatabaseLoad databaseLoad;
        private DSkinPanel panelSecond;
        private UCTextBox txtSecond1;
        private UCTextBox txtSecond2;
        private UCTextBox txtSecond3;
        private UCTextBox txtSecond4;
        private UCTextBox txtSecond5;
        private LabelEx lblSecondTitle;
        private DSkinButton btnSecond;
        private DSkinPanel panelThird;
        private UCTextBox txtThird1;
        private UCTextBox txtThird2;
        private UCTextBox txtThird3;
        private UCTextBox txtThird4;
        private LabelEx lblThirdTitle;
        private DSkinButton btnThird;
        private DSkinPanel panelLogin;
        private LabelEx lblLogin1;
        private LabelEx lblLogin2;
        private CheckBoxEx chkRemember;
        private UCTextBox txtUserName;
        private DSkinButton btnLogin;
        private UCTextBox txtRole;
        private UCTextBox txtPassword;
        private DuiLabel duiLabel1;
        private DuiPictureBox picUser;
        private DuiLabel duiLabel2;
        private DuiLabel duiLabel3;
        private DuiPictureBox picLogo;

        public FrmLogin()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers btnLogin from the start, before any page change.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            tabMain.ItemSize = new Size(0, 1);
            AcceptButton = btnLogin;
            // A message box appears when the database check fails, but loading carries on.
            if (!ICommon.g_dbInitBLL.Exists())
            {
                MessageBox.Show("");
            }
            // The title gets the product version and a beep plays only when no user exists and
            // initialisation also fails.
            if (!ICommon.g_userBLL.Exists() && !ICommon.g_dbInitBLL.Init())
            {
                Text = "" + Application.ProductVersion + "";
                SystemSounds.Beep.Play();
            }
            // Effect 5 slides the form in from the right edge of the working area while fading it
            // in. For example, with a 1920x1040 area and a 400x300 form, top is 370, the start
            // Left is 1520 and centerLeft is 760.
            if (AppConfig.Current.LoginEffect == 5)
            {
                Opacity = 0d;
                Rectangle rect = Screen.PrimaryScreen.WorkingArea;
                int top = (rect.Height - Height) / 2;
                Location = new Point(rect.Width - Width, top);
                int centerLeft = (rect.Width - Width) / 2;

                // Each step moves 20 px left and adds 0.05 opacity, so opacity reaches 1 after 20
                // steps and 760 px takes 38 steps. Math.Max keeps the last step from overshooting,
                // so the lambda's true result (Left equals centerLeft) is reached exactly.
                base.DoEffect(() =>
                {
                    Left = Math.Max(centerLeft, Left - 20);
                    Opacity = Math.Min(1d, Opacity + 0.05d);
                    return Left == centerLeft;
                });
            }
            loadRememberedUser();
            refreshUserImage();
        }

        #region openLogin

        /// <summary>
        /// Changing SelectedIndex raises tabMain_SelectedIndexChanged, which swaps the
        /// AcceptButton.
        /// </summary>
        private void showLoginPage(object sender, EventArgs e)
        {
            tabMain.SelectedIndex = 0;
        }

        private void showSecondPage(object sender, EventArgs e)
        {
            tabMain.SelectedIndex = 1;
        }

        private void showThirdPage(object sender, EventArgs e)
        {
            tabMain.SelectedIndex = 2;
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedIndex == 0)
            {
                AcceptButton = btnLogin;
            }
            else if (tabMain.SelectedIndex == 1)
            {
                AcceptButton = btnSecond;
            }
            else if (tabMain.SelectedIndex == 2)
            {
                AcceptButton = btnThird;
            }
        }

        #endregion

        #region userLogin

        /// <summary>
        /// With no role text, the login button gets TabIndex 0 and the password box 2; once a role
        /// is shown, the two swap, so the password box comes first.
        /// </summary>
        private void txtRole_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRole.Text.Trim()))
            {
                txtPassword.TabIndex = 2;
                btnLogin.TabIndex = 0;
            }
            else
            {
                txtPassword.TabIndex = 0;
                btnLogin.TabIndex = 2;
            }
        }

        /// <summary>
        /// Runs only when the rememberAcc cookie reads true. The name comes from UserInfo.UserName,
        /// and nothing is filled when the looked-up account is empty.
        /// </summary>
        private void loadRememberedUser()
        {
            if (!ICommon.g_cookie.GetCookieValue(Config.rememberAcc, true).ToBoolean())
            {
                return;
            }
            string userName = UserInfo.UserName;
            UserModel user = (UserModel)ICommon.g_userBLL.GetUserInfo(userName);
            if (string.IsNullOrEmpty(user.Account))
            {
                return;
            }
            txtUserName.Text = user.Account;
            txtRole.Text = getRoleInfo();
            chkRemember.Checked = true;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The checks run in this order: name present, user exists, role enabled, user enabled,
            // password present, password hash matches. A disabled role or user is reported before
            // any password is asked for.
            string userName = txtUserName.Text.Trim();
            string userPassword = txtPassword.Text.Trim();

            if (string.IsNullOrEmpty(userName))
            {
                UCMessageTip.ShowInfo(this, "未选择登录用户", 1000, false);
                txtUserName.Focus();
                return;
            }
            if (!ICommon.g_userBLL.IsExistUser(userName))
            {
                txtRole.Text = string.Empty;
                ICommon.g_sysLogBLL.SysLoginLogReg(userName, "无效的登录");
                UCMessageTip.ShowWarning(this, "无效的登录", 1000, false);
                return;
            }
            // getRoleInfo must run before the role check, because it sets UserInfo.RoleName, which
            // GetRoleData reads.
            txtRole.Text = getRoleInfo();
            if (Convert.ToInt32(ICommon.g_roleBLL.GetRoleData(UserInfo.RoleName).Rows[0]["role_stat"]) == Role.Disable)
            {
                UCMessageTip.ShowWarning(this, UserInfo.RoleName + "没有可用的角色", 1000, false);
                return;
            }
            UserModel user = (UserModel)ICommon.g_userBLL.GetUserInfo(userName);
            if (user.UserStat == User.Disable)
            {
                UCMessageTip.ShowWarning(this, "云端禁止登录", 1000, false);
                return;
            }
            if (string.IsNullOrEmpty(userPassword))
            {
                UCMessageTip.ShowInfo(this, "请输入密码", 1000, false);
                txtPassword.Focus();
                return;
            }
            // Passwords are compared as MD5 hashes, matching how registration and reset store
            // them.
            if (user.Password != Md5Ex.Md5Encrypt(userPassword))
            {
                ICommon.g_sysLogBLL.SysLoginLogReg(userName, "密码错误");
                UCMessageTip.ShowError(this, "密码错误", 1000, false);
                txtPassword.Focus();
                return;
            }
            ICommon.g_sysLogBLL.SysLoginLogReg(userName, "登录成功");
            // The account name and the remember flag are saved so that loadRememberedUser can
            // restore them next time.
            ICommon.g_cookie.SetCookie(Config.localAcc, userName, true);
            ICommon.g_cookie.SetCookie(Config.rememberAcc, chkRemember.Checked.ToString(), true);
            UserInfo.UserKey = Md5Ex.Md5Encrypt(userName);
            // Setting DialogResult and closing lets the caller see OK only on this path.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Looks up the typed user's roles and joins them with commas. For example, roles Admin (id
        /// 1) and Clerk (id 3) give RoleName "Admin,Clerk" and RoleIds "1,3", and the result is
        /// "RealName-Admin,Clerk".
        /// </summary>
        private string getRoleInfo()
        {
            string userName = txtUserName.Text.Trim();
            List<RoleModel> roles = ICommon.g_userBLL.GetUserRole(((UserModel)ICommon.g_userBLL.GetUserInfo(userName)).UserId);
            string roleNames = string.Join(",", roles.Select(m => m.RoleName));
            UserInfo.RoleName = roleNames;
            UserInfo.RoleIds = string.Join(",", roles.Select(m => m.RoleId));
            UserInfo.RealName = ((UserModel)ICommon.g_userBLL.GetUserInfo(userName)).UserName;
            // UserInfo fields are already written by this point, even when the empty string is
            // returned.
            if (string.IsNullOrEmpty(userName) || !ICommon.g_userBLL.IsExistUser(userName))
            {
                return string.Empty;
            }
            return UserInfo.RealName + "-" + roleNames;
        }

        #endregion

        #region register

        /// <summary>
        /// 注册: real name, user name, password twice and phone
        /// </summary>
        private void btnSecond_Click(object sender, EventArgs e)
        {
            // txtSecond4 is the password confirmation and is read directly in the checks below.
            string realName = txtSecond1.Text.Trim();
            string userName = txtSecond2.Text.Trim();
            string password = txtSecond3.Text.Trim();
            string phone = txtSecond5.Text.Trim();

            if (string.IsNullOrEmpty(realName))
            {
                UCMessageTip.ShowInfo(this, "真实姓名不能为空", 1000, false);
                txtSecond1.Focus();
                return;
            }
            if (string.IsNullOrEmpty(userName))
            {
                UCMessageTip.ShowInfo(this, "用户名不能为空", 1000, false);
                txtSecond2.Focus();
                return;
            }
            if (ICommon.g_userBLL.IsExistUser(userName))
            {
                UCMessageTip.ShowWarning(this, "用户名已存在", 1000, false);
                txtSecond2.Focus();
                return;
            }
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(txtSecond4.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, "密码不能为空", 1000, false);
                txtSecond3.Focus();
                return;
            }
            if (password != txtSecond4.Text.Trim())
            {
                UCMessageTip.ShowWarning(this, "两次输入的密码不一致", 1000, false);
                txtSecond4.Focus();
                return;
            }
            if (!RegexEx.IsPhone(phone))
            {
                UCMessageTip.ShowWarning(this, "请输入正确的手机号码", 1000, false);
                txtSecond5.Focus();
                return;
            }

            // New users are saved with an MD5 password hash and the enabled status.
            UserModel user = new UserModel
            {
                Account = userName,
                UserName = realName,
                Password = Md5Ex.Md5Encrypt(password),
                UserPhone = phone,
                UserStat = User.Enable
            };
            if (ICommon.g_userBLL.InsertUser(user))
            {
                UCMessageTip.ShowOK(this, "注册成功", 1000, false);
                // After saving, the login page is prefilled with the new account and its role
                // text, and the form switches back to it.
                ClearTextBoxes(panelSecond);
                txtUserName.Text = userName;
                txtRole.Text = getRoleInfo();
                tabMain.SelectedIndex = 0;
            }
            else
            {
                UCMessageTip.ShowError(this, "注册失败", 1000, false);
            }
        }

        /// <summary>
        /// 重置密码: the user name and phone must match the stored user
        /// </summary>
        private void btnThird_Click(object sender, EventArgs e)
        {
            string userName = txtThird1.Text.Trim();
            string phone = txtThird2.Text.Trim();
            string newPassword = txtThird3.Text.Trim();
            // The user is fetched before validation; an Account that differs from the typed name
            // counts as "user does not exist".
            UserModel user = ICommon.g_userBLL.GetUserInfo(userName);

            if (string.IsNullOrEmpty(userName) || user.Account != userName)
            {
                UCMessageTip.ShowWarning(this, "用户不存在", 1000, false);
                txtThird1.Focus();
                return;
            }
            if (phone != user.UserPhone)
            {
                UCMessageTip.ShowWarning(this, "手机号码与注册时不一致", 1000, false);
                txtThird2.Focus();
                return;
            }
            // An empty new password reports the same mismatch message as a failed confirmation
            // against txtThird4.
            if (string.IsNullOrEmpty(newPassword) || newPassword != txtThird4.Text.Trim())
            {
                UCMessageTip.ShowWarning(this, "两次输入的密码不一致", 1000, false);
                txtThird3.Focus();
                return;
            }

            user.Password = Md5Ex.Md5Encrypt(newPassword);
            // Only an update count above zero counts as success; only then is the reset logged and
            // the panel cleared.
            if (ICommon.g_userBLL.UpdateUserPassword(user) > 0)
            {
                ICommon.g_sysLogBLL.SysLoginLogReg(userName, "重置密码");
                UCMessageTip.ShowOK(this, "密码重置成功", 1000, false);
                ClearTextBoxes(panelThird);
                tabMain.SelectedIndex = 0;
            }
            else
            {
                UCMessageTip.ShowError(this, "密码重置失败", 1000, false);
            }
        }

        /// <summary>
        /// Clears only the direct UCTextBox children of parent; boxes nested inside other
        /// containers are not reached.
        /// </summary>
        internal static void ClearTextBoxes(Control parent)
        {
            foreach (UCTextBox box in parent.Controls.OfType<UCTextBox>())
            {
                box.Clear();
            }
        }

        #endregion

        #region lbControl

        /// <summary>
        /// Leaving the name box refreshes both the role text and the head image for whatever name
        /// was typed.
        /// </summary>
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            txtRole.Text = getRoleInfo();
            refreshUserImage();
        }

        private void refreshUserImage()
        {
            // UserKey is set from the MD5 of the typed name before UserInfo.HeadImage is read into
            // picUser.
            UserInfo.UserKey = Md5Ex.Md5Encrypt(txtUserName.Text.Trim());
            picUser.Image = UserInfo.HeadImage;
        }

        #endregion
    }
}
