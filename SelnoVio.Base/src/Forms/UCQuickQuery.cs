/*
 * A three-page query panel for one account's tallies. The first page shows a chosen year's
 * expenses by month and the second shows the year's incomes by month, each as a grid and a chart.
 * The third page shows a chosen month's expenses and incomes by day, each with a month total in a
 * label above its grid. InitializeComponent builds the pages, columns and menus. The Load handler
 * then binds every grid and chart through the tally logic objects on ICommon, and restores each
 * chart's palette, type and zoom from QuerySetting. Menu handlers copy or export grids, save
 * charts as PNG images, and save each chart choice back to the settings.
 */
using System;
using System.ComponentModel;
using System.Data;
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
		/// <summary>
		/// Owns the designer components; Dispose releases it only when disposing is true.
		/// </summary>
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

		/// <summary>
		/// The shared instance that GetSingtonInstance hands out; a new one replaces it once it has
		/// been disposed.
		/// </summary>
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
			// Only a Form host is touched; when the control sits inside any other container, the
			// form's accept button is left alone.
			if (Parent is Form)
			{
				// Passing null clears the host form's accept button.
				AttachParentForm(Parent as Form, null);
			}

			// Queries run on Load rather than in the constructor, so the date pages and menus
			// built by InitializeComponent already exist.
			InitializeQuery();
		}

		public static UCQuickQuery GetSingtonInstance()
		{
			// A disposed instance cannot be shown again, so it is replaced as if none existed.
			if (instance == null || instance.IsDisposed)
			{
				instance = new UCQuickQuery();
			}
			return instance;
		}

		private void SetSelectedTabItem(DSkinTabItem selectedItem)
		{
			// Every item goes back to the grey caption first, so exactly one item, the selected
			// one, stays white.
			foreach (DSkinTabItem item in tabBar1.Items)
			{
				item.ForeColor = Color.FromArgb(151, 176, 199);
			}
			selectedItem.ForeColor = Color.White;
		}

		private void tabBar1_ItemClick(object sender, DSkinTabBarEventArgs e)
		{
			// Only indices 0 to 2 have items; any other index leaves the captions as they are.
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
			// The two captions reflect the grid flags, which start true on each run of the program
			// because QuerySetting does not persist them.
			ToolStripMenuItem10.Text = (QuerySetting.WagesGridEnabled ? GetText(65158) : GetText(65146));
			ToolStripMenuItem6.Text = (QuerySetting.TongjiGridEnabled ? GetText(65158) : GetText(65146));
			gridListWages.Visible = QuerySetting.WagesGridEnabled;
			gridListTongji.Visible = QuerySetting.TongjiGridEnabled;
			// The trend binds read these pages' Text, so the month is set before BindWagesTrend
			// and BindIncomeTrend run.
			textBoxWagesTime.SetMonth(DateTime.Now.Month);
			textBoxIncomeTrendTime.SetMonth(DateTime.Now.Month);
			BindWagesTrend();
			BindIncomeTrend();
			BindIncomeTongji();
			BindTallyWages();
			// Charts are styled after binding. Palette, type and zoom are chart and series
			// settings, so rebinding the points later keeps them.
			InitializeCharts();
		}

		private void BindWagesTrend()
		{
			// The trend query uses the account, the grouping length from GetDefaultQueryType and
			// the date page's Text as shown. The result becomes the grid's source, which also
			// raises PayoutGrid_DataLoaded to refresh the total label.
			PayoutTallyModel bindData = new PayoutTallyModel
			{
				UserAcc = ICommon.GLocalAcc,
				PayoutType = GetDefaultQueryType(),
				QueryPayoutTime = textBoxWagesTime.Text
			};
			gridListWagesTrend.DataSource = ICommon.g_payoutTallyBLL.GetPayoutTrend(bindData);
			gridListWagesTrend.SetGridListFormat(null);
		}

		private void BindIncomeTrend()
		{
			IncomeTallyModel bindData = new IncomeTallyModel
			{
				UserAcc = ICommon.GLocalAcc,
				IncomeType = GetDefaultQueryType(),
				QueryIncomeTrendTime = textBoxIncomeTrendTime.Text
			};
			// Assigning DataSource fires DataSourceChanged, so IncomeGrid_DataLoaded refreshes
			// labelEx1 as part of this step.
			gridListIncomeTrend.DataSource = ICommon.g_incomeTallyBLL.GetIncomeTrend(bindData);
			gridListIncomeTrend.SetGridListFormat(null);
		}

		private void InitializeCharts()
		{
			// Each throwaway item only carries a saved name in its Tag for GetCheckedPalette and
			// GetCheckedChartType to read. It is never added to a menu, so only the matching entry
			// of the real drop-down gets checked.
			ChartEx chartEx = chartIncomeTongji;
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Tag = QuerySetting.IncomeChartPalette;
			chartEx.Palette = GetCheckedPalette(toolStripMenuItem, ToolStripMenuItem44.DropDownItems);

			chartEx = chartTallyWages;
			toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Tag = QuerySetting.WagesChartPalette;
			chartEx.Palette = GetCheckedPalette(toolStripMenuItem, ToolStripMenuItem30.DropDownItems);

			string incomeChartType = QuerySetting.IncomeChartType;
			string wagesChartType = QuerySetting.WagesChartType;

			Series series = chartIncomeTongji.Series[0];
			toolStripMenuItem = new ToolStripMenuItem();
			// Only Tag decides the result; the Text here does not affect the chart type or which
			// entry is checked.
			toolStripMenuItem.Text = GetText(65170) + incomeChartType;
			toolStripMenuItem.Tag = incomeChartType;
			series.ChartType = GetCheckedChartType(toolStripMenuItem, ToolStripMenuItem3.DropDownItems);

			series = chartTallyWages.Series[0];
			toolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem.Text = GetText(65180) + wagesChartType;
			toolStripMenuItem.Tag = wagesChartType;
			series.ChartType = GetCheckedChartType(toolStripMenuItem, ToolStripMenuItem32.DropDownItems);

			// The saved zoom flag sets both the menu check and the X axis zoom, so the two agree
			// when the control opens.
			bool enabled = QuerySetting.IncomeChartZoomable;
			ToolStripMenuItem1.Checked = enabled;
			chartIncomeTongji.ChartAreas[0].AxisX.ScaleView.Zoomable = enabled;

			bool flag = QuerySetting.WagesChartZoomable;
			ToolStripMenuItem40.Checked = flag;
			chartTallyWages.ChartAreas[0].AxisX.ScaleView.Zoomable = flag;
		}

		private void CopyWagesTrendMenuItem_Click(object sender, EventArgs e)
		{
			gridListWagesTrend.SetTextToClipboard();
			// All four copy handlers show the same tip for 1000 ms, placed by the flag from
			// GetTipLocation.
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyIncomeTrendMenuItem_Click(object sender, EventArgs e)
		{
			gridListIncomeTrend.SetTextToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyWagesMenuItem_Click(object sender, EventArgs e)
		{
			gridListWages.SetTextToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		private void CopyTongjiMenuItem_Click(object sender, EventArgs e)
		{
			gridListTongji.SetTextToClipboard();
			UCMessageTip.ShowOK(Parent, GetText(8030), 1000, GetTipLocation());
		}

		public UCQuickQuery()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static string GetText(int id)
		{
			// Captions, tips and number formats in this control are fetched by id through this one
			// method.
			return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(id);
		}

		/// <summary>
		/// Gives the host form the accept button, so that Enter inside this control does not
		/// trigger the form's own default button.
		/// </summary>
		private void AttachParentForm(Form form, IButtonControl acceptButton)
		{
			form.AcceptButton = acceptButton;
		}

		/// <summary>
		/// The trends group the month's entries by their day: the first 10 characters of the
		/// stored date (yyyy-MM-dd).
		/// </summary>
		private int GetDefaultQueryType()
		{
			return 10;
		}

		private bool GetTipLocation()
		{
			// The flag is read fresh on every tip rather than cached.
			return ICommon.SliderIsClick;
		}

		/// <summary>
		/// 支出统计: each month of the chosen year with its total and share, in the grid and the chart
		/// </summary>
		private void BindTallyWages()
		{
			PayoutTallyModel model = new PayoutTallyModel();
			model.UserAcc = ICommon.GLocalAcc;
			// For year 2024 this gives "2024%". The income query in BindIncomeTongji gives
			// "2024-%" for the same year.
			model.PayYearMonth = textBoxPayoutTime.SelectedYear + "%";
			model.PayYear = textBoxPayoutTime.SelectedYear;
			model.PayMonth = textBoxPayoutTime.SelectedMonth;
			// The same model is queried twice: true gives the grid the share as text, false gives
			// the chart numbers.
			gridListWages.DataSource = ICommon.g_payoutTallyBLL.GetPayOutStatsData(model, true);
			gridListWages.SetGridListFormat(null);
			// Old points are cleared before each rebind, so repeated queries replace the chart
			// rather than add to it.
			chartTallyWages.Series[0].Points.Clear();
			// X values come from the month column and Y values from the amount column of the
			// numeric table's default view.
			chartTallyWages.Series[0].Points.DataBind(ICommon.g_payoutTallyBLL.GetPayOutStatsData(model, false).DefaultView, "payYearMonth", "payTotalAmount", null);
		}

		/// <summary>
		/// 收入统计: each month of the chosen year with its total and share, in the grid and the chart
		/// </summary>
		private void BindIncomeTongji()
		{
			IncomeTallyModel model = new IncomeTallyModel();
			model.UserAcc = ICommon.GLocalAcc;
			// The year pattern, the year and the month are all passed; which of them the stats
			// query uses is decided by the tally logic.
			model.RcvYearMonth = textBoxIncomeTime.SelectedYear + "-%";
			model.RcvYear = textBoxIncomeTime.SelectedYear;
			model.RcvMonth = textBoxIncomeTime.SelectedMonth;
			gridListTongji.DataSource = ICommon.g_incomeTallyBLL.GetIncomeStatsData(model, true);
			gridListTongji.SetGridListFormat(null);
			chartIncomeTongji.Series[0].Points.Clear();
			// The chart is bound to a second query with false, so its amounts are numbers, while
			// the grid above got the share as text.
			chartIncomeTongji.Series[0].Points.DataBind(ICommon.g_incomeTallyBLL.GetIncomeStatsData(model, false).DefaultView, "rcvYearMonth", "rcvAmt", null);
		}

		private void textQueryProduct_Click(object sender, EventArgs e)
		{
			BindTallyWages();
		}

		private void textQueryIncome_Click(object sender, EventArgs e)
		{
			BindIncomeTongji();
		}

		private void RunFirstQuery_Click(object sender, EventArgs e)
		{
			BindWagesTrend();
		}

		private void RunSecondQuery_Click(object sender, EventArgs e)
		{
			BindIncomeTrend();
		}

		/// <summary>
		/// The month's expense total, asked of the tally logic rather than summed from the rows.
		/// </summary>
		private void PayoutGrid_DataLoaded(object sender, EventArgs e)
		{
			// Runs on every DataSourceChanged of gridListWagesTrend, so it follows each trend
			// query. The month is passed as GetNumber returns it, with no dash.
			double total = ICommon.g_payoutTallyBLL.GetPayoutTotalAmt(ICommon.GLocalAcc, StringEx.GetNumber(textBoxWagesTime.Text, 8));
			labelEx2.Text = total.ToString(GetText(22));
		}

		private void IncomeGrid_DataLoaded(object sender, EventArgs e)
		{
			// Unlike the payout total, a dash is inserted after the fourth character. For example,
			// "202403" from GetNumber becomes "2024-03". A result shorter than four characters
			// would make Insert throw.
			double total = ICommon.g_incomeTallyBLL.GetIncomeTotalAmt(ICommon.GLocalAcc, StringEx.GetNumber(textBoxIncomeTrendTime.Text, 8).Insert(4, "-"));
			// The format string from GetText(22) decides how the total is printed.
			labelEx1.Text = total.ToString(GetText(22));
		}

		/// <summary>
		/// 导出支出统计表格
		/// </summary>
		private void ExportWagesMenuItem_Click(object sender, EventArgs e)
		{
			ExportGrid(gridListWages, textBoxPayoutTime.Text, GetText(65190), GetText(65258), GetText(65302));
		}

		/// <summary>
		/// 导出收入统计表格
		/// </summary>
		private void ExportTongjiMenuItem_Click(object sender, EventArgs e)
		{
			ExportGrid(gridListTongji, textBoxIncomeTime.Text, GetText(65328), GetText(65358), GetText(65402));
		}

		private void ExportGrid(GridListEx grid, string date, string name, string titleSuffix, string tip)
		{
			// The file name is the page's date text, then the name, then the current time from
			// ToLongDateTimeString3.
			string fileName = date + name + DateTime.Now.ToLongDateTimeString3();
			string title = GetText(65220) + date + titleSuffix;
			// The file headers follow the grid's columns by position.
			DataTable table = grid.DataSource;
			// Grid column i names table column i, so the table needs at least as many columns as
			// the grid has. The rename changes the bound table itself, not a copy made here.
			for (int i = 0; i < grid.Columns.Count; i++)
			{
				table.Columns[i].ColumnName = grid.Columns[i].HeaderText;
			}
			// A false result from CSVWrite shows no tip.
			if (CSVHelper.CSVWrite(fileName, table, title))
			{
				UCMessageTip.ShowOK(Parent, tip, 1000, GetTipLocation());
			}
		}

		private void SavePayoutChart_Click(object sender, EventArgs e)
		{
			SaveChart(chartTallyWages, textBoxPayoutTime.Text + GetText(65814));
		}

		private void SaveIncomeChart_Click(object sender, EventArgs e)
		{
			SaveChart(chartIncomeTongji, textBoxIncomeTime.Text + GetText(65834));
		}

		private void SaveChart(ChartEx chart, string name)
		{
			// The suggested name is passed by ref, so FileEx.SaveDialog can replace it with the
			// path the user picks before SaveImage uses it.
			string fileName = name + DateTime.Now.ToLongDateTimeString3();
			// A cancelled dialog writes nothing and shows no tip.
			if (!FileEx.SaveDialog(ref fileName, GetText(54098), GetText(54134)))
			{
				return;
			}
			// The format is always PNG, whatever extension the chosen path has.
			chart.SaveImage(fileName, ChartImageFormat.Png);
			UCMessageTip.ShowOK(Parent, GetText(54146), 1000, GetTipLocation());
		}

		/// <summary>
		/// The palette named by the probe's Tag; the item of items with that Tag is checked.
		/// </summary>
		private ChartColorPalette GetCheckedPalette(ToolStripMenuItem item, ToolStripItemCollection items)
		{
			ChartColorPalette palette;
			// When the Tag is null or names no palette, TryParse fails and leaves palette at the
			// enum's default value. The entries are still re-checked, so none of them stays
			// checked.
			Enum.TryParse(item.Tag as string, out palette);
			CheckByTag(item, items);
			return palette;
		}

		/// <summary>
		/// The chart type named by the probe's Tag, a pie when it names none; the item of items
		/// with that Tag is checked.
		/// </summary>
		private SeriesChartType GetCheckedChartType(ToolStripMenuItem item, ToolStripItemCollection items)
		{
			SeriesChartType chartType;
			// TryParse here is case-sensitive, so "Doughnut" gives Doughnut while "doughnut", an
			// empty name or a null Tag gives Pie.
			if (!Enum.TryParse(item.Tag as string, out chartType))
			{
				chartType = SeriesChartType.Pie;
			}
			CheckByTag(item, items);
			return chartType;
		}

		private static void CheckByTag(ToolStripMenuItem item, ToolStripItemCollection items)
		{
			// Separators and other non-menu items are skipped. Each menu item is checked or
			// unchecked, so a new choice also clears the old check.
			foreach (ToolStripItem menuItem in items)
			{
				ToolStripMenuItem check = menuItem as ToolStripMenuItem;
				if (check != null)
				{
					// The comparison uses Equals on the tags, so two different string objects with
					// the same name still match.
					check.Checked = check.Tag != null && check.Tag.Equals(item.Tag);
				}
			}
		}

		/// <summary>
		/// 支出统计图颜色列表点击: the chart takes the clicked palette, which is saved by name
		/// </summary>
		private void WagesPaletteMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			chartTallyWages.Palette = GetCheckedPalette(menuItem, ToolStripMenuItem30.DropDownItems);
			// Tag.ToString is called without a null check, so every item in this drop-down needs a
			// Tag; AddChoices gives each one its name.
			QuerySetting.WagesChartPalette = menuItem.Tag.ToString();
			// Assigning through QuerySetting only changes the in-memory settings; Save is what
			// keeps the choice for the next run.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// 收入统计图颜色列表点击
		/// </summary>
		private void IncomePaletteMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			chartIncomeTongji.Palette = GetCheckedPalette(menuItem, ToolStripMenuItem44.DropDownItems);
			QuerySetting.IncomeChartPalette = menuItem.Tag.ToString();
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// 支出统计图显示: the chart takes the clicked type, which is saved by name
		/// </summary>
		private void WagesChartTypeMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			chartTallyWages.Series[0].ChartType = GetCheckedChartType(menuItem, ToolStripMenuItem32.DropDownItems);
			QuerySetting.WagesChartType = menuItem.Tag.ToString();
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// 收入统计图显示
		/// </summary>
		private void IncomeChartTypeMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			chartIncomeTongji.Series[0].ChartType = GetCheckedChartType(menuItem, ToolStripMenuItem3.DropDownItems);
			QuerySetting.IncomeChartType = menuItem.Tag.ToString();
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// The zoom items check on click; the chart's zoom follows the check, which is saved.
		/// </summary>
		private void WagesZoomMenuItem_Click(object sender, EventArgs e)
		{
			// CheckOnClick toggles Checked before Click is raised, so the handler reads the new
			// state. That state is assigned to both the setting and the axis zoom in one chain.
			chartTallyWages.ChartAreas[0].AxisX.ScaleView.Zoomable = QuerySetting.WagesChartZoomable = ToolStripMenuItem40.Checked;
			Properties.Settings.Default.Save();
		}

		private void IncomeZoomMenuItem_Click(object sender, EventArgs e)
		{
			chartIncomeTongji.ChartAreas[0].AxisX.ScaleView.Zoomable = QuerySetting.IncomeChartZoomable = ToolStripMenuItem1.Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Fills a chart menu with one item a choice, tagged with the choice's name (a
		/// SeriesChartType or ChartColorPalette value) and captioned with prefix and name.
		/// </summary>
		private static void AddChoices(ToolStripMenuItem menu, string prefix, EventHandler click, params string[] names)
		{
			foreach (string name in names)
			{
				// The Tag is the bare name, while the caption adds the prefix. For example, the
				// income type menu shows GetText(65170) + "Pie" but its entry is tagged "Pie".
				menu.DropDownItems.Add(new ToolStripMenuItem(prefix + name, null, click) { Tag = name });
			}
		}
		/// <summary>
		/// Builds the three pages, binds columns by field name, lays out the controls at fixed
		/// pixel positions, and wires every menu and button. The chart menus are filled with tagged
		/// choices here, before Load, so InitializeCharts can find the saved choice among them.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			tabBar1 = new TabBarEx();
			dSkinTabItem1 = new DSkinTabItem();
			dSkinTabItem2 = new DSkinTabItem();
			dSkinTabItem3 = new DSkinTabItem();
			tabControl1 = new TabControlEx();
			dSkinTabPage1 = new DSkinTabPage();
			dSkinTabPage2 = new DSkinTabPage();
			dSkinTabPage3 = new DSkinTabPage();
			textBoxPayoutTime = new UCDatePage();
			textBoxIncomeTime = new UCDatePage();
			textBoxWagesTime = new UCDatePage();
			textBoxIncomeTrendTime = new UCDatePage();
			textQueryProduct = new DSkinButton();
			textQueryIncome = new DSkinButton();
			textQueryTallyWages = new DSkinButton();
			textQueryIncomeTrend = new DSkinButton();
			gridListWages = new GridListEx();
			gridListTongji = new GridListEx();
			gridListWagesTrend = new GridListEx();
			gridListIncomeTrend = new GridListEx();
			chartTallyWages = new ChartEx();
			chartIncomeTongji = new ChartEx();
			labelEx1 = new LabelEx();
			labelEx2 = new LabelEx();
			contextMenuStrip1 = new ContextMenuStripEx();
			contextMenuStrip2 = new ContextMenuStripEx();
			contextMenuStrip3 = new ContextMenuStripEx();
			contextMenuStrip4 = new ContextMenuStripEx();
			ContextMenuStrip5 = new ContextMenuStripEx();
			ContextMenuStrip6 = new ContextMenuStripEx();
			ToolStripMenuItem1 = new ToolStripMenuItem();
			ToolStripMenuItem2 = new ToolStripMenuItem();
			ToolStripMenuItem3 = new ToolStripMenuItem();
			ToolStripMenuItem4 = new ToolStripMenuItem();
			ToolStripMenuItem5 = new ToolStripMenuItem();
			ToolStripMenuItem6 = new ToolStripMenuItem();
			ToolStripMenuItem7 = new ToolStripMenuItem();
			ToolStripMenuItem10 = new ToolStripMenuItem();
			ToolStripMenuItem30 = new ToolStripMenuItem();
			ToolStripMenuItem32 = new ToolStripMenuItem();
			ToolStripMenuItem40 = new ToolStripMenuItem();
			ToolStripMenuItem41 = new ToolStripMenuItem();
			ToolStripMenuItem42 = new ToolStripMenuItem();
			ToolStripMenuItem43 = new ToolStripMenuItem();
			ToolStripMenuItem44 = new ToolStripMenuItem();
			ToolStripMenuItem45 = new ToolStripMenuItem();
			tabControl1.SuspendLayout();
			SuspendLayout();
			// The bar's items switch the pages of tabControl1.
			tabBar1.Dock = DockStyle.Top;
			tabBar1.Size = new Size(1227, 40);
			tabBar1.Items.Add(dSkinTabItem1);
			tabBar1.Items.Add(dSkinTabItem2);
			tabBar1.Items.Add(dSkinTabItem3);
			tabBar1.TabControl = tabControl1;
			tabBar1.ItemClick += tabBar1_ItemClick;
			dSkinTabItem1.TabPage = dSkinTabPage1;
			dSkinTabItem2.TabPage = dSkinTabPage2;
			dSkinTabItem3.TabPage = dSkinTabPage3;
			tabControl1.Dock = DockStyle.Fill;
			tabControl1.Controls.Add(dSkinTabPage1);
			tabControl1.Controls.Add(dSkinTabPage2);
			tabControl1.Controls.Add(dSkinTabPage3);
			// Page 1: the year's expenses by month, grid and chart.
			dSkinTabPage1.BackColor = Color.FromArgb(33, 35, 41);
			dSkinTabPage1.Controls.Add(textBoxPayoutTime);
			dSkinTabPage1.Controls.Add(textQueryProduct);
			dSkinTabPage1.Controls.Add(gridListWages);
			dSkinTabPage1.Controls.Add(chartTallyWages);
			// Page 2: the year's incomes by month, grid and chart.
			dSkinTabPage2.BackColor = Color.FromArgb(33, 35, 41);
			dSkinTabPage2.Controls.Add(textBoxIncomeTime);
			dSkinTabPage2.Controls.Add(textQueryIncome);
			dSkinTabPage2.Controls.Add(gridListTongji);
			dSkinTabPage2.Controls.Add(chartIncomeTongji);
			// Page 3: the month's expenses and incomes by day, with the month's totals.
			dSkinTabPage3.BackColor = Color.FromArgb(33, 35, 41);
			dSkinTabPage3.Controls.Add(textBoxWagesTime);
			dSkinTabPage3.Controls.Add(textQueryTallyWages);
			dSkinTabPage3.Controls.Add(labelEx2);
			dSkinTabPage3.Controls.Add(gridListWagesTrend);
			dSkinTabPage3.Controls.Add(textBoxIncomeTrendTime);
			dSkinTabPage3.Controls.Add(textQueryIncomeTrend);
			dSkinTabPage3.Controls.Add(labelEx1);
			dSkinTabPage3.Controls.Add(gridListIncomeTrend);
			PlaceQuery(textBoxPayoutTime, textQueryProduct, 0, textQueryProduct_Click);
			PlaceQuery(textBoxIncomeTime, textQueryIncome, 0, textQueryIncome_Click);
			PlaceQuery(textBoxWagesTime, textQueryTallyWages, 0, RunFirstQuery_Click);
			PlaceQuery(textBoxIncomeTrendTime, textQueryIncomeTrend, 345, RunSecondQuery_Click);
			// The columns are the queries' own, by the names they give them.
			AddColumns(gridListWages, "payYearMonth", "payTotalAmount", "payPercent");
			AddColumns(gridListTongji, "rcvYearMonth", "rcvAmt", "rcvPercent");
			AddColumns(gridListWagesTrend, "payDate", "payTotalAmount", "payCount");
			AddColumns(gridListIncomeTrend, "rcvDate", "rcvAmt", "rcvCount");
			gridListWages.Location = new Point(5, 90);
			gridListWages.Size = new Size(500, 560);
			gridListWages.ContextMenuStrip = contextMenuStrip1;
			gridListTongji.Location = new Point(5, 90);
			gridListTongji.Size = new Size(500, 560);
			gridListTongji.ContextMenuStrip = contextMenuStrip2;
			chartTallyWages.Location = new Point(515, 90);
			chartTallyWages.Size = new Size(565, 530);
			chartTallyWages.ContextMenuStrip = contextMenuStrip3;
			chartTallyWages.ChartAreas.Add(new ChartArea());
			chartTallyWages.Series.Add(new Series());
			chartIncomeTongji.Location = new Point(515, 90);
			chartIncomeTongji.Size = new Size(565, 530);
			chartIncomeTongji.ContextMenuStrip = contextMenuStrip4;
			chartIncomeTongji.ChartAreas.Add(new ChartArea());
			chartIncomeTongji.Series.Add(new Series());
			labelEx2.Location = new Point(5, 50);
			labelEx2.Size = new Size(700, 30);
			labelEx2.ForeColor = Color.FromArgb(151, 176, 199);
			labelEx1.Location = new Point(5, 390);
			labelEx1.Size = new Size(700, 30);
			labelEx1.ForeColor = Color.FromArgb(151, 176, 199);
			gridListWagesTrend.Location = new Point(5, 90);
			gridListWagesTrend.Size = new Size(1200, 250);
			gridListWagesTrend.ContextMenuStrip = ContextMenuStrip5;
			gridListWagesTrend.DataSourceChanged += PayoutGrid_DataLoaded;
			gridListIncomeTrend.Location = new Point(5, 430);
			gridListIncomeTrend.Size = new Size(1200, 250);
			gridListIncomeTrend.ContextMenuStrip = ContextMenuStrip6;
			gridListIncomeTrend.DataSourceChanged += IncomeGrid_DataLoaded;
			// Grid menus: copy and export; chart menus: type, palette, zoom and save as image.
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem2, ToolStripMenuItem5 });
			contextMenuStrip2.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem4, ToolStripMenuItem7 });
			contextMenuStrip3.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem32, ToolStripMenuItem30, ToolStripMenuItem40, ToolStripMenuItem41 });
			contextMenuStrip4.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem3, ToolStripMenuItem44, ToolStripMenuItem1, ToolStripMenuItem42 });
			ContextMenuStrip5.Items.Add(ToolStripMenuItem43);
			ContextMenuStrip6.Items.Add(ToolStripMenuItem45);
			ToolStripMenuItem2.Click += CopyWagesMenuItem_Click;
			ToolStripMenuItem5.Click += ExportWagesMenuItem_Click;
			ToolStripMenuItem4.Click += CopyTongjiMenuItem_Click;
			ToolStripMenuItem7.Click += ExportTongjiMenuItem_Click;
			ToolStripMenuItem41.Click += SavePayoutChart_Click;
			ToolStripMenuItem42.Click += SaveIncomeChart_Click;
			ToolStripMenuItem43.Click += CopyWagesTrendMenuItem_Click;
			ToolStripMenuItem45.Click += CopyIncomeTrendMenuItem_Click;
			// The charts' types (those that SelectChartType in UCQuickQuery.ObfuscatedCharts.cs maps)
			// and palettes (those the palette handlers know), as InitializeCharts reads them by Tag.
			string[] chartTypes = { "Column", "Funnel", "Polar", "Bar", "Line", "SplineArea", "Radar", "Area", "Pyramid", "Doughnut", "Spline", "Pie" };
			string[] palettes = { "Pastel", "EarthTones", "Light", "Grayscale", "BrightPastel", "SeaGreen" };
			AddChoices(ToolStripMenuItem32, GetText(65180), WagesChartTypeMenuItem_Click, chartTypes);
			AddChoices(ToolStripMenuItem3, GetText(65170), IncomeChartTypeMenuItem_Click, chartTypes);
			AddChoices(ToolStripMenuItem30, string.Empty, WagesPaletteMenuItem_Click, palettes);
			AddChoices(ToolStripMenuItem44, string.Empty, IncomePaletteMenuItem_Click, palettes);
			ToolStripMenuItem40.CheckOnClick = true;
			ToolStripMenuItem40.Click += WagesZoomMenuItem_Click;
			ToolStripMenuItem1.CheckOnClick = true;
			ToolStripMenuItem1.Click += IncomeZoomMenuItem_Click;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(33, 35, 41);
			Controls.Add(tabControl1);
			Controls.Add(tabBar1);
			Name = "UCQuickQuery";
			Size = new Size(1227, 733);
			Load += UCQuickQuery_Load;
			tabControl1.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Each column's Name and DataPropertyName are the same field name, so a grid shows only
		/// query columns with these exact names, each 160 pixels wide.
		/// </summary>
		private static void AddColumns(GridListEx grid, params string[] fields)
		{
			foreach (string field in fields)
			{
				grid.Columns.Add(new DSkinGridListColumn { Name = field, DataPropertyName = field, Width = 160 });
			}
		}

		/// <summary>A date page and its query button in a row of a page, at y.</summary>
		private static void PlaceQuery(UCDatePage date, DSkinButton query, int y, EventHandler click)
		{
			// Each date page starts on this month.
			date.SetMonth(DateTime.Now.Month);
			// The date page sits 5 pixels below y and the button 7 pixels below, beside it at x
			// 715. With y = 345 the date lands at (5, 350) and the button at (715, 352).
			date.Location = new Point(5, y + 5);
			date.Size = new Size(700, 38);
			query.Location = new Point(715, y + 7);
			query.Size = new Size(80, 34);
			// Handlers are added, not replaced, so placing the same button twice would run its
			// query twice per click.
			query.Click += click;
		}
	}

	/// <summary>
	/// The quick query's choices of grids and charts: grids shown, for this run of the program;
	/// chart palettes and types (the names of ChartColorPalette and SeriesChartType values) and
	/// zoom, kept in the settings.
	/// </summary>
	internal static class QuerySetting
	{
		/// <summary>
		/// Each access reads Properties.Settings.Default again rather than keeping a copy.
		/// </summary>
		private static Properties.Settings Settings => Properties.Settings.Default;

		/// <summary>
		/// The grid flags live only in these static properties: they start true on every run and
		/// are never written to the settings.
		/// </summary>
		public static bool WagesGridEnabled { get; set; } = true;

		public static bool TongjiGridEnabled { get; set; } = true;

		/// <summary>
		/// The palette and chart type properties hold enum names as strings. The chart code parses
		/// them back with Enum.TryParse, so an unknown name falls back rather than throwing.
		/// </summary>
		public static string IncomeChartPalette { get => Settings.IncomeChartPalette; set => Settings.IncomeChartPalette = value; }

		public static string WagesChartPalette { get => Settings.WagesChartPalette; set => Settings.WagesChartPalette = value; }

		public static string IncomeChartType { get => Settings.IncomeChartType; set => Settings.IncomeChartType = value; }

		public static string WagesChartType { get => Settings.WagesChartType; set => Settings.WagesChartType = value; }

		/// <summary>
		/// The zoom properties are passed straight through to the settings, and they persist only
		/// when Save is called, as the zoom handlers do.
		/// </summary>
		public static bool IncomeChartZoomable { get => Settings.IncomeChartZoomable; set => Settings.IncomeChartZoomable = value; }

		public static bool WagesChartZoomable { get => Settings.WagesChartZoomable; set => Settings.WagesChartZoomable = value; }
	}
}
