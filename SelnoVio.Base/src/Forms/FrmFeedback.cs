/*
 * Collects a feedback report (type, text, screenshots, an optional log copy, e-mail and QQ) and
 * sends it as an HTML mail through EmailHelper. Attachments live in the shared
 * ICommon.g_attachList. btnAddPicture_Click adds each captured screenshot with a thumbnail, and
 * btnSubmit_Click may add a copy of the log. DeleteTempPic deletes every listed file and empties
 * the list, after a successful send or when the form closes. GetSingtonInstance hands out one form
 * at a time, building a new one once the held one is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
namespace SelnoVio.Base.Forms
{
	public partial class FrmFeedback : FrmBase
	{
		/// <summary>
		/// Path of the last captured screenshot; empty until a capture succeeds, then handed to
		/// each new Capture.
		/// </summary>
		private string text = "";
		/// <summary>
		/// Instance behind GetSingtonInstance; it stays set after disposal, so IsDisposed is
		/// checked before reuse.
		/// </summary>
		private static FrmFeedback frmFeedback;
		private IContainer components;
		private DSkinPanelEx pnlTitle;
		private DSkinButton btnSubmit;
		private DSkinLabel dSkinLabel3;
		private DSkinLabel dSkinLabel4;
		private DSkinLabel dSkinLabel5;
		private DSkinLabel dSkinLabel6;
		private UCRichTextBox rtbFeedback;
		private DSkinRadioButton rdBugs;
		private DSkinRadioButton rdAdvice;
		private DSkinRadioButton rdDiscuss;
		private LinkLabel lklGroup;
		private UCTextBox txtMyQQ;
		private UCTextBox txtMyEmail;
		private LinkLabel lklApply;
		private PictureBoxEx pBoxQQGroup;
		private DSkinLabel dSkinLabel1;
		private DSkinLabel dSkinLabel7;
		private DSkinToolTip dSkinToolTip1;
		private LinkLabel lklCheckLog;
		private DSkinIconEx dSkinIconEx1;
		private DSkinPanelEx pnlUpdate;
		private DSkinButton btnUpdate;
		private DSkinPanelEx pnlUploadFile;
		private DSkinPanelEx pnlBody;
		private CheckBoxEx chkStartWithSys;
		public static FrmFeedback GetSingtonInstance()
		{
			// Once the held form is disposed, a fresh one is built rather than returning the
			// disposed window.
			if (frmFeedback == null || frmFeedback.IsDisposed)
			{
				frmFeedback = new FrmFeedback();
			}
			return frmFeedback;
		}
		private void lklGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("https://jq.qq.com/?_wv=1027&k=49VsMAp");
		}
		private void lklCheckLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("很不幸,此功能屏蔽了~");
		}
		private void pBoxQQGroup_MouseEnter(object sender, EventArgs e)
		{
			dSkinIconEx1.ForeColor = Color.FromArgb(151, 176, 199);
		}
		private void pBoxQQGroup_MouseLeave(object sender, EventArgs e)
		{
			dSkinIconEx1.ForeColor = Color.FromArgb(69, 78, 91);
		}
		private void lklApply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("很不幸,此功能屏蔽了~");
		}
		private void btnSubmit_MouseEnter(object sender, EventArgs e)
		{
			btnUpdate.ForeColor = Color.FromArgb(151, 176, 199);
			btnUpdate.BaseColor = Color.White;
		}
		private void btnSubmit_MouseLeave(object sender, EventArgs e)
		{
			btnUpdate.ForeColor = Color.FromArgb(69, 78, 91);
			btnUpdate.BaseColor = Color.Transparent;
		}
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			using (FrmQRCode frmQRCode = new FrmQRCode())
			{
				frmQRCode.ShowDialog();
			}
		}
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Checks run in this order and stop at the first failure with a one-second tip: type,
			// content, at least 10 characters (a 9-character text is refused), e-mail, QQ. Only
			// the presence of the e-mail and QQ is checked.
			if (!rdDiscuss.Checked && !rdAdvice.Checked && !rdBugs.Checked)
			{
				UCMessageTip.ShowInfo(this, "请选择反馈类型~", 1000, false);
				return;
			}
			string type = string.Empty;
			string subject = "意见反馈-";
			// With rdAdvice checked, type becomes "建议" and subject becomes "意见反馈-建议".
			SetFeedbackType(ref type, ref subject);
			if (string.IsNullOrEmpty(rtbFeedback.Text))
			{
				UCMessageTip.ShowInfo(this, "请输入反馈内容~", 1000, false);
				return;
			}
			if (rtbFeedback.Text.Length < 10)
			{
				UCMessageTip.ShowInfo(this, "请至少输入十个字哦~", 1000, false);
				return;
			}
			if (string.IsNullOrEmpty(txtMyEmail.Text))
			{
				UCMessageTip.ShowInfo(this, "请输入你的邮箱~", 1000, false);
				return;
			}
			if (string.IsNullOrEmpty(txtMyQQ.Text))
			{
				UCMessageTip.ShowInfo(this, "请输入你的QQ~", 1000, false);
				return;
			}
			// Log/log.txt, relative to the working directory, is attached as a copy, so
			// DeleteTempPic later deletes only the copy and the log itself stays.
			if (chkStartWithSys.Checked)
			{
				string logFile = Path.Combine("Log", "log.txt");
				string logCopy = Path.Combine("Log", "log_copy.txt");
				// A copy kept from a failed send is replaced, and listed once.
				File.Copy(logFile, logCopy, true);
				if (!ICommon.g_attachList.Contains(logCopy))
				{
					ICommon.g_attachList.Add(logCopy);
				}
			}
			// The body is HTML; each field ends with <br/>, and the user's text is inserted as
			// typed.
			string body = string.Concat(new string[]
			{
				"反馈类型：",
				type,
				"<br/>反馈内容：",
				rtbFeedback.Text,
				"<br/>邮箱：",
				txtMyEmail.Text,
				"<br/>QQ：",
				txtMyQQ.Text,
				"<br/>"
			});
			// The user's e-mail goes along with the subject, body and every file in the shared
			// list.
			if (new EmailHelper().SendMail(subject, txtMyEmail.Text, body, ICommon.g_attachList))
			{
				// Only on success are the text cleared and the attachments deleted. After a
				// failure the list and thumbnails stay, so a retry sends them again.
				rtbFeedback.Text = string.Empty;
				DeleteTempPic();
				UCMessageTip.ShowOK(this, "亲，感谢你的反馈~，我们会及时为你解决的~", 1000, false);
			}
			else
			{
				UCMessageTip.ShowError(this, "亲，发送邮件失败，请检查网络是否通畅~", 1000, false);
			}
		}
		/// <summary>
		/// The first checked button in the order discuss, advice, bug wins. With none checked, both
		/// values stay as passed in, a case btnSubmit_Click refuses beforehand.
		/// </summary>
		private void SetFeedbackType(ref string type, ref string subject)
		{
			if (rdDiscuss.Checked)
			{
				type = rdDiscuss.Text;
				subject = subject + rdDiscuss.Text;
			}
			else if (rdAdvice.Checked)
			{
				type = rdAdvice.Text;
				subject = subject + rdAdvice.Text;
			}
			else if (rdBugs.Checked)
			{
				type = rdBugs.Text;
				subject = subject + rdBugs.Text;
			}
		}
		private void btnAddPicture_Click(object sender, EventArgs e)
		{
			if (pnlUploadFile.Controls.Count - 16 > 9)
			{
				UCMessageTip.ShowInfo(this, "抱歉，只支持附加9张图片~", 1000, false);
				return;
			}
			// text keeps the last captured file name and is passed into the next Capture. The window
			// comes back either way; a cancelled capture adds nothing.
			using (Capture capture = new Capture(text))
			{
				Hide();
				bool captured = capture.ShowDialog() == DialogResult.OK;
				if (captured)
				{
					text = capture.FileName;
				}
				Show();
				Activate();
				if (!captured)
				{
					return;
				}
			}
			// A capture that reports OK but left no file at that path adds nothing.
			if (!File.Exists(text))
			{
				return;
			}
			// The picture is read from a copy in memory that lives as long as the image, so the
			// file is closed and can be deleted after sending.
			Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(text)));
			// Each thumbnail is named by its file path and docked left in pnlUploadFile; the same
			// path goes into g_attachList for sending and later deletion.
			UCPictureBoxEx uCPictureBoxEx = new UCPictureBoxEx();
			uCPictureBoxEx.Image = image;
			uCPictureBoxEx.Name = text;
			uCPictureBoxEx.Size = new Size(45, 40);
			uCPictureBoxEx.Dock = DockStyle.Left;
			pnlUploadFile.Controls.Add(uCPictureBoxEx);
			ICommon.g_attachList.Add(text);
		}
		/// <summary>
		/// Deletes every listed file, screenshots and log copy alike, skipping paths already gone.
		/// It then removes all thumbnails and empties the shared list.
		/// </summary>
		private void DeleteTempPic()
		{
			for (int i = 0; i < ICommon.g_attachList.Count; i++)
			{
				if (File.Exists(ICommon.g_attachList[i]))
				{
					File.Delete(ICommon.g_attachList[i]);
				}
			}
			pnlUploadFile.Controls.Clear();
			ICommon.g_attachList.Clear();
		}
		/// <summary>
		/// Closing also discards unsent attachments, so the shared list is empty for the next
		/// instance.
		/// </summary>
		private void FrmFeedback_FormClosing(object sender, FormClosingEventArgs e)
		{
			DeleteTempPic();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		public FrmFeedback()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The type, the text, the screenshots with the tile that adds one, the e-mail and QQ, the
		/// log file box, the links, the QR code and the submit button.
		/// </summary>
		private void InitializeComponent()
		{
			rdBugs = new DSkinRadioButton();
			rdAdvice = new DSkinRadioButton();
			rdDiscuss = new DSkinRadioButton();
			rtbFeedback = new UCRichTextBox();
			pnlUploadFile = new DSkinPanelEx();
			pBoxQQGroup = new PictureBoxEx();
			dSkinIconEx1 = new DSkinIconEx();
			txtMyEmail = new UCTextBox();
			txtMyQQ = new UCTextBox();
			chkStartWithSys = new CheckBoxEx();
			lklCheckLog = new LinkLabel();
			lklGroup = new LinkLabel();
			lklApply = new LinkLabel();
			pnlUpdate = new DSkinPanelEx();
			btnUpdate = new DSkinButton();
			btnSubmit = new DSkinButton();
			SuspendLayout();
			DSkinRadioButton[] types = { rdBugs, rdAdvice, rdDiscuss };
			// The captions that the buttons' names say; the mail's type and subject carry them.
			rdBugs.Text = "Bug";
			rdAdvice.Text = "建议";
			rdDiscuss.Text = "讨论";
			for (int i = 0; i < types.Length; i++)
			{
				types[i].Location = new Point(15 + 110 * i, 75);
				types[i].Size = new Size(100, 25);
			}
			rtbFeedback.AutoScaleMode = AutoScaleMode.None;
			rtbFeedback.Location = new Point(15, 110);
			rtbFeedback.Size = new Size(530, 170);
			rtbFeedback.WaterText = "请输入反馈内容~";
			// pnlUploadFile: the screenshots' thumbnails; the tile beside it adds one
			pnlUploadFile.Location = new Point(15, 290);
			pnlUploadFile.Size = new Size(470, 45);
			pBoxQQGroup.Controls.Add(dSkinIconEx1);
			pBoxQQGroup.Location = new Point(495, 290);
			pBoxQQGroup.Size = new Size(50, 45);
			pBoxQQGroup.Click += new EventHandler(btnAddPicture_Click);
			pBoxQQGroup.MouseEnter += new EventHandler(pBoxQQGroup_MouseEnter);
			pBoxQQGroup.MouseLeave += new EventHandler(pBoxQQGroup_MouseLeave);
			dSkinIconEx1.Dock = DockStyle.Fill;
			dSkinIconEx1.ForeColor = Color.FromArgb(69, 78, 91);
			dSkinIconEx1.Click += new EventHandler(btnAddPicture_Click);
			txtMyEmail.Location = new Point(15, 345);
			txtMyEmail.Size = new Size(260, 34);
			txtMyEmail.WaterText = "请输入你的邮箱~";
			txtMyQQ.Location = new Point(285, 345);
			txtMyQQ.Size = new Size(260, 34);
			txtMyQQ.WaterText = "请输入你的QQ~";
			chkStartWithSys.Location = new Point(15, 390);
			chkStartWithSys.Size = new Size(25, 25);
			lklCheckLog.Location = new Point(45, 393);
			lklCheckLog.Size = new Size(120, 20);
			lklCheckLog.LinkClicked += new LinkLabelLinkClickedEventHandler(lklCheckLog_LinkClicked);
			lklGroup.Location = new Point(15, 425);
			lklGroup.Size = new Size(120, 20);
			lklGroup.LinkClicked += new LinkLabelLinkClickedEventHandler(lklGroup_LinkClicked);
			lklApply.Location = new Point(145, 425);
			lklApply.Size = new Size(120, 20);
			lklApply.LinkClicked += new LinkLabelLinkClickedEventHandler(lklApply_LinkClicked);
			// pnlUpdate: the button that shows the QR code
			pnlUpdate.Controls.Add(btnUpdate);
			pnlUpdate.Location = new Point(15, 460);
			pnlUpdate.Size = new Size(90, 34);
			btnUpdate.BaseColor = Color.Transparent;
			btnUpdate.Dock = DockStyle.Fill;
			btnUpdate.ForeColor = Color.FromArgb(69, 78, 91);
			btnUpdate.Click += new EventHandler(btnUpdate_Click);
			btnSubmit.Location = new Point(445, 460);
			btnSubmit.Size = new Size(100, 34);
			btnSubmit.Click += new EventHandler(btnSubmit_Click);
			btnSubmit.MouseEnter += new EventHandler(btnSubmit_MouseEnter);
			btnSubmit.MouseLeave += new EventHandler(btnSubmit_MouseLeave);
			ClientSize = new Size(560, 510);
			Controls.AddRange(new Control[] { rdBugs, rdAdvice, rdDiscuss, rtbFeedback, pnlUploadFile, pBoxQQGroup, txtMyEmail, txtMyQQ, chkStartWithSys, lklCheckLog, lklGroup, lklApply, pnlUpdate, btnSubmit });
			Name = "FrmFeedback";
			Text = "意见反馈";
			FormClosing += new FormClosingEventHandler(FrmFeedback_FormClosing);
			ResumeLayout(false);
		}
	}
}
