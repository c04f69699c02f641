/*
 * Ticks a filter checkbox when its paired dropdown closes with an item chosen or its text box gets
 * text, so picked filters apply without a separate click; unticking is left to the user. Dispose
 * releases s7cpsDFBWa, then the base control.
 */
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Windows.Forms;



namespace SelnoVio.Base.Forms
{
	public partial class UCPayoutDtl : UserControlEx
	{
		/// <summary>
		/// Closing the dropdown with an item selected ticks its filter so the next search uses it.
		/// </summary>
		private void jBtpVvcjk3_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			if (this.jBtpVvcjk3.SelectedIndex > -1)
			{
				this.SgdpAXdkkk.Checked = true;
			}
		}

		private void N96pRp0j2Z_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			// A SelectedIndex of -1 means nothing is chosen, so the checkbox keeps its state.
			if (this.N96pRp0j2Z.SelectedIndex > -1)
			{
				this.YuCpMsOwWC.Checked = true;
			}
		}

		private void jBlpG949hi_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			if (this.jBlpG949hi.SelectedIndex > -1)
			{
				this.Lg9phPo1kg.Checked = true;
			}
		}

		private void hYppUFhIhC_TextChanged(object sender, EventArgs e)
		{
			// Clearing the text leaves SHNp1rCQE1 ticked.
			if (!string.IsNullOrEmpty(this.hYppUFhIhC.Text))
			{
				this.SHNp1rCQE1.Checked = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only runs on explicit disposal, not from the finalizer.
			if (disposing && this.s7cpsDFBWa != null)
			{
				this.s7cpsDFBWa.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
