// Stand-in for DevExpress (commercial UI suite, not served): the settings of a picture editor: how the image is fitted and whether its value is an
// image or the image's bytes.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;

        protected override BaseEdit NewEditor()
        {
            return new PictureEdit();
        }

        protected override string FormatValue(object value)
        {
            return "";
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemPictureEdit p = item as RepositoryItemPictureEdit;
            if (p != null) { sizeMode = p.SizeMode; PictureStoreMode = p.PictureStoreMode; ShowCameraMenuItem = p.ShowCameraMenuItem; ShowMenu = p.ShowMenu; }
            base.Assign(item);
        }
    }
}
