using DSkin.DirectUI;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
namespace SelnoVio.Base.Forms
{
    public class FrmImportMsg : FrmBase
	{
		private IContainer components = null;

		private DSkin.Controls.DSkinButton btnOk;

		private LabelEx lblMessage;

		/// <summary>
		/// message: the import format to show; null keeps the layout's own text.
		/// </summary>
		public FrmImportMsg(string message)
		{
			// Must run first: it creates lblMessage, so setting its Text any earlier would throw.
			this.InitializeComponent();
			if (message != null)
			{
				this.lblMessage.Text = message;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so only the base disposal does any work
			// here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnOk is both the AcceptButton and carries DialogResult.OK, so pressing Enter acts like
		/// clicking it.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOk = new DSkin.Controls.DSkinButton();
			this.lblMessage = new LabelEx();
			base.SuspendLayout();
			this.CloseBox.HoverBackColor = Color.Transparent;
			this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
			this.CloseBox.NormalColor = Color.FromArgb(173, 175, 178);
			this.CloseBox.PressBackColor = Color.Transparent;
			this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
			this.CloseBox.Size = new Size(32, 32);
			this.CloseBox.ToolTip = "";
			this.MaxBox.HoverBackColor = Color.Transparent;
			this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
			this.MaxBox.NormalColor = Color.FromArgb(173, 175, 178);
			this.MaxBox.PressBackColor = Color.Transparent;
			this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
			this.MaxBox.Size = new Size(32, 32);
			this.MaxBox.ToolTip = "";
			this.MinBox.HoverBackColor = Color.Transparent;
			this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
			this.MinBox.NormalColor = Color.FromArgb(173, 175, 178);
			this.MinBox.PressBackColor = Color.Transparent;
			this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
			this.MinBox.Size = new Size(32, 32);
			this.MinBox.ToolTip = "";
			this.NormalBox.HoverBackColor = Color.Transparent;
			this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
			this.NormalBox.NormalColor = Color.FromArgb(173, 175, 178);
			this.NormalBox.PressBackColor = Color.Transparent;
			this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
			this.NormalBox.Size = new Size(32, 32);
			this.NormalBox.ToolTip = "";
			this.btnOk.Anchor = AnchorStyles.Bottom;
			this.btnOk.BaseColor = Color.FromArgb(57, 155, 255);
			this.btnOk.ButtonBorderColor = Color.FromArgb(57, 155, 255);
			this.btnOk.ButtonBorderWidth = 1;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Font = new Font("", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnOk.ForeColor = Color.White;
			this.btnOk.HoverColor = Color.FromArgb(77, 165, 255);
			this.btnOk.HoverImage = null;
			this.btnOk.Location = new Point(211, 281);
			this.btnOk.Name = "__";
			this.btnOk.NormalImage = null;
			this.btnOk.PressColor = Color.FromArgb(32, 142, 255);
			this.btnOk.PressedImage = null;
			this.btnOk.Radius = 10;
			this.btnOk.ShowButtonBorder = true;
			this.btnOk.Size = new Size(120, 42);
			this.btnOk.TabIndex = 0;
			this.btnOk.TabStop = false;
			this.btnOk.Text = "___(_)";
			this.btnOk.TextAlign = ContentAlignment.MiddleCenter;
			this.btnOk.TextPadding = 0;
			this.btnOk.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.lblMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lblMessage.AutoSize = false;
			this.lblMessage.BackColor = Color.FromArgb(35, 37, 42);
			((DuiBackgroundRender)this.lblMessage.DuiBackgroundRender).BorderWidth = 0;
			this.lblMessage.Font = new Font("", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblMessage.ForeColor = Color.FromArgb(151, 176, 199);
			((DuiBackgroundRender)this.lblMessage.DuiBackgroundRender).Radius = 20;
			((DuiBackgroundRender)this.lblMessage.DuiBackgroundRender).RenderBorders = true;
			this.lblMessage.Location = new Point(22, 91);
			this.lblMessage.Name = "_____";
			this.lblMessage.Size = new Size(498, 147);
			this.lblMessage.TabIndex = 1;
			this.lblMessage.TabStop = false;
			this.lblMessage.Text = "";
			this.lblMessage.TextInnerPadding = new Padding(10, 5, 5, 5);
			this.lblMessage.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.AcceptButton = this.btnOk;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
			this.CaptionFont = new Font("", 20f, FontStyle.Bold, GraphicsUnit.Pixel);
			this.CanResize = false;
			this.ClientSize = new Size(542, 349);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblMessage);
			this.DoubleClickMaximized = false;
			this.DragChangeBackImage = false;
			this.DrawIcon = false;
			this.EnableAnimation = false;
			this.Name = "";
			this.Radius = 10;
			this.ShadowColor = Color.FromArgb(46, 49, 55);
			this.ShadowWidth = 15;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ControlBox = false;
			base.ResumeLayout(false);
		}
	}
}
