/*
 * Event handlers for a budget-setting user control. Choosing an entry in qQ8tmH0YOe runs
 * fcEt0NLCqe or FBktTjbF8j, rewrites a two-character prefix in two text fields, and shows the
 * budget sum for the current user, date and selection. Changing the account reloads LMatMitjeQ,
 * and the edit icon toggles F4Zt4RQZDn and the enabled state of the editing controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using DSkin.Forms;
using SelnoVio.Model;
namespace SelnoVio.Base.Forms
{
	public partial class UCBudgetSet : UserControlEx
	{
		private void cbb_area_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			if (qQ8tmH0YOe.SelectedIndex == 0)
			{
				fcEt0NLCqe();
			}
			else if (qQ8tmH0YOe.SelectedIndex == 1)
			{
				FBktTjbF8j();
			}

			if (qQ8tmH0YOe.SelectedIndex >= 0)
			{
				// Both texts need at least two characters. Replace swaps every occurrence, not
				// just the leading one: with old prefix "AB" and new prefix "CD", "ABxAB" becomes
				// "CDxCD".
				string oldPrefix = s1CtUlUlbs.Text.Substring(0, 2);
				string newPrefix = qQ8tmH0YOe.Text.Substring(0, 2);
				s1CtUlUlbs.Text = s1CtUlUlbs.Text.Replace(oldPrefix, newPrefix);
				xEGtGMyHji.Text = xEGtGMyHji.Text.Replace(oldPrefix, newPrefix);
			}

			//查询
			BudgetRegModel reg = new BudgetRegModel();
			reg.SystemID = ICommon.m_CurUser.UserID;
			reg.Date = BtD9NvLl7g.Text;
			reg.AimName = qQ8tmH0YOe.Text.Trim();
			// Atype is the selected index shifted to start at 1, so index 0 sends 1 and index 1
			// sends 2.
			reg.Atype = qQ8tmH0YOe.SelectedIndex + 1;
			double curMon = ICommon.g_budgetRegBLL.GetBudgetSum(reg);
			tSd92lhacG.Text = string.Format("预算已达{0}", curMon);
		}

		private void cbb_account_SelectedIndexChanged(object sender, EventArgs e)
		{
			string account = z2athNbuTZ.Text.Trim();

			if (qQ8tmH0YOe.SelectedIndex == 0)
			{
				LMatMitjeQ.SetCbbList(ICommon.g_payproBLL.GetOutMoneyTypeCellList(account));
			}
			else if (qQ8tmH0YOe.SelectedIndex == 1)
			{
				LMatMitjeQ.SetCbbList(ICommon.g_rcvroBLL.GetInMoneyTypeCellList(account));
			}
			// Selects the first entry of the newly loaded list; for any other index the existing
			// list stays.
			LMatMitjeQ.SelectedIndex = 0;
		}

		private void icon_edit_Click(object sender, EventArgs e)
		{
			if (F4Zt4RQZDn)
			{
				F4Zt4RQZDn = false;
				jZa9HLd05L.Text = "";
				aSrtYs5fg9();
			}
			else
			{
				// Only entering edit mode checks authority; leaving it never does.
				if (!ICommon.CheckAuthority())
				{
					UCMessageTip.ShowInfo(FindForm(), "", 1000, Cursor.Position);
					return;
				}
				F4Zt4RQZDn = true;
				jZa9HLd05L.Text = "";
				paftLqgbpt();
			}

			xEGtGMyHji.Enabled = F4Zt4RQZDn;
			LMatMitjeQ.Enabled = F4Zt4RQZDn;
			BOJtoStRMl.Enabled = F4Zt4RQZDn;
			sdqtn3SA2g.Enabled = F4Zt4RQZDn;
			s1CtUlUlbs.Enabled = F4Zt4RQZDn;
			z2athNbuTZ.Enabled = F4Zt4RQZDn;
			kSCt13ejlC.Enabled = F4Zt4RQZDn;
			KEDtPajJ6B.Enabled = F4Zt4RQZDn;
		}

		private void icon_edit_MouseEnter(object sender, EventArgs e)
		{
			jZa9HLd05L.ForeColor = Color.FromArgb(255, 92, 56);
		}

		private void icon_edit_MouseLeave(object sender, EventArgs e)
		{
			jZa9HLd05L.ForeColor = Color.FromArgb(69, 78, 91);
		}

		protected override void Dispose(bool disposing)
		{
			// N4VtpNTAIF is released only on an explicit dispose, before the base control cleans
			// up.
			if (disposing && N4VtpNTAIF != null)
			{
				N4VtpNTAIF.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
