/*
 * Shows the month's bill rows in a grid and rebuilds four line charts of income and expenditure
 * whenever that grid's data source changes. The constructor wires the grid events before the first
 * data load, so that load already triggers a chart rebuild. The bill-changed event from the main
 * window reloads the grid for the date kept in the grid's Tag. A left click on a row loads that
 * row's statistics into the account book and pops up a shared context menu, of which only the
 * delete item acts. Deleting a row raises the same bill-changed event, closing the loop back to
 * the reload.
 */
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.Base.Properties;
using Axis = System.Windows.Forms.DataVisualization.Charting.Axis;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 账本
    /// </summary>
    public partial class UCMonthBill : UserControlEx
    {
        public UCMonthBill()
        {
            // Load is hooked before InitializeComponent, so the bill-changed subscription is
            // deferred until the control is actually loaded, not made during construction.
            this.Load += UCMonthBill_Load;
            InitializeComponent();
            // Both grid handlers are attached before DataSource is first assigned below, so that
            // assignment already raises DataSourceChanged and runs InitCharts once before the
            // explicit call at the end.
            this.dataGridView1.RowMouseDown += new RowMouseDownHander(dataGridView1_RowMouseDown);
            this.dataGridView1.DataSourceChanged += new EventHandler(dataGridView1_DataSourceChanged);
            DataGridViewColumn time = dataGridView1.Columns["Time"];
            // The column is looked up by name and may be absent, so formatting is applied only
            // when it exists.
            if (time != null)
            {
                // "d" shows the short date form; a null NullValue makes empty cells render blank
                // instead of a default placeholder.
                time.DefaultCellStyle.Format = "d";
                time.DefaultCellStyle.NullValue = null;
            }
            // The initial load always uses today's date; later reloads take their date from the
            // grid's Tag instead.
            dataGridView1.DataSource = SelnoVioManager.Instance().search.GetData(Cmd.Month, DateTime.Now, Data.IncomeType);
            InitCharts();
        }

        void UCMonthBill_Load(object sender, EventArgs e)
        {
            SelnoVioManager.Instance().window.BillChanged += Form1BillChanged;
        }

        void Form1BillChanged(object sender, EventArgs e)
        {
            // Requires dataGridView1.Tag to hold a boxed DateTime; unboxing null or a value of
            // another type throws here, before the grid is touched.
            DateTime dd = (DateTime)dataGridView1.Tag;
            // Each assignment that changes DataSource raises DataSourceChanged, which also calls
            // InitCharts, so this path rebuilds the charts more than once.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = SelnoVioManager.Instance().search.GetData(Cmd.Month, dd, Data.IncomeType);
            InitCharts();
        }
        #region 初始化图表
        /// <summary>
        /// Every data source change, including a reset to null, redraws all four charts from
        /// freshly queried statistics rather than from the grid's rows.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            InitCharts();
        }
        #endregion
        #region 列表操作类=======================================
        /// <summary>
        /// One menu instance is shared by every row click; its items are cleared and recreated each
        /// time it is shown.
        /// </summary>
        DSkinContextMenuStrip dskinContextMenuStrip1 = new DSkinContextMenuStrip
        {
            BackRadius = 0,
            IconSize = new Size(0, 3),
            ItemRadiusStyle = DSkin.Common.RoundStyle.All,
            ItemSplitter = Color.FromArgb(101, 151, 238),
            ItemSplitterShadowColor = Color.FromArgb(224, 237, 255),
            ItemRadius = 5,
            ItemAnamorphosis = true,
            RadiusStyle = DSkin.Common.RoundStyle.All,
            TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
            Arrow = Color.Black,
            Back = Color.FromArgb(224, 237, 255),
            TitleColor = Color.White,
            TitleRadius = 5,
            TitleRadiusStyle = DSkin.Common.RoundStyle.All,
            TitleAnamorphosis = true,
            Fore = Color.Black,
            HoverFore = Color.White,
            ItemBorderShow = false,
            SkinAllColor = true,
            ItemHover = Color.FromArgb(23, 52, 239),
            ItemPressed = Color.FromArgb(48, 116, 241),
            CheckedImage = SelnoVio.Base.Properties.Resources.selected_background,
            Base = Color.FromArgb(251, 253, 255),
            DropDownImageSeparator = Color.FromArgb(239, 246, 254),
            ItemBorder = Color.FromArgb(254, 255, 255),
        };
        /// <summary>
        /// Runs the row's side effects (hiding the title panel, caching statistics, reloading the
        /// account book) before the menu is built, so they happen even if the menu is then
        /// dismissed.
        /// </summary>
        private void dataGridView1_RowMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only the left button reacts; a header click reports RowIndex -1 and is filtered
                // out by the next check.
                if (e.Button == MouseButtons.Left)
                {
                    if (e.RowIndex >= 0)
                    {
                        SelnoVioManager.Instance().titlePanel.Visible = false;
                        // The Role cell's value is the lookup key; a null cell makes ToString
                        // throw, which the catch below logs.
                        var m = SelnoVioManager.Instance().search.GetRoleStatisticsDic(dataGridView1.Rows[e.RowIndex].Cells["Role"].Value.ToString());
                        // Appends a tab and the looked-up name, so repeated clicks keep growing
                        // the shared SelectRow string rather than replacing it.
                        Data.SelectRow +="\t"+ m["姓名"];
                        SelnoVioManager.Instance().eventAccountBook.CacheRoleStatistics(m);
                        SelnoVioManager.Instance().eventAccountBook.Reload();
                        // All five items carry the clicked row in Tag, but only the delete item
                        // gets a Click handler below.
                        ToolStripMenuItem Opentoolstripmenuitem = new ToolStripMenuItem();
                        ToolStripMenuItem Deletetoolstripmenuitem = new ToolStripMenuItem();
                        ToolStripMenuItem Updatetoolstripmenuitem = new ToolStripMenuItem();
                        ToolStripMenuItem Copytoolstripmenuitem = new ToolStripMenuItem();
                        ToolStripMenuItem Pastetoolstripmenuitem = new ToolStripMenuItem();

                        Opentoolstripmenuitem.Text = "打开该文件";
                        Opentoolstripmenuitem.Image = SelnoVio.Base.Properties.Resources.OPENgo;
                        Opentoolstripmenuitem.Tag = dataGridView1.Rows[e.RowIndex];
                        Opentoolstripmenuitem.CheckOnClick = false;
                        Opentoolstripmenuitem.CheckState = CheckState.Unchecked;

                        Deletetoolstripmenuitem.Text = "删除该行";
                        Deletetoolstripmenuitem.Image = SelnoVio.Base.Properties.Resources.DELETE_MEN;
                        Deletetoolstripmenuitem.Tag = dataGridView1.Rows[e.RowIndex];
                        Deletetoolstripmenuitem.CheckOnClick = false;
                        Deletetoolstripmenuitem.CheckState = CheckState.Unchecked;

                        Updatetoolstripmenuitem.Text = "修改该行";
                        Updatetoolstripmenuitem.Image = SelnoVio.Base.Properties.Resources.EDIT;
                        Updatetoolstripmenuitem.Tag = dataGridView1.Rows[e.RowIndex];
                        Updatetoolstripmenuitem.CheckOnClick = false;
                        Updatetoolstripmenuitem.CheckState = CheckState.Unchecked;

                        Copytoolstripmenuitem.Text = "复制该行";
                        Copytoolstripmenuitem.Image = SelnoVio.Base.Properties.Resources.COPY;
                        Copytoolstripmenuitem.Tag = dataGridView1.Rows[e.RowIndex];
                        Copytoolstripmenuitem.CheckOnClick = false;
                        Copytoolstripmenuitem.CheckState = CheckState.Unchecked;

                        Pastetoolstripmenuitem.Text = "粘贴";
                        Pastetoolstripmenuitem.Image = SelnoVio.Base.Properties.Resources.ATTACH;
                        Pastetoolstripmenuitem.Tag = dataGridView1.Rows[e.RowIndex];
                        Pastetoolstripmenuitem.CheckOnClick = false;
                        Pastetoolstripmenuitem.CheckState = CheckState.Unchecked;
                        dskinContextMenuStrip1.Items.Clear();
                        dskinContextMenuStrip1.Items.AddRange(new ToolStripItem[] { Opentoolstripmenuitem, Deletetoolstripmenuitem, Updatetoolstripmenuitem, Copytoolstripmenuitem, Pastetoolstripmenuitem });
                        // The position is the event's location shifted 15 right and 25 down,
                        // passed as coordinates relative to this control.
                        dskinContextMenuStrip1.Show(this, new Point(e.Location.X + 15, e.Location.Y + 25));
                        // The item is new on every click, so this subscription is never duplicated
                        // across clicks.
                        Deletetoolstripmenuitem.Click += new EventHandler(Deletetoolstripmenuitem_Click);
                    }
                }
            }
            catch (Exception ex)
            {
                // ArgumentOutOfRangeException is dropped silently; every other exception is logged
                // at Info level and the click is otherwise ignored.
                if (!(ex is ArgumentOutOfRangeException))
                {
                    Log.Log4Net.Info(ex.Message);
                }
            }
        }
        private void Deletetoolstripmenuitem_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 (No) is the default, so pressing Enter cancels the deletion.
                if (MessageBox.Show("你确定要删除选中的区账单么？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The sender is the menu item whose Tag was set to the clicked row when the
                    // menu was built.
                    DataGridViewRow row = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;

                    // The Role cell value doubles as the record id passed to DeleteData.
                    string id = row.Cells["Role"].Value.ToString();
                    // DeleteData returns the affected row count, which is printed to the console
                    // and gates the refresh.
                    int i = SelnoVioManager.Instance().search.DeleteData(id);
                    Console.WriteLine(string.Format("受影响的行数为：{0}", i));
                    // The refresh event is raised only when at least one row was affected.
                    if (i > 0)
                        SelnoVioManager.Instance().window.BillChanged(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at Error level and leave the grid unchanged.
                Log.Log4Net.Error(ex.Message);
            }
        }
        #endregion
        #region 图表类
        /// <summary>
        /// Copies the scrolled axis's view onto the matching axis of every area in dskinChart3.
        /// </summary>
        void chart1_AxisViewChanged(object sender, ViewEventArgs e)
        {
            for (var i = 0; i < this.dskinChart3.ChartAreas.Count; i++)
            {

                // Only X and Y axis scroll events are mirrored; secondary axes are ignored.
                if (e.Axis.AxisName == AxisName.X)
                    CheckView(e.Axis, this.dskinChart3.ChartAreas[i].AxisX);
                else if (e.Axis.AxisName == AxisName.Y)
                    CheckView(e.Axis, this.dskinChart3.ChartAreas[i].AxisY);
            }
        }
        /// <summary>
        /// Copies only position and size; SmallScrollMinSize and other scale settings on the target
        /// axis stay as they were.
        /// </summary>
        private void CheckView(Axis mainAxis, Axis axis, bool isX = true)
        {
            axis.ScaleView.Position = mainAxis.ScaleView.Position;
            axis.ScaleView.Size = mainAxis.ScaleView.Size;
        }
        /// <summary>
        /// Rebuilds one chart from scratch with a single area and a single line series drawn from
        /// the table's Day and Amount columns.
        /// </summary>
        private void InitChart(ChartEx chart, DataTable m_DataTable) {
            // Removes from the end so each RemoveAt leaves the remaining indices valid.
            for (int i = chart.Annotations.Count - 1; i >= 0; i--)
            {
                chart.Annotations.RemoveAt(i);
            }
            chart.Series.Clear();
            chart.ChartAreas.Clear();
            chart.BackColor = Color.Transparent;
            chart.BorderlineColor = Color.Transparent;
            chart.BorderlineDashStyle = ChartDashStyle.Solid;
            // 设置图表区  
            ChartArea chartarea = new ChartArea();
            // The series below refers to this area by the name "chart", so both names must stay
            // equal.
            chartarea.Name = "chart";
            // 主X轴  
            chartarea.AxisX.IsLabelAutoFit = false;
            chartarea.AxisX.LabelStyle.Font = new Font("Consolas", 8);
            chartarea.AxisX.LabelStyle.ForeColor = Color.Gray;
            chartarea.AxisX.LineColor = Color.WhiteSmoke;
            chartarea.AxisX.MajorGrid.LineColor = Color.WhiteSmoke;
            chartarea.AxisX.MajorTickMark.LineColor = Color.WhiteSmoke;
            chartarea.AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;
            chartarea.AxisX.TitleFont = new Font(new FontFamily("微软雅黑"), 8);
            chartarea.AxisX.TitleForeColor = Color.DodgerBlue;
            // 主Y轴  
            chartarea.AxisY.IsLabelAutoFit = false;
            chartarea.AxisY.LabelStyle.Font = new Font("Consolas", 8);
            chartarea.AxisY.LabelStyle.ForeColor = Color.Gray;
            chartarea.AxisY.LineColor = Color.WhiteSmoke;
            chartarea.AxisY.MajorGrid.LineColor = Color.WhiteSmoke;
            chartarea.AxisY.MajorTickMark.LineColor = Color.WhiteSmoke;
            chartarea.AxisY.TitleAlignment = System.Drawing.StringAlignment.Center;
            chartarea.AxisY.TitleFont = new Font(new FontFamily("微软雅黑"), 8);
            chartarea.AxisY.TitleForeColor = Color.DodgerBlue;

            // The X labels use the default format.
            chartarea.AxisX.LabelStyle.Format = "";

            // 副Y轴
            if (chart == dskinChart3)
            {
                chartarea.AxisY2.LabelStyle.ForeColor = Color.Gray;
                chartarea.AxisY2.LineColor = Color.WhiteSmoke;
                chartarea.AxisY2.MajorGrid.LineColor = Color.WhiteSmoke;
                chartarea.AxisY2.MajorTickMark.LineColor = Color.WhiteSmoke;
            }
            chartarea.BackColor = Color.Transparent;
            //在全部初始化完成后再添加至图表  
            chart.ChartAreas.Add(chartarea);
            chart.Name = "chart";
            chart.ChartTitle = "    年月份消费支出统计图表";
            // 设置图表图例  
            var chartLegend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            chartLegend.BackColor = Color.Transparent;
            chartLegend.Font = new Font("Consolas", 12);
            chartLegend.ForeColor = Color.Gray;
            chartLegend.IsTextAutoFit = false;

            // 1-此用法会把序列添加到Series集合  
            Series series = new Series();
            series.ChartArea = "chart";
            // X holds the day numbers of the rows, not dates, and every caller charts the current
            // year, so the labels take the year from today.
            series.XValueType = ChartValueType.Int32;
            series.CustomProperties = "AreaDrawingStyle = Polygon";
            series.Legend = "default";


            // 2-此用法只生成对象，需后添加至Series集合  
            DataPointCustomProperties p = new DataPointCustomProperties();
            p.Label = "#SERIESNAME(年份:" + DateTime.Now.Year + ")";
            p.LabelBackColor = Color.Transparent;
            p.LabelForeColor = Color.FromArgb(54, 63, 83);
            p.LabelToolTip = p.ToolTip = series.Name;
            p.Font = new Font("微软雅黑", 4, FontStyle.Regular);
            p.LegendText = DateTime.Now.Year + "年  #SERIESNAME：真消费#VALY";

            chart.Series.Clear();//清空所有的序列,必要操作 
            // Each row becomes one point: a row with Day 15 and Amount 230.5 gives X 15, Y 230.5
            // and label "230.5". Both columns are parsed from their text, so an empty or
            // non-numeric cell throws FormatException.
            foreach (DataRow row in m_DataTable.Rows)
            {
                DataPoint point = new DataPoint();
                point.XValue = double.Parse(row["Day"].ToString());
                point.YValues = new double[] { double.Parse(row["Amount"].ToString()) };
                point.IsValueShownAsLabel = false;
                point.Label = row["Amount"].ToString();
                series.Points.Add(point);
            }
            series.ChartType = SeriesChartType.Line;
            series.BorderWidth = 3;
            series.Label = "#SERIESNAME(年份:" + DateTime.Now.Year + ")";
            series.LabelBackColor = Color.Transparent;
            series.LabelForeColor = Color.FromArgb(54, 63, 83);
            series.LabelToolTip = series.ToolTip = series.Name;
            // This legend name replaces the one assigned earlier in the method, so "Default" is
            // the value the series ends up with.
            series.Legend = "Default";
            series.LegendText = DateTime.Now.Year + "年  #SERIESNAME：真消费#VALY";
            series.Font = new Font("微软雅黑", 4, FontStyle.Regular);
            // InitCharts relies on Series[0] being this series, which holds because the collection
            // was cleared just before.
            chart.Series.Add(series);
        }
        /// <summary>
        /// Charts 1 and 2 are queried with a null date and charts 3 and 4 from 1 January of the
        /// current year, so the two pairs can cover different periods.
        /// </summary>
        private void InitCharts()
        {
            InitChart(dskinChart1, SelnoVioManager.Instance().search.Data.MonthRecordStatistics(null, Cmd.MonthAllIncome, Data.IncomeType));
            // Styling is applied after InitChart because InitChart recreates the series each time,
            // discarding any earlier settings.
            Series s1 = dskinChart1.Series[0];
            s1.Color = Color.DodgerBlue;
            s1.MarkerSize = 10;//数据节点方块大小  
            s1.MarkerStyle = MarkerStyle.Diamond;//数据节点方块样式  
            s1.MarkerBorderWidth = 2;//数据节点方块边线宽度  
            s1.MarkerColor = Color.FromArgb(208, 218, 245);//数据节点方块填充色  
            s1.MarkerBorderColor = Color.DodgerBlue;//数据节点方块边线色  
            //添加标注
            VerticalLineAnnotation d2 = new VerticalLineAnnotation();
            d2.AxisX = dskinChart1.ChartAreas[0].AxisX;
            d2.AnchorDataPoint = s1.Points.FindMaxByValue();
            d2.LineColor = Color.FromArgb(54, 63, 83);
            d2.LineWidth = 1;
            d2.Width = 0.01;
            dskinChart1.Annotations.Add(d2);
            VerticalLineAnnotation d1 = new VerticalLineAnnotation();
            d1.AxisX = dskinChart1.ChartAreas[0].AxisX;
            d1.AnchorDataPoint = s1.Points.FindMinByValue();
            d1.LineColor = Color.FromArgb(54, 63, 83);
            d1.LineWidth = 1;
            d1.Width = 0.01;
            dskinChart1.Annotations.Add(d1);
            // 添加logo
            ImageAnnotation image = new ImageAnnotation();
            image.X = 90;
            image.Y = 0.8;
            image.AxisX = dskinChart1.ChartAreas[0].AxisX;
            image.AxisY = dskinChart1.ChartAreas[0].AxisY;
            image.Image = Bill.skin_animHead1;
            image.AnchorDataPoint = s1.Points.FindMinByValue();
            dskinChart1.Annotations.Add(image);

            InitChart(dskinChart2, SelnoVioManager.Instance().search.Data.MonthRecordStatistics(null, Cmd.MonthAllExpend, Data.ExpendType));
            Series s2 = dskinChart2.Series[0];
            s2.Color = Color.Red;
            s2.MarkerSize = 10;//数据节点方块大小  
            s2.MarkerStyle = MarkerStyle.Diamond;//数据节点方块样式  
            s2.MarkerBorderWidth = 2;//数据节点方块边线宽度  
            s2.MarkerColor = Color.FromArgb(134, 104, 194);//数据节点方块填充色  
            s2.MarkerBorderColor = Color.Red;//数据节点方块边线色  

            // Chart 3 receives no color or marker styling here, so its series keeps the chart's
            // default appearance.
            InitChart(dskinChart3, SelnoVioManager.Instance().search.Data.MonthRecordStatistics(new DateTime(DateTime.Now.Year, 1, 1), Cmd.MonthAllIncome, Data.IncomeType));
            // Position 5 and size 5 show an X window from 5 to 10; SmallScrollMinSize 1 lets the
            // view scroll one X unit at a time.
            dskinChart3.ChartAreas[0].AxisX.ScaleView.Position = 5;
            dskinChart3.ChartAreas[0].AxisX.ScaleView.Size = 5;
            dskinChart3.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 1;

            // Chart 4 gets the same five-unit window as chart 3 and the same red styling as chart
            // 2.
            InitChart(dskinChart4, SelnoVioManager.Instance().search.Data.MonthRecordStatistics(new DateTime(DateTime.Now.Year, 1, 1), Cmd.MonthAllExpend, Data.ExpendType));
            dskinChart4.ChartAreas[0].AxisX.ScaleView.Position = 5;
            dskinChart4.ChartAreas[0].AxisX.ScaleView.Size = 5;
            dskinChart4.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 1;
            Series s3 = dskinChart4.Series[0];
            s3.Color = Color.Red;
            s3.MarkerSize = 10;//数据节点方块大小  
            s3.MarkerStyle = MarkerStyle.Diamond;//数据节点方块样式  
            s3.MarkerBorderWidth = 2;//数据节点方块边线宽度  
            s3.MarkerColor = Color.FromArgb(134, 104, 194);//数据节点方块填充色  
            s3.MarkerBorderColor = Color.Red;//数据节点方块边线色  
            /*
             * 统计图表的第27个控件
             */
            dskinPage1.GetTabOne().Controls[26].Visible = false;
        }
        #endregion
    }
}
