// Stand-in for Gma.UserActivityMonitor.HookManager (global keyboard hooks are Windows only): KeyDown is
// raised for key presses in the program's own windows, seen through an Application message filter.
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static partial class HookManager
    {
        static KeyEventHandler keyDown;
        static KeyFilter filter;

        public static event KeyEventHandler KeyDown
        {
            add
            {
                if (filter == null) { filter = new KeyFilter(); Application.AddMessageFilter(filter); }
                keyDown += value;
            }
            remove { keyDown -= value; }
        }

        class KeyFilter : IMessageFilter
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;

            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || keyDown == null) return false;
                var e = new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
                keyDown(null, e);
                return e.Handled;
            }
        }
    }
}
