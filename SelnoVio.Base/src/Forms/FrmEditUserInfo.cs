/*
 * Lets an operator add a user account or edit an existing one in one dialog, with the mode chosen
 * by the form's caption text. InitializeComponent sets the caption to the edit-mode string, so by
 * default Load fills the fields from the stored user and locks the account box; a caller that
 * wants add mode must change Text before the form loads. Save dispatches on the same caption to
 * AddUser or UpdateUser. Each of these checks the fields in a fixed order, builds a UserModel with
 * an MD5-hashed password, calls the shared user BLL and raises RefreshUserInfo on success.
 */
using DSkin;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 添加修改用户信息窗体
    /// </summary>
    public class FrmEditUserInfo : FrmBase
    {
        /// <summary>
        /// Raised with no arguments after a successful insert or update; it is invoked directly
        /// with no null check, so a handler must be attached before Save is clicked.
        /// </summary>
        public event ICommon.ActionEventHandler RefreshUserInfo;

        /// <summary>
        /// In edit mode its UserId selects the user to load. Load then overwrites its UserName with
        /// the stored name, which both save paths send as OldUserName.
        /// </summary>
        private readonly UserModel _updateUserInfo;

        /// <summary>
        /// updateUserInfo names the user to edit (UserId); a new UserModel adds a user, with Text
        /// set to "添加用户".
        /// </summary>
        public FrmEditUserInfo(UserModel updateUserInfo)
        {
            InitializeComponent();
            _updateUserInfo = updateUserInfo;
        }

        private void FrmEditUserInfo_Load(object sender, EventArgs e)
        {
            // Only the designer caption means edit mode; any other caption, such as the add
            // caption, skips loading and leaves the fields blank.
            if (Text != "添加修改用户")
            {
                return;
            }

            // Row 0 is read without a row-count check, so the id must match a stored user.
            var dtUserRoles = ICommon.g_userBLL.GetUserRoleData(_updateUserInfo.UserId);

            txt_UserName.Text = dtUserRoles.Rows[0]["User_Account"].ToString();
            txt_UserOldName.Text = dtUserRoles.Rows[0]["User_Name"].ToString();
            _updateUserInfo.UserName = dtUserRoles.Rows[0]["User_Name"].ToString();
            txt_UserMail.Text = dtUserRoles.Rows[0]["User_Mail"].ToString();

            // A stored state equal to neither constant leaves the designer default, with Enable
            // checked.
            int userState = DataConvEx.ToInt32(dtUserRoles.Rows[0]["User_State"]);
            if (userState == Common.User.Enable)
            {
                rb_UserEnable.Checked = true;
                rb_UserDisable.Checked = false;
            }
            else if (userState == Common.User.Disable)
            {
                rb_UserEnable.Checked = false;
                rb_UserDisable.Checked = true;
            }
            txt_UserPassword.WaterText = "不修改密码请留空";
            // The account name cannot be changed while editing, and the placeholder set just above
            // tells the user that a blank password keeps the old one.
            txt_UserName.ReadOnly = true;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // A caption that matches neither string makes Save do nothing.
            if (Text == "添加用户")
            {
                AddUser();
            }
            else if (Text == "添加修改用户")
            {
                UpdateUser();
            }
        }

        private void AddUser()
        {
            if (StringEx.IsEmpty(txt_UserName.Text))
            {
                UCMessageTip.ShowInfo(this, "请输入用户名", 1000, false);
                return;
            }
            // The duplicate check on the trimmed name runs before the remaining fields are
            // checked, so an existing name is reported first even when later fields are empty.
            if (ICommon.g_userBLL.IsExistUser(txt_UserName.Text.Trim()))
            {
                UCMessageTip.ShowWarning(this, "该用户名已存在", 1000, false);
                txt_UserName.Focus();
                return;
            }
            if (StringEx.IsEmpty(txt_UserOldName.Text))
            {
                UCMessageTip.ShowInfo(this, "请输入用户原名", 1000, false);
                return;
            }
            if (StringEx.IsEmpty(txt_UserPassword.Text))
            {
                UCMessageTip.ShowInfo(this, "请输入密码", 1000, false);
                return;
            }
            if (StringEx.IsEmpty(txt_UserMail.Text))
            {
                UCMessageTip.ShowInfo(this, "请输入邮箱", 1000, false);
                return;
            }
            if (!RegexEx.IsEmailFormat(txt_UserMail.Text.Trim()))
            {
                UCMessageTip.ShowWarning(this, "邮箱格式不正确", 1000, false);
                txt_UserMail.Focus();
                return;
            }

            // Every text value is trimmed before it is stored, and the password is trimmed before
            // hashing, so leading or trailing spaces never reach the hash. If neither radio button
            // is checked, UserStat keeps its UserModel default.
            var userInfo = new UserModel
            {
                Account = txt_UserName.Text.Trim(),
                UserName = txt_UserOldName.Text.Trim(),
                OldUserName = _updateUserInfo.UserName,
                Password = Md5Ex.Md5Encrypt(txt_UserPassword.Text.Trim()),
                Email = txt_UserMail.Text.Trim()
            };
            if (rb_UserEnable.Checked)
            {
                userInfo.UserStat = Common.User.Enable;
            }
            else if (rb_UserDisable.Checked)
            {
                userInfo.UserStat = Common.User.Disable;
            }

            // On success the form stays open for another entry; only the edit path closes the
            // form.
            if (ICommon.g_userBLL.InsertUser(userInfo))
            {
                RefreshUserInfo();
                UCMessageTip.ShowOK(this, "添加成功", 1000, false);
            }
            else
            {
                UCMessageTip.ShowError(this, "添加失败", 1000, false);
            }
        }

        /// <summary>
        /// Unlike AddUser, this path does not require a password and does not check the account
        /// name for duplicates.
        /// </summary>
        private void UpdateUser()
        {
            if (StringEx.IsEmpty(txt_UserName.Text))
            {
                UCMessageTip.ShowInfo(this, "用户名不能为空", 1000, false);
                return;
            }
            if (StringEx.IsEmpty(txt_UserOldName.Text))
            {
                UCMessageTip.ShowInfo(this, "用户原名不能为空", 1000, false);
                return;
            }
            if (StringEx.IsEmpty(txt_UserMail.Text))
            {
                UCMessageTip.ShowInfo(this, "邮箱不能为空", 1000, false);
                return;
            }
            if (!RegexEx.IsEmailFormat(txt_UserMail.Text.Trim()))
            {
                UCMessageTip.ShowWarning(this, "邮箱格式不正确", 1000, false);
                txt_UserMail.Focus();
                return;
            }

            var userInfo = new UserModel
            {
                Account = txt_UserName.Text.Trim(),
                UserName = txt_UserOldName.Text.Trim(),
                OldUserName = _updateUserInfo.UserName,
                Password = Md5Ex.Md5Encrypt(txt_UserPassword.Text.Trim()),
                Email = txt_UserMail.Text.Trim()
            };
            if (rb_UserEnable.Checked)
            {
                userInfo.UserStat = Common.User.Enable;
            }
            else if (rb_UserDisable.Checked)
            {
                userInfo.UserStat = Common.User.Disable;
            }

            // The info update always runs. The password update runs only when Password is
            // non-empty, because && short-circuits, and it counts as success when it returns a
            // value above zero. Either success refreshes and closes the form; if both fail, the
            // error tip is shown.
            bool isInfoUpdated = ICommon.g_userBLL.UpdateUserInfo(userInfo);
            bool isPasswordUpdated = !StringEx.IsEmpty(userInfo.Password) && ICommon.g_userBLL.UpdateUserPassword(userInfo) > 0;
            if (isInfoUpdated || isPasswordUpdated)
            {
                RefreshUserInfo();
                Close();
            }
            else
            {
                UCMessageTip.ShowError(this, "修改失败", 1000, false);
            }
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
        /// Designer layout. It sets Text to the edit-mode caption that Load and Save test, and
        /// gives Cancel a DialogResult of Cancel. It also caps the password at 20 masked characters
        /// with shortcuts disabled, and wires up the Load and Save click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditUserInfo));
            this.btn_Save = new DSkin.Controls.DSkinButton();
            this.btn_Cancel = new DSkin.Controls.DSkinButton();
            this.dSkinPanelEx1 = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.lb_UserName = new DSkin.Controls.DSkinLabel();
            this.txt_UserName = new SelnoVio.Base.Controls.UCTextBox();
            this.txt_UserOldName = new SelnoVio.Base.Controls.UCTextBox();
            this.lb_UserOldName = new DSkin.Controls.DSkinLabel();
            this.txt_UserPassword = new SelnoVio.Base.Controls.UCTextBox();
            this.lb_UserPassword = new DSkin.Controls.DSkinLabel();
            this.txt_UserMail = new SelnoVio.Base.Controls.UCTextBox();
            this.lb_UserMail = new DSkin.Controls.DSkinLabel();
            this.lb_UserStat = new DSkin.Controls.DSkinLabel();
            this.rb_UserEnable = new SelnoVio.Base.Controls.RadioButtonEx();
            this.rb_UserDisable = new SelnoVio.Base.Controls.RadioButtonEx();
            this.dSkinPanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btn_Save.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Save.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.btn_Save.HoverImage = null;
            this.btn_Save.Location = new System.Drawing.Point(322, 422);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btn_Save.PressedImage = null;
            this.btn_Save.Radius = 10;
            this.btn_Save.ShowButtonBorder = true;
            this.btn_Save.Size = new System.Drawing.Size(90, 36);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "确定";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(62)))), ((int)(((byte)(71)))));
            this.btn_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(76)))), ((int)(((byte)(86)))));
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.btn_Cancel.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(76)))), ((int)(((byte)(86)))));
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.Location = new System.Drawing.Point(432, 422);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(68)))), ((int)(((byte)(77)))));
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.Radius = 10;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new System.Drawing.Size(90, 36);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinPanelEx1
            // 
            this.dSkinPanelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(42)))));
            this.dSkinPanelEx1.Controls.Add(this.rb_UserEnable);
            this.dSkinPanelEx1.Controls.Add(this.rb_UserDisable);
            this.dSkinPanelEx1.Controls.Add(this.lb_UserStat);
            this.dSkinPanelEx1.Controls.Add(this.txt_UserMail);
            this.dSkinPanelEx1.Controls.Add(this.lb_UserMail);
            this.dSkinPanelEx1.Controls.Add(this.txt_UserPassword);
            this.dSkinPanelEx1.Controls.Add(this.lb_UserPassword);
            this.dSkinPanelEx1.Controls.Add(this.txt_UserOldName);
            this.dSkinPanelEx1.Controls.Add(this.lb_UserOldName);
            this.dSkinPanelEx1.Controls.Add(this.txt_UserName);
            this.dSkinPanelEx1.Controls.Add(this.lb_UserName);
            this.dSkinPanelEx1.DuiBackgroundRender.BorderWidth = 0;
            this.dSkinPanelEx1.DuiBackgroundRender.Radius = 20;
            this.dSkinPanelEx1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanelEx1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinPanelEx1.Location = new System.Drawing.Point(33, 85);
            this.dSkinPanelEx1.Name = "dSkinPanelEx1";
            this.dSkinPanelEx1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanelEx1.RightBottom")));
            this.dSkinPanelEx1.Size = new System.Drawing.Size(489, 304);
            this.dSkinPanelEx1.TabIndex = 0;
            this.dSkinPanelEx1.Text = "dSkinPanelEx1";
            // 
            // lb_UserName
            // 
            this.lb_UserName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.lb_UserName.Location = new System.Drawing.Point(85, 41);
            this.lb_UserName.Name = "lb_UserName";
            this.lb_UserName.Size = new System.Drawing.Size(55, 24);
            this.lb_UserName.TabIndex = 2;
            this.lb_UserName.TabStop = false;
            this.lb_UserName.Text = "姓名：";
            this.lb_UserName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txt_UserName
            // 
            this.txt_UserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.txt_UserName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_UserName.BitmapCache = false;
            this.txt_UserName.CounterText = string.Empty;
            this.txt_UserName.DisableChinese = true;
            this.txt_UserName.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(62)))), ((int)(((byte)(71)))));
            this.txt_UserName.DuiBackgroundRender.Radius = 10;
            this.txt_UserName.DuiBackgroundRender.RenderBorders = true;
            this.txt_UserName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.txt_UserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_UserName.Location = new System.Drawing.Point(146, 33);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_UserName.RightBottom")));
            this.txt_UserName.Size = new System.Drawing.Size(257, 40);
            this.txt_UserName.TabIndex = 1;
            this.txt_UserName.TextBoxFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserName.WaterText = "请输入用户名";
            // 
            // txt_UserOldName
            // 
            this.txt_UserOldName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.txt_UserOldName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_UserOldName.BitmapCache = false;
            this.txt_UserOldName.CounterText = string.Empty;
            this.txt_UserOldName.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(62)))), ((int)(((byte)(71)))));
            this.txt_UserOldName.DuiBackgroundRender.Radius = 10;
            this.txt_UserOldName.DuiBackgroundRender.RenderBorders = true;
            this.txt_UserOldName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserOldName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.txt_UserOldName.Location = new System.Drawing.Point(146, 84);
            this.txt_UserOldName.Name = "txt_UserOldName";
            this.txt_UserOldName.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_UserOldName.RightBottom")));
            this.txt_UserOldName.Size = new System.Drawing.Size(257, 40);
            this.txt_UserOldName.TabIndex = 2;
            this.txt_UserOldName.TextBoxFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserOldName.WaterText = "请输入用户原名";
            // 
            // lb_UserOldName
            // 
            this.lb_UserOldName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UserOldName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.lb_UserOldName.Location = new System.Drawing.Point(85, 92);
            this.lb_UserOldName.Name = "lb_UserOldName";
            this.lb_UserOldName.Size = new System.Drawing.Size(55, 24);
            this.lb_UserOldName.TabIndex = 2;
            this.lb_UserOldName.TabStop = false;
            this.lb_UserOldName.Text = "原名：";
            this.lb_UserOldName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txt_UserPassword
            // 
            this.txt_UserPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.txt_UserPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_UserPassword.BitmapCache = false;
            this.txt_UserPassword.CounterText = string.Empty;
            this.txt_UserPassword.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(62)))), ((int)(((byte)(71)))));
            this.txt_UserPassword.DuiBackgroundRender.Radius = 10;
            this.txt_UserPassword.DuiBackgroundRender.RenderBorders = true;
            this.txt_UserPassword.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.txt_UserPassword.Location = new System.Drawing.Point(146, 135);
            this.txt_UserPassword.MaxLength = 20;
            this.txt_UserPassword.Name = "txt_UserPassword";
            this.txt_UserPassword.PasswordChar = '●';
            this.txt_UserPassword.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_UserPassword.RightBottom")));
            this.txt_UserPassword.ShortcutsEnabled = false;
            this.txt_UserPassword.Size = new System.Drawing.Size(257, 40);
            this.txt_UserPassword.TabIndex = 3;
            this.txt_UserPassword.TextBoxFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserPassword.UseSystemPasswordChar = true;
            this.txt_UserPassword.WaterText = "请输入密码";
            // 
            // lb_UserPassword
            // 
            this.lb_UserPassword.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UserPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.lb_UserPassword.Location = new System.Drawing.Point(85, 143);
            this.lb_UserPassword.Name = "lb_UserPassword";
            this.lb_UserPassword.Size = new System.Drawing.Size(55, 24);
            this.lb_UserPassword.TabIndex = 2;
            this.lb_UserPassword.TabStop = false;
            this.lb_UserPassword.Text = "密码：";
            this.lb_UserPassword.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txt_UserMail
            // 
            this.txt_UserMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.txt_UserMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_UserMail.BitmapCache = false;
            this.txt_UserMail.CounterText = string.Empty;
            this.txt_UserMail.DisableChinese = true;
            this.txt_UserMail.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(62)))), ((int)(((byte)(71)))));
            this.txt_UserMail.DuiBackgroundRender.Radius = 10;
            this.txt_UserMail.DuiBackgroundRender.RenderBorders = true;
            this.txt_UserMail.EmailFormat = true;
            this.txt_UserMail.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.txt_UserMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_UserMail.Location = new System.Drawing.Point(146, 186);
            this.txt_UserMail.Name = "txt_UserMail";
            this.txt_UserMail.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_UserMail.RightBottom")));
            this.txt_UserMail.Size = new System.Drawing.Size(257, 40);
            this.txt_UserMail.TabIndex = 4;
            this.txt_UserMail.TextBoxFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_UserMail.WaterText = "请输入邮箱";
            // 
            // lb_UserMail
            // 
            this.lb_UserMail.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UserMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.lb_UserMail.Location = new System.Drawing.Point(85, 194);
            this.lb_UserMail.Name = "lb_UserMail";
            this.lb_UserMail.Size = new System.Drawing.Size(55, 24);
            this.lb_UserMail.TabIndex = 2;
            this.lb_UserMail.TabStop = false;
            this.lb_UserMail.Text = "邮箱：";
            this.lb_UserMail.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lb_UserStat
            // 
            this.lb_UserStat.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UserStat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(176)))), ((int)(((byte)(199)))));
            this.lb_UserStat.Location = new System.Drawing.Point(85, 245);
            this.lb_UserStat.Name = "lb_UserStat";
            this.lb_UserStat.Size = new System.Drawing.Size(55, 24);
            this.lb_UserStat.TabIndex = 2;
            this.lb_UserStat.TabStop = false;
            this.lb_UserStat.Text = "状态：";
            this.lb_UserStat.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // rb_UserEnable
            // 
            this.rb_UserEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rb_UserEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_UserEnable.Checked = true;
            this.rb_UserEnable.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.rb_UserEnable.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserEnable.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rb_UserEnable.CheckRectBackColorHighLight = System.Drawing.Color.White;
            this.rb_UserEnable.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.rb_UserEnable.CheckRectBackColorPressed = System.Drawing.Color.White;
            this.rb_UserEnable.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rb_UserEnable.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserEnable.CheckRectWidth = 16;
            this.rb_UserEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb_UserEnable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_UserEnable.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rb_UserEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(186)))));
            this.rb_UserEnable.InnerPaddingWidth = 2;
            this.rb_UserEnable.InnerRectInflate = 3;
            this.rb_UserEnable.Location = new System.Drawing.Point(146, 244);
            this.rb_UserEnable.Name = "rb_UserEnable";
            this.rb_UserEnable.Size = new System.Drawing.Size(45, 27);
            this.rb_UserEnable.SpaceBetweenCheckMarkAndText = 3;
            this.rb_UserEnable.TabIndex = 19;
            this.rb_UserEnable.Text = "启用";
            this.rb_UserEnable.TextColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserEnable.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // rb_UserDisable
            // 
            this.rb_UserDisable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rb_UserDisable.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_UserDisable.Checked = false;
            this.rb_UserDisable.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.rb_UserDisable.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserDisable.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rb_UserDisable.CheckRectBackColorHighLight = System.Drawing.Color.White;
            this.rb_UserDisable.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.rb_UserDisable.CheckRectBackColorPressed = System.Drawing.Color.White;
            this.rb_UserDisable.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rb_UserDisable.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserDisable.CheckRectWidth = 16;
            this.rb_UserDisable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rb_UserDisable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_UserDisable.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rb_UserDisable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(156)))), ((int)(((byte)(186)))));
            this.rb_UserDisable.InnerPaddingWidth = 2;
            this.rb_UserDisable.InnerRectInflate = 3;
            this.rb_UserDisable.Location = new System.Drawing.Point(246, 244);
            this.rb_UserDisable.Name = "rb_UserDisable";
            this.rb_UserDisable.Size = new System.Drawing.Size(45, 27);
            this.rb_UserDisable.SpaceBetweenCheckMarkAndText = 3;
            this.rb_UserDisable.TabIndex = 20;
            this.rb_UserDisable.Text = "禁用";
            this.rb_UserDisable.TextColorDisabled = System.Drawing.Color.Gray;
            this.rb_UserDisable.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmEditUserInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(555, 482);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.dSkinPanelEx1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "FrmEditUserInfo";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(92)))), ((int)(((byte)(56)))));
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(175)))), ((int)(((byte)(178)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(69)))), ((int)(((byte)(55)))));
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.Text = "添加修改用户";
            this.Load += new System.EventHandler(this.FrmEditUserInfo_Load);
            this.dSkinPanelEx1.ResumeLayout(false);
            this.dSkinPanelEx1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private SelnoVio.Base.Controls.DSkinPanelEx dSkinPanelEx1;
        private DSkin.Controls.DSkinButton btn_Save;
        private DSkin.Controls.DSkinButton btn_Cancel;
        private DSkin.Controls.DSkinLabel lb_UserName;
        private SelnoVio.Base.Controls.UCTextBox txt_UserName;
        private SelnoVio.Base.Controls.UCTextBox txt_UserPassword;
        private DSkin.Controls.DSkinLabel lb_UserPassword;
        private SelnoVio.Base.Controls.UCTextBox txt_UserOldName;
        private DSkin.Controls.DSkinLabel lb_UserOldName;
        private SelnoVio.Base.Controls.UCTextBox txt_UserMail;
        private DSkin.Controls.DSkinLabel lb_UserMail;
        private DSkin.Controls.DSkinLabel lb_UserStat;
        private SelnoVio.Base.Controls.RadioButtonEx rb_UserEnable;
        private SelnoVio.Base.Controls.RadioButtonEx rb_UserDisable;
    }
}
