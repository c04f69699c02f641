/*
 * Lists budget records for the local account in a paged grid, filtered by a date range, a budget
 * type, a category and the choice of which date the range applies to. Query is the one refresh
 * path. The date boxes, the search box, the three combo boxes and the button all trigger it, and
 * so does the reload event of the edit dialog opened from the context menu. Query reads the
 * filters and the paging state into a BudgetRegModel, asks BudgetRegBLL for the page, the total
 * count and the amount sum, then binds the rows through bindingSource.
 */
using DSkin;
using DSkin.Controls;
using DSkin.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Base.Controls;
using SelnoVio.Forms;
using SelnoVio.Model;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : UserControlEx
    {
        #region Constructor

        public UCBudgetDtl()
        {
            InitializeComponent();
        }

        #endregion

        #region Data

        private void LoadData()
        {
            // Layout is suspended and the grid hidden before rebinding, then resumed in the
            // reverse order, so the new rows are not painted while they are being bound.
            this.dataGridView.Parent.SuspendLayout();
            this.dataGridView.Visible = false;
            this.dataGridView.SuspendLayout();
            dsckbAll.Checked = false;
            this.dataGridView.DataSource = this.pageControl.LoadData();
            this.dataGridView.ScrollBars = ScrollBars.Both;

            this.dataGridView.ResumeLayout();
            this.dataGridView.Visible = true;
            this.dataGridView.Parent.ResumeLayout();
        }

        private void Query(object sender, EventArgs e)
        {
            // While ICommon.SliderIsClick is set, every trigger is ignored and the grid keeps its
            // current rows.
            if (ICommon.SliderIsClick)
                return;

            BudgetRegBLL bll = new BudgetRegBLL();

            string gaccount = ICommon.GLocalAcc;
            string stratDate = this.Tbxrqq.Text.Trim();
            string endDate = this.Tbxrqz.Text.Trim();
            // Index 0 means no type filter and sends an empty string. Any other index is sent as
            // its position, so selecting the fourth entry sends "3".
            string budgetType = uDSkinComboBoxVarietyType.SelectedIndex == 0 ? "" : uDSkinComboBoxVarietyType.SelectedIndex.ToString();
            stratDate = DateTimeEx.FiltDate(stratDate);
            // Passing true for the end date asks FiltDate for the end form of the date, while the
            // start date uses the default.
            endDate = DateTimeEx.FiltDate(endDate, true);
            BudgetRegModel model = new BudgetRegModel();
            model.UserAcc = gaccount;
            model.PageSize = pageControl.PageSize;
            model.PageIndex = pageControl.PageIndex;
            model.BudgetType = budgetType;
            model.StartDate = stratDate;
            model.EndDate = endDate;
            model.Flag = uDSkinComboBoxPLeibie.SelectedIndex;
            // Index 0 applies the range to BudgetDate. Any other index applies it to RecDate.
            model.Filt = uDSkinComboBoxFiltType.SelectedIndex == 0 ? "BudgetDate" : "RecDate";
            // The total count is requested with the account alone. The page index captured into
            // the model beforehand is then written back to pageControl.
            this.pageControl.TotalCount = bll.GetPageTotalCount(gaccount);
            this.pageControl.PageIndex = model.PageIndex;

            DataTable tbl = bll.GetBudgetDtlData(model);
            // The label shows both dates and the filtered sum rounded to two decimals, so a sum of
            // 1234.567 appears as 1234.57.
            this.lblTotalAmt.Text = "æ”¶و”¯ه¤¹و—¶é—´ï¼ڑ" + stratDate + " è‡³ " + endDate + "    و”¶و”¯و€»é،چآ¥" + Math.Round(bll.GetBudgetRegTotalAmtByFilt(model), 2).ToString();
            dsckbAll.Checked = false;
            this.bindingSource.DataSource = tbl;
            this.dataGridView.DataSource = this.bindingSource;
        }

        #endregion

        #region Events

        private void UCBudgetDtl_Load(object sender, EventArgs e)
        {
            this.MsgbarContainer.DisplayTipsMsg("و”¶و”¯ه¤¹ه¤„çگ†");
        }

        /// <summary>
        /// Each time the box gains focus, its designer items are replaced by ICommon.TblBudgetType.
        /// Resetting the index to 0 raises SelectedIndexChanged when the index changes, which
        /// reruns Query with no type filter.
        /// </summary>
        private void uDSkinComboBoxBudgetType_Enter(object sender, EventArgs e)
        {
            DataTable tbl = ICommon.TblBudgetType;
            uDSkinComboBoxVarietyType.DisplayMember = ICommon.DspMember;
            uDSkinComboBoxVarietyType.ValueMember = ICommon.ValMember;
            uDSkinComboBoxVarietyType.DataSource = tbl;
            uDSkinComboBoxVarietyType.SelectedIndex = 0;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Each assignment that changes a value fires that control's Query handler, so clearing all
        /// filters can run several queries in a row.
        /// </summary>
        private void ControlsForEmpty()
        {
            Tbxrqq.Text = "";
            Tbxrqz.Text = "";
            uDSkinComboBoxPLeibie.SelectedIndex = 0;
            Tbximngcx.Text = "";
            uDSkinComboBoxFiltType.SelectedIndex = 0;
            uDSkinComboBoxVarietyType.SelectedIndex = 0;
        }

        #endregion

        #region Context menu

        private void dataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click focuses the grid before showing the menu item.
                if (!this.dataGridView.Focused)
                {
                    this.dataGridView.Focus();
                }
                tlistCheckAll.Visible = true;
            }
        }

        private void tlistCheckAll_Click(object sender, EventArgs e)
        {
            FrmBudgetEdit frm = new FrmBudgetEdit();
            // Query is attached to the dialog's reload event, so the grid refreshes when the
            // dialog raises it.
            frm.ReloadBudgetData += Query;
            frm.ShowDialog();
        }

        #endregion

        #region Designer

        /// <summary>
        /// 此代码包括 Windows 窗体设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBudgetDtl));
            this.contextMenuStrip = new DSkin.Controls.DSkinContextMenuStrip();
            this.tlistCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dskinPanel = new DSkin.Controls.DSkinPanel();
            this.lblTotalAmt = new System.Windows.Forms.Label();
            this.lblBudgetPro = new System.Windows.Forms.Label();
            this.dsckbAll = new DSkin.Controls.DSkinCheckBox();
            this.lblClassAmt = new System.Windows.Forms.Label();
            this.lblBudgetClass = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tbximngcx = new SelnoVio.Base.Controls.UCSearchTextBox();
            this.dskLblepT = new DSkin.Controls.DSkinLabel();
            this.uDSkinComboBoxFiltType = new DSkin.Controls.DSkinComboBox();
            this.Tbxrqz = new SelnoVio.Base.Controls.UCDateSelecteTextBox();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.uDSkinComboBoxVarietyType = new DSkin.Controls.DSkinComboBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dskLblzt = new DSkin.Controls.DSkinLabel();
            this.uDSkinComboBoxPLeibie = new DSkin.Controls.DSkinComboBox();
            this.Tbxrqq = new SelnoVio.Base.Controls.UCDateSelecteTextBox();
            this.dskLblprey = new DSkin.Controls.DSkinLabel();
            this.pageControl = new SelnoVio.Base.Controls.PageControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.dskinPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.contextMenuStrip.Back = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.contextMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.contextMenuStrip.BackRadius = 4;
            this.contextMenuStrip.Base = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.contextMenuStrip.CheckedImage = ((System.Drawing.Image)(resources.GetObject("contextMenuStrip.CheckedImage")));
            this.contextMenuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.contextMenuStrip.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F);
            this.contextMenuStrip.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.contextMenuStrip.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.contextMenuStrip.ItemAnamorphosis = true;
            this.contextMenuStrip.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.contextMenuStrip.ItemBorderShow = false;
            this.contextMenuStrip.ItemRadius = 4;
            this.contextMenuStrip.ItemRadiusStyle = DSkin.RoundStyle.None;
            this.contextMenuStrip.ItemSelected = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlistCheckAll});
            this.contextMenuStrip.MouseState = DSkin.DSkinMouseState.None;
            this.contextMenuStrip.Name = "dSkinContextMenuStrip1";
            this.contextMenuStrip.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.contextMenuStrip.RoundStyle = DSkin.RoundStyle.All;
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 34);
            // 
            // tlistCheckAll
            // 
            this.tlistCheckAll.ForeColor = System.Drawing.Color.Black;
            this.tlistCheckAll.Name = "tlistCheckAll";
            this.tlistCheckAll.Size = new System.Drawing.Size(162, 30);
            this.tlistCheckAll.Text = "ه¤چهˆ¶ï¼ˆCtrl+Cï¼‰";
            this.tlistCheckAll.Click += new System.EventHandler(this.tlistCheckAll_Click);
            // 
            // dskinPanel
            // 
            this.dskinPanel.Controls.Add(this.lblTotalAmt);
            this.dskinPanel.Controls.Add(this.lblBudgetPro);
            this.dskinPanel.Controls.Add(this.dsckbAll);
            this.dskinPanel.Controls.Add(this.lblClassAmt);
            this.dskinPanel.Controls.Add(this.lblBudgetClass);
            this.dskinPanel.Controls.Add(this.panel1);
            this.dskinPanel.Controls.Add(this.dskLblprey);
            this.dskinPanel.Controls.Add(this.pageControl);
            this.dskinPanel.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.dskinPanel, "dskinPanel");
            this.dskinPanel.MouseState = DSkin.DSkinMouseState.None;
            this.dskinPanel.Name = "dskinPanel";
            // 
            // lblTotalAmt
            // 
            resources.ApplyResources(this.lblTotalAmt, "lblTotalAmt");
            this.lblTotalAmt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Tag = "";
            // 
            // lblBudgetPro
            // 
            resources.ApplyResources(this.lblBudgetPro, "lblBudgetPro");
            this.lblBudgetPro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBudgetPro.Name = "lblBudgetPro";
            this.lblBudgetPro.Tag = "";
            // 
            // dsckbAll
            // 
            resources.ApplyResources(this.dsckbAll, "dsckbAll");
            this.dsckbAll.BackColor = System.Drawing.Color.Transparent;
            this.dsckbAll.CheckBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dsckbAll.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F);
            this.dsckbAll.ForeColor = System.Drawing.Color.Black;
            this.dsckbAll.Name = "dsckbAll";
            this.dsckbAll.Tag = "";
            this.dsckbAll.UseVisualStyleBackColor = false;
            // 
            // lblClassAmt
            // 
            resources.ApplyResources(this.lblClassAmt, "lblClassAmt");
            this.lblClassAmt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblClassAmt.Name = "lblClassAmt";
            this.lblClassAmt.Tag = "";
            // 
            // lblBudgetClass
            // 
            resources.ApplyResources(this.lblBudgetClass, "lblBudgetClass");
            this.lblBudgetClass.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBudgetClass.Name = "lblBudgetClass";
            this.lblBudgetClass.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Tbximngcx);
            this.panel1.Controls.Add(this.dskLblepT);
            this.panel1.Controls.Add(this.uDSkinComboBoxFiltType);
            this.panel1.Controls.Add(this.Tbxrqz);
            this.panel1.Controls.Add(this.dSkinButton1);
            this.panel1.Controls.Add(this.uDSkinComboBoxVarietyType);
            this.panel1.Controls.Add(this.dSkinLabel6);
            this.panel1.Controls.Add(this.dskLblzt);
            this.panel1.Controls.Add(this.uDSkinComboBoxPLeibie);
            this.panel1.Controls.Add(this.Tbxrqq);
            this.panel1.Controls.Add(this.dskLblprey);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Tbximngcx
            // 
            this.Tbximngcx.BackColor = System.Drawing.Color.White;
            this.Tbximngcx.Character = SelnoVio.Base.Controls.CharacterType.All;
            this.Tbximngcx.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Tbximngcx, "Tbximngcx");
            this.Tbximngcx._name = null;
            this.Tbximngcx.Name = "Tbximngcx";
            this.Tbximngcx.Tag = "";
            this.Tbximngcx.TextChanged += new System.EventHandler(this.Query);
            // 
            // dskLblepT
            // 
            this.dskLblepT.BackColor = System.Drawing.Color.Transparent;
            this.dskLblepT.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            resources.ApplyResources(this.dskLblepT, "dskLblepT");
            this.dskLblepT.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F, System.Drawing.FontStyle.Bold);
            this.dskLblepT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dskLblepT.Name = "dskLblepT";
            this.dskLblepT.Tag = "";
            // 
            // uDSkinComboBoxFiltType
            // 
            resources.ApplyResources(this.uDSkinComboBoxFiltType, "uDSkinComboBoxFiltType");
            this.uDSkinComboBoxFiltType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxFiltType.BackColor = System.Drawing.Color.White;
            this.uDSkinComboBoxFiltType.BackRadius = 4;
            this.uDSkinComboBoxFiltType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.uDSkinComboBoxFiltType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxFiltType.DropDownListBack = System.Drawing.Color.White;
            this.uDSkinComboBoxFiltType.DropListBorderShow = true;
            this.uDSkinComboBoxFiltType.ForeColor = System.Drawing.Color.DimGray;
            this.uDSkinComboBoxFiltType.FormattingEnabled = true;
            this.uDSkinComboBoxFiltType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uDSkinComboBoxFiltType.Items.AddRange(new object[] {
            resources.GetString("uDSkinComboBoxFiltType.Items"),
            resources.GetString("uDSkinComboBoxFiltType.Items1")});
            this.uDSkinComboBoxFiltType.ItemSelected = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxFiltType.ItemSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxFiltType.Name = "uDSkinComboBoxFiltType";
            this.uDSkinComboBoxFiltType.RoundStyle = DSkin.RoundStyle.All;
            this.uDSkinComboBoxFiltType.SelectedIndexChanged += new System.EventHandler(this.Query);
            // 
            // Tbxrqz
            // 
            this.Tbxrqz.BackColor = System.Drawing.Color.White;
            this.Tbxrqz.ForeColor = System.Drawing.Color.Black;
            this.Tbxrqz.Format = "yyyy-MM-dd";
            this.Tbxrqz.IsEnabledClear = true;
            resources.ApplyResources(this.Tbxrqz, "Tbxrqz");
            this.Tbxrqz.Name = "Tbxrqz";
            this.Tbxrqz.Tag = "";
            this.Tbxrqz.TextChanged += new System.EventHandler(this.Query);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.dSkinButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.dSkinButton1.FocalColor = System.Drawing.Color.White;
            this.dSkinButton1.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F, System.Drawing.FontStyle.Bold);
            this.dSkinButton1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.dSkinButton1, "dSkinButton1");
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.RoundStyle = DSkin.RoundStyle.All;
            this.dSkinButton1.UseVisualStyleBackColor = false;
            this.dSkinButton1.Click += new System.EventHandler(this.Query);
            // 
            // uDSkinComboBoxVarietyType
            // 
            resources.ApplyResources(this.uDSkinComboBoxVarietyType, "uDSkinComboBoxVarietyType");
            this.uDSkinComboBoxVarietyType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxVarietyType.BackColor = System.Drawing.Color.White;
            this.uDSkinComboBoxVarietyType.BackRadius = 4;
            this.uDSkinComboBoxVarietyType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.uDSkinComboBoxVarietyType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxVarietyType.DropDownListBack = System.Drawing.Color.White;
            this.uDSkinComboBoxVarietyType.DropListBorderShow = true;
            this.uDSkinComboBoxVarietyType.ForeColor = System.Drawing.Color.DimGray;
            this.uDSkinComboBoxVarietyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uDSkinComboBoxVarietyType.FormattingEnabled = true;
            this.uDSkinComboBoxVarietyType.Items.AddRange(new object[] {
            resources.GetString("uDSkinComboBoxVarietyType.Items"),
            resources.GetString("uDSkinComboBoxVarietyType.Items1"),
            resources.GetString("uDSkinComboBoxVarietyType.Items2"),
            resources.GetString("uDSkinComboBoxVarietyType.Items3"),
            resources.GetString("uDSkinComboBoxVarietyType.Items4"),
            resources.GetString("uDSkinComboBoxVarietyType.Items5"),
            resources.GetString("uDSkinComboBoxVarietyType.Items6"),
            resources.GetString("uDSkinComboBoxVarietyType.Items7"),
            resources.GetString("uDSkinComboBoxVarietyType.Items8"),
            resources.GetString("uDSkinComboBoxVarietyType.Items9"),
            resources.GetString("uDSkinComboBoxVarietyType.Items10"),
            resources.GetString("uDSkinComboBoxVarietyType.Items11"),
            resources.GetString("uDSkinComboBoxVarietyType.Items12"),
            resources.GetString("uDSkinComboBoxVarietyType.Items13"),
            resources.GetString("uDSkinComboBoxVarietyType.Items14"),
            resources.GetString("uDSkinComboBoxVarietyType.Items15"),
            resources.GetString("uDSkinComboBoxVarietyType.Items16"),
            resources.GetString("uDSkinComboBoxVarietyType.Items17")});
            this.uDSkinComboBoxVarietyType.ItemSelected = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxVarietyType.ItemSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxVarietyType.Name = "uDSkinComboBoxVarietyType";
            this.uDSkinComboBoxVarietyType.RoundStyle = DSkin.RoundStyle.All;
            this.uDSkinComboBoxVarietyType.SelectedIndexChanged += new System.EventHandler(this.Query);
            this.uDSkinComboBoxVarietyType.Enter += new System.EventHandler(this.uDSkinComboBoxBudgetType_Enter);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            resources.ApplyResources(this.dSkinLabel6, "dSkinLabel6");
            this.dSkinLabel6.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F, System.Drawing.FontStyle.Bold);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Tag = "";
            // 
            // dskLblzt
            // 
            this.dskLblzt.BackColor = System.Drawing.Color.Transparent;
            this.dskLblzt.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            resources.ApplyResources(this.dskLblzt, "dskLblzt");
            this.dskLblzt.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F, System.Drawing.FontStyle.Bold);
            this.dskLblzt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dskLblzt.Name = "dskLblzt";
            this.dskLblzt.Tag = "";
            // 
            // uDSkinComboBoxPLeibie
            // 
            resources.ApplyResources(this.uDSkinComboBoxPLeibie, "uDSkinComboBoxPLeibie");
            this.uDSkinComboBoxPLeibie.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxPLeibie.BackColor = System.Drawing.Color.White;
            this.uDSkinComboBoxPLeibie.BackRadius = 4;
            this.uDSkinComboBoxPLeibie.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.uDSkinComboBoxPLeibie.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxPLeibie.DropDownListBack = System.Drawing.Color.White;
            this.uDSkinComboBoxPLeibie.DropListBorderShow = true;
            this.uDSkinComboBoxPLeibie.ForeColor = System.Drawing.Color.DimGray;
            this.uDSkinComboBoxPLeibie.FormattingEnabled = true;
            this.uDSkinComboBoxPLeibie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uDSkinComboBoxPLeibie.Items.AddRange(new object[] {
            resources.GetString("uDSkinComboBoxPLeibie.Items"),
            resources.GetString("uDSkinComboBoxPLeibie.Items1"),
            resources.GetString("uDSkinComboBoxPLeibie.Items2")});
            this.uDSkinComboBoxPLeibie.ItemSelected = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uDSkinComboBoxPLeibie.ItemSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.uDSkinComboBoxPLeibie.Name = "uDSkinComboBoxPLeibie";
            this.uDSkinComboBoxPLeibie.RoundStyle = DSkin.RoundStyle.All;
            this.uDSkinComboBoxPLeibie.SelectedIndexChanged += new System.EventHandler(this.Query);
            // 
            // Tbxrqq
            // 
            this.Tbxrqq.BackColor = System.Drawing.Color.White;
            this.Tbxrqq.ForeColor = System.Drawing.Color.Black;
            this.Tbxrqq.Format = "yyyy-MM-dd";
            this.Tbxrqq.IsEnabledClear = true;
            resources.ApplyResources(this.Tbxrqq, "Tbxrqq");
            this.Tbxrqq.Name = "Tbxrqq";
            this.Tbxrqq.Tag = "";
            this.Tbxrqq.TextChanged += new System.EventHandler(this.Query);
            // 
            // dskLblprey
            // 
            this.dskLblprey.BackColor = System.Drawing.Color.Transparent;
            this.dskLblprey.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            resources.ApplyResources(this.dskLblprey, "dskLblprey");
            this.dskLblprey.Font = new System.Drawing.Font("ه¾® è½¯é›…é»‘", 9F, System.Drawing.FontStyle.Bold);
            this.dskLblprey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dskLblprey.Name = "dskLblprey";
            this.dskLblprey.Tag = "";
            // 
            // pageControl
            // 
            this.pageControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pageControl, "pageControl");
            this.pageControl.ForeColor = System.Drawing.Color.Black;
            this.pageControl.Name = "pageControl";
            // 
            // UCBudgetDtl
            // 
            this.Controls.Add(this.dskinPanel);
            resources.ApplyResources(this, "$this");
            this.Name = "UCBudgetDtl";
            this.Load += new System.EventHandler(this.UCBudgetDtl_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.dskinPanel.ResumeLayout(false);
            this.dskinPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls

        private DSkin.Controls.DSkinContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tlistCheckAll;
        private DSkin.Controls.DSkinPanel dskinPanel;
        /// <summary>
        /// Receives the range and total text from Query.
        /// </summary>
        private System.Windows.Forms.Label lblTotalAmt;
        private System.Windows.Forms.Label lblBudgetPro;
        private DSkin.Controls.DSkinCheckBox dsckbAll;
        private System.Windows.Forms.Label lblClassAmt;
        private System.Windows.Forms.Label lblBudgetClass;
        private System.Windows.Forms.Panel panel1;
        private SelnoVio.Base.Controls.UCSearchTextBox Tbximngcx;
        private DSkin.Controls.DSkinLabel dskLblepT;
        private DSkin.Controls.DSkinComboBox uDSkinComboBoxFiltType;
        private SelnoVio.Base.Controls.UCDateSelecteTextBox Tbxrqz;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinComboBox uDSkinComboBoxVarietyType;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dskLblzt;
        private DSkin.Controls.DSkinComboBox uDSkinComboBoxPLeibie;
        private SelnoVio.Base.Controls.UCDateSelecteTextBox Tbxrqq;
        private DSkin.Controls.DSkinLabel dskLblprey;
        /// <summary>
        /// Supplies PageSize and PageIndex to Query and receives TotalCount back.
        /// </summary>
        private SelnoVio.Base.Controls.PageControl pageControl;
        /// <summary>
        /// Holds the table from Query, and the grid is bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;

        #endregion

    }
}
