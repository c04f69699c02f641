using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
	public partial class UCQuickQuery : UserControlEx
	{
		private IContainer components;

		private TabBarEx tabBar1;

		private DSkinTabItem dSkinTabItem1;

		private DSkinTabItem dSkinTabItem2;

		private DSkinTabItem dSkinTabItem3;

		private TabControlEx tabControl1;

		private DSkinTabPage dSkinTabPage1;

		private DSkinTabPage dSkinTabPage2;

		private DSkinTabPage dSkinTabPage3;

		private LabelEx labelExIncome;

		private DSkinPanelEx dSkinPanelSalesQuota;

		private TableLayoutPanelEx tableLayoutPanelEx1;

		private DSkinPanelEx dSkinPanelFresh;

		private DSkinPanelEx dSkinPanelRegular;

		private DSkinPanelEx dSkinPanelRetail;

		private DSkinPanelEx dSkinPanel2;

		private GridListEx gridListTongji;

		private GridListEx gridListWages;

		private ContextMenuStripEx contextMenuStrip4;

		private ContextMenuStripEx contextMenuStrip2;

		private ContextMenuStripEx contextMenuStrip1;

		private ToolStripMenuItem ToolStripMenuItem3;

		private ToolStripMenuItem ToolStripMenuItem4;

		private ToolStripMenuItem ToolStripMenuItem1;

		private ToolStripMenuItem ToolStripMenuItem2;

		private ToolStripMenuItem ToolStripMenuItem5;

		private ToolStripMenuItem ToolStripMenuItem6;

		private ToolStripMenuItem ToolStripMenuItem7;

		private ToolStripMenuItem ToolStripMenuItem8;

		private ToolStripMenuItem ToolStripMenuItem9;

		private ToolStripMenuItem ToolStripMenuItem10;

		private ToolStripMenuItem ToolStripMenuItem11;

		private ToolStripMenuItem ToolStripMenuItem12;

		private ToolStripMenuItem ToolStripMenuItem13;

		private ToolStripMenuItem ToolStripMenuItem14;

		private ToolStripMenuItem ToolStripMenuItem16;

		private ToolStripMenuItem ToolStripMenuItem17;

		private ContextMenuStripEx contextMenuStrip3;

		private static UCQuickQuery instance;

		private ToolStripMenuItem ToolStripMenuItem32;

		private ToolStripMenuItem ToolStripMenuItem33;

		private ToolStripMenuItem ToolStripMenuItem34;

		private ToolStripMenuItem ToolStripMenuItem35;

		private ToolStripMenuItem ToolStripMenuItem36;

		private ToolStripMenuItem ToolStripMenuItem37;

		private ToolStripMenuItem ToolStripMenuItem38;

		private ToolStripMenuItem ToolStripMenuItem39;

		private ToolStripMenuItem ToolStripMenuItem40;

		private UCDatePage textBoxIncomeTime;

		private UCDatePage textBoxPayoutTime;

		private ToolStripMenuItem ToolStripMenuItem41;

		private ToolStripMenuItem ToolStripMenuItem42;

		private DSkinButton textQueryProduct;

		private DSkinButton textQueryIncome;

		private ChartEx chartIncomeTongji;

		private ChartEx chartTallyWages;

		private ToolStripMenuItem ToolStripMenuItem30;

		private ToolStripMenuItem ToolStripMenuItem44;

		private ToolStripMenuItem ToolStripMenuItem50;

		private ToolStripMenuItem ToolStripMenuItem51;

		private ToolStripMenuItem ToolStripMenuItem52;

		private ToolStripMenuItem ToolStripMenuItem53;

		private ToolStripMenuItem ToolStripMenuItem54;

		private ToolStripMenuItem ToolStripMenuItem55;

		private ToolStripMenuItem ToolStripMenuItem56;

		private ToolStripMenuItem ToolStripMenuItem57;

		private ToolStripMenuItem ToolStripMenuItem58;

		private ToolStripMenuItem ToolStripMenuItem59;

		private ToolStripMenuItem ToolStripMenuItem60;

		private ToolStripMenuItem ToolStripMenuItem61;

		private ToolStripMenuItem ToolStripMenuItem62;

		private ToolStripMenuItem ToolStripMenuItem63;

		private ToolStripMenuItem ToolStripMenuItem64;

		private ToolStripMenuItem ToolStripMenuItem65;

		private ToolStripMenuItem ToolStripMenuItem66;

		private ToolStripMenuItem ToolStripMenuItem67;

		private ToolStripMenuItem ToolStripMenuItem68;

		private ToolStripMenuItem ToolStripMenuItem69;

		private ToolStripMenuItem ToolStripMenuItem70;

		private ToolStripMenuItem ToolStripMenuItem71;

		private ToolStripMenuItem ToolStripMenuItem72;

		private ToolStripMenuItem ToolStripMenuItem73;

		private ToolStripMenuItem ToolStripMenuItem74;

		private ToolStripMenuItem ToolStripMenuItem75;

		private ToolStripMenuItem ToolStripMenuItem76;

		private ToolStripMenuItem ToolStripMenuItem77;

		private ToolStripMenuItem ToolStripMenuItem78;

		private TableLayoutPanelEx tableLayoutPanelEx2;

		private DSkinPanelEx dSkinPanelEx1;

		private DSkinPanelEx dSkinPanelEx2;

		private DSkinPanelEx dSkinPanelEx3;

		private LabelEx labelEx2;

		private GridListEx gridListWagesTrend;

		private DSkinPanelEx dSkinPanelEx4;

		private LabelEx labelEx1;

		private GridListEx gridListIncomeTrend;

		private DSkinToolStrip dSkinToolStripIncomeTrendTongji;

		private DSkinToolStrip dSkinToolStripTallyWages;

		private DSkinPanelEx dSkinPanelEx5;

		private DSkinPanelEx dSkinPanelEx6;

		private ToolStripLabel toolStripLabel1;

		private ToolStripLabel toolStripSeparator1;

		private ToolStripLabel toolStripLabel2;

		private ToolStripLabel toolStripSeparator5;

		private ToolStripLabel toolStripLabel3;

		private ToolStripLabel toolStripSeparator11;

		private UCDatePage textBoxWagesTime;

		private UCDatePage textBoxIncomeTrendTime;

		private DSkinButton textQueryIncomeTrend;

		private DSkinButton textQueryTallyWages;

		private ContextMenuStripEx ContextMenuStrip5;

		private ToolStripMenuItem ToolStripMenuItem43;

		private ToolStripMenuItem ToolStripMenuItem48;

		private ContextMenuStripEx ContextMenuStrip6;

		private ToolStripMenuItem ToolStripMenuItem45;

		private ToolStripMenuItem ToolStripMenuItem46;

		private ToolStripMenuItem ToolStripMenuItem47;

		private ToolStripMenuItem ToolStripMenuItem49;

		private ToolStripMenuItem ToolStripMenuItem18;

		private ToolStripMenuItem ToolStripMenuItem25;

		private ToolStripMenuItem ToolStripMenuItem26;

		private ToolStripMenuItem ToolStripMenuItem27;

		private void UCQuickQuery_Load(object sender, EventArgs e)
		{
			// Only a direct Form parent is attached, so when this control sits inside another
			// container this step is skipped.
			if (Parent is Form)
			{
				AttachParentForm(Parent as Form, null);
			}

			// Queries run on Load rather than in the constructor, so the cached instance from
			// GetSingtonInstance does not hit the data layer until it is first shown.
			InitializeQuery();
		}

		/// <summary>
		/// A disposed instance cannot be shown again, so it is replaced, and callers always get one
		/// live instance to reuse.
		/// </summary>
		public static UCQuickQuery GetSingtonInstance()
		{
			if (instance == null || instance.IsDisposed)
			{
				instance = new UCQuickQuery();
			}
			return instance;
		}

		private void SetSelectedTabItem(DSkinTabItem selectedItem)
		{
			// All items are reset to the muted colour before the selected one turns white, so
			// exactly one tab is highlighted; swapping the two steps would leave every tab muted.
			foreach (DSkinTabItem item in tabBar1.Items)
			{
				item.ForeColor = Color.FromArgb(151, 176, 199);
			}
			selectedItem.ForeColor = Color.White;
		}

		private void tabBar1_ItemClick(object sender, DSkinTabBarEventArgs e)
		{
			// Only indexes 0 to 2 are handled; any other index leaves the colours as they were.
			switch (tabBar1.SelectedIndex)
			{
			case 0:
				SetSelectedTabItem(dSkinTabItem1);
				break;
			case 1:
				SetSelectedTabItem(dSkinTabItem2);
				break;
			case 2:
				SetSelectedTabItem(dSkinTabItem3);
				break;
			}
		}

		private void InitializeQuery()
		{
			// Each menu caption and its grid read the same saved flag, so the menu text matches
			// the grid state from the start.
			ToolStripMenuItem10.Text = (QuerySetting.WagesGridEnabled ? GetText(65158) : GetText(65146));
			ToolStripMenuItem6.Text = (QuerySetting.TongjiGridEnabled ? GetText(65158) : GetText(65146));
			gridListWages.BindingEx(QuerySetting.WagesGridEnabled);
			gridListTongji.BindingEx(QuerySetting.TongjiGridEnabled);
			// The month must be set before the trend binds below, because they read these boxes'
			// Text as the query time.
			textBoxWagesTime.SetMonth(DateTime.Now.Month);
			textBoxIncomeTrendTime.SetMonth(DateTime.Now.Month);
			BindWagesTrend();
			BindIncomeTrend();
			BindIncomeTongji();
			BindTallyWages();
			// Charts are set up after the data binds, so the saved palette, type and zoom are
			// applied to charts that already hold data.
			InitializeCharts();
		}

		private void BindWagesTrend()
		{
			PayoutTallyModel bindData = new PayoutTallyModel
			{
				PayoutType = GetDefaultQueryType(),
				QueryPayoutTime = textBoxWagesTime.Text
			};
			gridListWagesTrend.BindingEx(ICommon.g_payoutTallyBLL.GetPayoutTrend(bindData));
			// The format is applied again after each rebind.
			gridListWagesTrend.SetGridListFormat(null);
		}

		private void BindIncomeTrend()
		{
			IncomeTallyModel bindData = new IncomeTallyModel
			{
				IncomeType = GetDefaultQueryType(),
				QueryIncomeTrendTime = textBoxIncomeTrendTime.Text
			};
			gridListIncomeTrend.BindingEx(ICommon.g_incomeTallyBLL.GetIncomeTrend(bindData));
			gridListIncomeTrend.SetGridListFormat(null);
		}

		private void InitializeCharts()
		{
			ChartEx chartEx = chartIncomeTongji;
			// This menu item is never added to any menu; it only carries the saved palette in Tag
			// so GetCheckedPalette can match it against the drop-down items.
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Tag = QuerySetting.IncomeChartPalette;
			chartEx.Palette = GetCheckedPalette(toolStripMenuItem, ToolStripMenuItem44.DropDownItems);

			chartEx = chartTallyWages;
			toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Tag = QuerySetting.WagesChartPalette;
			chartEx.Palette = GetCheckedPalette(toolStripMenuItem, ToolStripMenuItem30.DropDownItems);

			string incomeChartType = QuerySetting.IncomeChartType;
			string wagesChartType = QuerySetting.WagesChartType;

			// Series[0] and ChartAreas[0] must already exist on both charts, or these lookups
			// throw.
			Series series = chartIncomeTongji.Series[0];
			toolStripMenuItem = new ToolStripMenuItem();
			// The probe's Text is the same prefix plus the saved type, and its Tag holds the type,
			// so GetCheckedChartType can match it against the drop-down items.
			toolStripMenuItem.Text = GetText(65170) + incomeChartType;
			toolStripMenuItem.Tag = incomeChartType;
			series.ChartType = GetCheckedChartType(toolStripMenuItem, ToolStripMenuItem3.DropDownItems);

			series = chartTallyWages.Series[0];
			toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Text = GetText(65180) + wagesChartType;
			toolStripMenuItem.Tag = wagesChartType;
			series.ChartType = GetCheckedChartType(toolStripMenuItem, ToolStripMenuItem32.DropDownItems);

			bool enabled = QuerySetting.IncomeChartZoomable;
			// The check mark and the axis zoom come from one saved flag, so the menu toggle shows
			// the chart's real zoom state.
			ToolStripMenuItem1.Checked = enabled;
			chartIncomeTongji.ChartAreas[0].AxisX.ScaleView.Zoomable = enabled;

			bool flag = QuerySetting.WagesChartZoomable;
			ToolStripMenuItem40.Checked = flag;
			chartTallyWages.ChartAreas[0].AxisX.ScaleView.Zoomable = flag;
		}

		private void CopyWagesTrendMenuItem_Click(object sender, EventArgs e)
		{
			gridListWagesTrend.CopyToClipboard();
			// The tip is shown on Parent rather than on this control, with the same text and
			// duration used by all four copy handlers.
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyIncomeTrendMenuItem_Click(object sender, EventArgs e)
		{
			gridListIncomeTrend.CopyToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyWagesMenuItem_Click(object sender, EventArgs e)
		{
			gridListWages.CopyToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyTongjiMenuItem_Click(object sender, EventArgs e)
		{
			gridListTongji.CopyToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}
	}
}
