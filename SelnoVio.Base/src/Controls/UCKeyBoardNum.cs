/*
 * A numeric keypad control laid out as a four-column table of labels: nine digit keys, a
 * two-column zero key, a point key, and a right-hand column with backspace, plus, minus and an
 * enter key. Every key acts on MouseDown. Each handler first raises its public event and then,
 * except for enter, sends the pressed label's Tag to the focused window with SendKeys. Plus and
 * minus also change the enter key's caption and font. Evaluate is separate from the keys and
 * computes an arithmetic expression through a DataTable computed column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Properties;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 自定义数字键盘
    /// </summary>
    public class UCKeyBoardNum : UserControlEx
    {
        private IContainer components;
        private DSkinTableLayoutPanel tlpKeys;
        private LabelKeyNoardNum lblBackspace;
        private LabelKeyNoardNum lblKeyR1C1;
        private LabelKeyNoardNum lblKeyR1C2;
        private LabelKeyNoardNum lblKeyR1C3;
        private LabelKeyNoardNum lblKeyR2C1;
        private LabelKeyNoardNum lblKeyR2C2;
        private LabelKeyNoardNum lblKeyR2C3;
        private LabelKeyNoardNum lblKeyR3C1;
        private LabelKeyNoardNum lblKeyR3C2;
        private LabelKeyNoardNum lblKeyR3C3;
        private LabelKeyNoardNum lblZero;
        private LabelKeyNoardNum lblPoint;
        private LabelKeyNoardNum lblDisPlay;
        private LabelKeyNoardNum lblPlus;
        private LabelKeyNoardNum lblMinus;

        public UCKeyBoardNum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数字按钮点击事件
        /// </summary>
        [Category("KeyBoardNum操作"), Description("数字点击事件")]
        public event EventHandler NumberClick;



        /// <summary>
        /// 回退按钮点击事件
        /// </summary>
        [Category("KeyBoardNum操作"), Description("回退点击事件")]
        public event EventHandler BackspaceClick;


        /// <summary>
        /// 回车按钮点击事件
        /// </summary>
        [Category("KeyBoardNum操作"), Description("回车点击事件")]
        public event EventHandler EnterClick;


        /// <summary>
        /// +按钮点击事件
        /// </summary>
        [Category("KeyBoardNum操作"), Description("加号点击事件")]
        public event EventHandler PlusClick;




        /// <summary>
        /// -按钮点击事件
        /// </summary>
        [Category("KeyBoardNum操作"), Description("减号点击事件")]
        public event EventHandler MinClick;


        /// <summary>
        /// 数字点击事件
        /// </summary>
        private void NumberClickEvent(object sender,  MouseEventArgs e)
        {
            // Subscribers run before the keystroke is sent, so they see the target control in its
            // state before the key.
            if (NumberClick != null)
                NumberClick(sender, e);
            // The sender must be a LabelEx with a non-null Tag, or this line throws.
            SendKeys.Send(((LabelEx)sender).Tag.ToString());
        }



        /// <summary>
        /// 回退按钮点击事件
        /// </summary>
        private void BackspaceClickEvent(object sender,  MouseEventArgs e)
        {
            if (BackspaceClick != null)
                BackspaceClick(sender, e);
            SendKeys.Send(((LabelEx)sender).Tag.ToString());
        }

        /// <summary>
        /// +按钮点击事件
        /// </summary>
        private void PlusClickEvent(object sender, MouseEventArgs e)
        {
            if (PlusClick != null)
                PlusClick(sender, e);
            // Replaces the enter key's caption with a glyph drawn in Wingdings at 19 pixels.
            lblDisPlay.Text = "D";
            lblDisPlay.Font = new Font("Wingdings", 19, GraphicsUnit.Pixel);
            SendKeys.Send(((LabelEx)sender).Tag.ToString());
        }

        /// <summary>
        /// -按钮点击事件
        /// </summary>
        private void MinClickEvent(object sender, MouseEventArgs e)
        {
            if (MinClick != null)
                MinClick(sender, e);
            lblDisPlay.Text = "D";
            lblDisPlay.Font= new Font("Wingdings", 19, GraphicsUnit.Pixel);
            SendKeys.Send(((LabelEx)sender).Tag.ToString());
        }

        /// <summary>
        /// 回车按钮点击事件
        /// </summary>
        private void EnterClickEvent(object sender, MouseEventArgs e)
        {
            // The enter key only raises EnterClick and sends no keystroke.
            if (EnterClick != null)
                EnterClick(sender, e);
        }

        /// <summary>
        /// Excea公式计算
        /// </summary>
        /// <param name="expression">数学公式</param>
        /// <returns>计算结果</returns>
        public string Evaluate(string expression)
        {
            // When IsEmpty reports true, the method returns an empty string without evaluating
            // anything.
            if (expression.IsEmpty())
                return string.Empty;
            var loDataTable = new System.Data.DataTable();
            // The expression becomes the column's computed Expression, so DataTable evaluates it
            // and throws on bad syntax. For example, "1+2*3" gives "7".
            loDataTable.Columns.Add("Expression", typeof(string), expression);
            var loRow = (DataRow)loDataTable.NewRow();
            loDataTable.Rows.Add(loRow);
             // The string result is parsed as a double with the current culture. A non-numeric
             // result such as the "True" from "2>1" throws FormatException.
             double cost = double.Parse(loRow["Expression"].ToString());
             return cost.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 4×4 grid of 25% rows and columns and adds a fifth, 20-pixel absolute row. Only
        /// the outer edges get 2-pixel borders, which forms a frame, and every key is wired to
        /// MouseDown so it fires on press.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCKeyBoardNum));
            tlpKeys = new DSkinTableLayoutPanel();
            lblBackspace = new LabelKeyNoardNum();
            lblKeyR1C1 = new LabelKeyNoardNum();
            lblKeyR1C2 = new LabelKeyNoardNum();
            lblKeyR1C3 = new LabelKeyNoardNum();
            lblKeyR2C1 = new LabelKeyNoardNum();
            lblKeyR2C2 = new LabelKeyNoardNum();
            lblKeyR2C3 = new LabelKeyNoardNum();
            lblKeyR3C1 = new LabelKeyNoardNum();
            lblKeyR3C2 = new LabelKeyNoardNum();
            lblKeyR3C3 = new LabelKeyNoardNum();
            lblZero = new LabelKeyNoardNum();
            lblPoint = new LabelKeyNoardNum();
            lblDisPlay = new LabelKeyNoardNum();
            lblPlus = new LabelKeyNoardNum();
            lblMinus = new LabelKeyNoardNum();
            tlpKeys.SuspendLayout();
            SuspendLayout();
            // 
            // tlpKeys
            // 
            tlpKeys.BackColor = Color.Transparent;
            tlpKeys.BitmapCache = false;
            tlpKeys.ColumnCount = 4;
            tlpKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpKeys.Controls.Add(lblBackspace, 3, 0);
            tlpKeys.Controls.Add(lblKeyR1C1, 0, 0);
            tlpKeys.Controls.Add(lblKeyR1C2, 1, 0);
            tlpKeys.Controls.Add(lblKeyR1C3, 2, 0);
            tlpKeys.Controls.Add(lblKeyR2C1, 0, 1);
            tlpKeys.Controls.Add(lblKeyR2C2, 1, 1);
            tlpKeys.Controls.Add(lblKeyR2C3, 2, 1);
            tlpKeys.Controls.Add(lblKeyR3C1, 0, 2);
            tlpKeys.Controls.Add(lblKeyR3C2, 1, 2);
            tlpKeys.Controls.Add(lblKeyR3C3, 2, 2);
            tlpKeys.Controls.Add(lblZero, 0, 3);
            tlpKeys.Controls.Add(lblPoint, 2, 3);
            tlpKeys.Controls.Add(lblDisPlay, 3, 3);
            tlpKeys.Controls.Add(lblPlus, 3, 1);
            tlpKeys.Controls.Add(lblMinus, 3, 2);
            tlpKeys.Dock = DockStyle.Fill;
            tlpKeys.Location = new Point(0, 0);
            tlpKeys.Margin = new Padding(0);
            tlpKeys.Name = "tlpKeys";
            tlpKeys.RightBottom = (Image)resources.GetObject("tlpKeys.RightBottom");
            tlpKeys.RowCount = 4;
            tlpKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpKeys.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpKeys.Size = new Size(254, 154);
            tlpKeys.TabIndex = 0;
            // 
            // lblBackspace
            // 
            lblBackspace.BackgroundImage = Resources.KeyBackspace;
            lblBackspace.BackgroundImageLayout = ImageLayout.Center;
            lblBackspace.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblBackspace.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblBackspace.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblBackspace.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblBackspace.Borders.RightWidth = 2;
            lblBackspace.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblBackspace.Borders.TopWidth = 2;
            lblBackspace.Cursor = Cursors.Default;
            lblBackspace.Dock = DockStyle.Fill;
            lblBackspace.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblBackspace.ForeColor = Color.FromArgb(151, 176, 199);
            lblBackspace.Location = new Point(189, 0);
            lblBackspace.Margin = new Padding(0);
            lblBackspace.Name = "lblBackspace";
            lblBackspace.Size = new Size(65, 38);
            lblBackspace.TabIndex = 0;
            lblBackspace.Tag = "";
            lblBackspace.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblBackspace.MouseDown += new MouseEventHandler(BackspaceClickEvent);
            // 
            // lblKeyR1C1
            // 
            lblKeyR1C1.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C1.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C1.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C1.Borders.LeftWidth = 2;
            lblKeyR1C1.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C1.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C1.Borders.TopWidth = 2;
            lblKeyR1C1.Cursor = Cursors.Default;
            lblKeyR1C1.Dock = DockStyle.Fill;
            lblKeyR1C1.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR1C1.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR1C1.Location = new Point(0, 0);
            lblKeyR1C1.Margin = new Padding(0);
            lblKeyR1C1.Name = "lblKeyR1C1";
            lblKeyR1C1.Size = new Size(63, 38);
            lblKeyR1C1.TabIndex = 1;
            lblKeyR1C1.Tag = "";
            lblKeyR1C1.Text = "";
            lblKeyR1C1.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR1C1.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR1C1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR1C1.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR1C2
            // 
            lblKeyR1C2.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C2.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C2.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C2.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C2.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C2.Borders.TopWidth = 2;
            lblKeyR1C2.Cursor = Cursors.Default;
            lblKeyR1C2.Dock = DockStyle.Fill;
            lblKeyR1C2.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR1C2.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR1C2.Location = new Point(63, 0);
            lblKeyR1C2.Margin = new Padding(0);
            lblKeyR1C2.Name = "lblKeyR1C2";
            lblKeyR1C2.Size = new Size(63, 38);
            lblKeyR1C2.TabIndex = 2;
            lblKeyR1C2.Tag = "";
            lblKeyR1C2.Text = "";
            lblKeyR1C2.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR1C2.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR1C2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR1C2.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR1C3
            // 
            lblKeyR1C3.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C3.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C3.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C3.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C3.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR1C3.Borders.TopWidth = 2;
            lblKeyR1C3.Cursor = Cursors.Default;
            lblKeyR1C3.Dock = DockStyle.Fill;
            lblKeyR1C3.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR1C3.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR1C3.Location = new Point(126, 0);
            lblKeyR1C3.Margin = new Padding(0);
            lblKeyR1C3.Name = "lblKeyR1C3";
            lblKeyR1C3.Size = new Size(63, 38);
            lblKeyR1C3.TabIndex = 3;
            lblKeyR1C3.Tag = "";
            lblKeyR1C3.Text = "";
            lblKeyR1C3.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR1C3.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR1C3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR1C3.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR2C1
            // 
            lblKeyR2C1.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C1.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C1.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C1.Borders.LeftWidth = 2;
            lblKeyR2C1.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C1.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C1.Cursor = Cursors.Default;
            lblKeyR2C1.Dock = DockStyle.Fill;
            lblKeyR2C1.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR2C1.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR2C1.Location = new Point(0, 38);
            lblKeyR2C1.Margin = new Padding(0);
            lblKeyR2C1.Name = "lblKeyR2C1";
            lblKeyR2C1.Size = new Size(63, 38);
            lblKeyR2C1.TabIndex = 4;
            lblKeyR2C1.Tag = "";
            lblKeyR2C1.Text = "";
            lblKeyR2C1.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR2C1.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR2C1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR2C1.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR2C2
            // 
            lblKeyR2C2.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C2.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C2.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C2.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C2.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C2.Cursor = Cursors.Default;
            lblKeyR2C2.Dock = DockStyle.Fill;
            lblKeyR2C2.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR2C2.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR2C2.Location = new Point(63, 38);
            lblKeyR2C2.Margin = new Padding(0);
            lblKeyR2C2.Name = "lblKeyR2C2";
            lblKeyR2C2.Size = new Size(63, 38);
            lblKeyR2C2.TabIndex = 5;
            lblKeyR2C2.Tag = "";
            lblKeyR2C2.Text = "";
            lblKeyR2C2.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR2C2.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR2C2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR2C2.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR2C3
            // 
            lblKeyR2C3.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C3.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C3.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C3.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C3.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR2C3.Cursor = Cursors.Default;
            lblKeyR2C3.Dock = DockStyle.Fill;
            lblKeyR2C3.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR2C3.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR2C3.Location = new Point(126, 38);
            lblKeyR2C3.Margin = new Padding(0);
            lblKeyR2C3.Name = "lblKeyR2C3";
            lblKeyR2C3.Size = new Size(63, 38);
            lblKeyR2C3.TabIndex = 6;
            lblKeyR2C3.Tag = "";
            lblKeyR2C3.Text = "";
            lblKeyR2C3.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR2C3.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR2C3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR2C3.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR3C1
            // 
            lblKeyR3C1.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C1.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C1.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C1.Borders.LeftWidth = 2;
            lblKeyR3C1.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C1.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C1.Cursor = Cursors.Default;
            lblKeyR3C1.Dock = DockStyle.Fill;
            lblKeyR3C1.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR3C1.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR3C1.Location = new Point(0, 76);
            lblKeyR3C1.Margin = new Padding(0);
            lblKeyR3C1.Name = "lblKeyR3C1";
            lblKeyR3C1.Size = new Size(63, 38);
            lblKeyR3C1.TabIndex = 1;
            lblKeyR3C1.Tag = "";
            lblKeyR3C1.Text = "";
            lblKeyR3C1.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR3C1.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR3C1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR3C1.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR3C2
            // 
            lblKeyR3C2.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C2.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C2.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C2.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C2.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C2.Cursor = Cursors.Default;
            lblKeyR3C2.Dock = DockStyle.Fill;
            lblKeyR3C2.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR3C2.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR3C2.Location = new Point(63, 76);
            lblKeyR3C2.Margin = new Padding(0);
            lblKeyR3C2.Name = "lblKeyR3C2";
            lblKeyR3C2.Size = new Size(63, 38);
            lblKeyR3C2.TabIndex = 8;
            lblKeyR3C2.Tag = "";
            lblKeyR3C2.Text = "";
            lblKeyR3C2.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR3C2.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR3C2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR3C2.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblKeyR3C3
            // 
            lblKeyR3C3.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C3.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C3.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C3.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C3.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblKeyR3C3.Cursor = Cursors.Default;
            lblKeyR3C3.Dock = DockStyle.Fill;
            lblKeyR3C3.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblKeyR3C3.ForeColor = Color.FromArgb(151, 176, 199);
            lblKeyR3C3.Location = new Point(126, 76);
            lblKeyR3C3.Margin = new Padding(0);
            lblKeyR3C3.Name = "lblKeyR3C3";
            lblKeyR3C3.Size = new Size(63, 38);
            lblKeyR3C3.TabIndex = 9;
            lblKeyR3C3.Tag = "";
            lblKeyR3C3.Text = "";
            lblKeyR3C3.TextAlign = ContentAlignment.MiddleCenter;
            lblKeyR3C3.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblKeyR3C3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblKeyR3C3.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblZero
            // 
            lblZero.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblZero.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblZero.Borders.BottomWidth = 2;
            lblZero.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblZero.Borders.LeftWidth = 2;
            lblZero.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblZero.Borders.TopColor = Color.FromArgb(42, 46, 58);
            tlpKeys.SetColumnSpan(lblZero, 2);
            lblZero.Cursor = Cursors.Default;
            lblZero.Dock = DockStyle.Fill;
            lblZero.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblZero.ForeColor = Color.FromArgb(151, 176, 199);
            lblZero.Location = new Point(0, 114);
            lblZero.Margin = new Padding(0);
            lblZero.Name = "lblZero";
            lblZero.Size = new Size(126, 40);
            lblZero.TabIndex = 11;
            lblZero.Tag = "";
            lblZero.Text = "";
            lblZero.TextAlign = ContentAlignment.MiddleCenter;
            lblZero.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblZero.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblZero.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblPoint
            // 
            lblPoint.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblPoint.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblPoint.Borders.BottomWidth = 2;
            lblPoint.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblPoint.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblPoint.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblPoint.Cursor = Cursors.Default;
            lblPoint.Dock = DockStyle.Fill;
            lblPoint.Font = new Font("Wingdings", 30F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblPoint.ForeColor = Color.FromArgb(151, 176, 199);
            lblPoint.Location = new Point(126, 114);
            lblPoint.Margin = new Padding(0);
            lblPoint.Name = "lblPoint";
            lblPoint.Size = new Size(63, 40);
            lblPoint.TabIndex = 12;
            lblPoint.Tag = "";
            lblPoint.Text = "";
            lblPoint.TextAlign = ContentAlignment.MiddleCenter;
            lblPoint.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblPoint.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblPoint.MouseDown += new MouseEventHandler(NumberClickEvent);
            // 
            // lblDisPlay
            // 
            lblDisPlay.BackColor = Color.DarkOrange;
            lblDisPlay.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblDisPlay.Borders.AllWidth = 2;
            lblDisPlay.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblDisPlay.Borders.BottomWidth = 2;
            lblDisPlay.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblDisPlay.Borders.LeftWidth = 2;
            lblDisPlay.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblDisPlay.Borders.RightWidth = 2;
            lblDisPlay.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblDisPlay.Borders.TopWidth = 2;
            lblDisPlay.Cursor = Cursors.Default;
            lblDisPlay.Dock = DockStyle.Fill;
            lblDisPlay.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblDisPlay.ForeColor = Color.White;
            lblDisPlay.HoverColor = Color.Orange;
            lblDisPlay.LeaveColor = Color.DarkOrange;
            lblDisPlay.Location = new Point(189, 114);
            lblDisPlay.Margin = new Padding(0);
            lblDisPlay.Name = "lblDisPlay";
            lblDisPlay.Padding = new Padding(1);
            lblDisPlay.PressColor = Color.SandyBrown;
            lblDisPlay.Size = new Size(65, 40);
            lblDisPlay.TabIndex = 13;
            lblDisPlay.Tag = "";
            lblDisPlay.Text = "";
            lblDisPlay.TextAlign = ContentAlignment.MiddleCenter;
            lblDisPlay.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblDisPlay.MouseDown += new MouseEventHandler(EnterClickEvent);
            // 
            // lblPlus
            // 
            lblPlus.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblPlus.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblPlus.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblPlus.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblPlus.Borders.RightWidth = 2;
            lblPlus.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblPlus.Dock = DockStyle.Fill;
            lblPlus.Font = new Font("Wingdings", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblPlus.ForeColor = Color.FromArgb(151, 176, 199);
            lblPlus.Location = new Point(189, 38);
            lblPlus.Margin = new Padding(0);
            lblPlus.Name = "lblPlus";
            lblPlus.Size = new Size(65, 38);
            lblPlus.TabIndex = 14;
            lblPlus.Tag = "";
            lblPlus.Text = "";
            lblPlus.TextAlign = ContentAlignment.MiddleCenter;
            lblPlus.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblPlus.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblPlus.MouseDown += new MouseEventHandler(PlusClickEvent);
            // 
            // lblMinus
            // 
            lblMinus.Borders.AllColor = Color.FromArgb(42, 46, 58);
            lblMinus.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            lblMinus.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            lblMinus.Borders.RightColor = Color.FromArgb(42, 46, 58);
            lblMinus.Borders.RightWidth = 2;
            lblMinus.Borders.TopColor = Color.FromArgb(42, 46, 58);
            lblMinus.Dock = DockStyle.Fill;
            lblMinus.Font = new Font("Wingdings", 28F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblMinus.ForeColor = Color.FromArgb(151, 176, 199);
            lblMinus.Location = new Point(189, 76);
            lblMinus.Margin = new Padding(0);
            lblMinus.Name = "lblMinus";
            lblMinus.Size = new Size(65, 38);
            lblMinus.TabIndex = 15;
            lblMinus.Tag = "";
            lblMinus.Text = "";
            lblMinus.TextAlign = ContentAlignment.MiddleCenter;
            lblMinus.TextInnerPadding = new Padding(0, 2, 0, 0);
            lblMinus.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            lblMinus.MouseDown += new MouseEventHandler(MinClickEvent);
            // 
            // UCKeyBoardNum
            // 
            AutoScaleDimensions = new SizeF(10F, 23F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpKeys);
            ImeMode = ImeMode.Disable;
            Name = "UCKeyBoardNum";
            Size = new Size(254, 154);
            tlpKeys.ResumeLayout(false);
            tlpKeys.PerformLayout();
            ResumeLayout(false);
        }
    }
}
