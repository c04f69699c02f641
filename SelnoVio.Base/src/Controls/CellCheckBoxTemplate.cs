/*
 * Hosts one DuiCheckBox in a grid-list cell, mirrors its checked state into the cell's value and
 * keeps a running count of checked rows shared by every cell of the payout or income detail grid.
 * On Load the cell applies the current skin colors and, according to ICommon.PRFlag, hooks
 * SetChecked to the select-all event of UCPayoutDtl or UCIncomeDtl. It then restores the box from
 * Cell.Value with the change handler detached. A later check or uncheck writes Cell.Value, moves
 * the matching static counter by one and sends the new total as a "Set_SelectedCount" task.
 * Dispose detaches the static event subscriptions.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Model;
using SelnoVio.Base.Forms;
using System.Drawing.Drawing2D;
using SelnoVio.Base.GetRecord;
using SelnoVio.Base.Local.BLL;
using SelnoVio.Base.Local.Model;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 数据表格中CheckBox列单元格
    /// </summary>
    public class CellCheckBoxTemplate : DSkinGridListCellTemplate
    {
        private System.ComponentModel.IContainer components;
        private DuiCheckBox _CheckBox;
        /// <summary>
        /// Static, so one total is shared by all cells of the same kind; PRFlag 1 selects the
        /// payout counter and PRFlag 2 the income counter.
        /// </summary>
        public static int PayoutSelectedCount = 0;
        public static int IncomeSelectedCount = 0;
        public CellCheckBoxTemplate()
            : base()
        {
            Init();
            // The static event keeps a reference to this cell until Dispose removes the handler.
            SelnoVio.Base.Forms.FrmSkin.SkinColorChanged += new Action(SetSkinColor);
        }

        /// <summary>
        /// 按当前皮肤设置颜色
        /// </summary>
        private void SetSkinColor()
        {
            // Runs on Load and on every skin change, so it replaces the fixed dark colors that
            // Init assigns to the text and the check box background.
            this._CheckBox.ForeColor = UIStyle.IsDarkTheme ? UIDark.ForeColor : UIColourful.ForeColor ;//全局皮肤文字颜色==表格列标题文字颜色
            this._CheckBox.CheckRectBackColorHighLight = UIStyle.IsDarkTheme ? UIDark.BorderDimDark : UIColourful.BackColorWhite;//选中框悬浮中的背景色
            this._CheckBox.CheckRectBackColorNormal = UIStyle.IsDarkTheme ? UIDark.BorderDimDark : UIColourful.BackColorWhite;//选中框背景色
            this._CheckBox.CheckRectBackColorPressed = UIStyle.IsDarkTheme ? UIDark.BorderDimDark : UIColourful.BackColorWhite;//选中框按下的背景色
            this._CheckBox.CheckRectBackColorDisabled = UIStyle.IsDarkTheme ? UIDark.BorderDimDark : UIColourful.BackColorLightGray;//选中框禁用的背景色=表格列的背景色
        }

        #region  按钮初始化
        private void Init()
        {
            //
            // checkBox1
            // 
            this._CheckBox = new DuiCheckBox();
            this._CheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;//布局
            this._CheckBox.Checked = false;//设置选中状态
            this._CheckBox.CheckFlagColor = Color.FromArgb(7, 113, 226);//选中旗帜的颜色
            this._CheckBox.CheckFlagColorDisabled = Color.Gray;//选中旗帜禁用的颜色
            this._CheckBox.CheckRectBackColorDisabled = Color.Silver;//选中框禁用的背景色
            // These starting colors hold only until Load calls SetSkinColor.
            this._CheckBox.CheckRectBackColorHighLight = Color.FromArgb(37, 40, 46);//选中框悬浮中的背景色
            this._CheckBox.CheckRectBackColorNormal = Color.FromArgb(37, 40, 46);//选中框背景色
            this._CheckBox.CheckRectBackColorPressed = Color.FromArgb(37, 40, 46);//选中框按下的背景色
            // The mouse-leave handler returns to this same grey-blue, undoing the hover color.
            this._CheckBox.CheckRectColor = Color.FromArgb(118, 131, 144);//选中框的颜色
            this._CheckBox.CheckRectColorDisabled = Color.Gray;//选中框禁用时的颜色
            this._CheckBox.CheckRectWidth = 15;//选中框的大小==选中旗帜大小
            this._CheckBox.CheckState = CheckState.Unchecked;
            this._CheckBox.DesignModeCanMove = false;
            this._CheckBox.DesignModeCanResize = false;
            this._CheckBox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);//字体
            this._CheckBox.InnerPaddingWidth = 2;
            this._CheckBox.InnerRectInflate = 3;//边界扩张到目标矩形的大小
            // Together with the 22x19 size set below, the box sits inside the 30x25 cell with a
            // 4-pixel left offset.
            this._CheckBox.Location = new System.Drawing.Point(4, 2);
            this._CheckBox.Name = "CheckBox";
            this._CheckBox.Size = new System.Drawing.Size(22, 19);
            this._CheckBox.SpaceBetweenCheckMarkAndText = 3;//选中旗帜与文本的空白距离
            this._CheckBox.TextColorDisabled = Color.Gray;//文本禁用的时的颜色
            this._CheckBox.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // Attached here so that user clicks are counted; Load briefly detaches it again.
            this._CheckBox.CheckedChanged += new EventHandler(_CheckBox_CheckedChanged);//选中状态变化事件
            this._CheckBox.MouseEnter += new EventHandler<MouseEventArgs>(_CheckBox_MouseEnter);
            this._CheckBox.MouseLeave += new EventHandler(_CheckBox_MouseLeave);
            this.Controls.Add(this._CheckBox);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.DesignModeCanSelect = false;
            this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Size = new System.Drawing.Size(30, 25);
            //单元格加载时
            this.Load += new EventHandler(CellCheckBoxTemplate_Load);
        }
        #endregion

        /// <summary>
        /// 单元格加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CellCheckBoxTemplate_Load(object sender, EventArgs e)
        {
            SetSkinColor();
            // PRFlag is read once, at load time; any value other than 1 or 2 leaves the cell
            // without a select-all subscription.
            if (ICommon.PRFlag == 1)
            {
                //支出明细
                UCPayoutDtl.GetPayOutGridFlag += new UCPayoutDtl.DGetPayOutGridFlag(SetChecked);
            }
            else if (ICommon.PRFlag == 2)
            {
                //收入明细
                UCIncomeDtl.GetIncomeGridFlag += new UCIncomeDtl.DGetIncomeGridFlag(SetChecked);
            }
            // The CheckedChanged handler is detached while restoring, so a change raised here does
            // not write Cell.Value back or adjust the shared count.
            this._CheckBox.CheckedChanged -= new EventHandler(_CheckBox_CheckedChanged);
            // Restores the state saved in the cell, for example when the cell is loaded again
            // after scrolling, without counting it a second time.
            this._CheckBox.Checked = DataConvEx.ToBool(this.Cell.Value);
            this._CheckBox.CheckedChanged += new EventHandler(_CheckBox_CheckedChanged);
        }

        /// <summary>
        /// Hover highlight on the check box border.
        /// </summary>
        void _CheckBox_MouseEnter(object sender, MouseEventArgs e)
        {
            this._CheckBox.CheckRectColor = Color.FromArgb(79, 146, 230);
        }

        void _CheckBox_MouseLeave(object sender, EventArgs e)
        {
            this._CheckBox.CheckRectColor = Color.FromArgb(118, 131, 144);
        }

        #region  选中状态发生变化事件
        /// <summary>
        /// 选中状态发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the state from the sender, which is the hosted check box because the handler
            // is attached only to it.
            bool checkedChk = (sender as DuiCheckBox).Checked;
            // Writes the new state back to the cell so it is still there on the next Load.
            this.Cell.Value = checkedChk;

            // Example: with three payout rows checked the counter is 3; unchecking one takes it to
            // 2, and 2 is sent.
            if (checkedChk)
            {
                //增加
                if (ICommon.PRFlag == 1)
                {
                    CellCheckBoxTemplate.PayoutSelectedCount++;
                }
                else if (ICommon.PRFlag == 2)
                {
                    CellCheckBoxTemplate.IncomeSelectedCount++;
                }
            }
            else
            {
                //减少
                if (ICommon.PRFlag == 1)
                {
                    CellCheckBoxTemplate.PayoutSelectedCount--;
                }
                else if (ICommon.PRFlag == 2)
                {
                    CellCheckBoxTemplate.IncomeSelectedCount--;
                }
            }

            // PRFlag is read again here at change time, so the counter that moves follows the
            // current flag, not the flag seen at Load.
            if (ICommon.PRFlag == 1)
            {
                // Sends the updated total for the payout grid to whatever handles the
                // "Set_SelectedCount" task.
                this.SendTask("Set_SelectedCount", CellCheckBoxTemplate.PayoutSelectedCount);
            }
            else if (ICommon.PRFlag == 2)
            {
                this.SendTask("Set_SelectedCount", CellCheckBoxTemplate.IncomeSelectedCount);
            }
        }
        #endregion

        /// <summary>
        /// 全选/取消全选时设置选中状态
        /// </summary>
        /// <param name="b"></param>
        private void SetChecked(bool b)
        {
            // Sets the state through the control itself, with the change handler left attached, so
            // a change made by select-all reaches Cell.Value and the counter by the same path as a
            // click.
            this._CheckBox.Checked = b;
        }

        #region  单元格释放事件
        /// <summary>
        /// 单元格释放事件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each handler is removed whatever PRFlag was at Load; removing a handler that was
                // never added to an event leaves it unchanged.
                SelnoVio.Base.Forms.FrmSkin.SkinColorChanged -= new Action(SetSkinColor);
                UCPayoutDtl.GetPayOutGridFlag -= new UCPayoutDtl.DGetPayOutGridFlag(SetChecked);
                UCIncomeDtl.GetIncomeGridFlag -= new UCIncomeDtl.DGetIncomeGridFlag(SetChecked);
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs for both disposing and finalizing calls so the base template can release its
            // own resources.
            base.Dispose(disposing);
        }   
        #endregion
    }
}
