/*
 * Account management control that opens FrmAddAcc prefilled from the grid row, applies text-roll
 * effects on load, then calls V2xZxjhv5d, which is also registered as the dialog's action
 * callback.
 */
using System;
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using DSkin.Controls;
using SelnoVio.Base.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCAccManage : UserControlEx
    {
        private void EditAccount(int rowIndex)
		{
			FrmAddAcc frmAddAcc = new FrmAddAcc();
			frmAddAcc.Text = "账号修改";
			FrmAddAcc frmAddAcc2 = frmAddAcc;
			try
			{
				// ToString throws if a cell value is null, while Convert.ToString in the other
				// lines accepts null.
				frmAddAcc2.txtUserName.Text = this.T7EZItnjRR.CurrentRow.Cells[1].Value.ToString();
				frmAddAcc2.txtAliasName.Text = this.T7EZItnjRR.CurrentRow.Cells[2].Value.ToString();
				frmAddAcc2.cboAccRole.SelectedValue = Convert.ToString(this.T7EZItnjRR.CurrentRow.Cells[3].Value);
				frmAddAcc2.txtPhone.Text = Convert.ToString(this.T7EZItnjRR.CurrentRow.Cells[4].Value);
				frmAddAcc2.txtShopToken.Text = this.T7EZItnjRR.CurrentRow.Cells[5].Value.ToString();
				frmAddAcc2.txtRemark.Text = this.T7EZItnjRR.CurrentRow.Cells[6].Value.ToString();
				// The password is read by column name from the rowIndex row, not from CurrentRow.
				frmAddAcc2.txtUserPass.Text = Convert.ToString(this.T7EZItnjRR.Rows[rowIndex].Cells["UserPass"].Value);
				// ShowDialog blocks until closed.
				frmAddAcc2.RegisterAction(new ICommon.ActionEventHandler(this.V2xZxjhv5d));
				frmAddAcc2.ShowDialog();
			}
			finally
			{
				// The finally block disposes the dialog even if filling a field throws.
				if (frmAddAcc2 != null)
				{
					frmAddAcc2.Dispose();
				}
			}
		}

		private void UCAccManage_Load(object sender, EventArgs e)
		{
			new ControlEffect().TextRoll(this.KooZmHqNF8, this.cS3ZqdUVqG);
			new ControlEffect().TextRoll(this.HcmZ3VjLQj, this.k1NZSEUfX1);
			new ControlEffect().TextRoll(this.SEqZZ9cYh0, this.DZAZvjOs8b);
			new ControlEffect().TextRoll(this.PjYZVESB0p, this.aeaZaU0a1s);
			this.V2xZxjhv5d();
		}

		private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void Grid_DataChanged(object sender, EventArgs e)
		{
			// Enabled only when the grid is empty, so three rows disable it.
			this.msLZRK1SLq.Enabled = this.T7EZItnjRR.Rows.Count <= 0;
		}

		protected override void Dispose(bool disposing)
		{
			// YCaZWPt1Vd is released only on explicit disposal.
			if (disposing && this.YCaZWPt1Vd != null)
			{
				this.YCaZWPt1Vd.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
