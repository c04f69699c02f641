/*
 * Lays out a dark-themed dashboard control. A top-docked header holds panels of large value
 * labels, date and status captions, and a date picker. A top-docked chart panel holds a
 * three-series spline chart, and a fill-docked ten-column grid sits below. One context menu is
 * shared by most elements, and its query item is the only event wired here.
 */
using DSkin;
using DSkin.Controls;
using SelnoVio.Base.Common;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.Model.Ext.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace SelnoVio.Base.Forms
{
	public partial class UCBalancePayment : UserControlEx
    {
        #region 组件变量申明
        private IContainer components;
		private Label rateLabel1;
        private GridListEx detailGrid;
		/// <summary>
		/// Set as the ContextMenuStrip of the grid, panels and most labels, so right-clicking any
		/// of them opens this same export, print, search, refresh and query menu.
		/// </summary>
		private ContextMenuStripEx gridContextMenu;
        private ToolStripMenuItem exportExcelMenuItem;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem printMenuItem;
        private ToolStripMenuItem searchOrderMenuItem;
		private ToolStripMenuItem refreshMenuItem;
        private UCDatePage datePage;
        private DSkinButton incomeButton;
        private LabelEx filterLabel;
        private DSkinPanelEx orderStatusPanel;
        private DSkinButton withdrawButton;
        private DSkinButton balanceButton;
        /// <summary>
        /// Its three spline series share ChartArea1 and Legend1. The legend is placed by hand at X
        /// 72.37 plus width 26.84, which ends near 99.2 percent of the chart width.
        /// </summary>
        private ChartEx trendChart;
        private DSkinPanelEx refundPanel;
		private ToolStripMenuItem queryMenuItem;
        private ToolStripMenuItem thisMonthMenuItem;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem lastThreeMonthsMenuItem;
        private ToolStripMenuItem thisYearMenuItem;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem customMenuItem;
        private LabelEx dateCaptionLabel;
        private LabelEx refundCaptionLabel;
        private LabelEx orderStatusCaptionLabel;
        private LabelEx auditFailedLabel;
        private LabelEx feeCaptionLabel;
        private LabelEx complexQueryLabel;
        private LabelEx remarkLabel;
        private LabelEx valueLabel1;
        private LabelEx rateLabel2;
        private LabelEx rateLabel3;
        private LabelEx valueLabel2;
        private LabelEx valueLabel3;
        private LabelEx valueLabel4;
        private LabelEx valueLabel5;
        private LabelEx valueLabel6;
        private LabelEx valueLabel7;
        private LabelEx valueLabel8;
        private DSkinButton refundAmountButton;
        private DSkinPanelEx headerPanel;
        private DSkinPanelEx busyPanel;
        private DSkinPanelEx feePanel;
        private DSkinPanelEx paidPanel;
        private DSkinPanelEx customerOrderPanel;
        private DSkinPanelEx fillPanel;
        private DSkinPanelEx chartPanel;
        #endregion
        #region 组件初始化

        /// <summary>
        /// Layout is suspended and the chart's BeginInit is called before any property is set, then
        /// undone at the end, so docking runs once after every child is added.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn1 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn2 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn3 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn4 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn5 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn6 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn7 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn8 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn9 = new DSkin.Controls.DSkinGridListColumn();
            DSkin.Controls.DSkinGridListColumn dSkinGridListColumn10 = new DSkin.Controls.DSkinGridListColumn();
            this.rateLabel1 = new System.Windows.Forms.Label();
            this.gridContextMenu = new SelnoVio.Base.Controls.ContextMenuStripEx();
            this.exportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchOrderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thisMonthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lastThreeMonthsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thisYearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.customMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateCaptionLabel = new SelnoVio.Base.Controls.LabelEx();
            this.refundCaptionLabel = new SelnoVio.Base.Controls.LabelEx();
            this.orderStatusCaptionLabel = new SelnoVio.Base.Controls.LabelEx();
            this.auditFailedLabel = new SelnoVio.Base.Controls.LabelEx();
            this.feeCaptionLabel = new SelnoVio.Base.Controls.LabelEx();
            this.complexQueryLabel = new SelnoVio.Base.Controls.LabelEx();
            this.remarkLabel = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel1 = new SelnoVio.Base.Controls.LabelEx();
            this.rateLabel2 = new SelnoVio.Base.Controls.LabelEx();
            this.rateLabel3 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel2 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel3 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel4 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel5 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel6 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel7 = new SelnoVio.Base.Controls.LabelEx();
            this.valueLabel8 = new SelnoVio.Base.Controls.LabelEx();
            this.detailGrid = new SelnoVio.Base.Controls.GridListEx();
            this.headerPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.busyPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.feePanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.paidPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.customerOrderPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.orderStatusPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.refundPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.fillPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.chartPanel = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.balanceButton = new DSkin.Controls.DSkinButton();
            this.withdrawButton = new DSkin.Controls.DSkinButton();
            this.incomeButton = new DSkin.Controls.DSkinButton();
            this.datePage = new SelnoVio.Base.Controls.UCDatePage();
            this.trendChart = new SelnoVio.Base.Controls.ChartEx();
            this.filterLabel = new SelnoVio.Base.Controls.LabelEx();
            this.refundAmountButton = new DSkin.Controls.DSkinButton();
            this.gridContextMenu.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.busyPanel.SuspendLayout();
            this.feePanel.SuspendLayout();
            this.paidPanel.SuspendLayout();
            this.customerOrderPanel.SuspendLayout();
            this.orderStatusPanel.SuspendLayout();
            this.refundPanel.SuspendLayout();
            this.chartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trendChart)).BeginInit();
            this.SuspendLayout();
            // 
            // rateLabel1
            // 
            this.rateLabel1.AutoSize = true;
            this.rateLabel1.BackColor = System.Drawing.Color.Transparent;
            this.rateLabel1.ContextMenuStrip = this.gridContextMenu;
            this.rateLabel1.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.rateLabel1.ForeColor = System.Drawing.Color.White;
            this.rateLabel1.Location = new System.Drawing.Point(628, 0);
            this.rateLabel1.Name = "rateLabel1";
            this.rateLabel1.Size = new System.Drawing.Size(183, 65);
            this.rateLabel1.TabIndex = 3;
            this.rateLabel1.Text = "20.99%";
            this.rateLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gridContextMenu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportExcelMenuItem,
            this.menuSeparator1,
            this.printMenuItem,
            this.searchOrderMenuItem,
            this.refreshMenuItem,
            this.queryMenuItem});
            this.gridContextMenu.Name = "freightContextMenu";
            this.gridContextMenu.Size = new System.Drawing.Size(168, 781);
            // 
            // exportExcelMenuItem
            // 
            this.exportExcelMenuItem.Name = "exportExcelMenuItem";
            this.exportExcelMenuItem.Size = new System.Drawing.Size(167, 44);
            this.exportExcelMenuItem.Text = "导出Excel";
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // printMenuItem
            // 
            this.printMenuItem.CheckOnClick = true;
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Size = new System.Drawing.Size(167, 44);
            this.printMenuItem.Text = "打印";
            // 
            // searchOrderMenuItem
            // 
            this.searchOrderMenuItem.Name = "searchOrderMenuItem";
            this.searchOrderMenuItem.Size = new System.Drawing.Size(167, 44);
            this.searchOrderMenuItem.Text = "搜复订单";
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.Size = new System.Drawing.Size(167, 44);
            this.refreshMenuItem.Text = "刷新";
            // 
            // queryMenuItem
            // 
            this.queryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thisMonthMenuItem,
            this.menuSeparator2,
            this.lastThreeMonthsMenuItem,
            this.thisYearMenuItem,
            this.menuSeparator3,
            this.customMenuItem});
            this.queryMenuItem.Name = "queryMenuItem";
            this.queryMenuItem.Size = new System.Drawing.Size(167, 44);
            this.queryMenuItem.Text = "查询";
            this.queryMenuItem.DropDownOpening += new System.EventHandler(this.queryMenuItem_DropDownOpening);
            // 
            // thisMonthMenuItem
            // 
            this.thisMonthMenuItem.Name = "thisMonthMenuItem";
            this.thisMonthMenuItem.Size = new System.Drawing.Size(182, 44);
            this.thisMonthMenuItem.Text = "本月";
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "menuSeparator2";
            this.menuSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // lastThreeMonthsMenuItem
            // 
            this.lastThreeMonthsMenuItem.Name = "lastThreeMonthsMenuItem";
            this.lastThreeMonthsMenuItem.Size = new System.Drawing.Size(182, 44);
            this.lastThreeMonthsMenuItem.Text = "近三个月";
            // 
            // thisYearMenuItem
            // 
            this.thisYearMenuItem.Name = "thisYearMenuItem";
            this.thisYearMenuItem.Size = new System.Drawing.Size(182, 44);
            this.thisYearMenuItem.Text = "今年";
            // 
            // menuSeparator3
            // 
            this.menuSeparator3.Name = "menuSeparator3";
            this.menuSeparator3.Size = new System.Drawing.Size(179, 6);
            // 
            // customMenuItem
            // 
            this.customMenuItem.Name = "customMenuItem";
            this.customMenuItem.Size = new System.Drawing.Size(182, 44);
            this.customMenuItem.Text = "自定义";
            // 
            // dateCaptionLabel
            // 
            this.dateCaptionLabel.AutoSize = true;
            this.dateCaptionLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.dateCaptionLabel.Location = new System.Drawing.Point(1, 0);
            this.dateCaptionLabel.Name = "dateCaptionLabel";
            this.dateCaptionLabel.Size = new System.Drawing.Size(63, 44);
            this.dateCaptionLabel.TabIndex = 2;
            this.dateCaptionLabel.Text = "日期";
            this.dateCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // refundCaptionLabel
            // 
            this.refundCaptionLabel.AutoSize = true;
            this.refundCaptionLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.refundCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.refundCaptionLabel.Location = new System.Drawing.Point(1, 0);
            this.refundCaptionLabel.Name = "refundCaptionLabel";
            this.refundCaptionLabel.Size = new System.Drawing.Size(96, 44);
            this.refundCaptionLabel.TabIndex = 2;
            this.refundCaptionLabel.Text = "是否退款";
            this.refundCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // orderStatusCaptionLabel
            // 
            this.orderStatusCaptionLabel.AutoSize = true;
            this.orderStatusCaptionLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.orderStatusCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.orderStatusCaptionLabel.Location = new System.Drawing.Point(99, 0);
            this.orderStatusCaptionLabel.Name = "orderStatusCaptionLabel";
            this.orderStatusCaptionLabel.Size = new System.Drawing.Size(98, 44);
            this.orderStatusCaptionLabel.TabIndex = 2;
            this.orderStatusCaptionLabel.Text = "订单状态";
            this.orderStatusCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // auditFailedLabel
            // 
            this.auditFailedLabel.AutoSize = true;
            this.auditFailedLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.auditFailedLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.auditFailedLabel.Location = new System.Drawing.Point(75, 1);
            this.auditFailedLabel.Name = "auditFailedLabel";
            this.auditFailedLabel.Size = new System.Drawing.Size(182, 44);
            this.auditFailedLabel.TabIndex = 2;
            this.auditFailedLabel.Text = "审核失败";
            this.auditFailedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // feeCaptionLabel
            // 
            this.feeCaptionLabel.AutoSize = true;
            this.feeCaptionLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.feeCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.feeCaptionLabel.Location = new System.Drawing.Point(64, 1);
            this.feeCaptionLabel.Name = "feeCaptionLabel";
            this.feeCaptionLabel.Size = new System.Drawing.Size(196, 44);
            this.feeCaptionLabel.TabIndex = 2;
            this.feeCaptionLabel.Text = "手续费";
            this.feeCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // complexQueryLabel
            // 
            this.complexQueryLabel.AutoSize = true;
            this.complexQueryLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.complexQueryLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.complexQueryLabel.Location = new System.Drawing.Point(64, 1);
            this.complexQueryLabel.Name = "complexQueryLabel";
            this.complexQueryLabel.Size = new System.Drawing.Size(430, 65);
            this.complexQueryLabel.TabIndex = 2;
            this.complexQueryLabel.Text = "复杂的两边查询";
            this.complexQueryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chartArea1
            // 
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("宋体", 12F);
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(33, 35, 41);
            chartArea1.BorderWidth = 0;
            chartArea1.Name = "ChartArea1";
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.remarkLabel.ForeColor = System.Drawing.Color.White;
            this.remarkLabel.Location = new System.Drawing.Point(1, 483);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(970, 316);
            this.remarkLabel.TabIndex = 3;
            this.remarkLabel.Text = " ";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // valueLabel1
            // 
            this.valueLabel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel1.AutoSize = true;
            this.valueLabel1.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel1.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel1.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel1.ForeColor = System.Drawing.Color.White;
            this.valueLabel1.Location = new System.Drawing.Point(436, 181);
            this.valueLabel1.Name = "valueLabel1";
            this.valueLabel1.Size = new System.Drawing.Size(99, 65);
            this.valueLabel1.TabIndex = 3;
            this.valueLabel1.Text = "235";
            this.valueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rateLabel2
            // 
            this.rateLabel2.AutoSize = true;
            this.rateLabel2.BackColor = System.Drawing.Color.Transparent;
            this.rateLabel2.ContextMenuStrip = this.gridContextMenu;
            this.rateLabel2.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rateLabel2.ForeColor = System.Drawing.Color.White;
            this.rateLabel2.Location = new System.Drawing.Point(194, 0);
            this.rateLabel2.Name = "rateLabel2";
            this.rateLabel2.Size = new System.Drawing.Size(193, 65);
            this.rateLabel2.TabIndex = 3;
            this.rateLabel2.Text = "92.25%";
            this.rateLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rateLabel3
            // 
            this.rateLabel3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rateLabel3.AutoSize = true;
            this.rateLabel3.BackColor = System.Drawing.Color.Transparent;
            this.rateLabel3.ContextMenuStrip = this.gridContextMenu;
            this.rateLabel3.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rateLabel3.ForeColor = System.Drawing.Color.White;
            this.rateLabel3.Location = new System.Drawing.Point(766, 0);
            this.rateLabel3.Name = "rateLabel3";
            this.rateLabel3.Size = new System.Drawing.Size(163, 65);
            this.rateLabel3.TabIndex = 3;
            this.rateLabel3.Text = "100%";
            this.rateLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel2
            // 
            this.valueLabel2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel2.AutoSize = true;
            this.valueLabel2.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel2.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel2.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel2.ForeColor = System.Drawing.Color.White;
            this.valueLabel2.Location = new System.Drawing.Point(64, 0);
            this.valueLabel2.Name = "valueLabel2";
            this.valueLabel2.Size = new System.Drawing.Size(109, 65);
            this.valueLabel2.TabIndex = 3;
            this.valueLabel2.Text = "685";
            this.valueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel3
            // 
            this.valueLabel3.AutoSize = true;
            this.valueLabel3.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel3.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel3.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel3.ForeColor = System.Drawing.Color.White;
            this.valueLabel3.Location = new System.Drawing.Point(868, 4);
            this.valueLabel3.Name = "valueLabel3";
            this.valueLabel3.Size = new System.Drawing.Size(96, 65);
            this.valueLabel3.TabIndex = 3;
            this.valueLabel3.Text = "未完";
            this.valueLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel4
            // 
            this.valueLabel4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel4.AutoSize = true;
            this.valueLabel4.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel4.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel4.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel4.ForeColor = System.Drawing.Color.White;
            this.valueLabel4.Location = new System.Drawing.Point(957, 1);
            this.valueLabel4.Name = "valueLabel4";
            this.valueLabel4.Size = new System.Drawing.Size(51, 65);
            this.valueLabel4.TabIndex = 3;
            this.valueLabel4.Text = "1";
            this.valueLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel5
            // 
            this.valueLabel5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel5.AutoSize = true;
            this.valueLabel5.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel5.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel5.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel5.ForeColor = System.Drawing.Color.White;
            this.valueLabel5.Location = new System.Drawing.Point(348, 4);
            this.valueLabel5.Name = "valueLabel5";
            this.valueLabel5.Size = new System.Drawing.Size(94, 65);
            this.valueLabel5.TabIndex = 3;
            this.valueLabel5.Text = "201";
            this.valueLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel6
            // 
            this.valueLabel6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel6.AutoSize = true;
            this.valueLabel6.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel6.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel6.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel6.ForeColor = System.Drawing.Color.White;
            this.valueLabel6.Location = new System.Drawing.Point(922, 4);
            this.valueLabel6.Name = "valueLabel6";
            this.valueLabel6.Size = new System.Drawing.Size(51, 65);
            this.valueLabel6.TabIndex = 3;
            this.valueLabel6.Text = "1";
            this.valueLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel7
            // 
            this.valueLabel7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel7.AutoSize = true;
            this.valueLabel7.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel7.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel7.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel7.ForeColor = System.Drawing.Color.White;
            this.valueLabel7.Location = new System.Drawing.Point(814, 4);
            this.valueLabel7.Name = "valueLabel7";
            this.valueLabel7.Size = new System.Drawing.Size(29, 65);
            this.valueLabel7.TabIndex = 3;
            this.valueLabel7.Text = "0";
            this.valueLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // valueLabel8
            // 
            this.valueLabel8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.valueLabel8.AutoSize = true;
            this.valueLabel8.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel8.ContextMenuStrip = this.gridContextMenu;
            this.valueLabel8.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.valueLabel8.ForeColor = System.Drawing.Color.White;
            this.valueLabel8.Location = new System.Drawing.Point(766, 4);
            this.valueLabel8.Name = "valueLabel8";
            this.valueLabel8.Size = new System.Drawing.Size(29, 65);
            this.valueLabel8.TabIndex = 3;
            this.valueLabel8.Text = "0";
            this.valueLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // detailGrid
            // 
            this.detailGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.detailGrid.Columns.AddRange(new DSkin.Controls.DSkinGridListColumn[] {
            dSkinGridListColumn1,
            dSkinGridListColumn2,
            dSkinGridListColumn3,
            dSkinGridListColumn4,
            dSkinGridListColumn5,
            dSkinGridListColumn6,
            dSkinGridListColumn7,
            dSkinGridListColumn8,
            dSkinGridListColumn9,
            dSkinGridListColumn10});
            this.detailGrid.ContextMenuStrip = this.gridContextMenu;
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.FullRowSelect = true;
            this.detailGrid.GridColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.detailGrid.HeaderBoldBorderSize = 0F;
            this.detailGrid.HeaderBorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.detailGrid.HeaderFillColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.detailGrid.HeaderFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.detailGrid.HeaderForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.detailGrid.HeaderHighlightFromColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.HeaderHighlightToColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.HeaderHighLightTopColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.HeaderPressedDownBoldBorderSize = 0F;
            this.detailGrid.HorizontalLineColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.detailGrid.HorizontalLineWidth = 1;
            this.detailGrid.LineColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.detailGrid.Location = new System.Drawing.Point(0, 51);
            this.detailGrid.Margin = new System.Windows.Forms.Padding(0);
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.RowBorderColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowFillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.detailGrid.RowForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.detailGrid.RowHighlightBorderColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowHighlightFillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowHighlightForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.detailGrid.RowSelectedBorderColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowSelectedFillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.detailGrid.RowSelectedForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.detailGrid.RowSpacing = 0;
            this.detailGrid.ShowVertScrollBar = false;
            this.detailGrid.Size = new System.Drawing.Size(970, 396);
            this.detailGrid.TabIndex = 8;
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.BackImage = null;
            this.headerPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.headerPanel.ContextMenuStrip = this.gridContextMenu;
            this.headerPanel.Controls.Add(this.busyPanel);
            this.headerPanel.Controls.Add(this.feePanel);
            this.headerPanel.Controls.Add(this.customerOrderPanel);
            this.headerPanel.Controls.Add(this.orderStatusPanel);
            this.headerPanel.Controls.Add(this.refundPanel);
            this.headerPanel.Controls.Add(this.balanceButton);
            this.headerPanel.Controls.Add(this.withdrawButton);
            this.headerPanel.Controls.Add(this.incomeButton);
            this.headerPanel.Controls.Add(this.datePage);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.headerPanel.Size = new System.Drawing.Size(973, 124);
            this.headerPanel.TabIndex = 4;
            // 
            // busyPanel
            // 
            this.busyPanel.BackColor = System.Drawing.Color.Transparent;
            this.busyPanel.BackImage = global::SelnoVio.Base.Properties.Resources.繁忙;
            this.busyPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.busyPanel.ContextMenuStrip = this.gridContextMenu;
            this.busyPanel.Controls.Add(this.valueLabel3);
            this.busyPanel.Controls.Add(this.valueLabel4);
            this.busyPanel.Controls.Add(this.rateLabel3);
            this.busyPanel.Controls.Add(this.valueLabel5);
            this.busyPanel.Controls.Add(this.valueLabel6);
            this.busyPanel.Controls.Add(this.valueLabel7);
            this.busyPanel.Controls.Add(this.valueLabel8);
            this.busyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.busyPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.busyPanel.Location = new System.Drawing.Point(2, 26);
            this.busyPanel.Name = "busyPanel";
            this.busyPanel.Size = new System.Drawing.Size(969, 98);
            this.busyPanel.SkinMode = PanelSkinMode.None;
            this.busyPanel.TabIndex = 2;
            // 
            // feePanel
            // 
            this.feePanel.BackColor = System.Drawing.Color.Transparent;
            this.feePanel.BackImage = null;
            this.feePanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.feePanel.ContextMenuStrip = this.gridContextMenu;
            this.feePanel.Controls.Add(this.feeCaptionLabel);
            this.feePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.feePanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.feePanel.Location = new System.Drawing.Point(388, 26);
            this.feePanel.Name = "feePanel";
            this.feePanel.Size = new System.Drawing.Size(583, 98);
            this.feePanel.SkinMode = PanelSkinMode.None;
            this.feePanel.TabIndex = 4;
            // 
            // paidPanel
            // 
            this.paidPanel.BackColor = System.Drawing.Color.Transparent;
            this.paidPanel.BackImage = global::SelnoVio.Base.Properties.Resources.已付;
            this.paidPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.paidPanel.ContextMenuStrip = this.gridContextMenu;
            this.paidPanel.Controls.Add(this.remarkLabel);
            this.paidPanel.Controls.Add(this.rateLabel1);
            this.paidPanel.Controls.Add(this.rateLabel2);
            this.paidPanel.Controls.Add(this.feeCaptionLabel);
            this.paidPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.paidPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.paidPanel.Location = new System.Drawing.Point(2, 26);
            this.paidPanel.Name = "paidPanel";
            this.paidPanel.Size = new System.Drawing.Size(388, 98);
            this.paidPanel.SkinMode = PanelSkinMode.None;
            this.paidPanel.TabIndex = 3;
            // 
            // customerOrderPanel
            // 
            this.customerOrderPanel.BackColor = System.Drawing.Color.Transparent;
            this.customerOrderPanel.BackImage = global::SelnoVio.Base.Properties.Resources.客单;
            this.customerOrderPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.customerOrderPanel.ContextMenuStrip = this.gridContextMenu;
            this.customerOrderPanel.Controls.Add(this.valueLabel2);
            this.customerOrderPanel.Controls.Add(this.dateCaptionLabel);
            this.customerOrderPanel.Controls.Add(this.filterLabel);
            this.customerOrderPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.customerOrderPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.customerOrderPanel.Location = new System.Drawing.Point(436, 26);
            this.customerOrderPanel.Name = "customerOrderPanel";
            this.customerOrderPanel.Size = new System.Drawing.Size(535, 98);
            this.customerOrderPanel.SkinMode = PanelSkinMode.None;
            this.customerOrderPanel.TabIndex = 1;
            // 
            // orderStatusPanel
            // 
            this.orderStatusPanel.BackColor = System.Drawing.Color.Transparent;
            this.orderStatusPanel.BackImage = null;
            this.orderStatusPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.orderStatusPanel.ContextMenuStrip = this.gridContextMenu;
            this.orderStatusPanel.Controls.Add(this.orderStatusCaptionLabel);
            this.orderStatusPanel.Controls.Add(this.auditFailedLabel);
            this.orderStatusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderStatusPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.orderStatusPanel.Location = new System.Drawing.Point(354, 26);
            this.orderStatusPanel.Name = "orderStatusPanel";
            this.orderStatusPanel.Size = new System.Drawing.Size(252, 98);
            this.orderStatusPanel.SkinMode = PanelSkinMode.None;
            this.orderStatusPanel.TabIndex = 0;
            // 
            // refundPanel
            // 
            this.refundPanel.BackColor = System.Drawing.Color.Transparent;
            this.refundPanel.BackImage = null;
            this.refundPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.refundPanel.ContextMenuStrip = this.gridContextMenu;
            this.refundPanel.Controls.Add(this.complexQueryLabel);
            this.refundPanel.Controls.Add(this.refundCaptionLabel);
            this.refundPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.refundPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.refundPanel.Location = new System.Drawing.Point(160, 26);
            this.refundPanel.Name = "refundPanel";
            this.refundPanel.Size = new System.Drawing.Size(194, 98);
            this.refundPanel.SkinMode = PanelSkinMode.None;
            this.refundPanel.TabIndex = 1;
            // 
            // fillPanel
            // 
            this.fillPanel.BackColor = System.Drawing.Color.Transparent;
            this.fillPanel.BackImage = null;
            this.fillPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.fillPanel.ContextMenuStrip = this.gridContextMenu;
            this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.fillPanel.Location = new System.Drawing.Point(2, 26);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(969, 98);
            this.fillPanel.SkinMode = PanelSkinMode.None;
            this.fillPanel.TabIndex = 2;
            // 
            // chartPanel
            // 
            this.chartPanel.BackColor = System.Drawing.Color.Transparent;
            this.chartPanel.BackImage = null;
            this.chartPanel.BorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.chartPanel.ContextMenuStrip = this.gridContextMenu;
            this.chartPanel.Controls.Add(this.trendChart);
            this.chartPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartPanel.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.chartPanel.Location = new System.Drawing.Point(0, 124);
            this.chartPanel.Margin = new System.Windows.Forms.Padding(1);
            this.chartPanel.Name = "chartPanel";
            this.chartPanel.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.chartPanel.Size = new System.Drawing.Size(973, 159);
            this.chartPanel.TabIndex = 19;
            // 
            // balanceButton
            // 
            this.balanceButton.BackColor = System.Drawing.Color.Transparent;
            this.balanceButton.BaseColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.balanceButton.ButtonBackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.balanceButton.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.balanceButton.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.balanceButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.balanceButton.Location = new System.Drawing.Point(828, 76);
            this.balanceButton.MouseState = DSkin.DirectUI.MouseState.Normal;
            this.balanceButton.Name = "balanceButton";
            this.balanceButton.RoundStyle = DSkin.Common.RoundStyle.None;
            this.balanceButton.Size = new System.Drawing.Size(183, 44);
            this.balanceButton.SkinMode = DSkin.Common.SkinMode.Dark;
            this.balanceButton.TabIndex = 2;
            this.balanceButton.Text = "账户余额";
            this.balanceButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.balanceButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // withdrawButton
            // 
            this.withdrawButton.BackColor = System.Drawing.Color.Transparent;
            this.withdrawButton.BaseColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.withdrawButton.ButtonBackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.withdrawButton.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.withdrawButton.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.withdrawButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.withdrawButton.Location = new System.Drawing.Point(357, 76);
            this.withdrawButton.MouseState = DSkin.DirectUI.MouseState.Normal;
            this.withdrawButton.Name = "withdrawButton";
            this.withdrawButton.RoundStyle = DSkin.Common.RoundStyle.None;
            this.withdrawButton.Size = new System.Drawing.Size(101, 50);
            this.withdrawButton.SkinMode = DSkin.Common.SkinMode.Dark;
            this.withdrawButton.TabIndex = 0;
            this.withdrawButton.Text = "提现金额";
            this.withdrawButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.withdrawButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // incomeButton
            // 
            this.incomeButton.BackColor = System.Drawing.Color.Transparent;
            this.incomeButton.BaseColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.incomeButton.ButtonBackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.incomeButton.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.incomeButton.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.incomeButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.incomeButton.Location = new System.Drawing.Point(436, 291);
            this.incomeButton.MouseState = DSkin.DirectUI.MouseState.Normal;
            this.incomeButton.Name = "incomeButton";
            this.incomeButton.RoundStyle = DSkin.Common.RoundStyle.None;
            this.incomeButton.Size = new System.Drawing.Size(101, 50);
            this.incomeButton.SkinMode = DSkin.Common.SkinMode.Dark;
            this.incomeButton.TabIndex = 19;
            this.incomeButton.Text = "收入";
            this.incomeButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.incomeButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // datePage
            // 
            this.datePage.EndDateVisible = true;
            this.datePage.Location = new System.Drawing.Point(7, 7);
            this.datePage.Margin = new System.Windows.Forms.Padding(1);
            this.datePage.Name = "datePage";
            this.datePage.Size = new System.Drawing.Size(627, 38);
            this.datePage.TabIndex = 18;
            // 
            // trendChart
            // 
            this.trendChart.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            chartArea1.Name = "ChartArea1";
            this.trendChart.ChartAreas.Add(chartArea1);
            this.trendChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.FromArgb(151, 176, 199);
            legend1.ForeColor = System.Drawing.Color.FromArgb(55, 62, 71);
            legend1.IsTextAutoFit = false;
            legend1.MaximumAutoSize = 100F;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 100F;
            legend1.Position.Width = 26.84211F;
            legend1.Position.X = 72.36842F;
            legend1.Position.Y = 0F;
            this.trendChart.Legends.Add(legend1);
            this.trendChart.Location = new System.Drawing.Point(1, 0);
            this.trendChart.Name = "trendChart";
            this.trendChart.Padding = new System.Windows.Forms.Padding(0, 1, 0, 7);
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.IsValueShownAsLabel = true;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Color = System.Drawing.Color.FromArgb(59, 58, 61);
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Color = System.Drawing.Color.FromArgb(33, 35, 41);
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            this.trendChart.Series.Add(series1);
            this.trendChart.Series.Add(series2);
            this.trendChart.Series.Add(series3);
            this.trendChart.Size = new System.Drawing.Size(973, 158);
            this.trendChart.TabIndex = 1;
            this.trendChart.Text = "chart1";
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.filterLabel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.filterLabel.Location = new System.Drawing.Point(256, 0);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.filterLabel.Size = new System.Drawing.Size(63, 52);
            this.filterLabel.TabIndex = 2;
            this.filterLabel.Text = "过滤";
            this.filterLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // refundAmountButton
            // 
            this.refundAmountButton.BackColor = System.Drawing.Color.Transparent;
            this.refundAmountButton.BaseColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.refundAmountButton.ButtonBackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.refundAmountButton.FillColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.refundAmountButton.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.refundAmountButton.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.refundAmountButton.Location = new System.Drawing.Point(828, 291);
            this.refundAmountButton.MouseState = DSkin.DirectUI.MouseState.Normal;
            this.refundAmountButton.Name = "refundAmountButton";
            this.refundAmountButton.RoundStyle = DSkin.Common.RoundStyle.None;
            this.refundAmountButton.Size = new System.Drawing.Size(183, 44);
            this.refundAmountButton.SkinMode = DSkin.Common.SkinMode.Dark;
            this.refundAmountButton.TabIndex = 21;
            this.refundAmountButton.Text = "退款金额";
            this.refundAmountButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.refundAmountButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCPaymentDistribution
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.incomeButton);
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.chartPanel);
            this.Controls.Add(this.refundAmountButton);
            this.Controls.Add(this.detailGrid);
            this.Controls.Add(this.withdrawButton);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.balanceButton);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "UCPaymentDistribution";
            this.Size = new System.Drawing.Size(973, 799);
            this.gridContextMenu.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.busyPanel.ResumeLayout(false);
            this.busyPanel.PerformLayout();
            this.feePanel.ResumeLayout(false);
            this.feePanel.PerformLayout();
            this.paidPanel.ResumeLayout(false);
            this.paidPanel.PerformLayout();
            this.customerOrderPanel.ResumeLayout(false);
            this.customerOrderPanel.PerformLayout();
            this.orderStatusPanel.ResumeLayout(false);
            this.orderStatusPanel.PerformLayout();
            this.refundPanel.ResumeLayout(false);
            this.refundPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            this.chartPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trendChart)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
