/*
 * Part of an income and expense records search control. Three handlers tick a filter checkbox once
 * its companion input holds a value. The search handler builds an IncomeTallyModel from the
 * current user, the page size and every ticked filter, stopping with a tip if a ticked filter has
 * no input. It then runs the query, binds the rows to the grid and sends the row count and amount
 * total to the paging control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common.Utils;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
	/// <summary>
	/// 收支流水
	/// </summary>
	public partial class UCIncomeDtl : UserControlEx
	{
		/// <summary>
		/// Pl3sQHVEhZ is released only on explicit disposal, before base cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && Pl3sQHVEhZ != null)
			{
				Pl3sQHVEhZ.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Closing the list with an item selected ticks the matching filter, and this never unticks
		/// it.
		/// </summary>
		private void dUJsSOf9Ph(object a, ToolStripDropDownClosedEventArgs c)
		{
			if (gG3sV8BDxC.SelectedIndex > -1)
			{
				uJGsM9eY8h.Checked = true;
			}
		}

		private void OGCsv8Qg4k(object a, ToolStripDropDownClosedEventArgs c)
		{
			if (MIesA7RyIs.SelectedIndex > -1)
			{
				gvjscfA9G1.Checked = true;
			}
		}

		/// <summary>
		/// Text of only spaces leaves the filter unticked.
		/// </summary>
		private void uiysaDvXbV(object a, EventArgs c)
		{
			if (!TtGs4Fp8EA.Text.Trim().IsNullOrEmpty())
			{
				VvQs3J6oyk.Checked = true;
			}
		}

		/// <summary>
		/// Every ticked filter is checked before the loading indicator appears, so an early return
		/// leaves the grid unchanged.
		/// </summary>
		private void YC0sWGvXhk(object a, EventArgs c)
		{
			IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
			incomeTallyModel.user_id = ComUtils.GetUserId();
			incomeTallyModel.page_size = s6vBCllhHw.PageSize;
			incomeTallyModel.is_del = 0;
			IncomeTallyModel incomeTallyModel2 = incomeTallyModel;
			if (XJbs1iio76.Checked)
			{
				incomeTallyModel2.income_time = Lm8sn6dTEk.Value.ToDateTime();
				incomeTallyModel2.income_time_end = uaMsP1knxX.Value.ToDateTime();
			}
			if (MKwsUpO5Dq.Checked)
			{
				if (w8psJVaT4H.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "缺少必要的查询条件!");
					return;
				}
				incomeTallyModel2.income_per_id = w8psJVaT4H.Text;
			}
			if (F6hsRtb3x8.Checked)
			{
				if (fi9spjLJff.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "请选择流水类型!");
					return;
				}
				incomeTallyModel2.income_type_id = fi9spjLJff.Text;
			}
			if (VyusGGMgnw.Checked)
			{
				// A range needs both bounds, and each is trimmed and converted to a double.
				if (ONws9FJ1Pi.Text.IsNullOrEmpty() || i1ust6nCyI.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "请输入起始序号!");
					return;
				}
				incomeTallyModel2.start_num = ONws9FJ1Pi.Text.Trim().ToDouble();
				incomeTallyModel2.end_num = i1ust6nCyI.Text.Trim().ToDouble();
			}
			if (cHeshKpSeR.Checked)
			{
				if (gDusmySkOp.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "缺少必要的查询条件!");
					return;
				}
				incomeTallyModel2.state = gDusmySkOp.Text;
			}
			if (uJGsM9eY8h.Checked)
			{
				if (gG3sV8BDxC.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "缺少必要的查询条件!");
					return;
				}
				incomeTallyModel2.try_num = gG3sV8BDxC.Text;
			}
			if (gvjscfA9G1.Checked)
			{
				if (MIesA7RyIs.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "缺少必要的查询条件!");
					return;
				}
				incomeTallyModel2.currency = MIesA7RyIs.Text;
			}
			if (VvQs3J6oyk.Checked)
			{
				if (TtGs4Fp8EA.Text.IsNullOrEmpty())
				{
					SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "缺少必要的查询条件!");
					return;
				}
				incomeTallyModel2.amount = TtGs4Fp8EA.Text;
			}
			s6vBCllhHw.ShowLoading();
			DataTable dataTable = ICommon.g_incomeTallyBLL.IsExistTally(incomeTallyModel2);
			nMWBkI1HB9.DataSource = dataTable;
			nMWBkI1HB9.SetGridListFormat(null);
			int num = nMWBkI1HB9.Rows.Count;
			if (num == 0)
			{
				UibBNRTKoy.Text = "暂无数据";
			}
			// Sums the amount column over all returned rows, and the "#" format rounds to a whole
			// number, so 1234.56 becomes "1235".
			double num2 = dataTable.Compute("Sum(amount)", "").ToDouble();
			string text = num2.ToString("#");
			// The page index, row count and rounded total are concatenated into one string.
			s6vBCllhHw.ShowTable($"{s6vBCllhHw.CurrentIndex}{num}{text}");
			s6vBCllhHw.Cursor = Cursors.Default;
		}
	}
}
