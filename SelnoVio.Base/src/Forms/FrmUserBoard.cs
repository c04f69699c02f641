/*
 * Shows and edits the signed-in user's profile and password in a two-tab window that callers reach
 * through one shared instance. On load, QPageReload fills the labels from the record fetched by
 * UserInfo.UserName, and QLocTxbStyle gives the bio box its read-only look. Editing swaps the
 * nickname and login labels for text boxes created at run time. Saving first copies those boxes
 * back into the labels, then builds a UserModel from the labels and sends it to g_userBLL. A
 * successful profile save and an avatar change both raise ReloadUserInfo so subscribers can
 * refresh, while the password change works on its own.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using DSkin;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base;

using ICommon = SelnoVio.Base.ICommon;

#endregion

namespace SelnoVio.Base.Forms
{
    public partial class FrmUserBoard : FrmBase
    {
        #region 字段

        /// <summary>
        /// 获取该类的实例
        /// </summary>
        private static FrmUserBoard frmSington;

        /// <summary>
        /// 账户信息更新
        /// </summary>
        public event ICommon.ActionEventHandler ReloadUserInfo;

        /// <summary>
        /// 图片路径
        /// </summary>
        private string theImgPath;

        /// <summary>
        /// 昵称
        /// </summary>
        private UCTextBox txbNickName;

        /// <summary>
        /// 登录名
        /// </summary>
        private UCTextBox txbLoginName;

        #endregion

        #region 自动生成的控件


        /// <summary>
        /// Holds the designer components so Dispose can release them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DSkin.Controls.DSkinTabBar dsTabBar1;
        private DSkin.Controls.DSkinTabControl dsTabBarControl;
        private DSkin.Controls.DSkinTabItem tbItemBasic;
        private DSkin.Controls.DSkinTabItem tbItemSafe;
        private DSkin.Controls.DSkinTabPage tbPageBasic;
        private DSkin.Controls.DSkinTabPage tbPageSafe;
        private DSkin.Controls.DSkinPanel pnlUserInfo;
        private DSkin.Controls.DSkinLabel lblPhone;
        private DSkin.Controls.DSkinLabel lblInfo;
        private DSkin.Controls.DSkinLabel lblLoginName;
        private DSkin.Controls.DSkinButton btnUpdateUserInfo;
        private DSkin.Controls.DSkinButton btnCancleEdit;
        private DSkin.Controls.DSkinLabel lblUserName;
        private DSkin.Controls.DSkinLabel lblUserSex;
        private DSkin.Controls.DSkinLabel lblNickName;
        private SelnoVio.Base.Controls.UCAvatarName uCAvatarName1;
        private DSkin.Controls.DSkinButton btnChangeAvatar;
        private DSkin.Controls.DSkinLabel lblUserLoginName;
        private DSkin.Controls.DSkinLabel lblUserPhone;
        private DSkin.Controls.DSkinLabel lblUserRemark;
        private DSkin.Controls.DSkinButton btnViewUserInfo;
        private DSkin.Controls.DSkinButton btnEditUserInfo;
        private SelnoVio.Base.Controls.UCRichTextBox txbUserInfo;
        private DSkinPanel pnlChangeThePwd;
        private UCTextBox txbOldPwd;
        private UCTextBox txbNewPwd;
        private UCTextBox txbRePwd;
        private DSkinLabel dsLblOldPwd;
        private DSkinLabel dsLblNewPwd;
        private DSkinLabel dsLblAgainPwd;

        #endregion

        #region 获取实例

        public FrmUserBoard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 获取该类的单例
        /// </summary>
        public static FrmUserBoard GetSingtonInstance()
        {
            // A form that was closed after a modeless Show is disposed, so IsDisposed makes a
            // fresh instance here instead of returning one that can no longer be shown.
            if (frmSington == null || frmSington.IsDisposed)
            {
                frmSington = new FrmUserBoard();
            }

            return frmSington;
        }

        #endregion

        #region 窗口响应事件

        private void FrmUserBoard_Load(object sender, EventArgs e)
        {
            // Labels are filled first, then the bio box is set read-only, so the window always
            // opens in view mode.
            QPageReload();
            QLocTxbStyle(false);
        }

        /// <summary>
        /// 显示当前用户的资料: name, account, phone, mail, sign and avatar
        /// </summary>
        private void QPageReload()
        {
            // A fresh record is fetched on every call, so after an update the labels show what the
            // store now holds. The avatar caption and the nickname label both show UserName.
            UserModel thisUser = ICommon.g_userBLL.GetUserInfo(UserInfo.UserName);
            uCAvatarName1.AvatarText = lblNickName.Text = thisUser.UserName;
            // Unlike the other fields, the picture comes from UserInfo.HeadImage rather than from
            // the fetched record.
            uCAvatarName1.AvatarImage = UserInfo.HeadImage;
            lblUserLoginName.Text = thisUser.Account;
            lblUserPhone.Text = thisUser.UserPhone;
            // The Email value is displayed in lblUserRemark.
            lblUserRemark.Text = thisUser.Email;
            txbUserInfo.Text = thisUser.Sign;
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enter presses the password submit button only on the second tab (index 1); on any
            // other tab no default button is set.
            this.AcceptButton = this.dsTabBarControl.SelectedIndex == 1 ? this.btnPasswordSubmit : null;
        }

        private void TabBar_ItemClick(object sender, DSkinTabBarEventArgs e)
        {
            // Index 0 highlights the basic tab and index 1 the security tab; any other index
            // leaves the highlighting as it was.
            int selectedIndex = this.dsTabBar1.SelectedIndex;
            if (selectedIndex == 0)
            {
                this.SelectTabItem(this.tbItemBasic);
            }
            else if (selectedIndex == 1)
            {
                this.SelectTabItem(this.tbItemSafe);
            }
        }

        private void SelectTabItem(DSkinTabItem tabItem)
        {
            // Every item is first reset to grey with a transparent 1-pixel bottom border, so
            // exactly one item is highlighted when the method returns.
            foreach (DSkinTabItem dskinTabItem in this.dsTabBar1.Items)
            {
                dskinTabItem.TabColor = Color.FromArgb(200, 200, 200);
                dskinTabItem.ShowBackColor = false;
                dskinTabItem.Borders.BottomWidth = 1;
                dskinTabItem.Borders.BottomColor = Color.Transparent;
            }
            // The chosen item gets blue text, a shown background and a 3-pixel blue underline.
            tabItem.TabColor = Color.FromArgb(24, 161, 251);
            tabItem.ShowBackColor = true;
            tabItem.Borders.BottomWidth = 3;
            tabItem.Borders.BottomColor = Color.FromArgb(24, 161, 251);
        }

        /// <summary>
        /// 修改密码: the old password must match the stored one, hashed as FrmLogin hashes it
        /// </summary>
        private void BtnSavePassword_Click(object sender, EventArgs e)
        {
            string oldPassword = this.txbOldPwd.Text.Trim();
            string newPassword = this.txbNewPwd.Text.Trim();
            string confirmPassword = this.txbRePwd.Text.Trim();
            string userName = UserInfo.UserName;
            // The stored Password here is the hash the typed old password is checked against, and
            // it is overwritten before the update.
            UserModel userModel = ICommon.g_userBLL.GetUserInfo(userName);
            // The checks run in this order and stop at the first failure, focusing the field at
            // fault: empty old password, wrong old password, empty new password, then a
            // confirmation mismatch. All inputs are trimmed, so leading and trailing spaces never
            // count.
            if (string.IsNullOrEmpty(oldPassword))
            {
                UCMessageTip.ShowInfo(this, "原密码不能为空", 1000, false);
                this.txbOldPwd.Focus();
                return;
            }
            // The MD5 of the typed text is compared with the stored value, so the stored password
            // is never compared as plain text.
            if (userModel.Password != Md5Ex.Md5Encrypt(oldPassword))
            {
                UCMessageTip.ShowWarning(this, "原密码填写错误", 1000, false);
                this.txbOldPwd.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                UCMessageTip.ShowInfo(this, "新密码不能为空", 1000, false);
                this.txbNewPwd.Focus();
                return;
            }
            if (newPassword != confirmPassword)
            {
                UCMessageTip.ShowWarning(this, "确认密码不匹配", 1000, false);
                this.txbRePwd.Focus();
                return;
            }
            // confirmPassword equals newPassword at this point, so hashing either gives the same
            // result.
            userModel.Password = Md5Ex.Md5Encrypt(confirmPassword);
            int result = ICommon.g_userBLL.UpdateUserPassword(userModel);
            // A result of zero or less counts as failure, and the number itself is put into both
            // the message and the log.
            if (result <= 0)
            {
                UCMessageTip.ShowError(this, string.Format("超出复杂性要求（要求：{0}）", result), 1000, false);
                LogHelper.WriteLog(string.Format("超出复杂性要求（要求：{0}）", result));
                return;
            }
            UCMessageTip.ShowOK(this, "密码修改成功", 1000, false);
            // Emptying the panel's boxes leaves no password text on screen after a successful
            // change.
            FrmLogin.ClearTextBoxes(this.pnlChangeThePwd);
        }

        /// <summary>
        /// 关闭窗口响应事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 更换头像响应事件
        /// </summary>
        private void btnChangeAvatar_Click(object sender, EventArgs e)
        {
            string theTitle = "选择头像";
            string theFilter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp";

            // theImgPath is a field passed by ref, so the last chosen path carries over between
            // clicks. Cancelling the dialog returns with nothing changed.
            if (!FileEx.OpenDialog(ref theImgPath, theFilter, theTitle))
            {
                return;
            }

            // The picture is cut to a square with size 100, copied into a new Bitmap and written
            // to Config.UserAvatarImg, replacing the previous avatar file. Both images are
            // disposed once the save is done.
            using (Image theImg = ImageEx.CutSquareImage(theImgPath, 100))
            {
                using (Bitmap theBmp = new Bitmap(theImg))
                {
                    theBmp.Save(Config.UserAvatarImg ?? "");
                }
            }

            // The avatar is read again from UserInfo.HeadImage after the save, then ReloadUserInfo
            // lets subscribers refresh.
            uCAvatarName1.AvatarImage = UserInfo.HeadImage;
            ReloadUserInfo();
        }

        #endregion

        #region 切换控制页

        /// <summary>
        /// 编辑资料按钮函数
        /// </summary>
        private void btnUpdateUserInfo_Click(object sender, EventArgs e)
        {
            // Both checks run before leaving edit mode, so an empty value keeps the text boxes
            // open for correction.
            if (string.IsNullOrEmpty(txbNickName.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, "昵称不能为空", 1000, false);
                return;
            }

            if (string.IsNullOrEmpty(txbLoginName.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, "登录名不能为空", 1000, false);
                return;
            }

            // This call must come before the model is built. It copies the text box values into
            // lblNickName and lblUserLoginName, which the lines below read, and then disposes the
            // boxes.
            QLocEndEdit();

            UserModel myProfile = new UserModel();
            // The nickname is the user's name; the account finds the row to update.
            myProfile.UserName = lblNickName.Text.Trim();
            // The password is carried over unchanged from the stored record, so a profile save
            // never alters it.
            myProfile.Password = ICommon.g_userBLL.GetUserInfo(UserInfo.UserName).Password;
            // The payer entry of the user is renamed from the stored name.
            myProfile.OldUserName = ICommon.g_userBLL.GetUserInfo(UserInfo.UserName).UserName;
            myProfile.Account = lblUserLoginName.Text.Trim();
            myProfile.Email = lblUserRemark.Text.Trim();
            myProfile.Sign = txbUserInfo.Text.Trim();
            // Every profile save marks the account as enabled.
            myProfile.UserStat = SelnoVio.Common.User.Enable;

            // On failure the labels keep the edited values while the store is unchanged. On
            // success QPageReload replaces them with the stored values.
            if (!ICommon.g_userBLL.UpdateUserInfo(myProfile))
            {
                UCMessageTip.ShowError(this, "更新个人资料失败", 1000, false);
                return;
            }

            //刷新ui控件值
            QPageReload();
            ReloadUserInfo();
        }

        /// <summary>
        /// 修改资料响应事件
        /// </summary>
        private void btnEditUserInfo_Click(object sender, EventArgs e)
        {
            // The window title is set to the current nickname before the switch to edit mode.
            Text = lblNickName.Text;
            QLocEditMode();
        }

        #endregion

        #region 编辑状态切换

        /// <summary>
        /// 进入资料编辑状态
        /// </summary>
        private void QLocEditMode()
        {
            btnEditUserInfo.Visible = false;

            // New boxes are created on every entry to edit mode, sized to the bio box's width and
            // added to pnlUserInfo. The nickname box is limited to 20 characters and the login box
            // to 50. QLocEndEdit disposes them, so between edits these fields refer to disposed
            // controls.
            txbNickName = new UCTextBox();
            txbNickName.Size = new Size(txbUserInfo.Width, 44);
            txbNickName.MaxLength = 20;
            txbNickName.WaterText = "someone@mail.example请输入你心爱的";
            txbLoginName = new UCTextBox();
            txbLoginName.Size = new Size(txbUserInfo.Width, 44);
            txbLoginName.MaxLength = 50;
            txbLoginName.WaterText = "最大为50位";

            pnlUserInfo.Controls.Add(txbNickName);
            pnlUserInfo.Controls.Add(txbLoginName);

            // The boxes are prefilled from the labels, so editing starts from the displayed
            // values.
            txbNickName.Text = lblNickName.Text;
            txbLoginName.Text = lblUserLoginName.Text;

            string theLoginName = UserInfo.UserName;
            UserModel thisUser = ICommon.g_userBLL.GetUserInfo(theLoginName);

            QLocTxbStyle(true);
            // The bio is reloaded from the store, which drops any unsaved bio text left from an
            // earlier edit.
            txbUserInfo.Text = thisUser.Sign;

            //设置文本框的位置
            txbNickName.Location = new Point(lblNickName.Location.X, lblNickName.Location.Y - 12);
            // Each box sits 12 pixels above its label; for example, a label at Y=120 puts its box
            // at Y=108.
            txbLoginName.Location = new Point(lblUserLoginName.Location.X, lblUserLoginName.Location.Y - 12);

            // The labels are hidden so the text boxes take their place.
            lblNickName.Visible = false;
            lblUserLoginName.Visible = false;

            //按钮刷新
            btnUpdateUserInfo.Visible = true;
            btnCancleEdit.Visible = true;
            // Fixed coordinates place the save and cancel buttons side by side, 118 pixels apart.
            btnUpdateUserInfo.Location = new Point(453, 515);
            btnCancleEdit.Location = new Point(571, 515);
        }

        /// <summary>
        /// 退出资料编辑状态
        /// </summary>
        private void QLocEndEdit()
        {
            // The avatar caption and the labels take the edited text before the boxes are disposed
            // below; after that the boxes can no longer be read.
            uCAvatarName1.AvatarText = txbNickName.Text;
            lblNickName.Text = txbNickName.Text;
            lblUserLoginName.Text = txbLoginName.Text;

            QLocTxbStyle(false);

            btnEditUserInfo.Visible = true;
            txbNickName.Visible = false;
            txbLoginName.Visible = false;
            txbNickName.Dispose();
            txbLoginName.Dispose();

            lblNickName.Visible = true;
            lblUserLoginName.Visible = true;

            //按钮刷新
            btnUpdateUserInfo.Visible = false;
            btnCancleEdit.Visible = false;
        }

        /// <summary>
        /// 设置个人简介文本框的样式
        /// </summary>
        private void QLocTxbStyle(bool isEdit = false)
        {
            // In edit mode the box is dark and editable, with borders that react to hover and
            // focus, and sits at (100,214). In view mode the borders are transparent, the box
            // takes the panel's background, becomes read-only so it reads like a label, and moves
            // 5 pixels left and up to (95,209).
            if (isEdit)
            {
                txbUserInfo.BorderColor = Color.FromArgb(55, 62, 71);
                txbUserInfo.BackColor = Color.FromArgb(37, 40, 46);
                txbUserInfo.FocusedBorderColor = Color.White;
                txbUserInfo.HoverBorderColor = Color.FromArgb(79, 146, 230);
                txbUserInfo.LeaveBorderColor = Color.FromArgb(55, 62, 71);
                txbUserInfo.Location = new Point(100, 214);
                txbUserInfo.ForeColor = Color.FromArgb(69, 78, 91);
                txbUserInfo.ReadOnly = false;
            }
            else
            {
                txbUserInfo.BorderColor = Color.Transparent;
                txbUserInfo.BackColor = pnlUserInfo.BackColor;
                txbUserInfo.FocusedBorderColor = Color.Transparent;
                txbUserInfo.HoverBorderColor = Color.Transparent;
                txbUserInfo.LeaveBorderColor = Color.Transparent;
                txbUserInfo.Location = new Point(95, 209);
                txbUserInfo.ForeColor = Color.FromArgb(151, 176, 199);
                txbUserInfo.ReadOnly = true;
            }
        }

        #endregion
    }
}
