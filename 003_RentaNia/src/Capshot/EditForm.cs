using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RentaNia;
using RentaNia.UI;

namespace Capshot
{
    /// <summary>
    /// Shows a captured image with the EditTools on a tool strip. Finish hands the edited image
    /// to ManageFile for the referral that returnForm names.
    /// </summary>
    public partial class EditForm : Form
    {
        /// <summary>
        /// Where a finished capture goes: "SendReferal" or "ViewReferal" (the open form's
        /// attachments), "AnyWhere" (a new referral), set by whoever starts the capture.
        /// </summary>
        public static string returnForm = "";
        /// <summary>
        /// 1 once an "AnyWhere" capture has opened a SendReferal; SendReferal sets it back to 0
        /// when it closes, so later captures are added to that referral until then.
        /// </summary>
        public static int AddnewReferal = 0;

        private readonly Bitmap original;
        private readonly Bitmap image;
        private readonly PictureBox canvas = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        private EditTools tool = EditTools.Pen;
        private Color color = Color.Red;
        private Image stamp;
        private Point start, last;
        private bool drawing;

        public EditForm(Bitmap bitmap)
        {
            original = new Bitmap(bitmap);
            image = new Bitmap(bitmap);
            Name = "EditForm";
            Text = "Edit capture";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(Math.Max(400, Math.Min(image.Width + 40, 1200)), Math.Max(300, Math.Min(image.Height + 110, 800)));
            canvas.Image = image;
            canvas.MouseDown += Canvas_MouseDown;
            canvas.MouseMove += Canvas_MouseMove;
            canvas.MouseUp += Canvas_MouseUp;
            Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            panel.Controls.Add(canvas);
            ToolStrip strip = new ToolStrip();
            foreach (EditTools t in Enum.GetValues(typeof(EditTools)))
                strip.Items.Add(new ToolStripButton(t.ToString(), null, Tool_Click) { Tag = t, Checked = t == tool });
            strip.Items.Add(new ToolStripSeparator());
            strip.Items.Add(new ToolStripButton("Finish", null, (s, e) => Finish()));
            Controls.Add(panel);
            Controls.Add(strip);
        }

        private void Tool_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton)sender;
            tool = (EditTools)button.Tag;
            foreach (ToolStripButton b in button.Owner.Items.OfType<ToolStripButton>()) b.Checked = b == button;
            if (tool == EditTools.Image)
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
                    if (dlg.ShowDialog() == DialogResult.OK) stamp = Image.FromFile(dlg.FileName);
            }
            else if (tool == EditTools.PickColor)
            {
                using (ColorDialog dlg = new ColorDialog { Color = color })
                    if (dlg.ShowDialog() == DialogResult.OK) color = dlg.Color;
            }
        }

        private void Canvas_MouseDown(object sender, MouseEventArgs e)
        {
            start = last = e.Location;
            drawing = true;
            if (tool == EditTools.PickColor && e.X < image.Width && e.Y < image.Height) color = image.GetPixel(e.X, e.Y);
            else if (tool == EditTools.Image && stamp != null) Draw(g => g.DrawImage(stamp, e.Location));
            else if (tool == EditTools.Text) AddText(e.Location);
        }

        private void Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (!drawing || (tool != EditTools.Pen && tool != EditTools.Marker && tool != EditTools.Eraser)) return;
            Point from = last;
            Draw(g =>
            {
                using (Pen pen = tool == EditTools.Pen ? new Pen(color, 3) : tool == EditTools.Marker ? new Pen(Color.FromArgb(96, color), 16) : new Pen(new TextureBrush(original), 16))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    g.DrawLine(pen, from, e.Location);
                }
            });
            last = e.Location;
        }

        private void Canvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (drawing && (tool == EditTools.Blur || tool == EditTools.Pixelate)) Obscure(CropForm.Span(start, e.Location), tool == EditTools.Blur);
            drawing = false;
        }

        /// <summary>
        /// Shrinks the area and stretches it back: smoothly for blur, in blocks for pixelate.
        /// </summary>
        private void Obscure(Rectangle area, bool blur)
        {
            area.Intersect(new Rectangle(Point.Empty, image.Size));
            if (area.Width < 2 || area.Height < 2) return;
            int step = blur ? 4 : 10;
            using (Bitmap small = new Bitmap(Math.Max(1, area.Width / step), Math.Max(1, area.Height / step)))
            {
                using (Graphics g = Graphics.FromImage(small))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    g.DrawImage(image, new Rectangle(Point.Empty, small.Size), area, GraphicsUnit.Pixel);
                }
                Draw(g =>
                {
                    g.InterpolationMode = blur ? InterpolationMode.HighQualityBilinear : InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(small, area);
                });
            }
        }

        private void AddText(Point at)
        {
            TextBox box = new TextBox { Location = at, Width = 200, ForeColor = color };
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                Draw(g =>
                {
                    using (Font font = new Font(FontFamily.GenericSansSerif, 14))
                    using (Brush brush = new SolidBrush(color))
                        g.DrawString(box.Text, font, brush, at);
                });
                canvas.Controls.Remove(box);
                box.Dispose();
            };
            canvas.Controls.Add(box);
            box.Focus();
        }

        private void Draw(Action<Graphics> paint)
        {
            using (Graphics g = Graphics.FromImage(image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                paint(g);
            }
            canvas.Invalidate();
        }

        /// <summary>
        /// "AnyWhere" opens a new SendReferal (or reuses the one an earlier capture opened);
        /// otherwise the minimized form named by returnForm is restored. ManageFile then takes
        /// the image as an attachment.
        /// </summary>
        private void Finish()
        {
            Bitmap edited = new Bitmap(image);
            if (returnForm == "AnyWhere")
            {
                SendReferal open = Application.OpenForms.OfType<SendReferal>().FirstOrDefault();
                if (open != null && !open.Visible) { open.Close(); open = null; }
                if (AddnewReferal == 0 || open == null)
                {
                    AddnewReferal = 1;
                    new SendReferal().Show();
                }
                else open.WindowState = FormWindowState.Normal;
            }
            else
            {
                Form owner = returnForm == "SendReferal" ? Application.OpenForms.OfType<SendReferal>().FirstOrDefault()
                    : (Form)Application.OpenForms.OfType<ViewSendReferal>().FirstOrDefault() ?? Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                if (owner != null) owner.WindowState = FormWindowState.Normal;
                if (returnForm == "ViewReferal") ManageFile.CallAttachment = true;
            }
            new ManageFile(edited, "", "").Show();
            Close();
        }
    }
}
