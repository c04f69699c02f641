// Stand-in for the DSkin library (not served by any registry): DuiControlExtensions.DoEffect runs
// an animation step on the control's UI thread until the step returns false, or moves an int
// property (such as Left or Top) to a target over a given time. A control runs one effect at a
// time: starting an effect stops the one it was running.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public static class DuiControlExtensions
    {
        private static readonly Dictionary<Control, Timer> running = new Dictionary<Control, Timer>();

        public static void DoEffect<T>(this T control, Func<bool> step, int interval = 10)
            where T : Control
        {
            Stop(control);
            Timer timer = new Timer { Interval = interval };
            running[control] = timer;
            timer.Tick += (s, e) =>
            {
                if (!control.IsDisposed && step())
                {
                    return;
                }
                timer.Stop();
                timer.Dispose();
                Timer current;
                if (running.TryGetValue(control, out current) && current == timer)
                {
                    running.Remove(control);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Moves the int property propertyName of the control from from to to within duration
        /// milliseconds, then calls completed with the control.
        /// </summary>
        public static void DoEffect<T>(this T control, int from, int to, int duration, string propertyName, Action<T> completed)
            where T : Control
        {
            PropertyInfo property = control.GetType().GetProperty(propertyName);
            DateTime start = DateTime.Now;
            control.DoEffect(() =>
            {
                double done = duration <= 0 ? 1 : Math.Min(1, (DateTime.Now - start).TotalMilliseconds / duration);
                property.SetValue(control, (int)Math.Round(from + (to - from) * done), null);
                if (done < 1)
                {
                    return true;
                }
                completed?.Invoke(control);
                return false;
            });
        }

        private static void Stop(Control control)
        {
            Timer timer;
            if (running.TryGetValue(control, out timer))
            {
                running.Remove(control);
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
