// Stand-in for DevExpress (commercial UI suite, not served): a group of layout items, with a border and caption unless GroupBordersVisible is
// off; the root group of a layout control fills it.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new BaseItemCollection(this);
        }

        public BaseItemCollection Items { get; }
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        /// <summary>The layout control whose root this group is, if it is one.</summary>
        internal LayoutControl RootOwner { get; set; }

        public override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }
    }
}
