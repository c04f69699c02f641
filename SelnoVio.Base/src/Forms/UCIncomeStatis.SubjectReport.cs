/*
 * Handles the control's constructor and load step, and loads data for the accounting period picked
 * on the date pager. Loading runs only outside design mode: it sets the level names, skins the
 * grid and the context menu from SkinTools, and subscribes to grid data-source changes. A month
 * click or a value change on uCDatePage1 builds a year-month key and calls dataLoad. dataLoad
 * queries NoIncomeBll for records with that IssueDate. When records exist, it stores them in
 * fillnoincome.noincome and queues a report fetch that fills the comparison labels. When none
 * exist, it resets the view and queues loading of the no-income list into the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DSkin.Common;
using SelnoVio.BLL;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
	public partial class UCIncomeStatis : UserControlEx
	{
		/// <summary>
		/// InitializeComponent builds the controls and attaches the Load, date-pager, context-menu
		/// and menu-item handlers; none of them fire before it runs.
		/// </summary>
		public UCIncomeStatis()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The IsDesignModel check keeps the SkinTools lookups and list setup out of the designer.
		/// At run time these values replace several designer settings; for example,
		/// HScrollBar.ScrollBarLenght goes from 100 to 20.
		/// </summary>
		private void UCOutcomeStatis_Load(object sender, EventArgs e)
		{
			if (!base.IsDesignModel)
			{
				// Seven level names in order, with index 0 as the first level.
				this.LevelList = new List<string>
				{
					"一级",
					"二级",
					"三级",
					"四级",
					"五级",
					"六级",
					"七级"
				};
				this.FirstColumnWidth = 558;
				this.dskinGridList1.HeaderForeColor = SkinTools.GetForeColor();
				this.dskinGridList1.HeaderFont = SkinTools.GetBaseFont();
				this.dskinGridList1.BackColor = ControlPaint.LightLight(SkinTools.GetBackColor());
				this.dskinGridList1.HScrollBar.ArrowHoverColor = Color.DimGray;
				this.dskinGridList1.HScrollBar.ArrowNormalColor = ControlPaint.Dark(ControlPaint.LightLight(SkinTools.GetBackColor()), 0.1f);
				this.dskinGridList1.HScrollBar.Fillet = false;
				this.dskinGridList1.HScrollBar.Maximum = 100;
				this.dskinGridList1.HScrollBar.Orientation = Orientation.Vertical;
				this.dskinGridList1.HScrollBar.ScrollBarLenght = 20;
				this.dskinGridList1.HScrollBar.ScrollBarNormalColor = Color.FromArgb(48, 133, 149);
				this.dskinGridList1.HScrollBar.ScrollBarPartitionWidth = new Padding(1, 0, 1, 0);
				this.dskinGridList1.HScrollBar.SmallChange = 5;
				this.dskinGridList1.LastPageButton.BackColor = Color.Transparent;
				this.dskinGridList1.LastPageButton.Location = new Point(23, 480);
				this.dskinGridList1.LastPageButton.Margin = new Padding(1);
				this.dskinGridList1.LastPageButton.BitmapCache = true;
				this.dskinGridList1.LastPageButton.Size = new Size(75, 23);
				this.dskinGridList1.LastPageButton.Visible = false;
				this.dskinGridList1.NextPageButton.BackColor = Color.Transparent;
				this.dskinGridList1.NextPageButton.Location = new Point(505, 480);
				this.dskinGridList1.NextPageButton.Margin = new Padding(1);
				this.dskinGridList1.NextPageButton.BitmapCache = true;
				this.dskinGridList1.NextPageButton.Size = new Size(75, 23);
				this.dskinGridList1.NextPageButton.Visible = false;
				this.dskinGridList1.SelectedItem = null;
				this.dskinGridList1.SelectedItemsBackColor = ControlPaint.Dark(SystemColors.Highlight, 0.1f);
				this.dskinGridList1.SingleItemsBackColor = ControlPaint.Light(SystemColors.ControlLight, 0.1f);
				this.dskinGridList1.VScrollBar.LargeChange = 20;
				this.dskinGridList1.VScrollBar.Location=new Point(275, 0);
				this.dskinGridList1.VScrollBar.Margin = new Padding(1, 3, 1, 3);
				this.dskinGridList1.VScrollBar.ScrollBarLenght = 29;
				this.dskinGridList1.VScrollBar.Size =new Size(4, 26);
				this.dskinGridList1.VScrollBar.Visible = false;
				// Subscribed here rather than in the designer, so the empty-period caption is only
				// set at run time.
				this.dskinGridList1.DataSourceChanged += this.dskinGridList1_DataSourceChanged;
				this.dskinContextMenuStrip1.Arrow = Color.Empty;
				this.dskinContextMenuStrip1.Back = Color.FromArgb(250, 250, 250);
				this.dskinContextMenuStrip1.BackColor = Color.Transparent;
				this.dskinContextMenuStrip1.BackRadius = 4;
				this.dskinContextMenuStrip1.Base = Color.FromArgb(28, 28, 28);
				this.dskinContextMenuStrip1.CheckedImage = null;
				this.dskinContextMenuStrip1.DropDownImageSeparator = Color.FromArgb(230, 230, 230);
				this.dskinContextMenuStrip1.Fore = Color.Black;
				this.dskinContextMenuStrip1.HoverFore = Color.White;
				this.dskinContextMenuStrip1.ImageScalingSize = new Size(20, 20);
				this.dskinContextMenuStrip1.ItemAnamorphosis = false;
				this.dskinContextMenuStrip1.ItemBorder = Color.FromArgb(112, 135, 213);
				this.dskinContextMenuStrip1.ItemBorderShow = false;
				this.dskinContextMenuStrip1.ItemHover = Color.FromArgb(28, 28, 28);
				this.dskinContextMenuStrip1.ItemPressed = Color.FromArgb(242, 242, 242);
				this.dskinContextMenuStrip1.ItemRadius = 4;
				this.dskinContextMenuStrip1.ItemRadiusStyle = RoundStyle.Right;
				this.dskinContextMenuStrip1.ItemSplitter = Color.White;
				this.dskinContextMenuStrip1.ItemSplitterShadowColor = Color.Silver;
				this.dskinContextMenuStrip1.RadiusStyle = RoundStyle.Right;
				this.dskinContextMenuStrip1.ShowCheckMargin = false;
				this.dskinContextMenuStrip1.SkinAllColor = true;
				this.dskinContextMenuStrip1.TextRenderMode = TextRenderingHint.AntiAlias;
				this.dskinContextMenuStrip1.TitleAnamorphosis = false;
				this.dskinContextMenuStrip1.TitleColor = Color.FromArgb(150, 150, 150);
				this.dskinContextMenuStrip1.TitleRadius = 4;
				this.dskinContextMenuStrip1.TitleRadiusStyle = RoundStyle.Bottom;
			}
		}

		/// <summary>
		/// LastChecktNode is removed before relocking, so it must be non-null when this menu item
		/// is clicked.
		/// </summary>
		private void 锁定一级科目ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LastChecktNode.Remove();
			this.LockFirstLevelAccountTitle();
		}

		private void 锁定二级科目ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LastChecktNode.Remove();
			this.LockSecondLevelAccountTitle();
		}

		/// <summary>
		/// An empty noincome list (Count 0) makes the grid show the no-records caption for the
		/// period.
		/// </summary>
		private void dskinGridList1_DataSourceChanged(object sender, EventArgs e)
		{
			if (this.fillnoincome.noincome.Count <= 0)
			{
				this.dskinGridList1.NoItemCaption = "该会计期间暂无记录";
			}
		}

		private void uCDatePage1_ButtonMonthMouseClick(object sender, EventArgs e)
		{
			// The period key is SelectedYear times 100 plus the SelectedValue month, as text. For
			// March 2020 the key is "202003". dataLoad compares this key against IssueDate
			// as a string.
			this.dataLoad((this.uCDatePage1.SelectedYear * 100 + Convert.ToInt32(this.uCDatePage1.SelectedValue)).ToString());
		}

		/// <summary>
		/// Builds the same year-month key as the month click, so picking a value and clicking a
		/// month load the same period.
		/// </summary>
		private void uCDatePage1_SelectedValueChanged(object sender, EventArgs e)
		{
			this.dataLoad((this.uCDatePage1.SelectedYear * 100 + Convert.ToInt32(this.uCDatePage1.SelectedValue)).ToString());
		}
		/// <summary>
		/// The year parameter holds the full year-month key, not just a year. ylist is a deferred
		/// OrderBy query, so Count(), ToList() and the loops below each enumerate and sort it
		/// again.
		/// </summary>
		private void dataLoad(string year)
		{
			NoIncomeBll bll = new NoIncomeBll();
			IEnumerable<NoIncomeModel> ylist = bll.GetEntitys(c => c.IssueDate == year).OrderBy(c => c.IncomeCode);
			if (0 < ylist.Count())
			{
				this.tableLayoutPanel2.Visible = true;
				this.remToolStripButton2.Enabled = true;
				this.fillnoincome.noincome = ylist.ToList<NoIncomeModel>();
				this.dtComparisontable =new DataTable();
				// BeginInvoke posts this delegate to the UI thread's message queue, so it runs
				// after dataLoad returns. The linkage-panel check below therefore runs before the
				// report table is filled.
				this.BeginInvoke((Action)(delegate ()
				{
					DataRow[] rows;
					this.dtComparisontable = bll.ERP_IncomeReport();
					if (this.dtComparisontable.Rows.Count > 0)
					{
						// In the OnID 9999 row, column 3 is the amount and column 6 is the annual
						// base. If column 3 is 250 and column 6 is 1000, the label ends with
						// "(25.00)%". The amtIncome > 0 check prevents a division by zero.
						rows = dtComparisontable.Select("OnID = '9999'");
						if (rows.Length>0)
						{
							double amtIncome = Convert.ToDouble(rows[0].ItemArray[6]);
							if (amtIncome>0)
							{
								checkBox1.Visible = true;
								labIncome.Text = "与本年度累计销售收入比较为：" + HandlerMoney(Convert.ToDouble(rows[0].ItemArray[3]))+ String.Format("({0})%",(((Convert.ToDouble(rows[0].ItemArray[3]) / amtIncome) * 100).ToString("F2")));
                                labIncome.Visible = true;
							}
						}
					}
					rows = dtComparisontable.Select("OnID = '8888'");
					if (rows.Length>0)
					{
						bool isnull = true;
						string onname = "";
						string onDifference = "-";
						var list1 = new List<decimal?>();
						var list2 = new List<decimal?>();
						// i runs from 1 to 7 and selects the level name; for example, i = 3 sets
						// onname to "三级". i also picks the row of tableLayoutPanel5 that is read
						// below.
						for (int i = 1; i < 8; i++)
						{
							string onID = i.ToString();
							if (onID == "1")
							{
								onname = "一级";
							}
							if (onID == "2")
							{
								onname = "二级";
							}
							if (onID.IsIn("3"))
							{
								onname = "三级";
							}
							if (onID.IsIn("4"))
							{
								onname = "四级";
							}
							if (onID.IsIn("5"))
							{
								onname = "五级";
							}
							if (onID.IsIn("6"))
							{
								onname = "六级";
							}
							if (onID.IsIn("7"))
							{
								onname = "七级";
							}
							for (int j = 0; j < 7; j++)
							{
								foreach (var item in rows)
								{
									foreach (var item1 in ylist)
									{
										// A record matches only if it is not an end record and its
										// IncomeCode equals column 1 of the report row. The row is
										// first labelled without a difference, and its columns 3
										// and 5 are collected for the box plots.
										if (item1.IsEnd == false)
										{
											if (item1.IncomeCode == item.ItemArray[1].ToString())
											{
												this.LabelAdvComparisonTable(onname, item, false);
												isnull = false;
												list1.Add(Convert.ToDecimal(item.ItemArray[3]));
												list2.Add(Convert.ToDecimal(item.ItemArray[5]));
												// Reads column 4 of tableLayoutPanel3 at the
												// selected grid row's OnID minus 1. With no selected
												// item no label is read. The OnID must parse to an
												// integer of 1 or more.
												Label label = this.dskinGridList1.SelectedItem == null ? null : (Label)this.tableLayoutPanel3.GetControlFromPosition(4, ((DataRowView)this.dskinGridList1.SelectedItem.DataBoundItem)["OnID"].ToString().ToInt() - 1);
												// With no selected grid row, or no label at that
												// cell, the difference label is skipped for this
												// match.
												if (label == null)
												{
													continue;
												}
												// Column 4 at row i - 1; for i = 2 this is row 1.
												// The as cast yields null if the cell holds no
												// Label.
												Label control = this.tableLayoutPanel5.GetControlFromPosition(4, i - 1) as Label;
												string text = this.FormatNumber(control.Text);
												string text2 = this.FormatNumber(label.Text);
												// A blank value on either side, or an exception from
												// CalculationDifference, gives "-". The second
												// labelling call therefore always receives a
												// difference string.
												if (text2.IsNullOrWhiteSpace() || text.IsNullOrWhiteSpace())
												{
													onDifference = "-";
												}
												else
												{
													try
                                                    {
                                                        onDifference = this.CalculationDifference(text2, text);
                                                    }
													catch
                                                    {
                                                        onDifference = "-";
                                                    }
												}
												this.LabelAdvComparisonTable(onname, item, true, onDifference);
											}
										}
									}
								}
							}
						}
						// isnull becomes false after any match. The column 3 list is then passed
						// to Total.Boxplot, followed by the column 5 list.
						if (!isnull)
						{
							this.remToolStripButton3.Enabled = true;
                            this.Total.Boxplot(list1);
                            this.Total.Boxplot(list2);
						}
					}
				}));
				// Reopens the linkage panel for the currently selected row if linkage is on and a
				// row is selected.
				if (this.LinkagePanel && this.GetSelectedRowIndex() >= 0)
				{
					this.OpenLinkagePanel(this.dskinGridList1.SelectedItem.DataBoundItem as DataRowView);
				}
			}
			else
			{
				// With no records for the period, the summary panel is hidden and both comparison
				// buttons are disabled.
				this.FirstColumnWidth = 0;
				this.LinkagePanel = false;
				this.tableLayoutPanel2.Visible = false;
				this.remToolStripButton3.Enabled = false;
				this.remToolStripButton2.Enabled = false;
				// noincome is rebuilt from the DataRowView bound to each checked node, converted
				// by ItemAssemble.
				this.fillnoincome.noincome = (from c in this.CheckedNodes
				select (DataRowView)c.DataBoundItem into c
				select this.ItemAssemble(c)).ToList<NoIncomeModel>();
				// The grid is cleared and the chart rebound right away. The queued delegate then
				// shows the first table of ERP_NoIncomeList and opens the linkage panel once the
				// UI thread processes it.
				this.dskinGridList1.DataSource = null;
				this.chartIncome.DataBind();
				DataSet ds = null;
				this.BeginInvoke((Action)(delegate ()
				{
					ds = bll.ERP_NoIncomeList();
					this.dskinGridList1.DataSource = ds.Tables[0];
					this.OpenLinkagePanel();
				}));
			}
		}
	}
}
