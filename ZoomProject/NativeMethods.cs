using System;
using System.Runtime.InteropServices;

namespace ZoomProject
{
    /// <summary>
    /// Win32 调用：给无边框主窗体设置圆角区域
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);

        [DllImport("user32.dll")]
        private static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        public static void WindowSizeChange(IntPtr hwnd, double width, double height, int radius)
        {
            IntPtr region = CreateRoundRectRgn(0, 0, (int)width + 1, (int)height + 1, radius, radius);
            SetWindowRgn(hwnd, region, true);
        }
    }
}
