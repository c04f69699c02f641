using System;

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
        /// Returns 0 when no window matches. A null argument matches any class or title.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern Int32 FindWindow(String lpClassName, String lpWindowName);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr SendMessage(Int32 hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns at once without waiting, whereas SendMessage blocks until the target window has
        /// handled the message.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.DLL")]
        public static extern void PostMessage(int hWnd, int msg, int wParam, int lParam);
    }
}
