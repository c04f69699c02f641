/*
 * Manages income classification entries, each a required parent class name with an optional
 * sub-class name, through add, update and delete buttons. Each handler creates a business-layer
 * object for the single call. On success it shows a message, clicks the search button to refresh
 * the list, and raises a class-manager event through EventHub so subscribers can react. Delete
 * asks for confirmation first and refuses when either name is referenced elsewhere. Init restyles
 * the three buttons after InitializeComponent has created them.
 */
using DSkin.Controls;
using ICommon;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 收入分类管理
    /// </summary>
    public partial class FrmIncomeClassMgt : FrmBase
    {
        /// <summary>
        /// 销毁当前窗体
        /// </summary>
        public static void DisposeFrm()
        {
            FrmIncomeClassMgt frm = new FrmIncomeClassMgt();
            frm.Dispose();
        }
        #region 字段属性


        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public FrmIncomeClassMgt()
        {
            // Must run before Init, because Init dereferences the buttons created here and would
            // fail on null fields otherwise.
            InitializeComponent();

            Init();
        }

        #endregion

        #region 功能方法

        void Init()
        {
            // Each button uses one colour for its base, border, hover and press states, so it
            // keeps the same fill when hovered or pressed.
            btnAdd.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            btnDelete.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            btnUpdate.ForeColor = ColorTranslator.FromHtml("#FFFFFF");

            btnAdd.BaseColor = Color.FromArgb(54, 190, 228);
            btnDelete.BaseColor = Color.FromArgb(245, 163, 161);
            btnUpdate.BaseColor = Color.FromArgb(135, 186, 95);

            btnAdd.ButtonBorderColor = Color.FromArgb(54, 190, 228);
            btnDelete.ButtonBorderColor = Color.FromArgb(245, 163, 161);
            btnUpdate.ButtonBorderColor = Color.FromArgb(135, 186, 95);

            btnAdd.ButtonBorderWidth = 1;
            btnDelete.ButtonBorderWidth = 1;
            btnUpdate.ButtonBorderWidth = 1;

            btnAdd.ShowButtonBorder = true;
            btnDelete.ShowButtonBorder = true;
            btnUpdate.ShowButtonBorder = true;

            btnAdd.HoverColor = Color.FromArgb(54, 190, 228);
            btnDelete.HoverColor = Color.FromArgb(245, 163, 161);
            btnUpdate.HoverColor = Color.FromArgb(135, 186, 95);

            btnAdd.PressColor = Color.FromArgb(54, 190, 228);
            btnDelete.PressColor = Color.FromArgb(245, 163, 161);
            btnUpdate.PressColor = Color.FromArgb(135, 186, 95);

        }

        #endregion

        #region 事件

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the parent name is required, and whitespace alone counts as empty. The
                // sub-class is passed trimmed even when empty, so "  Salary " is sent as "Salary".
                if (ucTxtFatheClassName.Text.Trim().IsEmpty())
                {
                    MsgBoxHelper.Show(this, $"请输入【{ucTxtFatheClassName.WaterText}】.");
                    ucTxtFatheClassName.Focus();
                    return;
                }
                // A false result shows a failure message and skips both the refresh and the event.
                // Any exception is written to Program.LogPath and shown as an error.
                if (new RcvroDictBLL().InsertRcvProData(ucTxtFatheClassName.Text.Trim(), txtSecondClassName.Text.Trim()
                    ))
                {

                    MsgBoxHelper.Show(this, "操作成功.");
                    // The refresh runs before the event is raised. The event's sender is null, and
                    // its payload identifies the income class manager action.
                    btnSearch.PerformClick();
                    EventHub.TriggerClassManagerEvent(null, new EventArgsEx(ActionType.RcvIncomeClassManager));
                }
                else
                {
                    MsgBoxHelper.Show(this, "操作失败.");
                }
            }
            catch (Exception ex)
            {
                OutLog(Program.LogPath, ex);
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucTxtFatheClassName.Text.Trim().IsEmpty())
                {
                    MsgBoxHelper.Show(this, $"请输入【{ucTxtFatheClassName.WaterText}】.");
                    ucTxtFatheClassName.Focus();
                    return;
                }
                // The row to change is the ID cell of the grid's current selection, while the new
                // names come from the two text boxes, so the selection must stay on the intended
                // row while editing.
                if (new RcvroDictBLL().UpdateRcvproData(skinGridList1.SelectedItem.Cells["ID"].Value.ToString(),
                    ucTxtFatheClassName.Text.Trim(), txtSecondClassName.Text.Trim()))
                {

                    MsgBoxHelper.Show(this, "操作成功.");
                    btnSearch.PerformClick();
                    EventHub.TriggerClassManagerEvent(null, new EventArgsEx(ActionType.RcvIncomeClassManager));
                }
                else
                {
                    MsgBoxHelper.Show(this, "操作失败.");
                }
            }
            catch (Exception ex)
            {
                OutLog(Program.LogPath, ex);
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation shows both names of the selected row. Only a Yes answer leads to
            // any check or deletion.
            string msg = $"收入类型：{skinGridList1.SelectedItem.Cells["FatherClassName"].Value.ToString()} \r\n" +
                         $"收入子类：{skinGridList1.SelectedItem.Cells["SecondClassName"].Value.ToString()} \r\n " +
                         $"确定需要删除？";
            if (DialogResult.Yes == MsgBoxHelper.Question(this, msg))
            {
                try
                {


                    // The sub-class name is checked before the parent name. Either hit shows a
                    // message and returns from the whole method, which also skips the grid reload
                    // below.
                    if (new RcvroDictBLL().RcvSecondClassIsUsed(skinGridList1.SelectedItem.Cells["SecondClassName"].Value.ToString()))
                    {
                        string msg2 = $"收入类型：{skinGridList1.SelectedItem.Cells["SecondClassName"].Value.ToString()} \r\n" +
                            $"已被其他类型引用,无法进行此操作！";
                        MsgBoxHelper.Show(this, msg2);
                        return;
                    }
                    //主表
                    if (new RcvclassDictBLL().RcvPrimaryClassIsUsed(skinGridList1.SelectedItem.Cells["FatherClassName"].Value.ToString()))
                    {
                        string msg3 = $"收入类型：{skinGridList1.SelectedItem.Cells["FatherClassName"].Value.ToString()} \r\n" +
                            $"已被其他类型引用,无法进行此操作！";
                        MsgBoxHelper.Show(this, msg3);
                        return;
                    }

                    // The sub-class row is removed by ID first. Only when that succeeds is the
                    // parent class removed by name, and the result of that second call is not
                    // checked before reporting success.
                    if (new RcvroDictBLL().DelRcvSecondClass(skinGridList1.SelectedItem.Cells["ID"].Value.ToString()))
                    {
                        new RcvclassDictBLL().DelRcvPrimaryClass(skinGridList1.SelectedItem.Cells["FatherClassName"].Value.ToString());
                        MsgBoxHelper.Show(this, "操作成功.");
                        btnSearch.PerformClick();
                       
                        EventHub.TriggerClassManagerEvent(null, new EventArgsEx(ActionType.RcvIncomeClassManager));
                    }
                    else
                    {
                        MsgBoxHelper.Show(this, "操作失败.");
                    }
                }
                catch (Exception ex)
                {
                    OutLog(Program.LogPath, ex);
                    MsgBoxHelper.Error(ex.Message);
                }
                // This reload runs after the block above finishes, whether that block succeeded,
                // failed or caught an exception; only the early returns skip it. It sits in its
                // own try block so a load error is logged and shown separately.
                try
                {
                    skinGridList1.DataSource = new RcvroDictBLL().GetRcvproData();
                }
                catch (Exception ex)
                {
                    OutLog(Program.LogPath, ex);
                    MsgBoxHelper.Error(ex.Message);
                }

            }
        }
    }
    #endregion


}
