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
        private System.ComponentModel.IContainer components;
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

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // A one-pixel ItemSize hides the tab headers, so pages can only be changed through
            // SelectedIndex in the show*Page handlers.
            tabMain.ItemSize = new Size(0, 1);
            AcceptButton = btnLogin;
            if (!ICommon.g_dbInitBLL.Exists())
            {
                MessageBox.Show("");
            }
            // Init is attempted only when no user exists; the && short-circuits and skips it
            // otherwise.
            if (!ICommon.g_userBLL.Exists() && !ICommon.g_dbInitBLL.Init())
            {
                Text = "" + Application.ProductVersion + "";
                SystemSounds.Beep.Play();
            }
            // Slide-in starts fully transparent at the right edge and moves 20 px left per step
            // while opacity rises by 0.05. Example: working width 1920 and form width 400 give a
            // start Left of 1520 and a centre of 760. That is 38 steps, and opacity is full after
            // 20.
            if (AppConfig.Current.LoginEffect == 5)
            {
                Opacity = 0d;
                Rectangle rect = Screen.PrimaryScreen.WorkingArea;
                int top = (rect.Height - Height) / 2;
                Location = new Point(rect.Width - Width, top);
                int centerLeft = (rect.Width - Width) / 2;

                base.DoEffect(() =>
                {
                    // Math.Max clamps at the centre, so the equality returned below is always
                    // reached and ends the effect.
                    Left = Math.Max(centerLeft, Left - 20);
                    Opacity = Math.Min(1d, Opacity + 0.05d);
                    return Left == centerLeft;
                });
            }
            // The remembered name is restored before the image refresh, so the picture matches the
            // restored user.
            loadRememberedUser();
            refreshUserImage();
        }

        #region openLogin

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

        /// <summary>
        /// Enter follows the visible page by pointing AcceptButton at that page's button.
        /// </summary>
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
        /// When a role is shown, the user is known, so the password box takes the first tab stop;
        /// otherwise the login button does.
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

        private void loadRememberedUser()
        {
            if (!ICommon.g_cookie.GetCookie("", true).ToBool())
            {
                return;
            }
            string userName = UserInfo.UserName;
            UserModel user = (UserModel)ICommon.g_userBLL.GetUserByUserName(userName);
            if (string.IsNullOrEmpty(user.UserName))
            {
                return;
            }
            txtUserName.Text = user.UserName;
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
            string userName = txtUserName.Text.Trim();
            string userPassword = txtPassword.Text.Trim();

            if (string.IsNullOrEmpty(userName))
            {
                UCMessageTip.ShowInfo(this, "未选择登录用户", 1000, false);
                txtUserName.Focus();
                return;
            }
            if (!ICommon.g_userBLL.Exists(userName))
            {
                txtRole.Text = string.Empty;
                ICommon.g_sysLogBLL.AddLog(UserInfo.UserName, "无效的登录");
                UCMessageTip.ShowWarning(this, "无效的登录", 1000, false);
                return;
            }
            // This must run before the role check below, because getRoleInfo fills
            // UserInfo.RoleName, which that check reads.
            txtRole.Text = getRoleInfo();
            if (Convert.ToString(ICommon.g_roleBLL.GetRoleTable(UserInfo.RoleName).Rows[0][""]) == Role.Disable)
            {
                UCMessageTip.ShowWarning(this, UserInfo.RoleName + "没有可用的角色", 1000, false);
                return;
            }
            UserModel user = (UserModel)ICommon.g_userBLL.GetUserByUserName(userName);
            if (user.UserCloud == User.Disable)
            {
                UCMessageTip.ShowWarning(this, "云端禁止登录", 1000, false);
                return;
            }
            if (string.IsNullOrEmpty(userPassword))
            {
                UCMessageTip.ShowInfo(this, "", 1000, false);
                txtPassword.Focus();
                return;
            }
            // The stored password is compared with the encrypted form of the trimmed input, so
            // both must use the same Encrypt.
            if (user.UserPassword != userPassword.Encrypt())
            {
                ICommon.g_sysLogBLL.AddLog(UserInfo.UserName, "密码错误");
                UCMessageTip.ShowError(this, "密码错误", 1000, false);
                txtPassword.Focus();
                return;
            }
            ICommon.g_sysLogBLL.AddLog(UserInfo.UserName, "登录成功");
            // Cookies and UserKey are written only after the success log, so failed attempts leave
            // them unchanged.
            ICommon.g_cookie.SaveCookie(Resource.R_UserName, userName, true);
            ICommon.g_cookie.SaveCookie("", chkRemember.Checked.ToString(), true);
            UserInfo.UserKey = userName.Encrypt();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// This writes RoleName, RoleIds and RealName to UserInfo even when it then returns empty.
        /// A found user yields "RealName-RoleA,RoleB".
        /// </summary>
        private string getRoleInfo()
        {
            string userName = txtUserName.Text.Trim();
            List<RoleModel> roles = ICommon.g_userBLL.GetUserRole(((UserModel)ICommon.g_userBLL.GetUserByUserName(userName)).UserId);
            string roleNames = string.Join(",", roles.Select(m => m.RoleName));
            UserInfo.RoleName = roleNames;
            UserInfo.RoleIds = string.Join(",", roles.Select(m => m.RoleId));
            UserInfo.RealName = ((UserModel)ICommon.g_userBLL.GetUserByUserName(userName)).RealName;
            if (string.IsNullOrEmpty(userName) || !ICommon.g_userBLL.Exists(userName))
            {
                return string.Empty;
            }
            return UserInfo.RealName + "-" + roleNames;
        }

        #endregion

        #region lbControl

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            txtRole.Text = getRoleInfo();
            refreshUserImage();
        }

        private void refreshUserImage()
        {
            // UserKey is set from the typed name before HeadImage is read.
            UserInfo.UserKey = txtUserName.Text.Trim().Encrypt();
            picUser.Image = UserInfo.HeadImage;
        }

        #endregion
    }
}
