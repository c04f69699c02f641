/*
 * Shows the stored payment modes in a grid and lets the user add, rename, copy, delete and reload
 * them. InitGrids refills the grid from the payment-mode business layer on load and after each
 * successful change. Edit and double-click load the selected row's name into the text box and set
 * msgBoxResult, so the OK button then updates that entry instead of inserting a new one. Each
 * successful insert, update or delete also raises ReloadPayMode so subscribers can refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public class FrmPayMode : FrmBase
    {
        /// <summary>
        /// True while editing an existing entry: dskBtnOK_Click then updates instead of inserting.
        /// Edit and double-click set it, and only a successful update clears it.
        /// </summary>
        private bool msgBoxResult;

        /// <summary>
        /// Name of the entry loaded into the text box when editing started; the update is keyed by it.
        /// </summary>
        private string editPayModeId;

        /// <summary>
        /// Raised after every successful insert, update or delete, once the grid has been reloaded.
        /// </summary>
        public event ICommon.ActionEventHandler ReloadPayMode;

        private IContainer components;
        private Controls.DSkinPanelEx pnlAll;
        private Controls.GridListEx gridList;
        private Controls.GroupBoxEx gboModel_Add;
        private Controls.UCTextBox txtPayModeName;
        private DSkinButton dskBtnCancel;
        private DSkinButton dskBtnOK;
        private Controls.ContextMenuStripEx ctxMenu;
        private ToolStripMenuItem tsCopy;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsUpdate;
        private ToolStripMenuItem tsReload;
        private DSkinButton btnOpGbAdd;

        public FrmPayMode()
        {
            InitializeComponent();
        }

        #region ---Windows 窗体设计器

        /// <summary>
        /// Cell index 1 of each row holds the name bound from "PAYMMCO", which the edit and delete
        /// handlers read. Enter clicks dskBtnOK through AcceptButton, and Esc clicks dskBtnCancel
        /// through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmPayMode));
            var dskHeaderColumn1 = new DSkinGridListColumn();
            var columnHeader4 = new DSkinGridListColumn();
            pnlAll = new Controls.DSkinPanelEx();
            btnOpGbAdd = new DSkinButton();
            gboModel_Add = new Controls.GroupBoxEx();
            dskBtnCancel = new DSkinButton();
            dskBtnOK = new DSkinButton();
            txtPayModeName = new Controls.UCTextBox();
            gridList = new Controls.GridListEx();
            ctxMenu = new Controls.ContextMenuStripEx();
            tsCopy = new ToolStripMenuItem();
            tsDelete = new ToolStripMenuItem();
            tsUpdate = new ToolStripMenuItem();
            tsReload = new ToolStripMenuItem();
            pnlAll.SuspendLayout();
            gboModel_Add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridList).BeginInit();
            ctxMenu.SuspendLayout();
            SuspendLayout();

            #region ---pnlAll

            pnlAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlAll.BackColor = Color.FromArgb(35, 37, 42);
            pnlAll.Controls.Add(btnOpGbAdd);
            pnlAll.Controls.Add(gboModel_Add);
            pnlAll.Controls.Add(gridList);
            pnlAll.DuiBackgroundRender.BorderWidth = 0;
            pnlAll.DuiBackgroundRender.Radius = 20;
            pnlAll.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            pnlAll.Location = new Point(15, 80);
            pnlAll.Name = "pnlAll";
            pnlAll.RightBottom = (Image)(resources.GetObject("pnlAll.RightBottom"));
            pnlAll.Size = new Size(471, 247);
            pnlAll.SudokuDrawBackImage = true;
            pnlAll.TabIndex = 30;
            pnlAll.Text = "pnlAll";

            #endregion ---pnlAll

            #region ---btnOpGbAdd

            btnOpGbAdd.BaseColor = Color.Transparent;
            btnOpGbAdd.ButtonBorderWidth = 0;
            btnOpGbAdd.DialogResult = DialogResult.None;
            btnOpGbAdd.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnOpGbAdd.ForeColor = Color.FromArgb(69, 78, 91);
            btnOpGbAdd.HoverColor = Color.Empty;
            btnOpGbAdd.HoverImage = null;
            btnOpGbAdd.Image = (Image)(resources.GetObject("btnOpGbAdd.Image"));
            btnOpGbAdd.ImageOffset = new Point(3, 0);
            btnOpGbAdd.Location = new Point(46, 98);
            btnOpGbAdd.Name = "btnOpGbAdd";
            btnOpGbAdd.NormalImage = null;
            btnOpGbAdd.PressColor = Color.Empty;
            btnOpGbAdd.PressedImage = null;
            btnOpGbAdd.Radius = 0;
            btnOpGbAdd.ShowButtonBorder = true;
            btnOpGbAdd.Size = new Size(153, 50);
            btnOpGbAdd.TabIndex = 111;
            btnOpGbAdd.TabStop = false;
            btnOpGbAdd.Text = "";
            btnOpGbAdd.TextAlign = ContentAlignment.BottomCenter;
            btnOpGbAdd.TextPadding = 0;
            btnOpGbAdd.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            btnOpGbAdd.Visible = false;

            #endregion ---btnOpGbAdd

            #region ---gboModel_Add

            gboModel_Add.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gboModel_Add.BackColor = Color.Transparent;
            gboModel_Add.BorderColor = Color.FromArgb(42, 46, 58);
            gboModel_Add.Controls.Add(dskBtnCancel);
            gboModel_Add.Controls.Add(dskBtnOK);
            gboModel_Add.Controls.Add(txtPayModeName);
            gboModel_Add.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gboModel_Add.ForeColor = Color.FromArgb(117, 130, 143);
            gboModel_Add.Location = new Point(242, 3);
            gboModel_Add.Name = "gboModel_Add";
            gboModel_Add.RightBottom = (Image)(resources.GetObject("gboModel_Add.RightBottom"));
            gboModel_Add.Size = new Size(214, 230);
            gboModel_Add.TabIndex = 11;
            gboModel_Add.Text = @"付款方式";
            gboModel_Add.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            #endregion ---gboModel_Add

            #region ---dskBtnCancel

            dskBtnCancel.BaseColor = Color.FromArgb(55, 62, 71);
            dskBtnCancel.ButtonBorderColor = Color.FromArgb(69, 76, 86);
            dskBtnCancel.ButtonBorderWidth = 1;
            dskBtnCancel.DialogResult = DialogResult.Cancel;
            dskBtnCancel.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            dskBtnCancel.ForeColor = Color.FromArgb(151, 176, 199);
            dskBtnCancel.HoverColor = Color.FromArgb(68, 76, 86);
            dskBtnCancel.HoverImage = null;
            dskBtnCancel.Location = new Point(115, 172);
            dskBtnCancel.Name = "dskBtnCancel";
            dskBtnCancel.NormalImage = null;
            dskBtnCancel.PressColor = Color.FromArgb(61, 68, 77);
            dskBtnCancel.PressedImage = null;
            dskBtnCancel.Radius = 10;
            dskBtnCancel.ShowButtonBorder = true;
            dskBtnCancel.Size = new Size(80, 34);
            dskBtnCancel.TabIndex = 3;
            dskBtnCancel.Text = @"取消(&C)";
            dskBtnCancel.TextAlign = ContentAlignment.MiddleCenter;
            dskBtnCancel.TextPadding = 0;
            dskBtnCancel.TextRenderMode = TextRenderingHint.ClearTypeGridFit;

            #endregion ---dskBtnCancel

            #region ---dskBtnOK

            dskBtnOK.BaseColor = Color.FromArgb(57, 155, 255);
            dskBtnOK.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            dskBtnOK.ButtonBorderWidth = 1;
            dskBtnOK.DialogResult = DialogResult.None;
            dskBtnOK.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            dskBtnOK.ForeColor = Color.White;
            dskBtnOK.HoverColor = Color.FromArgb(77, 165, 255);
            dskBtnOK.HoverImage = null;
            dskBtnOK.Location = new Point(20, 172);
            dskBtnOK.Name = "dskBtnOK";
            dskBtnOK.NormalImage = null;
            dskBtnOK.PressColor = Color.FromArgb(32, 142, 255);
            dskBtnOK.PressedImage = null;
            dskBtnOK.Radius = 10;
            dskBtnOK.ShowButtonBorder = true;
            dskBtnOK.Size = new Size(80, 34);
            dskBtnOK.TabIndex = 2;
            dskBtnOK.Tag = @"确定添加(&Y)";
            dskBtnOK.Text = @"确定添加(&Y)";
            dskBtnOK.TextAlign = ContentAlignment.MiddleCenter;
            dskBtnOK.TextPadding = 0;
            dskBtnOK.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            dskBtnOK.Click += dskBtnOK_Click;

            #endregion ---dskBtnOK

            #region ---txtPayModeName

            txtPayModeName.BackColor = Color.FromArgb(52, 52, 60);
            txtPayModeName.BackgroundImageLayout = ImageLayout.Stretch;
            txtPayModeName.BitmapCache = false;
            txtPayModeName.CounterText = "";
            txtPayModeName.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            txtPayModeName.DuiBackgroundRender.Radius = 10;
            txtPayModeName.DuiBackgroundRender.RenderBorders = true;
            txtPayModeName.Font = new Font(MyPublicForms.FontName, 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPayModeName.ForeColor = Color.FromArgb(151, 176, 199);
            txtPayModeName.ImeMode = ImeMode.HangulFull;
            txtPayModeName.Location = new Point(20, 64);
            txtPayModeName.MaxLength = 30;
            txtPayModeName.Name = "txtPayModeName";
            txtPayModeName.RightBottom = (Image)(resources.GetObject("txtPayModeName.RightBottom"));
            txtPayModeName.Size = new Size(175, 40);
            txtPayModeName.TabIndex = 1;
            txtPayModeName.WaterText = @"请输入付款方式名称";

            #endregion ---txtPayModeName

            #region ---gridList

            gridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridList.BackColor = Color.FromArgb(33, 35, 41);
            gridList.BackPageButton.AdaptImage = true;
            gridList.BackPageButton.BackColor = Color.FromArgb(33, 35, 41);
            gridList.BackPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            gridList.BackPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            gridList.BackPageButton.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.BackPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            gridList.BackPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            gridList.BackPageButton.Location = new Point(444, 4);
            gridList.BackPageButton.Name = "";
            gridList.BackPageButton.PressColor = Color.FromArgb(37, 40, 46);
            gridList.BackPageButton.Radius = 0;
            gridList.BackPageButton.Size = new Size(50, 24);
            gridList.BackPageButton.Text = "";
            gridList.BackPageButton.TextAlign = ContentAlignment.MiddleLeft;
            gridList.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            gridList.Borders.AllColor = Color.FromArgb(42, 46, 58);
            gridList.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            gridList.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            gridList.Borders.RightColor = Color.FromArgb(42, 46, 58);
            gridList.Borders.TopColor = Color.FromArgb(42, 46, 58);
            gridList.ColumnHeight = 32;

            #region ---dskHeaderColumn1

            dskHeaderColumn1.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            dskHeaderColumn1.DataPropertyName = "payModeId";
            dskHeaderColumn1.MaxWidth = 123;
            dskHeaderColumn1.MinWidth = 123;
            dskHeaderColumn1.Name = "编号";
            dskHeaderColumn1.Visble = true;
            dskHeaderColumn1.Width = 75;

            #endregion ---dskHeaderColumn1

            #region ---columnHeader4

            columnHeader4.DataPropertyName = "PAYMMCO";
            columnHeader4.DockStyle = DockStyle.Left;
            columnHeader4.MaxWidth = 138;
            columnHeader4.MinWidth = 138;
            columnHeader4.Name = "付款方式";
            columnHeader4.Visble = true;
            columnHeader4.Width = 138;

            #endregion ---columnHeader4

            gridList.Columns.AddRange(new[] { dskHeaderColumn1, columnHeader4 });
            gridList.ContextMenuStrip = ctxMenu;
            gridList.DoubleItemsBackColor = Color.FromArgb(59, 66, 74);
            gridList.EnabledOrder = true;
            gridList.EnablePage = false;
            gridList.FirstPageButton.AdaptImage = true;
            gridList.FirstPageButton.BackColor = Color.FromArgb(33, 35, 41);
            gridList.FirstPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            gridList.FirstPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            gridList.FirstPageButton.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.FirstPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            gridList.FirstPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            gridList.FirstPageButton.Location = new Point(396, 4);
            gridList.FirstPageButton.Name = "";
            gridList.FirstPageButton.PressColor = Color.FromArgb(37, 40, 46);
            gridList.FirstPageButton.Radius = 0;
            gridList.FirstPageButton.Size = new Size(44, 24);
            gridList.FirstPageButton.Text = "";
            gridList.FirstPageButton.TextAlign = ContentAlignment.MiddleLeft;
            gridList.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            gridList.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.ForeColor = Color.Gainsboro;
            gridList.GoPageButton.AdaptImage = true;
            gridList.GoPageButton.BackColor = Color.FromArgb(33, 35, 41);
            gridList.GoPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            gridList.GoPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            gridList.GoPageButton.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.GoPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            gridList.GoPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            gridList.GoPageButton.Location = new Point(348, 4);
            gridList.GoPageButton.Name = "";
            gridList.GoPageButton.PressColor = Color.FromArgb(37, 40, 46);
            gridList.GoPageButton.Radius = 0;
            gridList.GoPageButton.Size = new Size(44, 24);
            gridList.GoPageButton.Text = "";
            gridList.GoPageButton.TextAlign = ContentAlignment.MiddleLeft;
            gridList.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            gridList.GridLineColor = Color.FromArgb(42, 46, 58);
            gridList.HeaderFont = new Font(MyPublicForms.FontName, 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            gridList.HeaderForeColor = Color.FromArgb(151, 176, 199);
            gridList.HoverItemsBackColor = Color.FromArgb(54, 57, 62);
            gridList.HScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            gridList.HScrollBar.ArrowNormalColor = Color.DimGray;
            gridList.HScrollBar.AutoSize = false;
            gridList.HScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            gridList.HScrollBar.Fillet = true;
            gridList.HScrollBar.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            gridList.HScrollBar.Location = new Point(0, 204);
            gridList.HScrollBar.Maximum = 8;
            gridList.HScrollBar.Name = "";
            gridList.HScrollBar.Orientation = Orientation.Horizontal;
            gridList.HScrollBar.ScrollBarLenght = 174;
            gridList.HScrollBar.ScrollBarNormalColor = Color.DimGray;
            gridList.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            gridList.HScrollBar.Size = new Size(214, 12);
            gridList.HScrollBar.Visible = false;
            gridList.LastPageButton.AdaptImage = true;
            gridList.LastPageButton.BackColor = Color.FromArgb(33, 35, 41);
            gridList.LastPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            gridList.LastPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            gridList.LastPageButton.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.LastPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            gridList.LastPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            gridList.LastPageButton.Location = new Point(552, 4);
            gridList.LastPageButton.Name = "";
            gridList.LastPageButton.PressColor = Color.FromArgb(37, 40, 46);
            gridList.LastPageButton.Radius = 0;
            gridList.LastPageButton.Size = new Size(44, 24);
            gridList.LastPageButton.Text = "";
            gridList.LastPageButton.TextAlign = ContentAlignment.MiddleLeft;
            gridList.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            gridList.Location = new Point(14, 13);
            gridList.Name = "gridList";
            gridList.NextPageButton.AdaptImage = true;
            gridList.NextPageButton.BackColor = Color.FromArgb(33, 35, 41);
            gridList.NextPageButton.BaseColor = Color.FromArgb(37, 40, 46);
            gridList.NextPageButton.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            gridList.NextPageButton.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            gridList.NextPageButton.ForeColor = Color.FromArgb(151, 176, 199);
            gridList.NextPageButton.HoverColor = Color.FromArgb(55, 62, 71);
            gridList.NextPageButton.Location = new Point(498, 4);
            gridList.NextPageButton.Name = "";
            gridList.NextPageButton.PressColor = Color.FromArgb(37, 40, 46);
            gridList.NextPageButton.Radius = 0;
            gridList.NextPageButton.Size = new Size(50, 24);
            gridList.NextPageButton.Text = "";
            gridList.NextPageButton.TextAlign = ContentAlignment.MiddleLeft;
            gridList.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            gridList.SelectedItem = null;
            gridList.SelectedItemsBackColor = SystemColors.Highlight;
            gridList.SingleItemsBackColor = Color.FromArgb(62, 65, 71);
            gridList.Size = new Size(214, 220);
            gridList.TabIndex = 10;
            gridList.TabStop = false;
            gridList.Text = "";
            gridList.VScrollBar.ArrowHoverColor = Color.FromArgb(158, 158, 158);
            gridList.VScrollBar.ArrowNormalColor = Color.DimGray;
            gridList.VScrollBar.AutoSize = false;
            gridList.VScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            gridList.VScrollBar.BitmapCache = true;
            gridList.VScrollBar.Fillet = true;
            gridList.VScrollBar.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            gridList.VScrollBar.LargeChange = 1000;
            gridList.VScrollBar.Location = new Point(201, 1);
            gridList.VScrollBar.Margin = new Padding(1);
            gridList.VScrollBar.Maximum = 10000;
            gridList.VScrollBar.Name = "";
            gridList.VScrollBar.ScrollBarNormalColor = Color.DimGray;
            gridList.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            gridList.VScrollBar.Size = new Size(12, 185);
            gridList.VScrollBar.SmallChange = 500;
            gridList.VScrollBar.Visible = false;
            gridList.ItemDoubleClick += gridList_ItemDoubleClick;
            gridList.DataSourceChanged += gridList_RowChangedEvent;

            #endregion ---gridList

            #region ---ctxMenu

            ctxMenu.Arrow = Color.FromArgb(209, 209, 215);
            ctxMenu.Back = Color.FromArgb(48, 47, 51);
            ctxMenu.BackColor = Color.FromArgb(48, 47, 51);
            ctxMenu.BackRadius = 10;
            ctxMenu.Base = Color.FromArgb(48, 47, 51);
            ctxMenu.CheckedImage = null;
            ctxMenu.DropDownImageSeparator = Color.FromArgb(48, 47, 51);
            ctxMenu.Font = new Font(MyPublicForms.FontName, 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            ctxMenu.Fore = Color.FromArgb(209, 209, 215);
            ctxMenu.HoverFore = Color.FromArgb(209, 209, 215);
            ctxMenu.ImageScalingSize = new Size(20, 20);
            ctxMenu.ItemAnamorphosis = false;
            ctxMenu.ItemBorder = Color.FromArgb(59, 58, 61);
            ctxMenu.ItemBorderShow = false;
            ctxMenu.ItemHover = Color.FromArgb(59, 58, 61);
            ctxMenu.ItemPressed = Color.FromArgb(59, 58, 61);
            ctxMenu.ItemRadius = 4;
            ctxMenu.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            ctxMenu.Items.AddRange(new ToolStripItem[] { tsCopy, tsDelete, tsUpdate, tsReload });
            ctxMenu.ItemSplitter = Color.FromArgb(59, 58, 61);
            ctxMenu.ItemSplitterShadowColor = SystemColors.ControlLightLight;
            ctxMenu.Name = "ctxMenu";
            ctxMenu.RadiusStyle = DSkin.Common.RoundStyle.All;
            ctxMenu.ShowCheckMargin = true;
            ctxMenu.Size = new Size(147, 172);
            ctxMenu.SkinAllColor = true;
            ctxMenu.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            ctxMenu.TitleAnamorphosis = false;
            ctxMenu.TitleColor = Color.FromArgb(48, 47, 51);
            ctxMenu.TitleRadius = 10;
            ctxMenu.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            ctxMenu.Opening += ctxMenu_Opening;

            #endregion ---ctxMenu

            #region ---tsCopy

            tsCopy.Image = (Image)(resources.GetObject("tsCopy.Image"));
            tsCopy.Name = "tsCopy";
            tsCopy.Padding = new Padding(0);
            tsCopy.ShortcutKeys = Keys.C | Keys.Control;
            tsCopy.ShowShortcutKeys = false;
            tsCopy.Size = new Size(146, 42);
            tsCopy.Text = @"复制(&C)";
            tsCopy.Click += tsCopy_Click;

            #endregion ---tsCopy

            #region ---tsDelete

            tsDelete.Image = (Image)(resources.GetObject("tsDelete.Image"));
            tsDelete.Name = "tsDelete";
            tsDelete.Padding = new Padding(0);
            tsDelete.ShortcutKeyDisplayString = "";
            tsDelete.ShortcutKeys = Keys.D | Keys.Control;
            tsDelete.ShowShortcutKeys = false;
            tsDelete.Size = new Size(146, 42);
            tsDelete.Text = @"删除(&D)" + "ctrl + D";
            tsDelete.Click += tsDelete_Click;

            #endregion ---tsDelete

            #region ---tsUpdate

            tsUpdate.Image = (Image)(resources.GetObject("tsUpdate.Image"));
            tsUpdate.Name = "tsUpdate";
            tsUpdate.Padding = new Padding(0);
            tsUpdate.ShortcutKeys = Keys.E | Keys.Control;
            tsUpdate.ShowShortcutKeys = false;
            tsUpdate.Size = new Size(146, 42);
            tsUpdate.Text = @"编辑(&F)" + "ctrl + e";
            tsUpdate.Click += tsEdit_Click;

            #endregion ---tsUpdate

            #region ---tsReload

            tsReload.Image = (Image)(resources.GetObject("tsReload.Image"));
            tsReload.Name = "tsReload";
            tsReload.Padding = new Padding(0);
            tsReload.ShortcutKeys = Keys.R | Keys.Control;
            tsReload.ShowShortcutKeys = false;
            tsReload.Size = new Size(146, 42);
            tsReload.Text = @"刷新(&R)" + "ctrl + r";
            tsReload.Click += tsReload_Click;

            #endregion ---tsReload

            #region ---frmPayMode

            AcceptButton = dskBtnOK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = dskBtnCancel;
            CanResize = false;
            CaptionCenter = true;
            CaptionColor = Color.FromArgb(69, 78, 91);
            CaptionFont = new Font(MyPublicForms.FontName, 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            CaptionOffset = new Point(65, 13);
            ClientSize = new Size(501, 343);
            CloseBox.HoverBackColor = Color.Transparent;
            CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            CloseBox.PressBackColor = Color.Transparent;
            CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            CloseBox.Size = new Size(32, 32);
            CloseBox.ToolTip = "";
            Controls.Add(pnlAll);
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
            MaxBox.ToolTip = "";
            MaximizeBox = false;
            MinBox.HoverBackColor = Color.Transparent;
            MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            MinBox.NormalColor = Color.FromArgb(173, 175, 178);
            MinBox.PressBackColor = Color.Transparent;
            MinBox.PressColor = Color.FromArgb(151, 69, 55);
            MinBox.Size = new Size(32, 32);
            MinBox.ToolTip = "";
            MinimizeBox = false;
            Name = "FrmPayMode";
            NormalBox.HoverBackColor = Color.Transparent;
            NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            NormalBox.PressBackColor = Color.Transparent;
            NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            NormalBox.Size = new Size(32, 32);
            NormalBox.ToolTip = "";
            Radius = 10;
            ShadowWidth = 15;
            ShowInTaskbar = false;
            SystemButtonsOffset = new Point(12, 12);
            Text = @"付款方式";
            Load += FrmPayMode_Load;
            pnlAll.ResumeLayout(false);
            gboModel_Add.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridList).EndInit();
            ctxMenu.ResumeLayout(false);
            ResumeLayout(false);

            #endregion
        }

        #endregion ---Windows 窗体设计器

        #region ---析构函数

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion ---析构函数

        #region ---载入、卸载窗体

        private void FrmPayMode_Load(object sender, EventArgs e)
        {
            InitGrids();
        }

        #endregion ---载入、卸载窗体

        #region ---初始化列表

        private void InitGrids()
        {
            // Rebinding the data source raises DataSourceChanged, so gridList_RowChangedEvent runs
            // on every reload.
            gridList.DataSource = ICommon.g_payModeBLL.GetPayModeName();
            gridList.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn> { gridList.Columns[0] });
        }

        #endregion ---初始化列表

        #region ---添加付款方式

        /// <summary>
        /// An empty or whitespace-only name is rejected before any mode is checked.
        /// </summary>
        private void dskBtnOK_Click(object sender, EventArgs e)
        {
            var payModeName = txtPayModeName.Text.Trim();

            // 判断付款方式名称是否为空
            if (StringEx.IsEmpty(payModeName))
            {
                UCMessageTip.ShowInfo(this, @"请输入付款方式名称", 1000);
                return;
            }

            // 修改类型
            if (msgBoxResult)
            {
                // Uses the name of the row first loaded into the text box.
                var id = editPayModeId;

                // 修改操作
                if (!ICommon.g_payModeBLL.UpdatePayModeData(payModeName, id))
                {
                    UCMessageTip.ShowError(this, StringEx.GetMsg(ReValue.SCE0005), 1000);
                    return;
                }

                UCMessageTip.ShowOK(this, StringEx.GetMsg(ReValue.SAE0005), 1000);
                // The add label and insert mode come back only after a successful update. On
                // failure the form stays in edit mode, so the user can retry.
                dskBtnOK.Text = @"确定添加(&Y)";
                msgBoxResult = false;
            }
            else // 添加类型
            {
                // 判断添加是否成功
                var num = ICommon.g_payModeBLL.InsertPayModeData(payModeName);

                // A non-positive result means the insert failed.
                if (num <= 0)
                {
                    // Only -19 adds the extra SWE0004 reason. For example, -1 shows just the
                    // SCE0004 text, while -19 shows SCE0004 followed by SWE0004.
                    var reason = num == -19 ? StringEx.GetMsg(ReValue.SWE0004) : "";
                    UCMessageTip.ShowError(this,
                        string.Concat(StringEx.GetMsg(ReValue.SCE0004), reason), 1000);
                    return;
                }

                UCMessageTip.ShowOK(this, StringEx.GetMsg(ReValue.SAE0004), 1000);
            }

            // 初始化并通知重新载入数据
            txtPayModeName.Text = string.Empty;
            // Both the local grid and any subscribers are refreshed, but only on the success paths
            // above.
            InitGrids();
            ReloadPayMode();
        }

        #endregion ---添加付款方式

        #region ---复制

        private void tsCopy_Click(object sender, EventArgs e)
        {
            gridList.SetTextToClipboard();
            UCMessageTip.ShowOK(this, @"复制成功！", 1000);
        }

        #endregion ---复制

        #region ---删除

        private void tsDelete_Click(object sender, EventArgs e)
        {
            // The name in cell 1 is the key for the usage check and the delete. ctxMenu_Opening
            // disables this item when the grid has no rows.
            var consumerName = gridList.SelectedItem.Cells[1].Value.ToString();
            if (
                MsgBoxHelper.Question("确认要删除 " + consumerName + " 吗？", MyPublicForms.TitleMsg) == DialogResult.Yes)
            {
                // A mode still referenced elsewhere is never deleted; the user gets an explanation
                // and the method returns.
                if (ICommon.g_payModeBLL.PayModeIsUsed(consumerName))
                {
                    MsgBoxHelper.Show("对不起，付款方式 " + consumerName + " 已有购物进程使用，不能删除该付款方式！\r\n系统提示：如果要删除该付款方式，请你手工修改与该付款方式关联的购物进程单，将付款方式改为其它付款方式！", MyPublicForms.TitleMsg);
                    return;
                }

                if (ICommon.g_payModeBLL.DeletePayModeData(consumerName))
                {
                    InitGrids();
                    ReloadPayMode();
                    UCMessageTip.ShowOK(this, StringEx.GetMsg(ReValue.SAE0006), 1000);
                }
                else
                    UCMessageTip.ShowError(this, StringEx.GetMsg(ReValue.SCE0006), 1000);
            }
        }

        #endregion ---删除

        #region ---更新

        private void tsEdit_Click(object sender, EventArgs e)
        {
            if (gridList.Rows.Count <= 0)
                return;

            dskBtnOK.Text = @"保存(&S)";
            msgBoxResult = true;
            // The key is stored apart from the text box, so typing a new name changes only the
            // value and not which entry gets updated.
            editPayModeId = gridList.SelectedItem.Cells[1].Value.ToString();
            txtPayModeName.Text = gridList.SelectedItem.Cells[1].Value.ToString();
        }

        /// <summary>
        /// Works the same way as tsEdit_Click, giving the user a double-click route into edit mode.
        /// </summary>
        private void gridList_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            if (gridList.Rows.Count <= 0)
                return;

            dskBtnOK.Text = @"保存(&S)";
            msgBoxResult = true;
            editPayModeId = gridList.SelectedItem.Cells[1].Value.ToString();
            txtPayModeName.Text = gridList.SelectedItem.Cells[1].Value.ToString();
        }

        #endregion ---更新

        #region ---重新载入

        private void tsReload_Click(object sender, EventArgs e)
        {
            InitGrids();
        }

        #endregion ---重新载入

        #region ---上下文菜单:显示,处理

        private void ctxMenu_Opening(object sender, CancelEventArgs e)
        {
            var rows = gridList.Rows.Count;
            // Copy, delete and edit need a selected row, so they are enabled only when rows exist;
            // reload stays enabled.
            tsCopy.Enabled =
                tsDelete.Enabled =
                    tsUpdate.Enabled = (rows > 0);
        }

        #endregion ---上下文菜单:显示,处理

        #region ---控制操作按钮

        private void gridList_RowChangedEvent(object sender, EventArgs e)
        {
            // The add button shows only while the grid is empty.
            btnOpGbAdd.Visible = (gridList.Rows.Count <= 0);
        }

        #endregion ---控制操作按钮
    }
}
