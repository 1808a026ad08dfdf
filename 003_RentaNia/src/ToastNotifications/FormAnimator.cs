using System.Windows.Forms;

namespace ToastNotifications
{
    /// <summary>
    /// Animates a form as it is shown, hidden and closed, through AnimateWindow.
    /// </summary>
    public class FormAnimator
    {
        public enum AnimationMethod { Roll = 0x0 }

        public enum AnimationDirection { Right = 0x1, Down = 0x4 }

        private const int AwHide = 0x10000;
        private const int AwActivate = 0x20000;
        private readonly Form _form;
        private readonly AnimationMethod _method;

        public AnimationDirection Direction { get; set; }
        public int Duration { get; set; }

        public FormAnimator(Form form, AnimationMethod method, AnimationDirection direction, int duration)
        {
            _form = form;
            _method = method;
            Direction = direction;
            Duration = duration;
            _form.Load += (s, e) => Animate(AwActivate);
            _form.VisibleChanged += (s, e) => Animate(_form.Visible ? AwActivate : AwHide);
            _form.Closing += (s, e) => { if (!e.Cancel) Animate(AwHide); };
        }

        private void Animate(int flags)
        {
            NativeMethods.AnimateWindow(_form.Handle, Duration, flags | (int)_method | (int)Direction);
        }
    }
}
