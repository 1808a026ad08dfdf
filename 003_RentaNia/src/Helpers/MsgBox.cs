using System.Windows.Forms;

namespace RentaNia.Helpers
{
    /// <summary>
    /// The program's message box. OKCancelNumber asks to get a number: OK means yes.
    /// </summary>
    public static class MsgBox
    {
        public enum Buttons { OK, OKCancel, OKCancelNumber, RetryCancel }

        public enum Icon { Info }

        public enum AnimateStyle { FadeIn }

        public static DialogResult Show(string text, string caption, Buttons buttons, Icon icon, AnimateStyle style)
        {
            MessageBoxButtons kind = buttons == Buttons.OK ? MessageBoxButtons.OK
                : buttons == Buttons.RetryCancel ? MessageBoxButtons.RetryCancel : MessageBoxButtons.OKCancel;
            return MessageBox.Show(text, caption, kind, MessageBoxIcon.Information);
        }
    }
}
