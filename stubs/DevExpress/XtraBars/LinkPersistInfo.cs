// Stand-in for DevExpress (commercial UI suite, not served): how the designer lists a link of a
// bar or submenu: the item, whether it begins a group, and the link's own width or paint style.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            Visible = visible;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, visible, mostRecentlyUsed, width)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public int Width { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }

        /// <summary>The link this entry describes.</summary>
        public BarItemLink CreateLink()
        {
            BarItemLink link = Item.CreateLink();
            link.BeginGroup = BeginGroup;
            link.Visible = Visible;
            link.Width = Width;
            link.UserDefine = UserDefine;
            link.UserPaintStyle = PaintStyle;
            return link;
        }
    }
}
