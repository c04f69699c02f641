using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
namespace SelnoVio.Base.Forms
{
	public partial class UCIncomeStatis : UserControlEx
	{
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UCIncomeStatis));
			this.chartIncome = new Chart();
			this.dskinPanel3 = new DSkinPanel();
			this.dskinGridList1 = new DSkinGridList();
			this.tableLayoutPanel2 = new DSkinTableLayoutPanel();
			this.tableLayoutPanel8 = new DSkinTableLayoutPanel();
			this.当期表格 = new DSkinGridList();
			this.dskinPanel2 = new DSkinPanel();
			this.toolStrip1 = new ToolStrip();
			this.homeToolStripButton = new ToolStripButton();
			this.remToolStripButton1 = new ToolStripButton();
			this.remToolStripButton2 = new ToolStripButton();
			this.remToolStripButton3 = new ToolStripButton();
			this.wordToolStripButton = new ToolStripButton();
			this.uCDatePage1 = new UCDatePage();
			this.dskinContextMenuStrip1 = new DSkinContextMenuStrip();
			this.锁定一级科目ToolStripMenuItem = new ToolStripMenuItem();
			this.锁定二级科目ToolStripMenuItem = new ToolStripMenuItem();
			this.dskinPanel3.SuspendLayout();
			this.dskinGridList1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.dskinPanel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.dskinContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.chartIncome.BackColor = Color.Transparent;

			ChartArea chartArea;
			ChartArea area = new ChartArea("pieChartArea")
			{
				BackColor = Color.FromArgb(0x40, 0x45, 0x4b),
				BackGradientStyle = GradientStyle.LeftRight,
				InnerPlotPosition = {
					Auto = false,
					X = 6.74224233f,
					Y = 2.84525537f,
					Width = 86.51551f,
					Height = 71.53475f
				}
			};
			chartArea = area;
			this.chartIncome.ChartAreas.Add(chartArea);

			this.chartIncome.ImeMode = ImeMode.NoControl;

			Title title;
			Title item = new Title("", Docking.Bottom, new Font("Microsoft YaHei UI", 12f, FontStyle.Regular), Color.White)
			{
				Name = "PieTitle",
				DockedToChartArea = "pieChartArea",
				IsDockedInsideChartArea = false,
				ForeColor = Color.White,
				Position = {
					Auto = false,
					X = 44.9221039f,
					Y = 92.50243f,
					Width = 50f,
					Height = 7.162392f
				}
			};
			title = item;
			this.chartIncome.Titles.Add(title);
			this.chartIncome.SendToBack();
			this.dskinPanel3.BackColor = Color.White;
			this.dskinPanel3.DuiBackgroundRender.BorderWidth = 0;
			this.dskinPanel3.Padding = new Padding(0, 1, 0, 0);
			this.dskinPanel3.DuiBackgroundRender.Radius = 0;
			this.dskinPanel3.RightBottom = (Image)resources.GetObject("dskinPanel3.RightBottom");
			this.dskinPanel3.Controls.Add(this.dskinGridList1);
			this.dskinPanel3.Dock=DockStyle.Left ;
			this.dskinPanel3.Location=new Point(0, 75);
			this.dskinPanel3.Margin = new Padding(0);
			this.dskinPanel3.Name = "dskinPanel3";
			this.dskinPanel3.Size = new Size(560, 505);
			this.dskinGridList1.HScrollBar.ArrowHoverColor = Color.DimGray;
			this.dskinGridList1.HScrollBar.ArrowNormalColor = Color.FromArgb(196, 196, 196);
			this.dskinGridList1.BackColor = Color.WhiteSmoke;
			this.dskinGridList1.DuiBackgroundRender.BorderColor=Color.FromArgb(196, 196, 196);
			this.dskinGridList1.HScrollBar.Fillet = false;
			this.dskinGridList1.HeaderForeColor=Color.White;
			this.dskinGridList1.Location = new Point(0, 0);
			this.dskinGridList1.HScrollBar.Maximum = 100;
			this.dskinGridList1.Name = "dskinGridList1";
			this.dskinGridList1.HScrollBar.Orientation = Orientation.Vertical;
			this.dskinGridList1.HScrollBar.ScrollBarLenght = 100;
			this.dskinGridList1.HScrollBar.ScrollBarNormalColor = Color.FromArgb(196, 196, 196);
			this.dskinGridList1.HScrollBar.ScrollBarPartitionWidth = new Padding(1, 0, 1, 0);
			this.dskinGridList1.SelectedItemsBackColor = Color.FromArgb(41, 76, 191);
			this.dskinGridList1.SingleItemsBackColor = ControlPaint.Light(SystemColors.ControlLight, 0.1f);
			this.dskinGridList1.Size = new Size(559, 479);
			this.dskinGridList1.VScrollBar.ArrowHoverColor = Color.DimGray;
			this.dskinGridList1.VScrollBar.ArrowNormalColor = Color.FromArgb(196, 196, 196);
			this.dskinGridList1.VScrollBar.Fillet = false;
			this.dskinGridList1.VScrollBar.LargeChange = 20;
			this.dskinGridList1.VScrollBar.Location = new Point(275, 0);
			this.dskinGridList1.VScrollBar.Margin = new Padding(1, 3, 1, 3);
			this.dskinGridList1.VScrollBar.Maximum = 100;
			this.dskinGridList1.VScrollBar.Orientation = Orientation.Vertical;
			this.dskinGridList1.VScrollBar.ScrollBarLenght = 29;
			this.dskinGridList1.VScrollBar.ScrollBarNormalColor = Color.FromArgb(196, 196, 196);
			this.dskinGridList1.VScrollBar.ScrollBarPartitionWidth = new Padding(4);
			this.dskinGridList1.VScrollBar.SmallChange = 5;
			this.dskinGridList1.VScrollBar.Size = new Size(4, 26);
			this.dskinGridList1.VScrollBar.Visible = false;

			this.tableLayoutPanel2.BackColor = Color.White;
			this.tableLayoutPanel2.DuiBackgroundRender.BorderWidth = 0;
			this.tableLayoutPanel2.MinimumSize=new Size(0, 75);
			this.tableLayoutPanel2.Padding = new Padding(0, 1, 0, 1);
			this.tableLayoutPanel2.DuiBackgroundRender.Radius = 0;
			this.tableLayoutPanel2.RightBottom = (Image)resources.GetObject("tableLayoutPanel2.RightBottom");
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21f));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel8, 0, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Top;
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.Size = new Size(1540, 75);
			this.tableLayoutPanel8.Controls.Add(this.当期表格, 0, 0);
			this.tableLayoutPanel8.Dock = DockStyle.Bottom;
			this.tableLayoutPanel8.Location = new Point(1, 0);
			this.tableLayoutPanel8.Margin=new Padding(0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 1;
			this.tableLayoutPanel8.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel8.Size = new Size(1540, 75);
			this.当期表格.BackColor = Color.Transparent;
			this.当期表格.DataSource = null;
			this.当期表格.FixedColumns = 1;
			this.当期表格.HeadersVisible = false;
			this.当期表格.Location = new Point(0, 40);
			this.当期表格.Margin = new Padding(0);
			this.当期表格.Name = "当期表格";
			this.当期表格.Size = new Size(1540, 35);

			this.dskinPanel2.BackColor = Color.White;
			this.dskinPanel2.DuiBackgroundRender.BorderWidth = 0;
			this.dskinPanel2.MinimumSize=new Size(0, 40);
			this.dskinPanel2.Padding = new Padding(0, 1, 0, 1);
			this.dskinPanel2.DuiBackgroundRender.Radius = 0;
			this.dskinPanel2.RightBottom = (Image)resources.GetObject("dskinPanel2.RightBottom");
			this.dskinPanel2.Controls.Add(this.toolStrip1);
			this.dskinPanel2.Controls.Add(this.uCDatePage1);
			this.dskinPanel2.Dock = DockStyle.Top;
			this.dskinPanel2.Location=new Point(0, 0);
			this.dskinPanel2.Name = "dskinPanel2";
			this.dskinPanel2.Size = new Size(1540, 41);
			this.toolStrip1.BackColor = Color.Transparent;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;

            List<ToolStripItem> list = new List<ToolStripItem>();
            list.Add(this.homeToolStripButton);
            list.Add(this.remToolStripButton1);
            list.Add(this.remToolStripButton2);
            list.Add(this.remToolStripButton3);
            this.toolStrip1.Items.AddRange(list.ToArray());

            this.toolStrip1.Location = new Point(747, 1);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new Padding(5, 0, 5, 0);
			this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
			this.toolStrip1.Visible = false;
			this.homeToolStripButton.Font = new Font(SystemHelper.GetSelfAdaption(12f, 0.7f, false, 10f), FontStyle.Bold);
			this.homeToolStripButton.ForeColor = Color.White;
			this.homeToolStripButton.Image = (Properties.Resources.shouye_clip);
			this.homeToolStripButton.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.homeToolStripButton.Margin = new Padding(2, 5, 0, 5);
			this.homeToolStripButton.Name = "homeToolStripButton";
			this.homeToolStripButton.Size = new Size(100, 29);
			this.homeToolStripButton.Text = "一级科目";
			this.homeToolStripButton.Visible = false;
			this.remToolStripButton1.Font = new Font(SystemHelper.GetSelfAdaption(12f, 0.7f, false, 10f), FontStyle.Bold);
			this.remToolStripButton1.ForeColor = Color.White;
			this.remToolStripButton1.Image = (Properties.Resources.shangyibu);
			this.remToolStripButton1.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.remToolStripButton1.Margin = new Padding(2, 5, 0, 5);
			this.remToolStripButton1.Name = "remToolStripButton1";
			this.remToolStripButton1.Size = new Size(100, 29);
			this.remToolStripButton1.Text = "二级科目";
			this.remToolStripButton1.Visible = false;
			this.remToolStripButton2.Enabled = false;
			this.remToolStripButton2.Font = new Font(SystemHelper.GetSelfAdaption(12f, 0.7f, false, 10f), FontStyle.Bold);
			this.remToolStripButton2.ForeColor = Color.White;
			this.remToolStripButton2.Image = (Properties.Resources.down);
			this.remToolStripButton2.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.remToolStripButton2.Margin = new Padding(2, 5, 0, 5);
			this.remToolStripButton2.Name = "remToolStripButton2";
			this.remToolStripButton2.Size = new Size(200, 29);
			this.remToolStripButton2.Text = "上月较本月增减表";
			this.remToolStripButton3.Enabled = false;
			this.remToolStripButton3.Font = new Font(SystemHelper.GetSelfAdaption(12f, 0.7f, false, 10f), FontStyle.Bold);
			this.remToolStripButton3.ForeColor = Color.White;
			this.remToolStripButton3.Image = (Properties.Resources.down);
			this.remToolStripButton3.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.remToolStripButton3.Margin = new Padding(2, 5, 0, 5);
			this.remToolStripButton3.Name = "remToolStripButton3";
			this.remToolStripButton3.Size = new Size(200, 29);
			this.remToolStripButton3.Text = "与对比期的列总表";
			this.uCDatePage1.BackColor = Color.Transparent;
			this.uCDatePage1.BorderColor = Color.FromArgb(186, 186, 186);
			this.uCDatePage1.BtnBackColor = Color.Navy;
			this.uCDatePage1.BtnForeColor = Color.White;
			this.uCDatePage1.BtnMouseBackColor = Color.Navy;
			this.uCDatePage1.BtnMouseForeColor = Color.White;
			this.uCDatePage1.BtnMouseSize = new Size(35, 35);
			this.uCDatePage1.ColorIsYear = Color.Black;
			this.uCDatePage1.Location = new Point(13, 3);
			this.uCDatePage1.Margin = new Padding(2);
			this.uCDatePage1.Name = "uCDatePage1";
			this.uCDatePage1.SelectedYear = 2020;
			this.uCDatePage1.Size = new Size(500, 35);
			this.uCDatePage1.ButtonMonthMouseClick += this.uCDatePage1_ButtonMonthMouseClick;
            this.uCDatePage1.SelectedValueChanged += this.uCDatePage1_SelectedValueChanged;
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

            List<ToolStripItem> list1 = new List<ToolStripItem>();
            list1.Add(this.锁定一级科目ToolStripMenuItem);
            list1.Add(this.锁定二级科目ToolStripMenuItem);
            this.dskinContextMenuStrip1.Items.AddRange(list1.ToArray());

            this.dskinContextMenuStrip1.ItemSplitter = Color.White;
			this.dskinContextMenuStrip1.ItemSplitterShadowColor = Color.Silver;
			this.dskinContextMenuStrip1.Name = "dskinContextMenuStrip1";
			this.dskinContextMenuStrip1.RadiusStyle = RoundStyle.Right;
			this.dskinContextMenuStrip1.ShowCheckMargin = false;
			this.dskinContextMenuStrip1.SkinAllColor = true;
			this.dskinContextMenuStrip1.TextRenderMode = TextRenderingHint.AntiAlias;
			this.dskinContextMenuStrip1.TitleAnamorphosis = false;
			this.dskinContextMenuStrip1.TitleColor = Color.FromArgb(150, 150, 150);
			this.dskinContextMenuStrip1.TitleRadius = 4;
			this.dskinContextMenuStrip1.TitleRadiusStyle = RoundStyle.Bottom;
			this.dskinContextMenuStrip1.Opening += this.dskinContextMenuStrip1_Opening;

            this.锁定一级科目ToolStripMenuItem.Image = (Properties.Resources.down);
			this.锁定一级科目ToolStripMenuItem.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.锁定一级科目ToolStripMenuItem.Name = "锁定一级科目ToolStripMenuItem";
			this.锁定一级科目ToolStripMenuItem.Padding = new Padding(20, 4, 2, 4);
			this.锁定一级科目ToolStripMenuItem.Size = new Size(142, 29);
			this.锁定一级科目ToolStripMenuItem.Text = "锁定一级科目";
			this.锁定一级科目ToolStripMenuItem.Click += this.锁定一级科目ToolStripMenuItem_Click;
			this.锁定二级科目ToolStripMenuItem.Image = (Properties.Resources.xs_one);
			this.锁定二级科目ToolStripMenuItem.ImageTransparentColor = Color.FromArgb(128, 128, 128);
			this.锁定二级科目ToolStripMenuItem.Name = "锁定二级科目ToolStripMenuItem";
			this.锁定二级科目ToolStripMenuItem.ShortcutKeys = (Keys.Control | Keys.X);
			this.锁定二级科目ToolStripMenuItem.ShowShortcutKeys = false;
			this.锁定二级科目ToolStripMenuItem.Size = new Size(142, 29);
			this.锁定二级科目ToolStripMenuItem.Text = "锁定二级科目";
			this.AutoScaleDimensions=new SizeF(5.25f, 10f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.Controls.Add(this.chartIncome);
			this.Controls.Add(this.dskinPanel3);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.dskinPanel2);
			this.Font = new Font("Microsoft YaHei UI", 10f);
			this.Name = "UCIncomeStatis";
			this.Size = new Size(1540, 580);
			base.Load += this.UCOutcomeStatis_Load;

			this.dskinPanel3.ResumeLayout(false);
			this.dskinGridList1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.dskinPanel2.ResumeLayout(false);
			this.dskinPanel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.dskinContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private IContainer components;

		private ToolStrip toolStrip1;

		internal ToolStripButton homeToolStripButton;

		internal ToolStripButton remToolStripButton1;

		internal ToolStripButton wordToolStripButton;

		private DSkinPanel dskinPanel2;

		private DSkinPanel dskinPanel3;

		private DSkinTableLayoutPanel tableLayoutPanel2;

		private DSkinTableLayoutPanel tableLayoutPanel8;

		private DSkinGridList dskinGridList1;

		private DSkinGridList 当期表格;

		private UCDatePage uCDatePage1;

		internal Chart chartIncome;

		internal ToolStripButton remToolStripButton2;

		internal ToolStripButton remToolStripButton3;

		private DSkinContextMenuStrip dskinContextMenuStrip1;

		private ToolStripMenuItem 锁定一级科目ToolStripMenuItem;

		private ToolStripMenuItem 锁定二级科目ToolStripMenuItem;
	}
}
