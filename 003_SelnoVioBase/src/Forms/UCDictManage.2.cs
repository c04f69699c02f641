using System;
using System.Data;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
	public partial class UCDictManage : UserControlEx
	{
		/// <summary>
		/// In edit mode this renames the selected payer. Otherwise it adds a new payer under the
		/// current ICommon.sgcode. An empty or all-space code is rejected before either path runs.
		/// </summary>
		private void PayerSave_Click(object sender, EventArgs e)
		{
			string code = this.ll3SE2rcUt.Text.Trim();
			if (string.IsNullOrEmpty(code))
			{
				UCMessageTip.ShowInfo(this.FindForm(), "缴费人编码不能为空！", 1000, 30);
				return;
			}
			if (this.mxtqYR1QdC)
			{
				string newCode = code;
				// The grid row still holds the code being renamed, taken from column 1, while the
				// text box holds the new one. This assumes a payer row is selected whenever edit
				// mode is on.
				string oldCode = ((DSkin.Controls.DSkinGridListRow)this.N6MSfHIe4S.SelectedItem).Cells[1].Value.ToString();
				if (!ICommon.g_payerBLL.Update(newCode, oldCode, ICommon.sgcode))
				{
					UCMessageTip.ShowError(this.FindForm(), "修改失败。", 1000, 30);
					return;
				}
				UCMessageTip.ShowOK(this.FindForm(), "修改成功。", 1000, 30);
				// The flag is still true here, so this always picks the add image, which matches
				// resetting the button back to add mode.
				this.ia6SjfqsN6.Image = this.mxtqYR1QdC ? Properties.Resources.add : Properties.Resources.edit;
				this.ia6SjfqsN6.Text = "增加";
				this.mxtqYR1QdC = false;
				this.ll3SE2rcUt.Text = string.Empty;
				this.LoadPayer();
				return;
			}
			int result = ICommon.g_payerBLL.Add(code, ICommon.sgcode);
			if (result > 0)
			{
				UCMessageTip.ShowOK(this.FindForm(), "增加成功。", 1000, 30);
				this.ll3SE2rcUt.Text = string.Empty;
				this.LoadPayer();
				return;
			}
			object detail = "";
			// Only -19 gets an extra reason, shown as a duplicate code. Any other result of zero
			// or below shows the bare failure text.
			if (result == -19)
			{
				detail = Environment.NewLine + "缴费人编码已存在！";
			}
			string text = (string)detail;
			UCMessageTip.ShowError(this.FindForm(), "增加失败。" + text, 1000, 30);
		}

		private void SearchPayPro()
		{
			string keyword = this.XCIS7xBeXO.Text.Trim();
			this.lV5SxkMBbZ.DataSource = ICommon.g_payproBLL.GetListByKeyword(keyword);
			// Search formats column 0 only when rows came back, whereas the Load methods always
			// format it.
			if (this.lV5SxkMBbZ.Rows.Count > 0)
			{
				this.lV5SxkMBbZ.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.lV5SxkMBbZ.Columns[0]
				});
			}
		}

		private void SearchRcvRo()
		{
			string keyword = this.xl7SHMGiTC.Text.Trim();
			this.RyvSKjHjFZ.DataSource = ICommon.g_rcvroBLL.GetListByKeyword(keyword);
			if (this.RyvSKjHjFZ.Rows.Count > 0)
			{
				this.RyvSKjHjFZ.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.RyvSKjHjFZ.Columns[0]
				});
			}
		}

		private void SearchPayMode()
		{
			string keyword = this.T0kST1cfD7.Text.Trim();
			this.qanSSiYo3n.DataSource = ICommon.g_payModeBLL.GetListByKeyword(keyword);
			if (this.qanSSiYo3n.Rows.Count > 0)
			{
				this.qanSSiYo3n.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.qanSSiYo3n.Columns[0]
				});
			}
		}

		private void SearchPayer()
		{
			string keyword = this.PTDSqigtD2.Text.Trim();
			this.N6MSfHIe4S.DataSource = ICommon.g_payerBLL.GetListByKeyword(keyword);
			if (this.N6MSfHIe4S.Rows.Count > 0)
			{
				this.N6MSfHIe4S.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.N6MSfHIe4S.Columns[0]
				});
			}
		}

		private void LoadPayPro()
		{
			this.lV5SxkMBbZ.DataSource = ICommon.g_payproBLL.GetList();
			this.lV5SxkMBbZ.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.lV5SxkMBbZ.Columns[0]
			});
		}

		private void LoadRcvRo()
		{
			this.RyvSKjHjFZ.DataSource = ICommon.g_rcvroBLL.GetList();
			this.RyvSKjHjFZ.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.RyvSKjHjFZ.Columns[0]
			});
		}

		private void LoadPayMode()
		{
			this.qanSSiYo3n.DataSource = ICommon.g_payModeBLL.GetList();
			this.qanSSiYo3n.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.qanSSiYo3n.Columns[0]
			});
		}

		private void LoadPayer()
		{
			this.N6MSfHIe4S.DataSource = ICommon.g_payerBLL.GetList(ICommon.sgcode);
			this.N6MSfHIe4S.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.N6MSfHIe4S.Columns[0]
			});
		}

		private void Refresh_Click(object sender, EventArgs e)
		{
			switch (this.QsGqFCmZNO.SelectedIndex)
			{
			case 0:
				// This only repaints the grid from the data it already has. It does not fetch the
				// list again.
				this.lV5SxkMBbZ.Refresh();
				break;
			case 1:
				this.RyvSKjHjFZ.Refresh();
				break;
			case 2:
				this.qanSSiYo3n.Refresh();
				break;
			case 3:
				this.N6MSfHIe4S.Refresh();
				break;
			}
			UCMessageTip.ShowOK(this.FindForm(), "刷新成功！", 1000, 30);
		}

		/// <summary>
		/// The selected tab index decides which tab title and grid are exported, in the same 0–3
		/// order used by refresh.
		/// </summary>
		private void Export_Click(object sender, EventArgs e)
		{
			switch (this.QsGqFCmZNO.SelectedIndex)
			{
			case 0:
				this.ExportGrid(this.Gvkq5SJfHa, this.lV5SxkMBbZ);
				break;
			case 1:
				this.ExportGrid(this.TAoqs7H2wI, this.RyvSKjHjFZ);
				break;
			case 2:
				this.ExportGrid(this.hYpqB3OaaL, this.qanSSiYo3n);
				break;
			case 3:
				this.ExportGrid(this.g5yqtJoGeR, this.N6MSfHIe4S);
				break;
			}
		}

		private void ExportGrid(DSkin.Controls.DSkinTabItem tabItem, GridListEx gridList)
		{
			// The tab title and a timestamp make the file name distinct for each export.
			string fileName = "导出_" + tabItem.Text + "_" + ExcelHelper.GetTimeStamp();
			string title = "字典数据[" + tabItem.Text + "]";
			// The grid's own column names replace the table's, so the sheet headers match what
			// staff see. This renames columns on the bound table itself. It assumes the table has
			// at least as many columns as the grid.
			DataTable dt = gridList.DataSource as DataTable;
			for (int i = 0; i < gridList.Columns.Count; i++)
			{
				dt.Columns[i].ColumnName = gridList.Columns[i].Name;
			}
			if (ExcelHelper.Export(fileName, dt, title))
			{
				MessageBox.Show("保存数据成功", "提示");
			}
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			// Only the first two tabs can delete. On any other tab the button does nothing.
			if (this.QsGqFCmZNO.SelectedIndex == 0)
			{
				string code = ((DSkin.Controls.DSkinGridListRow)this.lV5SxkMBbZ.SelectedItem).Cells[1].Value.ToString();
				if (MessageBox.Show("确认删除[" + code + "]吗？" + Environment.NewLine + "删除后不能恢复。", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
				// The in-use check runs after the user confirms, so a code that is still
				// referenced is refused before anything is deleted.
				if (ICommon.g_payclassBLL.IsUsed(code))
				{
					MessageBox.Show("删除[" + code + "]已被系统引用，不能删除!", "提示");
					return;
				}
				if (!ICommon.g_payclassBLL.Delete(code))
				{
					UCMessageTip.ShowError(this.FindForm(), "删除失败。", 1000, 30);
					return;
				}
				// The detail fields are cleared so they no longer show the deleted entry before
				// the list reloads.
				this.k1JSDMDBoG.Text = string.Empty;
				this.mPsSCeGPmV.Text = string.Empty;
				this.LoadPayPro();
				UCMessageTip.ShowOK(this.FindForm(), "删除成功。", 1000, 30);
			}
			else if (this.QsGqFCmZNO.SelectedIndex == 1)
			{
				string code = ((DSkin.Controls.DSkinGridListRow)this.RyvSKjHjFZ.SelectedItem).Cells[1].Value.ToString();
				if (MessageBox.Show("确认删除[" + code + "]吗？" + Environment.NewLine + "删除后不能恢复。", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
				if (ICommon.g_rcvclassBLL.IsUsed(code))
				{
					MessageBox.Show("删除[" + code + "]已被系统引用，不能删除!", "提示");
					return;
				}
				if (!ICommon.g_rcvclassBLL.Delete(code))
				{
					UCMessageTip.ShowError(this.FindForm(), "删除失败。", 1000, 30);
					return;
				}
				this.cL4qeAWRKZ.Text = string.Empty;
				this.Oqkqol2usL.Text = string.Empty;
				this.LoadRcvRo();
				UCMessageTip.ShowOK(this.FindForm(), "删除成功。", 1000, 30);
			}
		}
	}
}
