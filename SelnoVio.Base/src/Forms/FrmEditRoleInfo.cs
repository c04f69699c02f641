/*
 * Shows a dialog that adds a new role or edits an existing one. The form is in add mode when the
 * role model is null and in edit mode otherwise. In edit mode, Load reads the role's row through
 * the shared role BLL and fills the name, description and status controls. It also writes the
 * loaded name back into the caller's model. OK checks that the name and description are not empty
 * and builds a new RoleModel from the trimmed input. It then inserts or updates the role. On
 * success it raises RefreshRoleInfo and closes; otherwise it shows an error tip and stays open.
 */
namespace SelnoVio.Base.Forms
{
    using SelnoVio.Base.Controls;
    using SelnoVio.BLL;
    using SelnoVio.Common;
    using SelnoVio.Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Resources;
    using System.Windows.Forms;

    public class FrmEditRoleInfo : FrmBase
    {
        /// <summary>
        /// Null means add mode. In edit mode, Load writes OldRoleName into this same
        /// caller-supplied object, and UpdateRoleInfo reads RoleId and OldRoleName from it.
        /// </summary>
        private readonly RoleModel p_roleModel;
        private IContainer components;

        private DSkinPanelEx pnlContent;

        private DSkin.Controls.DSkinLabel lblRoleDesc;

        private DSkin.Controls.DSkinLabel lblRoleName;

        private UCRichTextBox txtRoleDesc;

        private DSkin.Controls.DSkinButton btnOk;

        private DSkin.Controls.DSkinButton btnCancel;

        private UCTextBox txtRoleName;

        private RadioButtonEx rbEnable;

        private RadioButtonEx rbDisable;

        private DSkin.Controls.DSkinLabel lblRoleStat;

        /// <summary>
        /// 提供对象方法值的通知事件。
        /// </summary>
        //回调事件
        public event ICommon.ActionEventHandler RefreshRoleInfo;

        /// <summary>
        /// roleModel names the role to edit; null adds a role.
        /// </summary>
        public FrmEditRoleInfo(RoleModel roleModel)
        {
            this.InitializeComponent();
            this.p_roleModel = roleModel;
        }

        /// <summary>
        /// 按编号取得界面文本。
        /// </summary>
        private static string GetString(int id)
        {
            // Maps a numeric id to a caption, control name or column name, and casts the looked-up
            // value to string.
            return (string)pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(id);
        }

        /// <summary>
        /// 窗体加载：编辑模式下读取并显示角色信息。
        /// </summary>
        private void FrmEditRoleInfo_Load(object sender, EventArgs e)
        {
            // InitializeComponent sets the caption to this same text, so loading runs unless the
            // caller replaces Text after construction. A changed caption leaves every field at its
            // designer default.
            if (this.Text != GetString(11766))
            {
                return;
            }

            #region 修改相关的属性设置
            // Only the first row is read, so the query must return at least one row for this name.
            // An empty table throws at Rows[0].
            DataTable dt = ICommon.g_roleBLL.GetRoleData(this.p_roleModel.RoleName);
            this.txtRoleName.Text = dt.Rows[0][GetString(11778)].ToString();//角色名称
            // Kept on the caller's model so UpdateRoleInfo can send the name as it was before the
            // user edited it.
            this.p_roleModel.OldRoleName = dt.Rows[0][GetString(11778)].ToString();
            this.txtRoleDesc.Text = dt.Rows[0][GetString(11800)].ToString();//角色描述
            int roleStat = DataConvEx.ToInt32(dt.Rows[0][GetString(11822)]);//角色状态
            // A status that matches neither constant leaves the designer default, with Enable
            // checked.
            if (roleStat == Role.Enable)
            {
                this.rbEnable.Checked = true;
                this.rbDisable.Checked = false;
            }
            else if (roleStat == Role.Disable)
            {
                this.rbEnable.Checked = false;
                this.rbDisable.Checked = true;
            }

            // Disabling both radios keeps the loaded status, so UpdateRoleInfo sends it back
            // unchanged.
            if (DataConvEx.ToInt32(dt.Rows[0][GetString(11844)]) == Role.RoleId)
            {
                //说明选中的角色是管理员组，那么就得禁止修改该角色的状态。
                this.rbEnable.Enabled = false;
                this.rbDisable.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// 添加/编辑 角色信息。
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The caller hands in no role to add one, and the role to edit otherwise.
            if (this.p_roleModel == null)
            {
                this.AddRoleInfo();
            }
            else
            {
                this.UpdateRoleInfo();
            }
        }

        /// <summary>
        /// 添加角色信息。
        /// </summary>
        private void AddRoleInfo()
        {
            #region 添加角色
            // Both checks run on the untrimmed text; the values are trimmed only when the model is
            // built.
            if (StringEx.IsEmpty(this.txtRoleName.Text) == true)
            {
                UCMessageTip.ShowInfo(this, GetString(11874), 1000, false);
                return;
            }

            if (StringEx.IsEmpty(this.txtRoleDesc.Text) == true)
            {
                UCMessageTip.ShowInfo(this, GetString(11894), 1000, false);
                return;
            }

            RoleModel model = new RoleModel();
            model.RoleName = this.txtRoleName.Text.Trim();
            model.RoleDesc = this.txtRoleDesc.Text.Trim();
            // Stamps the creation time as the formatted current local time.
            model.AddTime = DateTimeEx.ToLongDateTimeString(DateTime.Now);

            // If neither radio is checked, RoleStat keeps whatever value RoleModel gives it by
            // default.
            if (this.rbEnable.Checked == true)                      //是否启用
            {
                model.RoleStat = Role.Enable;
            }
            else if (this.rbDisable.Checked == true)
            {
                model.RoleStat = Role.Disable;
            }

            // On success the event is raised without a null check, so the opener must subscribe
            // before showing the form. On failure the form stays open so the user can retry.
            if (ICommon.g_roleBLL.InsertRoleInfo(model) == true)    //新增角色
            {
                this.RefreshRoleInfo();
                this.Close();
            }
            else
            {
                UCMessageTip.ShowError(this, GetString(11918), 1000, false);
            }
            #endregion
        }

        /// <summary>
        /// 编辑角色信息。
        /// </summary>
        private void UpdateRoleInfo()
        {
            #region 修改角色
            if (StringEx.IsEmpty(this.txtRoleName.Text) == true)
            {
                UCMessageTip.ShowInfo(this, GetString(11874), 1000, false);
                return;
            }

            if (StringEx.IsEmpty(this.txtRoleDesc.Text) == true)
            {
                UCMessageTip.ShowInfo(this, GetString(11894), 1000, false);
                return;
            }

            RoleModel updateRoleModel = new RoleModel();
            // A fresh model is built instead of editing p_roleModel, so a failed update changes
            // nothing on the caller's object beyond the OldRoleName set by Load.
            updateRoleModel.RoleId = this.p_roleModel.RoleId;
            updateRoleModel.RoleName = this.txtRoleName.Text.Trim();
            updateRoleModel.RoleDesc = this.txtRoleDesc.Text.Trim();
            // This value comes from Load; if Load skipped filling it, the model holds whatever the
            // caller set.
            updateRoleModel.OldRoleName = this.p_roleModel.OldRoleName;

            if (this.rbEnable.Checked == true)
            {
                updateRoleModel.RoleStat = Role.Enable;
            }
            else if (this.rbDisable.Checked == true)
            {
                updateRoleModel.RoleStat = Role.Disable;
            }

            // Follows the same success and failure path as AddRoleInfo, but shows its own error
            // text.
            if (ICommon.g_roleBLL.UpdateRoleInfo(updateRoleModel) == true)
            {
                this.RefreshRoleInfo();
                this.Close();
            }
            else
            {
                UCMessageTip.ShowError(this, GetString(11930), 1000, false);
            }
            #endregion
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what keeps this
            // from throwing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 属性设置
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEditRoleInfo));
            this.pnlContent = new DSkinPanelEx();
            this.rbEnable = new RadioButtonEx();
            this.rbDisable = new RadioButtonEx();
            this.lblRoleStat = new DSkin.Controls.DSkinLabel();
            this.txtRoleName = new UCTextBox();
            this.lblRoleDesc = new DSkin.Controls.DSkinLabel();
            this.lblRoleName = new DSkin.Controls.DSkinLabel();
            this.txtRoleDesc = new UCRichTextBox();
            this.btnOk = new DSkin.Controls.DSkinButton();
            this.btnCancel = new DSkin.Controls.DSkinButton();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlContent
            //
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.pnlContent.Controls.Add(this.rbEnable);
            this.pnlContent.Controls.Add(this.rbDisable);
            this.pnlContent.Controls.Add(this.lblRoleStat);
            this.pnlContent.Controls.Add(this.txtRoleName);
            this.pnlContent.Controls.Add(this.lblRoleDesc);
            this.pnlContent.Controls.Add(this.lblRoleName);
            this.pnlContent.Controls.Add(this.txtRoleDesc);
            this.pnlContent.DuiBackgroundRender.BorderWidth = 0;
            this.pnlContent.DuiBackgroundRender.Radius = 20;
            this.pnlContent.DuiBackgroundRender.RenderBorders = true;
            this.pnlContent.Font = new System.Drawing.Font(GetString(50), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlContent.Location = new System.Drawing.Point(31, 85);
            this.pnlContent.Name = GetString(256);
            this.pnlContent.RightBottom = (System.Drawing.Image)resources.GetObject(GetString(286));
            this.pnlContent.Size = new System.Drawing.Size(398, 250);
            this.pnlContent.TabIndex = 9;
            this.pnlContent.Text = GetString(256);
            //
            // rbEnable
            //
            this.rbEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbEnable.Checked = true;
            this.rbEnable.CheckFlagColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.rbEnable.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rbEnable.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rbEnable.CheckRectBackColorHighLight = System.Drawing.Color.White;
            this.rbEnable.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.rbEnable.CheckRectBackColorPressed = System.Drawing.Color.White;
            this.rbEnable.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rbEnable.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rbEnable.CheckRectWidth = 16;
            this.rbEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbEnable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbEnable.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbEnable.ForeColor = System.Drawing.Color.FromArgb(144, 156, 186);
            this.rbEnable.InnerPaddingWidth = 2;
            this.rbEnable.InnerRectInflate = 3;
            this.rbEnable.Location = new System.Drawing.Point(101, 196);
            this.rbEnable.Name = GetString(11942);
            this.rbEnable.Size = new System.Drawing.Size(45, 27);
            this.rbEnable.SpaceBetweenCheckMarkAndText = 3;
            this.rbEnable.TabIndex = 22;
            this.rbEnable.Text = GetString(11958);
            this.rbEnable.TextColorDisabled = System.Drawing.Color.Gray;
            this.rbEnable.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //
            // rbDisable
            //
            this.rbDisable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbDisable.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbDisable.Checked = false;
            this.rbDisable.CheckFlagColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.rbDisable.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rbDisable.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rbDisable.CheckRectBackColorHighLight = System.Drawing.Color.White;
            this.rbDisable.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.rbDisable.CheckRectBackColorPressed = System.Drawing.Color.White;
            this.rbDisable.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rbDisable.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rbDisable.CheckRectWidth = 16;
            this.rbDisable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rbDisable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbDisable.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbDisable.ForeColor = System.Drawing.Color.FromArgb(144, 156, 186);
            this.rbDisable.InnerPaddingWidth = 2;
            this.rbDisable.InnerRectInflate = 3;
            this.rbDisable.Location = new System.Drawing.Point(201, 196);
            this.rbDisable.Name = GetString(11964);
            this.rbDisable.Size = new System.Drawing.Size(45, 27);
            this.rbDisable.SpaceBetweenCheckMarkAndText = 3;
            this.rbDisable.TabIndex = 23;
            this.rbDisable.Text = GetString(11978);
            this.rbDisable.TextColorDisabled = System.Drawing.Color.Gray;
            this.rbDisable.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //
            // lblRoleStat
            //
            this.lblRoleStat.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRoleStat.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblRoleStat.Location = new System.Drawing.Point(40, 197);
            this.lblRoleStat.Name = GetString(11984);
            this.lblRoleStat.Size = new System.Drawing.Size(55, 24);
            this.lblRoleStat.TabIndex = 21;
            this.lblRoleStat.TabStop = false;
            this.lblRoleStat.Text = GetString(12010);
            this.lblRoleStat.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtRoleName
            // 
            this.txtRoleName.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.txtRoleName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRoleName.BitmapCache = false;
            this.txtRoleName.CounterText = GetString(164);
            this.txtRoleName.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.txtRoleName.DuiBackgroundRender.Radius = 10;
            this.txtRoleName.DuiBackgroundRender.RenderBorders = true;
            this.txtRoleName.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRoleName.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.txtRoleName.Location = new System.Drawing.Point(101, 28);
            this.txtRoleName.Name = GetString(12020);
            this.txtRoleName.RightBottom = (System.Drawing.Image)resources.GetObject(GetString(12046));
            this.txtRoleName.Size = new System.Drawing.Size(257, 40);
            this.txtRoleName.TabIndex = 1;
            this.txtRoleName.TextBoxFont = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRoleName.WaterText = GetString(12096);
            // 
            // lblRoleDesc
            // 
            this.lblRoleDesc.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRoleDesc.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblRoleDesc.Location = new System.Drawing.Point(40, 83);
            this.lblRoleDesc.Name = GetString(12114);
            this.lblRoleDesc.Size = new System.Drawing.Size(55, 24);
            this.lblRoleDesc.TabIndex = 7;
            this.lblRoleDesc.TabStop = false;
            this.lblRoleDesc.Text = GetString(12140);
            this.lblRoleDesc.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //
            // lblRoleName
            // 
            this.lblRoleName.Font = new System.Drawing.Font(GetString(50), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRoleName.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblRoleName.Location = new System.Drawing.Point(40, 36);
            this.lblRoleName.Name = GetString(126);
            this.lblRoleName.Size = new System.Drawing.Size(55, 24);
            this.lblRoleName.TabIndex = 7;
            this.lblRoleName.TabStop = false;
            this.lblRoleName.Text = GetString(12150);
            this.lblRoleName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //
            // txtRoleDesc
            //
            this.txtRoleDesc.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.txtRoleDesc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRoleDesc.BitmapCache = false;
            this.txtRoleDesc.CounterVisible = false;
            this.txtRoleDesc.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.txtRoleDesc.DuiBackgroundRender.Radius = 10;
            this.txtRoleDesc.DuiBackgroundRender.RenderBorders = true;
            this.txtRoleDesc.Font = new System.Drawing.Font(GetString(50), 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRoleDesc.Location = new System.Drawing.Point(101, 83);
            this.txtRoleDesc.Name = GetString(12160);
            this.txtRoleDesc.RichTextBoxBackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.txtRoleDesc.RightBottom = (System.Drawing.Image)resources.GetObject(GetString(12186));
            this.txtRoleDesc.Size = new System.Drawing.Size(257, 93);
            this.txtRoleDesc.TabIndex = 2;
            this.txtRoleDesc.WaterText = GetString(12236);
            //
            // btnOk
            //
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnOk.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnOk.ButtonBorderWidth = 1;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Font = new System.Drawing.Font(GetString(50), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnOk.HoverImage = null;
            this.btnOk.Location = new System.Drawing.Point(229, 368);
            this.btnOk.Name = GetString(9110);
            this.btnOk.NormalImage = null;
            this.btnOk.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnOk.PressedImage = null;
            this.btnOk.Radius = 10;
            this.btnOk.ShowButtonBorder = true;
            this.btnOk.Size = new System.Drawing.Size(90, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = GetString(360);
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.TextPadding = 0;
            this.btnOk.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(GetString(50), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new System.Drawing.Point(339, 368);
            this.btnCancel.Name = GetString(11692);
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 10;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 36);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = GetString(396);
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmEditRoleInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font(GetString(50), 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(460, 430);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = GetString(404);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlContent);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = GetString(412);
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = GetString(422);
            this.MinimizeBox = false;
            this.Name = GetString(12254);
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = GetString(454);
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.Text = GetString(11766);
            this.Load += new System.EventHandler(this.FrmEditRoleInfo_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
