/*
 * Constructs the UCBudgetDtl user control by running its designer-generated setup of child
 * controls.
 */
using SelnoVio.Common;
using System.Windows.Forms;
using SelnoVio.BLL;
using DSkin.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : Controls.UserControlEx
    {
        #region 初始化
        /// <summary>
        /// 构造方法
        /// </summary>
        public UCBudgetDtl()
        {
            // Designer-declared child control fields stay null until this call creates and lays
            // them out.
            InitializeComponent();
        }
        #endregion 初始化
    }
}
