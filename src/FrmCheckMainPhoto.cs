using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 查看图片: one picture (a check's image, a guide sheet's photo) shown whole, to its size.
    /// </summary>
    public class FrmCheckMainPhoto : DevExpress.XtraEditors.XtraForm
    {
        private PictureBox picPhoto;

        public FrmCheckMainPhoto(Image photo)
        {
            picPhoto = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = photo };
            Controls.Add(picPhoto);
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "查看图片";
        }

        /// <summary>Shows the picture read from the stream (a download from FTP).</summary>
        public FrmCheckMainPhoto(Stream photo) : this(photo == null ? null : Image.FromStream(photo))
        {
        }
    }
}
