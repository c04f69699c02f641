using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Drives a screen's own handlers as a user's click or key would.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Shows the control in a window, so that it loads as on screen.</summary>
        public static T Shown<T>(T control) where T : Control
        {
            var form = control as Form ?? new Form { ShowInTaskbar = false, Controls = { control } };
            form.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Runs a window's handler as a click would; where the handler shows a tip, on a thread
        /// of its own, waits until the tip has come and gone.
        /// </summary>
        public static void Press(Control screen, string handler, bool showsTip = true, EventArgs e = null)
        {
            Call(screen, handler, null, e ?? System.EventArgs.Empty);
            AwaitTip(showsTip);
        }

        /// <summary>Where a tip shows, waits until it has come and gone.</summary>
        public static void AwaitTip(bool showsTip = true)
        {
            Func<bool> tipOpen = () => Application.OpenForms.Cast<Form>().Any(f => f.InvokeRequired);
            WaitWhile(() => showsTip && !tipOpen(), 3000);
            WaitWhile(tipOpen, 10000);
        }

        public static void WaitWhile(Func<bool> condition, int milliseconds)
        {
            var waited = System.Diagnostics.Stopwatch.StartNew();
            while (condition() && waited.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs open, which shows modal windows and waits for them; each window of this thread that
        /// isWindow accepts gets work run on it once it is up, and is then closed with the result.
        /// </summary>
        public static void Modal(Action open, Func<Form, bool> isWindow, Action<Form> work, DialogResult close = DialogResult.Cancel)
        {
            var done = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired && f.Visible && !done.Contains(f) && isWindow(f));
                if (window != null && done.Add(window))
                {
                    work(window);
                    window.DialogResult = close;
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs open, which asks or tells in message boxes, and answers each box.</summary>
        public static void Answer(DialogResult answer, Action open)
        {
            Modal(open, f => f.GetType().DeclaringType == typeof(MessageBox), f => { }, answer);
        }

        /// <summary>The answers that no box has taken yet; a test's end drops them.</summary>
        private static readonly System.Collections.Generic.List<Timer> waiting = new System.Collections.Generic.List<Timer>();

        /// <summary>Closes the windows a test opened.</summary>
        public static void CloseAll()
        {
            waiting.ForEach(timer => timer.Dispose());
            waiting.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Runs what opens a modal window (a dialog or a message box); once that window shows,
        /// hands it to onShown, which is to close it.
        /// </summary>
        public static void Modal(Action open, Action<Form> onShown)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !before.Contains(f) && f.GetType().Name != "UCMessageTipForm");
                if (shown != null)
                {
                    timer.Stop();
                    onShown(shown);
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Answers the next modal box as a user would: a message box with the button of the given
        /// result, a save dialog by typing the given file name and saving.
        /// </summary>
        public static void Answer(DialogResult result, string fileName = null)
        {
            var timer = new Timer { Interval = 50 };
            waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired && f.Modal);
                if (box == null)
                {
                    return;
                }
                timer.Dispose();
                if (fileName != null)
                {
                    box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                }
                box.Controls.OfType<Button>().First(b => b.Text == (fileName != null ? "Save" : result.ToString())).PerformClick();
            };
            timer.Start();
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", Any).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        private class MissingFieldException : System.Exception
        {
            public MissingFieldException(string name) : base(name)
            {
            }
        }
    }
}
