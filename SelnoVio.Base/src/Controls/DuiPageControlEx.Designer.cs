using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
	public class DuiPageControlEx : DSkin.DirectUI.DuiBaseControl
	{
		private EventHandler buttonPageGoClick;
		private EventHandler buttonPageFirstClick;
		private EventHandler buttonPagePreClick;
		private EventHandler buttonPageNextClick;
		private EventHandler buttonPageLastClick;
		private EventHandler cmbPageSizeSelectedIndexChanged;

		private IContainer components;
		private DSkin.DirectUI.DuiLabel lblPageGo;
		private DSkin.DirectUI.DuiButton btnPageGo;
		private DSkin.DirectUI.DuiLabel lblPageSize;
		private DSkin.DirectUI.DuiLabel lblPageSizeUnit;
		private DSkin.DirectUI.DuiLabel lblTotalPageLine;
		private DSkin.DirectUI.DuiTextBox txtPageGoNum;
		private DSkin.DirectUI.DuiComboBox cmbPageSize;
		private DSkin.DirectUI.DuiLabel lblCurrPageCount;
		private DSkin.DirectUI.DuiButton btnPageLast;
		private DSkin.DirectUI.DuiButton btnPageNext;
		private DSkin.DirectUI.DuiButton btnPagePre;
		private DSkin.DirectUI.DuiButton btnPageFirst;
		private DSkin.DirectUI.DuiLabel lblPageAttachText;

		public DuiPageControlEx()
		{
			this.InitializeComponent();

			List<string> alist=new List<string>(new string[]{"10","20","30","40","50","60","70"});
			this.cmbPageSize.DataSource = alist;
			this.cmbPageSize.SelectedIndex = 0;
			this.PageDisplayNum = SelnoVio.Common.DataConvEx.ToInt32(alist[0]);
			this.cmbPageSize.InnerListBox.Borders.AllColor = Color.FromArgb(55, 62, 71);
			this.cmbPageSize.MouseEnter += new EventHandler<MouseEventArgs>(this.CmbPageSize_MouseEnter);
			this.cmbPageSize.MouseLeave += new EventHandler(this.CmbPageSize_MouseLeave);
			this.txtPageGoNum.MouseEnter += new EventHandler<MouseEventArgs>(this.TxtPageGoNum_MouseEnter);
			this.txtPageGoNum.MouseLeave += new EventHandler(this.TxtPageGoNum_MouseLeave);
		}

        public event EventHandler ButtonPageGoClick
        {
            add
            {
                EventHandler a1 = buttonPageGoClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageGoClick, (EventHandler) Delegate.Combine(a2, value), a1);
                }
                while (a1 != a2);
            }
            remove
            {
                EventHandler a1 = buttonPageGoClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageGoClick, (EventHandler)Delegate.Remove(a2, value), a1);
                }
                while (a1 != a2);
            }
        }

        public event EventHandler ButtonPageFirstClick
        {
            add
            {
                EventHandler a1 = buttonPageFirstClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageFirstClick, (EventHandler)Delegate.Combine(a2, value), a1);
                }
                while (a1 != a2);
            }
            remove
            {
                EventHandler a1 = buttonPageFirstClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageFirstClick, (EventHandler)Delegate.Remove(a2, value), a1);
                }
                while (a1 != a2);
            }
        }

        public event EventHandler ButtonPagePreClick
        {
            add
            {
                EventHandler a1 = buttonPagePreClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPagePreClick, (EventHandler) Delegate.Combine(a2, value), a1);
                }
                while (a1 != a2);
            }
            remove
            {
                EventHandler a1 = buttonPagePreClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPagePreClick, (EventHandler) Delegate.Remove(a2, value), a1);
                }
                while (a1 != a2);
            }
        }

        public event EventHandler ButtonPageNextClick
        {
            add
            {
                EventHandler a1 = buttonPageNextClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageNextClick, (EventHandler) Delegate.Combine(a2, value), a1);
                } while (a1 != a2);
            }
            remove
            {
                EventHandler a1 =buttonPageNextClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageNextClick, (EventHandler)Delegate.Remove(a2, value), a1);
                } while (a1 != a2);
            }
        }

        public event EventHandler ButtonPageLastClick
        {
            add
            {
                EventHandler a1 = buttonPageLastClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageLastClick, (EventHandler) Delegate.Combine(a2, value), a1);
                } while (a1 != a2);
            }
            remove
            {
                EventHandler a1 = buttonPageLastClick;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref buttonPageLastClick, (EventHandler)Delegate.Remove(a2, value), a1);
                } while (a1 != a2);
            }
        }

        public event EventHandler CmbPageSizeSelectedIndexChanged
        {
            add
            {
                EventHandler a1 = cmbPageSizeSelectedIndexChanged;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref cmbPageSizeSelectedIndexChanged, (EventHandler) Delegate.Combine(a2, value), a1);
                } while (a1 != a2);
            }
            remove
            {
                EventHandler a1 = cmbPageSizeSelectedIndexChanged;
                EventHandler a2;
                do
                {
                    a2 = a1;
                    a1 = System.Threading.Interlocked.CompareExchange(ref cmbPageSizeSelectedIndexChanged, (EventHandler) Delegate.Remove(a2, value), a1);
                } while (a1 != a2);
            }
        }

		protected override void OnLoad(EventArgs e)
		{
			//调用基类
			base.OnLoad(e);

			//为控件安装事件处理程序
			//跳转至指定页
			this.btnPageGo.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ss, ee) =>
			{
				EventHandler handler = this.buttonPageGoClick;
				if (handler != null) handler(this, e);
			});
			//首页
			this.btnPageFirst.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ss, ee) =>
			{
				EventHandler handler = this.buttonPageFirstClick;
				if (handler != null) handler(this, e);
			});
			//上一页
			this.btnPagePre.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ss, ee) =>
			{
				EventHandler handler = this.buttonPagePreClick;
				if (handler != null) handler(this, e);
			});
			//下一页
			this.btnPageNext.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ss, ee) =>
			{
				EventHandler handler = this.buttonPageNextClick;
				if (handler != null) handler(this, e);
			});
			//尾页
			this.btnPageLast.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ss, ee) =>
			{
				EventHandler handler = this.buttonPageLastClick;
				if (handler != null) handler(this, e);
			});
			this.cmbPageSize.SelectedIndexChanged += new EventHandler((ss, ee) =>
			{
				EventHandler handler = this.cmbPageSizeSelectedIndexChanged;
				if (handler != null) handler(this, e);
			});
		}

		private void TxtPageGoNum_MouseEnter(object sender, MouseEventArgs e)
		{
			this.txtPageGoNum.Borders.AllColor = Color.FromArgb(69, 78, 91);
		}

		private void TxtPageGoNum_MouseLeave(object sender, EventArgs e)
		{
			this.txtPageGoNum.Borders.AllColor = Color.FromArgb(55, 62, 71);
		}

		private void CmbPageSize_MouseEnter(object sender, MouseEventArgs e)
		{
			this.cmbPageSize.ButtonBorderColor = Color.FromArgb(69, 78, 91);
		}

		private void CmbPageSize_MouseLeave(object sender, EventArgs e)
		{
			this.cmbPageSize.ButtonBorderColor = Color.FromArgb(55, 62, 71);
		}

		public void PageGoTextBoxFocus()
		{
			this.txtPageGoNum.Focus();
		}

		[DefaultValue("当前页：1/共0页")]
		[Browsable(false)]
		[Description("当前页及总页数")]
		public string CurrPageCount
		{
			get { return this.lblCurrPageCount.Text; }
			set { this.lblCurrPageCount.Text = value; }
		}

		[Description("数据总记录数")]
		[DefaultValue("总记录数：0条")]
		[Browsable(false)]
		public string TotalPageLine
		{
			get { return this.lblTotalPageLine.Text; }
			set { this.lblTotalPageLine.Text = value; }
		}

		[Browsable(false)]
		[Description("跳转至指定页")]
		[DefaultValue("1")]
		public string PageGoNum
		{
			get { return this.txtPageGoNum.Text; }
			set { this.txtPageGoNum.Text = value; }
		}

		[Browsable(false)]
		public int SelectedIndex
		{
			get { return this.cmbPageSize.SelectedIndex; }
			set { this.cmbPageSize.SelectedIndex = value; }
		}

		[Browsable(false)]
		[Description("与组合框控件关联的文本（每页显示的条数）")]
		[DefaultValue(40)]
		public int PageDisplayNum
		{
			get { return SelnoVio.Common.DataConvEx.ToInt32(this.cmbPageSize.SelectedValue); }
			set { this.cmbPageSize.SelectedValue = value.ToString(); }
		}

		[Description("与分页控件栏关联的附加文本信息")]
		public string PageAttachText
		{
			get { return this.lblPageAttachText.Text; }
			set
			{
				if (!SelnoVio.Common.StringEx.IsEmpty(value))
				{
					this.lblPageAttachText.Visible = true;
				}
				this.lblPageAttachText.Text = value;
			}
		}

		[Description("与分页控件栏关联的附加文本的颜色")]
		public Color PageAttachMsgColor
		{
			get { return this.lblPageAttachText.ForeColor; }
			set { this.lblPageAttachText.ForeColor = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblCurrPageCount = new DSkin.DirectUI.DuiLabel();
			this.lblTotalPageLine = new DSkin.DirectUI.DuiLabel();
			this.lblPageGo = new DSkin.DirectUI.DuiLabel();
			this.txtPageGoNum = new DSkin.DirectUI.DuiTextBox();
			this.btnPageGo = new DSkin.DirectUI.DuiButton();
			this.btnPageLast = new DSkin.DirectUI.DuiButton();
			this.btnPageNext = new DSkin.DirectUI.DuiButton();
			this.btnPagePre = new DSkin.DirectUI.DuiButton();
			this.btnPageFirst = new DSkin.DirectUI.DuiButton();
			this.lblPageSize = new DSkin.DirectUI.DuiLabel();
			this.cmbPageSize = new DSkin.DirectUI.DuiComboBox();
			this.lblPageSizeUnit = new DSkin.DirectUI.DuiLabel();
			this.lblPageAttachText = new DSkin.DirectUI.DuiLabel();
			((ISupportInitialize)(this.cmbPageSize.InnerListBox)).BeginInit();
			this.SuspendLayout();

			this.lblCurrPageCount.AutoSize = true;
			this.lblCurrPageCount.DesignModeCanMove = false;
			this.lblCurrPageCount.DesignModeCanResize = false;
			this.lblCurrPageCount.Dock = DockStyle.Left;
			this.lblCurrPageCount.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblCurrPageCount.ForeColor = Color.FromArgb(151, 176, 199);
			this.lblCurrPageCount.Location = new Point(4, 6);
			this.lblCurrPageCount.Margin = new Padding(4, 6, 0, 0);
			this.lblCurrPageCount.Name = "lblCurrPageCount";
			this.lblCurrPageCount.Size = new Size(123, 22);
			this.lblCurrPageCount.Text = "当前页：1/共0页";
			this.lblCurrPageCount.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCurrPageCount.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.lblTotalPageLine.AutoSize = true;
			this.lblTotalPageLine.DesignModeCanMove = false;
			this.lblTotalPageLine.DesignModeCanResize = false;
			this.lblTotalPageLine.Dock = DockStyle.Left;
			this.lblTotalPageLine.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblTotalPageLine.ForeColor = Color.FromArgb(151, 176, 199);
			this.lblTotalPageLine.Location = new Point(130, 6);
			this.lblTotalPageLine.Margin = new Padding(3, 6, 0, 0);
			this.lblTotalPageLine.Name = "lblTotalPageLine";
			this.lblTotalPageLine.Size = new Size(107, 22);
			this.lblTotalPageLine.Text = "总记录数：0条";
			this.lblTotalPageLine.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTotalPageLine.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.lblPageGo.AutoSize = true;
			this.lblPageGo.DesignModeCanMove = false;
			this.lblPageGo.DesignModeCanResize = false;
			this.lblPageGo.Dock = DockStyle.Left;
			this.lblPageGo.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblPageGo.ForeColor = Color.FromArgb(151, 176, 199);
			this.lblPageGo.Location = new Point(241, 6);
			this.lblPageGo.Margin = new Padding(4, 6, 0, 0);
			this.lblPageGo.Name = "lblPageGo";
			this.lblPageGo.Size = new Size(67, 22);
			this.lblPageGo.Text = "跳转至";
			this.lblPageGo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblPageGo.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.txtPageGoNum.AutoSize = false;
			this.txtPageGoNum.BackColor = Color.Transparent;
			this.txtPageGoNum.Borders.AllColor = Color.FromArgb(55, 62, 71);
			this.txtPageGoNum.Borders.BottomColor = Color.FromArgb(55, 62, 71);
			this.txtPageGoNum.Borders.LeftColor = Color.FromArgb(55, 62, 71);
			this.txtPageGoNum.Borders.RightColor = Color.FromArgb(55, 62, 71);
			this.txtPageGoNum.Borders.TopColor = Color.FromArgb(55, 62, 71);
			this.txtPageGoNum.CaretColor = Color.Gainsboro;
			this.txtPageGoNum.Controls.Add(this.txtPageGoNum.InnerScrollBar);
			this.txtPageGoNum.Cursor = Cursors.IBeam;
			this.txtPageGoNum.DesignModeCanMove = false;
			this.txtPageGoNum.DesignModeCanResize = false;
			this.txtPageGoNum.Dock = DockStyle.Left;
			this.txtPageGoNum.FocusedBorderColor = Color.Empty;
			this.txtPageGoNum.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.txtPageGoNum.ForeColor = Color.FromArgb(151, 176, 199);
			this.txtPageGoNum.Location = new Point(308, 4);
			this.txtPageGoNum.Margin = new Padding(0, 4, 0, 4);
			this.txtPageGoNum.Name = "txtPageGoNum";
			this.txtPageGoNum.SelectionBackColor = Color.DodgerBlue;
			this.txtPageGoNum.Size = new Size(40, 24);
			this.txtPageGoNum.Text = "1";
			this.txtPageGoNum.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.txtPageGoNum.WaterFont = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.txtPageGoNum.WaterText = "";
			this.txtPageGoNum.WaterTextOffset = new Point(0, 0);

			this.btnPageGo.BaseColor = Color.FromArgb(37, 40, 46);
			this.btnPageGo.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.btnPageGo.DesignModeCanMove = false;
			this.btnPageGo.DesignModeCanResize = false;
			this.btnPageGo.Dock = DockStyle.Left;
			this.btnPageGo.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnPageGo.ForeColor = Color.FromArgb(151, 176, 199);
			this.btnPageGo.HoverColor = Color.FromArgb(55, 62, 71);
			this.btnPageGo.Location = new Point(352, 4);
			this.btnPageGo.Margin = new Padding(4, 4, 0, 4);
			this.btnPageGo.Name = "btnPageGo";
			this.btnPageGo.PressColor = Color.FromArgb(37, 40, 46);
			this.btnPageGo.Radius = 0;
			this.btnPageGo.Size = new Size(44, 24);
			this.btnPageGo.Text = "确定";
			this.btnPageGo.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPageGo.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.btnPageLast.BaseColor = Color.FromArgb(37, 40, 46);
			this.btnPageLast.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.btnPageLast.DesignModeCanMove = false;
			this.btnPageLast.DesignModeCanResize = false;
			this.btnPageLast.Dock = DockStyle.Right;
			this.btnPageLast.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnPageLast.ForeColor = Color.FromArgb(151, 176, 199);
			this.btnPageLast.HoverColor = Color.FromArgb(55, 62, 71);
			this.btnPageLast.Location = new Point(787, 4);
			this.btnPageLast.Margin = new Padding(4);
			this.btnPageLast.Name = "btnPageLast";
			this.btnPageLast.PressColor = Color.FromArgb(37, 40, 46);
			this.btnPageLast.Radius = 0;
			this.btnPageLast.Size = new Size(44, 24);
			this.btnPageLast.Text = "尾页";
			this.btnPageLast.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPageLast.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.btnPageNext.BaseColor = Color.FromArgb(37, 40, 46);
			this.btnPageNext.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.btnPageNext.DesignModeCanMove = false;
			this.btnPageNext.DesignModeCanResize = false;
			this.btnPageNext.Dock = DockStyle.Right;
			this.btnPageNext.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnPageNext.ForeColor = Color.FromArgb(151, 176, 199);
			this.btnPageNext.HoverColor = Color.FromArgb(55, 62, 71);
			this.btnPageNext.Location = new Point(733, 4);
			this.btnPageNext.Margin = new Padding(0, 4, 0, 4);
			this.btnPageNext.Name = "btnPageNext";
			this.btnPageNext.PressColor = Color.FromArgb(37, 40, 46);
			this.btnPageNext.Radius = 0;
			this.btnPageNext.Size = new Size(50, 24);
			this.btnPageNext.Text = "下一页";
			this.btnPageNext.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPageNext.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.btnPagePre.BaseColor = Color.FromArgb(37, 40, 46);
			this.btnPagePre.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.btnPagePre.DesignModeCanMove = false;
			this.btnPagePre.DesignModeCanResize = false;
			this.btnPagePre.Dock = DockStyle.Right;
			this.btnPagePre.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnPagePre.ForeColor = Color.FromArgb(151, 176, 199);
			this.btnPagePre.HoverColor = Color.FromArgb(55, 62, 71);
			this.btnPagePre.Location = new Point(679, 4);
			this.btnPagePre.Margin = new Padding(0, 4, 4, 4);
			this.btnPagePre.Name = "btnPagePre";
			this.btnPagePre.PressColor = Color.FromArgb(37, 40, 46);
			this.btnPagePre.Radius = 0;
			this.btnPagePre.Size = new Size(50, 24);
			this.btnPagePre.Text = "上一页";
			this.btnPagePre.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPagePre.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.btnPageFirst.BaseColor = Color.FromArgb(37, 40, 46);
			this.btnPageFirst.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.btnPageFirst.DesignModeCanMove = false;
			this.btnPageFirst.DesignModeCanResize = false;
			this.btnPageFirst.Dock = DockStyle.Right;
			this.btnPageFirst.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnPageFirst.ForeColor = Color.FromArgb(151, 176, 199);
			this.btnPageFirst.HoverColor = Color.FromArgb(55, 62, 71);
			this.btnPageFirst.Location = new Point(631, 4);
			this.btnPageFirst.Margin = new Padding(4);
			this.btnPageFirst.Name = "btnPageFirst";
			this.btnPageFirst.PressColor = Color.FromArgb(37, 40, 46);
			this.btnPageFirst.Radius = 0;
			this.btnPageFirst.Size = new Size(44, 24);
			this.btnPageFirst.Text = "首页";
			this.btnPageFirst.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPageFirst.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.lblPageSize.AutoSize = true;
			this.lblPageSize.DesignModeCanMove = false;
			this.lblPageSize.DesignModeCanResize = false;
			this.lblPageSize.Dock = DockStyle.Left;
			this.lblPageSize.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblPageSize.ForeColor = Color.FromArgb(151, 176, 199);
			this.lblPageSize.Location = new Point(404, 6);
			this.lblPageSize.Margin = new Padding(8, 6, 0, 0);
			this.lblPageSize.Name = "lblPageSize";
			this.lblPageSize.Size = new Size(67, 22);
			this.lblPageSize.Text = "每页显示";
			this.lblPageSize.TextAlign = ContentAlignment.MiddleCenter;
			this.lblPageSize.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.cmbPageSize.BackColor = Color.FromArgb(37, 40, 46);
			this.cmbPageSize.BaseColor = Color.FromArgb(37, 40, 46);
			this.cmbPageSize.ButtonBorderColor = Color.FromArgb(55, 62, 71);
			this.cmbPageSize.DesignModeCanMove = false;
			this.cmbPageSize.DesignModeCanResize = false;
			this.cmbPageSize.DisplayMember = null;
			this.cmbPageSize.Dock = DockStyle.Left;
			this.cmbPageSize.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.cmbPageSize.ForeColor = Color.FromArgb(151, 176, 199);
			this.cmbPageSize.HoverColor = Color.FromArgb(55, 62, 71);
			this.cmbPageSize.InnerListBox.BackColor = Color.Transparent;
			this.cmbPageSize.InnerListBox.Borders.AllColor = Color.Silver;
			this.cmbPageSize.InnerListBox.Borders.BottomColor = Color.Silver;
			this.cmbPageSize.InnerListBox.Borders.LeftColor = Color.Silver;
			this.cmbPageSize.InnerListBox.Borders.RightColor = Color.Silver;
			this.cmbPageSize.InnerListBox.Borders.TopColor = Color.Silver;
			this.cmbPageSize.InnerListBox.Location = new Point(0, 0);
			this.cmbPageSize.InnerListBox.Name = "";
			this.cmbPageSize.InnerListBox.ScrollBarWidth = 12;
			this.cmbPageSize.InnerListBox.TabIndex = 0;
			this.cmbPageSize.InnerListBox.Value = 0D;
			this.cmbPageSize.IsDrawText = false;
			this.cmbPageSize.ItemHoverBackColor = Color.FromArgb(55, 62, 71);
			this.cmbPageSize.Location = new Point(471, 4);
			this.cmbPageSize.Margin = new Padding(0, 4, 0, 4);
			this.cmbPageSize.Name = "cmbPageSize";
			this.cmbPageSize.PressColor = Color.Empty;
			this.cmbPageSize.Size = new Size(70, 24);
			this.cmbPageSize.ToolStripDropDown.BackColor = Color.FromArgb(34, 39, 46);
			this.cmbPageSize.ToolStripDropDown.BorderColor = Color.DarkGray;
			this.cmbPageSize.ToolStripDropDown.DropShadowEnabled = false;
			this.cmbPageSize.ToolStripDropDown.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.cmbPageSize.ToolStripDropDown.ImageScalingSize = new Size(20, 20);
			this.cmbPageSize.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.cmbPageSize.ToolStripDropDown.MinimumSize = new Size(18, 18);
			this.cmbPageSize.ToolStripDropDown.Name = "";
			this.cmbPageSize.ToolStripDropDown.Padding = new Padding(0);
			this.cmbPageSize.ToolStripDropDown.Resizable = false;
			this.cmbPageSize.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
			this.cmbPageSize.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
			this.cmbPageSize.ToolStripDropDown.Size = new Size(18, 18);
			this.cmbPageSize.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			this.cmbPageSize.ValueMember = null;

			this.lblPageSizeUnit.AutoSize = true;
			this.lblPageSizeUnit.DesignModeCanMove = false;
			this.lblPageSizeUnit.DesignModeCanResize = false;
			this.lblPageSizeUnit.Dock = DockStyle.Left;
			this.lblPageSizeUnit.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblPageSizeUnit.ForeColor = Color.FromArgb(151, 176, 199);
			this.lblPageSizeUnit.Location = new Point(542, 6);
			this.lblPageSizeUnit.Margin = new Padding(1, 6, 0, 0);
			this.lblPageSizeUnit.Name = "lblPageSizeUnit";
			this.lblPageSizeUnit.Size = new Size(21, 22);
			this.lblPageSizeUnit.Text = "条";
			this.lblPageSizeUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPageSizeUnit.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			this.lblPageAttachText.AutoSize = true;
			this.lblPageAttachText.DesignModeCanMove = false;
			this.lblPageAttachText.DesignModeCanResize = false;
			this.lblPageAttachText.Dock = DockStyle.Left;
			this.lblPageAttachText.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lblPageAttachText.ForeColor = Color.DodgerBlue;
			this.lblPageAttachText.Location = new Point(571, 6);
			this.lblPageAttachText.Margin = new Padding(8, 6, 0, 0);
			this.lblPageAttachText.Name = "lblPageAttachText";
			this.lblPageAttachText.Size = new Size(2, 20);
			this.lblPageAttachText.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPageAttachText.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.lblPageAttachText.Visible = false;

			this.BackColor = Color.FromArgb(33, 35, 41);
			this.Borders.BottomColor = Color.FromArgb(42, 46, 58);
			this.Borders.LeftColor = Color.FromArgb(42, 46, 58);
			this.Borders.RightColor = Color.FromArgb(42, 46, 58);
			this.Borders.TopColor = Color.FromArgb(42, 46, 58);
			this.Controls.Add(this.lblCurrPageCount);
			this.Controls.Add(this.lblTotalPageLine);
			this.Controls.Add(this.lblPageGo);
			this.Controls.Add(this.txtPageGoNum);
			this.Controls.Add(this.btnPageGo);
			this.Controls.Add(this.lblPageSize);
			this.Controls.Add(this.cmbPageSize);
			this.Controls.Add(this.lblPageSizeUnit);
			this.Controls.Add(this.lblPageAttachText);
			this.Controls.Add(this.btnPageLast);
			this.Controls.Add(this.btnPageNext);
			this.Controls.Add(this.btnPagePre);
			this.Controls.Add(this.btnPageFirst);
			this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.Size = new Size(835, 32);
			((ISupportInitialize)(this.cmbPageSize.InnerListBox)).EndInit();
			this.ResumeLayout();
		}
	}
}
