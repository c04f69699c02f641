using DSkin.Controls;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
	public partial class UCMonthBill : UserControlEx
	{
	}
}
