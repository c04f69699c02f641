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
            var form = new Form { ShowInTaskbar = false };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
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
