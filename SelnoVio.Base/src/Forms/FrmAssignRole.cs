/*
 * A dialog that assigns a role to one user. On load it binds every role row to the combo box,
 * preselects the starting role id, and closes at once if that role is disabled. Each selection
 * shows that role's description. Confirm looks up the selected role's name, updates the user
 * through the role BLL, and on success raises RefreshUserInfo and closes; on failure it stays
 * open.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public class FrmAssignRole : FrmBase
    {
        /// <summary>
        /// The role table loaded on Load; the selection handler and the confirm handler both filter
        /// this table by role id.
        /// </summary>
        DataTable dt;
        private readonly string ColTitle;
        private readonly int ColUserId;
        /// <summary>
        /// 刷新用户
        /// </summary>
        public event ICommon.ActionEventHandler RefreshUserInfo;

        private System.ComponentModel.IContainer components;
        private ComboBoxEx cmbRole;
        private DSkinButton btnConfim;
        private DSkinButton btnCancel;
        private DSkinPanelEx pnlMain;
        private UCRichTextBox rtxtIntroduction;
        private DSkinLabel lblIntroduction;
        private DSkinLabel lblRole;

        #region 构造函数
        /// <summary>
        /// defaultValue is kept as the starting role id, and title is parsed as the id of the user
        /// being changed.
        /// </summary>
        public FrmAssignRole(string defaultValue,string title)
        {
            InitializeComponent();
            ColTitle = defaultValue;
            ColUserId =DataConvEx.ToInt32(title);
            Init();
        }
        #endregion

        /// <summary>
        /// 窗口切换动画, as the settings give it
        /// </summary>
        private void Init()
        {
            ICommon.SetFormAnimation(this);
        }

        #region 加载数据
        private void FrmAssignRole_Load(object sender, EventArgs e)
        {
            // The table is assigned before the combo is bound because the selection handler reads
            // it.
            dt = ICommon.g_roleBLL.GetRoleInfo();
            this.cmbRole.DataSource = dt;
            // With no starting role, or no matching row for it, no role is selected and the disabled
            // check is skipped.
            if (string.IsNullOrWhiteSpace(ColTitle))
            {
                return;
            }
            // The id in the column's type: Mono finds the item by Equals, so a string id finds none.
            this.cmbRole.SelectedValue = Convert.ChangeType(ColTitle, dt.Columns[ICommon.STR_RoleId].DataType);
            DataRow[] startRows = dt.Select(ICommon.STR_RoleId + "=" + ColTitle + "");
            if (startRows.Length > 0 && DataConvEx.ToInt32(startRows[0][ICommon.STR_EnableMark]) == (int)Role.Disable)
            {
                MsgBoxHelper.Show("当前登录账户的角色" + ColTitle + "禁用，请使用其它角色登陆！", "提示");
                // Closing here ends the dialog during loading, before the user can pick another
                // role.
                this.Close();
                return;
            }
        }
        private void CmbRole_SelectedValueChanged(object sender, EventArgs e)
        {
            var sdfs = dt.Select(ICommon.STR_RoleId + "=" + cmbRole.SelectedValue + "", "");
            // Column index 2 is read by position, so the description depends on the column order
            // of the role table.
            rtxtIntroduction.Text = sdfs[0][2].ToString();
        }
        #endregion
        #region 保存按钮

        private void btnConfim_Click(object sender, EventArgs e)
        {
            // The combo shows role ids, while the BLL assigns a role by its name.
            string ColRoleName = dt.Select(ICommon.STR_RoleId + "=" + cmbRole.SelectedValue)[0]["role_name"].ToString();
            if (ICommon.g_roleBLL.UpdateUserRole(ColUserId, ColRoleName))
            {
                // Listeners are notified before the form closes and only when the update succeeds.
                RefreshUserInfo();
                this.Close();
            }
            else
            {
                // The form stays open on failure, so the user can choose again or cancel.
                UCMessageTip.ShowError(this, "修改失败！", 1000, false);
                return;
            }
        }
        #endregion


        #region 释放资源

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 初始化控件

        /// <summary>
        /// Both DisplayMember and ValueMember are the role id column, so the list shows ids; the
        /// Load and selection handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssignRole));
            this.cmbRole = new ComboBoxEx();
            this.btnConfim = new DSkinButton();
            this.btnCancel = new DSkinButton();
            this.pnlMain = new DSkinPanelEx();
            this.lblIntroduction = new DSkinLabel();
            this.lblRole = new DSkinLabel();
            this.rtxtIntroduction = new UCRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRole.InnerListBox)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbRole
            // 
            this.cmbRole.AutoDrawSelecedItem = true;
            this.cmbRole.BackColor = Color.FromArgb(37, 40, 46);
            this.cmbRole.BaseColor = Color.FromArgb(37, 40, 46);
            this.cmbRole.ButtonBorderColor = Color.FromArgb(35, 37, 42);
            this.cmbRole.ButtonBorderWidth = 1;
            this.cmbRole.DialogResult = DialogResult.None;
            this.cmbRole.DisplayMember = ICommon.STR_RoleId;
            this.cmbRole.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.DuiBackgroundRender.Radius = 10;
            this.cmbRole.DuiBackgroundRender.RenderBorders = true;
            this.cmbRole.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cmbRole.ForeColor = Color.FromArgb(151, 176, 199);
            this.cmbRole.HoverColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.HoverImage = null;
            this.cmbRole.InnerListBox.BackColor = Color.Transparent;
            this.cmbRole.InnerListBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.InnerListBox.Borders.BottomColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.InnerListBox.Borders.LeftColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.InnerListBox.Borders.RightColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.InnerListBox.Borders.TopColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.InnerListBox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.cmbRole.InnerListBox.Location = new Point(0, 0);
            this.cmbRole.InnerListBox.Name = "";
            this.cmbRole.InnerListBox.ScrollBarWidth = 12;
            this.cmbRole.InnerListBox.TabIndex = 0;
            this.cmbRole.InnerListBox.Value = 0D;
            this.cmbRole.IsDrawText = false;
            this.cmbRole.ItemHoverBackColor = Color.FromArgb(55, 62, 71);
            this.cmbRole.Location = new Point(90, 27);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.NormalImage = null;
            this.cmbRole.PaddingLeft = 2;
            this.cmbRole.PressColor = Color.Empty;
            this.cmbRole.PressedImage = null;
            this.cmbRole.Radius = 0;
            this.cmbRole.SelectedIndex = -1;
            this.cmbRole.ShowArrow = true;
            this.cmbRole.ShowButtonBorder = true;
            this.cmbRole.Size = new Size(228, 40);
            this.cmbRole.TabIndex = 5;
            this.cmbRole.Text = "请选择";
            this.cmbRole.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbRole.TextInnerPadding = new Padding(3, 0, 0, 0);
            this.cmbRole.TextPadding = 3;
            this.cmbRole.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.cmbRole.ToolStripDropDown.BackColor = Color.FromArgb(34, 39, 46);
            this.cmbRole.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cmbRole.ToolStripDropDown.DropShadowEnabled = false;
            this.cmbRole.ToolStripDropDown.Font = new Font("微软雅黑", 9F);
            this.cmbRole.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
            this.cmbRole.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cmbRole.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cmbRole.ToolStripDropDown.Name = "";
            this.cmbRole.ToolStripDropDown.Padding = new Padding(0);
            this.cmbRole.ToolStripDropDown.Resizable = false;
            this.cmbRole.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cmbRole.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cmbRole.ToolStripDropDown.Size = new Size(18, 18);
            this.cmbRole.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cmbRole.ValueMember = ICommon.STR_RoleId;
            this.cmbRole.SelectedValueChanged += new EventHandler(this.CmbRole_SelectedValueChanged);
            // 
            // btnConfim
            // 
            this.btnConfim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConfim.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnConfim.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnConfim.ButtonBorderWidth = 1;
            this.btnConfim.DialogResult = DialogResult.None;
            this.btnConfim.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnConfim.ForeColor = Color.White;
            this.btnConfim.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnConfim.HoverImage = null;
            this.btnConfim.Location = new Point(179, 305);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.NormalImage = null;
            this.btnConfim.PressColor = Color.FromArgb(32, 142, 255);
            this.btnConfim.PressedImage = null;
            this.btnConfim.Radius = 10;
            this.btnConfim.ShowButtonBorder = true;
            this.btnConfim.Size = new Size(90, 36);
            this.btnConfim.TabIndex = 6;
            this.btnConfim.Text = "确定";
            this.btnConfim.TextAlign = ContentAlignment.MiddleCenter;
            this.btnConfim.TextPadding = 0;
            this.btnConfim.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnConfim.Click += new EventHandler(this.btnConfim_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BaseColor = Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderColor = Color.FromArgb(69, 76, 86);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new Point(289, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = Color.FromArgb(61, 68, 77);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 10;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new Size(90, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlMain.Controls.Add(this.lblIntroduction);
            this.pnlMain.Controls.Add(this.lblRole);
            this.pnlMain.Controls.Add(this.rtxtIntroduction);
            this.pnlMain.Controls.Add(this.cmbRole);
            this.pnlMain.DuiBackgroundRender.BorderWidth = 0;
            this.pnlMain.DuiBackgroundRender.Radius = 20;
            this.pnlMain.DuiBackgroundRender.RenderBorders = true;
            this.pnlMain.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlMain.Location = new Point(33, 85);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightBottom = ((Image)(resources.GetObject("pnlMain.RightBottom")));
            this.pnlMain.Size = new Size(346, 188);
            this.pnlMain.TabIndex = 8;
            this.pnlMain.Text = "pnlMain";
            // 
            // lblIntroduction
            // 
            this.lblIntroduction.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblIntroduction.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblIntroduction.Location = new Point(29, 82);
            this.lblIntroduction.Name = "lblIntroduction";
            this.lblIntroduction.Size = new Size(55, 24);
            this.lblIntroduction.TabIndex = 7;
            this.lblIntroduction.TabStop = false;
            this.lblIntroduction.Text = "说明";
            this.lblIntroduction.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblRole
            // 
            this.lblRole.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblRole.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblRole.Location = new Point(29, 35);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new Size(55, 24);
            this.lblRole.TabIndex = 7;
            this.lblRole.TabStop = false;
            this.lblRole.Text = "角色";
            this.lblRole.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // rtxtIntroduction
            // 
            this.rtxtIntroduction.BackColor = Color.FromArgb(37, 40, 46);
            this.rtxtIntroduction.BackgroundImageLayout = ImageLayout.Stretch;
            this.rtxtIntroduction.BitmapCache = false;
            this.rtxtIntroduction.CounterVisible = false;
            this.rtxtIntroduction.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.rtxtIntroduction.DuiBackgroundRender.Radius = 10;
            this.rtxtIntroduction.DuiBackgroundRender.RenderBorders = true;
            this.rtxtIntroduction.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.rtxtIntroduction.Location = new Point(90, 82);
            this.rtxtIntroduction.Name = "rtxtIntroduction";
            this.rtxtIntroduction.ReadOnly = true;
            this.rtxtIntroduction.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
            this.rtxtIntroduction.RightBottom = ((Image)(resources.GetObject("rtxtIntroduction.RightBottom")));
            this.rtxtIntroduction.Size = new Size(228, 79);
            this.rtxtIntroduction.TabIndex = 6;
            this.rtxtIntroduction.WaterText = "";
            // 
            // FrmAssignRole
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(412, 367);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnConfim);
            this.Controls.Add(this.btnCancel);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = Color.Transparent;
            this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = Color.Transparent;
            this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "FrmAssignRole";
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.Text = "分配角色";
            this.Load += new EventHandler(this.FrmAssignRole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRole.InnerListBox)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
