using System.Windows.Forms;
using System.Resources;

using SelnoVio.Common;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.BLL;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 月账单UC
    /// </summary>
    public partial class UCMonthBill : UserControlEx
    {
    }
}
