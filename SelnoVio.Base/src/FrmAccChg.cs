/*
 * Lets the user pick one of the local user's asset accounts for a home page slot and shows that
 * account's balance. On load the combo box is filled from the account list and preselected, and
 * each selection change fetches and formats the balance. Confirming checks the name against the
 * DisplayAcctList setting, then raises GetAccName with the slot key and the name, raises
 * ReloadAccBalIcon, and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DSkin.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Common.Properties;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base
{
    /// <summary>
    /// 账号变动卡片
    /// </summary>
    public class FrmAccChg : Forms.FrmBase
    {
        public event ICommon.ActionEventHandler ReloadAccBalIcon;

        public delegate void GetAccNameHandler(string appKey, string samOk);
        public event GetAccNameHandler GetAccName;

        /// <summary>
        /// Slot key, passed back unchanged as the first argument of GetAccName.
        /// </summary>
        private readonly string v_jsonSpecificKey;

        private readonly string c_combAssetAcc;

        /// <summary>
        /// name: the home page slot (its icon's Tag) that the chosen account goes to; accName: the
        /// account it shows now, chosen first.
        /// </summary>
        public FrmAccChg(string name, string accName)
        {
            v_jsonSpecificKey = name;
            c_combAssetAcc = accName;
            InitializeComponent();
        }

        private void frmAccChg_Load(object sender, EventArgs e)
        {
            comb_assetAcc.DataSource = ICommon.g_assetAccDtlBLL.GetAccList(ICommon.GLocalAcc);
            // ValueMember is ACC_NAME, so this selects by account name, and SelectedValueChanged
            // then fills the balance.
            comb_assetAcc.SelectedValue = c_combAssetAcc;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // When IsExist finds the chosen name in the DisplayAcctList setting, a warning shows
            // and the form stays open with no events raised.
            if (JsonHelper.IsExist(Settings.Default.DisplayAcctList, comb_assetAcc.Text))
            {
                UCMessageTip.ShowWarning(this, "未找到账户余额显示现实板块对象", 1000, false);
                return;
            }
            // Both events are invoked without a null check, so each needs a subscriber before OK
            // is clicked.
            GetAccName(v_jsonSpecificKey, comb_assetAcc.Text);
            ReloadAccBalIcon();
            this.DialogResult = DialogResult.OK;
        }

        // 当前选择的账户名称
        public string CurrSelectAccName
        {
            get { return comb_assetAcc.Text; }
        }

        /// <summary>
        /// 切换账户后，显示该账户的余额
        /// </summary>
        private void comb_assetAcc_SelectedValueChanged(object sender, EventArgs e)
        {
            AssetAccDtlBLL accDtl = ICommon.g_assetAccDtlBLL;
            AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
            assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
            assetAccDtlModel.AccName = comb_assetAcc.Text;

            // Two decimals with at least one integer digit: 0.5 shows as "0.50", 1234.567 as
            // "1234.57".
            txt_assetBalance.Text = accDtl.GetAccBal(assetAccDtlModel).ToDouble().ToString("#0.00");

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DisplayMember and ValueMember are both ACC_NAME, so Text and SelectedValue hold the same
        /// name. The OK button has no DialogResult, so its click handler decides whether the form
        /// closes, while Cancel closes without raising events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccChg));
            this.comb_assetAcc = new ComboBoxEx();
            this.lbl_assetAcc = new DSkinLabel();
            this.lbl_assetBalance = new DSkinLabel();
            this.txt_assetBalance = new UCTextBox();
            this.pnl_main = new DSkinPanelEx();
            this.btn_ok = new DSkinButton();
            this.btn_cancel = new DSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.comb_assetAcc.InnerListBox)).BeginInit();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // comb_assetAcc
            // 
            this.comb_assetAcc.AutoDrawSelecedItem = true;
            this.comb_assetAcc.BackColor = Color.FromArgb(37, 40, 46);
            this.comb_assetAcc.BaseColor = Color.FromArgb(37, 40, 46);
            this.comb_assetAcc.ButtonBorderColor = Color.FromArgb(35, 37, 42);
            this.comb_assetAcc.ButtonBorderWidth = 1;
            this.comb_assetAcc.DialogResult = DialogResult.None;
            this.comb_assetAcc.DisplayMember = "ACC_NAME";
            this.comb_assetAcc.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.DuiBackgroundRender.Radius = 10;
            this.comb_assetAcc.DuiBackgroundRender.RenderBorders = true;
            this.comb_assetAcc.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.comb_assetAcc.ForeColor = Color.FromArgb(151, 176, 199);
            this.comb_assetAcc.HoverColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.HoverImage = null;
            this.comb_assetAcc.InnerListBox.BackColor = Color.Transparent;
            this.comb_assetAcc.InnerListBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.InnerListBox.Borders.BottomColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.InnerListBox.Borders.LeftColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.InnerListBox.Borders.RightColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.InnerListBox.Borders.TopColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.InnerListBox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.comb_assetAcc.InnerListBox.Location = new Point(0, 0);
            this.comb_assetAcc.InnerListBox.Name = "";
            this.comb_assetAcc.InnerListBox.ScrollBarWidth = 12;
            this.comb_assetAcc.InnerListBox.TabIndex = 0;
            this.comb_assetAcc.InnerListBox.Value = 0D;
            this.comb_assetAcc.IsDrawText = false;
            this.comb_assetAcc.ItemHoverBackColor = Color.FromArgb(55, 62, 71);
            this.comb_assetAcc.Location = new Point(61, 62);
            this.comb_assetAcc.Name = "comb_assetAcc";
            this.comb_assetAcc.NormalImage = null;
            this.comb_assetAcc.PaddingLeft = 2;
            this.comb_assetAcc.PressColor = Color.Empty;
            this.comb_assetAcc.PressedImage = null;
            this.comb_assetAcc.Radius = 0;
            this.comb_assetAcc.SelectedIndex = -1;
            this.comb_assetAcc.ShowArrow = true;
            this.comb_assetAcc.ShowButtonBorder = true;
            this.comb_assetAcc.Size = new Size(229, 40);
            this.comb_assetAcc.TabIndex = 6;
            this.comb_assetAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.comb_assetAcc.TextInnerPadding = new Padding(3, 0, 0, 0);
            this.comb_assetAcc.TextPadding = 3;
            this.comb_assetAcc.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.comb_assetAcc.ToolStripDropDown.BackColor = Color.FromArgb(34, 39, 46);
            this.comb_assetAcc.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.comb_assetAcc.ToolStripDropDown.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.comb_assetAcc.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
            this.comb_assetAcc.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.comb_assetAcc.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.comb_assetAcc.ToolStripDropDown.Name = "";
            this.comb_assetAcc.ToolStripDropDown.Padding = new Padding(0);
            this.comb_assetAcc.ToolStripDropDown.Resizable = false;
            this.comb_assetAcc.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.comb_assetAcc.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.comb_assetAcc.ToolStripDropDown.Size = new Size(18, 18);
            this.comb_assetAcc.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.comb_assetAcc.ValueMember = "ACC_NAME";
            this.comb_assetAcc.SelectedValueChanged += new EventHandler(this.comb_assetAcc_SelectedValueChanged);
            // 
            // lbl_assetAcc
            // 
            this.lbl_assetAcc.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbl_assetAcc.ForeColor = Color.FromArgb(118, 131, 144);
            this.lbl_assetAcc.Location = new Point(61, 28);
            this.lbl_assetAcc.Name = "lbl_assetAcc";
            this.lbl_assetAcc.Size = new Size(76, 25);
            this.lbl_assetAcc.TabIndex = 9;
            this.lbl_assetAcc.TabStop = false;
            this.lbl_assetAcc.Text = "账户：";
            this.lbl_assetAcc.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lbl_assetBalance
            // 
            this.lbl_assetBalance.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbl_assetBalance.ForeColor = Color.FromArgb(118, 131, 144);
            this.lbl_assetBalance.Location = new Point(61, 128);
            this.lbl_assetBalance.Name = "lbl_assetBalance";
            this.lbl_assetBalance.Size = new Size(76, 25);
            this.lbl_assetBalance.TabIndex = 9;
            this.lbl_assetBalance.TabStop = false;
            this.lbl_assetBalance.Text = "余额：";
            this.lbl_assetBalance.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txt_assetBalance
            // 
            this.txt_assetBalance.BackColor = Color.FromArgb(52, 52, 60);
            this.txt_assetBalance.BackgroundImageLayout = ImageLayout.Stretch;
            this.txt_assetBalance.BitmapCache = false;
            this.txt_assetBalance.CounterText = "";
            this.txt_assetBalance.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txt_assetBalance.DuiBackgroundRender.Radius = 10;
            this.txt_assetBalance.DuiBackgroundRender.RenderBorders = true;
            this.txt_assetBalance.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_assetBalance.ForeColor = Color.FromArgb(151, 176, 199);
            this.txt_assetBalance.ImeMode = ImeMode.Disable;
            this.txt_assetBalance.Location = new Point(61, 159);
            this.txt_assetBalance.Name = "txt_assetBalance";
            this.txt_assetBalance.ReadOnly = true;
            this.txt_assetBalance.RightBottom = ((Image)(resources.GetObject("txt_assetBalance.RightBottom")));
            this.txt_assetBalance.ShortcutsEnabled = false;
            this.txt_assetBalance.Size = new Size(229, 40);
            this.txt_assetBalance.TabIndex = 10;
            this.txt_assetBalance.WaterText = "";
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnl_main.BackColor = Color.FromArgb(35, 37, 42);
            this.pnl_main.Controls.Add(this.lbl_assetBalance);
            this.pnl_main.Controls.Add(this.txt_assetBalance);
            this.pnl_main.Controls.Add(this.lbl_assetAcc);
            this.pnl_main.Controls.Add(this.comb_assetAcc);
            this.pnl_main.DuiBackgroundRender.BorderWidth = 0;
            this.pnl_main.DuiBackgroundRender.Radius = 20;
            this.pnl_main.DuiBackgroundRender.RenderBorders = true;
            this.pnl_main.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnl_main.Location = new Point(30, 92);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new Size(350, 228);
            this.pnl_main.TabIndex = 13;
            this.pnl_main.Text = "pnl_main";
            // 
            // btn_ok
            // 
            this.btn_ok.BaseColor = Color.FromArgb(57, 155, 255);
            this.btn_ok.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.DialogResult = DialogResult.None;
            this.btn_ok.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = Color.White;
            this.btn_ok.HoverColor = Color.FromArgb(77, 165, 255);
            this.btn_ok.HoverImage = null;
            this.btn_ok.Location = new Point(94, 357);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = Color.FromArgb(32, 142, 255);
            this.btn_ok.PressedImage = null;
            this.btn_ok.Radius = 10;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new Size(103, 40);
            this.btn_ok.TabIndex = 11;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BaseColor = Color.FromArgb(55, 62, 71);
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(69, 76, 86);
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(151, 176, 199);
            this.btn_cancel.HoverColor = Color.FromArgb(68, 76, 86);
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.Location = new Point(214, 357);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.FromArgb(61, 68, 77);
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.Radius = 10;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(103, 40);
            this.btn_cancel.TabIndex = 12;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmAccChg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(411, 425);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = Color.Transparent;
            this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = Color.Transparent;
            this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "FrmAccChg";
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Padding = new Padding(0);
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.Text = "账号变动";
            this.Load += new EventHandler(this.frmAccChg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comb_assetAcc.InnerListBox)).EndInit();
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private ComboBoxEx comb_assetAcc;
        private DSkinLabel lbl_assetAcc;
        private DSkinLabel lbl_assetBalance;
        private UCTextBox txt_assetBalance;
        private DSkinPanelEx pnl_main;
        private DSkinButton btn_ok;
        private DSkinButton btn_cancel;
    }
}
