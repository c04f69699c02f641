namespace SelnoVio.Base.Forms
{
    using DSkin.Controls;
    using SelnoVio.Base.Controls;
    using SelnoVio.BLL;
    using SelnoVio.Common;
    using SelnoVio.Model;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class UCYearBill : UserControlEx
    {
    }
}
