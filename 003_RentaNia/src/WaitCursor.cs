using System;
using System.Windows.Forms;

namespace RentaNia
{
    /// <summary>
    /// Shows the wait cursor until disposed, then restores the previous one.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private readonly Cursor previous = Cursor.Current;

        public WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previous;
        }
    }
}
