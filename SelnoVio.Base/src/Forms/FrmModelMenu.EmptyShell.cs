using System.Windows.Forms;

using DSkin.Forms;
using SelnoVio.BLL.ModelView;
using SelnoVio.Model.ModelExt;


namespace SelnoVio.Base.Forms
{
    public partial class FrmModelMenu : FrmBase
    {
    }
}
