// Stand-in for the DSkin library (not served by any registry): DuiControlExtensions.DoEffect runs
// an animation step on the control's UI thread until the step returns false.
using System;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public static class DuiControlExtensions
    {
        public static void DoEffect(this Control control, Func<bool> step, int interval = 10)
        {
            Timer timer = new Timer { Interval = interval };
            timer.Tick += (s, e) =>
            {
                if (control.IsDisposed || !step())
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
