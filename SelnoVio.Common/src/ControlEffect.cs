using System;
using System.Windows.Forms;
using DSkin.DirectUI;
namespace SelnoVio.Common
{
    /// <summary>
    /// 控件效果类
    /// </summary>
    public class ControlEffect
    {
        #region 属性  
        /// <summary>
        /// 控件  
        /// </summary>
        private Control control { get; set; }
        /// <summary>
        /// 最终显示的数值  
        /// </summary>
        private double speed { get; set; }
        /// <summary>
        /// 已执行次数  
        /// </summary>
        private int overtime;
        /// <summary>
        /// 计时器  
        /// </summary>
        private readonly Timer times = new Timer();
        #endregion

        #region 方法  
        /// <summary>
        /// 随机产生指定长度的数字串并转换为整数  
        /// </summary>
        /// <param name="Length">指定长度</param>  
        private int getRndValue(int Length)
        {
            // A new Random is created on every tick. Instances created in quick succession may
            // share a seed.
            string strValue = string.Empty;//定义存放产生的字符容器  
            //实例化Random的对象  
            Random num = new Random();

            //循环产生随机数
            for (int i = 0; i < Length; i++)
            {
                strValue += num.Next(0, 10).ToString();
            }
            return DataConvEx.ToInt32(strValue);
        }

        /// <summary>
        /// 设置控件动画效果
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="num">最终显示的数值</param>
        public void SetAnimation(Control control, double num)
        {
            this.control = control;
            speed = num;
            // Each call adds another Tick handler, and the timer is disposed in Animation after the
            // first run. Calling this again on the same instance reuses a disposed timer.
            times.Tick += Animation;
            times.Enabled = true;
        }

        //时间事件
        private void Animation(object sender, EventArgs e)
        {
            if (overtime >= 5)
            {
                overtime = 0;
                // The final value is written with the default double format. The rolling digits
                // below use int hex formatting instead.
                control.Text = speed.ToString();
                times.Stop();
                times.Dispose();
                return;
            }
            int num = DataConvEx.ToInt32(speed);
            //** 执行动作
            control.Text = this.getRndValue(num.ToString().Length).ToString("X");
            overtime++;
        }

        /// <summary>
        ///  关闭效果
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="speed">速度</param>
        /// <param name="isLeft">方向：true横向false纵向</param>
        public void CloseEffect(Control control, int speed, bool isLeft = true)
        {
            DuiControlExtensions.DoEffect(control, () =>
            {
                if (isLeft)
                {
                    if (control.Width <= 0)
                    {
                        control.Width = 0;
                        control.Visible = false;
                        // Returning false ends DoEffect, and the panel is hidden once it is fully
                        // collapsed.
                        return false;
                    }
                    // Shrink step is (Width + speed) / speed with integer division, so it is
                    // always at least 1 for positive widths and speed, and it gets smaller as the
                    // panel narrows. Example: width 200, speed 10 gives 21, then 179 gives 18. A
                    // speed of zero throws.
                    control.Width -= (control.Width + speed) / speed;
                }
                else
                {
                    if (control.Height <= 0)
                    {
                        control.Height = 0;
                        control.Visible = false; return false;
                    }
                    control.Height -= (control.Height + speed) / speed;
                }
                return true;
            });
        }

        /// <summary>
        ///  开启效果
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="length">长度</param>
        /// <param name="speed">速度</param>
        /// <param name="isLeft">方向：true横向false纵向</param>
        public void OpenEffect(Control control, int length, int speed, bool isLeft = true)
        {
            DuiControlExtensions.DoEffect(control, () =>
            {
                // Made visible before the first step, so the panel is shown while it grows.
                control.Visible = true;
                if (isLeft)
                {
                    if (control.Width >= length)
                    {
                        control.Width = length;
                        return false;
                    }
                    // Growth step is (remaining + speed) / speed, at least 1 while below length,
                    // so it eases out. Example: length 300, width 0, speed 10 gives 31, then 269
                    // remaining gives 27.
                    control.Width += (length - control.Width + speed) / speed;
                }
                else
                {
                    if (control.Height >= length)
                    {
                        control.Height = length;
                        return false;
                    }
                    control.Height += (length - control.Height + speed) / speed;
                }

                return true;
            });
        }


        #endregion

    }

}
