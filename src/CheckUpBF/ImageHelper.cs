using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CheckUpBF
{
    /// <summary>
    /// Reading pictures kept in the database, in files or on FTP.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>The picture as PNG bytes; null for no picture.</summary>
        public static byte[] GetByteFromImage(Image image)
        {
            if (image == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>The picture in a file, read without keeping the file open; null when it is missing.</summary>
        public static Image GetImageFromImgPath(string path)
        {
            if (!File.Exists(path)) return null;
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
