using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hotkeys
{
    /// <summary>
    /// A system-wide hotkey: Windows posts WM_HOTKEY (0x0312) to the form when it is pressed. On
    /// Linux there is no global hotkey, so a key press in the program's own windows that matches
    /// is handed to the form's WndProc as the same message.
    /// </summary>
    public class GlobalHotkey
    {
        private const int WM_HOTKEY = 0x0312;
        private readonly int modifier;
        private readonly Keys key;
        private readonly Form form;
        private readonly int id;

        /// <param name="modifier">RegisterHotKey flags: Alt 1, Control 2, Shift 4.</param>
        public GlobalHotkey(int modifier, Keys key, Form form)
        {
            this.modifier = modifier;
            this.key = key;
            this.form = form;
            id = modifier ^ (int)key;
        }

        public bool Register()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Gma.UserActivityMonitor.HookManager.KeyDown += KeyDown;
            return RegisterHotKey(form.Handle, id, modifier, (int)key);
        }

        public bool Unregister()
        {
            Gma.UserActivityMonitor.HookManager.KeyDown -= KeyDown;
            return UnregisterHotKey(form.Handle, id);
        }

        private void KeyDown(object sender, KeyEventArgs e)
        {
            Keys modifiers = (modifier & 1) != 0 ? Keys.Alt : Keys.None;
            if ((modifier & 2) != 0) modifiers |= Keys.Control;
            if ((modifier & 4) != 0) modifiers |= Keys.Shift;
            if (e.KeyCode != key || e.Modifiers != modifiers || form.IsDisposed)
                return;
            Message m = Message.Create(form.Handle, WM_HOTKEY, (IntPtr)id, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { m });
        }

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
