// Stand-in for DevExpress (commercial UI suite, not served): the looks of an item in its states (a
// bar item, a panel button, a gallery caption). A bar item's links show the normal look's font
// and colour.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
