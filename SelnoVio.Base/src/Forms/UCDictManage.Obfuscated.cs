/*
 * Handles the toolbar buttons of a four-tab dictionary screen, branching on the index
 * KqeoDbjOGf43qFXyx6xd reads from QsGqFCmZNO. Index 0 is backed by ICommon.g_payproBLL and index 1
 * by g_rcvroBLL, where each has two edit fields. Index 2 is backed by g_payModeBLL and index 3 by
 * g_payerBLL, where each has one edit field. Every delete follows the same order: read the
 * selected grid row, confirm, run a blocking check, delete, then reload with the same per-index
 * method that Refresh_Click calls. Edit_Click shares the mxtqYR1QdC flag across all tabs.
 */
#pragma warning disable
using DSkin.Controls;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
	public partial class UCDictManage : UserControlEx
	{
		/// <summary>
		/// Deletes the selected row of tab 0 or tab 1, and does nothing for any other index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteProject_Click(object sender, EventArgs e)
		{
			if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 0)
			{
				// Cells[1] holds the id and Cells[2] the name, both read from the selected row of
				// lV5SxkMBbZ.
				string id = GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(lV5SxkMBbZ)).Cells[1]).ToString();
				string name = GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(lV5SxkMBbZ)).Cells[2]).ToString();
				// Any answer other than DialogResult.Yes, including closing the box, leaves the
				// data untouched.
				if (zBfFAGjttQu5qEyT5b33(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(29944), name, ijkIPKjOFRvicjpFvjLe(29006)), ijkIPKjOFRvicjpFvjLe(12342)) != DialogResult.Yes)
				{
					return;
				}
				// When this check on the name returns true, a message built around the name is
				// shown and the delete is skipped.
				if (heZjJrjtHSSsuqjWRqFt(ICommon.g_payproBLL, name))
				{
					gQJQWijthYTlqlqCLNPe(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(9604), name, ijkIPKjOFRvicjpFvjLe(29904)), ijkIPKjOFRvicjpFvjLe(12342));
					return;
				}
				// Because of &&, the id-based call runs only if the name-based call returned true,
				// and either one returning false leads to ShowError.
				if (tMdGKKjtntPoCKB74PK9(ICommon.g_payproBLL, name) && dsgptSjtDbQWUwFtsLv7(ICommon.g_payproBLL, id))
				{
					// The two edit fields are cleared before MBHqNSRUYU reloads, so they no longer
					// show the deleted row. The tip is shown with a value of 1000.
					Abx1NDjOo2lPLARChYo0(k1JSDMDBoG, string.Empty);
					Abx1NDjOo2lPLARChYo0(mPsSCeGPmV, string.Empty);
					MBHqNSRUYU();
					UCMessageTip.ShowOK((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29110), 1000, u2BCPujOrBXnvL85l6i4());
				}
				else
				{
					UCMessageTip.ShowError((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29124), 1000, u2BCPujOrBXnvL85l6i4());
				}
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 1)
			{
				// Only the name is read here, because both the check and the delete on g_rcvroBLL
				// are called with the name alone.
				string name = GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(RyvSKjHjFZ)).Cells[2]).ToString();
				if (zBfFAGjttQu5qEyT5b33(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(29944), name, ijkIPKjOFRvicjpFvjLe(29006)), ijkIPKjOFRvicjpFvjLe(12342)) != DialogResult.Yes)
				{
					return;
				}
				if (G7wJuZjtpjaQDawvsFfK(ICommon.g_rcvroBLL, name))
				{
					gQJQWijthYTlqlqCLNPe(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(9604), name, ijkIPKjOFRvicjpFvjLe(29904)), ijkIPKjOFRvicjpFvjLe(12342));
					return;
				}
				if (EhCwoQjtLKvSj6aJvySn(ICommon.g_rcvroBLL, name))
				{
					// Clears this tab's two edit fields and then reloads the grid with EvJqCtwaJQ,
					// which is also what Refresh_Click calls for index 1.
					Abx1NDjOo2lPLARChYo0(cL4qeAWRKZ, string.Empty);
					Abx1NDjOo2lPLARChYo0(Oqkqol2usL, string.Empty);
					EvJqCtwaJQ();
					UCMessageTip.ShowOK((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29110), 1000, u2BCPujOrBXnvL85l6i4());
				}
				else
				{
					UCMessageTip.ShowError((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29124), 1000, u2BCPujOrBXnvL85l6i4());
				}
			}
		}

		/// <summary>
		/// Copies the selected row of the active tab's grid into that tab's edit fields, and
		/// returns early when the grid has no rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Edit_Click(object sender, EventArgs e)
		{
			if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 0)
			{
				if (oGKbdtjtyyGhsqJeVT6G(lV5SxkMBbZ.Rows) <= 0)
				{
					return;
				}
				// The first argument comes from mxtqYR1QdC as it was before this click, so the
				// first edit uses s4JBTDjOk1q7p7xgp6yO() and every later edit on any tab uses
				// j0ZZtojO3EtS1mJOUkAP().
				DOo5yejOlmCkVy9tpQf5(ijBSyJoHjv, mxtqYR1QdC ? j0ZZtojO3EtS1mJOUkAP() : s4JBTDjOk1q7p7xgp6yO());
				Abx1NDjOo2lPLARChYo0(ijBSyJoHjv, ijkIPKjOFRvicjpFvjLe(28976));
				// The flag is shared by all four branches and is only set to true in this method,
				// so once any tab is edited it stays true.
				mxtqYR1QdC = true;
				Abx1NDjOo2lPLARChYo0(k1JSDMDBoG, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(lV5SxkMBbZ)).Cells[1]).ToString());
				Abx1NDjOo2lPLARChYo0(mPsSCeGPmV, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(lV5SxkMBbZ)).Cells[2]).ToString());
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 1)
			{
				if (oGKbdtjtyyGhsqJeVT6G(RyvSKjHjFZ.Rows) <= 0)
				{
					return;
				}
				DOo5yejOlmCkVy9tpQf5(QK7qzaGnR1, mxtqYR1QdC ? j0ZZtojO3EtS1mJOUkAP() : s4JBTDjOk1q7p7xgp6yO());
				Abx1NDjOo2lPLARChYo0(QK7qzaGnR1, ijkIPKjOFRvicjpFvjLe(28976));
				mxtqYR1QdC = true;
				Abx1NDjOo2lPLARChYo0(cL4qeAWRKZ, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(RyvSKjHjFZ)).Cells[1]).ToString());
				Abx1NDjOo2lPLARChYo0(Oqkqol2usL, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(RyvSKjHjFZ)).Cells[2]).ToString());
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 2)
			{
				// Tabs 2 and 3 copy only Cells[1], into rokSYn62Mq or ll3SE2rcUt.
				if (oGKbdtjtyyGhsqJeVT6G(qanSSiYo3n.Rows) <= 0)
				{
					return;
				}
				DOo5yejOlmCkVy9tpQf5(LCASLn6MQa, mxtqYR1QdC ? j0ZZtojO3EtS1mJOUkAP() : s4JBTDjOk1q7p7xgp6yO());
				Abx1NDjOo2lPLARChYo0(LCASLn6MQa, ijkIPKjOFRvicjpFvjLe(28976));
				mxtqYR1QdC = true;
				Abx1NDjOo2lPLARChYo0(rokSYn62Mq, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(qanSSiYo3n)).Cells[1]).ToString());
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 3)
			{
				if (oGKbdtjtyyGhsqJeVT6G(N6MSfHIe4S.Rows) <= 0)
				{
					return;
				}
				DOo5yejOlmCkVy9tpQf5(ia6SjfqsN6, mxtqYR1QdC ? j0ZZtojO3EtS1mJOUkAP() : s4JBTDjOk1q7p7xgp6yO());
				Abx1NDjOo2lPLARChYo0(ia6SjfqsN6, ijkIPKjOFRvicjpFvjLe(28976));
				mxtqYR1QdC = true;
				Abx1NDjOo2lPLARChYo0(ll3SE2rcUt, GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(N6MSfHIe4S)).Cells[1]).ToString());
			}
		}

		/// <summary>
		/// Reloads the grid of the active tab, using the same methods the delete handlers call
		/// after a success. An index outside 0 to 3 does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Refresh_Click(object sender, EventArgs e)
		{
			switch (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO))
			{
				case 0:
					MBHqNSRUYU();
					break;
				case 1:
					EvJqCtwaJQ();
					break;
				case 2:
					wiFqD0M3Zy();
					break;
				case 3:
					J0wqysRuuW();
					break;
			}
		}

		/// <summary>
		/// Deletes the selected pay mode on tab 2 or payer on tab 3, and ignores every other index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteModeOrPayer_Click(object sender, EventArgs e)
		{
			if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 2)
			{
				string mode = GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(qanSSiYo3n)).Cells[1]).ToString();
				if (zBfFAGjttQu5qEyT5b33(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(29604), mode, ijkIPKjOFRvicjpFvjLe(29006)), ijkIPKjOFRvicjpFvjLe(12342)) != DialogResult.Yes)
				{
					return;
				}
				// When this check on the mode returns true, a message is shown and the mode is
				// kept.
				if (VI2bqrjtUAuYGBppsI65(ICommon.g_payModeBLL, mode))
				{
					gQJQWijthYTlqlqCLNPe(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(9604), mode, ijkIPKjOFRvicjpFvjLe(29626)), ijkIPKjOFRvicjpFvjLe(12342));
					return;
				}
				if (s04ZUojts8dtjSlvigjw(ICommon.g_payModeBLL, mode))
				{
					wiFqD0M3Zy();
					UCMessageTip.ShowOK((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29110), 1000, u2BCPujOrBXnvL85l6i4());
				}
				else
				{
					UCMessageTip.ShowError((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29124), 1000, u2BCPujOrBXnvL85l6i4());
				}
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 3)
			{
				string payer = GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(N6MSfHIe4S)).Cells[1]).ToString();
				if (zBfFAGjttQu5qEyT5b33(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(28984), payer, ijkIPKjOFRvicjpFvjLe(29006)), ijkIPKjOFRvicjpFvjLe(12342)) != DialogResult.Yes)
				{
					return;
				}
				// The payer has two blocking checks in order: first Cells[0] of the row is passed
				// to rWlPXrjta5nMxC2fyx3C, and a result of 1 stops the delete; then
				// zyYYa9jtPgY9gu7HQNYL is called on g_payerBLL.
				if (rWlPXrjta5nMxC2fyx3C(GaELGojO9wGaLLRAeM6l(((DSkinGridListRow)xZYGFAjOgpnEgIWAG5ks(N6MSfHIe4S)).Cells[0])) == 1)
				{
					gQJQWijthYTlqlqCLNPe(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(29016), payer, ijkIPKjOFRvicjpFvjLe(29030)), ijkIPKjOFRvicjpFvjLe(12342));
					return;
				}
				if (zyYYa9jtPgY9gu7HQNYL(ICommon.g_payerBLL, payer))
				{
					gQJQWijthYTlqlqCLNPe(IhkA7ajtCNVlESuZZL4k(ijkIPKjOFRvicjpFvjLe(9604), payer, ijkIPKjOFRvicjpFvjLe(29064)), ijkIPKjOFRvicjpFvjLe(12342));
					return;
				}
				// Unlike the other deletes, this call passes a third value,
				// c5LIvsjOzEmo585UWgYd(), along with the payer name.
				if (x2GOxjjtiB56qjroNGhl(ICommon.g_payerBLL, payer, c5LIvsjOzEmo585UWgYd()))
				{
					J0wqysRuuW();
					UCMessageTip.ShowOK((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29110), 1000, u2BCPujOrBXnvL85l6i4());
				}
				else
				{
					UCMessageTip.ShowError((Control)siAVWxjOHpXGNo2oUc2a(this), (string)ijkIPKjOFRvicjpFvjLe(29124), 1000, u2BCPujOrBXnvL85l6i4());
				}
			}
		}

		/// <summary>
		/// Runs one of four per-tab methods for the active index; any other index does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TabAction_Click(object sender, EventArgs e)
		{
			switch (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO))
			{
				case 0:
					L9cqxPella();
					break;
				case 1:
					zVtqXwx3Kq();
					break;
				case 2:
					Mr5qbrddgL();
					break;
				case 3:
					F1UqutXK05();
					break;
			}
		}

		/// <summary>
		/// Imports a file chosen by the user into the active tab, using one shared object so that
		/// the file path and the action are kept together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Import_Click(object sender, EventArgs e)
		{
			// state.bp is set and state.filename starts empty before any branch runs, so all four
			// delegates are bound to an object already holding these values.
			UCDictManage.k state = new UCDictManage.k();
			state.bp = this;
			string filter = (string)ijkIPKjOFRvicjpFvjLe(33586);
			state.filename = string.Empty;
			if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 0)
			{
				// ILvAa5jtwyUrtlc6pToX is called before the file dialog. Tab 0 passes null to
				// FrmImportMsg, and the other tabs each pass their own looked-up string.
				ILvAa5jtwyUrtlc6pToX(new FrmImportMsg(null));
				// The path is written into state.filename through ref. A false result stops the
				// import before any delegate is built.
				if (!SelnoVio.Common.FileEx.OpenDialog(ref state.filename, filter, (string)ijkIPKjOFRvicjpFvjLe(16672)))
				{
					return;
				}
				// The delegate built from state.bu is handed to FrmLoading.ShowDialog, and tabs 1
				// to 3 differ only in their delegate: bw, bz or cb.
				FrmLoading.ShowDialog(new Action(state.bu), null, (string)ijkIPKjOFRvicjpFvjLe(33624));
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 1)
			{
				ILvAa5jtwyUrtlc6pToX(new FrmImportMsg((string)ijkIPKjOFRvicjpFvjLe(33656)));
				if (!SelnoVio.Common.FileEx.OpenDialog(ref state.filename, filter, (string)ijkIPKjOFRvicjpFvjLe(16672)))
				{
					return;
				}
				FrmLoading.ShowDialog(new Action(state.bw), null, (string)ijkIPKjOFRvicjpFvjLe(33624));
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 2)
			{
				ILvAa5jtwyUrtlc6pToX(new FrmImportMsg((string)ijkIPKjOFRvicjpFvjLe(33784)));
				if (!SelnoVio.Common.FileEx.OpenDialog(ref state.filename, filter, (string)ijkIPKjOFRvicjpFvjLe(16672)))
				{
					return;
				}
				FrmLoading.ShowDialog(new Action(state.bz), null, (string)ijkIPKjOFRvicjpFvjLe(33624));
			}
			else if (KqeoDbjOGf43qFXyx6xd(QsGqFCmZNO) == 3)
			{
				ILvAa5jtwyUrtlc6pToX(new FrmImportMsg((string)ijkIPKjOFRvicjpFvjLe(33864)));
				if (!SelnoVio.Common.FileEx.OpenDialog(ref state.filename, filter, (string)ijkIPKjOFRvicjpFvjLe(16672)))
				{
					return;
				}
				FrmLoading.ShowDialog(new Action(state.cb), null, (string)ijkIPKjOFRvicjpFvjLe(33624));
			}
		}
	}
}
