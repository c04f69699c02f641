using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using DSkin.Controls;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    public partial class UCYearBill : Controls.UserControlEx
    {
    }
}
