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

using ICommon = SelnoVio.Common.Common;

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

        /// <summary>
        /// 获取该类的单例
        /// </summary>
        public static FrmUserBoard GetSingtonInstance()
        {
            // A closed form is disposed, so a new instance is created when the previous one was
            // closed instead of reusing it.
            if (frmSington == null || frmSington.IsDisposed)
            {
                frmSington = new FrmUserBoard();
            }

            return frmSington;
        }

        #endregion

        #region 窗口响应事件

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

            // theImgPath is passed by ref so the chosen file is kept; if the dialog reports no
            // choice, nothing is written and no refresh is raised.
            if (!FileEx.OpenDialog(ref theImgPath, theFilter, theTitle))
            {
                return;
            }

            // The portrait is copied into a new Bitmap before saving; both images are disposed
            // once the file is written.
            using (Image theImg = ICommon.Portrait(theImgPath, 100))
            {
                using (Bitmap theBmp = new Bitmap(theImg))
                {
                    theBmp.Save(ICommon.PortraitPath ?? "");
                }
            }

            // The avatar is read back only after the file has been saved, so it shows the new
            // picture.
            uCAvatarName1.Image = ICommon.UserPortrait;
            ReloadUserInfo();
        }

        #endregion

        #region 切换控制页

        /// <summary>
        /// 编辑资料按钮函数
        /// </summary>
        private void btnUpdateUserInfo_Click(object sender, EventArgs e)
        {
            // Checks run while the edit text boxes still exist, because QLocEndEdit disposes them.
            // Whitespace-only input counts as empty, and returning keeps edit mode open.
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

            // This copies the text box values into the labels, so the model below must be built
            // after this call or it would read the old values.
            QLocEndEdit();

            UserModel myProfile = new UserModel();
            myProfile.NickName = lblNickName.Text.Trim();
            // The password is taken from the stored record so the update keeps it unchanged.
            myProfile.UserPassword = ICommon.g_userBLL.Query(ICommon.LoginName).UserPassword;
            // Convert.ToInt32 throws if the label text is not a whole number.
            myProfile.UserSex = Convert.ToInt32(lblUserSex.Text.Trim());
            myProfile.UserName = lblUserName.Text.Trim();
            myProfile.UserLoginName = lblUserLoginName.Text.Trim();
            myProfile.UserInfo = txbUserInfo.Text.Trim();
            myProfile.UserEnable = SelnoVio.Common.User.Enable;

            // Edit mode has already ended here, so on failure the labels still show the entered
            // values.
            if (!ICommon.g_userBLL.Update(myProfile))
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
            // The update button is visible only in this mode, which is when txbNickName and
            // txbLoginName exist.
            btnEditUserInfo.Visible = false;

            // A fresh pair of text boxes is created on each edit, because QLocEndEdit disposes the
            // previous pair.
            txbNickName = new UCTextBox();
            txbNickName.Size = new Size(txbUserInfo.Width, 44);
            txbNickName.InputText = 20;
            txbNickName.WaterMark = "someone@mail.example请输入你心爱的";
            txbLoginName = new UCTextBox();
            txbLoginName.Size = new Size(txbUserInfo.Width, 44);
            txbLoginName.InputText = 50;
            txbLoginName.WaterMark = "最大为50位";

            pnlUserInfo.Controls.Add(txbNickName);
            pnlUserInfo.Controls.Add(txbLoginName);

            txbNickName.Text = lblNickName.Text;
            txbLoginName.Text = lblUserLoginName.Text;

            string theLoginName = ICommon.LoginName;
            // The self-description is reloaded from the stored record rather than from what is
            // currently shown.
            UserModel thisUser = ICommon.g_userBLL.Query(theLoginName);

            QLocTxbStyle(true);
            txbUserInfo.Text = thisUser.UserInfo;

            //设置文本框的位置
            txbNickName.Location = new Point(lblNickName.Location.X, lblNickName.Location.Y - 12);
            txbLoginName.Location = new Point(lblUserLoginName.Location.X, lblUserLoginName.Location.Y - 12);

            lblNickName.Visible = false;
            lblUserLoginName.Visible = false;

            //按钮刷新
            btnUpdateUserInfo.Visible = true;
            btnCancleEdit.Visible = true;
            btnUpdateUserInfo.Location = new Point(453, 515);
            btnCancleEdit.Location = new Point(571, 515);
        }

        /// <summary>
        /// 退出资料编辑状态
        /// </summary>
        private void QLocEndEdit()
        {
            // The text box values must be copied before the boxes are disposed below.
            uCAvatarName1.NickName = txbNickName.Text;
            lblNickName.Text = txbNickName.Text;
            lblUserLoginName.Text = txbLoginName.Text;

            QLocTxbStyle(false);

            btnEditUserInfo.Visible = true;
            txbNickName.Visible = false;
            txbLoginName.Visible = false;
            // Disposing a control also removes it from pnlUserInfo's Controls.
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
            if (isEdit)
            {
                txbUserInfo.BorderColor = Color.FromArgb(55, 62, 71);
                txbUserInfo.BackColor = Color.FromArgb(37, 40, 46);
                txbUserInfo.FocusBorderColor = Color.White;
                txbUserInfo.HoverBorderColor = Color.FromArgb(79, 146, 230);
                txbUserInfo.NormalBorderColor = Color.FromArgb(55, 62, 71);
                // In edit mode the box sits 5 pixels right and 5 down from its view position, at
                // (100, 214) instead of (95, 209).
                txbUserInfo.Location = new Point(100, 214);
                txbUserInfo.ForeColor = Color.FromArgb(69, 78, 91);
                txbUserInfo.IsReadOnly = false;
            }
            else
            {
                txbUserInfo.BorderColor = Color.Transparent;
                txbUserInfo.BackColor = pnlUserInfo.BackColor;
                txbUserInfo.FocusBorderColor = Color.Transparent;
                txbUserInfo.HoverBorderColor = Color.Transparent;
                txbUserInfo.NormalBorderColor = Color.Transparent;
                txbUserInfo.Location = new Point(95, 209);
                txbUserInfo.ForeColor = Color.FromArgb(151, 176, 199);
                txbUserInfo.IsReadOnly = true;
            }
        }

        #endregion
    }
}
