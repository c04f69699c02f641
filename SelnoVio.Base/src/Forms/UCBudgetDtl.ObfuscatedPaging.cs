/*
 * Applies the selected page size to OoBtvlfoEW, returns it to the first page, refreshes it and
 * calls utHBvvB11X; disposal also releases pGMB47eBXh.
 */
using System;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : UserControlEx
    {
        private void pgMissionRecord_PageIndexChanged(object sender, EventArgs e)
        {
            OoBtvlfoEW.PageSize = Convert.ToInt32(OoBtvlfoEW.SelectedPageSize);
            // Starting again at page 0 keeps an old index from pointing past the last page under
            // the new size.
            OoBtvlfoEW.PageIndex = 0;
            OoBtvlfoEW.Refresh();
            utHBvvB11X();
        }

        protected override void Dispose(bool disposing)
        {
            // pGMB47eBXh is released only on an explicit Dispose, not from a finalizer.
            if (disposing && (pGMB47eBXh != null))
            {
                pGMB47eBXh.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
