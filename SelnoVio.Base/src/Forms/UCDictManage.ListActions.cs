/*
 * Manages the list side of a four-tab dictionary control: outgoing items, incoming items, payment
 * modes and payers. Bind methods load each tab's grid from its BLL global, and Search methods
 * reload it filtered by the trimmed search-box text; both then call SetGridListFormat with the
 * grid's first column. Payer save either inserts or edits depending on isEdit, then rebinds the
 * payer grid. Refresh, export and delete act on the grid of the tab selected in dSkinTabBar1.
 */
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
		/// Saves the payer code typed in ucTextBox1. In edit mode the selected row's code is
		/// replaced by the new one; otherwise a new payer is inserted for GLocalAcc.
		/// </summary>
		private void PayerSave_Click(object sender, EventArgs e)
		{
			string code = this.ucTextBox1.Text.Trim();
			// The check runs after Trim, so input of only spaces is rejected before any BLL call.
			if (string.IsNullOrEmpty(code))
			{
				UCMessageTip.ShowInfo(this.FindForm(), "缴费人编码不能为空！", 1000, ICommon.SliderIsClick);
				return;
			}
			if (this.isEdit)
			{
				string newCode = code;
				// The second cell of the selected row holds the current code, which
				// UpdatePayerData uses to find the record to change.
				string oldCode = ((DSkin.Controls.DSkinGridListRow)this.gridListEx1.SelectedItem).Cells[1].Value.ToString();
				if (!ICommon.g_payerBLL.UpdatePayerData(newCode, oldCode, ICommon.GLocalAcc))
				{
					UCMessageTip.ShowError(this.FindForm(), "修改失败。", 1000, ICommon.SliderIsClick);
					return;
				}
				UCMessageTip.ShowOK(this.FindForm(), "修改成功。", 1000, ICommon.SliderIsClick);
				// isEdit is still true at this point, so the button gets the add image, which
				// matches the "增加" text set next, before edit mode is cleared.
				this.btnSave_CarType.Image = this.isEdit ? Properties.Resources.add : Properties.Resources.edit;
				this.btnSave_CarType.Text = "增加";
				this.isEdit = false;
				this.ucTextBox1.Text = string.Empty;
				this.BindCarTypeData();
				return;
			}
			// A positive result means the insert succeeded; zero or a negative value means it
			// failed.
			int result = ICommon.g_payerBLL.InsertPayerData(code, ICommon.GLocalAcc);
			if (result > 0)
			{
				UCMessageTip.ShowOK(this.FindForm(), "增加成功。", 1000, ICommon.SliderIsClick);
				this.ucTextBox1.Text = string.Empty;
				this.BindCarTypeData();
				return;
			}
			object detail = "";
			// Only -19 adds the line saying the code already exists; any other failure code shows
			// the plain failure tip.
			if (result == -19)
			{
				detail = Environment.NewLine + "缴费人编码已存在！";
			}
			string text = (string)detail;
			UCMessageTip.ShowError(this.FindForm(), "增加失败。" + text, 1000, ICommon.SliderIsClick);
		}

		/// <summary>
		/// Reloads the outgoing grid with the matches for the trimmed keyword. Formatting is
		/// applied only when rows came back, unlike BindOutData, which always formats.
		/// </summary>
		private void SearchPayPro()
		{
			string keyword = this.ucSearchTextBox2.Text.Trim();
			this.model_Out_grid.DataSource = ICommon.g_payproBLL.SearchClassPro(keyword);
			if (this.model_Out_grid.Rows.Count > 0)
			{
				this.model_Out_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.model_Out_grid.Columns[0]
				});
			}
		}

		private void SearchRcvRo()
		{
			string keyword = this.ucSearchTextBox1.Text.Trim();
			this.model_In_grid.DataSource = ICommon.g_rcvroBLL.SearchClassPro(keyword);
			if (this.model_In_grid.Rows.Count > 0)
			{
				this.model_In_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.model_In_grid.Columns[0]
				});
			}
		}

		private void SearchPayMode()
		{
			string keyword = this.ucSearchTextBox4.Text.Trim();
			this.model_Pay_grid.DataSource = ICommon.g_payModeBLL.SearchPayMode(keyword);
			if (this.model_Pay_grid.Rows.Count > 0)
			{
				this.model_Pay_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.model_Pay_grid.Columns[0]
				});
			}
		}

		private void SearchPayer()
		{
			string keyword = this.ucSearchTextBox3.Text.Trim();
			// The payer search is also limited to GLocalAcc, unlike the other three searches.
			this.gridListEx1.DataSource = ICommon.g_payerBLL.SearchPayer(keyword, ICommon.GLocalAcc);
			if (this.gridListEx1.Rows.Count > 0)
			{
				this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
				{
					this.gridListEx1.Columns[0]
				});
			}
		}

		private void BindOutData()
		{
			this.model_Out_grid.DataSource = ICommon.g_payproBLL.GetPayproData();
			this.model_Out_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.model_Out_grid.Columns[0]
			});
		}

		private void BindInData()
		{
			this.model_In_grid.DataSource = ICommon.g_rcvroBLL.GetRcvproData();
			this.model_In_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.model_In_grid.Columns[0]
			});
		}

		private void BindPayData()
		{
			this.model_Pay_grid.DataSource = ICommon.g_payModeBLL.GetPayModeName();
			this.model_Pay_grid.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.model_Pay_grid.Columns[0]
			});
		}

		/// <summary>
		/// Loads the payer list for GLocalAcc into gridListEx1; it runs after each successful payer
		/// insert or edit.
		/// </summary>
		private void BindCarTypeData()
		{
			this.gridListEx1.DataSource = ICommon.g_payerBLL.GetPayerData(ICommon.GLocalAcc);
			this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>
			{
				this.gridListEx1.Columns[0]
			});
		}

		/// <summary>
		/// Redraws only the selected grid's control without querying again. The success tip shows
		/// for any index, even one outside 0 to 3.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs e)
		{
			switch (this.dSkinTabBar1.SelectedIndex)
			{
			case 0:
				this.model_Out_grid.Refresh();
				break;
			case 1:
				this.model_In_grid.Refresh();
				break;
			case 2:
				this.model_Pay_grid.Refresh();
				break;
			case 3:
				this.gridListEx1.Refresh();
				break;
			}
			UCMessageTip.ShowOK(this.FindForm(), "刷新成功！", 1000, ICommon.SliderIsClick);
		}

		/// <summary>
		/// Tab indexes 0 to 3 map to a tab item and its grid; any other index exports nothing.
		/// </summary>
		private void Export_Click(object sender, EventArgs e)
		{
			switch (this.dSkinTabBar1.SelectedIndex)
			{
			case 0:
				this.ExportGrid(this.tabItem_Out, this.model_Out_grid);
				break;
			case 1:
				this.ExportGrid(this.tabItem_In, this.model_In_grid);
				break;
			case 2:
				this.ExportGrid(this.tabItem_Pay, this.model_Pay_grid);
				break;
			case 3:
				this.ExportGrid(this.tabItem_CarType, this.gridListEx1);
				break;
			}
		}

		private void ExportGrid(DSkin.Controls.DSkinTabItem tabItem, GridListEx gridList)
		{
			// For example, a tab captioned X gives a file name of "导出_X_" followed by the helper's
			// timestamp, and a sheet title of "字典数据[X]".
			string fileName = "导出_" + tabItem.Text + "_" + ExcelHelper.GetTimeStamp();
			string title = "字典数据[" + tabItem.Text + "]";
			// The grid's own column names replace the table's, so the sheet headers match what
			// staff see. They are set on a copy, by the column each grid column shows, so the
			// grid keeps its binding.
			DataTable dt = (gridList.DataSource as DataTable).Copy();
			for (int i = 0; i < gridList.Columns.Count; i++)
			{
				// A null DataPropertyName becomes an empty string so Contains always receives a
				// string. Table columns that no grid column shows keep their original names.
				if (dt.Columns.Contains(gridList.Columns[i].DataPropertyName ?? ""))
				{
					dt.Columns[gridList.Columns[i].DataPropertyName].ColumnName = gridList.Columns[i].Name;
				}
			}
			// The success box appears only when Export returns true; a false result shows nothing
			// here.
			if (ExcelHelper.Export(fileName, dt, title))
			{
				MessageBox.Show("保存数据成功", "提示");
			}
		}

		/// <summary>
		/// Deletes only on tabs 0 and 1; other tabs do nothing. Each branch runs in order: confirm,
		/// check usage, delete, clear the editors, rebind.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
			if (this.dSkinTabBar1.SelectedIndex == 0)
			{
				if (this.model_Out_grid.SelectedItem == null)
				{
					return;
				}
				string code = ((DSkin.Controls.DSkinGridListRow)this.model_Out_grid.SelectedItem).Cells[1].Value.ToString();
				if (MessageBox.Show("确认删除[" + code + "]吗？" + Environment.NewLine + "删除后不能恢复。", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
				// The usage check comes after confirmation and before deletion; a code still in
				// use is refused and nothing is deleted.
				if (ICommon.g_payclassBLL.PayPrimaryClassIsUsed(code))
				{
					MessageBox.Show("删除[" + code + "]已被系统引用，不能删除!", "提示");
					return;
				}
				if (!ICommon.g_payclassBLL.DelPayPrimaryClass(code))
				{
					UCMessageTip.ShowError(this.FindForm(), "删除失败。", 1000, ICommon.SliderIsClick);
					return;
				}
				// The name and number boxes are cleared so they no longer show the deleted entry.
				this.txtName_Out.Text = string.Empty;
				this.txtNumber_Out.Text = string.Empty;
				this.BindOutData();
				UCMessageTip.ShowOK(this.FindForm(), "删除成功。", 1000, ICommon.SliderIsClick);
			}
			else if (this.dSkinTabBar1.SelectedIndex == 1)
			{
				if (this.model_In_grid.SelectedItem == null)
				{
					return;
				}
				string code = ((DSkin.Controls.DSkinGridListRow)this.model_In_grid.SelectedItem).Cells[1].Value.ToString();
				if (MessageBox.Show("确认删除[" + code + "]吗？" + Environment.NewLine + "删除后不能恢复。", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
				// The incoming tab follows the same steps, using the receipt class BLL for both
				// the usage check and the deletion.
				if (ICommon.g_rcvclassBLL.RcvPrimaryClassIsUsed(code))
				{
					MessageBox.Show("删除[" + code + "]已被系统引用，不能删除!", "提示");
					return;
				}
				if (!ICommon.g_rcvclassBLL.DelRcvPrimaryClass(code))
				{
					UCMessageTip.ShowError(this.FindForm(), "删除失败。", 1000, ICommon.SliderIsClick);
					return;
				}
				this.txtName_In.Text = string.Empty;
				this.txtNumber_In.Text = string.Empty;
				this.BindInData();
				UCMessageTip.ShowOK(this.FindForm(), "删除成功。", 1000, ICommon.SliderIsClick);
			}
		}
	}
}
