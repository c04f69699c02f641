/*
 * A dialog that adds a new fund account or edits an existing one. It picks the mode only from its
 * caption: "修改资金账户" means edit, and any other caption means add. So a caller must set Text, and
 * the static AssetAccModel, after construction and before the form loads. On load it binds the
 * currency list and fills the fields. On OK it validates the input, inserts or updates through the
 * BLL, raises ReloadAccData and stores the account name in the display-list setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DSkin;
using DSkin.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
using SelnoVio.BLL;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 添加/修改资金账户
    /// </summary>
    public class FrmAddAcc : FrmBase
    {
        #region 事件定义
        /// <summary>
        /// 重加载账户数据列表
        /// </summary>
        public event ICommon.ActionEventHandler ReloadAccData;
        #endregion

        #region 私有变量
        /// <summary>
        /// Static, so every instance shares it and it keeps its value between openings. Its AccName
        /// is sent as OldAccName and used as the old name when the settings JSON is rewritten, and
        /// its Flag sets the checkbox even in add mode.
        /// </summary>
        private static AssetAccDtlModel _AssetAccModel = new AssetAccDtlModel();

        private IContainer components;
        private DSkinPanel pnlMain;
        private DSkinButton btnOK;
        private DSkinButton btnCancel;
        private UCTextBox tbAccName;
        private DSkinLabel lblAccName;
        private UCTextBox tbMoney;
        private DSkinLabel lblMoney;
        private UCTextBox tbAssetType;
        private DSkinLabel lblAssetType;
        private DSkinLabel lblCurr;
        private ComboBoxEx cbbAcc;
        private CheckBoxEx ckbAccUsed;
        private DSkinLabel lblRemark;
        private UCRichTextBox tbAccRemark;
        private UCTextBox tbIncome;
        private DSkinLabel lblIncome;
        private DSkinToolTip toolTip;
        private DSkinLabel lblAccUsed;
        private DSkinLabel lblTip;
        #endregion

        public FrmAddAcc()
        {
            InitializeComponent();
        }

        #region 公共属性
        /// <summary>
        /// 追加的资金账户模型
        /// </summary>
        public static AssetAccDtlModel AssetAccModel
        {
            get { return _AssetAccModel; }
            set { _AssetAccModel = value; }
        }

        #endregion

        #region 事件处理
        private void FrmAddAcc_Load(object sender, EventArgs e)
        {
            // The currency list must be bound before InitAssetAccDtl sets SelectedValue. With
            // ValueMember "CURR_NAME", an unbound combo has no item to match.
            cbbAcc.DataSource = ICommon.g_assetAccDtlBLL.GetCurrName();

            InitAssetAccDtl();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each check below returns at the first failure, so the user sees one message at a
            // time. The order is name, balance, income, income against balance, then currency.
            string accName = tbAccName.Text.Trim(), money = string.Empty, income = string.Empty, selectAcc = string.Empty;
            AssetAccDtlModel model = null;

            //必填项 资金账户名称
            if (StringEx.IsEmpty(accName))
            {
                UCMessageTip.ShowInfo(this, "账户名称不能为空", 1000, false);
                return;
            }

            //必填项 初始余额
            money = tbMoney.Text.Trim();
            if (StringEx.IsEmpty(money))
            {
                UCMessageTip.ShowInfo(this, "请输入初始余额", 1000, false);
                return;
            }

            //必填项 账户收益
            income = tbIncome.Text.Trim();
            if (StringEx.IsEmpty(income))
            {
                UCMessageTip.ShowInfo(this, "账户收益不能为空", 1000, false);
                return;
            }

            //余额与收益判断
            if (!this.Text.Equals("修改资金账户") && DataConvEx.ToDouble(income) > DataConvEx.ToDouble(money))
            {
                // Income may not exceed the opening balance of a new account; an edited account's
                // balance has moved with its records since.
                UCMessageTip.ShowInfo(this, "账户收益不能大于余额", 1000, false);
                return;
            }

            //必填项 币种
            selectAcc = cbbAcc.Text.Trim();
            if (StringEx.IsEmpty(selectAcc))
            {
                UCMessageTip.ShowInfo(this, "请选择币种", 1000, false);
                return;
            }

            // Opening balance goes to BgnAmt and the income field goes to AccBal. For example,
            // inputs "1000.00" and "50" give BgnAmt 1000 and AccBal 50. Flag is the checkbox state
            // converted to an integer.
            model = new AssetAccDtlModel
            {
                UserAcc = ICommon.GLocalAcc,
                AccName = accName,
                OldAccName = AssetAccModel.AccName,
                Acccount = tbAssetType.Text.Trim(),
                BgnAmt = DataConvEx.ToDouble(money),
                AccBal = DataConvEx.ToDouble(income),
                CurrType = selectAcc,
                Remark = tbAccRemark.Text.Trim(),
                Flag = DataConvEx.ToInt32(ckbAccUsed.Checked)
            };

            //修改资金账户 / 新建资金账户
            bool result = this.Text.Equals("修改资金账户")
                ? ICommon.g_assetAccDtlBLL.UpdateAssetAccData(model)
                : ICommon.g_assetAccDtlBLL.InsertAssetAccData(model);

            // On failure the form stays open with the entered values, and no reload or settings
            // change happens.
            if (!result)
            {
                MsgBoxHelper.Show("资金账户保存失败！", "提示");
                return;
            }

            // Raised only after a successful save, so subscribers refresh the account list only
            // when data changed.
            ReloadAccData();

            //同步显示账户列表中的账户名称
            Dictionary<string, string> displayAcc = JsonHelper.Update(Settings.Default.DisplayAcctList, AssetAccModel.AccName, accName);
            Settings.Default.DisplayAcctList = DSkin.Common.JsonHelper.ToJson(displayAcc);
            Settings.Default.Save();

            MsgBoxHelper.Show("资金账户保存成功！", "提示");

            // Edit mode ends here. Add mode clears the fields and keeps the form open so another
            // account can be entered.
            if (this.Text.Equals("修改资金账户"))
            {
                this.Close();
            }
            else
            {
                ClearAssetAcctCache();
            }
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// 初始化账户数据
        /// </summary>
        private void InitAssetAccDtl()
        {
            // In add mode the text fields keep their designer defaults (empty) and only the
            // checkbox is set below.
            if (this.Text.Equals("修改资金账户"))
            {
                this.cbbAcc.SelectedValue = AssetAccModel.CurrType;
                this.tbAccName.Text = AssetAccModel.AccName;
                // "F2" shows amounts with two decimals, so 1000 becomes "1000.00".
                this.tbMoney.Text = AssetAccModel.BgnAmt.ToString("F2");
                this.tbIncome.Text = AssetAccModel.AccBal.ToString("F2");
                this.tbAssetType.Text = AssetAccModel.Acccount;
                this.tbAccRemark.Text = AssetAccModel.Remark;
            }
            this.ckbAccUsed.Checked = DataConvEx.ToBoolean(AssetAccModel.Flag);
        }

        /// <summary>
        /// 重置控件状态
        /// </summary>
        private void ClearAssetAcctCache()
        {
            this.tbAccName.Text = string.Empty;
            this.tbMoney.Text = string.Empty;
            this.tbIncome.Text = string.Empty;
            this.tbAssetType.Text = string.Empty;
            // With no currency selected, the next save fails the currency check until one is
            // chosen.
            this.cbbAcc.SelectedIndex = -1;

            this.tbAccRemark.Text = string.Empty;
            // Reset leaves the box unchecked, unlike the designer default of checked.
            this.ckbAccUsed.Checked = false;
        }
        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. DisplayMember and ValueMember of cbbAcc are both "CURR_NAME", so
        /// SelectedValue matches on the currency name. The caption is "添加资金账户", which means a form
        /// opened without changing Text runs in add mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAddAcc));
            this.toolTip = new DSkinToolTip(this.components);
            this.ckbAccUsed = new CheckBoxEx();
            this.btnCancel = new DSkinButton();
            this.btnOK = new DSkinButton();
            this.pnlMain = new DSkinPanel();
            this.lblTip = new DSkinLabel();
            this.lblAccUsed = new DSkinLabel();
            this.tbAccRemark = new UCRichTextBox();
            this.cbbAcc = new ComboBoxEx();
            this.lblCurr = new DSkinLabel();
            this.lblRemark = new DSkinLabel();
            this.tbIncome = new UCTextBox();
            this.lblIncome = new DSkinLabel();
            this.tbMoney = new UCTextBox();
            this.lblMoney = new DSkinLabel();
            this.tbAssetType = new UCTextBox();
            this.lblAssetType = new DSkinLabel();
            this.tbAccName = new UCTextBox();
            this.lblAccName = new DSkinLabel();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)(this.cbbAcc.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.ImageSize = new Size(20, 20);
            this.toolTip.InitialDelay = 500;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ReshowDelay = 800;
            this.toolTip.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.TitleFont = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Pixel);
            // 
            // ckbAccUsed
            // 
            this.ckbAccUsed.CheckAlign = ContentAlignment.MiddleLeft;
            this.ckbAccUsed.Checked = true;
            this.ckbAccUsed.CheckFlagColor = Color.FromArgb(7, 113, 226);
            this.ckbAccUsed.CheckFlagColorDisabled = Color.Gray;
            this.ckbAccUsed.CheckRectBackColorDisabled = Color.Silver;
            this.ckbAccUsed.CheckRectBackColorHighLight = Color.FromArgb(37, 40, 46);
            this.ckbAccUsed.CheckRectBackColorNormal = Color.FromArgb(37, 40, 46);
            this.ckbAccUsed.CheckRectBackColorPressed = Color.FromArgb(37, 40, 46);
            this.ckbAccUsed.CheckRectColor = Color.FromArgb(118, 131, 144);
            this.ckbAccUsed.CheckRectColorDisabled = Color.Gray;
            this.ckbAccUsed.CheckRectWidth = 15;
            this.ckbAccUsed.CheckState = CheckState.Checked;
            this.ckbAccUsed.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ckbAccUsed.ForeColor = Color.FromArgb(118, 131, 144);
            this.ckbAccUsed.InnerPaddingWidth = 2;
            this.ckbAccUsed.InnerRectInflate = 3;
            this.ckbAccUsed.Location = new Point(156, 412);
            this.ckbAccUsed.Name = "ckbAccUsed";
            this.ckbAccUsed.Size = new Size(105, 25);
            this.ckbAccUsed.SpaceBetweenCheckMarkAndText = 3;
            this.ckbAccUsed.TabIndex = 7;
            this.ckbAccUsed.Text = "启用";
            this.ckbAccUsed.TextColorDisabled = Color.Gray;
            this.ckbAccUsed.TextOffset = new Point(0, -1);
            this.ckbAccUsed.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.SetToolTip(this.ckbAccUsed, "勾选表示启用该账户");
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.BaseColor = Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderColor = Color.FromArgb(69, 76, 86);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new Point(289, 631);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = Color.FromArgb(61, 68, 77);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 10;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new Size(120, 42);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderWidth = 1;
            this.btnOK.DialogResult = DialogResult.None;
            this.btnOK.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnOK.HoverImage = null;
            this.btnOK.Location = new Point(141, 631);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = null;
            this.btnOK.PressColor = Color.FromArgb(32, 142, 255);
            this.btnOK.PressedImage = null;
            this.btnOK.Radius = 10;
            this.btnOK.ShowButtonBorder = true;
            this.btnOK.Size = new Size(120, 42);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOK.TextPadding = 0;
            this.btnOK.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlMain.Controls.Add(this.lblTip);
            this.pnlMain.Controls.Add(this.lblAccUsed);
            this.pnlMain.Controls.Add(this.tbAccRemark);
            this.pnlMain.Controls.Add(this.ckbAccUsed);
            this.pnlMain.Controls.Add(this.cbbAcc);
            this.pnlMain.Controls.Add(this.lblCurr);
            this.pnlMain.Controls.Add(this.lblRemark);
            this.pnlMain.Controls.Add(this.tbIncome);
            this.pnlMain.Controls.Add(this.lblIncome);
            this.pnlMain.Controls.Add(this.tbMoney);
            this.pnlMain.Controls.Add(this.lblMoney);
            this.pnlMain.Controls.Add(this.tbAssetType);
            this.pnlMain.Controls.Add(this.lblAssetType);
            this.pnlMain.Controls.Add(this.tbAccName);
            this.pnlMain.Controls.Add(this.lblAccName);
            this.pnlMain.DuiBackgroundRender.BorderWidth = 0;
            this.pnlMain.DuiBackgroundRender.Radius = 20;
            this.pnlMain.DuiBackgroundRender.RenderBorders = true;
            this.pnlMain.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlMain.Location = new Point(29, 92);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightBottom = ((Image)(resources.GetObject("pnlMain.RightBottom")));
            this.pnlMain.Size = new Size(492, 495);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Text = "pnlMain";
            // 
            // lblTip
            // 
            this.lblTip.Anchor = AnchorStyles.Top;
            this.lblTip.AutoSize = false;
            this.lblTip.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTip.ForeColor = Color.FromArgb(69, 78, 91);
            this.lblTip.Location = new Point(154, 443);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(283, 38);
            this.lblTip.TabIndex = 23;
            this.lblTip.TabStop = false;
            this.lblTip.Text = "停用后该账户将不可选";
            this.lblTip.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblAccUsed
            // 
            this.lblAccUsed.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAccUsed.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblAccUsed.Location = new Point(59, 412);
            this.lblAccUsed.Name = "lblAccUsed";
            this.lblAccUsed.Size = new Size(89, 24);
            this.lblAccUsed.TabIndex = 22;
            this.lblAccUsed.TabStop = false;
            this.lblAccUsed.Text = "账户状态";
            this.lblAccUsed.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbAccRemark
            // 
            this.tbAccRemark.BackColor = Color.FromArgb(37, 40, 46);
            this.tbAccRemark.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbAccRemark.BitmapCache = false;
            this.tbAccRemark.CounterText = "0/50";
            this.tbAccRemark.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.tbAccRemark.DuiBackgroundRender.Radius = 10;
            this.tbAccRemark.DuiBackgroundRender.RenderBorders = true;
            this.tbAccRemark.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbAccRemark.ImeMode = ImeMode.HangulFull;
            this.tbAccRemark.Location = new Point(158, 300);
            this.tbAccRemark.MaxLength = 50;
            this.tbAccRemark.Name = "tbAccRemark";
            this.tbAccRemark.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
            this.tbAccRemark.RightBottom = null;
            this.tbAccRemark.Size = new Size(279, 98);
            this.tbAccRemark.TabIndex = 6;
            this.tbAccRemark.WaterText = "请输入备注";
            // 
            // cbbAcc
            // 
            this.cbbAcc.AutoDrawSelecedItem = true;
            this.cbbAcc.BackColor = Color.FromArgb(37, 40, 46);
            this.cbbAcc.BaseColor = Color.FromArgb(37, 40, 46);
            this.cbbAcc.ButtonBorderColor = Color.FromArgb(35, 37, 42);
            this.cbbAcc.ButtonBorderWidth = 1;
            this.cbbAcc.DialogResult = DialogResult.None;
            this.cbbAcc.DisplayMember = "CURR_NAME";
            this.cbbAcc.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.DuiBackgroundRender.Radius = 10;
            this.cbbAcc.DuiBackgroundRender.RenderBorders = true;
            this.cbbAcc.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbbAcc.ForeColor = Color.FromArgb(151, 176, 199);
            this.cbbAcc.HoverColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.HoverImage = null;
            // 
            // 
            // 
            this.cbbAcc.InnerListBox.BackColor = Color.Transparent;
            this.cbbAcc.InnerListBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.InnerListBox.Borders.BottomColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.InnerListBox.Borders.LeftColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.InnerListBox.Borders.RightColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.InnerListBox.Borders.TopColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.InnerListBox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.cbbAcc.InnerListBox.Location = new Point(0, 0);
            this.cbbAcc.InnerListBox.Name = "";
            this.cbbAcc.InnerListBox.ScrollBarWidth = 12;
            this.cbbAcc.InnerListBox.TabIndex = 0;
            this.cbbAcc.InnerListBox.Value = 0D;
            this.cbbAcc.IsDrawText = false;
            this.cbbAcc.ItemHoverBackColor = Color.FromArgb(55, 62, 71);
            this.cbbAcc.Location = new Point(158, 246);
            this.cbbAcc.Name = "cbbAcc";
            this.cbbAcc.NormalImage = null;
            this.cbbAcc.PaddingLeft = 2;
            this.cbbAcc.PressColor = Color.Empty;
            this.cbbAcc.PressedImage = null;
            this.cbbAcc.Radius = 0;
            this.cbbAcc.SelectedIndex = -1;
            this.cbbAcc.ShowArrow = true;
            this.cbbAcc.ShowButtonBorder = true;
            this.cbbAcc.Size = new Size(279, 40);
            this.cbbAcc.TabIndex = 5;
            this.cbbAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.cbbAcc.TextInnerPadding = new Padding(3, 0, 0, 0);
            this.cbbAcc.TextPadding = 3;
            this.cbbAcc.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // 
            // 
            this.cbbAcc.ToolStripDropDown.BackColor = Color.FromArgb(34, 39, 46);
            this.cbbAcc.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbbAcc.ToolStripDropDown.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbbAcc.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
            this.cbbAcc.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbbAcc.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cbbAcc.ToolStripDropDown.Name = "";
            this.cbbAcc.ToolStripDropDown.Padding = new Padding(0);
            this.cbbAcc.ToolStripDropDown.Resizable = false;
            this.cbbAcc.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cbbAcc.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cbbAcc.ToolStripDropDown.Size = new Size(18, 18);
            this.cbbAcc.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.cbbAcc.ValueMember = "CURR_NAME";
            // 
            // lblCurr
            // 
            this.lblCurr.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCurr.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblCurr.Location = new Point(59, 255);
            this.lblCurr.Name = "lblCurr";
            this.lblCurr.Size = new Size(89, 24);
            this.lblCurr.TabIndex = 8;
            this.lblCurr.TabStop = false;
            this.lblCurr.Text = "币种";
            this.lblCurr.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblRemark
            // 
            this.lblRemark.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblRemark.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblRemark.Location = new Point(59, 300);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(89, 24);
            this.lblRemark.TabIndex = 8;
            this.lblRemark.TabStop = false;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbIncome
            // 
            this.tbIncome.BackColor = Color.FromArgb(52, 52, 60);
            this.tbIncome.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbIncome.BitmapCache = false;
            this.tbIncome.CounterText = "";
            this.tbIncome.DigitalMoney = true;
            this.tbIncome.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.tbIncome.DuiBackgroundRender.Radius = 10;
            this.tbIncome.DuiBackgroundRender.RenderBorders = true;
            this.tbIncome.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbIncome.ForeColor = Color.FromArgb(151, 176, 199);
            this.tbIncome.ImeMode = ImeMode.Disable;
            this.tbIncome.KeyBoardVisible = true;
            this.tbIncome.Location = new Point(158, 192);
            this.tbIncome.Name = "tbIncome";
            this.tbIncome.RightBottom = ((Image)(resources.GetObject("tbIncome.RightBottom")));
            this.tbIncome.Size = new Size(279, 40);
            this.tbIncome.TabIndex = 4;
            this.tbIncome.WaterText = "请输入账户收益";
            // 
            // lblIncome
            // 
            this.lblIncome.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblIncome.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblIncome.Location = new Point(60, 201);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new Size(88, 24);
            this.lblIncome.TabIndex = 8;
            this.lblIncome.TabStop = false;
            this.lblIncome.Text = "账户收益";
            this.lblIncome.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbMoney
            // 
            this.tbMoney.BackColor = Color.FromArgb(52, 52, 60);
            this.tbMoney.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbMoney.BitmapCache = false;
            this.tbMoney.CounterText = "";
            this.tbMoney.DigitalMoney = true;
            this.tbMoney.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.tbMoney.DuiBackgroundRender.Radius = 10;
            this.tbMoney.DuiBackgroundRender.RenderBorders = true;
            this.tbMoney.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbMoney.ForeColor = Color.FromArgb(151, 176, 199);
            this.tbMoney.ImeMode = ImeMode.Disable;
            this.tbMoney.KeyBoardVisible = true;
            this.tbMoney.Location = new Point(158, 138);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.RightBottom = ((Image)(resources.GetObject("tbMoney.RightBottom")));
            this.tbMoney.Size = new Size(279, 40);
            this.tbMoney.TabIndex = 3;
            this.tbMoney.WaterText = "请输入初始余额";
            // 
            // lblMoney
            // 
            this.lblMoney.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMoney.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblMoney.Location = new Point(60, 147);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(88, 24);
            this.lblMoney.TabIndex = 8;
            this.lblMoney.TabStop = false;
            this.lblMoney.Text = "初始余额";
            this.lblMoney.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbAssetType
            // 
            this.tbAssetType.BackColor = Color.FromArgb(52, 52, 60);
            this.tbAssetType.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbAssetType.BitmapCache = false;
            this.tbAssetType.CounterText = "";
            this.tbAssetType.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.tbAssetType.DuiBackgroundRender.Radius = 10;
            this.tbAssetType.DuiBackgroundRender.RenderBorders = true;
            this.tbAssetType.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbAssetType.ForeColor = Color.FromArgb(151, 176, 199);
            this.tbAssetType.ImeMode = ImeMode.Disable;
            this.tbAssetType.Location = new Point(158, 84);
            this.tbAssetType.Name = "tbAssetType";
            this.tbAssetType.RightBottom = ((Image)(resources.GetObject("tbAssetType.RightBottom")));
            this.tbAssetType.Size = new Size(279, 40);
            this.tbAssetType.TabIndex = 2;
            this.tbAssetType.WaterText = "请输入账号";
            // 
            // lblAssetType
            // 
            this.lblAssetType.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAssetType.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblAssetType.Location = new Point(59, 93);
            this.lblAssetType.Name = "lblAssetType";
            this.lblAssetType.Size = new Size(89, 24);
            this.lblAssetType.TabIndex = 8;
            this.lblAssetType.TabStop = false;
            this.lblAssetType.Text = "账号";
            this.lblAssetType.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbAccName
            // 
            this.tbAccName.AutoCompleteCustomSource.AddRange(new string[] {
            "现金",
            "支付宝",
            "微信",
            "余额宝",
            "信用卡",
            "工商银行",
            "建设银行",
            "农业银行",
            "中国银行",
            "交通银行",
            "招商银行",
            "邮政储蓄",
            "浦发银行",
            "民生银行",
            "兴业银行",
            "中信银行",
            "光大银行",
            "平安银行",
            "股票账户",
            "基金账户"});
            this.tbAccName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.tbAccName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbAccName.BackColor = Color.FromArgb(52, 52, 60);
            this.tbAccName.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbAccName.BitmapCache = false;
            this.tbAccName.CounterText = "";
            this.tbAccName.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.tbAccName.DuiBackgroundRender.Radius = 10;
            this.tbAccName.DuiBackgroundRender.RenderBorders = true;
            this.tbAccName.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbAccName.ForeColor = Color.FromArgb(151, 176, 199);
            this.tbAccName.ImeMode = ImeMode.HangulFull;
            this.tbAccName.Location = new Point(158, 30);
            this.tbAccName.Name = "tbAccName";
            this.tbAccName.RightBottom = ((Image)(resources.GetObject("tbAccName.RightBottom")));
            this.tbAccName.Size = new Size(279, 40);
            this.tbAccName.TabIndex = 1;
            this.tbAccName.WaterText = "账户名称不能为空";
            // 
            // lblAccName
            // 
            this.lblAccName.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAccName.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblAccName.Location = new Point(60, 39);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Size = new Size(88, 24);
            this.lblAccName.TabIndex = 8;
            this.lblAccName.TabStop = false;
            this.lblAccName.Text = "账户名称";
            this.lblAccName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmAddAcc
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] {
            Color.FromArgb(46, 49, 55)};
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(550, 699);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlMain);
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
            this.MinBox.ToolTip = "";
            this.MinimizeBox = false;
            this.Name = "FrmAddAcc";
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Text = "添加资金账户";
            this.Load += new EventHandler(this.FrmAddAcc_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((ISupportInitialize)(this.cbbAcc.InnerListBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
