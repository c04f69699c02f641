/*
 * Builds one animation frame per DoEffect call, sliding Original down into its resting place while
 * fading it in. Each call moves the image a step, and IsFinal becomes true once the travel ends.
 * The start and end positions come from the primary screen's working-area height and the image
 * height. They are kept across calls in _startX and _endX, which Reset sets back to zero. The
 * frame bitmap is reused between calls and released by Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DSkin;

namespace SelnoVio.Common
{
    /// <summary>     
    /// 从上部弹出
    /// </summary>     
    public class SlideInDownEffect : DSkin.Animations.IEffects, IDisposable
    {
        #region IShowEffects 成员     
        public string Name { get { return "从上部弹出"; } }

        public bool CanDesc { get { return true; } }

        /// <summary>         
        /// 是否升序         
        /// </summary>         
        private bool _asc = true;
        public bool IsAsc { get { return _asc; } set { _asc = value; } }

        /// <summary>         
        /// 是否已经出效果         
        /// </summary>         
        private bool _isFinal;
        public bool IsFinal { get { return _isFinal; } set { _isFinal = value; } }

        private Bitmap _original;
        /// <summary>         
        /// 出现的图片         
        /// </summary>         
        public Bitmap Original { get { return _original; } set { _original = value; } }

        /// <summary>         
        /// 重置效果         
        /// </summary>         
        public void Reset()
        {
            IsFinal = false;

            // Zero marks an unset position, so the next DoEffect call recalculates both values
            // from the screen and image sizes.
            _endX = 0;
            _startX = 0;
            _bitMap = null;
        }

        private Bitmap _bitMap;
        private int _startX;
        private int _endX;
        private float _opacity = 0.0f;
        /// <summary>         
        /// 滑翔底部出现的过程         
        /// </summary>         
        /// <returns></returns>         
        public Bitmap DoEffect(out Point offset)
        {
            // The frame buffer is reused unless none exists yet or Original has changed size.
            if (_bitMap == null || _bitMap.Size != _original.Size)
                _bitMap = new Bitmap(_original.Width, _original.Height);

            Rectangle r = Screen.PrimaryScreen.WorkingArea;

            // Example: a working height of 1000 and an image height of 200 give a start of 800 and
            // an end of 400.
            _startX = _startX == 0 ? r.Height - _original.Height : _startX;
            _endX = _endX == 0 ? (r.Height - _original.Height) / 2 : _endX;

            using (Graphics g = Graphics.FromImage(_bitMap))
            {
                g.Clear(Color.Transparent);

                //滑动出现
                if (_startX > _endX)
                {
                    // The denominator equals the first start minus the end, so opacity rises from
                    // 0 toward 1. With start 800 and end 400, the first frame is fully
                    // transparent. The denominator stays positive because this branch runs only
                    // while the start lies above the end.
                    _opacity = 1.0f - 1.0f * (_startX - _endX) / (r.Height - _original.Height - _endX);
                    // Moves by about a fifth of the remaining gap, at least 1 pixel and never past
                    // _endX. For example, 800 becomes 719, and a gap of 1 closes to 0.
                    _startX -= (_startX - _endX + 5) / 5;
                    g.DrawImage(_original, new Rectangle(0, 0, _original.Width, _original.Height), 0, 0, _original.Width, _original.Height, GraphicsUnit.Pixel, ImageEffects.ChangeOpacity(_opacity));
                }
                else
                {
                    _isFinal = true;
                    g.DrawImage(_original, 0, 0);
                }
            }

            // The offset is negative while the image slides (400 - 719 = -319 after the first
            // frame) and reaches exactly 0 when it settles.
            offset = new Point(0, _endX - _startX);
            return _bitMap;
        }

        public void Dispose()
        {
            // Only the frame buffer is released here; Original is not disposed.
            if (_bitMap != null) _bitMap.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion     
    }
}
