// Stands in for the Windows shell thumbnail provider: scales the image file itself with System.Drawing.
using System;
using System.Drawing;

namespace RentaNia.Models
{
    public static class WindowsThumbnailProvider
    {
        public static Bitmap GetThumbnail(string fileName, int width, int height, ThumbnailOptions options)
        {
            using (Image image = Image.FromFile(fileName))
            {
                double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
        }
    }
}
