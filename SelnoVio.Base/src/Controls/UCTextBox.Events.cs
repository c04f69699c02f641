/*
 * Handles the inner text box's typing, focus and mouse events, and exposes designer properties
 * that read and write txtText, pnlMain or stored colour fields. While DigitalMoney is on, the
 * text-changed, key-down, key-press and leave handlers together limit the box to a number and
 * format it to two decimals when focus leaves. DisableChinese clears the whole box when a Chinese
 * character appears, and EmailFormat checks the address on leave, setting IsEmailFormat and
 * placing a red label in pnlMain. The mouse handlers repaint pnlMain's border from the three
 * stored colours, and OnLoad re-raises some inner-box events as this control's own events.
 */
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

        /// <summary>
        /// Updates the character counter first, then runs the money, Chinese and wpo branches in
        /// that order, and each can overwrite txtText.Text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onTextChanged(object sender, EventArgs args)
        {
            // The trimmed text feeds both the counter and every write-back below, so surrounding
            // spaces are dropped whenever a write-back runs.
            string text = txtText.Text.Trim();
            // The counter counts trimmed characters against MaxLength; for example, " ab " with
            // MaxLength 20 shows "2/20".
            CounterText = string.Format("{0}/{1}", text.Length, txtText.MaxLength);

            if (DigitalMoney && !string.IsNullOrEmpty(txtText.Text))
            {
                // A lone "." or "-" cannot start an amount, so the box is cleared and the method
                // returns before the Chinese and wpo checks.
                if (txtText.Text.Length == 1 && (txtText.Text == "." || txtText.Text == "-"))
                {
                    txtText.Clear();
                    return;
                }
                // Writes back the helper's conversion of the trimmed text.
                txtText.Text = SelnoVio.Common.FormatHelper.StringToALlToDBC(text);
                // Replacing Text moves the caret, so it is put back after the characters. The
                // position uses the length before conversion.
                txtText.Select(text.Length, 0);
            }

            // 禁用中文
            if (DisableChinese && Regex.IsMatch(text, @"[\u4e00-\u9fa5]"))
            {
                txtText.Text = string.Empty;
                // The local copy is reset as well, so the wpo branch below writes back an empty
                // string rather than the old text.
                text = string.Empty;
            }

            // Runs only while wpo is non-null, not disposed and visible. It repeats the
            // money branch's write-back.
            if (wpo != null && !wpo.IsDisposed && wpo.Visible)
            {
                // This write-back does not depend on DigitalMoney, so it also runs for plain text
                // boxes while wpo is shown.
                txtText.Text = SelnoVio.Common.FormatHelper.StringToALlToDBC(text);
                txtText.Select(text.Length, 0);
            }
        }

        /// <summary>
        /// Enter and Escape are swallowed in every mode. The rest applies only in money mode, where
        /// it controls the "0" prefix and decides whether a decimal point is allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onKeyPress(object sender, KeyPressEventArgs args)
        {
            // Character 13 is the one Enter produces and 27 is Escape's. Marking them handled
            // keeps the box from receiving either character.
            if (args.KeyChar == Convert.ToChar(13))
            {
                args.Handled = true;
            }
            else if (args.KeyChar == Convert.ToChar(27))
            {
                args.Handled = true;
            }

            string text = txtText.Text;
            // Outside money mode, or with an empty box, key presses are filtered only by the Enter
            // and Escape rule above.
            if (!DigitalMoney || string.IsNullOrEmpty(text))
            {
                return;
            }

            // A box holding only "0" is cleared and the pressed key is dropped. For example, "0"
            // followed by '5' leaves the box empty, not "05", while "0" followed by '.' goes on to
            // the dot check.
            if (args.KeyChar != '.' && text == "0")
            {
                txtText.Text = string.Empty;
                args.Handled = true;
            }

            char ch = args.KeyChar;
            // Digits and other non-dot keys stop here; onKeyDown decides which of them reach this
            // handler.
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
            // A dot is kept when text plus "." still parses, using the current culture. For
            // example, "12" becomes "12.", which parses, so the dot is accepted.
            if (float.TryParse(text + ch.ToString(), out value))
            {
                return;
            }
            // Otherwise the dot is blocked only if the current text parses. For example, "12.5"
            // parses, so a second dot is dropped; "-" does not parse, so the dot is let through.
            args.Handled = float.TryParse(text, out value);
        }

        /// <summary>
        /// In money mode every key is suppressed unless it is listed below. Because the check reads
        /// Text, and therefore txtText.Text, an empty box suppresses nothing, so the first
        /// character is filtered only by onKeyPress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onKeyDown(object sender, KeyEventArgs args)
        {
            if (DigitalMoney && !string.IsNullOrEmpty(Text))
            {
                // SuppressKeyPress also stops the KeyPress event, so a blocked key never reaches
                // onKeyPress or the box.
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
                        // Only the listed keys are re-enabled. Keys.D0 to D9 are matched without
                        // checking Shift, and the main-keyboard minus (OemMinus) is not listed, so
                        // it stays suppressed.
                        args.SuppressKeyPress = false;
                        break;
                }
            }

            // Raised in every mode, after the suppression decision, so subscribers see the final
            // SuppressKeyPress value. The sender is this box, as for the other TextEx events.
            txtTextExKeyDown?.Invoke(this, args);
        }

        /// <summary>
        /// Runs the email check and then, in money mode, the two-decimal reformat. Both use the
        /// trimmed text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onLeaveEventHandler(object sender, EventArgs args)
        {
            string text = txtText.Text.Trim();

            if (!EmailFormat
                || string.IsNullOrWhiteSpace(text)
                || Regex.IsMatch(text, "^[a-zA-Z0-9_.-]+@[a-zA-Z0-9]+\\.[a-zA-Z0-9-.]+$"))
            {
                this.IsEmailFormat = true;
            }
            else
            {
                this.IsEmailFormat = false;
                // The previous label is removed before a new one is made, so repeated failed
                // checks leave only one label in pnlMain.
                pnlMain.Controls.Remove(lbl);
                this.lbl = new LabelEx
                {
                    Text = string.Empty,
                    ForeColor = Color.Red,
                    Dock = DockStyle.Right
                };
                pnlMain.Controls.Add(lbl);
                lbl.BringToFront();
                // Half the inner box's height becomes top padding to push the label's content
                // down; for example, a box 30 pixels high gives a top padding of 15.
                int height = txtText.Height / 2;
                lbl.Padding = new Padding(0, height, 0, 0);
            }

            if (DigitalMoney && !string.IsNullOrWhiteSpace(text) && !string.IsNullOrEmpty(text))
            {
                // Reformats to two decimals on leaving, so "12.5" becomes "12.50". Doing this on
                // every text change would reset the caret while the amount is typed.
                txtText.Text = SelnoVio.Common.MathHelper.ToFloat(text).ToString("F2");
            }
        }

        /// <summary>
        /// Only the left button focuses the inner box, paints the focus border and hides any email
        /// error label. It then raises txtTextExMouseDown with this control as the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseDown(object sender, MouseEventArgs args)
        {
            if (args.Button != MouseButtons.Left)
            {
                return;
            }
            txtText.Focus();
            pnlMain.Borders.AllColor = inputFocusedBorderColor;
            if (lbl != null)
            {
                lbl.Hide();
            }
            txtTextExMouseDown?.Invoke(this, args);
        }

        /// <summary>
        /// Shows the hover border and attaches TextExToolTip to the inner box while the pointer is
        /// over it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseEnter(object sender, EventArgs args)
        {
            pnlMain.Borders.AllColor = hoverBorderColor;
            tip.SetToolTip(txtText, TextExToolTip);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void onMouseLeave(object sender, EventArgs args)
        {
            // Restores the leave colour whatever the focus, so the focus border set on mouse-down
            // lasts only until the pointer leaves.
            pnlMain.Borders.AllColor = leaveBorderColor;
            // Clearing the tooltip text means it shows only while the pointer is over the box.
            tip.SetToolTip(txtText, string.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // These lambdas pass OnLoad's own EventArgs e, not the inner event's args, so
            // TextExChanged and Click handlers receive the load's arguments.
            txtText.TextChanged += (sender, args) => txtTextExChanged?.Invoke(this, e);
            // Clicks on either the panel or the inner box raise this control's Click.
            pnlMain.Click += (sender, args) => OnClick(e);
            txtText.Click += (sender, args) => OnClick(e);
            // Mouse-down and key-down on the inner box are re-raised as this control's own events.
            // Mouse coordinates stay relative to txtText.
            txtText.MouseDown += (sender, args) => OnMouseDown(args);
            // Key-down is re-raised with the inner event's args, so any SuppressKeyPress set by
            // this control's KeyDown handlers reaches the inner box.
            txtText.KeyDown += (sender, args) => OnKeyDown(args);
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
            get { return this.inputFocusedBorderColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored only; it is painted on the next left mouse-down.
                this.inputFocusedBorderColor = value;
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
            get { return this.hoverBorderColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored only; it is painted the next time the pointer enters.
                this.hoverBorderColor = value;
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
            get { return this.leaveBorderColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored only; it is painted the next time the pointer leaves.
                this.leaveBorderColor = value;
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
                // The mouse handlers repaint pnlMain, so after hover or leave this returns that
                // state's colour rather than the last value set here.
                return pnlMain.Borders.AllColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The getter reads only pnlMain, while the setter paints both it and this
                // control.
                pnlMain.Borders.AllColor = value;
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
            // Returns the raw text, untrimmed, while the handlers in this class work on the
            // trimmed text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.Text; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Text lives only in txtText. Setting it raises that box's TextChanged, which
                // TextExChanged forwards once the control has loaded.
                this.txtText.Text = value;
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
            // Reads and writes only the inner box's colour; base.ForeColor is neither read nor
            // set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.ForeColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.txtText.ForeColor = value;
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
            // Affects the typed text only; the watermark uses WaterFont.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.Font; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.txtText.Font = value;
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
            // Reads only the inner box, although the setter also paints pnlMain and this control.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.BackColor; }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The same colour is applied to the inner box, pnlMain and this control.
                Color textBoxBackColor = this.txtText.BackColor = value;
                pnlMain.BackColor = textBoxBackColor;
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
            // The watermark is drawn by txtText, so its colour is stored there.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.WaterColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.txtText.WaterColor = value;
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
            // Stored on txtText; it is separate from TextBoxFont.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.txtText.WaterFont; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.txtText.WaterFont = value;
            }
        }
        #endregion
    }
}
