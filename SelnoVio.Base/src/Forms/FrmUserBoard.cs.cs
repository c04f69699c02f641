/*
 * Shows the signed-in user's profile and lets them change their password. On load, LoadUserInfo
 * reads the current user through the shared user BLL and fills the labels and header control;
 * GetOperationSign adds organization and role text for administrators only. The password handler
 * checks its inputs in a fixed order, saves a hash of the new password and then clears the text
 * boxes. The tab handlers keep the tab bar styling and the form's AcceptButton in step with the
 * chosen tab.
 */
using DSkin.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmUserBoard : FrmBase
    {
        /// <summary>
        /// YbIIF6LDKc is released only on the disposing path, before the base class disposes the
        /// rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.YbIIF6LDKc != null)
            {
                this.YbIIF6LDKc.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each failed check shows a tip, focuses the offending box and returns, so nothing is
        /// saved until every check passes; all three inputs are trimmed first.
        /// </summary>
        private void BtnSavePassword_Click(object sender, EventArgs e)
        {
            string oldPassword = this.Djr6OgbBvq.Text.Trim();
            string newPassword = this.tN4IzJ27Go.Text.Trim();
            string confirmPassword = this.m5gIeumeat.Text.Trim();
            string userName = Global.UserName();
            UserModel userModel = ICommon.g_userBLL.GetUserInfoModel(userName);
            if (string.IsNullOrEmpty(oldPassword))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "原密码不能为空", 1000, false);
                this.Djr6OgbBvq.Focus();
                return;
            }
            // The stored password is held hashed, so the typed old password goes through the same
            // Md5Encrypt before the comparison.
            if (userModel.Password != Md5Ex.Md5Encrypt(oldPassword))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning(this, "原密码填写错误", 1000, false);
                this.Djr6OgbBvq.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "新密码不能为空", 1000, false);
                this.tN4IzJ27Go.Focus();
                return;
            }
            // An empty confirm box with a non-empty new password fails here, since the strings
            // differ.
            if (newPassword != confirmPassword)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning(this, "确认密码不匹配", 1000, false);
                this.m5gIeumeat.Focus();
                return;
            }
            // Confirm equals new at this point, so hashing either one gives the same value.
            userModel.Password = Md5Ex.Md5Encrypt(confirmPassword);
            int result = ICommon.g_userBLL.ModifyLoginPwd(userModel);
            // A result of zero or less counts as failure; the number is shown and logged, and the
            // typed values stay in place.
            if (result <= 0)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this, string.Format("超出复杂性要求（要求：{0}）", result), 1000, false);
                LogHelper.WriteLog(string.Format("超出复杂性要求（要求：{0}）", result));
                return;
            }
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "密码修改成功", 1000, false);
            // Only UCTextBox controls that sit directly in HvYIoO6KkM are cleared, because
            // ClearTextBoxes does not look inside nested containers.
            this.ClearTextBoxes(this.HvYIoO6KkM);
        }

        private void ClearTextBoxes(Control container)
        {
            foreach (object control in container.Controls.Cast<object>().Where(d => d is SelnoVio.Base.Controls.UCTextBox))
            {
                (control as SelnoVio.Base.Controls.UCTextBox).Clear();
            }
        }

        private string GetOperationSign(string userName)
        {
            List<RoleModel> list = ICommon.g_userBLL.GetUserRole(ICommon.g_userBLL.GetUserInfoModel(userName).UserId);
            // Role names are joined with a full-width comma, e.g. roles A and B give "A，B".
            string text = string.Join("，", from d in list
                                           select d.RoleName);
            if (string.IsNullOrEmpty(userName))
            {
                return string.Empty;
            }
            if (!ICommon.g_userBLL.IsAdministrator(userName))
            {
                return string.Empty;
            }
            // For an administrator in organization X with roles A and B the result is "X，A，B";
            // every other user gets an empty string.
            return ICommon.g_userBLL.GetUserInfoModel(userName).OrganizeName + "，" + text + "";
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enter triggers CO6IMLNXEv only while the second tab is selected; on any other tab no
            // button responds to Enter.
            this.AcceptButton = this.puWIsWGIIF.SelectedIndex == 1 ? this.CO6IMLNXEv : null;
        }

        private void TabBar_ItemClick(object sender, DSkinTabBarEventArgs e)
        {
            // Only indexes 0 and 1 are mapped, so any other index leaves the tab styling
            // unchanged.
            int selectedIndex = this.b5II5P187R.SelectedIndex;
            if (selectedIndex == 0)
            {
                this.SelectTabItem(this.ywqIB2oWR7);
            }
            else if (selectedIndex == 1)
            {
                this.SelectTabItem(this.AbpIt7UC49);
            }
        }

        private void SelectTabItem(DSkinTabItem tabItem)
        {
            // The reset also covers the chosen item, so it must run before that item is
            // highlighted with a blue tab and a 3-pixel blue bottom border.
            foreach (DSkinTabItem dskinTabItem in this.b5II5P187R.Items)
            {
                dskinTabItem.TabColor = Color.FromArgb(200, 200, 200);
                dskinTabItem.ShowBackColor = false;
                dskinTabItem.Borders.BottomWidth = 1;
                dskinTabItem.Borders.BottomColor = Color.Transparent;
            }
            tabItem.TabColor = Color.FromArgb(24, 161, 251);
            tabItem.ShowBackColor = true;
            tabItem.Borders.BottomWidth = 3;
            tabItem.Borders.BottomColor = Color.FromArgb(24, 161, 251);
        }

        private void FrmUserBoard_Load(object sender, EventArgs e)
        {
            this.LoadUserInfo();
        }

        private void LoadUserInfo()
        {
            string userName = Global.UserName();
            UserModel userModel = ICommon.g_userBLL.GetUserInfoModel(userName);
            // The sign text is built from the name stored in the model rather than the name
            // returned by Global.
            this.nvpIRgSQcN.SetTxetOperationSign(this.GetOperationSign(userModel.UserName));
            this.syOIcpAewh.Text = userModel.OrganizeName;
            this.wToI3Xb4Ax.Text = userModel.UserId.ToString();
            this.VdSIr1RXPn.Text = userModel.UserName;
            this.cugIGZIWP7.Text = userModel.RealName;
            this.qJDIP1kqqB.Text = userModel.Quotes;
            this.XVGIdCxNhi(false);
            this.nvpIRgSQcN.Avatar = Global.HeadImage();
            this.nvpIRgSQcN.SetLogOperationSign(new SysLogBLL().YW31qOmy(userName));
        }
    }
}
