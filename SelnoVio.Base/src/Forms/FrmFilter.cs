/*
 * Presents a column-visibility dialog whose checkboxes mirror the boolean flags of a ColumnsModel.
 * On Load the flags are copied into the checkboxes, and some labels are renamed according to the
 * model's TagFlag. The bulk buttons then change all the checkboxes in the group box together.
 * Confirming writes the checkbox states back into the same model object, passes it to
 * SetDataColumnStat subscribers and closes the form, while Cancel closes without writing anything.
 */
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using System;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 把选择的列显示状态交给父窗口
    /// </summary>
    public delegate void SetDataColumnStatCallback(ColumnsModel columnsModel);

    public partial class FrmFilter : FrmBase
    {
        /// <summary>
        /// 要求父窗口显示指定列
        /// </summary>
        public event SetDataColumnStatCallback SetDataColumnStat;

        private ColumnsModel _columnModel;

        public ColumnsModel ColumnModel
        {
            get
            {
                return _columnModel;
            }

            set
            {
                _columnModel = value;
            }
        }

        /// <summary>
        /// Leaves ColumnModel null, so the caller must assign ColumnModel before the form is shown,
        /// because InitView reads it on Load.
        /// </summary>
        public FrmFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog on the caller's column states, which confirming changes in place.
        /// </summary>
        public FrmFilter(ColumnsModel columnModel) : this()
        {
            ColumnModel = columnModel;
        }

        private void FrmFilter_Load(object sender, EventArgs e)
        {
            InitView();
        }

        /// <summary>
        /// 初始化界面组件
        /// </summary>
        private void InitView()
        {
            // Only these two TagFlag values rename the four labels; any other value keeps the
            // designer texts, and the checked states below are bound either way.
            if (this.ColumnModel.TagFlag.Equals("TagFlag1"))
            {
                ckbClass.Text = "Class";
                ckbPro.Text = "Project";
                ckbAcc.Text = "Account";
                ckbAmt.Text = "Amount";
            }
            else if (this.ColumnModel.TagFlag.Equals("TagFlag2"))
            {
                ckbClass.Text = "Class 2";
                ckbPro.Text = "Project 2";
                ckbAcc.Text = "Account 2";
                ckbAmt.Text = "Amount 2";
            }

            /*
             * 绑定勾选状态值。
             */
            ckbBillNo.Checked = this.ColumnModel.BillNoVisible;
            ckbDatetime.Checked = this.ColumnModel.DatetimeVisible;
            ckbClass.Checked = this.ColumnModel.ClassVisible;
            ckbPro.Checked = this.ColumnModel.ProVisible;
            ckbAcc.Checked = this.ColumnModel.AccVisible;
            ckbAmt.Checked = this.ColumnModel.AmtVisible;
            ckbType.Checked = this.ColumnModel.TypeVisible;
            ckbPayer.Checked = this.ColumnModel.PayerVisible;
            ckbMonth.Checked = this.ColumnModel.MonthVisible;
            ckbRemark.Checked = this.ColumnModel.RemarkVisible;
            ckbBillImage.Checked = this.ColumnModel.BillImageVisible;
        }

        /// <summary>
        /// 记录选择结果
        /// </summary>
        private void SetDataGridColumn(ColumnsModel columnModel)
        {
            //获取选择结果
            columnModel.BillNoVisible = ckbBillNo.Checked;
            // Each flag read in InitView is written back here, so adding a column means editing
            // both lists as well as adding a designer checkbox.
            columnModel.DatetimeVisible = ckbDatetime.Checked;
            columnModel.ClassVisible = ckbClass.Checked;
            columnModel.ProVisible = ckbPro.Checked;
            columnModel.AccVisible = ckbAcc.Checked;
            columnModel.AmtVisible = ckbAmt.Checked;
            columnModel.TypeVisible = ckbType.Checked;
            columnModel.PayerVisible = ckbPayer.Checked;
            columnModel.MonthVisible = ckbMonth.Checked;
            columnModel.RemarkVisible = ckbRemark.Checked;
            columnModel.BillImageVisible = ckbBillImage.Checked;
        }

        #region 事件
        /// <summary>
        /// 全选：选择所有选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // This handler is shared with the Select all link. The loop casts every child of
            // gbFilter to DSkinCheckBox, so placing any other control type in the group box makes
            // it throw InvalidCastException.
            foreach(DSkinCheckBox item in this.gbFilter.Controls)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// 取消全选，并置为未选状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReverseSelect_Click(object sender, EventArgs e)
        {
            foreach (DSkinCheckBox item in this.gbFilter.Controls)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// 反选：将选项取反
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResume_Click(object sender, EventArgs e)
        {
            foreach (DSkinCheckBox item in this.gbFilter.Controls)
            {
                // Flips each box on its own, so with Bill No. checked and the other ten unchecked,
                // it ends with those ten checked and Bill No. unchecked.
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //记录结果。
            this.SetDataGridColumn(this.ColumnModel);

            // Raised after the model is updated, so subscribers read the new flags; ColumnModel is
            // the caller's own instance, already changed in place by the previous call.
            this.SetDataColumnStat(this.ColumnModel);

            // Close runs only after every subscriber has returned.
            this.Close();
        }
        #endregion
    }
}
