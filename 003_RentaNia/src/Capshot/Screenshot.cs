using System.Drawing;
using System.Windows.Forms;

namespace Capshot
{
    public static class Screenshot
    {
        /// <summary>
        /// Copies the whole primary screen into a new bitmap, with the mouse cursor drawn at its
        /// position when captureCursor is true.
        /// </summary>
        public static Bitmap CaptureScreen(bool captureCursor)
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                if (captureCursor)
                {
                    Cursor cursor = Cursor.Current ?? Cursors.Default;
                    Point at = Cursor.Position;
                    cursor.Draw(g, new Rectangle(at.X - bounds.X - cursor.HotSpot.X, at.Y - bounds.Y - cursor.HotSpot.Y, cursor.Size.Width, cursor.Size.Height));
                }
            }
            return bitmap;
        }
    }
}
