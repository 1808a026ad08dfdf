using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace RentaNia
{
    /// <summary>
    /// A button with a red count badge in its top right corner, the count written in
    /// NotificationColor; no badge while the count is 0.
    /// </summary>
    public class NotificationButton : RadButton
    {
        private int notificationCount;

        public Color NotificationColor { get; set; } = Color.White;

        public int NotificationCount
        {
            get { return notificationCount; }
            set { notificationCount = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (notificationCount <= 0) return;
            string text = notificationCount > 99 ? "99+" : notificationCount.ToString();
            using (Font font = new Font("Tahoma", 7, FontStyle.Bold))
            {
                SizeF size = e.Graphics.MeasureString(text, font);
                float diameter = System.Math.Max(size.Width, size.Height) + 2;
                RectangleF badge = new RectangleF(Width - diameter - 1, 1, diameter, diameter);
                e.Graphics.FillEllipse(Brushes.Red, badge);
                using (Brush fore = new SolidBrush(NotificationColor))
                using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(text, font, fore, badge, centre);
            }
        }
    }
}
