/*
 * Adds and edits users from a form: on load it fills the role combo box with role names, and the
 * add and modify buttons build a UsersModel from the form fields, pass it to the users business
 * layer and show the returned data.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

#endregion

namespace SelnoVio.Base.Forms
{
    /// <summary>
    ///     用户面板
    /// </summary>
    public partial class FrmUserBoard : FrmBase
    {
        #region Load加载

        /// <summary>
        ///     Load加载
        /// </summary>
        private void FrmUserBoard_Load(object sender, EventArgs e)
        {
            ShadowWidth = 5;
            // 加载角色
            var result = BllFactoryHelper.ImpBllFactory.GetBllRole().GetAllRoleModel();
            // Any status other than success leaves the list null, so the combo box stays unfilled.
            var roleModelList = result.status == StatusModel.Code.业务处理成功
                ? (List<RoleModel>) result.data
                : null;
            if (roleModelList == null)
                return;
            // Only names are bound, so the buttons later read the selected index rather than a
            // role ID.
            RoleID.DataSource = (from r in roleModelList select r.RoleName).ToArray();
        }

        #endregion

        #region 添加按钮事件  添加用户

        /// <summary>
        ///     添加按钮事件  添加用户
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the form's UCTextBox controls pass
            // CommonHelper.CheckContainer.
            if (!CommonHelper.CheckContainer(Controls, key => (key is SelnoVio.Base.Controls.UCTextBox))) return;
            // RoleID is the combo index plus one, so the first listed role gives 1; a new user's
            // password is the MD5 of the fixed string "1".
            var usom = new UsersModel
            {
                Name = UserName.Txt_ContractText,
                OAID = UserID.Txt_ContractText,
                RoleID = RoleID.ComboBox.SelectedIndex + 1,
                Password = CommonHelper.Md5("1", 32),
                IsUse = CbxIsUsed.Checked
            };
            // 查看该工号是否存在
            var result = BllFactoryHelper.ImpBllFactory.GetBllUsers().Add(usom);
            // 如果存在则提示并返回
            if (result.status != StatusModel.Code.业务处理成功) // 添加用户
            {
                // Failure and success both show result.data.
                DSkinMessageBox.Show(result.data + "");
                return;
            }
            DSkinMessageBox.Show(result.data + "");
        }

        #endregion

        #region 修改用户事件

        /// <summary>
        ///     修改用户事件
        /// </summary>
        private void BtnModfication_Click(object sender, EventArgs e)
        {
            if (!CommonHelper.CheckContainer(Controls, key => (key is SelnoVio.Base.Controls.UCTextBox))) return;
            // UserID is parsed from the text box that supplies OAID when adding, and no password
            // is set here.
            var usom = new UsersModel
            {
                UserID = CommonHelper.ConvertToInt(UserID.Txt_ContractText),
                Name = UserName.Txt_ContractText,
                RoleID = RoleID.ComboBox.SelectedIndex + 1,
                IsUse = CbxIsUsed.Checked
            };
            var dt = BllFactoryHelper.ImpBllFactory.GetBllUsers().Edit(usom); // 更新用户
            DSkinMessageBox.Show(dt.data + "");
        }

        #endregion
    }
}
