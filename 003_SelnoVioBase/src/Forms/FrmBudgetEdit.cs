using DSkin;
using System.Windows.Forms;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class FrmBudgetEdit : FrmBase
    {
    }
}
