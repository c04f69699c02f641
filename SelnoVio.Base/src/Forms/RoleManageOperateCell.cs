/*
 * A grid cell template with three buttons: assign, edit and delete. A click on any of them calls
 * SendTask with its own task name and the row's id and name joined by a pipe. RowData decides row
 * by row whether the pair comes from a user or from a role.
 */
using DSkin.DirectUI;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 角色、用户列表的操作列: each button sends its task with "id|name" of the row, the data that
    /// UCRoleManage and UCUserManage parse
    /// </summary>
    public class RoleManageOperateCell : DSkin.Controls.DSkinGridListCellTemplate
    {
        private DuiButton btnAssign;
        private DuiButton btnEdit;
        private DuiButton btnDelete;

        public RoleManageOperateCell()
        {
            // Left edges at 9, 86 and 163 with a width of 66 leave an 11-pixel gap between
            // buttons. The last button ends at 229, inside the 240-wide cell.
            this.btnAssign = NewButton("分配", 9, Color.FromArgb(255, 150, 71));
            this.btnEdit = NewButton("编辑", 86, Color.FromArgb(20, 186, 137));
            this.btnDelete = NewButton("删除", 163, Color.FromArgb(230, 71, 71));
            this.btnAssign.MouseClick += (sender, e) => SendTask("CopyString", RowData());
            this.btnEdit.MouseClick += (sender, e) => SendTask("UpdateConfigInfo", RowData());
            this.btnDelete.MouseClick += (sender, e) => SendTask("DeleteConfigInfo", RowData());
            this.Size = new Size(240, 36);
        }

        /// <summary>
        /// A user row (user_id, User_Account) or else a role row (role_id, role_name)
        /// </summary>
        private string RowData()
        {
            object userId = this.Eval("user_id");
            // A user row with user_id 5 and account admin gives "5|admin". A row whose user_id
            // evaluates to null falls back to role_id and role_name.
            return userId != null ? userId + "|" + this.Eval("User_Account") : this.Eval("role_id") + "|" + this.Eval("role_name");
        }

        private DuiButton NewButton(string text, int x, Color color)
        {
            DuiButton button = new DuiButton();
            button.BaseColor = color;
            button.ButtonBorderColor = color;
            button.Cursor = Cursors.Hand;
            button.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            button.ForeColor = Color.White;
            button.Location = new Point(x, 5);
            button.Size = new Size(66, 26);
            button.Text = text;
            button.TextAlign = ContentAlignment.MiddleCenter;
            // Each button is added to the cell's own controls so it is shown within every row
            // drawn from this template.
            this.Controls.Add(button);
            return button;
        }
    }
}
