/*
 * Builds one animation frame per DoEffect call, sliding Original up into its resting place while
 * raising its opacity. Each call moves the image a step, and IsFinal becomes true once the travel
 * ends. _startX begins at 0 and climbs toward _endX, which is half the gap between the primary
 * screen's working-area height and the image height. The returned offset is the distance still
 * left to travel. Reset clears the state for a new run, and Dispose releases the reused frame
 * bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DSkin;

namespace SelnoVio.Common
{
    /// <summary>     
    /// 滑动弹出
    /// </summary>     
    public class SlideInUpEffect : DSkin.Animations.IEffects, IDisposable
    {
        #region IShowEffects 成员     
        /// <summary>         
        /// 名称         
        /// </summary>         
        public string Name { get { return "顶部弹出"; } }

        /// <summary>         
        /// 是否可以降序         
        /// </summary>         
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

            // With both values at zero, the next DoEffect call starts again from 0 and recomputes
            // the end position.
            _startX = 0;
            _endX = 0;
            _bitMap = null;
        }

        private Bitmap _bitMap;
        private int _startX;
        private int _endX;
        private float _opacity = 0.0f;
        /// <summary>         
        /// 滑翔顶部出现的过程         
        /// </summary>         
        public Bitmap DoEffect(out Point offset)
        {
            // The frame bitmap is kept between calls and replaced only when it is missing or
            // Original has changed size.
            if (_bitMap == null || _bitMap.Size != _original.Size)
                _bitMap = new Bitmap(_original.Width, _original.Height);
            Rectangle r = Screen.PrimaryScreen.WorkingArea;

            // Zero means unset. A working height of 1000 and an image height of 200 give an end of
            // 400.
            _endX = _endX == 0 ? (r.Height - _original.Height) / 2 : _endX;

            using (Graphics g = Graphics.FromImage(_bitMap))
            {
                g.Clear(Color.Transparent);

                if (_startX < _endX)
                {
                    // This fade does not start at 0. With start 0 and end 400, the first frame
                    // gets 1 - 400/600, about 0.33. The image is drawn without the opacity
                    // attributes only in the final branch. The denominator stays positive because
                    // start plus end is below the working height.
                    _opacity = 1.0f - 1.0f * (_endX - _startX) / (r.Height - _startX - _endX);
                    // Moves by about a fifth of the remaining gap, at least 1 pixel and never past
                    // _endX. For example, 0 becomes 81.
                    _startX += (_endX - _startX + 5) / 5;
                    g.DrawImage(_original, new Rectangle(0, 0, _original.Width, _original.Height), 0, 0, _original.Width, _original.Height, GraphicsUnit.Pixel, ImageEffects.ChangeOpacity(_opacity));
                }
                else
                {
                    _isFinal = true;
                    g.DrawImage(_original, 0, 0);
                }
            }

            // The offset is positive while the image rises (400 - 81 = 319 after the first frame)
            // and falls to exactly 0 when it finishes.
            offset = new Point(0, _endX - _startX);
            return _bitMap;
        }

        public void Dispose()
        {
            // Only the frame buffer is released here; Original is left to its owner.
            if (_bitMap != null) _bitMap.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion     
    }
}
