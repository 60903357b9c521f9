// Stand-in for SignHelper's PPSignHelper (a signature pad's control, a device, not served). The
// signature written on the pad is the image file named by the CHECKUP_SIGNPAD environment variable;
// without it no pad is found and Init returns its message. Once the pad is open, Clear blanks the
// panel and then shows the signature written on the pad; SaveDrawingImage saves it as a JPEG, written
// through a file stream so that the file lands where the path means (as the program's other file
// calls do under Mono's MONO_IOMAP, which Bitmap.Save's own path does not go through).
// Every call returns "" on success, else the message to show.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SignHelper
{
    public class PPSignHelper
    {
        public const string Variable = "CHECKUP_SIGNPAD";

        PictureBox panel;

        /// <summary>Opens the pad and shows its drawing in the window of the handle, at the size given.</summary>
        public string Init(IntPtr handle, int width, int height)
        {
            if (!File.Exists(Environment.GetEnvironmentVariable(Variable)))
            {
                return "未找到签名板，请检查设备连接！";
            }
            Control host = Control.FromHandle(handle);
            panel = new PictureBox { Size = new Size(width, height), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            if (host != null)
            {
                host.Controls.Add(panel);
            }
            return "";
        }

        /// <summary>Starts a new signature.</summary>
        public string Clear()
        {
            if (panel == null)
            {
                return "签名板未初始化！";
            }
            panel.Image = Image.FromFile(Environment.GetEnvironmentVariable(Variable));
            return "";
        }

        /// <summary>Saves the signature as a JPEG file.</summary>
        public string SaveDrawingImage(string fileName)
        {
            if (panel == null || panel.Image == null)
            {
                return "没有签名！";
            }
            using (Bitmap copy = new Bitmap(panel.Image))
            using (FileStream file = File.Create(fileName))
            {
                copy.Save(file, ImageFormat.Jpeg);
            }
            return "";
        }
    }
}
