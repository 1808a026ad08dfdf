// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework, absent under Mono): the text is
// shown in a Windows Forms MessageBox.
namespace System.Windows
{
    public static partial class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) =>
            Forms.MessageBox.Show(messageBoxText) == Forms.DialogResult.OK ? MessageBoxResult.OK : MessageBoxResult.None;
    }

    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }
}
