/*
 * Converts between images and raw bytes, and decodes base64 text into an image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RentaNia.Models
{
    public class Helper
    {

        public byte[] ImageToByteArray(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                // Saving with the image's own RawFormat keeps its original encoding in the bytes.
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        public Image StringToImage(string base64String)
        {
            try
            {
                // Null, empty or whitespace input returns null rather than throwing.
                if(string.IsNullOrWhiteSpace(base64String))
                    return null;

                byte[] imageBytes = Convert.FromBase64String(base64String);
                // The stream is not disposed because Image.FromStream needs its source stream to
                // stay open for the image's lifetime.
                var ms = new System.IO.MemoryStream(imageBytes);
                return Image.FromStream(ms);
                
            }
            catch (Exception)
            {
                // Invalid base64 or unreadable image data also yields null.
                return null;
            }
        }
    }
}
