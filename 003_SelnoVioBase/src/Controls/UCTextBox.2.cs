#region
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
#endregion
namespace SelnoVio.Base.Controls
{
    public partial class UCTextBox : UserControlEx
    {
        #region 方法

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onLeaveEventHandler(object sender, EventArgs args)
        {
            string text = lwOhbq4LMk.Text.Trim();
            // Counts the trimmed text: "  abc " with MaxLength 50 shows "3/50".
            CounterText = string.Format("{0}/{1}", text.Length, lwOhbq4LMk.MaxLength);

            // Tests the untrimmed text, but the value written back below is the trimmed one.
            if (DigitalMoney && !string.IsNullOrEmpty(lwOhbq4LMk.Text))
            {
                // A bare "." or "-" is not an amount, so it is cleared. Returning here also skips
                // the Chinese check and the write-back below.
                if (lwOhbq4LMk.Text.Length == 1 && (lwOhbq4LMk.Text == "." || lwOhbq4LMk.Text == "-"))
                {
                    lwOhbq4LMk.Clear();
                    return;
                }
                // Writes back the trimmed text through FormatHelper.StringToALlToDBC, then puts
                // the caret after the trimmed length.
                lwOhbq4LMk.Text = SelnoVio.Common.FormatHelper.StringToALlToDBC(text);
                lwOhbq4LMk.Select(text.Length, 0);
            }

            // 禁用中文
            if (DisableChinese && Regex.IsMatch(text, @"[\u4e00-\u9fa5]"))
            {
                lwOhbq4LMk.Text = string.Empty;
            }

            // Runs only while o5AGRTemge is non-null, not disposed and visible. It repeats the
            // money branch's write-back.
            if (o5AGRTemge != null && !o5AGRTemge.IsDisposed && o5AGRTemge.Visible)
            {
                lwOhbq4LMk.Text = SelnoVio.Common.FormatHelper.StringToALlToDBC(text);
                lwOhbq4LMk.Select(text.Length, 0);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onKeyDown(object sender, KeyPressEventArgs args)
        {
            // Enter (13) and Escape (27) are marked handled, so the text box does not process
            // them.
            if (args.KeyChar == Convert.ToChar(13))
            {
                args.Handled = true;
            }
            else if (args.KeyChar == Convert.ToChar(27))
            {
                args.Handled = true;
            }

            string text = lwOhbq4LMk.Text;
            // Everything below applies only in money mode to non-empty text.
            if (!DigitalMoney || string.IsNullOrEmpty(text))
            {
                return;
            }

            // In money mode a lone "0" is emptied on any key except '.', and that key is swallowed
            // too, so it is not inserted.
            if (args.KeyChar != '.' && text == "0")
            {
                lwOhbq4LMk.Text = string.Empty;
                args.Handled = true;
            }

            char ch = args.KeyChar;
            if (ch.ToString() != ".")
            {
                return;
            }
            if (text.Length <= 0)
            {
                args.Handled = true;
                return;
            }

            float value;
            // float.TryParse uses the current culture. "12" plus "." gives "12.", which parses, so
            // the first dot is accepted.
            if (float.TryParse(text + ch.ToString(), out value))
            {
                return;
            }
            // Reached only when the text plus '.' fails to parse. A second dot is blocked when the
            // current text is already a number: "1.5" parses but "1.5." does not. Text that does
            // not parse at all lets the dot through.
            args.Handled = float.TryParse(text, out value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onKeyUp(object sender, KeyEventArgs args)
        {
            if (DigitalMoney && !string.IsNullOrEmpty(Text))
            {
                // In money mode with non-empty Text, the key starts out suppressed and is released
                // only for the editing, digit, sign and dot keys listed below.
                args.SuppressKeyPress = true;
                switch (args.KeyCode)
                {
                    // Back 退格键
                    case Keys.Back:
                    // End END 键
                    case Keys.End:
                    // Home HOME 键
                    case Keys.Home:
                    // Left 向左箭头键
                    case Keys.Left:
                    // Right 向右箭头键
                    case Keys.Right:
                    // Delete DEL 键
                    case Keys.Delete:
                    // D0-D9 0-9 键
                    case Keys.D0:
                    case Keys.D1:
                    case Keys.D2:
                    case Keys.D3:
                    case Keys.D4:
                    case Keys.D5:
                    case Keys.D6:
                    case Keys.D7:
                    case Keys.D8:
                    case Keys.D9:
                    // NumPad0-NumPad9 小键盘 0-9 键
                    case Keys.NumPad0:
                    case Keys.NumPad1:
                    case Keys.NumPad2:
                    case Keys.NumPad3:
                    case Keys.NumPad4:
                    case Keys.NumPad5:
                    case Keys.NumPad6:
                    case Keys.NumPad7:
                    case Keys.NumPad8:
                    case Keys.NumPad9:
                    // Add 小键盘加法键
                    case Keys.Add:
                    // Subtract 小键盘减法键
                    case Keys.Subtract:
                    // Decimal 小键盘小数点键
                    case Keys.Decimal:
                    // OemPeriod '.' 键
                    case Keys.OemPeriod:
                        args.SuppressKeyPress = false;
                        break;
                }
            }

            // Raised in every mode, after the suppression decision, so subscribers see the final
            // SuppressKeyPress value.
            ELFGPjH1Rv?.Invoke(sender, args);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onTextChanged(object sender, EventArgs args)
        {
            string text = lwOhbq4LMk.Text.Trim();

            if (!EmailFormat
                || string.IsNullOrWhiteSpace(text)
                || Regex.IsMatch(text, "^[a-zA-Z0-9_-]+@[a-zA-Z0-9]+\\.[a-zA-Z0-9-.]+$"))
            {
                this.IsEmailFormat = true;
            }
            else
            {
                this.IsEmailFormat = false;
                // Each failed check removes the previous hint label and adds a fresh empty red one
                // docked right. A passing check leaves any existing label where it is.
                eVMhXZGbTw.Controls.Remove(xhJG33Hmib);
                this.xhJG33Hmib = new LabelEx
                {
                    Text = string.Empty,
                    ForeColor = Color.Red,
                    Dock = DockStyle.Right
                };
                eVMhXZGbTw.Controls.Add(xhJG33Hmib);
                xhJG33Hmib.BringToFront();
                // Top padding is half the inner box height, so a 30 px box gives 15 px.
                int height = lwOhbq4LMk.Height / 2;
                xhJG33Hmib.Padding = new Padding(0, height, 0, 0);
            }

            if (DigitalMoney && !string.IsNullOrWhiteSpace(text) && !string.IsNullOrEmpty(text))
            {
                // Reformats to two decimals, so "12.5" becomes "12.50". Writing a changed value
                // raises TextChanged again, so this handler runs a second time on its own output.
                lwOhbq4LMk.Text = SelnoVio.Common.MathHelper.ToFloat(text).ToString("F2");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseDown(object sender, MouseEventArgs args)
        {
            // Only the left button focuses the box and sets the focus colour.
            if (args.Button != MouseButtons.Left)
            {
                return;
            }
            lwOhbq4LMk.Focus();
            eVMhXZGbTw.Borders.AllColor = pK4GJth3iQ;
            if (xhJG33Hmib != null)
            {
                // Pressing into the box hides the e-mail hint label, if one was created.
                xhJG33Hmib.Hide();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseEnter(object sender, EventArgs args)
        {
            eVMhXZGbTw.Borders.AllColor = nH9GZUBRee;
            vJvGcZbctf.SetToolTip(lwOhbq4LMk, TextExToolTip);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseLeave(object sender, EventArgs args)
        {
            // Leaving always restores LeaveBorderColor, even while the box has focus, and clears
            // the tooltip.
            eVMhXZGbTw.Borders.AllColor = rBBGrakbaL;
            vJvGcZbctf.SetToolTip(lwOhbq4LMk, string.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // These lambdas pass the Load EventArgs e, not the inner event's args, to
            // TextExChanged and OnClick.
            lwOhbq4LMk.TextChanged += (sender, args) => TextExChanged?.Invoke(this, e);
            eVMhXZGbTw.Click += (sender, args) => OnClick(e);
            lwOhbq4LMk.Click += (sender, args) => OnClick(e);
            // Mouse-down and key-down on the inner box are re-raised as this control's own events.
            // Mouse coordinates stay relative to lwOhbq4LMk.
            lwOhbq4LMk.MouseDown += (sender, args) => OnMouseDown(args);
            // A click with any button on DkVh8jOTxr empties the box, which raises TextChanged.
            DkVh8jOTxr.MouseClick += onDuiMouseClick;
            lwOhbq4LMk.KeyDown += (sender, args) => OnKeyDown(args);
        }

        private void onDuiMouseClick(object sender, DuiMouseEventArgs e)
        {
            this.lwOhbq4LMk.Text = string.Empty;
        }

        #endregion 方法

        #region 自定义属性

        /// <summary>
        /// 文本框获得焦点是边框的颜色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("文本框获得焦点是边框的颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "DodgerBlue")]
        [System.ComponentModel.Browsable(true)]
        public Color FocusedBorderColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.pK4GJth3iQ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The colour setters only store the value. It takes effect at the next mouse
                // enter, leave or press. DefaultValue only tells the designer when to skip
                // serialising; it does not assign the colour.
                this.pK4GJth3iQ = value;
            }
        }

        /// <summary>
        /// 鼠标移入时边框的颜色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("鼠标移入时边框的颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "79, 146, 230")]
        [System.ComponentModel.Browsable(true)]
        public Color HoverBorderColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.nH9GZUBRee; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.nH9GZUBRee = value;
            }
        }

        /// <summary>
        /// 鼠标移出时边框的颜色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("鼠标移出时边框的颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "55, 62, 71")]
        [System.ComponentModel.Browsable(true)]
        public Color LeaveBorderColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.rBBGrakbaL; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.rBBGrakbaL = value;
            }
        }



        /// <summary>
        /// 设置边框颜色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("设置边框颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "55, 62, 71")]
        [System.ComponentModel.Browsable(true)]
        public Color BorderColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return eVMhXZGbTw.Borders.AllColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The getter reads only eVMhXZGbTw, while the setter paints both it and this
                // control.
                eVMhXZGbTw.Borders.AllColor = value;
                this.Borders.AllColor = value;
            }
        }

        /// <summary>
        /// 与控件关联的文本
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("与控件关联的文本")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.Text; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Text lives only in lwOhbq4LMk. Setting it raises that box's TextChanged, which
                // TextExChanged forwards once the control has loaded.
                this.lwOhbq4LMk.Text = value;
            }
        }

        /// <summary>
        /// 此组件的前景色，用于显示文本
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("此组件的前景色，用于显示文本")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(typeof(Color), "205, 217, 229")]
        [System.ComponentModel.Browsable(true)]
        public override Color ForeColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.ForeColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.lwOhbq4LMk.ForeColor = value;
            }
        }

        /// <summary>
        /// 用于显示组件中文本的字体
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("用于显示组件中文本的字体")]
        [System.ComponentModel.DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [System.ComponentModel.Browsable(true)]
        public Font TextBoxFont {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.Font; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.lwOhbq4LMk.Font = value;
            }
        }


        /// <summary>
        /// 组件的背景色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("组件的背景色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "37, 40, 46")]
        [System.ComponentModel.Browsable(true)]
        public Color TextBoxBackColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.BackColor; }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The same colour is applied to the inner box, eVMhXZGbTw and this control.
                Color textBoxBackColor = this.lwOhbq4LMk.BackColor = value;
                eVMhXZGbTw.BackColor = textBoxBackColor;
                BackColor = textBoxBackColor;
            }
        }

        /// <summary>
        /// 水印文字颜色
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("水印文字颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "69, 78, 91")]
        [System.ComponentModel.Browsable(true)]
        public Color WaterColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.WaterColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.lwOhbq4LMk.WaterColor = value;
            }
        }


        /// <summary>
        /// 水印文字字体
        /// </summary>
        [System.ComponentModel.Category("UCTextBox属性")]
        [System.ComponentModel.Description("水印文字字体")]
        [System.ComponentModel.DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [System.ComponentModel.Browsable(true)]
        public Font WaterFont
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lwOhbq4LMk.WaterFont; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.lwOhbq4LMk.WaterFont = value;
            }
        }
        #endregion
    }
}
