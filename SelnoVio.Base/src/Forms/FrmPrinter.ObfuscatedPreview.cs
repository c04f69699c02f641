/*
 * Handles a printer form's menu and numeric events. A menu item's caption toggles a control's
 * visibility, a copies value above one enables another control, and a drop-down keeps exactly one
 * money format checked while storing its Tag in SelectedMoneyFormat. Both menu handlers end with
 * the same chained calls, so the view is rebuilt after each change. Dispose releases one held
 * field before base disposal.
 */
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Enums;
using SelnoVio.Common.Extensions;
using SelnoVio.Common.Settings;
using SelnoVio.Common.SuperDataTable;
using SelnoVio.Common.SuperModle;
using SelnoVio.Model;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPrinter : FrmBase
    {
        private void TogglePreviewMenuItem_Click(object sender, EventArgs e)
        {
            // The caption doubles as the state flag; any text other than exactly "Show preview" is
            // treated as currently shown.
            if (string.Equals(GgD8lD3uBq.Text, "Show preview"))
            {
                GgD8lD3uBq.Text = "Hide preview";
                bMU8XdaJKx.Visible = true;
            }
            else
            {
                GgD8lD3uBq.Text = "Show preview";
                bMU8XdaJKx.Visible = false;
            }

            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        private void CopiesNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Enabled only for two or more copies: 1 gives false, 2 gives true.
            uYn8TyJ1x9.Enabled = hvx8I0Un8y.Value > decimal.One;
        }

        private void MoneyFormatMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem selectedItem = null;
            foreach (ToolStripMenuItem item in jje8FUyIIY.DropDownItems)
            {
                // Clearing every entry first leaves only the clicked item checked.
                item.Checked = false;
            }

            selectedItem = sender as ToolStripMenuItem;
            selectedItem.Checked = true;
            // The clicked item's Tag must be set, or ToString throws here.
            SelectedMoneyFormat = (selectedItem.Tag).ToString();
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The field may never have been assigned, hence the null check.
                bool flag = k49fK0LavD != null;
                if (flag)
                {
                    k49fK0LavD.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
