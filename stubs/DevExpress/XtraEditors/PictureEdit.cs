// Stand-in for DevExpress (commercial UI suite, not served): a picture editor, a WinForms
// PictureBox inside. Its value is an image, or the image's bytes (PictureStoreMode.ByteArray, or
// when bytes were given); Image is the picture shown.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill };

        public PictureEdit()
        {
            HookInner(picture);
            Controls.Add(picture);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override Control InnerControl { get { return picture; } }

        public Image Image
        {
            get { return picture.Image; }
            set
            {
                if (value == null || Properties.PictureStoreMode != PictureStoreMode.ByteArray) EditValue = value;
                else
                {
                    MemoryStream ms = new MemoryStream();
                    value.Save(ms, value.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : value.RawFormat);
                    EditValue = ms.ToArray();
                }
            }
        }

        protected override void UpdateDisplay()
        {
            byte[] bytes = EditValue as byte[];
            picture.Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : EditValue as Image;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is shown as Zoom, so small pictures get enlarged, unlike the suite,
                // which only shrinks larger ones. StretchHorizontal and StretchVertical fall to
                // the default and stay unscaled, though the suite stretches them along one side.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            picture.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }
}
