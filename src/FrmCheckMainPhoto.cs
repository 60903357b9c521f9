using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 图片查看: a check's picture (an examination's image, a guide sheet's photo) shown large and
    /// zoomed to the window.
    /// </summary>
    public class FrmCheckMainPhoto : XtraForm
    {
        private PictureEdit pictureEdit1;

        public FrmCheckMainPhoto(Image image)
        {
            pictureEdit1 = new PictureEdit { Name = "pictureEdit1", Dock = DockStyle.Fill, Image = image };
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
            pictureEdit1.Properties.ShowMenu = false;
            Controls.Add(pictureEdit1);
            Text = "图片查看";
            ClientSize = new Size(900, 680);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>The picture read from a stream (as it comes from the FTP server).</summary>
        public FrmCheckMainPhoto(Stream stream) : this(stream == null ? null : Image.FromStream(stream))
        {
        }

        public FrmCheckMainPhoto(Bitmap bitmap) : this((Image)bitmap)
        {
        }
    }
}
