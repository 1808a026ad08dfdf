using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capshot
{
    /// <summary>
    /// A borderless window over the whole primary screen that shows the screenshot. Dragging a
    /// rectangle crops the shot and opens the crop in EditForm; Escape closes without cropping.
    /// </summary>
    public partial class CropForm : Form
    {
        private readonly Image shot;
        private Point start;
        private Rectangle selection;
        private bool dragging;

        // Every caller passes false for the second argument; it changes nothing here.
        public CropForm(Image screenshot, bool flag)
        {
            shot = screenshot;
            Name = "CropForm";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            TopMost = true;
            ShowInTaskbar = false;
            DoubleBuffered = true;
            KeyPreview = true;
            Cursor = Cursors.Cross;
            BackgroundImage = shot;
            BackgroundImageLayout = ImageLayout.None;
        }

        internal static Rectangle Span(Point a, Point b)
        {
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            start = e.Location;
            selection = Rectangle.Empty;
            dragging = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            selection = Span(start, e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            selection = Rectangle.Intersect(Span(start, e.Location), new Rectangle(Point.Empty, shot.Size));
            if (selection.Width < 2 || selection.Height < 2) return;
            Bitmap cropped = new Bitmap(selection.Width, selection.Height);
            using (Graphics g = Graphics.FromImage(cropped))
            {
                g.DrawImage(shot, new Rectangle(Point.Empty, selection.Size), selection, GraphicsUnit.Pixel);
            }
            new EditForm(cropped).Show();
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, selection);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
