using System;
using DSkin.Controls;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCQuickQuery : UserControlEx
    {
        private void StartDatePage_MouseClick(object sender, DSkinGridListMouseEventArgs e)
        {
            aGeVWOoic8.SelectedItem = rDHVYXkdZd;
            m5HmDugYPl.Year = elhJbf2Ep2.Year;
            m5HmDugYPl.Month = elhJbf2Ep2.Month;
        }

        private void EndDatePage_MouseClick(object sender, DSkinGridListMouseEventArgs e)
        {
            aGeVWOoic8.SelectedItem = rDHVYXkdZd;
            rkgmyGflpv.Year = g6vJuhguJZ.Year;
            rkgmyGflpv.Month = g6vJuhguJZ.Month;
        }

        private void UCQuickQuery_Load(object sender, EventArgs e)
        {
            m5HmDugYPl.Month = DateTime.Now.Month;
            rkgmyGflpv.Month = DateTime.Now.Month;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Mb2VaEACyo != null)
            {
                Mb2VaEACyo.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
