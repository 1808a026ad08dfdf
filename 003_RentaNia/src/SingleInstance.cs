using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RentaNia
{
    /// <summary>
    /// One running copy per user session: the first start holds a named mutex; a later start
    /// broadcasts WM_SHOWFIRSTINSTANCE, which the home window answers by coming to the front.
    /// </summary>
    static class SingleInstance
    {
        public static readonly int WM_SHOWFIRSTINSTANCE = WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|RRApp");
        private static Mutex mutex;

        public static bool Start()
        {
            bool onlyInstance;
            mutex = new Mutex(true, "RRApp.SingleInstance", out onlyInstance);
            return onlyInstance;
        }

        public static void ShowFirstInstance()
        {
            WinApi.PostMessage((IntPtr)WinApi.HWND_BROADCAST, WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
        }
    }

    static class WinApi
    {
        public const int HWND_BROADCAST = 0xffff;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int RegisterWindowMessage(string message);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Shows and restores the form that owns the handle and activates it.
        /// </summary>
        public static void ShowToFront(IntPtr window)
        {
            Form form = (Form)Control.FromHandle(window);
            form.Show();
            form.WindowState = FormWindowState.Normal;
            form.Activate();
        }
    }
}
