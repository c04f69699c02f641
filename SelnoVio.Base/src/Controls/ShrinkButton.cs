/*
 * A slim strip button, built on DSkinButton, whose arrow image flips between two opposite
 * directions on each click and which shows a tooltip while the pointer is over it. The stored
 * buttonDirection drives three image choices: a resting image (private SetIcoDirection and the
 * ButtonDirection setter), a hover image (SetHoverIcoDirection), and the image set on click, which
 * is the hover image of the newly chosen direction. OnMouseClick also toggles SliderButtonClick,
 * which OnMouseEnter reads to choose between the two tooltip texts. Apart from the constructor,
 * only the ButtonDirection setter changes the size and rounded side between the vertical and
 * horizontal layouts.
 */
namespace SelnoVio.Base.Controls
{
    using DSkin.Common;
    using DSkin.Controls;
    using SelnoVio.Base.Properties;
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// 滑条按钮
    /// </summary>
    public class ShrinkButton : DSkinButton
    {
        /// <summary>
        /// Created anew on each mouse enter and disposed on mouse leave; the field is not cleared
        /// after disposal, so it keeps the disposed instance until the next enter replaces it.
        /// </summary>
        private DSkinToolTip sliderToolTip;
        private ButtonDirections buttonDirection;
        /// <summary>
        /// Arrow images loaded once from resources; which one is shown depends on the stored
        /// direction and on whether the pointer is over the button, as chosen in the switches
        /// below.
        /// </summary>
        private readonly Image IcoImgLeft;
        private readonly Image IcoImgRigtht;
        private readonly Image IcoImgUp;
        private readonly Image IcoImgDown;
        private readonly Image ShrikUpLeft;
        private readonly Image ShrikUpDown;
        private readonly Image ShrikUpUp;
        private readonly Image ShrikUpRight;
        /// <summary>
        /// Backing field of SliderButtonClick; flipped on every click, it selects the tooltip text
        /// for the next mouse enter.
        /// </summary>
        private bool _isPressed = false;
        private string arrowOpenToolTip;
        private string arrowCloseToolTip;

        /// <summary>
        /// 滑条按钮初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShrinkButton()
        {
            // Starts in the Left layout; the values below (13 by 155 pixels, rounded on the right)
            // match what the ButtonDirection setter applies for Left.
            this.buttonDirection = ButtonDirections.Left;
            this.IcoImgLeft = (Image)Resources.IcoImgLeft;
            this.IcoImgRigtht = (Image)Resources.IcoImgRigtht;
            this.IcoImgUp = (Image)Resources.IcoImgTop;
            this.IcoImgDown = (Image)Resources.IcoImgBottom;
            this.ShrikUpLeft = (Image)Resources.shrikUpLeft;
            this.ShrikUpDown = (Image)Resources.shrikUpDown;
            this.ShrikUpUp = (Image)Resources.shrikUpUp;
            this.ShrikUpRight = (Image)Resources.shrikUpRight;
            // The same font resource is used again for the tooltip; Text itself is kept empty by
            // OnTextChanged.
            base.Font = new Font(Resources.garamond, 15f, GraphicsUnit.Pixel);
            base.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            base.IsPureColor = true;
            base.ShowButtonBorder = false;
            base.Radius = 50;
            base.RoundStyle = RoundStyle.Right;
            base.BaseColor = Color.FromArgb(45, 47, 52);
            base.HoverColor = Color.FromArgb(49, 51, 56);
            base.PressColor = Color.FromArgb(45, 47, 52);
            base.ButtonBorderWidth = 0;
            base.Size = new Size(13, 155);
            base.ImageSize = new Size(14, 14);
            base.ImageAlign = ContentAlignment.MiddleCenter;
            // Applies the resting image for Left, which is IcoImgRigtht.
            SetIcoDirection();
        }

        /// <summary>
        /// 设置图标方向
        /// </summary>
        /// <param name="buttonDirection">按钮图标方向</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIcoDirection(ButtonDirections buttonDirection)
        {
            // Sets only Image and leaves buttonDirection unchanged, so the next mouse leave or
            // click goes back to the images for the stored direction; an argument outside the four
            // members leaves the image as it was.
            switch (buttonDirection)
            {
                case ButtonDirections.Up:
                    base.Image = this.ShrikUpDown;
                    return;
                case ButtonDirections.Down:
                    base.Image = this.ShrikUpLeft;
                    return;
                case ButtonDirections.Left:
                    base.Image = this.IcoImgLeft;
                    return;
                case ButtonDirections.Right:
                    base.Image = this.IcoImgRigtht;
                    break;
            }
        }

        /// <summary>
        /// 设置图标方向
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetIcoDirection()
        {
            // Resting image for the stored direction, used at construction and on mouse leave; it
            // picks the same image per direction as the ButtonDirection setter.
            switch (this.buttonDirection)
            {
                case ButtonDirections.Up:
                    base.Image = this.ShrikUpLeft;
                    return;
                case ButtonDirections.Down:
                    base.Image = this.ShrikUpDown;
                    return;
                case ButtonDirections.Left:
                    base.Image = this.IcoImgRigtht;
                    break;
                case ButtonDirections.Right:
                    base.Image = this.IcoImgLeft;
                    break;
            }
        }

        /// <summary>
        /// 设置鼠标悬停时的图标方向
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHoverIcoDirection()
        {
            // Hover image for the stored direction; OnMouseClick sets these same images after
            // flipping, e.g. a click in Left stores Right and shows IcoImgUp, which is Right's
            // hover image here.
            switch (this.buttonDirection)
            {
                case ButtonDirections.Up:
                    base.Image = this.ShrikUpUp;
                    return;
                case ButtonDirections.Down:
                    base.Image = this.ShrikUpRight;
                    return;
                case ButtonDirections.Left:
                    base.Image = this.IcoImgDown;
                    break;
                case ButtonDirections.Right:
                    base.Image = this.IcoImgUp;
                    break;
            }
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="e">鼠标事件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The base handler runs first, so MouseClick subscribers see the old SliderButtonClick
            // and direction.
            base.OnMouseClick(e);
            this.SliderButtonClick = !this.SliderButtonClick;
            // Swaps to the opposite direction (Up with Down, Left with Right) and shows the new
            // direction's hover image, since the pointer is still over the button; only
            // buttonDirection and Image change, so size and rounded side stay as they were, unlike
            // when ButtonDirection is set.
            switch (this.buttonDirection)
            {
                case ButtonDirections.Up:
                    base.Image = this.ShrikUpRight;
                    this.buttonDirection = ButtonDirections.Down;
                    break;

                case ButtonDirections.Down:
                    base.Image = this.ShrikUpUp;
                    this.buttonDirection = ButtonDirections.Up;
                    break;

                case ButtonDirections.Left:
                    base.Image = this.IcoImgUp;
                    this.buttonDirection = ButtonDirections.Right;
                    break;

                case ButtonDirections.Right:
                    base.Image = this.IcoImgDown;
                    this.buttonDirection = ButtonDirections.Left;
                    break;
            }
        }

        /// <summary>
        /// 文字改变事件
        /// </summary>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Any text assigned is cleared right after the base handler, so the button only ever
            // shows its image.
            base.Text = string.Empty;
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="e">鼠标事件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            base.Cursor = Cursors.Hand;
            // A new font and tooltip are built on every enter; OnMouseLeave disposes the tooltip.
            Font font = new Font(Resources.garamond, 15f, GraphicsUnit.Pixel);
            this.sliderToolTip = new DSkinToolTip
            {
                Font = font,
                TitleFont = font,
            };
            // SliderButtonClick starts false, so the first hover shows ArrowOpenToolTip; after one
            // click it shows ArrowCloseToolTip, after two the open text again.
            if (this.SliderButtonClick)
            {
                this.sliderToolTip.SetToolTip(this, this.ArrowCloseToolTip);
            }
            else
            {
                this.sliderToolTip.SetToolTip(this, this.ArrowOpenToolTip);
            }
            this.SetHoverIcoDirection();
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="e">鼠标事件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            base.Cursor = Cursors.Default;
            // Restores the resting image, which after a click belongs to the newly stored
            // direction.
            this.SetIcoDirection();
            // The null check covers a leave with no prior enter; afterwards the field still holds
            // the disposed reference.
            if (this.sliderToolTip != null)
            {
                this.sliderToolTip.Dispose();
            }
        }

        /// <summary>
        /// 滑条按钮是否被点击
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [Category("SliderButton")]
        [Description("滑条按钮是否被点击")]
        public bool SliderButtonClick
        {
            // Hidden from the property grid; its value only affects which tooltip text is chosen,
            // not the images.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isPressed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isPressed = value;
            }
        }

        /// <summary>
        /// 按钮三角图标处于打开状态，点击将要关闭时的提示文字
        /// </summary>
        [Category("SliderButton")]
        [Description("按钮三角图标处于打开状态，点击将要关闭时的提示文字")]
        public string ArrowOpenToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.arrowOpenToolTip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.arrowOpenToolTip = value;
            }
        }

        /// <summary>
        /// 按钮三角图标处于关闭状态，点击将要打开时的提示文字
        /// </summary>
        [Category("SliderButton")]
        [Description("按钮三角图标处于关闭状态，点击将要打开时的提示文字")]
        public string ArrowCloseToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.arrowCloseToolTip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.arrowCloseToolTip = value;
            }
        }

        /// <summary>
        /// 滑条按钮显示的方向
        /// </summary>
        [Category("SliderButton")]
        [Description("滑条按钮显示的方向：Left（按钮垂直显示，三角图标方向向左），Right（按钮垂直显示，三角图标方向向右），Up（按钮水平显示，三角图标方向向下），Down（按钮水平显示，三角图标方向向上）")]
        public ButtonDirections ButtonDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.buttonDirection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Unlike a click, this also resizes and re-rounds the control: Up rounds the
                // bottom and Down the top at 155 by 13, Left rounds the right and Right the left
                // at 13 by 155, and each shows its resting image. SliderButtonClick is left
                // untouched.
                switch (value)
                {
                    case ButtonDirections.Up:
                        base.RoundStyle = RoundStyle.Bottom;
                        base.Size = new Size(155, 13);
                        base.Image = this.ShrikUpLeft;
                        break;

                    case ButtonDirections.Down:
                        base.RoundStyle = RoundStyle.Top;
                        base.Size = new Size(155, 13);
                        base.Image = this.ShrikUpDown;
                        break;

                    case ButtonDirections.Left:
                        base.RoundStyle = RoundStyle.Right;
                        base.Size = new Size(13, 155);
                        base.Image = this.IcoImgRigtht;
                        break;

                    case ButtonDirections.Right:
                        base.RoundStyle = RoundStyle.Left;
                        base.Size = new Size(13, 155);
                        base.Image = this.IcoImgLeft;
                        break;
                }
                // Stored even when value matches no case (the enum has no zero member, so
                // default(ButtonDirections) is such a value), leaving size, rounding and image as
                // before; later switches then set no image and clicks no longer flip the
                // direction.
                this.buttonDirection = value;
            }
        }

        /// <summary>
        /// 滑条按钮显示样式
        /// </summary>
        [Description("滑条按钮显示样式")]
        public enum ButtonDirections
        {
            /// <summary>
            /// 按钮垂直显示，三角图标方向向左
            /// </summary>
            [Description("按钮垂直显示，三角图标方向向左")]
            Left = 1,
            /// <summary>
            /// 按钮垂直显示，三角图标方向向右
            /// </summary>
            [Description("按钮垂直显示，三角图标方向向右")]
            Right = 2,
            /// <summary>
            /// 按钮水平显示，三角图标方向向下
            /// </summary>
            [Description("按钮水平显示，三角图标方向向下")]
            Up = 3,
            /// <summary>
            /// 按钮水平显示，三角图标方向向上
            /// </summary>
            [Description("按钮水平显示，三角图标方向向上")]
            Down = 4
        }
    }
}
