using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.BLL;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeStatis : SelnoVio.Base.Controls.UserControlEx
    {
    }
}
