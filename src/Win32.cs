/*
 * Imports user32 AnimateWindow so forms can animate showing or hiding over dwTime milliseconds.
 */
using System;
using System.Runtime.InteropServices;

namespace MivaZo
{
    public static class Win32
    {
        /// <summary>
        /// 窗体动画
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
