/*
 * Shows the list of roles in a DSkin grid and lets the user search, add, edit, assign menus to, or
 * delete a role. Load builds the grid columns in code and then fills the grid from
 * `ICommon.g_roleBLL`. Clicks inside grid cells arrive through `AcceptTask` as an "id|name"
 * string, which is parsed and routed to one action. Each action first checks `ICommon.GRoleId`
 * against the target id. The add and edit dialogs call `LoadRoleList` back through
 * `RefreshRoleInfo`, so the grid reloads after a save.
 */
using DSkin.Common;
using DSkin.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCRoleManage : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// 声明一个私有静态属性
        /// </summary>
        private static UCRoleManage _instance;
        private System.ComponentModel.IContainer components;
        private SelnoVio.Base.Controls.LabelEx lblTitle;
        private SelnoVio.Base.Controls.GridListEx gridRole;
        private DSkin.Controls.DSkinButton btnAdd;
        private DSkin.Controls.DSkinButton btnSearch;
        private SelnoVio.Base.Controls.UCSearchTextBox ucTxtSearch;
        private DSkin.Controls.DSkinButton btnNoData;

        /// <summary>
        /// 产生私有UCRoleManage
        /// </summary>
        public static UCRoleManage GetSingtonInstance()
        {
            // A disposed instance cannot be shown again, so a new control replaces it; otherwise
            // every caller shares the one live instance.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new UCRoleManage();
            }
            return _instance;
        }

        public UCRoleManage()
        {
            InitializeComponent();
        }

        private void UCRoleManage_Load(object sender, EventArgs e)
        {
            // Clears the host form's `AcceptButton` so that Enter typed in the search box does not
            // click that form's default button.
            if (this.TopLevelControl is System.Windows.Forms.Form)
            {
                (this.TopLevelControl as System.Windows.Forms.Form).AcceptButton = null;
            }
            // Columns are added in a fixed order, and other code reaches them by index. If the
            // grid starts with no columns, the indexes are 0 RoleName, 1 CreateTimeShow, 2
            // RoleDesc, 3 CreateTime, 4 Id and 5 Remarks.
            DSkin.Common.Collection<DSkinGridListColumn> columns = gridRole.Columns;

            DSkinGridListColumn colRoleName = new DSkinGridListColumn();
            colRoleName.Name = "RoleName";
            colRoleName.DataPropertyName = "role_name";
            colRoleName.Width = 224;
            colRoleName.DockStyle = DockStyle.Left;
            colRoleName.MinWidth = 100;
            columns.Add(colRoleName);

            DSkinGridListColumn colCreateTimeShow = new DSkinGridListColumn();
            colCreateTimeShow.Name = "CreateTimeShow";
            colCreateTimeShow.DataPropertyName = "add_time";
            colCreateTimeShow.Width = 260;
            colCreateTimeShow.DockStyle = DockStyle.Left;
            colCreateTimeShow.MinWidth = 150;
            columns.Add(colCreateTimeShow);

            DSkinGridListColumn colRoleDesc = new DSkinGridListColumn();
            colRoleDesc.Name = "RoleDesc";
            colRoleDesc.DataPropertyName = "role_desc";
            colRoleDesc.Width = 286;
            colRoleDesc.DockStyle = DockStyle.Left;
            colRoleDesc.MinWidth = 200;
            columns.Add(colRoleDesc);

            DSkinGridListColumn colCreateTime = new DSkinGridListColumn();
            colCreateTime.Name = "CreateTime";
            colCreateTime.DataPropertyName = "CreateTime";
            colCreateTime.Width = 224;
            colCreateTime.DockStyle = DockStyle.Left;
            colCreateTime.MinWidth = 180;
            columns.Add(colCreateTime);

            DSkinGridListColumn colId = new DSkinGridListColumn();
            colId.Name = "Id";
            colId.DataPropertyName = "Id";
            colId.Width = 80;
            // Uses the row-number cell template, so this column draws row numbers and is pinned to
            // 80 pixels by equal min and max widths.
            colId.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            colId.MinWidth = 80;
            colId.MaxWidth = 80;
            columns.Add(colId);

            DSkinGridListColumn colRemarks = new DSkinGridListColumn();
            colRemarks.Name = "Remarks";
            colRemarks.DataPropertyName = "Remarks";
            colRemarks.Width = 240;
            // The operate cell template raises the `AcceptTask` events that `gridRole_AcceptTask`
            // handles.
            colRemarks.CellTemplate = typeof(RoleManageOperateCell);
            colRemarks.MinWidth = 240;
            columns.Add(colRemarks);

            LoadRoleList();
        }

        private void LoadRoleList()
        {
            gridRole.DataSource = ICommon.g_roleBLL.GetRoleInfo();
            // Passes only the column at index 4. `SearchRole` repeats this call, so both stay in
            // step if the column order changes.
            gridRole.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { gridRole.Columns[4] });
        }

        private void gridRole_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            // Any task name other than these three is ignored.
            var taskName = e.TaskName;
            if (taskName == "CopyString")
            {
                AssignRoleMenu(e.Data.ToString());
            }
            else if (taskName == "UpdateConfigInfo")
            {
                EditRole(e.Data.ToString());
            }
            else if (taskName == "DeleteConfigInfo")
            {
                DeleteRole(e.Data.ToString());
            }
        }

        private void ParseRoleData(string data, out int roleId, out string roleName)
        {
            // For example, "5|Admin " gives roleId 5 and roleName "Admin". Input with no '|'
            // leaves parts one element long, so parts[1] throws `IndexOutOfRangeException`.
            string[] parts = data.Split(new char[] { '|' });
            roleId = DataConvEx.ToInt32(parts[0]);
            roleName = parts[1].Trim();
        }

        private void AssignRoleMenu(string data)
        {
            int roleId = 0;
            string roleName = "";
            ParseRoleData(data, out roleId, out roleName);
            // Blocks the action when the signed-in role id is greater than the target id. With
            // `GRoleId` 2, a target of 1 is refused, while a target of 2 or 3 is allowed.
            if (ICommon.GRoleId > roleId)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning((Control)this.TopLevelControl, "没有操作权限！", 1000, ICommon.SliderIsClick);
                return;
            }
            // A role whose id equals `Role.RoleId` cannot have its menus assigned here. Unlike the
            // checks elsewhere, this one shows a modal message box.
            if (roleId == SelnoVio.Common.Role.RoleId)
            {
                MsgBoxHelper.MsgBoxWarning("当前角色不能编辑！", "温馨提示");
                return;
            }
            // `ShowDialog` blocks until the menu dialog closes. The grid is not reloaded
            // afterwards.
            new FrmModelMenu(roleId, roleName).ShowDialog();
        }

        private void EditRole(string data)
        {
            int roleId = 0;
            string roleName = "";
            ParseRoleData(data, out roleId, out roleName);
            if (ICommon.GRoleId > roleId)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning((Control)this.TopLevelControl, "没有操作权限！", 1000, ICommon.SliderIsClick);
                return;
            }
            // Only the name goes into the dialog's model; the parsed id is used only for the
            // permission check above.
            SelnoVio.Model.RoleModel roleModel = new SelnoVio.Model.RoleModel();
            roleModel.RoleName = roleName;
            FrmEditRoleInfo frmEditRoleInfo = new FrmEditRoleInfo(roleModel);
            frmEditRoleInfo.Text = "编辑角色";
            // The handler is attached before `ShowDialog`, so a save made inside the dialog can
            // reload the grid while it is still open.
            frmEditRoleInfo.RefreshRoleInfo += new ICommon.ActionEventHandler(LoadRoleList);
            frmEditRoleInfo.ShowDialog();
        }

        private void DeleteRole(string data)
        {
            int roleId = 0;
            string roleName = "";
            ParseRoleData(data, out roleId, out roleName);
            if (ICommon.GRoleId > roleId)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning((Control)this.TopLevelControl, "没有操作权限！", 1000, ICommon.SliderIsClick);
                return;
            }
            // The same id guard as in `AssignRoleMenu`, reported here through a non-modal tip that
            // lasts 1000 ms.
            if (roleId == SelnoVio.Common.Role.RoleId)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning((Control)this.TopLevelControl, "当前角色不能删除！", 1000, ICommon.SliderIsClick);
                return;
            }
            // Nothing is deleted unless the user answers Yes; any other answer leaves the grid
            // unchanged.
            System.Windows.Forms.DialogResult result = MsgBoxHelper.Question(string.Concat("您确定要删除该 “", roleName, "” 角色生态吗？"), "温馨提示");
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The grid reloads only when the delete reports success, so a failed delete keeps
                // the current rows.
                if (ICommon.g_roleBLL.DeleteRoleInfo(roleId, roleName))
                {
                    LoadRoleList();
                    SelnoVio.Base.Controls.UCMessageTip.ShowOK((Control)this.TopLevelControl, "角色删除成功！", 1000, ICommon.SliderIsClick);
                }
                else
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError((Control)this.TopLevelControl, "删除角色失败！", 1000, ICommon.SliderIsClick);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null model means the dialog creates a new role rather than editing one.
            FrmEditRoleInfo frmEditRoleInfo = new FrmEditRoleInfo(null);
            frmEditRoleInfo.Text = "添加角色";
            frmEditRoleInfo.RefreshRoleInfo += new ICommon.ActionEventHandler(LoadRoleList);
            frmEditRoleInfo.ShowDialog();
        }

        private void ucTxtSearch_UCSearchTextBoxChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke queries the business layer again.
            SearchRole();
        }

        private void ucTxtSearch_IconSearchMouseClick(object sender, EventArgs e)
        {
            SearchRole();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchRole();
        }

        private void SearchRole()
        {
            // The keyword is trimmed first, so a search made only of spaces becomes an empty
            // keyword.
            string keyword = ucTxtSearch.Text.Trim();
            // Replacing `DataSource` with the search result drops the full list that
            // `LoadRoleList` loaded.
            gridRole.DataSource = ICommon.g_roleBLL.SearchRoleInfo(keyword);
            gridRole.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { gridRole.Columns[4] });
            if (gridRole.Rows.Count == 0)
            {
                // Changes the text of the no-data marker. Whether the marker is shown is decided
                // in `gridRole_DataSourceChanged`.
                btnNoData.Text = "您输入的关键词，没有符合条件的角色！";
            }
        }

        private void gridRole_DataSourceChanged(object sender, EventArgs e)
        {
            // Shows the no-data marker exactly when the grid has no rows, after a full load or a
            // search alike.
            btnNoData.Visible = gridRole.Rows.Count <= 0;
        }

        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose and only when it was created;
            // base disposal always follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, styles the grid pager buttons and scroll bars,
        /// and wires the grid, button and search-box events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCRoleManage));
            this.lblTitle = new SelnoVio.Base.Controls.LabelEx();
            this.gridRole = new SelnoVio.Base.Controls.GridListEx();
            this.btnAdd = new DSkin.Controls.DSkinButton();
            this.btnSearch = new DSkin.Controls.DSkinButton();
            this.ucTxtSearch = new SelnoVio.Base.Controls.UCSearchTextBox();
            this.btnNoData = new DSkin.Controls.DSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridRole)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblTitle.Location = new System.Drawing.Point(383, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(107, 35);
            this.lblTitle.TabIndex = 49;
            this.lblTitle.Text = "当前位置：角色管理";
            this.lblTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // gridRole
            // 
            this.gridRole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridRole.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.BackPageButton.AdaptImage = true;
            this.gridRole.BackPageButton.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.BackPageButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.BackPageButton.Location = new System.Drawing.Point(714, 4);
            this.gridRole.BackPageButton.Name = "BackPageButton";
            this.gridRole.BackPageButton.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.BackPageButton.Radius = 0;
            this.gridRole.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gridRole.BackPageButton.Text = "上一页";
            this.gridRole.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRole.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridRole.Borders.AllColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.Borders.BottomColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.Borders.LeftColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.Borders.RightColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.Borders.TopColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.ColumnHeight = 36;
            this.gridRole.DoubleItemsBackColor = System.Drawing.Color.FromArgb(59, 66, 74);
            this.gridRole.EnabledOrder = true;
            this.gridRole.FirstPageButton.AdaptImage = true;
            this.gridRole.FirstPageButton.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.FirstPageButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.FirstPageButton.Location = new System.Drawing.Point(666, 4);
            this.gridRole.FirstPageButton.Name = "FirstPageButton";
            this.gridRole.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.FirstPageButton.Radius = 0;
            this.gridRole.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridRole.FirstPageButton.Text = "首页";
            this.gridRole.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRole.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridRole.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.ForeColor = System.Drawing.Color.Gainsboro;
            this.gridRole.GoPageButton.AdaptImage = true;
            this.gridRole.GoPageButton.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.GoPageButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.GoPageButton.Location = new System.Drawing.Point(348, 4);
            this.gridRole.GoPageButton.Name = "GoPageButton";
            this.gridRole.GoPageButton.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.GoPageButton.Radius = 0;
            this.gridRole.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridRole.GoPageButton.Text = "跳转";
            this.gridRole.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRole.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridRole.GridLineColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gridRole.HeaderFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.HeaderForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.HoverItemsBackColor = System.Drawing.Color.FromArgb(54, 57, 62);
            this.gridRole.HScrollBar.ArrowHoverColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.gridRole.HScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.gridRole.HScrollBar.AutoSize = false;
            this.gridRole.HScrollBar.BackColor = System.Drawing.Color.FromArgb(62, 62, 66);
            this.gridRole.HScrollBar.Fillet = true;
            this.gridRole.HScrollBar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.gridRole.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.gridRole.HScrollBar.Name = "";
            this.gridRole.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gridRole.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.DimGray;
            this.gridRole.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gridRole.HScrollBar.Size = new System.Drawing.Size(870, 12);
            this.gridRole.HScrollBar.Visible = false;
            this.gridRole.LastPageButton.AdaptImage = true;
            this.gridRole.LastPageButton.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.LastPageButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.LastPageButton.Location = new System.Drawing.Point(822, 4);
            this.gridRole.LastPageButton.Name = "LastPageButton";
            this.gridRole.LastPageButton.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.LastPageButton.Radius = 0;
            this.gridRole.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridRole.LastPageButton.Text = "尾页";
            this.gridRole.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRole.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridRole.Location = new System.Drawing.Point(1, 137);
            this.gridRole.Margin = new System.Windows.Forms.Padding(0);
            this.gridRole.Name = "gridRole";
            this.gridRole.NextPageButton.AdaptImage = true;
            this.gridRole.NextPageButton.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.gridRole.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridRole.NextPageButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.gridRole.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.gridRole.NextPageButton.Location = new System.Drawing.Point(768, 4);
            this.gridRole.NextPageButton.Name = "NextPageButton";
            this.gridRole.NextPageButton.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.gridRole.NextPageButton.Radius = 0;
            this.gridRole.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gridRole.NextPageButton.Text = "下一页";
            this.gridRole.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRole.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridRole.RowHeight = 36;
            this.gridRole.SelectedItem = null;
            this.gridRole.SelectedItemsBackColor = System.Drawing.SystemColors.Highlight;
            this.gridRole.SingleItemsBackColor = System.Drawing.Color.FromArgb(62, 65, 71);
            this.gridRole.Size = new System.Drawing.Size(870, 514);
            this.gridRole.TabIndex = 50;
            this.gridRole.Text = "gridRole";
            this.gridRole.VScrollBar.ArrowHoverColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.gridRole.VScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.gridRole.VScrollBar.AutoSize = false;
            this.gridRole.VScrollBar.BackColor = System.Drawing.Color.FromArgb(62, 62, 66);
            this.gridRole.VScrollBar.BitmapCache = true;
            this.gridRole.VScrollBar.Fillet = true;
            this.gridRole.VScrollBar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.gridRole.VScrollBar.LargeChange = 1000;
            this.gridRole.VScrollBar.Location = new System.Drawing.Point(857, 1);
            this.gridRole.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gridRole.VScrollBar.Maximum = 10000;
            this.gridRole.VScrollBar.Name = "";
            this.gridRole.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.DimGray;
            this.gridRole.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gridRole.VScrollBar.Size = new System.Drawing.Size(12, 443);
            this.gridRole.VScrollBar.SmallChange = 500;
            this.gridRole.VScrollBar.Visible = false;
            this.gridRole.DataSourceChanged += new System.EventHandler(this.gridRole_DataSourceChanged);
            this.gridRole.AcceptTask += new System.EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(this.gridRole_AcceptTask);
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnAdd.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnAdd.ButtonBorderWidth = 1;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnAdd.HoverImage = null;
            this.btnAdd.Image = global::SelnoVio.Base.Properties.Resources.add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageOffset = new System.Drawing.Point(10, 0);
            this.btnAdd.Location = new System.Drawing.Point(423, 92);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalImage = null;
            this.btnAdd.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnAdd.PressedImage = null;
            this.btnAdd.Radius = 10;
            this.btnAdd.ShowButtonBorder = true;
            this.btnAdd.Size = new System.Drawing.Size(110, 34);
            this.btnAdd.TabIndex = 119;
            this.btnAdd.Text = "添加角色";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnAdd.TextPadding = 0;
            this.btnAdd.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnSearch.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnSearch.ButtonBorderWidth = 1;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnSearch.HoverImage = null;
            this.btnSearch.Image = global::SelnoVio.Base.Properties.Resources.search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.ImageOffset = new System.Drawing.Point(20, -1);
            this.btnSearch.Location = new System.Drawing.Point(307, 92);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = null;
            this.btnSearch.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnSearch.PressedImage = null;
            this.btnSearch.Radius = 10;
            this.btnSearch.ShowButtonBorder = true;
            this.btnSearch.Size = new System.Drawing.Size(100, 34);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "搜索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.btnSearch.TextPadding = 0;
            this.btnSearch.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ucTxtSearch
            // 
            this.ucTxtSearch.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ucTxtSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucTxtSearch.BitmapCache = false;
            this.ucTxtSearch.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ucTxtSearch.DuiBackgroundRender.Radius = 36;
            this.ucTxtSearch.DuiBackgroundRender.RenderBorders = true;
            this.ucTxtSearch.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTxtSearch.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ucTxtSearch.IconSearchLocation = new System.Drawing.Point(235, 2);
            this.ucTxtSearch.Location = new System.Drawing.Point(1, 89);
            this.ucTxtSearch.MaxLength = 25;
            this.ucTxtSearch.Name = "ucTxtSearch";
            this.ucTxtSearch.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTxtSearch.RightBottom")));
            this.ucTxtSearch.Size = new System.Drawing.Size(283, 40);
            this.ucTxtSearch.TabIndex = 117;
            this.ucTxtSearch.WaterText = "请输入角色名称";
            this.ucTxtSearch.WaterTextOffset = new System.Drawing.Point(0, 9);
            this.ucTxtSearch.UCSearchTextBoxChanged += new System.EventHandler(this.ucTxtSearch_UCSearchTextBoxChanged);
            this.ucTxtSearch.IconSearchMouseClick += new System.EventHandler(this.ucTxtSearch_IconSearchMouseClick);
            // 
            // btnNoData
            // 
            this.btnNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNoData.BaseColor = System.Drawing.Color.Transparent;
            this.btnNoData.ButtonBorderWidth = 0;
            this.btnNoData.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNoData.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNoData.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.btnNoData.HoverColor = System.Drawing.Color.Empty;
            this.btnNoData.HoverImage = null;
            this.btnNoData.Image = ((System.Drawing.Image)(resources.GetObject("btnNoData.Image")));
            this.btnNoData.ImageOffset = new System.Drawing.Point(3, 0);
            this.btnNoData.Location = new System.Drawing.Point(360, 369);
            this.btnNoData.Name = "btnNoData";
            this.btnNoData.NormalImage = null;
            this.btnNoData.PressColor = System.Drawing.Color.Empty;
            this.btnNoData.PressedImage = null;
            this.btnNoData.Radius = 0;
            this.btnNoData.ShowButtonBorder = true;
            this.btnNoData.Size = new System.Drawing.Size(153, 50);
            this.btnNoData.TabIndex = 120;
            this.btnNoData.TabStop = false;
            this.btnNoData.Text = "暂无数据";
            this.btnNoData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNoData.TextPadding = 0;
            this.btnNoData.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnNoData.Visible = false;
            // 
            // UCRoleManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.btnNoData);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ucTxtSearch);
            this.Controls.Add(this.gridRole);
            this.Controls.Add(this.lblTitle);
            this.Name = "UCRoleManage";
            this.Size = new System.Drawing.Size(872, 651);
            this.Load += new System.EventHandler(this.UCRoleManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRole)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
