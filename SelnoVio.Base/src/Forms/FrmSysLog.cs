/*
 * Shows the current local account's system log records in a paged grid, with a date filter, CSV
 * export and delete-all. Load fetches records without a date and passes false; the query button
 * passes the picker's date and true. Both assign the grid's DataSource, which raises
 * DataSourceChanged to show or hide the empty-result marker. Delete re-runs the query handler so
 * the grid reflects what remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
	public class FrmSysLog : FrmBase
	{
		/// <summary>
		/// Holds the last form handed out by GetSingtonInstance.
		/// </summary>
		private static FrmSysLog m_Instance;

		private IContainer components = null;

		private SelnoVio.Base.Controls.GroupBoxEx grpReadCard;

		private SelnoVio.Base.Controls.GridListEx grdLogInfo;

		private DSkin.Controls.DSkinButton btnQuery;

		private DSkin.Controls.DSkinButton btnExportLog;

		private SelnoVio.Base.Controls.DatetimePickerEx dtiLoginTime;

		private SelnoVio.Base.Controls.LabelEx lblSetState;

		private SelnoVio.Base.Controls.LabelEx lblUp;

		private DSkin.Controls.DSkinButton btnNoData;

		private DSkin.Controls.DSkinButton btnDelete;

		/// <summary>
		/// Reuses the stored form while it is undisposed; after it has been closed and disposed, a
		/// fresh form replaces it.
		/// </summary>
		public static FrmSysLog GetSingtonInstance()
		{
			if (m_Instance != null)
			{
				if (!m_Instance.IsDisposed)
				{
					return m_Instance;
				}
			}
			m_Instance = new FrmSysLog();
			return m_Instance;
		}

		public FrmSysLog()
		{
			InitializeComponent();
		}

		private void FrmSysLog_Load(object sender, EventArgs e)
		{
			SelnoVio.Model.SysLogModel args = new SelnoVio.Model.SysLogModel
			{
				UserAcc = ICommon.GLocalAcc
			};
			grdLogInfo.DataSource = ICommon.g_sysLogBLL.GetSysLogInfo(args, false);
			grdLogInfo.SetGridListFormat(null);
			if (grdLogInfo.Rows.Count == 0)
			{
				btnNoData.Text = "查无数据！";
			}
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			// The picker's displayed text is sent as the date filter.
			string loginTime = dtiLoginTime.Text;
			SelnoVio.Model.SysLogModel args = new SelnoVio.Model.SysLogModel
			{
				UserAcc = ICommon.GLocalAcc,
				LoginTime = loginTime
			};
			grdLogInfo.DataSource = ICommon.g_sysLogBLL.GetSysLogInfo(args, true);
			grdLogInfo.SetGridListFormat(null);
		}

		private void btnExportLog_Click(object sender, EventArgs e)
		{
			// An empty grid means nothing to export, so the user gets a short tip instead of an
			// empty file.
			if (grdLogInfo.Rows.Count == 0)
			{
				UCMessageTip.ShowInfo(this, "系统日志为空，无数据导出！", 1000, false);
				return;
			}
			// For a picker date of 2021-04-01 this gives 系统日志_20210401.
			string fileName = string.Format("系统日志_{0:yyyyMMdd}", dtiLoginTime.DateTime);
			// The grid's fields in the grid's order, so the header names below fit them.
			DataTable table = (grdLogInfo.DataSource as DataTable).DefaultView.ToTable(false, grdLogInfo.Columns.Select(c => c.DataPropertyName).ToArray());
			for (int i = 0; i < grdLogInfo.Columns.Count; i++)
			{
				// Renames the table's columns to the grid's header names so the CSV header shows
				// them.
				table.Columns[i].ColumnName = grdLogInfo.Columns[i].Name;
			}
			// Only success is reported; a false result shows nothing.
			if (CSVHelper.CSVWrite(fileName, table, ""))
			{
				UCMessageTip.ShowOK(this, "导出成功！", 1000, false);
			}
		}

		private void grdLogInfo_DataSourceChanged(object sender, EventArgs e)
		{
			// Runs on every DataSource assignment, so Load, query and delete all update the
			// marker.
			btnNoData.Visible = grdLogInfo.Rows.Count <= 0;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (MsgBoxHelper.Question("确实要删除全部系统日志吗？", "提示") == DialogResult.Yes)
			{
				SelnoVio.Model.SysLogModel logInfoModel = new SelnoVio.Model.SysLogModel
				{
					UserAcc = ICommon.GLocalAcc
				};
				if (!ICommon.g_sysLogBLL.DeleteAllLog(logInfoModel))
				{
					MsgBoxHelper.Show("系统日志清理失败！", "提示");
				}
				// Refreshes even after a failed delete, using the current picker date.
				btnQuery_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each grid column's DataPropertyName picks the data field, and its Name is the header
		/// text that export writes.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSysLog));
			DSkinGridListColumn dSkinColumn = new DSkinGridListColumn();
			DSkinGridListColumn dSkinColumn2 = new DSkinGridListColumn();
			DSkinGridListColumn dSkinColumn3 = new DSkinGridListColumn();
			DSkinGridListColumn dSkinColumn4 = new DSkinGridListColumn();
			grpReadCard = new SelnoVio.Base.Controls.GroupBoxEx();
			lblUp = new SelnoVio.Base.Controls.LabelEx();
			lblSetState = new SelnoVio.Base.Controls.LabelEx();
			dtiLoginTime = new SelnoVio.Base.Controls.DatetimePickerEx();
			btnDelete = new DSkin.Controls.DSkinButton();
			btnExportLog = new DSkin.Controls.DSkinButton();
			btnQuery = new DSkin.Controls.DSkinButton();
			grdLogInfo = new SelnoVio.Base.Controls.GridListEx();
			btnNoData = new DSkin.Controls.DSkinButton();
			grpReadCard.SuspendLayout();
			((ISupportInitialize)grdLogInfo).BeginInit();
			SuspendLayout();
			// grpReadCard
			grpReadCard.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			grpReadCard.BackColor = Color.Transparent;
			grpReadCard.BorderColor = Color.FromArgb(42, 46, 58);
			grpReadCard.Controls.Add(lblUp);
			grpReadCard.Controls.Add(lblSetState);
			grpReadCard.Controls.Add(dtiLoginTime);
			grpReadCard.Controls.Add(btnDelete);
			grpReadCard.Controls.Add(btnExportLog);
			grpReadCard.Controls.Add(btnQuery);
			grpReadCard.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grpReadCard.ForeColor = Color.FromArgb(118, 131, 144);
			grpReadCard.Location = new Point(15, 76);
			grpReadCard.Name = "grpReadCard";
			grpReadCard.RightBottom = (Image)resources.GetObject("grpReadCard.RightBottom");
			grpReadCard.Size = new Size(994, 100);
			grpReadCard.TabIndex = 0;
			grpReadCard.Text = "查询条件";
			grpReadCard.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			// lblUp
			lblUp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			lblUp.AutoSize = false;
			lblUp.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblUp.ForeColor = Color.FromArgb(69, 78, 91);
			lblUp.Location = new Point(691, 20);
			lblUp.Name = "lblUp";
			lblUp.Size = new Size(293, 70);
			lblUp.TabIndex = 110;
			lblUp.Text = "提示信息";
			lblUp.TextAlign = ContentAlignment.MiddleLeft;
			lblUp.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			// lblSetState
			lblSetState.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblSetState.ForeColor = Color.FromArgb(151, 176, 199);
			lblSetState.Location = new Point(12, 45);
			lblSetState.Name = "lblSetState";
			lblSetState.Size = new Size(83, 22);
			lblSetState.TabIndex = 110;
			lblSetState.Text = "日志日期：";
			lblSetState.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			// dtiLoginTime
			dtiLoginTime.AutoSize = false;
			dtiLoginTime.BackColor = Color.FromArgb(37, 40, 46);
			dtiLoginTime.DateTime = new DateTime(2021, 4, 1, 0, 0, 0, 0);
			dtiLoginTime.DrawFocusRectangle = true;
			dtiLoginTime.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
			dtiLoginTime.DuiBackgroundRender.Radius = 10;
			dtiLoginTime.DuiBackgroundRender.RenderBorders = true;
			dtiLoginTime.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			dtiLoginTime.ForeColor = Color.FromArgb(151, 176, 199);
			dtiLoginTime.Format = "yyyy-MM-dd";
			dtiLoginTime.IconLocation = new Point(10, 8);
			dtiLoginTime.Location = new Point(101, 39);
			dtiLoginTime.Name = "dtiLoginTime";
			dtiLoginTime.SelectBackColor = Color.FromArgb(0, 150, 255);
			dtiLoginTime.ShowType = NewDatetimePickerShowType.Date;
			dtiLoginTime.Size = new Size(190, 34);
			dtiLoginTime.TabIndex = 106;
			dtiLoginTime.TextAlign = ContentAlignment.MiddleCenter;
			dtiLoginTime.TextInnerPadding = new Padding(18, 2, 0, 0);
			dtiLoginTime.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			// btnDelete
			btnDelete.BaseColor = Color.FromArgb(55, 62, 71);
			btnDelete.ButtonBorderColor = Color.FromArgb(69, 76, 86);
			btnDelete.ButtonBorderWidth = 1;
			btnDelete.DialogResult = DialogResult.None;
			btnDelete.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			btnDelete.ForeColor = Color.FromArgb(151, 176, 199);
			btnDelete.HoverColor = Color.FromArgb(68, 76, 86);
			btnDelete.HoverImage = null;
			btnDelete.Location = new Point(555, 37);
			btnDelete.Name = "btnDelete";
			btnDelete.NormalImage = null;
			btnDelete.PressColor = Color.FromArgb(61, 68, 77);
			btnDelete.PressedImage = null;
			btnDelete.Radius = 10;
			btnDelete.ShowButtonBorder = true;
			btnDelete.Size = new Size(90, 38);
			btnDelete.TabIndex = 6;
			btnDelete.Text = "删除";
			btnDelete.TextAlign = ContentAlignment.MiddleCenter;
			btnDelete.TextPadding = 0;
			btnDelete.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			btnDelete.Click += new EventHandler(btnDelete_Click);
			// btnExportLog
			btnExportLog.BaseColor = Color.FromArgb(55, 62, 71);
			btnExportLog.ButtonBorderColor = Color.FromArgb(69, 76, 86);
			btnExportLog.ButtonBorderWidth = 1;
			btnExportLog.DialogResult = DialogResult.None;
			btnExportLog.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			btnExportLog.ForeColor = Color.FromArgb(151, 176, 199);
			btnExportLog.HoverColor = Color.FromArgb(68, 76, 86);
			btnExportLog.HoverImage = null;
			btnExportLog.Location = new Point(454, 37);
			btnExportLog.Name = "btnExportLog";
			btnExportLog.NormalImage = null;
			btnExportLog.PressColor = Color.FromArgb(61, 68, 77);
			btnExportLog.PressedImage = null;
			btnExportLog.Radius = 10;
			btnExportLog.ShowButtonBorder = true;
			btnExportLog.Size = new Size(90, 38);
			btnExportLog.TabIndex = 6;
			btnExportLog.Text = "导出";
			btnExportLog.TextAlign = ContentAlignment.MiddleCenter;
			btnExportLog.TextPadding = 0;
			btnExportLog.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			btnExportLog.Click += new EventHandler(btnExportLog_Click);
			// btnQuery
			btnQuery.BaseColor = Color.FromArgb(57, 155, 255);
			btnQuery.ButtonBorderColor = Color.FromArgb(57, 155, 255);
			btnQuery.ButtonBorderWidth = 1;
			btnQuery.DialogResult = DialogResult.None;
			btnQuery.Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			btnQuery.ForeColor = Color.White;
			btnQuery.HoverColor = Color.FromArgb(77, 165, 255);
			btnQuery.HoverImage = null;
			btnQuery.Location = new Point(353, 37);
			btnQuery.Name = "btnQuery";
			btnQuery.NormalImage = null;
			btnQuery.PressColor = Color.FromArgb(32, 142, 255);
			btnQuery.PressedImage = null;
			btnQuery.Radius = 10;
			btnQuery.ShowButtonBorder = true;
			btnQuery.Size = new Size(90, 38);
			btnQuery.TabIndex = 5;
			btnQuery.Text = "查询";
			btnQuery.TextAlign = ContentAlignment.MiddleCenter;
			btnQuery.TextPadding = 0;
			btnQuery.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			btnQuery.Click += new EventHandler(btnQuery_Click);
			// grdLogInfo
			grdLogInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grdLogInfo.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.BackPageButton.AdaptImage = true;
			grdLogInfo.BackPageButton.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.BackPageButton.BaseColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.BackPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.BackPageButton.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.BackPageButton.ForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.BackPageButton.HoverColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.BackPageButton.Location = new Point(838, 4);
			grdLogInfo.BackPageButton.Name = "BackPage";
			grdLogInfo.BackPageButton.PressColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.BackPageButton.Radius = 0;
			grdLogInfo.BackPageButton.Size = new Size(50, 24);
			grdLogInfo.BackPageButton.Text = "上一页";
			grdLogInfo.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			grdLogInfo.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			grdLogInfo.Borders.AllColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.Borders.BottomColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.Borders.LeftColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.Borders.RightColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.Borders.TopColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.ColumnHeight = 32;
			dSkinColumn.DataPropertyName = "USER_ACCOUNT";
			dSkinColumn.DockStyle = DockStyle.Left;
			dSkinColumn.Name = "用户账号";
			dSkinColumn.Visble = true;
			dSkinColumn.Width = 215;
			dSkinColumn2.DataPropertyName = "LOGIN_DATE";
			dSkinColumn2.DockStyle = DockStyle.Left;
			dSkinColumn2.Name = "登录时间";
			dSkinColumn2.Visble = true;
			dSkinColumn2.Width = 226;
			dSkinColumn3.DataPropertyName = "LOGIN_STAT";
			dSkinColumn3.DockStyle = DockStyle.Left;
			dSkinColumn3.Name = "日志类型";
			dSkinColumn3.Visble = true;
			dSkinColumn3.Width = 290;
			dSkinColumn4.DataPropertyName = "OS_VERSION";
			dSkinColumn4.DockStyle = DockStyle.Left;
			dSkinColumn4.Name = "日志内容";
			dSkinColumn4.Visble = true;
			dSkinColumn4.Width = 211;
			grdLogInfo.Columns.AddRange(new DSkinGridListColumn[] { dSkinColumn, dSkinColumn2, dSkinColumn3, dSkinColumn4 });
			grdLogInfo.DoubleItemsBackColor = Color.FromArgb(59, 66, 74);
			grdLogInfo.EnabledOrder = true;
			grdLogInfo.FirstPageButton.AdaptImage = true;
			grdLogInfo.FirstPageButton.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.FirstPageButton.BaseColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.FirstPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.FirstPageButton.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.FirstPageButton.ForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.FirstPageButton.HoverColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.FirstPageButton.Location = new Point(790, 4);
			grdLogInfo.FirstPageButton.Name = "FirstPage";
			grdLogInfo.FirstPageButton.PressColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.FirstPageButton.Radius = 0;
			grdLogInfo.FirstPageButton.Size = new Size(44, 24);
			grdLogInfo.FirstPageButton.Text = "首页";
			grdLogInfo.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			grdLogInfo.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			grdLogInfo.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.ForeColor = Color.Gainsboro;
			grdLogInfo.GoPageButton.AdaptImage = true;
			grdLogInfo.GoPageButton.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.GoPageButton.BaseColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.GoPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.GoPageButton.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.GoPageButton.ForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.GoPageButton.HoverColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.GoPageButton.Location = new Point(348, 4);
			grdLogInfo.GoPageButton.Name = "GoPage";
			grdLogInfo.GoPageButton.PressColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.GoPageButton.Radius = 0;
			grdLogInfo.GoPageButton.Size = new Size(44, 24);
			grdLogInfo.GoPageButton.Text = "跳转";
			grdLogInfo.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			grdLogInfo.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			grdLogInfo.GridLineColor = Color.FromArgb(42, 46, 58);
			grdLogInfo.HeaderFont = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Pixel);
			grdLogInfo.HeaderForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.HoverItemsBackColor = Color.FromArgb(54, 57, 62);
			grdLogInfo.HScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
			grdLogInfo.HScrollBar.ArrowNormalColor = Color.DimGray;
			grdLogInfo.HScrollBar.AutoSize = false;
			grdLogInfo.HScrollBar.BackColor = Color.FromArgb(62, 62, 66);
			grdLogInfo.HScrollBar.Fillet = true;
			grdLogInfo.HScrollBar.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			grdLogInfo.HScrollBar.Location = new Point(0, 424);
			grdLogInfo.HScrollBar.Maximum = 9;
			grdLogInfo.HScrollBar.Name = "";
			grdLogInfo.HScrollBar.Orientation = Orientation.Horizontal;
			grdLogInfo.HScrollBar.ScrollBarLenght = 961;
			grdLogInfo.HScrollBar.ScrollBarNormalColor = Color.DimGray;
			grdLogInfo.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			grdLogInfo.HScrollBar.Size = new Size(994, 12);
			grdLogInfo.HScrollBar.Visible = false;
			grdLogInfo.LastPageButton.AdaptImage = true;
			grdLogInfo.LastPageButton.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.LastPageButton.BaseColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.LastPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.LastPageButton.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.LastPageButton.ForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.LastPageButton.HoverColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.LastPageButton.Location = new Point(946, 4);
			grdLogInfo.LastPageButton.Name = "LastPage";
			grdLogInfo.LastPageButton.PressColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.LastPageButton.Radius = 0;
			grdLogInfo.LastPageButton.Size = new Size(44, 24);
			grdLogInfo.LastPageButton.Text = "尾页";
			grdLogInfo.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			grdLogInfo.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			grdLogInfo.Location = new Point(15, 192);
			grdLogInfo.Name = "grdLogInfo";
			grdLogInfo.NextPageButton.AdaptImage = true;
			grdLogInfo.NextPageButton.BackColor = Color.FromArgb(33, 35, 41);
			grdLogInfo.NextPageButton.BaseColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.NextPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.NextPageButton.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			grdLogInfo.NextPageButton.ForeColor = Color.FromArgb(151, 176, 199);
			grdLogInfo.NextPageButton.HoverColor = Color.FromArgb(55, 62, 71);
			grdLogInfo.NextPageButton.Location = new Point(892, 4);
			grdLogInfo.NextPageButton.Name = "NextPage";
			grdLogInfo.NextPageButton.PressColor = Color.FromArgb(37, 40, 46);
			grdLogInfo.NextPageButton.Radius = 0;
			grdLogInfo.NextPageButton.Size = new Size(50, 24);
			grdLogInfo.NextPageButton.Text = "下一页";
			grdLogInfo.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			grdLogInfo.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			grdLogInfo.SelectedItem = null;
			grdLogInfo.SelectedItemsBackColor = SystemColors.Highlight;
			grdLogInfo.SingleItemsBackColor = Color.FromArgb(62, 65, 71);
			grdLogInfo.Size = new Size(994, 468);
			grdLogInfo.TabIndex = 1;
			grdLogInfo.Text = "grdLogInfo";
			grdLogInfo.VScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
			grdLogInfo.VScrollBar.ArrowNormalColor = Color.DimGray;
			grdLogInfo.VScrollBar.AutoSize = false;
			grdLogInfo.VScrollBar.BackColor = Color.FromArgb(62, 62, 66);
			grdLogInfo.VScrollBar.BitmapCache = true;
			grdLogInfo.VScrollBar.Fillet = true;
			grdLogInfo.VScrollBar.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			grdLogInfo.VScrollBar.LargeChange = 1000;
			grdLogInfo.VScrollBar.Location = new Point(981, 1);
			grdLogInfo.VScrollBar.Margin = new Padding(1);
			grdLogInfo.VScrollBar.Maximum = 10000;
			grdLogInfo.VScrollBar.Name = "";
			grdLogInfo.VScrollBar.ScrollBarNormalColor = Color.DimGray;
			grdLogInfo.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			grdLogInfo.VScrollBar.Size = new Size(12, 401);
			grdLogInfo.VScrollBar.SmallChange = 500;
			grdLogInfo.VScrollBar.Visible = false;
			grdLogInfo.DataSourceChanged += new EventHandler(grdLogInfo_DataSourceChanged);
			// btnNoData
			btnNoData.Anchor = AnchorStyles.None;
			btnNoData.BaseColor = Color.Transparent;
			btnNoData.ButtonBorderWidth = 0;
			btnNoData.DialogResult = DialogResult.None;
			btnNoData.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
			btnNoData.ForeColor = Color.FromArgb(69, 78, 91);
			btnNoData.HoverColor = Color.Empty;
			btnNoData.HoverImage = null;
			btnNoData.Image = (Image)resources.GetObject("btnNoData.Image");
			btnNoData.ImageOffset = new Point(3, 0);
			btnNoData.Location = new Point(418, 357);
			btnNoData.Name = "btnNoData";
			btnNoData.NormalImage = null;
			btnNoData.PressColor = Color.Empty;
			btnNoData.PressedImage = null;
			btnNoData.Radius = 0;
			btnNoData.ShowButtonBorder = true;
			btnNoData.Size = new Size(188, 50);
			btnNoData.TabIndex = 8;
			btnNoData.TabStop = false;
			btnNoData.Text = "查无数据！";
			btnNoData.TextAlign = ContentAlignment.BottomCenter;
			btnNoData.TextPadding = 0;
			btnNoData.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			btnNoData.Visible = false;
			// FrmSysLog
			AutoScaleMode = AutoScaleMode.None;
			CanResize = false;
			CaptionCenter = true;
			CaptionColor = Color.FromArgb(69, 78, 91);
			CaptionFont = new Font("微软雅黑", 20f, FontStyle.Bold, GraphicsUnit.Pixel);
			CaptionOffset = new Point(65, 13);
			ClientSize = new Size(1025, 675);
			CloseBox.HoverBackColor = Color.Transparent;
			CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
			CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
			CloseBox.PressBackColor = Color.Transparent;
			CloseBox.PressColor = Color.FromArgb(151, 69, 55);
			CloseBox.Size = new Size(32, 32);
			CloseBox.ToolTip = "关闭";
			Controls.Add(btnNoData);
			Controls.Add(grdLogInfo);
			Controls.Add(grpReadCard);
			DoubleClickMaximized = false;
			DragChangeBackImage = false;
			DrawIcon = false;
			EnableAnimation = false;
			MaxBox.HoverBackColor = Color.Transparent;
			MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
			MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
			MaxBox.PressBackColor = Color.Transparent;
			MaxBox.PressColor = Color.FromArgb(151, 69, 55);
			MaxBox.Size = new Size(32, 32);
			MaxBox.ToolTip = "最大化";
			MaximizeBox = false;
			MinBox.HoverBackColor = Color.Transparent;
			MinBox.HoverColor = Color.FromArgb(255, 92, 56);
			MinBox.NormalColor = Color.FromArgb(173, 175, 178);
			MinBox.PressBackColor = Color.Transparent;
			MinBox.PressColor = Color.FromArgb(151, 69, 55);
			MinBox.Size = new Size(32, 32);
			MinBox.ToolTip = "最小化";
			MinimizeBox = false;
			Name = "FrmSysLog";
			NormalBox.HoverBackColor = Color.Transparent;
			NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
			NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
			NormalBox.PressBackColor = Color.Transparent;
			NormalBox.PressColor = Color.FromArgb(151, 69, 55);
			NormalBox.Size = new Size(32, 32);
			NormalBox.ToolTip = "还原";
			Radius = 10;
			ShadowWidth = 15;
			Text = "系统日志";
			Load += new EventHandler(FrmSysLog_Load);
			grpReadCard.ResumeLayout(false);
			grpReadCard.PerformLayout();
			((ISupportInitialize)grdLogInfo).EndInit();
			ResumeLayout(false);
		}
	}
}
