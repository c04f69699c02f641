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

        /// <summary>
        /// The first exception that a handler threw in the message loop. Unhandled, Mono prints it
        /// and calls Application.Exit, which disposes every window, those of later tests' too.
        /// </summary>
        private static Exception thrown;

        static Ui()
        {
            Application.ThreadException += (s, e) => thrown = thrown ?? e.Exception;
        }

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
        /// Runs a window's handler as a click would; showsTip tells whether the handler tells the
        /// user with a tip, which shows on this thread before the handler returns.
        /// </summary>
        public static void Press(Control screen, string handler, bool showsTip = true, EventArgs e = null)
        {
            Form[] before = Tips();
            Call(screen, handler, null, e ?? System.EventArgs.Empty);
            Xunit.Assert.Equal(showsTip, Tips().Except(before).Any());
        }

        /// <summary>The message tips that are open.</summary>
        public static Form[] Tips()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "UCMessageTipForm").ToArray();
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

        public static int BusyThreads()
        {
            System.Threading.ThreadPool.GetMaxThreads(out int max, out _);
            System.Threading.ThreadPool.GetAvailableThreads(out int available, out _);
            return max - available;
        }

        /// <summary>
        /// Pumps messages until the thread pool has stayed back at the given busy threads for half
        /// a second (a task may queue the next one as it ends): the program saves its settings on
        /// the pool too (the start's backup, the skin), and Mono leaves the settings file empty
        /// when one thread saves it while another changes a setting.
        /// </summary>
        public static void AwaitPool(int busy)
        {
            var quiet = System.Diagnostics.Stopwatch.StartNew();
            WaitWhile(() =>
            {
                if (BusyThreads() > busy)
                {
                    quiet.Restart();
                }
                return quiet.ElapsedMilliseconds < 500;
            }, 10000);
        }

        /// <summary>
        /// Runs open, which shows modal windows and waits for them; each new window of this thread
        /// that isWindow accepts gets work run on it once it is up, and is then closed with the
        /// result, unless work closed it.
        /// </summary>
        public static void Modal(Action open, Func<Form, bool> isWindow, Action<Form> work, DialogResult close = DialogResult.Cancel)
        {
            var done = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired && f.Visible && !done.Contains(f) && isWindow(f));
                if (window != null && done.Add(window))
                {
                    StopThumbnails(window);
                    work(window);
                    if (window.DialogResult == DialogResult.None)
                    {
                        window.DialogResult = close;
                    }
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
        /// Mono's file dialog makes thumbnails of its folder's images on a thread that holds a lock
        /// while it waits for the window's thread, and closing the dialog waits for that lock: the
        /// thread is told to stop and given time to end before the dialog is used.
        /// </summary>
        private static void StopThumbnails(Control window)
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            foreach (Control child in window.Controls)
            {
                object creator = child.GetType().Name == "MWFFileView" ? child.GetType().GetField("thumbCreator", flags).GetValue(child) : null;
                if (creator != null)
                {
                    creator.GetType().GetField("stopped", flags).SetValue(creator, true);
                    WaitWhile(() => true, 300);
                }
                StopThumbnails(child);
            }
        }

        /// <summary>Runs open, which shows a modal window; once it is up, hands it to onShown, which is to close it.</summary>
        public static void Modal(Action open, Action<Form> onShown)
        {
            Modal(open, f => f.Modal, onShown);
        }

        /// <summary>Runs open, which asks or tells in message boxes, and answers each box.</summary>
        public static void Answer(DialogResult answer, Action open)
        {
            Modal(open, f => f.GetType().DeclaringType == typeof(MessageBox), f => { }, answer);
        }

        /// <summary>Runs open, which asks for a file in a file dialog, and chooses file there.</summary>
        public static void ChooseFile(Action open, string file)
        {
            Modal(open, f => f.GetType().DeclaringType == typeof(CommonDialog), f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, DialogResult.OK);
        }

        /// <summary>Closes the windows a test opened; fails the test if one of its handlers threw.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
            {
                form.Dispose();
            }
            Exception e = thrown;
            thrown = null;
            if (e != null)
            {
                throw new InvalidOperationException("a handler threw", e);
            }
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
