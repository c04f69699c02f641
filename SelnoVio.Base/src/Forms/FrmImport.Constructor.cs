/*
 * Builds the import form, whose only constructor step is InitializeComponent, which sets up its
 * controls.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using DSkin;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 数据导入窗体
    /// </summary>
    public partial class FrmImport : FrmBase
    {
        public FrmImport()
        {
            // Controls exist only after this call returns.
            InitializeComponent();
        }
    }
}
