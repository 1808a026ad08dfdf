using System;
using System.Runtime.InteropServices;

namespace ToastNotifications
{
    internal static class NativeMethods
    {
        [DllImport("user32", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32", CharSet = CharSet.Auto)]
        internal static extern Boolean SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// dwTime is the animation length in milliseconds and dwFlags selects the effect.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        internal static extern Boolean AnimateWindow(IntPtr hWnd, Int32 dwTime, Int32 dwFlags);

        /// <summary>
        /// Returns a GDI region handle; the caller owns it unless it is passed to a window that
        /// then takes ownership.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        internal static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );
    }
}
