using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SelnoVio.Common
{
    /// <summary>
    /// 实现跨进程通讯。
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Message id that both programs must share, since the receiving window recognises the
        /// message by this value.
        /// </summary>
        public const Int32 WM_USER = 1030;
        public const Int32 WParam = 1033;
        public const Int32 LParam = 1035;

        /// <summary>
        /// Returns 0 when no window matches. A null argument matches any class or title. Where
        /// User32 is missing (Mono on Linux), the program's own open windows are searched by title.
        /// </summary>
        public static Int32 FindWindow(String lpClassName, String lpWindowName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return FindWindowW32(lpClassName, lpWindowName);
            }
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => lpWindowName == null || f.Text == lpWindowName);
            return form == null ? 0 : form.Handle.ToInt32();
        }

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern Int32 FindWindowW32(String lpClassName, String lpWindowName);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr SendMessage(Int32 hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns at once without waiting, whereas SendMessage blocks until the target window has
        /// handled the message.
        /// </summary>
        public static void PostMessage(int hWnd, int msg, int wParam, int lParam)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                PostMessageW32(hWnd, msg, wParam, lParam);
                return;
            }
            // Without User32 the message goes to the window's WndProc through its own message loop.
            Control control = Control.FromHandle(new IntPtr(hWnd));
            control?.BeginInvoke(new Action(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { Message.Create(control.Handle, msg, new IntPtr(wParam), new IntPtr(lParam)) })));
        }

        [System.Runtime.InteropServices.DllImport("User32.DLL", EntryPoint = "PostMessage")]
        private static extern void PostMessageW32(int hWnd, int msg, int wParam, int lParam);
    }
}
