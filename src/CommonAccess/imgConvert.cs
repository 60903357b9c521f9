using System.Drawing;
using System.IO;

namespace CommonAccess
{
    /// <summary>Turns the bytes of a stored or taken photo into an image.</summary>
    public class imgConvert
    {
        /// <summary>The image the bytes hold; null when there are none.</summary>
        public static Image ReturnGetImageByByte(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // A copy, so the image outlives the stream it was read from.
                return new Bitmap(Image.FromStream(ms));
            }
        }

        /// <summary>The photo taken by the camera dialog, as an image.</summary>
        public Image ReturnPhoto(byte[] photo)
        {
            return ReturnGetImageByByte(photo);
        }
    }
}
