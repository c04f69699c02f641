/*
 * Runs a three-step activation dialog. The user enters a 32-character registration code, and Check
 * looks it up through ICommon, rejects unknown or already-used codes, and derives an activation
 * code with SoftRegistHelper. Check fills m_ActiveKey with both codes and the Actived state, which
 * Register then passes to g_activeKeyBLL for storage. If storage succeeds, the typed registration
 * code is DES-encrypted into the application settings. Editing either text box switches the
 * buttons back to their unactivated look, and on load, already-activated data is shown masked with
 * both buttons disabled.
 */
namespace SelnoVio.Base.Forms
{
    #region Namespaces

    using SelnoVio.Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using SelnoVio.Common;
    using SelnoVio.Common.Properties;
    using SelnoVio.Base.Controls;
    using DSkin.Controls;
    using DSkin.Skin;

    #endregion Namespaces

    /// <summary>
    /// 激活窗体
    /// </summary>
    public class FrmActive : FrmBase
    {
        /// <summary>
        /// 定义激活值
        /// </summary>
        private readonly ActiveKeyModel m_ActiveKey;

        private IContainer components;
        private LabelEx lblActiveCode;
        private UCTextBox inputActiveCode;
        private DSkinButton btnOK;
        private LabelEx lblRegistCode;
        private UCTextBox inputRegisterCode;
        private DSkinButton btnReg;
        private LabelEx lblActiveState;
        private DSkinPanelEx pnlMain;
        private LabelEx lblRemind;
        private PictureBoxEx picActived;
        private LabelEx lblStep1;
        private LabelEx lblStep1Remind;
        private LabelEx lblStep2;
        private LabelEx lblStep3Remind;
        private LabelEx lblStep2Remind;
        private LabelEx lblStep3;
        private PictureBoxEx picQRCode;
        private DSkinButton btnActive;
        /// <summary>
        /// btnOK_skin1 is the grey skin paired with disabling a button, and btnOK_skin2 is the blue
        /// skin paired with enabling it; btnOK and btnActive share both.
        /// </summary>
        private ButtonSkin btnOK_skin1;
        private ButtonSkin btnOK_skin2;
        private LabelEx lblTip;

        /// <summary>
        /// Initializes the FrmActive class
        /// </summary>
        public FrmActive()
        {
            this.InitializeComponent();

            // Check writes into this instance and Register stores it; FrmActive_Load makes its own
            // GetActiveData call instead of reading this field.
            m_ActiveKey = (ActiveKeyModel)ICommon.GetActiveData();
        }

        /// <summary>
        /// 设置为已激活状态
        /// </summary>
        private void SetActived()
        {
            // The grey skin is assigned together with disabling, so both buttons also look
            // inactive; SetUnActived reverses each step.
            btnOK.Skin = btnOK_skin1;
            btnOK.Enabled = false;
            btnActive.Skin = btnOK_skin1;
            btnActive.Enabled = false;

            lblRemind.Text = "系统已激活";
            lblRemind.ForeColor = Color.FromArgb(7, 193, 96);
            picActived.Visible = true;
        }

        /// <summary>
        /// 设置为未激活状态
        /// </summary>
        private void SetUnActived()
        {
            btnOK.Enabled = true;
            btnActive.Enabled = true;
            btnActive.Skin = btnOK_skin2;
            btnOK.Skin = btnOK_skin2;

            lblRemind.Text = "系统未激活";
            lblRemind.ForeColor = Color.FromArgb(69, 78, 91);
            picActived.Visible = false;
        }

        /// <summary>
        /// 打开链接，获取注册码
        /// </summary>
        private void OpenUrl()
        {
            Process.Start("https://www.shop.example/");
        }

        /// <summary>
        /// 验证注册码并生成激活码
        /// </summary>
        private void Check()
        {
            // Despite its name, this local holds the registration code typed into
            // inputRegisterCode.
            string activeCode = inputRegisterCode.Text.Trim();
            if (activeCode.IsEmpty())
            {
                UCMessageTip.ShowInfo(this, "请输入激活码！");
                return;
            }

            int code = activeCode.Length;
            // Only exactly 32 characters pass; for example, a 31-character entry gets the same
            // prompt as an empty one, and the box's MaxLength of 32 stops longer input.
            if (code != 32)
            {
                UCMessageTip.ShowInfo(this, "请输入激活码！");
                return;
            }

            // In the returned rows, column 0 holds the registration code passed to GetActiveCode,
            // and column 1 equal to 1 marks a code as used.
            DataRow[] rows = ICommon.QryRegistCode(activeCode);
            if (rows.Length == 0)
            {
                UCMessageTip.ShowInfo(this, "输入激活码错误！");
                return;
            }

            // Only the first row is checked, so when a query returns several rows, the later ones
            // are ignored.
            if (rows[0][1].ToInt32() == 1)
            {
                UCMessageTip.ShowInfo(this, "该激活码已使用！");
                return;
            }

            // BeginInvoke queues the generation on the form's message loop, so it runs after Check
            // returns, with rows captured by the closure.
            this.BeginInvoke(new Action(() =>
            {
                string regCode = rows[0][0].ToString();

                SoftRegistHelper helper = new SoftRegistHelper();
                string key = helper.GetActiveCode(regCode);

                inputActiveCode.Text = key;
                btnOK.Skin = btnOK_skin1;
                btnOK.Enabled = false;

                // The Actived state is set here only in memory; nothing is stored until Register
                // succeeds.
                m_ActiveKey.RegistCode = regCode;
                m_ActiveKey.ActiveCode = key;
                m_ActiveKey.ActiveState = ActiveStates.Actived;
            }));
        }

        /// <summary>
        /// 注册数据
        /// </summary>
        private void Register()
        {
            // The guard tests only the text box, so any non-empty activation code text lets the
            // stored m_ActiveKey through.
            if (inputActiveCode.Text.Trim().IsEmpty())
            {
                UCMessageTip.ShowInfo(this, "请先验证激活码！");
                return;
            }

            // When InsertActiveKeyReg returns false, no message is shown and no settings are
            // saved.
            if (ICommon.g_activeKeyBLL.InsertActiveKeyReg(m_ActiveKey))
            {
                lblRemind.Text = "系统已激活";
                lblRemind.ForeColor = Color.FromArgb(7, 193, 96);
                picActived.Visible = true;
                btnActive.Skin = btnOK_skin1;
                btnActive.Enabled = false;

                // The value saved comes from the text box, not from m_ActiveKey.RegistCode, which
                // was read from the database row.
                Settings.Default.SoftRegistCode = DESHelper.Encrypt(inputRegisterCode.Text.Trim());
                Settings.Default.Save();

                UCMessageTip.ShowOK(this, "操作成功！");
            }
        }

        #region Event
        /// <summary>
        /// 确认激活
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        void btnOK_Click(object sender, EventArgs e)
        {
            Check();
        }

        /// <summary>
        /// 激活
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        void btnActive_Click(object sender, EventArgs e)
        {
            Register();
        }

        /// <summary>
        /// 打开URL
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        void btnReg_Click(object sender, EventArgs e)
        {
            OpenUrl();
        }

        /// <summary>
        /// 注册码改变
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        void inputRegisterCode_TextExChanged(object sender, EventArgs e)
        {
            // Clearing the generated activation code makes Register refuse until Check runs again
            // for the new registration code.
            inputActiveCode.Text = string.Empty;
            SetUnActived();
        }

        /// <summary>
        /// 激活码改变
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        void inputActiveCode_TextExChanged(object sender, EventArgs e)
        {
            // Any edit to the activation code re-enables both buttons and shows the unactivated
            // state.
            SetUnActived();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">发出事件</param>
        /// <param name="e">事件参数</param>
        private void FrmActive_Load(object sender, EventArgs e)
        {
            // Fresh data is read here, so the display reflects stored activation rather than
            // changes Check made to m_ActiveKey.
            ActiveKeyModel activeKey = (ActiveKeyModel)ICommon.GetActiveData();

            //如果已激活
            if (activeKey.ActiveState == ActiveStates.Actived)
            {
                // Stored codes are shown only through MaskKey; the full values are never put into
                // the boxes.
                inputRegisterCode.Text = activeKey.RegistCode.MaskKey();
                inputActiveCode.Text = activeKey.ActiveCode.MaskKey();
                SetActived();
                return;
            }

            inputRegisterCode.Text = string.Empty;
            inputActiveCode.Text = string.Empty;
            // Without stored activation, both boxes start empty and both buttons are enabled.
            SetUnActived();
        }
        #endregion Event

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components is disposed only on an explicit dispose, not from the finalizer path.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// btnActive is set as AcceptButton in this layout, so pressing Enter runs Register rather
        /// than Check.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmActive));
            this.lblActiveCode = new LabelEx();
            this.inputActiveCode = new UCTextBox();
            this.btnOK = new DSkinButton();
            this.lblRegistCode = new LabelEx();
            this.inputRegisterCode = new UCTextBox();
            this.btnReg = new DSkinButton();
            this.lblActiveState = new LabelEx();
            this.pnlMain = new DSkinPanelEx();
            this.lblTip = new LabelEx();
            this.picQRCode = new PictureBoxEx();
            this.lblRemind = new LabelEx();
            this.picActived = new PictureBoxEx();
            this.lblStep3Remind = new LabelEx();
            this.lblStep2Remind = new LabelEx();
            this.lblStep1Remind = new LabelEx();
            this.lblStep3 = new LabelEx();
            this.lblStep2 = new LabelEx();
            this.lblStep1 = new LabelEx();
            this.btnActive = new DSkinButton();
            this.btnOK_skin1 = new ButtonSkin();
            this.btnOK_skin2 = new ButtonSkin();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblActiveCode
            // 
            this.lblActiveCode.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblActiveCode.ForeColor = Color.FromArgb(43, 127, 239);
            this.lblActiveCode.Location = new Point(343, 408);
            this.lblActiveCode.Name = "lblActiveCode";
            this.lblActiveCode.Size = new Size(76, 25);
            this.lblActiveCode.TabIndex = 8;
            this.lblActiveCode.Text = "激活码：";
            this.lblActiveCode.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // inputActiveCode
            // 
            this.inputActiveCode.BackColor = Color.FromArgb(37, 40, 46);
            this.inputActiveCode.BackgroundImageLayout = ImageLayout.Stretch;
            this.inputActiveCode.BitmapCache = false;
            this.inputActiveCode.CounterText = "";
            this.inputActiveCode.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.inputActiveCode.DuiBackgroundRender.Radius = 10;
            this.inputActiveCode.DuiBackgroundRender.RenderBorders = true;
            this.inputActiveCode.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputActiveCode.ForeColor = Color.FromArgb(151, 176, 199);
            this.inputActiveCode.Location = new Point(425, 402);
            this.inputActiveCode.MaxLength = 32;
            this.inputActiveCode.Name = "inputActiveCode";
            this.inputActiveCode.RightBottom = (Image)resources.GetObject("inputActiveCode.RightBottom");
            this.inputActiveCode.Size = new Size(442, 36);
            this.inputActiveCode.TabIndex = 22;
            this.inputActiveCode.TextBoxFont = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputActiveCode.WaterFont = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputActiveCode.WaterText = "验证注册码后自动生成激活码";
            this.inputActiveCode.TextExChanged += new EventHandler(this.inputActiveCode_TextExChanged);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderWidth = 1;
            this.btnOK.DialogResult = DialogResult.None;
            this.btnOK.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnOK.HoverImage = null;
            this.btnOK.Location = new Point(421, 718);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = null;
            this.btnOK.PressColor = Color.FromArgb(32, 142, 255);
            this.btnOK.PressedImage = null;
            this.btnOK.Radius = 10;
            this.btnOK.ShowButtonBorder = true;
            this.btnOK.Size = new Size(181, 45);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "验证";
            this.btnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOK.TextPadding = 0;
            this.btnOK.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblRegistCode
            // 
            this.lblRegistCode.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRegistCode.ForeColor = Color.FromArgb(43, 127, 239);
            this.lblRegistCode.Location = new Point(343, 349);
            this.lblRegistCode.Name = "lblRegistCode";
            this.lblRegistCode.Size = new Size(76, 25);
            this.lblRegistCode.TabIndex = 8;
            this.lblRegistCode.Text = "注册码：";
            this.lblRegistCode.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // inputRegisterCode
            // 
            this.inputRegisterCode.BackColor = Color.FromArgb(37, 40, 46);
            this.inputRegisterCode.BackgroundImageLayout = ImageLayout.Stretch;
            this.inputRegisterCode.BitmapCache = false;
            this.inputRegisterCode.CounterText = "";
            this.inputRegisterCode.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            this.inputRegisterCode.DuiBackgroundRender.Radius = 10;
            this.inputRegisterCode.DuiBackgroundRender.RenderBorders = true;
            this.inputRegisterCode.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputRegisterCode.ForeColor = Color.FromArgb(151, 176, 199);
            this.inputRegisterCode.Location = new Point(425, 343);
            this.inputRegisterCode.MaxLength = 32;
            this.inputRegisterCode.Name = "inputRegisterCode";
            this.inputRegisterCode.RightBottom = (Image)resources.GetObject("inputRegisterCode.RightBottom");
            this.inputRegisterCode.Size = new Size(442, 36);
            this.inputRegisterCode.TabIndex = 11;
            this.inputRegisterCode.Text = "";
            this.inputRegisterCode.TextBoxFont = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputRegisterCode.WaterFont = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.inputRegisterCode.WaterText = "请输入32位注册码";
            this.inputRegisterCode.TextExChanged += new EventHandler(this.inputRegisterCode_TextExChanged);
            // 
            // btnReg
            // 
            this.btnReg.BaseColor = Color.FromArgb(230, 71, 71);
            this.btnReg.ButtonBorderColor = Color.FromArgb(250, 81, 81);
            this.btnReg.ButtonBorderWidth = 1;
            this.btnReg.DialogResult = DialogResult.None;
            this.btnReg.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnReg.ForeColor = Color.White;
            this.btnReg.HoverColor = Color.FromArgb(250, 81, 81);
            this.btnReg.HoverImage = null;
            this.btnReg.Location = new Point(208, 718);
            this.btnReg.Name = "btnReg";
            this.btnReg.NormalImage = null;
            this.btnReg.PressColor = Color.FromArgb(220, 72, 72);
            this.btnReg.PressedImage = null;
            this.btnReg.Radius = 10;
            this.btnReg.ShowButtonBorder = true;
            this.btnReg.Size = new Size(181, 45);
            this.btnReg.TabIndex = 3;
            this.btnReg.Text = "获取注册码";
            this.btnReg.TextAlign = ContentAlignment.MiddleCenter;
            this.btnReg.TextPadding = 0;
            this.btnReg.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            // 
            // lblActiveState
            // 
            this.lblActiveState.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblActiveState.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblActiveState.Location = new Point(425, 505);
            this.lblActiveState.Name = "lblActiveState";
            this.lblActiveState.Size = new Size(94, 25);
            this.lblActiveState.TabIndex = 8;
            this.lblActiveState.Text = "激活状态：";
            this.lblActiveState.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlMain.Controls.Add(this.lblTip);
            this.pnlMain.Controls.Add(this.picQRCode);
            this.pnlMain.Controls.Add(this.lblRemind);
            this.pnlMain.Controls.Add(this.picActived);
            this.pnlMain.Controls.Add(this.inputRegisterCode);
            this.pnlMain.Controls.Add(this.lblActiveCode);
            this.pnlMain.Controls.Add(this.lblActiveState);
            this.pnlMain.Controls.Add(this.lblStep3Remind);
            this.pnlMain.Controls.Add(this.lblStep2Remind);
            this.pnlMain.Controls.Add(this.lblStep1Remind);
            this.pnlMain.Controls.Add(this.lblStep3);
            this.pnlMain.Controls.Add(this.lblStep2);
            this.pnlMain.Controls.Add(this.lblStep1);
            this.pnlMain.Controls.Add(this.inputActiveCode);
            this.pnlMain.Controls.Add(this.lblRegistCode);
            this.pnlMain.DuiBackgroundRender.BorderWidth = 0;
            this.pnlMain.DuiBackgroundRender.Radius = 20;
            this.pnlMain.DuiBackgroundRender.RenderBorders = true;
            this.pnlMain.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlMain.Location = new Point(31, 100);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightBottom = (Image)resources.GetObject("pnlMain.RightBottom");
            this.pnlMain.Size = new Size(954, 561);
            this.pnlMain.TabIndex = 13;
            this.pnlMain.Text = "pnlMain";
            // 
            // lblTip
            // 
            this.lblTip.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblTip.ForeColor = Color.FromArgb(250, 81, 81);
            this.lblTip.Location = new Point(875, 83);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(25, 24);
            this.lblTip.TabIndex = 34;
            this.lblTip.Text = "*";
            this.lblTip.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // picQRCode
            // 
            this.picQRCode.BackgroundImageLayout = ImageLayout.Zoom;
            this.picQRCode.Borders.AllColor = Color.Transparent;
            this.picQRCode.Borders.BottomColor = Color.Transparent;
            this.picQRCode.Borders.LeftColor = Color.Transparent;
            this.picQRCode.Borders.RightColor = Color.Transparent;
            this.picQRCode.Borders.TopColor = Color.Transparent;
            this.picQRCode.Image = (Image)resources.GetObject("picQRCode.Image");
            this.picQRCode.Images = new Image[] { (Image)resources.GetObject("picQRCode.Images") };
            this.picQRCode.Location = new Point(65, 310);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new Size(220, 220);
            this.picQRCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.picQRCode.TabIndex = 33;
            this.picQRCode.Text = "picQRCode";
            // 
            // lblRemind
            // 
            this.lblRemind.Font = new Font("微软雅黑", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRemind.ForeColor = Color.FromArgb(69, 78, 91);
            this.lblRemind.Location = new Point(512, 505);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new Size(59, 25);
            this.lblRemind.TabIndex = 10;
            this.lblRemind.Text = "系统未激活";
            this.lblRemind.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // picActived
            // 
            this.picActived.BackgroundImageLayout = ImageLayout.Zoom;
            this.picActived.Borders.AllColor = Color.Transparent;
            this.picActived.Borders.BottomColor = Color.Transparent;
            this.picActived.Borders.LeftColor = Color.Transparent;
            this.picActived.Borders.RightColor = Color.Transparent;
            this.picActived.Borders.TopColor = Color.Transparent;
            this.picActived.Image = (Image)resources.GetObject("picActived.Image");
            this.picActived.Images = new Image[] { (Image)resources.GetObject("picActived.Images") };
            this.picActived.Location = new Point(577, 506);
            this.picActived.Name = "picActived";
            this.picActived.Size = new Size(22, 22);
            this.picActived.SizeMode = PictureBoxSizeMode.Zoom;
            this.picActived.TabIndex = 11;
            this.picActived.Text = "picActived";
            this.picActived.Visible = false;
            // 
            // lblStep3Remind
            // 
            this.lblStep3Remind.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblStep3Remind.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblStep3Remind.Location = new Point(61, 244);
            this.lblStep3Remind.Name = "lblStep3Remind";
            this.lblStep3Remind.Size = new Size(628, 45);
            this.lblStep3Remind.TabIndex = 8;
            this.lblStep3Remind.Text = "点击“激活”按钮完成系统激活。";
            this.lblStep3Remind.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStep2Remind
            // 
            this.lblStep2Remind.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblStep2Remind.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblStep2Remind.Location = new Point(61, 163);
            this.lblStep2Remind.Name = "lblStep2Remind";
            this.lblStep2Remind.Size = new Size(839, 45);
            this.lblStep2Remind.TabIndex = 8;
            this.lblStep2Remind.Text = "在注册码输入框中输入注册码，点击“验证”生成激活码。";
            this.lblStep2Remind.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStep1Remind
            // 
            this.lblStep1Remind.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblStep1Remind.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblStep1Remind.Location = new Point(61, 61);
            this.lblStep1Remind.Name = "lblStep1Remind";
            this.lblStep1Remind.Size = new Size(875, 66);
            this.lblStep1Remind.TabIndex = 8;
            this.lblStep1Remind.Text = "点击“获取注册码”按钮，按页面提示获取32位注册码。";
            this.lblStep1Remind.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStep3
            // 
            this.lblStep3.Font = new Font("微软雅黑", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblStep3.ForeColor = Color.FromArgb(43, 127, 239);
            this.lblStep3.Location = new Point(30, 214);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new Size(121, 24);
            this.lblStep3.TabIndex = 8;
            this.lblStep3.Text = "第三步：激活";
            this.lblStep3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStep2
            // 
            this.lblStep2.Font = new Font("微软雅黑", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblStep2.ForeColor = Color.FromArgb(43, 127, 239);
            this.lblStep2.Location = new Point(30, 133);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new Size(204, 24);
            this.lblStep2.TabIndex = 8;
            this.lblStep2.Text = "第二步：验证注册码";
            this.lblStep2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStep1
            // 
            this.lblStep1.Font = new Font("微软雅黑", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblStep1.ForeColor = Color.FromArgb(43, 127, 239);
            this.lblStep1.Location = new Point(30, 31);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new Size(171, 24);
            this.lblStep1.TabIndex = 8;
            this.lblStep1.Text = "第一步：获取注册码";
            this.lblStep1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // btnActive
            // 
            this.btnActive.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnActive.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnActive.ButtonBorderWidth = 1;
            this.btnActive.DialogResult = DialogResult.None;
            this.btnActive.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnActive.ForeColor = Color.White;
            this.btnActive.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnActive.HoverImage = null;
            this.btnActive.Location = new Point(627, 718);
            this.btnActive.Name = "btnActive";
            this.btnActive.NormalImage = null;
            this.btnActive.PressColor = Color.FromArgb(32, 142, 255);
            this.btnActive.PressedImage = null;
            this.btnActive.Radius = 10;
            this.btnActive.ShowButtonBorder = true;
            this.btnActive.Size = new Size(181, 45);
            this.btnActive.TabIndex = 5;
            this.btnActive.Text = "激活";
            this.btnActive.TextAlign = ContentAlignment.MiddleCenter;
            this.btnActive.TextPadding = 0;
            this.btnActive.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.btnActive.Click += new EventHandler(this.btnActive_Click);
            // 
            // btnOK_skin1
            // 
            this.btnOK_skin1.BaseColor = Color.FromArgb(55, 62, 71);
            this.btnOK_skin1.ButtonBorderColor = Color.FromArgb(69, 76, 86);
            this.btnOK_skin1.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnOK_skin1.ForeColor = Color.FromArgb(118, 131, 144);
            this.btnOK_skin1.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnOK_skin1.PressColor = Color.FromArgb(61, 68, 77);
            this.btnOK_skin1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // btnOK_skin2
            // 
            this.btnOK_skin2.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnOK_skin2.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnOK_skin2.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnOK_skin2.ForeColor = Color.White;
            this.btnOK_skin2.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnOK_skin2.PressColor = Color.FromArgb(32, 142, 255);
            this.btnOK_skin2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmActive
            // 
            this.AcceptButton = this.btnActive;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(1016, 800);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnActive);
            this.Controls.Add(this.btnOK);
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
            this.Name = "FrmActive";
            this.NormalBox.HoverBackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.Text = "系统激活";
            this.Load += new EventHandler(this.FrmActive_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
