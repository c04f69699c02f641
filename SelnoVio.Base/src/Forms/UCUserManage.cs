/*
 * A single shared page lists users and their roles in a grid and turns each row's action into a
 * dialog or a deletion. On load it builds six columns and binds every user through LoadUserList,
 * while the search box and button rebind the grid to a keyword search instead. The role, edit and
 * add dialogs are handed LoadUserList as their refresh callback, so the grid rebinds after they
 * report a change. The DataSourceChanged handler shows the placeholder button whenever the grid
 * holds no rows.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 用户管理 (nav 系统管理 > 用户管理): the user list, the counterpart of UCRoleManage
    /// </summary>
    public class UCUserManage : UserControlEx
    {
        /// <summary>
        /// The one shared instance, replaced by GetSingtonInstance once it is disposed.
        /// </summary>
        private static UCUserManage _instance;
        private LabelEx lblTitle;
        private GridListEx gridUser;
        private DSkinButton btnAdd;
        private DSkinButton btnSearch;
        private UCSearchTextBox ucTxtSearch;
        private DSkinButton btnNoData;

        public static UCUserManage GetSingtonInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new UCUserManage();
            }
            return _instance;
        }

        public UCUserManage()
        {
            InitializeComponent();
        }

        private void UCUserManage_Load(object sender, EventArgs e)
        {
            // This clears any default Enter button on the host form while this page is loaded.
            if (this.TopLevelControl is Form)
            {
                (this.TopLevelControl as Form).AcceptButton = null;
            }
            // The order matters: the fifth column (index 4) is the row-number column that
            // LoadUserList and SearchUser pass to SetGridListFormat.
            AddColumn("User_Account", "姓名", 200, null);
            AddColumn("User_Name", "原名", 200, null);
            AddColumn("User_Mail", "邮箱", 240, null);
            AddColumn("role_name", "角色", 160, null);
            AddColumn("Id", "", 80, typeof(DSkinGridListColumnShowRowNumber));
            // The operate cell in this column raises the grid's AcceptTask event handled below.
            AddColumn("Remarks", "", 240, typeof(RoleManageOperateCell));
            LoadUserList();
        }

        private void AddColumn(string field, string header, int width, Type cellTemplate)
        {
            DSkinGridListColumn column = new DSkinGridListColumn();
            column.Name = field;
            column.DataPropertyName = field;
            column.HeaderText = header;
            column.Width = width;
            column.MinWidth = 80;
            // A null template leaves the column with its default cell.
            column.CellTemplate = cellTemplate;
            gridUser.Columns.Add(column);
        }

        private void LoadUserList()
        {
            gridUser.DataSource = ICommon.g_userBLL.GetUserRoleData();
            // Columns[4] is the row-number Id column added fifth in the Load handler.
            gridUser.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { gridUser.Columns[4] });
        }

        /// <summary>
        /// The operate cell sends "user_id|User_Account".
        /// </summary>
        private void gridUser_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            // For example, "7|admin" gives userId 7 and account "admin".
            string[] parts = e.Data.ToString().Split('|');
            int userId = DataConvEx.ToInt32(parts[0]);
            string account = parts[1].Trim();
            // Only these three task names act; any other name is ignored.
            if (e.TaskName == "CopyString")
            {
                // The role id comes from the first row of that user's role data.
                string roleId = ICommon.g_userBLL.GetUserRoleData(userId).Rows[0][ICommon.STR_RoleId].ToString();
                FrmAssignRole frmAssignRole = new FrmAssignRole(roleId, userId.ToString());
                frmAssignRole.RefreshUserInfo += new ICommon.ActionEventHandler(LoadUserList);
                frmAssignRole.ShowDialog();
            }
            else if (e.TaskName == "UpdateConfigInfo")
            {
                // Only the id and account are filled in; the dialog works from these.
                FrmEditUserInfo frmEditUserInfo = new FrmEditUserInfo(new UserModel { UserId = userId, Account = account });
                frmEditUserInfo.RefreshUserInfo += new ICommon.ActionEventHandler(LoadUserList);
                frmEditUserInfo.ShowDialog();
            }
            else if (e.TaskName == "DeleteConfigInfo")
            {
                DeleteUser(userId, account);
            }
        }

        private void DeleteUser(int userId, string account)
        {
            // Any answer other than Yes cancels the deletion.
            if (MsgBoxHelper.Question(string.Concat("您确定要删除该 “", account, "” 用户吗？"), "温馨提示") != DialogResult.Yes)
            {
                return;
            }
            if (ICommon.g_userBLL.DeleteUser(userId, account))
            {
                // This rebinds the full list, so any search filter in effect is dropped.
                LoadUserList();
                UCMessageTip.ShowOK((Control)this.TopLevelControl, "删除成功！", 1000, ICommon.SliderIsClick);
            }
            else
            {
                UCMessageTip.ShowError((Control)this.TopLevelControl, "删除失败！", 1000, ICommon.SliderIsClick);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty model and a new title make the edit dialog serve for adding a user.
            FrmEditUserInfo frmEditUserInfo = new FrmEditUserInfo(new UserModel());
            frmEditUserInfo.Text = "添加用户";
            frmEditUserInfo.RefreshUserInfo += new ICommon.ActionEventHandler(LoadUserList);
            frmEditUserInfo.ShowDialog();
        }

        /// <summary>
        /// This runs on text change, on the search icon and on the search button; the trimmed text
        /// is passed even when it is empty.
        /// </summary>
        private void SearchUser(object sender, EventArgs e)
        {
            gridUser.DataSource = ICommon.g_userBLL.SearchUnserInfo(ucTxtSearch.Text.Trim());
            gridUser.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { gridUser.Columns[4] });
            if (gridUser.Rows.Count == 0)
            {
                // Only the placeholder's wording changes here; its visibility is set in
                // gridUser_DataSourceChanged.
                btnNoData.Text = "您输入的关键词，没有符合条件的用户！";
            }
        }

        private void gridUser_DataSourceChanged(object sender, EventArgs e)
        {
            btnNoData.Visible = gridUser.Rows.Count <= 0;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelEx();
            this.gridUser = new GridListEx();
            this.btnAdd = new DSkinButton();
            this.btnSearch = new DSkinButton();
            this.ucTxtSearch = new UCSearchTextBox();
            this.btnNoData = new DSkinButton();
            this.SuspendLayout();
            this.lblTitle.Font = new Font("微软雅黑", 24F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblTitle.Location = new Point(1, 0);
            this.lblTitle.Size = new Size(300, 35);
            this.lblTitle.Text = "当前位置：用户管理";
            this.gridUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridUser.ColumnHeight = 36;
            this.gridUser.RowHeight = 36;
            this.gridUser.Location = new Point(1, 137);
            this.gridUser.Size = new Size(870, 514);
            this.gridUser.DataSourceChanged += new EventHandler(this.gridUser_DataSourceChanged);
            this.gridUser.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(this.gridUser_AcceptTask);
            this.ucTxtSearch.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucTxtSearch.ForeColor = Color.FromArgb(151, 176, 199);
            this.ucTxtSearch.Location = new Point(1, 89);
            this.ucTxtSearch.MaxLength = 25;
            this.ucTxtSearch.Size = new Size(283, 40);
            this.ucTxtSearch.WaterText = "请输入用户名";
            this.ucTxtSearch.UCSearchTextBoxChanged += new EventHandler(this.SearchUser);
            this.ucTxtSearch.IconSearchMouseClick += new EventHandler(this.SearchUser);
            foreach (DSkinButton button in new[] { this.btnSearch, this.btnAdd })
            {
                button.BaseColor = Color.FromArgb(57, 155, 255);
                button.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
                button.ForeColor = Color.White;
                button.Radius = 10;
                button.Size = new Size(110, 34);
            }
            this.btnSearch.Location = new Point(307, 92);
            this.btnSearch.Text = "搜索";
            this.btnSearch.Click += new EventHandler(this.SearchUser);
            this.btnAdd.Location = new Point(433, 92);
            this.btnAdd.Text = "添加用户";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnNoData.BaseColor = Color.Transparent;
            this.btnNoData.ForeColor = Color.FromArgb(69, 78, 91);
            this.btnNoData.Location = new Point(300, 369);
            this.btnNoData.Size = new Size(280, 50);
            this.btnNoData.Text = "暂无数据";
            this.btnNoData.Visible = false;
            this.BackColor = Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.btnNoData);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ucTxtSearch);
            this.Controls.Add(this.gridUser);
            this.Controls.Add(this.lblTitle);
            this.Name = "UCUserManage";
            this.Size = new Size(872, 651);
            this.Load += new EventHandler(this.UCUserManage_Load);
            this.ResumeLayout(false);
        }
    }
}
