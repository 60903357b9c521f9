// Stand-in for IVideo (a document camera's SDK, a device, not served). The picture the camera sees
// is the image file named by the CHECKUP_CAMERA environment variable; without it no device opens and
// every call reports failure (0; success is 1, as in the SDK). The preview shows that picture in the
// window handed to LoadMe; GetSnap takes it (turned by SetRotate) into SnapBitmap, SaveSnap writes a
// snapped frame as a JPEG, and GetBarcode reads a barcode or QR code off the last snap (ZXing.Net).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IVideo
{
    public class IVideo : IDisposable
    {
        public const string Variable = "CHECKUP_CAMERA";

        Control host;
        PictureBox preview;
        Rectangle location;
        int rotate;

        public bool IsRunning { get; private set; }

        /// <summary>The frames of the last snap.</summary>
        public List<Bitmap> SnapBitmap { get; private set; }

        /// <summary>The window the preview is drawn in.</summary>
        public void LoadMe(int handle)
        {
            host = Control.FromHandle(new IntPtr(handle));
        }

        /// <summary>The preview's place in that window (left, top, right, bottom).</summary>
        public void SetLoc(int left, int top, int right, int bottom)
        {
            location = Rectangle.FromLTRB(left, top, right, bottom);
        }

        public int OpenDevices(int index)
        {
            string file = Environment.GetEnvironmentVariable(Variable);
            IsRunning = index == 0 && File.Exists(file);
            if (IsRunning && host != null)
            {
                preview = new PictureBox { Bounds = location, SizeMode = PictureBoxSizeMode.Zoom, Image = Image.FromFile(file) };
                host.Controls.Add(preview);
            }
            return IsRunning ? 1 : 0;
        }

        /// <summary>The camera's resolutions; the stand-in has the picture's own size only.</summary>
        public void GetListResolution()
        {
        }

        public int SetCropMode(int mode) { return IsRunning ? 1 : 0; }
        public int SetColorMode(int mode) { return IsRunning ? 1 : 0; }
        public int SetImageFormat(string format) { return IsRunning ? 1 : 0; }

        /// <summary>Turns the snapped frames by 90, 180 or 270 degrees.</summary>
        public int SetRotate(int degrees)
        {
            rotate = degrees;
            return IsRunning ? 1 : 0;
        }

        /// <summary>The one camera has no other device and no settings page.</summary>
        public int ToggleDevice() { return IsRunning ? 1 : 0; }
        public int OpenPropertyPage() { return IsRunning ? 1 : 0; }

        public int GetSnap()
        {
            if (!IsRunning)
            {
                return 0;
            }
            Bitmap frame = new Bitmap(Environment.GetEnvironmentVariable(Variable));
            frame.RotateFlip(rotate == 90 ? RotateFlipType.Rotate90FlipNone : rotate == 180 ? RotateFlipType.Rotate180FlipNone : rotate == 270 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
            SnapBitmap = new List<Bitmap> { frame };
            return 1;
        }

        /// <summary>Writes a snapped frame as a JPEG of the given quality (1-100), through a stream so that the program's backslash paths are mapped as its other files are.</summary>
        public void SaveSnap(int index, string fileName, int quality, int dpi)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                using (FileStream file = File.Create(fileName))
                {
                    SnapBitmap[index].Save(file, jpeg, parameters);
                }
            }
        }

        /// <summary>The barcode or QR code on the last snap; "" where none is read.</summary>
        public string GetBarcode()
        {
            if (SnapBitmap == null || SnapBitmap.Count == 0)
            {
                return "";
            }
            ZXing.Result result = new ZXing.BarcodeReader { AutoRotate = true }.Decode(SnapBitmap[0]);
            return result == null ? "" : result.Text;
        }

        public void CloseDevices()
        {
            IsRunning = false;
            if (preview != null)
            {
                preview.Dispose();
                preview = null;
            }
        }

        public void Dispose()
        {
            CloseDevices();
        }
    }
}
