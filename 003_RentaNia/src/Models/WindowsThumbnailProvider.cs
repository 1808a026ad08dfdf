// Stands in for the Windows shell thumbnail provider: scales the image file itself with System.Drawing;
// a file that is not an image (a PDF, a text file) gets a plain placeholder picture, as the shell gives
// every file a thumbnail.
using System;
using System.Drawing;

namespace RentaNia.Models
{
    public static class WindowsThumbnailProvider
    {
        public static Bitmap GetThumbnail(string fileName, int width, int height, ThumbnailOptions options)
        {
            Image image;
            try { image = Image.FromFile(fileName); }
            catch (OutOfMemoryException) { return Placeholder(width, height); }
            catch (ArgumentException) { return Placeholder(width, height); }
            using (image)
            {
                double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
        }

        static Bitmap Placeholder(int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.WhiteSmoke);
            return bitmap;
        }
    }
}
