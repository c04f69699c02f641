/*
 * Compares the file version of the installed main executable with the newest release read from a
 * JSON API, then lets the user download and launch the release asset. Update_Load calls
 * GetNewVersion, which fills the static VerModel, and every later handler reads that model, so
 * GetNewVersion must run first. The update button works in two steps: the first click starts an
 * asynchronous WebClient download whose progress and completion events repaint the button, and
 * once its caption becomes the install text a second click starts the downloaded file and closes
 * the form. Theme changes arrive as a window message and reach UpdateTheme through the
 * UpdateSelfTheme event.
 */
namespace SelnoVioUpdate
{
	using DSkin.DirectUI;
	using DSkin.Forms;
	using DSkin.Skin;
	using SelnoVio.Common;
	using SelnoVio.Common.Helper;
	using SelnoVio.Model;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Windows.Forms;
	using DSkin.Controls;

	public class Update : DSkinForm
	{
		private IContainer components = null;
		private DSkinPictureBox picLogo;
		private DSkinLabel lblVersionMsg;
		private DSkinLabel lblVersionNo;
		private DSkinButton btnUpdate;
		private DSkinPanel pnlMainContainer;
		private DSkinNewTextBox txtUpdateLog;
		private DSkinButton btnLater;
		private DSkinProgressBar pgbProgress;
		private DSkinLabel lblTips;
		/// <summary>
		/// These skins are never added to Controls; they are swapped onto btnUpdate.Skin to show
		/// its enabled or disabled look in each theme.
		/// </summary>
		private ButtonSkin btnDisableDarkSkin;
		private ButtonSkin btnEnableSkin;
		private DSkinLabel lblWebDownload;
		private ButtonSkin btnDisableColourfulSkin;
		private DSkinLabel lblDownloadSpeed;
		/// <summary>
		/// Dark flag last received in WndProc; the progress handler treats the theme as dark when
		/// either this or UIStyle.IsDarkTheme is set.
		/// </summary>
		private bool DarkTheme;
		/// <summary>
		/// Set just before the download starts so each progress event can compute the average
		/// speed.
		/// </summary>
		private DateTime startTime;
		/// <summary>
		/// Static, so all instances share it; it stays null until GetNewVersion runs.
		/// </summary>
		private static VersionModel VerModel { get; set; }

		public delegate void EventHandler(bool IsDarkTheme);

		public event EventHandler UpdateSelfTheme;

		public Update()
		{
			this.InitializeComponent();
			// These settings run after InitializeComponent and so override the designer values for
			// the log box.
			this.txtUpdateLog.Borders.AllColor = Color.Transparent;
			this.txtUpdateLog.DuiBackgroundRender.BorderColor = Color.FromArgb(42, 46, 58);
			this.txtUpdateLog.DuiBackgroundRender.Radius = 10;
			this.txtUpdateLog.DuiBackgroundRender.RenderBorders = false;
			this.txtUpdateLog.InnerScrollBar.BackColor = Color.Transparent;
			this.txtUpdateLog.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(77, 80, 85);
			this.txtUpdateLog.InnerScrollBar.Fillet = true;
			this.UpdateSelfTheme += new EventHandler(this.UpdateTheme);
		}

		private void Update_Load(object sender, EventArgs e)
		{
			this.GetNewVersion();
			// Versions compare component by component, so 2.1.0 beats 2.0.5; when the fetch
			// returned nothing, both versions are equal and the else branch runs.
			if (VerModel.ServerVersion > VerModel.LocalVersion)
			{
				this.btnUpdate.Enabled = true;
				this.btnUpdate.Skin = this.btnEnableSkin;
				this.lblVersionNo.Text = string.Format("小白兔记账最新{0}版本来了！", VerModel.ServerVersion);
				this.lblVersionMsg.Text = string.Format("您目前使用的版本为{0}版本，新版本更新日志如下：", VerModel.LocalVersion);
				this.txtUpdateLog.Text = VerModel.UpdateLog;
				this.txtUpdateLog.ForeColor = UIStyle.IsDarkTheme ? UIDark.ForeColor : UIColourful.ForeColor;
			}
			else
			{
				this.btnUpdate.Enabled = false;
				this.btnUpdate.Skin = UIStyle.IsDarkTheme ? this.btnDisableDarkSkin : this.btnDisableColourfulSkin;
				this.lblVersionNo.Text = string.Format("当前版本{0}", VerModel.LocalVersion);
				this.lblVersionMsg.Text = "当前版本已是最新版本";
				this.txtUpdateLog.Text = "暂无更新";
				this.txtUpdateLog.ForeColor = UIStyle.IsDarkTheme ? UIDark.ButtonDisableForeColor : UIColourful.ButtonDisableForeColor;
			}
			UIThemeSkin.SetFormSkinColor(this, UIStyle.IsDarkTheme);
		}

		private void UpdateTheme(bool IsDarkTheme)
		{
			UIThemeSkin.SetFormSkinColor(this, IsDarkTheme);
			// Repeats the enabled or disabled choice from Update_Load, so a theme change keeps the
			// button and log colors in line with the version state.
			var flag = VerModel.ServerVersion > VerModel.LocalVersion;
			this.btnUpdate.Enabled = flag;
			this.btnUpdate.Skin = flag ? this.btnEnableSkin : IsDarkTheme ? this.btnDisableDarkSkin : this.btnDisableColourfulSkin;
			this.txtUpdateLog.ForeColor = flag ? IsDarkTheme ? UIDark.ForeColor : UIColourful.ForeColor : IsDarkTheme ? UIDark.ButtonDisableForeColor : UIColourful.ButtonDisableForeColor;
			// Uses the same rule as the progress handler, so a theme switch during a download
			// keeps the bar text color.
			if (!IsDarkTheme && pgbProgress.Value >= 50) this.pgbProgress.ForeColor = Color.WhiteSmoke;
		}

		protected override void WndProc(ref Message m)
		{
			// WParam carries a packed color and LParam a flag where nonzero means dark; FromArgb
			// with 0xff replaces the alpha byte, so the color is always opaque.
			if (m.Msg == 0x406)
			{
				var color = Color.FromArgb(0xff, Color.FromArgb(m.WParam.ToInt32()));
				UIStyle.ThemeColor = color;
				UIColourful.BaseColor = color;
				UIDark.BaseColor = color;
				this.DarkTheme = m.LParam.ToInt32().ToBoolean();
				this.UpdateSelfTheme(m.LParam.ToInt32().ToBoolean());
			}
			base.WndProc(ref m);
		}

		public void GetNewVersion()
		{
			var github = new GitHubModel();
			var getJson = new HttpHelper().GetDataFromApi(github.ReleasesUrl, github.Access_token);
			var jsonObj = JsonConvert.DeserializeObject(getJson) as JObject;
			// The local version is the file version of SelnoVio.exe in the startup folder, not the
			// version of this assembly.
			var LocalVersion = Version.Parse(FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\SelnoVio.exe").FileVersion);
			if (jsonObj != null)
			{
				var UpdateDate = jsonObj["created_at"].ToString();
				// A tag such as V2.1.0 is lowercased and stripped of every v, giving 2.1.0 for
				// Version.Parse.
				var ServerVersion = Version.Parse(jsonObj["tag_name"].ToString().ToLower().Replace("v", ""));
				var FileName = Path.GetFileName(jsonObj["assets"][0]["name"].ToString());
				var UpdateLog = jsonObj["body"].ToString();
				// The base comes from the DownloadUrl app setting, else a fixed fallback; the
				// asset name is escaped, so a space becomes %20.
				var DownloadUrl = (AppSettings.GetAppSettingsValue("DownloadUrl") ?? "https://www.app-home.example/download/") + Uri.EscapeDataString(FileName);
				VerModel = new VersionModel
				{
					UpdateDate = UpdateDate,
					ServerVersion = ServerVersion,
					FileName = FileName,
					UpdateLog = UpdateLog,
					DownloadUrl = DownloadUrl,
					LocalVersion = LocalVersion
				};
			}
			else
			{
				// With no JSON object, the server version is set equal to the local one, so the
				// form shows the up-to-date state.
				VerModel = new VersionModel
				{
					ServerVersion = LocalVersion,
					LocalVersion = LocalVersion
				};
			}
		}

		private void BtnLater_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void BtnUpdate_Click(object sender, EventArgs e)
		{
			this.lblTips.Visible = true;
			this.lblDownloadSpeed.Visible = true;
			this.pgbProgress.Visible = true;
			var LastPath = Path.Combine(EnvEx.GetSysLocalPath(), VerModel.FileName);
			// The button caption doubles as state: it holds the install caption only after a
			// successful download.
			if (this.btnUpdate.Text.Equals("立即安装"))
			{
				Process.Start(LastPath);
				this.Close();
				return;
			}
			// Removes any earlier file at the target path and ensures its folder exists before the
			// download begins.
			FileEx.Delete(LastPath);
			DirEx.CreateDir(Path.GetDirectoryName(LastPath));
			using (var client = new WebClient())
			{
				client.DownloadProgressChanged += this.Client_DownloadProgressChanged;
				client.DownloadFileCompleted += this.Client_DownloadFileCompleted;
				this.startTime = DateTime.Now;
				client.DownloadFileAsync(new Uri(VerModel.DownloadUrl), LastPath);
			}
		}

		private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// The button is disabled on each progress event, so no second download can start while
			// one runs.
			this.btnUpdate.Skin = UIStyle.IsDarkTheme || this.DarkTheme ? this.btnDisableDarkSkin : this.btnDisableColourfulSkin;
			this.btnUpdate.Enabled = false;
			// Average speed since the start: 2,000,000 bytes after 4 s gives 500,000 bytes/s.
			var speed = e.BytesReceived / (DateTime.Now - this.startTime).TotalSeconds;
			this.lblDownloadSpeed.Text = "下载速度：" + ((object)speed).FormatByteSize() + "/s";
			this.btnUpdate.Text = "正在下载...";
			// Percent done: 30,000 of 120,000 bytes gives 3,000,000 / 120,000 = 25.
			this.pgbProgress.Value = (int)(e.BytesReceived * 100 / e.TotalBytesToReceive);
			this.lblTips.Text = "文件大小：" + ((object)e.BytesReceived).FormatByteSize() + " / " +
				((object)e.TotalBytesToReceive).FormatByteSize();
			if (!UIStyle.IsDarkTheme && pgbProgress.Value >= 50)
			{
				this.pgbProgress.ForeColor = Color.WhiteSmoke;
			}
		}

		private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// On cancel or error the partial file is deleted and the button returns to its
			// download caption, so the user can retry.
			if (e.Cancelled || e.Error != null)
			{
				MsgBoxHelper.Show(e.Cancelled ? "新版本下载已被取消" : "新版本下载失败", "提示");
				FileEx.Delete(Path.Combine(EnvEx.GetSysLocalPath(), VerModel.FileName));
				this.btnUpdate.Enabled = true;
				this.btnUpdate.Text = "立即更新";
				this.lblDownloadSpeed.Text = "下载速度：0 KB/s";
				this.btnUpdate.Skin = this.btnEnableSkin;
				return;
			}
			// Success sets the install caption that BtnUpdate_Click checks for on the next click.
			this.btnUpdate.Enabled = true;
			this.btnUpdate.Text = "立即安装";
			this.lblDownloadSpeed.Text = "下载速度：0 KB/s";
			this.btnUpdate.Skin = this.btnEnableSkin;
		}

		private void LblWebDownload_Click(object sender, EventArgs e)
		{
			Process.Start("https://www.app-home.example");
		}
		#region 窗体设计器代码
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and their look; the progress bar and the size and speed labels start
		/// hidden until BtnUpdate_Click shows them.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update));
            this.picLogo = new DSkin.Controls.DSkinPictureBox();
            this.lblVersionMsg = new DSkin.Controls.DSkinLabel();
            this.lblVersionNo = new DSkin.Controls.DSkinLabel();
            this.btnUpdate = new DSkin.Controls.DSkinButton();
            this.pnlMainContainer = new DSkin.Controls.DSkinPanel();
            this.txtUpdateLog = new DSkin.Controls.DSkinNewTextBox();
            this.btnLater = new DSkin.Controls.DSkinButton();
            this.pgbProgress = new DSkin.Controls.DSkinProgressBar();
            this.lblTips = new DSkin.Controls.DSkinLabel();
            this.btnDisableDarkSkin = new DSkin.Skin.ButtonSkin();
            this.btnEnableSkin = new DSkin.Skin.ButtonSkin();
            this.lblWebDownload = new DSkin.Controls.DSkinLabel();
            this.btnDisableColourfulSkin = new DSkin.Skin.ButtonSkin();
            this.lblDownloadSpeed = new DSkin.Controls.DSkinLabel();
            this.pnlMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogo.Borders.AllColor = System.Drawing.Color.Transparent;
            this.picLogo.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.picLogo.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.picLogo.Borders.RightColor = System.Drawing.Color.Transparent;
            this.picLogo.Borders.TopColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("picLogo.Images")))};
            this.picLogo.Location = new System.Drawing.Point(34, 92);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(60, 60);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 18;
            this.picLogo.TabStop = false;
            this.picLogo.Text = "dskinPictureBox";
            // 
            // lblVersionMsg
            // 
            this.lblVersionMsg.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersionMsg.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblVersionMsg.Location = new System.Drawing.Point(104, 125);
            this.lblVersionMsg.Name = "lblVersionMsg";
            this.lblVersionMsg.Size = new System.Drawing.Size(199, 25);
            this.lblVersionMsg.TabIndex = 16;
            this.lblVersionMsg.TabStop = false;
            this.lblVersionMsg.Text = "当前版本已是最新版本！";
            this.lblVersionMsg.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblVersionNo
            // 
            this.lblVersionNo.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersionNo.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblVersionNo.Location = new System.Drawing.Point(104, 96);
            this.lblVersionNo.Name = "lblVersionNo";
            this.lblVersionNo.Size = new System.Drawing.Size(250, 25);
            this.lblVersionNo.TabIndex = 17;
            this.lblVersionNo.TabStop = false;
            this.lblVersionNo.Text = "您当前使用的小白兔记账V1.0.0";
            this.lblVersionNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVersionNo.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnUpdate.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnUpdate.ButtonBorderWidth = 1;
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnUpdate.HoverImage = null;
            this.btnUpdate.Location = new System.Drawing.Point(451, 503);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.NormalImage = null;
            this.btnUpdate.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnUpdate.PressedImage = null;
            this.btnUpdate.Radius = 10;
            this.btnUpdate.ShowButtonBorder = true;
            this.btnUpdate.Size = new System.Drawing.Size(120, 42);
            this.btnUpdate.TabIndex = 20;
            this.btnUpdate.Text = "立即更新";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpdate.TextPadding = 0;
            this.btnUpdate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.pnlMainContainer.Controls.Add(this.txtUpdateLog);
            this.pnlMainContainer.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pnlMainContainer.DuiBackgroundRender.Radius = 10;
            this.pnlMainContainer.DuiBackgroundRender.RenderBorders = true;
            this.pnlMainContainer.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlMainContainer.Location = new System.Drawing.Point(34, 172);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Padding = new System.Windows.Forms.Padding(5, 5, 1, 5);
            this.pnlMainContainer.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlMainContainer.RightBottom")));
            this.pnlMainContainer.Size = new System.Drawing.Size(537, 237);
            this.pnlMainContainer.TabIndex = 21;
            this.pnlMainContainer.Text = "dSkinPanel1";
            // 
            // txtUpdateLog
            // 
            this.txtUpdateLog.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.txtUpdateLog.CaretColor = System.Drawing.Color.WhiteSmoke;
            this.txtUpdateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUpdateLog.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.txtUpdateLog.DuiBackgroundRender.Radius = 10;
            this.txtUpdateLog.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtUpdateLog.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUpdateLog.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.txtUpdateLog.InnerScrollBar.AutoSize = false;
            this.txtUpdateLog.InnerScrollBar.BackColor = System.Drawing.Color.Transparent;
            this.txtUpdateLog.InnerScrollBar.DesignModeCanMove = false;
            this.txtUpdateLog.InnerScrollBar.DesignModeCanResize = false;
            this.txtUpdateLog.InnerScrollBar.DesignModeCanSelect = false;
            this.txtUpdateLog.InnerScrollBar.Fillet = true;
            this.txtUpdateLog.InnerScrollBar.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUpdateLog.InnerScrollBar.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.txtUpdateLog.InnerScrollBar.KeyChangeValue = false;
            this.txtUpdateLog.InnerScrollBar.Location = new System.Drawing.Point(521, 0);
            this.txtUpdateLog.InnerScrollBar.Name = "";
            this.txtUpdateLog.InnerScrollBar.ScrollBarLenght = 161;
            this.txtUpdateLog.InnerScrollBar.ScrollBarNormalColor = System.Drawing.Color.FromArgb(77, 80, 85);
            this.txtUpdateLog.InnerScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.txtUpdateLog.InnerScrollBar.ShowArrow = false;
            this.txtUpdateLog.InnerScrollBar.Size = new System.Drawing.Size(10, 227);
            this.txtUpdateLog.InnerScrollBar.SmallChange = 5;
            this.txtUpdateLog.InnerScrollBar.Value = 11;
            this.txtUpdateLog.InnerScrollBar.Visible = false;
            this.txtUpdateLog.Location = new System.Drawing.Point(5, 5);
            this.txtUpdateLog.Multiline = true;
            this.txtUpdateLog.Name = "txtUpdateLog";
            this.txtUpdateLog.ReadOnly = true;
            this.txtUpdateLog.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.txtUpdateLog.Size = new System.Drawing.Size(531, 227);
            this.txtUpdateLog.TabIndex = 22;
            this.txtUpdateLog.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.txtUpdateLog.WaterFont = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUpdateLog.WaterText = "";
            this.txtUpdateLog.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txtUpdateLog.WaterTextTextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnLater
            // 
            this.btnLater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLater.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnLater.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnLater.ButtonBorderWidth = 1;
            this.btnLater.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLater.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLater.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnLater.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnLater.HoverImage = null;
            this.btnLater.Location = new System.Drawing.Point(316, 503);
            this.btnLater.Name = "btnLater";
            this.btnLater.NormalImage = null;
            this.btnLater.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnLater.PressedImage = null;
            this.btnLater.Radius = 10;
            this.btnLater.ShowButtonBorder = true;
            this.btnLater.Size = new System.Drawing.Size(120, 42);
            this.btnLater.TabIndex = 22;
            this.btnLater.Text = "稍后";
            this.btnLater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLater.TextPadding = 0;
            this.btnLater.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnLater.Click += new System.EventHandler(this.BtnLater_Click);
            // 
            // pgbProgress
            // 
            this.pgbProgress.AutoSize = false;
            this.pgbProgress.Borders.AllColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.Borders.AllWidth = 0;
            this.pgbProgress.Borders.BottomColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.Borders.BottomWidth = 0;
            this.pgbProgress.Borders.LeftColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.Borders.LeftWidth = 0;
            this.pgbProgress.Borders.RightColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.Borders.RightWidth = 0;
            this.pgbProgress.Borders.TopColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.Borders.TopWidth = 0;
            this.pgbProgress.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pgbProgress.DuiBackgroundRender.Radius = 12;
            this.pgbProgress.DuiBackgroundRender.RenderBorders = true;
            this.pgbProgress.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pgbProgress.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pgbProgress.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(43, 127, 239)};
            this.pgbProgress.ForeColorsAngle = 90F;
            this.pgbProgress.IsDrawText = true;
            this.pgbProgress.Location = new System.Drawing.Point(34, 443);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(537, 16);
            this.pgbProgress.TabIndex = 23;
            this.pgbProgress.Text = "0%";
            this.pgbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pgbProgress.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.pgbProgress.Visible = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = false;
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblTips.Location = new System.Drawing.Point(34, 418);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(288, 20);
            this.lblTips.TabIndex = 16;
            this.lblTips.Text = "文件大小：0MB/0MB";
            this.lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTips.TextInnerPadding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblTips.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblTips.Visible = false;
            // 
            // btnDisableDarkSkin
            // 
            this.btnDisableDarkSkin.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnDisableDarkSkin.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnDisableDarkSkin.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDisableDarkSkin.ForeColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.btnDisableDarkSkin.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnDisableDarkSkin.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnDisableDarkSkin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnEnableSkin
            // 
            this.btnEnableSkin.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnEnableSkin.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnEnableSkin.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnEnableSkin.ForeColor = System.Drawing.Color.White;
            this.btnEnableSkin.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnEnableSkin.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnEnableSkin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblWebDownload
            // 
            this.lblWebDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebDownload.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWebDownload.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblWebDownload.Location = new System.Drawing.Point(33, 512);
            this.lblWebDownload.Name = "lblWebDownload";
            this.lblWebDownload.Size = new System.Drawing.Size(76, 25);
            this.lblWebDownload.TabIndex = 16;
            this.lblWebDownload.Text = "官网下载";
            this.lblWebDownload.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblWebDownload.Click += new System.EventHandler(this.LblWebDownload_Click);
            // 
            // btnDisableColourfulSkin
            // 
            this.btnDisableColourfulSkin.ButtonBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnDisableColourfulSkin.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDisableColourfulSkin.ForeColor = System.Drawing.Color.Silver;
            this.btnDisableColourfulSkin.HoverColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.btnDisableColourfulSkin.PressColor = System.Drawing.Color.FromArgb(60, 255, 255, 255);
            this.btnDisableColourfulSkin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblDownloadSpeed
            // 
            this.lblDownloadSpeed.AutoSize = false;
            this.lblDownloadSpeed.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDownloadSpeed.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblDownloadSpeed.Location = new System.Drawing.Point(331, 417);
            this.lblDownloadSpeed.Name = "lblDownloadSpeed";
            this.lblDownloadSpeed.Size = new System.Drawing.Size(240, 22);
            this.lblDownloadSpeed.TabIndex = 24;
            this.lblDownloadSpeed.Text = "下载速度：0KB/s";
            this.lblDownloadSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDownloadSpeed.TextInnerPadding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblDownloadSpeed.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblDownloadSpeed.Visible = false;
            // 
            // Update
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(31, 33, 38);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderColor = System.Drawing.Color.FromArgb(4, 160, 238);
            this.BorderWidth = 0;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(46, 49, 55)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 66;
            this.CaptionOffset = new System.Drawing.Point(100, 13);
            this.CaptionTextRender = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ClientSize = new System.Drawing.Size(604, 572);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "";
            this.Controls.Add(this.lblDownloadSpeed);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.lblVersionNo);
            this.Controls.Add(this.lblWebDownload);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.btnLater);
            this.Controls.Add(this.pnlMainContainer);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblVersionMsg);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.HaloColor = System.Drawing.Color.Transparent;
            this.HaloSize = 0;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new System.Drawing.Rectangle(10, 25, 16, 16);
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "";
            this.Name = "Update";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Radius = 10;
            this.ShadowWidth = 10;
            this.ShowShadow = true;
            this.SystemButtonsGap = 4;
            this.SystemButtonsOffset = new System.Drawing.Point(15, 15);
            this.Tag = "SPECUPDATE";
            this.Text = "软件更新";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Update_Load);
            this.pnlMainContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
