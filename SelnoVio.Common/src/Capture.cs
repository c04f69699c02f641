/*
 * Shows a borderless, 40% opaque black form stretched over the screens so the user can drag out a
 * region, then copies that region from the screen and passes it to SaveImageEx.SaveImage. A
 * mouse-down starts a selection. Each mouse move records the cursor and repaints a crosshair, the
 * live rectangle or freehand outline, and a size label. A mouse-up hides the form, captures the
 * region and closes. A left drag selects a rectangle, while a right-button press switches to
 * freehand mode: the outline is collected in a GraphicsPath, and everything outside it becomes
 * transparent before the image is cropped to the outline's bounds. FileName holds the saved
 * result, and DialogResult is OK only when it is set.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SelnoVio.Common
{
    /// <summary>
    /// 截图
    /// </summary>
    public class Capture : System.Windows.Forms.Form
    {
        /// <summary>
        /// Last cursor position in client coordinates, read by the paint code for the crosshair and
        /// the coordinate tip.
        /// </summary>
        private int _StarPointX;
        private int _StarPointY;
        private Pen _pen;
        /// <summary>
        /// True between a mouse-down and the matching mouse-up; it gates path growth, the filled
        /// preview and the capture.
        /// </summary>
        private bool _MouseIsDown = false;
        /// <summary>
        /// Also updated on every move while the button is held, so during a drag it is the current
        /// moving corner.
        /// </summary>
        private Point _MouseUpLocation;
        private Point _MouseDownLocation;
        /// <summary>
        /// Freehand outline; stays null in rectangle mode until a right-button press creates one.
        /// </summary>
        private GraphicsPath _GraphicsPath = null;
        /// <summary>
        /// Set for both modes the constructor handles; when true, the paint handler draws the
        /// crosshair.
        /// </summary>
        private readonly bool m_FullAreaCapture = false;//全屏截图标志
        /// <summary>
        /// Can change from Rectangle to FreeForm on a right-button press, so it is read at paint
        /// and capture time, not only at construction.
        /// </summary>
        private SaveImageEx.CaptureModes _captureMode;//截图方式
        private string _FileName;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Forwards with the rectangle mode, so this call and the defaulted second parameter give
        /// the same result.
        /// </summary>
        public Capture(string fileName) : this(fileName, SaveImageEx.CaptureModes.Rectangle) { }

        public Capture(string fileName, SaveImageEx.CaptureModes captureMode = SaveImageEx.CaptureModes.Rectangle)
        {
            //窗体的初始化
            InitializeComponent();
            //覆盖所有屏幕
            InitScreenBounds();
            //设置窗体双缓冲，UserPaint为true
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            FileName = fileName;
            _captureMode = captureMode;

            // Cyan 2 px outline pen shared by the rectangle and path drawing; released in Dispose.
            _pen = new Pen(Color.FromArgb(30, 225, 225), 2);
            _pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            if (captureMode == SaveImageEx.CaptureModes.Rectangle)
            {
                m_FullAreaCapture = true;//直接全屏截图
            }
            else if (captureMode == SaveImageEx.CaptureModes.FreeForm)
            {
                m_FullAreaCapture = true;
                // In freehand mode the path must exist before the first paint, since DrawRectAngle
                // reads its bounds.
                _GraphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            }
        }

        /// <summary>
        /// 截图后的文件路径
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            private set { _FileName = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The pen and path are released whichever way Dispose is called, and set to null so a
            // second call skips them.
            if (_pen != null)
            {
                _pen.Dispose();
                _pen = null;
            }
            if (_GraphicsPath != null)
            {
                _GraphicsPath.Dispose();
                _GraphicsPath = null;
            }
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体初始化方法
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(282, 253);
            Cursor = System.Windows.Forms.Cursors.Cross; ;
            Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "HotKeyForm";
            Opacity = 0.4;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Paint += new PaintEventHandler(MainForm_OnPaint);
            KeyDown += new KeyEventHandler(SnippingForm_KeyDown);
            MouseDown += new MouseEventHandler(SnippingForm_MouseDown);
            MouseMove += new MouseEventHandler(SnippingForm_MouseMove);
            MouseUp += new MouseEventHandler(SnippingForm_MouseUp);
            ResumeLayout(false);
        }

        /// <summary>
        /// 使窗体覆盖所有屏幕
        /// </summary>
        private void InitScreenBounds()
        {
            // Left and top start at 0, so only screens at negative offsets move the origin, while
            // width and height are the sums of every screen's size; for example, two 1920x1080
            // screens give a 3840 by 2160 form at (0,0).
            int height = 0;
            int width = 0;
            int left = 0;
            int top = 0;

            Screen[] screens = Screen.AllScreens;
            for (int i = 0; i < screens.Length; i++)
            {
                Screen screen = screens[i];
                if (screen.Bounds.X < left)
                {
                    left = screen.Bounds.X;
                }
                if (screen.Bounds.Y < top)
                {
                    top = screen.Bounds.Y;
                }
                height += screen.Bounds.Height;
                width += screen.Bounds.Width;
            }

            Height = height;
            Width = width;
            Left = left;
            Top = top;
        }

        /// <summary>
        /// 绘制截图
        /// </summary>
        public Bitmap Copy(Bitmap srcBitmap, Rectangle section)
        {
            // The new bitmap has the section's size, and DrawImage copies the section's pixels
            // from the source into its top-left corner; the caller owns the returned bitmap, and a
            // zero-size section makes the Bitmap constructor throw.
            Bitmap copied = new Bitmap(section.Width, section.Height);

            var graphic = Graphics.FromImage(copied);

            try
            {
                graphic.DrawImage(srcBitmap, 0, 0, section, GraphicsUnit.Pixel);
            }
            finally
            {
                graphic?.Dispose();
            }

            return copied;
        }

        /// <summary>
        /// 描画绘图区域
        /// </summary>
        private void DrawRectAngle(Graphics g)
        {
            // The tip's first line is the recorded cursor position, followed by three fixed text
            // lines.
            string tips = string.Concat(String.Format("{0},{1}{2}", _StarPointX, _StarPointY, Environment.NewLine), "[Tip 1]", Environment.NewLine, "[Tip 2]", Environment.NewLine, "[Tip 3]");

            if (_captureMode == SaveImageEx.CaptureModes.Rectangle)
            {
                Rectangle rect = GetRectangle(_MouseUpLocation, _MouseDownLocation);

                // While dragging, clearing the form also erases the crosshair the paint handler
                // has just drawn, so the crosshair shows only when no drag is in progress.
                if (_MouseIsDown)
                {
                    g.Clear(BackColor);
                    Brush brush = new SolidBrush(Color.FromArgb(120, Color.White));
                    g.FillRectangle(brush, rect);
                    g.DrawString(String.Format("W:{0},H:{1}", rect.Width, rect.Height), new Font("微软雅黑", 15F, GraphicsUnit.Pixel), Brushes.White, new PointF(rect.Left, rect.Top - 25));
                }
                g.DrawString(tips, new Font("微软雅黑", 15F, GraphicsUnit.Pixel), Brushes.White, new PointF(MousePosition.X + 20, MousePosition.Y + 20));
                g.DrawRectangle(_pen, rect);
            }
            else if (_captureMode == SaveImageEx.CaptureModes.FreeForm)
            {
                // Bounds of the outline so far; an empty path gives a zero-size rectangle.
                Rectangle rect2 = Rectangle.Round(_GraphicsPath.GetBounds());

                if (_MouseIsDown)
                {
                    g.Clear(BackColor);
                    Brush brush = new SolidBrush(Color.FromArgb(120, Color.White));
                    g.FillRectangle(brush, rect2);
                    g.DrawString(String.Format("W:{0},H:{1}", rect2.Width, rect2.Height), new Font("微软雅黑", 15F, GraphicsUnit.Pixel), Brushes.White, new PointF(rect2.Left, rect2.Top - 25));
                }
                g.DrawString(tips, new Font("微软雅黑", 15F, GraphicsUnit.Pixel), Brushes.White, new PointF(MousePosition.X + 20, MousePosition.Y + 20));
                g.DrawPath(_pen, _GraphicsPath);
            }
        }


        /// <summary>
        /// 获取矩形区域
        /// </summary>
        private Rectangle GetRectangle(Point point1, Point point2)
        {
            // Orders the two corners so width and height are never negative, whatever the drag
            // direction; for example, (50,80) and (10,20) give X=10, Y=20, Width=40, Height=60.
            Rectangle rect = new Rectangle();

            //Compute X and Width
            if (point1.X < point2.X)
            {
                rect.X = point1.X;
                rect.Width = point2.X - point1.X;

            }
            else
            {
                rect.X = point2.X;
                rect.Width = point1.X - point2.X;
            }

            //Compute Y and Height
            if (point1.Y < point2.Y)
            {
                rect.Y = point1.Y;
                rect.Height = point2.Y - point1.Y;
            }
            else
            {
                rect.Y = point2.Y;
                rect.Height = point1.Y - point2.Y;
            }

            return rect;
        }
        //关闭截屏窗体
        private void SnippingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches this form because KeyPreview is set; closing here never calls CaptureScreen,
            // so FileName keeps the value passed to the constructor.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        //开始截屏
        private void SnippingForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Every button starts a drag; only the right button also switches to freehand mode,
            // with a new path on each press.
            _MouseIsDown = true;
            _MouseDownLocation = e.Location;
            if (e.Button == MouseButtons.Right)
            {
                _captureMode = SaveImageEx.CaptureModes.FreeForm;
                _GraphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
                _GraphicsPath.StartFigure();
            }
        }

        //鼠标移动重新绘图
        private void SnippingForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Recorded on every move, pressed or not, so the crosshair follows the cursor.
            _StarPointX = e.X;
            _StarPointY = e.Y;
            if (_MouseIsDown)
            {
                if (_captureMode == SaveImageEx.CaptureModes.FreeForm)
                {
                    // A zero-length line adds the point to the current figure, so the path becomes
                    // a polyline through each sampled cursor position.
                    _GraphicsPath.AddLine(e.X, e.Y, e.X, e.Y);
                }
                _MouseUpLocation = e.Location;
            }
            // Queues a repaint of the whole form, which runs MainForm_OnPaint and so
            // DrawRectAngle.
            this.Invalidate();
        }

        //绘制窗体
        private void MainForm_OnPaint(object sender, PaintEventArgs e)
        {
            if (m_FullAreaCapture)
            {
                // The two lines cross the whole form through the recorded cursor position.
                Pen pen = new Pen(Color.FromArgb(30, 225, 225), 2);
                e.Graphics.DrawLine(pen, new Point(_StarPointX, 0), new Point(_StarPointX, Bottom));
                e.Graphics.DrawLine(pen, new Point(0, _StarPointY), new Point(Right, _StarPointY));
            }
            DrawRectAngle(e.Graphics);
        }
        //停止截屏
        private void SnippingForm_MouseUp(object sender, MouseEventArgs e)
        {
            // The guard means a mouse-up with no preceding mouse-down on this form does not
            // capture.
            if (_MouseIsDown)
            {
                _MouseIsDown = false;
                _MouseUpLocation = e.Location;
                CaptureScreen();
            }
        }

        /// <summary>
        /// 截屏图片
        /// </summary>
        private void CaptureScreen()
        {
            // Making the overlay fully transparent first keeps its black tint out of the screen
            // copy.
            Opacity = 0;
            // Cleared so that the result reflects only this capture; a skipped or failed save
            // leaves it null.
            FileName = null;

            if (_captureMode == SaveImageEx.CaptureModes.Rectangle)
            {
                //获得截屏区域
                Rectangle area = GetRectangle(_MouseDownLocation, _MouseUpLocation);

                //捕获截屏图像
                if (area.Width > 0 && area.Height > 0)
                using (Bitmap Bmp = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics G = Graphics.FromImage(Bmp))
                    {
                        // The mouse locations are client coordinates but CopyFromScreen takes
                        // screen coordinates, so the form's Left and Top are added.
                        G.CopyFromScreen(area.Left + Left, area.Top + Top, 0, 0, area.Size);
                        // The return value of SaveImageEx.SaveImage becomes FileName, which then
                        // decides DialogResult.
                        FileName = SaveImageEx.SaveImage(Bmp);
                    }
                }
            }
            else if (_captureMode == SaveImageEx.CaptureModes.FreeForm)
            {
                // The outline's bounds are in client coordinates, matching the full-form bitmap
                // below, and later set the crop area.
                Rectangle rect = Rectangle.Round(_GraphicsPath.GetBounds());

                //捕获截屏图像
                using (Bitmap fullImage = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppArgb))
                using (Graphics fullImageGraphics = Graphics.FromImage(fullImage))
                {
                    // Copies the whole area the form covers, so the bitmap's pixels line up with
                    // the path's client coordinates.
                    fullImageGraphics.CopyFromScreen(Left, Top, 0, 0, Size);
                    fullImageGraphics.DrawImage(fullImage, new Point(0, 0));

                    using (Bitmap tempBitmap = new Bitmap(fullImage))
                    using (Graphics tempGraphics = Graphics.FromImage(tempBitmap))
                    using (Graphics cutImageGraphics = Graphics.FromImage(fullImage))
                    {
                        // Builds a mask: the copy is filled pink, the outline's interior is
                        // painted lime green and then made transparent, so drawing the mask over
                        // fullImage keeps the screenshot inside the outline and turns the rest
                        // pink.
                        tempGraphics.FillRectangle(Brushes.Pink, new Rectangle(0, 0, tempBitmap.Width, tempBitmap.Height));
                        tempGraphics.FillPath(Brushes.LimeGreen, _GraphicsPath);
                        tempBitmap.MakeTransparent(Color.LimeGreen);
                        cutImageGraphics.DrawImage(tempBitmap, new Rectangle(0, 0, tempBitmap.Width, tempBitmap.Height));

                        //将绘制的区域转换成图片
                        using (Bitmap resultImage = new Bitmap(fullImage))
                        {
                            // Pink pixels turn transparent, so only the outlined shape stays
                            // visible in the saved image.
                            resultImage.MakeTransparent(Color.Pink);
                            try
                            {
                                // Crops to the path's bounding box. For example, a path spanning x
                                // 100..300 and y 50..150 gives a 200x100 image. Any failure here
                                // leaves FileName null, so the capture ends as cancelled.
                                FileName = SaveImageEx.SaveImage(Copy(resultImage, rect));
                            }
                            catch { }
                        }
                    }
                }
            }
            // The result is OK only when a picture was saved: an empty area or outline, or a
            // failed save, ends as cancelled.
            DialogResult = FileName == null ? DialogResult.Cancel : DialogResult.OK;
            // Closing hands control back to the code that showed the form, which can then read
            // FileName and DialogResult.
            Close();
        }
    }
}
