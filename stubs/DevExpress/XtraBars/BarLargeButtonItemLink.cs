// Stand-in for DevExpress (commercial UI suite, not served): a link showing a large button item:
// on a bar, its large image with its caption below (or beside) it.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLargeButtonItemLink : BarButtonItemLink
    {
        public BarLargeButtonItemLink(BarItem item) : base(item) { }

        protected override void ShowContent(ToolStripItem t, bool inMenu)
        {
            base.ShowContent(t, inMenu);
            if (inMenu) return;
            Image image = Item.ImageOptions.LargeImage ?? Item.ImageOptions.Image;
            t.Image = image;
            t.ImageScaling = ToolStripItemImageScaling.None;
            t.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            BarItemCaptionAlignment align = Item.CaptionAlignment;
            t.TextImageRelation = align == BarItemCaptionAlignment.Right ? TextImageRelation.ImageBeforeText
                : align == BarItemCaptionAlignment.Left ? TextImageRelation.TextBeforeImage
                : align == BarItemCaptionAlignment.Top ? TextImageRelation.TextAboveImage
                : TextImageRelation.ImageAboveText;
        }
    }
}
